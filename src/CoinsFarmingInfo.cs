/*
 * Holds one arbitrage configuration that trades a coin pair on one platform with a primary and an
 * additional account, along with the live state of its buy and sell cycle. Configuration fields
 * (accounts, pair, order type, trend check, amount, timing) sit beside running figures: the last
 * buy price and amount, success counts, cumulative bought and sold quantities, a status code, the
 * last message and the record in progress. HashKey, Symbol and the name properties are computed
 * from these fields on every read, so they never need separate updating. StatusName renders each
 * status code as a label.
 */
using System;

namespace Entity
{
    /// <summary>
    /// 数字货币套利配置
    /// </summary>
    public class CoinsFarmingInfo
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
        private string _ApiCode;
        /// <summary>
        /// 币种平台ID
        /// </summary>
        public string ApiCode
        {
            set { _ApiCode = value; }
            get { return _ApiCode; }
        }
        private string _ApiName;
        /// <summary>
        /// 币种平台名称
        /// </summary>
        public string ApiName
        {
            set { _ApiName = value; }
            get { return _ApiName; }
        }

        private long _AccountID;
        /// <summary>
        /// 账户ID
        /// </summary>
        public long AccountID
        {
            set { _AccountID = value; }
            get { return _AccountID; }
        }

        private long _AccountIDOther;
        /// <summary>
        /// 另一账户ID
        /// </summary>
        public long AccountIDOther
        {
            set { _AccountIDOther = value; }
            get { return _AccountIDOther; }
        }

        private string _AccountName;
        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName
        {
            set { _AccountName = value; }
            get { return _AccountName; }
        }


        private string _AccountOtherName;
        /// <summary>
        /// 另一账户名称
        /// </summary>
        public string AccountOtherName
        {
            set { _AccountOtherName = value; }
            get { return _AccountOtherName; }
        }

        /// <summary>
        /// 哈希值
        /// </summary>
        public string HashKey
        {
            // Joins ApiCode, both account IDs and the lowercased Symbol with underscores: ApiCode
            // "api1", AccountID 7, AccountIDOther 9 and pair BTC/USDT give "api1_7_9_btc/usdt".
            // Two configurations with the same platform, accounts and pair therefore share a key
            // even when their coin names differ only in letter case. Symbol is never null, so
            // ToLower cannot fail here.
            get { return ApiCode + "_" + _AccountID + "_" + _AccountIDOther + "_" + Symbol.ToLower(); }
        }

        private string _CoinsName;
        /// <summary>
        /// 币种名称
        /// </summary>
        public string CoinsName
        {
            set { _CoinsName = value; }
            get { return _CoinsName; }
        }
        private string _EqualCoinName;
        /// <summary>
        /// 等价币种
        /// </summary>
        public string EqualCoinName
        {
            set { _EqualCoinName = value; }
            get { return _EqualCoinName; }
        }

        /// <summary>
        /// 币种交易标记
        /// </summary>
        public string Symbol
        {
            // Plain concatenation with no empty check, unlike the Symbol properties of the rule
            // and price classes: with both names unset it yields "/", and with only CoinsName
            // "ETH" it yields "ETH/".
            get { return _CoinsName + "/" + _EqualCoinName; }
        }

        /// <summary>
        /// Integer interval with no default or lower bound applied, unlike CancelExpireLen below.
        /// </summary>
        private int _SleepTime;
        /// <summary>
        /// 趋势交易频率
        /// </summary>
        public int SleepTime
        {
            set { _SleepTime = value; }
            get { return _SleepTime; }
        }
        private int _BillType;
        /// <summary>
        /// 下单方式 限价单(0)，市价单(1)
        /// </summary>
        public int BillType
        {
            set { _BillType = value; }
            get { return _BillType; }
        }
        public string BillTypeName
        {
            get
            {
                // Only 0 gives the limit-order label; 1 and every other code show as a market
                // order.
                if (_BillType == 0)
                {
                    return "限价单";
                }
                else
                {
                    return "市价单";
                }
            }
        }

        private int _UpRequired;
        /// <summary>
        /// 是否为上涨趋势 0:不判断 1:上涨趋势购买
        /// </summary>
        public int UpRequired
        {
            set { _UpRequired = value; }
            get { return _UpRequired; }
        }

        public string UpRequiredName
        {
            get
            {
                // 0 means no trend check; any non-zero value, not just 1, reads as the
                // rising-trend label.
                if (_UpRequired == 0)
                {
                    return "不判断";
                }
                else
                {
                    return "上涨趋势";
                }
            }
        }

