/*
 * Describes one trading rule bound to an account and coin pair: holding limits, buy size,
 * add-position (reinforce) settings, order cancel timing, price checkpoints, and the rule's
 * running state with buy price, held amount and profit. Most members are plain get/set pairs over
 * private fields. The read-only members derive display text or values from those fields, choosing
 * labels by comparing _Status, _RuleType and _LoopStop with enum members or with 0. PreProfitsAmt
 * values the held coins at the current price only while the status is PullIn_SUCCESS.
 * ReinforceConfig parses the comma-and-colon packed _ReinforceConfigJson into CoinReinforceInfo
 * items on every read. Two getters substitute fixed values: ExceptPercent always reads 1000, and
 * CancelExpireLen reads 2 when unset or non-positive.
 */
using System;
namespace Entity
{
    /// <summary>
    /// 币操作规则
    /// </summary>
    [Serializable]
    public class CoinsRuleInfo
    {
        #region model
        private long _ID;
        private string _ApiCode;
        private string _ApiName;
        private int _RuleType;
        private long _AccountID;
        private string _AccountName;
        private string _CoinsName;
        private string _EqualCoinName;
        private int _BuyTimeLimit;//最多持有时间
        private decimal _BuyPercentLimit;//最大持有限度
        private decimal _SellPercentLimit;//最大持有限度
        
        /// <summary>
        /// The ExceptPercent getter returns a constant and never reads this field back.
        /// </summary>
        private decimal _ExceptPercent;//期望获取收益 ，对比值定为1000
        private decimal _DropPercent;//补仓幅度
        private decimal _BuyAmt;//购买数量
        private int _ReinforceTimes;//补仓次数
        private int _HasReinforceTimes;//已经补仓次数
        private string _LastMessage;
        private decimal _ProfitsAmt;
        private decimal _InvestAmt;//投资撤入
        private decimal _CoinsAmt;//BTC当前数量
        /// <summary>
        /// The getters compare this value with EnumCoinRuleStatus members, not with the literal
        /// numbers listed here.
        /// </summary>
        private int _Status;//0：未开始 1：待回车 2：回车待确认 3：回车成功 4:抛售待确认 5:抛售完成 6：交易撤消
        private DateTime _BuyTime;
        private decimal _BuyPrice;
        private decimal _CurrentPrice;//当前价格
        private DateTime _CurrentPriceTime;//检查价格记录时间
        private decimal _CheckPointPrice;
        private DateTime _CheckPointTime;
        /// <summary>
        /// These three settings start at 0, so PullDesc shows its not-set label until all three are
        /// set above zero.
        /// </summary>
        private int _PullTime =0;//1分钟内
        private int _PullUpRate = 0;//出现涨
        private int _PullAddBuyRate = 0;//倍买入

        private string _CurrentRecordGID;//当前回车记录ID
        private int _LoopStop;//0：无限循环  1: 买入->卖出后停止

        private int _DepthType;//为1时启用我的深度模式，为0时启用标准的账簿模式
        private decimal _CheckAmt;//10000：买一和卖一数量超过本数时购入，检查买一或卖一数量
        private decimal _ReinforceRate;//根据买入倒数第几档位，和该档位的 ...
        private decimal _TurnPrice;// 售一价格暴跌，转换卖出一档价格的时机
        private decimal _LastChange;//比上一次价格波动
        private decimal _BuyPercentBack;//转为待买入状态
        private decimal _SellPercentBack;//转为待买出状态
        private decimal _ReinforcePercent;//额外加价购买比率
        private decimal _ReinforcePercentBack;//超过额外购买后滑落，买入价直接回滑到指定档位买入价
        /// <summary>
        /// _ReinforceType, _ReinforceFeeType and _ReinforceSale start at 0, the first option in
        /// each listed set.
        /// </summary>
        private int _ReinforceType = 0;//补仓类型 0:一档买入 1：买一价
        private int _ReinforceFeeType = 0;//补仓处理费方式 0:不做计算处理 1：从买入币中拿 2：从收益中拿
        private int _ReinforceSale = 0;//0:补仓后下单金额不变 1：补仓后下单金额按差价折半处理

