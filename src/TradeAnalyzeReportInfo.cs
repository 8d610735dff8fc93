/*
 * Holds one analysis result for a trade pair on an API: four cross timestamps, an obstacle and a
 * support price, a direction flag, suggested buy and sell percentages and a watch time. All
 * members are stored values except PloyDesc, which builds a strategy sentence from Direction,
 * BuyPercent and SellPercent each time it is read.
 */
using System;

namespace Entity
{
    #region TradeAnalyzeReportInfo
    public class TradeAnalyzeReportInfo
    {
        #region Model
        private long _ID;
        private string _ApiCode;
        private string _TradePair;
        private DateTime _FirstGoldX;
        private DateTime _SecondGoldX;
        private DateTime _FirstDeadX;
        private DateTime _SecondDeadX;
        private decimal _ObstaclePrice;
        private decimal _SupportPrice;
        private int _Direction;
        private decimal _BuyPercent;
        private decimal _SellPercent;
        private int _WatchTime;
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
        public DateTime FirstGoldX
        {
            set { _FirstGoldX = value; }
            get { return _FirstGoldX; }
        }
        public DateTime SecondGoldX
        {
            set { _SecondGoldX = value; }
            get { return _SecondGoldX; }
        }
        public DateTime FirstDeadX
        {
            set { _FirstDeadX = value; }
            get { return _FirstDeadX; }
        }
        public DateTime SecondDeadX
        {
            set { _SecondDeadX = value; }
            get { return _SecondDeadX; }
        }
        public decimal ObstaclePrice
        {
            set { _ObstaclePrice = value; }
            get { return _ObstaclePrice; }
        }
        public decimal SupportPrice
        {
            set { _SupportPrice = value; }
            get { return _SupportPrice; }
        }
        public int Direction
        {
            set { _Direction = value; }
            get { return _Direction; }
        }
        public decimal BuyPercent
        {
            set { _BuyPercent = value; }
            get { return _BuyPercent; }
        }
        public decimal SellPercent
        {
            set { _SellPercent = value; }
            get { return _SellPercent; }
        }
        public int WatchTime
        {
            set { _WatchTime = value; }
            get { return _WatchTime; }
        }
        /// <summary>
        /// Builds a one-line strategy text recommending a buy after a drop of BuyPercent percent
        /// and a sell after a rise of SellPercent percent, inserting both numbers in decimal's
        /// default string form. With Direction 0, BuyPercent 2.5 and SellPercent 3 it gives the
        /// bearish sentence with 2.5 and 3 in place.
        /// </summary>
        public string PloyDesc
        {
            get {
                // Only 0 selects the bearish wording; 1, -1 or any other value gives the bullish
                // one, and the buy and sell wording is identical in both branches.
                if (_Direction == 0)
                {
                    return "策略：看跌，建议跌" + _BuyPercent + "%买入，涨" + _SellPercent+ "%卖出" ;
                }
                else
                {
                    return "策略：看涨，建议跌" + _BuyPercent + "%买入，涨" + _SellPercent + "%卖出";
                }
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
