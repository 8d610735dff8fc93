/*
 * Configures hedging of one coin pair between two platforms, A and B, each with its own account,
 * and carries the monitoring state: the latest price on each side, the cumulative hedged amount, a
 * profit ratio, a status code, the last message and the record in progress. Size limits, price
 * depth and the on/off flags for the three hedging modes are stored figures that this class does
 * not apply. ApiPair, AccountPair, Symbol, StatusName and CurrentPriceDiff are recomputed on every
 * read. CurrentPriceDiff is the only one that does arithmetic, turning the two current prices into
 * a rounded percentage through BaseEntity.RoundDecimal.
 */
using System;

namespace Entity
{
    /// <summary>
    /// 币种对冲配置
    /// </summary>
    public class CoinsHedgingInfo
    {
        private long _ID;
        /// <summary>
        /// 主序
        /// </summary>
        public long ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        private string _ApiCodeA;
        /// <summary>
        /// 币种平台ID A
        /// </summary>
        public string ApiCodeA
        {
            set { _ApiCodeA = value; }
            get { return _ApiCodeA; }
        }
        private string _ApiNameA;
        /// <summary>
        /// 币种平台名称 A
        /// </summary>
        public string ApiNameA
        {
            set { _ApiNameA = value; }
            get { return _ApiNameA; }
        }

        private string _ApiCodeB;
        /// <summary>
        /// 币种平台ID B
        /// </summary>
        public string ApiCodeB
        {
            set { _ApiCodeB = value; }
            get { return _ApiCodeB; }
        }
        private string _ApiNameB;
        /// <summary>
        /// 币种平台名称 B
        /// </summary>
        public string ApiNameB
        {
            set { _ApiNameB = value; }
            get { return _ApiNameB; }
        }

        /// <summary>
        /// API类型配对
        /// </summary>
        public string ApiPair
        {
            // Concatenates the two platform names into a label such as "A:name1 vs B:name2"; a
            // null name leaves its slot empty, giving "A: vs B:name2".
            get { return "A:" + _ApiNameA + " vs B:" + _ApiNameB; }
        }

        private long _AccountIDA;
        /// <summary>
        /// 账户ID A
        /// </summary>
        public long AccountIDA
        {
            set { _AccountIDA = value; }
            get { return _AccountIDA; }
        }

        private long _AccountIDB;
        /// <summary>
        /// 账户ID B
        /// </summary>
        public long AccountIDB
        {
            set { _AccountIDB = value; }
            get { return _AccountIDB; }
        }

        private string _AccountNameA;
        /// <summary>
        /// 账户名称 A
        /// </summary>
        public string AccountNameA
        {
            set { _AccountNameA = value; }
            get { return _AccountNameA; }
        }

        private string _AccountNameB;
        /// <summary>
        /// 账户名称 B
        /// </summary>
        public string AccountNameB
        {
            set { _AccountNameB = value; }
            get { return _AccountNameB; }
        }

        /// <summary>
        /// 账户配对
        /// </summary>
        public string AccountPair
        {
            // Same pattern as ApiPair, using the account names.
            get { return "A:" + _AccountNameA + " vs B:" + _AccountNameB; }
        }


        private string _CoinName;
        /// <summary>
        /// 币种名称
        /// </summary>
        public string CoinName
        {
            set { _CoinName = value; }
            get { return _CoinName; }
        }
        private string _EqualCoin;
        /// <summary>
        /// 计价货币
        /// </summary>
        public string EqualCoin
        {
            set { _EqualCoin = value; }
            get { return _EqualCoin; }
        }
        /// <summary>
        /// 币种交易标记
        /// </summary>
        public string Symbol
        {
            // No empty check: unset names produce "/" rather than an empty string.
            get { return _CoinName + "/" + _EqualCoin; }
        }

        /// <summary>
        /// The configured price difference, separate from CurrentPriceDiff, which is recomputed
        /// from live prices; nothing here compares the two.
        /// </summary>
        private decimal _PriceDiff;
        /// <summary>
        /// 平台A与平台B的单价差
        /// </summary>
        public decimal PriceDiff
        {
            set { _PriceDiff = value; }
            get { return _PriceDiff; }
        }
        /// <summary>
        /// AvgCoinEnbled, AutoHedgingAmt and AutoHedgingPrice are ints rather than bools, and
        /// nothing here defines which non-zero values count as on.
        /// </summary>
        private int _AvgCoinEnbled;
        /// <summary>
        /// 是否开启平均币量对冲
        /// </summary>
        public int AvgCoinEnbled
        {
            set { _AvgCoinEnbled = value; }
            get { return _AvgCoinEnbled; }
        }

        private decimal _AvgCoinRate;
        /// <summary>
        /// 平均币量基准数量比率
        /// </summary>
        public decimal AvgCoinRate
        {
            set { _AvgCoinRate = value; }
            get { return _AvgCoinRate; }
        }