        /// <summary>
        /// Stays 0 unless set, and the CancelExpireLen getter turns 0 into 2.
        /// </summary>
        private int _CancelExpireLen;//撤消订单时间
        private int _CancelPartialType;//撤消订单类型
        private string _RuleTag;//规则标识CShareCustomRule.Tag_MinTrade
        /// <summary>
        /// Starts at 0, while _PullStopTime has no initializer and holds DateTime.MinValue until it
        /// is assigned.
        /// </summary>
        private int _PullStopLen =0;//几秒后停止回车买入
        private DateTime _PullStopTime;
        private DateTime _CreateTime;
        /// <summary>
        /// Unlike the other fields this one is public, so callers can write it directly as well as
        /// through MonetaryDetails.
        /// </summary>
        public string _MonetaryDetails;
        /// <summary>
        /// Starts as an empty string so that ReinforceConfig can split it on a new instance and
        /// return an empty array.
        /// </summary>
        private string _ReinforceConfigJson = "";//维护买入档位:市场的买入价位基础上的偏差百分比1:一档下单百分比1:二档下单百分比...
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

        /// <summary>
        /// 规则类型
        /// </summary>
        public int RuleType
        {
            set { _RuleType = value; }
            get { return _RuleType; }
        }
        /// <summary>
        /// Only GPT_Rule, RegularBuy and RegularSale get a label here. The hedge, trend, mining and
        /// scan types that CoinsRecordInfo.RuleTypeName names all show the unknown-type label in
        /// this class.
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
                else
                {
                    return "未知类型";
                }
            }
        }

        /// <summary>
        /// 账户ID
        /// </summary>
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
        /// <summary>
        /// 定义规则交易币种
        /// </summary>
        public string CoinsName
        {
            set { _CoinsName = value; }
            get { return _CoinsName; }
        }
        /// <summary>
        /// 定义规则交易币种
        /// </summary>
        public string EqualCoinName
        {
            set { _EqualCoinName = value; }
            get { return _EqualCoinName; }
        }
        /// <summary>
        /// 所交易的币名称
        /// </summary>
        public string Symbol
        {
            get
            {
                // Joins the names with a slash, so "BTC" and "USDT" give "BTC/USDT"; a null name
                // is treated as empty by string concatenation.
                return _CoinsName + "/" + _EqualCoinName;
            }
        }

        /// <summary>
        /// 最多持有时间
        /// </summary>
        public int BuyTimeLimit
        {
            set { _BuyTimeLimit = value; }
            get { return _BuyTimeLimit; }
        }
        /// <summary>
        /// 最大持有限度
        /// </summary>
        public decimal BuyPercentLimit
        {
            set { _BuyPercentLimit = value; }
            get { return _BuyPercentLimit; }
        }
        /// <summary>
        /// 最大持有限度
        /// </summary>
        public decimal SellPercentLimit
        {
            set { _SellPercentLimit = value; }
            get { return _SellPercentLimit; }
        }
        /// <summary>
        /// 期望获取收益：固定返回对比值1000
        /// </summary>
        public decimal ExceptPercent
        {
            set { _ExceptPercent = value; }
            get {
                // Always returns 1000. The value passed to the setter is kept in _ExceptPercent,
                // but this getter does not return it.
                return 1000;
            }
        }
        /// <summary>
        /// 补仓幅度
        /// </summary>
        public decimal DropPercent
        {
            set { _DropPercent = value; }
            get { return _DropPercent; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal BuyAmt
        {
            set { _BuyAmt = value; }
            get { return _BuyAmt; }
        }
        /// <summary>
        /// 补仓次数
        /// </summary>
        public int ReinforceTimes
        {
            set { _ReinforceTimes = value; }
            get { return _ReinforceTimes; }
        }
        /// <summary>
        /// 已经补仓次数
        /// </summary>
        public int HasReinforceTimes
        {
            set { _HasReinforceTimes = value; }
            get { return _HasReinforceTimes; }
        }
        /// <summary>
        /// 补仓次数
        /// </summary>
        public string ReinforceTimesName
        {
            // Formats used and allowed adds as "done/total", so 1 used out of 3 reads "1/3"; the
            // counters are shown as they are, without clamping.
            get { return _HasReinforceTimes + "/" + _ReinforceTimes; }
        }
        /// <summary>
        /// 尝试买入信息
        /// </summary>
        public string LastMessage
        {
            set { _LastMessage = value; }
            get { return _LastMessage; }
        }
        public decimal ProfitsAmt
        {
            set { _ProfitsAmt = value; }
            get { return _ProfitsAmt; }
        }
        /// <summary>
        /// 投资撤入
        /// </summary>
        public decimal InvestAmt
        {
            set { _InvestAmt = value; }
            get { return _InvestAmt; }
        }

        public decimal CoinsAmt
        {
            set { _CoinsAmt = value; }
            get { return _CoinsAmt; }
        }

        /// <summary>
        /// 如果当前是卖状态，计算当前预期收益
        /// </summary>
        public decimal PreProfitsAmt
        {
            get
            {
                // Only the holding state PullIn_SUCCESS, labelled as waiting to sell, has an open
                // position to value; every other status returns 0.
                if (_Status == (int)EnumCoinRuleStatus.PullIn_SUCCESS)
                {
                    // The unrealized gain is current value minus cost of the held amount. Current
                    // price 105, buy price 100 and 2 coins give 210 - 200 = 10, and a price below
                    // the buy price gives a negative result.
                    return _CurrentPrice * _CoinsAmt - _BuyPrice * _CoinsAmt;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 0：未开始 1：待回车 2：回车待确认 3：回车成功 4:抛售待确认 5:抛售完成 6：交易撤消
        /// </summary>
        public int Status
        {
            set { _Status = value; }
            get { return _Status; }
        }
        /// <summary>
        /// 0：未开始 1：待回车 2：回车待确认 3：回车成功 4:抛售待确认 5:抛售完成 6：交易撤消
        /// </summary>
        public string StatusName
        {
            get
            {
                // Each of the seven EnumCoinRuleStatus members compared here has its own label; an
                // int that matches none of them shows the unknown-status label.
                if (_Status == (int)EnumCoinRuleStatus.Inincipient)
                {
                    return "未开始";
                }
                else if (_Status == (int)EnumCoinRuleStatus.Ready_Buy)
                {
                    return "待买入";
                }
                else if (_Status == (int)EnumCoinRuleStatus.PullIn_Sending)
                {
                    return "已买入待确认";
                }
                else if (_Status == (int)EnumCoinRuleStatus.PullIn_SUCCESS)
                {
                    return "待卖出";
                }
                else if (_Status == (int)EnumCoinRuleStatus.PushOut_Sending)
                {
                    return "已卖出待确认";
                }
                else if (_Status == (int)EnumCoinRuleStatus.PushOut_SUCCESS)
                {
                    return "交易完成";
                }
                else if (_Status == (int)EnumCoinRuleStatus.Cancel)
                {
                    return "交易撤消";
                }
                else
                {
                    return "未知状态";
                }
            }
        }
        public DateTime BuyTime
        {
            set { _BuyTime = value; }
            get { return _BuyTime; }
        }
        /// <summary>
        /// 回车时间
        /// </summary>
        public string BuyTimeName
        {
            get
            {
                // Before a buy exists (not started, or waiting to buy) a placeholder is shown.
                // From PullIn_Sending through Cancel the stored _BuyTime is formatted with
                // DateTime.ToString, so the output depends on the current culture.
                if (_Status == (int)EnumCoinRuleStatus.Inincipient)
                {
                    return "--";
                }
                else if (_Status == (int)EnumCoinRuleStatus.Ready_Buy)
                {
                    return "待机买入";
                }
                else if (_Status == (int)EnumCoinRuleStatus.PullIn_Sending)
                {
                    return _BuyTime.ToString();
                }
                else if (_Status == (int)EnumCoinRuleStatus.PullIn_SUCCESS)
                {
                    return _BuyTime.ToString();
                }
                else if (_Status == (int)EnumCoinRuleStatus.PushOut_Sending)
                {
                    return _BuyTime.ToString();
                }
                else if (_Status == (int)EnumCoinRuleStatus.PushOut_SUCCESS)
                {
                    return _BuyTime.ToString();
                }
                else if (_Status == (int)EnumCoinRuleStatus.Cancel)
                {
                    return _BuyTime.ToString();
                }
                else
                {
                    return "--";
                }
            }
        }
        public decimal BuyPrice
        {
            set { _BuyPrice = value; }
            get { return _BuyPrice; }
        }
        /// <summary>
        /// 回车价格
        /// </summary>
        public string BuyPriceName
        {
            get
            {
                // Unlike BuyTimeName, the price is shown only in PullIn_Sending, PullIn_SUCCESS
                // and PushOut_Sending. PushOut_SUCCESS, Cancel and unknown values all show "--".
                if (_Status == (int)EnumCoinRuleStatus.Inincipient)
                {
                    return "--";
                }
                else if (_Status == (int)EnumCoinRuleStatus.Ready_Buy)
                {
                    return "待机买入";
                }
                else if (_Status == (int)EnumCoinRuleStatus.PullIn_Sending)
                {
                    return _BuyPrice.ToString();
                }
                else if (_Status == (int)EnumCoinRuleStatus.PullIn_SUCCESS)
                {
                    return _BuyPrice.ToString();
                }
                else if (_Status == (int)EnumCoinRuleStatus.PushOut_Sending)
                {
                    return _BuyPrice.ToString();
                }
                else
                {
                    return "--";
                }
            }
        }
        /// <summary>
        /// 当前价格
        /// </summary>
        public decimal CurrentPrice
        {
            set { _CurrentPrice = value; }
            get { return _CurrentPrice; }
        }
        /// <summary>
        /// 当前价格
        /// </summary>
        public DateTime CurrentPriceTime
        {
            set { _CurrentPriceTime = value; }
            get { return _CurrentPriceTime; }
        }
        /// <summary>
        /// 检查价格记录
        /// </summary>
        public decimal CheckPointPrice
        {
            set { _CheckPointPrice = value; }
            get { return _CheckPointPrice; }
        }
        /// <summary>
        /// 检查价格记录
        /// </summary>
        public DateTime CheckPointTime
        {
            set { _CheckPointTime = value; }
            get { return _CheckPointTime; }
        }
        public int PullTime
        {
            get { return _PullTime; }
            set { _PullTime = value; }
        }
        public int PullUpRate
        {
            get { return _PullUpRate; }
            set { _PullUpRate = value; }
        }
        public int PullAddBuyRate
        {
            get { return _PullAddBuyRate; }
            set { _PullAddBuyRate = value; }
        }
        public string PullDesc
        {
            get
            {
                // All three settings must be positive. PullTime 1, PullUpRate 3 and PullAddBuyRate
                // 2 fill the sentence with 1 minute, 3% and a factor of 2; any zero or negative
                // setting gives the not-set label.
                if (_PullTime > 0 && _PullUpRate > 0 && _PullAddBuyRate > 0)
                {
                    return _PullTime + "分钟内发生涨" + _PullUpRate + "%时，买入跌幅X" + _PullAddBuyRate + "倍";
                }
                else
                {
                    return "未设置";
                }
            }
        }

        public string CurrentRecordGID
        {
            get { return _CurrentRecordGID; }
            set { _CurrentRecordGID = value; }
        }

        /// <summary>
        /// 0：无限循环  1: 买入->卖出后停止
        /// </summary>
        public int LoopStop
        {
            get { return _LoopStop; }
            set { _LoopStop = value; }
        }

        public string LoopStopName
        {
            get
            {
                // Only 0 selects the endless-loop label; 1 or any other nonzero value shows the
                // stop-after-cycle label.
                if (_LoopStop == 0)
                {
                    return "无限循环";
                }
                else
                {
                    return "循环后停止";
                }
            }
        }

        public int DepthType
        {
            get { return _DepthType; }
            set { _DepthType = value; }
        }

        public decimal CheckAmt
        {
            get { return _CheckAmt; }
            set { _CheckAmt = value; }
        }

        public decimal ReinforceRate
        {
            get { return _ReinforceRate; }
            set { _ReinforceRate = value; }
        }

        public decimal TurnPrice
        {
            get { return _TurnPrice; }
            set { _TurnPrice = value; }
        }

        public decimal LastChange
        {
            get { return _LastChange; }
            set { _LastChange = value; }
        }

        public decimal BuyPercentBack
        {
            get { return _BuyPercentBack; }
            set { _BuyPercentBack = value; }
        }

        public decimal SellPercentBack
        {
            get { return _SellPercentBack; }
            set { _SellPercentBack = value; }
        }

        public decimal ReinforcePercent
        {
            get { return _ReinforcePercent; }
            set { _ReinforcePercent = value; }
        }

        public decimal ReinforcePercentBack
        {
            get { return _ReinforcePercentBack; }
            set { _ReinforcePercentBack = value; }
        }

        public int ReinforceType
        {
            get { return _ReinforceType; }
            set { _ReinforceType = value; }
        }

        public int ReinforceFeeType
        {
            get { return _ReinforceFeeType; }
            set { _ReinforceFeeType = value; }
        }

        public int ReinforceSale
        {
            get { return _ReinforceSale; }
            set { _ReinforceSale = value; }
        }

        /// <summary>
        /// 撤消订单时间；单位秒
        /// </summary>
        public int CancelExpireLen
        {
            get {
                // Zero or negative values, including the unset default, read as 2 seconds, so
                // callers never receive a non-positive expiry from this getter.
                if (_CancelExpireLen <= 0)
                {
                    return 2;
                }
                return _CancelExpireLen;
            }
            set { _CancelExpireLen = value; }
        }

        /// <summary>
        /// 撤消订单类型 1: 部分部分完成仍撤消 2：抛弃追加
        /// </summary>
        public int CancelPartialType
        {
            get { return _CancelPartialType; }
            set { _CancelPartialType = value; }
        }

        public string RuleTag
        {
            get { return _RuleTag; }
            set { _RuleTag = value; }
        }
        /// <summary>
        /// 几秒后停止回车买入
        /// </summary>
        public int PullStopLen
        {
            get { return _PullStopLen; }
            set { _PullStopLen = value; }
        }
        public DateTime PullStopTime
        {
            set { _PullStopTime = value; }
            get { return _PullStopTime; }
        }
        public DateTime CreateTime
        {
            set { _CreateTime = value; }
            get { return _CreateTime; }
        }
        #endregion

        #region 扩展定义

        /// <summary>
        /// 货币实时量统计{"Buy1 Amt":10, "Sale1 Amt":100, "Buy10 Amt":40, "Sale10 Amt":22}
        /// </summary>
        public string MonetaryDetails
        {
            // Passes the public _MonetaryDetails field through as text; this class does not parse
            // the JSON-like content.
            get { return _MonetaryDetails; }
            set { _MonetaryDetails = value; }
        }


        /// <summary>
        /// 维护买入档位:市场的买入价位基础上的偏差百分比1:一档下单百分比1:二档下单百分比...
        /// </summary>
        public string ReinforceConfigJson
        {
            // Source text for ReinforceConfig, which reads each comma segment as fee
            // type:rate:percent:percent back.
            get { return _ReinforceConfigJson; }
            set { _ReinforceConfigJson = value; }
        }

        /// <summary>
        /// Rebuilds a new array from _ReinforceConfigJson on every read, so changing the returned
        /// items does not change the stored text.
        /// </summary>
        public CoinReinforceInfo[] ReinforceConfig
        {
            get
            {
                // For example "1:2:0.5:1,,0:1:3" splits into three segments. The blank one fails
                // the Trim check and the three-field one fails the length check, leaving one item:
                // fee type 1, rate 2, percent 0.5, back 1.
                string[] items = _ReinforceConfigJson.Split(',');
                System.Collections.ArrayList result = new System.Collections.ArrayList();

                for (int i = 0; i < items.Length; i++)
                {
                    if (items[i].Trim() != "")
                    {
                        string[] subItems = items[i].Split(':');
                        // At least four fields are required, and any fifth or later field is
                        // ignored. Non-numeric text makes Convert throw FormatException, and
                        // decimals are parsed with the current culture's separator.
                        if (subItems.Length >= 4)
                        {
                            CoinReinforceInfo item = new CoinReinforceInfo();
                            item.ReinforceFeeType= Convert.ToInt32(subItems[0]);
                            item.ReinforceRate = Convert.ToDecimal(subItems[1]);
                            item.ReinforcePercent = Convert.ToDecimal(subItems[2]);
                            item.ReinforcePercentBack = Convert.ToDecimal(subItems[3]);
                            result.Add(item);
                        }
                    }
                }
                // ToArray with the element type yields a typed CoinReinforceInfo array, which is
                // empty rather than null when no segment qualifies.
                return (CoinReinforceInfo[])result.ToArray(typeof(CoinReinforceInfo));
            }
        }
        #endregion
    }
}
