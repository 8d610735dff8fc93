/*
 * Holds one trade record for a coin pair: the exchange API and account it belongs to, whether it
 * is a buy or a sell, the coin amount, price, fill status and profit, plus links to related
 * records. Most members are plain get/set pairs over private fields, and none of them validates
 * input, so any int or string is stored as given. The read-only members derive values from those
 * fields on each read. RuleTypeName, RecordTypeName and StatusName compare the stored ints with
 * enum members and fall back to a default label. Symbol and TradePair join the two coin names, and
 * ProfitsPercent turns amount, price and profit into a percentage string.
 */
using System;
namespace Entity
{
    /// <summary>
    /// 币买卖记录管理：
    ///趋势交易：判断最近走势，买卖交易赚差价
    ///常规买入：出现多少跌幅的时设置买入，投入增加的资金，作定投
    ///常规卖出：出现多少涨幅时卖出
    /// </summary>
    [Serializable]
    public class CoinsRecordInfo
    {
        #region model
        private long _ID;
        /// <summary>
        /// Kept as a plain int so that RuleTypeName can compare it with EnumCoinRuleType members; a
        /// value that matches none of them is stored unchanged.
        /// </summary>
        private int _RuleType;
        private string _RecordGID;
        private string _ApiBillID;//API平台的账单ID
        private string _ApiCode;
        private string _ApiName;
        private long _AccountID;
        private string _AccountName;
        private string _CoinsName;
        private string _EqualCoinName;
        private int _RecordType;//操作类型 0：买入 其他：卖出
        /// <summary>
        /// Together with _TradePrice and _ProfitsAmt this feeds ProfitsPercent, which reads all
        /// three on every call.
        /// </summary>
        private decimal _TradeCoinAmt;
        private decimal _TradePrice;
        private int _Status; //状态  0:待确定 1：部分完成 2：全部完成 3：撤消订单
        private string _TradeRemark;
        private decimal _ProfitsAmt;
        private int _CancelConfirmed;//撤消订单后确认是否有成交过，0：没有确认 1：已有确认
        private DateTime _UpdateTime;//确认订单时间
        private int _SaleStatus;//判断买入数量后卖出过了
        private long _SaleRecordID;//卖出记录关联买入记录
        private long _ReverseID;
        private DateTime _CreateTime;
        #endregion


        #region 属性定义

        /// <summary>
        /// ID
        /// </summary>
        public long ID
        {
            set { _ID = value; }
            get { return _ID; }
        }

        public int RuleType
        {
            set { _RuleType = value; }
            get { return _RuleType; }
        }

        /// <summary>
        /// Tests eight EnumCoinRuleType members in turn and returns the label of the first match;
        /// any other value gets the unknown-type label.
        /// </summary>
        public string RuleTypeName
        {
            get
            {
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
                else if(_RuleType == (int)EnumCoinRuleType.Rule_Trend)
                {
                    return "趋势交易";
                }
                else if (_RuleType == (int)EnumCoinRuleType.Mining_BrushOrders)
                {
                    return "挖矿刷单";
                }
                else if (_RuleType == (int)EnumCoinRuleType.Scan_Goods)
                {
                    return "自动抛扫货";
                }
                else
                {
                    return "未知类型";
                }
            }
        }