        private decimal _FarmingAmt;
        /// <summary>
        /// 数量:买入数量(用于买入时计算)
        /// </summary>
        public decimal FarmingAmt
        {
            set { _FarmingAmt = value; }
            get { return _FarmingAmt; }
        }

        /// <summary>
        /// FarmingAmt and BuyedAmt are both set from outside and never derived from each other
        /// here, so recording a completed buy must update BuyedAmt explicitly.
        /// </summary>
        private decimal _BuyedAmt;
        /// <summary>
        /// 数量:买入数量(用于卖出的值)
        /// </summary>
        public decimal BuyedAmt
        {
            set { _BuyedAmt = value; }
            get { return _BuyedAmt; }
        }
        private decimal _BuyedPrice;
        /// <summary>
        /// 价格:最近一次买入价格
        /// </summary>
        public decimal BuyedPrice
        {
            set { _BuyedPrice = value; }
            get { return _BuyedPrice; }
        }
        private int _BuyCount;
        /// <summary>
        /// 成功交易买入交易次数
        /// </summary>
        public int BuyCount
        {
            set { _BuyCount = value; }
            get { return _BuyCount; }
        }
        private int _SellCount;
        /// <summary>
        /// 成功交易卖出交易次数 
        /// </summary>
        public int SellCount
        {
            set { _SellCount = value; }
            get { return _SellCount; }
        }

        /// <summary>
        /// BuyAmtSum and SellAmtSum are only stored here; the code that records a fill must add
        /// each new quantity itself.
        /// </summary>
        private decimal _BuyAmtSum;
        /// <summary>
        /// 累计成交买入数量，已抵手续费
        /// </summary>
        public decimal BuyAmtSum
        {
            set { _BuyAmtSum = value; }
            get { return _BuyAmtSum; }
        }

        private decimal _SellAmtSum;
        /// <summary>
        /// 累计成交卖出数量，已抵手续费
        /// </summary>
        public decimal SellAmtSum
        {
            set { _SellAmtSum = value; }
            get { return _SellAmtSum; }
        }

        private int _Status;
        /// <summary>
        /// 状态; 0:未开始 1:待买入 2:已买入待确认 3:待卖出 4:已卖出待确认 5:交易完成 6:交易撤消
        /// </summary>
        public int Status
        {
            set { _Status = value; }
            get { return _Status; }
        }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName
        {
            get
            {
                // Compares Status against each of the seven TraderStatus members in turn and
                // returns the matching label; a code that matches none of them yields the
                // unknown-status label.
                if (_Status == (int)TraderStatus.noStart)
                {
                    return "未开始";
                }
                else if (_Status == (int)TraderStatus.buyWait)
                {
                    return "待买入";
                }
                else if (_Status == (int)TraderStatus.buyed)
                {
                    return "已买入待确认";
                }
                else if (_Status == (int)TraderStatus.sellWait)
                {
                    return "待卖出";
                }
                else if (_Status == (int)TraderStatus.selled)
                {
                    return "已卖出待确认";
                }
                else if (_Status == (int)TraderStatus.complete)
                {
                    return "交易完成";
                }
                else if (_Status == (int)TraderStatus.cancel)
                {
                    return "交易撤消";
                }
                else
                {
                    return "未知状态";
                }
            }
        }


        private string _LastMessage;
        /// <summary>
        /// 最后消息
        /// </summary>
        public string LastMessage
        {
            set { _LastMessage = value; }
            get { return _LastMessage; }
        }

        private string _CurrentRecordGID ;
        /// <summary>
        /// 当前正在操作的记录
        /// </summary>
        public string CurrentRecordGID
        {
            set { _CurrentRecordGID = value; }
            get { return _CurrentRecordGID; }
        }

        private int _CancelExpireLen ;
        /// <summary>
        /// 偏差;交易超时后撤消;超时时间(秒)
        /// </summary>
        public int CancelExpireLen
        {
            set { _CancelExpireLen = value; }
            get {
                // Treats a zero or negative stored value as unset and substitutes 2 seconds: a
                // stored 0 or -5 reads as 2, while 30 reads as 30. A configured 2 and an unset
                // value therefore look the same to callers.
                if (_CancelExpireLen <= 0)
                {
                    return 2;
                }
                else
                {
                    return _CancelExpireLen;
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
