/*
 * Holds one coin trading task: its buying, selling and reinforce settings, and its live position
 * state such as buy price and time, coin amount, current price and status. Status is kept as a
 * plain int and compared against TraderStatus values cast to int, so BuyTimeName, BuyPriceName,
 * StatusName and PreProfitsAmt all change what they report when Status changes. The derived
 * members compute from the backing fields on every read and store nothing, so they always reflect
 * the latest setter calls. CancelExpireLen is the one stored setting whose getter can return
 * something other than what was set.
 */
using System;

namespace Entity
{
    #region CoinsTrendInfo
    public class CoinsTrendInfo
    {
        #region Model
        private long _ID;
        private string _ApiCode;
        private string _ApiName;
        private long _AccountID;
        private string _AccountName;
        private string _CoinsName;
        private string _EqualCoinName;

        private decimal _BuyAmt;
        private decimal   _BuyPercentLimit;
        private  int  _BuyTimeLimit;
        private decimal _AmtPercent;
        private decimal _SellPercentLimit;
        private decimal _ReinforceRate;
        private  int  _ReinforceFeeType;
        private decimal _ReinforcePercent;
        private decimal _ReinforcePercentBack;
        private decimal _LastChange;
        private  int  _ReinforceTimes;
        private  int  _HasReinforceTimes;

        /// <summary>
        /// _BuyPrice and _BuyTime are shown by the display getters below only for statuses from
        /// buyed onward; for noStart, buyWait or unmatched statuses those getters return fixed
        /// texts instead.
        /// </summary>
        private decimal _BuyPrice;
        private DateTime _BuyTime;

        private decimal _ProfitsAmt;
        private decimal _InvestAmt;
        /// <summary>
        /// A value of zero or below is read by MonetaryDetails as no coins bought yet, whatever the
        /// status.
        /// </summary>
        private decimal _CoinsAmt;
        private decimal _CurrentPrice;
        private DateTime _CurrentPriceTime;
        /// <summary>
        /// Holds a TraderStatus value as an int; a number that matches no enum member makes the
        /// status getters return their fallback text and makes PreProfitsAmt return 0.
        /// </summary>
        private int _Status;
        private string _CurrentRecordGID;
        private decimal _DropPercent;
        private string _LastMessage;
        private int _DepthType;
        private decimal _CheckAmt;
        private int _KlineType;

        private int _ReinforceType;
        private int _ReinforceSale;
        /// <summary>
        /// Stored exactly as set, including zero or negative numbers; only the CancelExpireLen
        /// getter replaces those with 2.
        /// </summary>
        private int _CancelExpireLen;
        private int _CancelPartialType;

        private DateTime _CreateTime;

        public long ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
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
        /// Joins the two names with a slash, e.g. CoinsName "A" and EqualCoinName "B" give "A/B"; a
        /// null name adds nothing to the concatenation, so a null EqualCoinName gives "A/".
        /// </summary>
        public string Symbol
        {
            get
            {
                return _CoinsName + "/" + _EqualCoinName;
            }
        }
        public decimal BuyAmt
        {
            set { _BuyAmt = value; }
            get { return _BuyAmt; }
        }
        public decimal BuyPercentLimit
        {
            set { _BuyPercentLimit = value; }
            get { return _BuyPercentLimit; }
        }
        public int BuyTimeLimit
        {
            set { _BuyTimeLimit = value; }
            get { return _BuyTimeLimit; }
        }
        public decimal AmtPercent
        {
            set { _AmtPercent = value; }
            get { return _AmtPercent; }
        }
        public decimal SellPercentLimit
        {
            set { _SellPercentLimit = value; }
            get { return _SellPercentLimit; }
        }
        public decimal ReinforceRate
        {
            set { _ReinforceRate = value; }
            get { return _ReinforceRate; }
        }
        public int ReinforceFeeType
        {
            set { _ReinforceFeeType = value; }
            get { return _ReinforceFeeType; }
        }
        public decimal ReinforcePercent
        {
            set { _ReinforcePercent = value; }
            get { return _ReinforcePercent; }
        }
        public decimal ReinforcePercentBack
        {
            set { _ReinforcePercentBack = value; }
            get { return _ReinforcePercentBack; }
        }
        public decimal LastChange
        {
            set { _LastChange = value; }
            get { return _LastChange; }
        }
        public int ReinforceTimes
        {
            set { _ReinforceTimes = value; }
            get { return _ReinforceTimes; }
        }
        public int HasReinforceTimes
        {
            set { _HasReinforceTimes = value; }
            get { return _HasReinforceTimes; }
        }

