/*
 * Describes one automated trading rule for a single account and coin pair. It records the platform
 * and account it trades on, the trade direction, which side of the order book supplies the
 * reference price, per-trade and total quantity limits, running volume totals and a status code.
 * Most members are plain get/set storage. Symbol, TradeTypeName, ReferencePriceName and
 * RuleStatusName are recomputed from other fields on every read, so they always follow the current
 * raw values. The numeric codes TradeType, ReferencePrice and RuleStatus are the stored data; the
 * name properties only turn them into Chinese display labels.
 */
using System;

namespace Entity
{
    /// <summary>
    /// 自动化交易规则
    /// </summary>
    public class AutoShopingRuleInfo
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

        private string _AccountName;
        /// <summary>
        /// 账号名称
        /// </summary>
        public string AccountName
        {
            set { _AccountName = value; }
            get { return _AccountName; }
        }

        private string _ApiCode;
        /// <summary>
        /// 交易平台代码
        /// </summary>
        public string ApiCode
        {
            set { _ApiCode = value; }
            get { return _ApiCode; }
        }

        private long _AccountID;
        /// <summary>
        /// 对应账号主序
        /// </summary>
        public long AccountID
        {
            set { _AccountID = value; }
            get { return _AccountID; }
        }

        private string _CoinsName;
        /// <summary>
        /// 币种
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

        private string _Symbol;
        /// <summary>
        /// 交易对名称
        /// </summary>
        public string Symbol
        {
            set { _Symbol = value; }
            // Built from CoinsName and EqualCoinName on every read: CoinsName "BTC" with
            // EqualCoinName "USDT" returns "BTC/USDT". If either part is null or empty the result
            // is the empty string rather than a half pair such as "BTC/", so callers can test for
            // "" to spot an incomplete rule.
            get
            {
                if (_CoinsName != null && _CoinsName != "" && _EqualCoinName != null && _EqualCoinName != "")
                {
                    return _CoinsName + "/" + _EqualCoinName;
                }
                else
                {
                    return "";
                }
            }
        }

        private int _TradeType;
        /// <summary>
        /// 交易方向 0:买入,1:卖出
        /// </summary>
        public int TradeType
        {
            set { _TradeType = value; }
            get { return _TradeType; }
        }

        private string _TradeTypeName;
        /// <summary>
        /// 交易方向名称
        /// </summary>
        public string TradeTypeName
        {
            set { _TradeTypeName = value; }
            get
            {
                // Only an exact match with EnumCoinTradeType.Buy yields the buy label; every other
                // TradeType value, including codes outside the documented 0 and 1, is shown as a
                // sell.
                if (_TradeType == (int)EnumCoinTradeType.Buy)
                {
                    return "买入";
                }
                else
                {
                    return "卖出";
                }
            }
        }


        private int _ReferencePrice;
        /// <summary>
        ///  参考价格 0:买一价 1:卖一价
        /// </summary>
        public int ReferencePrice
        {
            set { _ReferencePrice = value; }
            get { return _ReferencePrice; }
        }

        private string _ReferencePriceName;
        public string ReferencePriceName
        {
            set { _ReferencePriceName = value; }
            get
            {
                // Only 0 maps to the best-bid label; 1 and every other value map to the best-ask
                // label.
                if (_ReferencePrice == 0)
                {
                    return "买一价";
                }
                else
                {
                    return "卖一价";
                }
            }
        }

        /// <summary>
        /// Decimal cap on a single purchase; it is stored alongside TradableNumber and the running
        /// totals below, and no member of this class checks one against another.
        /// </summary>
        private decimal _TradingLimit;
        /// <summary>
        /// 单次购买限制
        /// </summary>
        public decimal TradingLimit
        {
            set { _TradingLimit = value; }
            get { return _TradingLimit; }
        }

        private decimal _TradableNumber;
        /// <summary>
        /// 可交易数量
        /// </summary>
        public decimal TradableNumber
        {
            set { _TradableNumber = value; }
            get { return _TradableNumber; }
        }

        /// <summary>
        /// Integer with no unit or default enforced here; unlike CoinsFarmingInfo.CancelExpireLen
        /// it has no fallback for zero or negative values.
        /// </summary>
        private int _OrderCancelTimes;
        /// <summary>
        /// 订单取消重置时间
        /// </summary>
        public int OrderCancelTimes
        {
            set { _OrderCancelTimes = value; }
            get { return _OrderCancelTimes; }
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
        /// <summary>
        /// CurrentTradeVolume holds a daily figure and CumulativePurchase a running total; neither
        /// is reset or added to here, so the code that updates the rule must maintain both.
        /// </summary>
        private decimal _CurrentTradeVolume;
        /// <summary>
        /// 当日交易量
        /// </summary>
        public decimal CurrentTradeVolume
        {
            set { _CurrentTradeVolume = value; }
            get { return _CurrentTradeVolume; }
        }
        private decimal _CumulativePurchase;
        /// <summary>
        /// 累计购买量
        /// </summary>
        public decimal CumulativePurchase
        {
            set { _CumulativePurchase = value; }
            get { return _CumulativePurchase; }
        }

        private string _TradeRemark;
        /// <summary>
        /// 交易备注
        /// </summary>
        public string TradeRemark
        {
            set { _TradeRemark = value; }
            get { return _TradeRemark; }
        }

        private int _RuleStatus;
        /// <summary>
        /// 规则状态
        /// </summary>
        public int RuleStatus
        {
            set { _RuleStatus = value; }
            get { return _RuleStatus; }
        }

        public string RuleStatusName
        {
            get
            {
                // Maps the stored RuleStatus code to a label: 0 not started, 1 trading, 2
                // confirming; any other code, such as 3 or -1, falls through to the unknown-status
                // label instead of throwing.
                if (_RuleStatus == 0)
                {
                    return "未开始";
                }
                else if (_RuleStatus == 1)
                {
                    return "交易中";
                }
                else if (_RuleStatus == 2)
                {
                    return "确认中";
                }
                else
                {
                    return "未知状态";
                }
            }
        }

        private string _CurrentRecordGID;
        /// <summary>
        /// 当前交易的对应记录GID
        /// </summary>
        public string CurrentRecordGID
        {
            set { _CurrentRecordGID = value; }
            get { return _CurrentRecordGID; }
        }
    }
}
