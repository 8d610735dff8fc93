/*
 * Holds one named rule: bounds on an up percentage, buy and sell limits, pull-back percents, depth
 * and check settings, order-cancel settings and reinforce settings, most named like the settings
 * stored on CoinsTrendInfo. Every member is a plain stored value except CancelExpireLen, whose
 * getter supplies a default, so the class applies no limits of its own and accepts any number for
 * any setting.
 */
using System;

namespace Entity
{
    #region RuleProposeInfo
    public class RuleProposeInfo
    {
        #region Model
        private long _ID;
        private string _RuleName;
        /// <summary>
        /// UpPrecentMin and UpPrecentMax are stored independently; nothing here requires the
        /// minimum to be at or below the maximum or either to be non-negative.
        /// </summary>
        private decimal _UpPrecentMin;
        private decimal _UpPrecentMax;
        private int _BuyTimeLimit;
        private decimal _BuyPercentLimit;
        private decimal _SellPercentLimit;
        /// <summary>
        /// _ExceptPercent, _PullUpRate and the two PercentBack fields below have no same-named
        /// member in CoinsTrendInfo.
        /// </summary>
        private decimal _ExceptPercent;
        private int _PullUpRate;
        private int _ReinforceTimes;
        private decimal _BuyPercentBack;
        private decimal _SellPercentBack;
        private int _DepthType;
        private decimal _CheckAmt;
        private int _CancelExpireLen;
        /// <summary>
        /// _CancelPartialType and the three reinforce int fields hold type codes as plain ints; any
        /// integer is accepted.
        /// </summary>
        private int _CancelPartialType;
        private decimal _ReinforceRate;
        private int _ReinforceType;
        private int _ReinforceFeeType;
        private int _ReinforceSale;
        private decimal _ReinforcePercent;
        private decimal _ReinforcePercentBack;

        /// <summary>
        /// Left at DateTime.MinValue when never set.
        /// </summary>
        private DateTime _CreateTime;

        public long ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        /// <summary>
        /// May be null, empty or repeated across rules; nothing here enforces a unique name.
        /// </summary>
        public string RuleName
        {
            set { _RuleName = value; }
            get { return _RuleName; }
        }
        public decimal UpPrecentMin
        {
            set { _UpPrecentMin = value; }
            get { return _UpPrecentMin; }
        }
        public decimal UpPrecentMax
        {
            set { _UpPrecentMax = value; }
            get { return _UpPrecentMax; }
        }
        public int BuyTimeLimit
        {
            set { _BuyTimeLimit = value; }
            get { return _BuyTimeLimit; }
        }
        public decimal BuyPercentLimit
        {
            set { _BuyPercentLimit = value; }
            get { return _BuyPercentLimit; }
        }
        public decimal SellPercentLimit
        {
            set { _SellPercentLimit = value; }
            get { return _SellPercentLimit; }
        }
        public decimal ExceptPercent
        {
            set { _ExceptPercent = value; }
            get { return _ExceptPercent; }
        }
        public int PullUpRate
        {
            set { _PullUpRate = value; }
            get { return _PullUpRate; }
        }
        public int ReinforceTimes
        {
            set { _ReinforceTimes = value; }
            get { return _ReinforceTimes; }
        }
        public decimal BuyPercentBack
        {
            set { _BuyPercentBack = value; }
            get { return _BuyPercentBack; }
        }
        public decimal SellPercentBack
        {
            set { _SellPercentBack = value; }
            get { return _SellPercentBack; }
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
        /// <summary>
        /// Same default as CoinsTrendInfo.CancelExpireLen: a stored value of zero or below reads as
        /// 2, so a rule whose field keeps its int default of 0 still reports 2. The field itself
        /// keeps whatever was set.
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

        public decimal ReinforceRate
        {
            set { _ReinforceRate = value; }
            get { return _ReinforceRate; }
        }
        public int ReinforceType
        {
            set { _ReinforceType = value; }
            get { return _ReinforceType; }
        }
        public int ReinforceFeeType
        {
            set { _ReinforceFeeType = value; }
            get { return _ReinforceFeeType; }
        }
        public int ReinforceSale
        {
            set { _ReinforceSale = value; }
            get { return _ReinforceSale; }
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
        public DateTime CreateTime
        {
            set { _CreateTime = value; }
            get { return _CreateTime; }
        }

        #endregion Model
    }
    #endregion
}