        /// <summary>
        /// Shows reinforcements done over reinforcements allowed: HasReinforceTimes 1 and
        /// ReinforceTimes 3 give "1/3". Nothing here keeps the first at or below the second.
        /// </summary>
        public string ReinforceTimesName
        {
            get
            {
                return _HasReinforceTimes.ToString() + "/" + _ReinforceTimes.ToString();
            }
        }

        public decimal BuyPrice
        {
            set { _BuyPrice = value; }
            get { return _BuyPrice; }
        }
        public DateTime BuyTime
        {
            set { _BuyTime = value; }
            get { return _BuyTime; }
        }
        /// <summary>
        /// Maps the status to a buy-time text: noStart and any unmatched value give "--", buyWait
        /// gives the same waiting label used by BuyPriceName, and buyed, sellWait, selled, complete
        /// and cancel all give BuyTime in the current culture's default format. If BuyTime was
        /// never set, those statuses print DateTime.MinValue.
        /// </summary>
        public string BuyTimeName
        {
            get
            {
                //未开始
                if (_Status == (int)TraderStatus.noStart)
                {
                    return "--";
                }
                //待机买入
                if (_Status == (int)TraderStatus.buyWait)
                {
                    return "待机买入";
                }
                //已买入待确认
                if (_Status == (int)TraderStatus.buyed)
                {
                    return _BuyTime.ToString();
                }
                //待卖出
                if (_Status == (int)TraderStatus.sellWait)
                {
                    return _BuyTime.ToString();
                }
                //已卖出待确认
                if (_Status == (int)TraderStatus.selled)
                {
                    return _BuyTime.ToString();
                }
                //交易完成
                if (_Status == (int)TraderStatus.complete)
                {
                    return _BuyTime.ToString();
                }
                //交易撤销
                if (_Status == (int)TraderStatus.cancel)
                {
                    return _BuyTime.ToString();
                }

                return "--";
            }
        }
        /// <summary>
        /// Like BuyTimeName, but the price is shown only for buyed, sellWait and selled; complete
        /// and cancel are not matched here and fall through to "--" together with noStart and
        /// unmatched values.
        /// </summary>
        public string BuyPriceName
        {
            get
            {
                //未开始
                if (_Status == (int)TraderStatus.noStart)
                {
                    return "--";
                }
                //待机买入
                if (_Status == (int)TraderStatus.buyWait)
                {
                    return "待机买入";
                }
                //已买入待确认
                if (_Status == (int)TraderStatus.buyed)
                {
                    return _BuyPrice.ToString();
                }
                //待卖出
                if (_Status == (int)TraderStatus.sellWait)
                {
                    return _BuyPrice.ToString();
                }
                //已卖出待确认
                if (_Status == (int)TraderStatus.selled)
                {
                    return _BuyPrice.ToString();
                }

                return "--";
            }
        }

        public decimal ProfitsAmt
        {
            set { _ProfitsAmt = value; }
            get { return _ProfitsAmt; }
        }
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
        public decimal CurrentPrice
        {
            set { _CurrentPrice = value; }
            get { return _CurrentPrice; }
        }
        public DateTime CurrentPriceTime
        {
            set { _CurrentPriceTime = value; }
            get { return _CurrentPriceTime; }
        }
        /// <summary>
        /// Unrealised profit, computed only while the status is sellWait: CurrentPrice times
        /// CoinsAmt minus BuyPrice times CoinsAmt. For example CurrentPrice 12, BuyPrice 10 and
        /// CoinsAmt 3 give 36 - 30 = 6, and a current price below the buy price gives a negative
        /// result. Every other status returns 0.
        /// </summary>
        public decimal PreProfitsAmt
        {
            get
            {
                if (_Status == (int)TraderStatus.sellWait)
                {
                    return _CurrentPrice * _CoinsAmt - _BuyPrice * _CoinsAmt;
                }
                else
                {
                    return 0;
                }
            }
        }
        public int Status
        {
            set { _Status = value; }
            get { return _Status; }
        }