        /// <summary>
        /// 系统生成的交易记录编号
        /// </summary>
        public string RecordGID
        {
            set { _RecordGID = value; }
            get { return _RecordGID; }
        }
        /// <summary>
        /// API平台的账单ID
        /// </summary>
        public string ApiBillID
        {
            set { _ApiBillID = value; }
            get { return _ApiBillID; }
        }
        /// <summary>
        /// API平台的代码
        /// </summary>
        public string ApiCode
        {
            set { _ApiCode = value; }
            get { return _ApiCode; }
        }
        public string ApiName
        {
            set { _ApiName = value; }
            get { return _ApiName; }
        }
        public long AccountID
        {
            set { _AccountID = value; }
            get { return _AccountID; }
        }
        public string AccountName
        {
            set { _AccountName = value; }
            get { return _AccountName; }
        }
        public string CoinsName
        {
            set { _CoinsName = value; }
            get { return _CoinsName; }
        }
        public string EqualCoinName
        {
            set { _EqualCoinName = value; }
            get { return _EqualCoinName; }
        }
        /// <summary>
        /// 标准交易对
        /// </summary>
        public string Symbol
        {
            get
            {
                // Joins the names with a slash, so "BTC" and "USDT" give "BTC/USDT"; string
                // concatenation treats a null name as empty, so a missing quote coin gives "BTC/".
                return _CoinsName + "/" + _EqualCoinName;
            }
        }
        /// <summary>
        /// 简易交易对
        /// </summary>
        public string TradePair
        {
            get
            {
                // Same pair without a separator, so "BTC" and "USDT" give "BTCUSDT".
                return _CoinsName + _EqualCoinName;
            }
        }
        /// <summary>
        /// 操作类型 0：买入 其他：卖出
        /// </summary>
        public int RecordType
        {
            set { _RecordType = value; }
            get { return _RecordType; }
        }
        /// <summary>
        /// 操作类型 0：买入 其他：卖出
        /// </summary>
        public string RecordTypeName
        {
            get
            {
                // Only an exact match with EnumCoinTradeType.Buy counts as a buy; every other
                // value, whatever it is, gets the sell label.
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
        /// <summary>
        /// 交易币金额
        /// </summary>
        public decimal TradeCoinAmt
        {
            set { _TradeCoinAmt = value; }
            get { return _TradeCoinAmt; }
        }
        /// <summary>
        /// 买入入卖出价
        /// </summary>
        public decimal TradePrice
        {
            set { _TradePrice = value; }
            get { return _TradePrice; }
        }
        /// <summary>
        /// 状态  0:待确定 1：部分完成 2：全部完成 3：撤消订单
        /// </summary>
        public int Status
        {
            set { _Status = value; }
            get { return _Status; }
        }
        /// <summary>
        /// 状态  0:待确定 1：部分完成 2：全部完成 3：撤消订单
        /// </summary>
        public string StatusName
        {
            get
            {
                // Labels follow the four EnumCoinStatus members compared here; a status outside
                // them shows the unknown label.
                if (_Status == (int)EnumCoinStatus.Wait)
                {
                    return "待确定";
                }
                else if (_Status == (int)EnumCoinStatus.PartCompeleted)
                {
                    return "部分完成";
                }
                else if (_Status == (int)EnumCoinStatus.Compeleted)
                {
                    return "全部完成";
                }
                else if (_Status == (int)EnumCoinStatus.Cancel)
                {
                    return "撤消订单";
                }
                else
                {
                    return "未知";
                }
            }
        }
        public string TradeRemark
        {
            set { _TradeRemark = value; }
            get { return _TradeRemark; }
        }
        public decimal ProfitsAmt
        {
            set { _ProfitsAmt = value; }
            get { return _ProfitsAmt; }
        }

        /// <summary>
        /// 收益百分比，只针对卖出交易
        /// </summary>
        public string ProfitsPercent
        {
            get
            {
                // All three conditions must hold: nonzero profit, and a positive amount and price.
                // Any other case, including a trade with zero profit, returns "0%" without
                // dividing.
                if (_ProfitsAmt != 0 && _TradeCoinAmt > 0 && _TradePrice > 0)
                {
                    // Subtracting the profit from the proceeds gives the cost basis. Amount 2 at
                    // price 110 with profit 20 gives 220 - 20 = 200. A loss of -20 at price 90
                    // gives 180 + 20 = 200.
                    decimal costAmt = _TradeCoinAmt * _TradePrice - _ProfitsAmt;
                    // Guards the division, because a profit equal to the whole proceeds would make
                    // the cost zero.
                    if (costAmt != 0)
                    {
                        // Continuing the example, 20 / 200 * 100 = 10, which
                        // BaseEntity.RoundDecimal rounds to two places before "%" is appended. The
                        // loss case gives -10 the same way.
                        return BaseEntity.RoundDecimal((_ProfitsAmt / costAmt) * 100, 2) + "%";
                    }
                    else { return "0%"; }                   
                }
                else { return "0%"; }
            }
        }

        /// <summary>
        /// 撤消订单后确认是否有成交过，0：没有确认 1：已有确认
        /// </summary>
        public int CancelConfirmed
        {
            set { _CancelConfirmed = value; }
            get { return _CancelConfirmed; }
        }
        public DateTime UpdateTime
        {
            set { _UpdateTime = value; }
            get { return _UpdateTime; }
        }
        /// <summary>
        /// 判断买入数量后卖出过了
        /// </summary>
        public int SaleStatus
        {
            set { _SaleStatus = value; }
            get { return _SaleStatus; }
        }
        public long SaleRecordID
        {
            set { _SaleRecordID = value; }
            get { return _SaleRecordID; }
        }
        public long ReverseID
        {
            set { _ReverseID = value; }
            get { return _ReverseID; }
        }
        public DateTime CreateTime
        {
            set { _CreateTime = value; }
            get { return _CreateTime; }
        }
        #endregion
    }
}
