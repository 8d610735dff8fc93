/*
 * Represents one cancellation record for a trade. It holds the platform and account, a title and
 * unique record identifier, the rule type that produced the trade, buy or sell direction, total
 * and already-traded coin amounts, the price, a processing status and a creation time.
 * RuleTypeName, RecordTypeName and StatusName turn the integer codes into Chinese labels on every
 * read; the remaining members are plain storage.
 */
using System;

namespace Entity
{
    /// <summary>
    /// 币种撤消记录
    /// </summary>
    public class CoinsRecordCancelInfo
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
        /// 币种平台代码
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
        /// 交易账户ID
        /// </summary>
        public long AccountID
        {
            set { _AccountID = value; }
            get { return _AccountID; }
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


        private string _RecordTitle;
        /// <summary>
        /// 交易标题
        /// </summary>
        public string RecordTitle
        {
            set { _RecordTitle = value; }
            get { return _RecordTitle; }
        }

        /// <summary>
        /// A string identifier, separate from the numeric ID; the class neither generates nor
        /// validates either one.
        /// </summary>
        private string _RecordGID;
        /// <summary>
        /// 交易唯一标识
        /// </summary>
        public string RecordGID
        {
            set { _RecordGID = value; }
            get { return _RecordGID; }
        }

        private int _RuleType;
        /// <summary>
        /// 交易类型
        /// </summary>
        public int RuleType
        {
            set { _RuleType = value; }
            get { return _RuleType; }
        }
        public string RuleTypeName
        {
            get
            {
                // Checks RuleType against six EnumCoinRuleType members in turn (high-frequency,
                // regular buy, regular sell, hedge sell, hedge buy and trend); any code equal to
                // none of them yields the unknown-type label.
                if (_RuleType == (int)EnumCoinRuleType.GPT_Rule)
                {
                    return "高频交易";
                }
                else if (_RuleType == (int)EnumCoinRuleType.RegularBuy)
                {
                    return "常规买入";
                }
                else if (_RuleType == (int)EnumCoinRuleType.RegularSale)
                {
                    return "常规卖出";
                }
                else if (_RuleType == (int)EnumCoinRuleType.HedgeSell)
                {
                    return "对冲卖出";
                }
                else if (_RuleType == (int)EnumCoinRuleType.HedgeBuy)
                {
                    return "对冲买入";
                }
                else if (_RuleType == (int)EnumCoinRuleType.Rule_Trend)
                {
                    return "趋势交易";
                }
                else
                {
                    return "未知类型";
                }
            }
        }

        private int _RecordType;
        /// <summary>
        /// 交易方式
        /// </summary>
        public int RecordType
        {
            set { _RecordType = value; }
            get { return _RecordType; }
        }

        public string RecordTypeName
        {
            get {
                // Only an exact match with EnumCoinTradeType.Buy gives the buy label; any other
                // RecordType shows as a sell, the same rule as TradeTypeName in
                // AutoShopingRuleInfo.
                if (_RecordType == (int)EnumCoinTradeType.Buy)
                {
                    return "买入";
                }
                else
                {
                    return "卖出";
                }
            }
        }

        private decimal _TotalCoinAmt;
        /// <summary>
        /// 需要交易的币数量
        /// </summary>
        public decimal TotalCoinAmt
        {
            set { _TotalCoinAmt = value; }
            get { return _TotalCoinAmt; }
        }

        /// <summary>
        /// The untraded remainder is neither stored nor computed, so a caller must subtract: a
        /// total of 10 with 3.5 traded leaves 6.5. Nothing keeps TradeCoinAmt at or below
        /// TotalCoinAmt.
        /// </summary>
        private decimal _TradeCoinAmt ;
        /// <summary>
        /// 已经交易的币数量
        /// </summary>
        public decimal TradeCoinAmt
        {
            set { _TradeCoinAmt = value; }
            get { return _TradeCoinAmt; }
        }

        private decimal _TradePrice;
        /// <summary>
        /// 交易的价格
        /// </summary>
        public decimal TradePrice
        {
            set { _TradePrice = value; }
            get { return _TradePrice; }
        }

        private int _Status ;
        /// <summary>
        /// 处理状态 0:待处理 1已处理
        /// </summary>
        public int Status
        {
            set { _Status = value; }
            get { return _Status; }
        }

        public string StatusName
        {
            get {
                // 0 reads as pending and 1 as processed; any other code gives a plain unknown
                // label, which differs from the unknown-status text used in the other classes.
                if (_Status == 0)
                {
                    return "待处理";
                }
                else if (_Status == 1)
                {
                    return "已处理";
                }
                else
                {
                    return "未知";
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