        /// <summary>
        /// Tests each known status in turn and returns its display label; a value matching none of
        /// them returns the unknown-status text.
        /// </summary>
        public string StatusName
        {
            get
            {
                //未开始
                if (_Status == (int)TraderStatus.noStart)
                {
                    return "未开始";
                }
                //待机买入
                if (_Status == (int)TraderStatus.buyWait)
                {
                    return "待买入";
                }
                //已买入待确认
                if (_Status == (int)TraderStatus.buyed)
                {
                    return "已买入待确认";
                }
                //待卖出
                if (_Status == (int)TraderStatus.sellWait)
                {
                    return "待卖出";
                }
                //已卖出待确认
                if (_Status == (int)TraderStatus.selled)
                {
                    return "已卖出待确认";
                }
                //交易完成
                if (_Status == (int)TraderStatus.complete)
                {
                    return "交易完成";
                }
                //交易撤销
                if (_Status == (int)TraderStatus.cancel)
                {
                    return "交易撤消";
                }

                return "未知状态";
            }
        }

        public string CurrentRecordGID
        {
            set { _CurrentRecordGID = value; }
            get { return _CurrentRecordGID; }
        }
        public decimal DropPercent
        {
            set { _DropPercent = value; }
            get { return _DropPercent; }
        }
        public string LastMessage
        {
            set { _LastMessage = value; }
            get { return _LastMessage; }
        }
        public int DepthType
        {
            set { _DepthType = value; }
            get { return _DepthType; }
        }
        public decimal CheckAmt
        {
            set { _CheckAmt = value; }
            get { return _CheckAmt; }
        }
        public int KlineType
        {
            set { _KlineType = value; }
            get { return _KlineType; }
        }

        public int ReinforceType
        {
            set { _ReinforceType = value; }
            get { return _ReinforceType; }
        }
        public int ReinforceSale
        {
            set { _ReinforceSale = value; }
            get { return _ReinforceSale; }
        }
        /// <summary>
        /// Reads any stored value of zero or below as 2 while leaving the field unchanged: setting
        /// -5 reads back 2, setting 7 reads back 7. Code that needs the raw stored value cannot get
        /// it through this property.
        /// </summary>
        public int CancelExpireLen
        {
            set { _CancelExpireLen = value; }
            get
            {
                if (_CancelExpireLen <= 0)
                {
                    return 2;
                }
                return _CancelExpireLen;
            }
        }
        public int CancelPartialType
        {
            set { _CancelPartialType = value; }
            get { return _CancelPartialType; }
        }
        /// <summary>
        /// Summary text for the position. With CoinsAmt 2.5 and BuyPrice 10 it reports quantity 2.5
        /// and total 25, each passed through BaseEntity.RoundDecimal with 4 as its second argument.
        /// The total uses BuyPrice, not CurrentPrice, so it is the purchase cost and does not move
        /// with the market.
        /// </summary>
        public string MonetaryDetails
        {
            get
            {
                // Zero and negative amounts both count as nothing bought, so the waiting label
                // appears even if Status says otherwise.
                if (_CoinsAmt <= 0)
                {
                    return "待机买入";
                }
                // The two labels and the rounded numbers are concatenated with fixed spacing, each
                // number in its default string form.
                return "购买数量:" + BaseEntity.RoundDecimal(_CoinsAmt,4) + "   总额:" + BaseEntity.RoundDecimal(_CoinsAmt*_BuyPrice,4); 
            }
        }

        public DateTime CreateTime
        {
            set { _CreateTime = value; }
            get { return _CreateTime; }
        }
        #endregion Model
    }
    #endregion
}
