/*
 * Holds one candlestick for a trade pair: open, high, low and close prices, three trade totals,
 * and ApiKID, which KDateTime reads as seconds since 1970-01-01. Two IComparer classes order
 * candles by ApiKID ascending or descending for the non-generic sort methods. KDateTime and
 * KTimeString are recomputed from ApiKID on every read.
 */
using System;
using System.Collections;

namespace Entity
{
    #region TradeKlineInfoAscent
    /// <summary>
    /// TradeKlineInfo升序
    /// </summary>
    public class TradeKlineInfoAscent : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            return ((TradeKlineInfo)x).ApiKID.CompareTo(((TradeKlineInfo)y).ApiKID);
        }
    }
    #endregion

    #region TradeKlineInfoDescent
    /// <summary>
    /// TradeKlineInfo降序
    /// </summary>
    public class TradeKlineInfoDescent : System.Collections.IComparer
    {
        /// <summary>
        /// Swaps the arguments to reverse the order; like the ascending comparer it casts both, so
        /// a null or a different type throws.
        /// </summary>
        public int Compare(object x, object y)
        {
            return ((TradeKlineInfo)y).ApiKID.CompareTo(((TradeKlineInfo)x).ApiKID);
        }
    }
    #endregion

    #region TradeKlineInfo
    public class TradeKlineInfo
    {
        #region Model
        private long _ID;
        private string _ApiCode;
        private string _TradePair;
        private long _ApiKID;
        private decimal _TradeAmount;
        private decimal _TradeCount;
        private decimal _TradeVol;
        private decimal _LowPrice;
        private decimal _HighPrice;
        private decimal _OpenPrice;
        private decimal _ClosePrice;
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
        public string TradePair
        {
            set { _TradePair = value; }
            get { return _TradePair; }
        }
        public long ApiKID
        {
            set { _ApiKID = value; }
            get { return _ApiKID; }
        }
        public decimal TradeAmount
        {
            set { _TradeAmount = value; }
            get { return _TradeAmount; }
        }
        public decimal TradeCount
        {
            set { _TradeCount = value; }
            get { return _TradeCount; }
        }
        public decimal TradeVol
        {
            set { _TradeVol = value; }
            get { return _TradeVol; }
        }
        public decimal LowPrice
        {
            set { _LowPrice = value; }
            get { return _LowPrice; }
        }
        public decimal HighPrice
        {
            set { _HighPrice = value; }
            get { return _HighPrice; }
        }
        public decimal OpenPrice
        {
            set { _OpenPrice = value; }
            get { return _OpenPrice; }
        }
        public decimal ClosePrice
        {
            set { _ClosePrice = value; }
            get { return _ClosePrice; }
        }
        /// <summary>
        /// Adds ApiKID seconds to midnight 1970-01-01 and then a fixed 8 hours; for ApiKID 60 the
        /// result is 1970-01-01 08:01:00. The returned DateTime has an unspecified Kind.
        /// </summary>
        public DateTime KDateTime
        {
            get
            {
                DateTime dt1 = System.DateTime.Parse("1970-01-01 00:00:00");
                dt1 = dt1.AddSeconds(ApiKID);
                return dt1.AddHours(8);
            }
        }
        public string KTimeString
        {
            get
            {
                // The format drops seconds, so ApiKID 60 shows as 1970/01/01 08:01; the slash is
                // the date-separator placeholder, which ToString replaces with the current
                // culture's separator.
                return KDateTime.ToString("yyyy/MM/dd HH:mm");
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