        private int _AutoHedgingAmt;
        /// <summary>
        /// 是否开启平均价差对冲
        /// </summary>
        public int AutoHedgingAmt
        {
            set { _AutoHedgingAmt = value; }
            get { return _AutoHedgingAmt; }
        }
        /// <summary>
        /// Sign convention: this is B minus A, while CurrentPriceDiff subtracts B from A, so the
        /// two run in opposite directions. CurrentPriceDiff is also a percentage, not a price
        /// amount.
        /// </summary>
        private decimal _AvgDiffAmt;
        /// <summary>
        /// 平台A与平台B的平均价差=B-A(用于校准两平台)
        /// </summary>
        public decimal AvgDiffAmt
        {
            set { _AvgDiffAmt = value; }
            get { return _AvgDiffAmt; }
        }
        private int _AutoHedgingPrice;
        /// <summary>
        /// 是否开启价差买入对冲
        /// </summary>
        public int AutoHedgingPrice
        {
            set { _AutoHedgingPrice = value; }
            get { return _AutoHedgingPrice; }
        }
        /// <summary>
        /// The min/max pairs are stored independently; nothing keeps CoinAmtMin at or below
        /// CoinAmtMax, or MinAmt at or below MaxAmt.
        /// </summary>
        private decimal _CoinAmtMin;
        /// <summary>
        /// 最小成交币数量(A平台)
        /// </summary>
        public decimal CoinAmtMin
        {
            set { _CoinAmtMin = value; }
            get { return _CoinAmtMin; }
        }
        private decimal _CoinAmtMax;
        /// <summary>
        /// 最大成交币数量(A平台)
        /// </summary>
        public decimal CoinAmtMax
        {
            set { _CoinAmtMax = value; }
            get { return _CoinAmtMax; }
        }
        private decimal _MinAmt;
        /// <summary>
        /// 最小买入对冲数量(A平台)
        /// </summary>
        public decimal MinAmt
        {
            set { _MinAmt = value; }
            get { return _MinAmt; }
        }
        private decimal _MaxAmt;
        /// <summary>
        /// 最大买入对冲数量(A平台)
        /// </summary>
        public decimal MaxAmt
        {
            set { _MaxAmt = value; }
            get { return _MaxAmt; }
        }
        private decimal _DepthAmt;
        /// <summary>
        /// 订单价格深度(A平台)
        /// </summary>
        public decimal DepthAmt
        {
            set { _DepthAmt = value; }
            get { return _DepthAmt; }
        }
        private int _Status;
        /// <summary>
        /// 状态; 0:未开始 1:监视中 2:对冲失败 3:确认中
        /// </summary>
        public int Status
        {
            set { _Status = value; }
            get { return _Status; }
        }

        public string StatusName
        {
            get
            {
                // Starts from the unknown-status label and overwrites it only for codes 0 to 3, so
                // 4, -1 or any other value keeps the fallback.
                string status = "未知状态";
                if (_Status == 0)
                {
                    status = "未开始";
                }
                else if (_Status == 1)
                {
                    status = "监视中";
                }
                else if (_Status == 2)
                {
                    status = "对冲失败";
                }
                else if (_Status == 3)
                {
                    status = "确认中";
                }
                return status;
            }
        }

        /// <summary>
        /// Both current prices feed CurrentPriceDiff; leaving either at its default of 0 makes that
        /// difference read 0.
        /// </summary>
        private decimal _CurrentApiAPrice;
        /// <summary>
        /// A平台当前价格
        /// </summary>
        public decimal CurrentApiAPrice
        {
            set { _CurrentApiAPrice = value; }
            get { return _CurrentApiAPrice; }
        }

        private decimal _CurrentApiBPrice;
        /// <summary>
        /// B平台当前价格
        /// </summary>
        public decimal CurrentApiBPrice
        {
            set { _CurrentApiBPrice = value; }
            get { return _CurrentApiBPrice; }
        }

        /// <summary>
        /// 当前单价差额
        /// </summary>
        public decimal CurrentPriceDiff
        {
            get
            {
                // Returns 0 unless both prices are set, which also avoids dividing by a zero A
                // price, since decimal division by zero throws. Otherwise it returns (A - B) / A
                // as a percentage, rounded to 2 places with midpoints away from zero. A 100 and B
                // 98.5 give 1.5; A 3 and B 2 give 33.333..., which rounds to 33.33; A 50 and B 51
                // give -2. A true difference of zero and missing data both read as 0.
                if (_CurrentApiAPrice != 0 && _CurrentApiBPrice != 0)
                {
                    return BaseEntity.RoundDecimal((_CurrentApiAPrice - _CurrentApiBPrice) / _CurrentApiAPrice * 100, 2);
                }
                else
                {
                    return 0;
                }
            }
        }


        /// <summary>
        /// Accumulated outside this class; it starts at 0 and changes only through the setter.
        /// </summary>
        private decimal _HedgingAmt;
        /// <summary>
        /// 对冲累计数量，已抵手续费
        /// </summary>
        public decimal HedgingAmt
        {
            set { _HedgingAmt = value; }
            get { return _HedgingAmt; }
        }

        /// <summary>
        /// Only stored here; no member computes profit from the prices or HedgingAmt.
        /// </summary>
        private decimal _ProfitsAmt;
        /// <summary>
        /// 对冲获利比例
        /// </summary>
        public decimal ProfitsAmt
        {
            set { _ProfitsAmt = value; }
            get { return _ProfitsAmt; }
        }

        private string _CurrentRecordGID;
        /// <summary>
        /// 当前正在操作的记录
        /// </summary>
        public string CurrentRecordGID
        {
            set { _CurrentRecordGID = value; }
            get { return _CurrentRecordGID; }
        }

        private string _LastMessage ;
        /// <summary>
        /// 最后消息
        /// </summary>
        public string LastMessage
        {
            set { _LastMessage = value; }
            get { return _LastMessage; }
        }

        private int _InitTimeLen ;
        /// <summary>
        /// 偏差;初始化配置超时后关闭;超时时间(秒)
        /// </summary>
        public int InitTimeLen
        {
            set { _InitTimeLen = value; }
            get {
                // Same fallback as CoinsFarmingInfo.CancelExpireLen: a stored 0 or negative value
                // reads as 2 seconds, while 15 reads as 15.
                if (_InitTimeLen <= 0)
                {
                    return 2;
                }
                else
                {
                    return _InitTimeLen;
                }
            }
        }

        private DateTime _CreateTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _CreateTime = value; }
            get { return _CreateTime; }
        }
    }
}
