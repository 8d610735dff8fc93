/*
 * Stores one time-sliced price record for a coin pair on a platform. It holds the trade amount,
 * trade count, 24-hour volume and low, high, open and close prices, plus an identifier for later
 * fetching the platform's trade history, and a creation time. Unlike CoinsPriceInfo it has no
 * derived members, so every property returns exactly what was last set.
 */
using System;

namespace Entity
{
    /// <summary>
    /// 交易价格分时记录
    /// </summary>
    public class CoinsPriceRecordInfo
    {
        private long _ID;
        /// <summary>
        /// 自动序号
        /// </summary>
        public long ID
        {
            set { _ID = value; }
            get { return _ID; }
        }

        private string _ApiCode;
        /// <summary>
        ///币种平台
        /// </summary>
        public string ApiCode
        {
            set { _ApiCode = value; }
            get { return _ApiCode; }
        }
        private string _NickName;
        /// <summary>
        /// 平台名称
        /// </summary>
        public string NickName
        {
            set { _NickName = value; }
            get { return _NickName; }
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

        private string _EqualCoinName;
        /// <summary>
        /// 匹配币名称
        /// </summary>
        public string EqualCoinName
        {
            set { _EqualCoinName = value; }
            get { return _EqualCoinName; }
        }

        /// <summary>
        /// Kept as the string it was given; the class does not parse or check it.
        /// </summary>
        private string _ApiKID;
        /// <summary>
        /// 币种交易对KID(后续获取币种平台的交易记录时使用)
        /// </summary>
        public string ApiKID
        {
            set { _ApiKID = value; }
            get { return _ApiKID; }
        }
        /// <summary>
        /// The decimal fields are explicitly initialised to 0m, the same value a decimal field gets
        /// by default, so a new record reads 0 for every figure until it is filled in.
        /// </summary>
        private decimal _TradeAmount = 0m;
        /// <summary>
        /// 最近的成交数量
        /// </summary>
        public decimal TradeAmount
        {
            set { _TradeAmount = value; }
            get { return _TradeAmount; }
        }

        private decimal _TradeCount = 0m;
        /// <summary>
        /// 成交笔数
        /// </summary>
        public decimal TradeCount
        {
            set { _TradeCount = value; }
            get { return _TradeCount; }
        }

        private decimal _TradeVol = 0m;
        /// <summary>
        /// 24小时成交量
        /// </summary>
        public decimal TradeVol
        {
            set { _TradeVol = value; }
            get { return _TradeVol; }
        }

        /// <summary>
        /// Nothing keeps LowPrice at or below HighPrice, or OpenPrice and ClosePrice inside that
        /// range; the values are stored as given.
        /// </summary>
        private decimal  _LowPrice = 0m;
        /// <summary>
        /// 低价
        /// </summary>
        public decimal LowPrice
        {
            set { _LowPrice = value; }
            get { return _LowPrice; }
        }

        private decimal _HighPrice =  0m;
        /// <summary>
        /// 高价
        /// </summary>
        public decimal HighPrice
        {
            set { _HighPrice = value; }
            get { return _HighPrice; }
        }

        private decimal _OpenPrice = 0m;
        /// <summary>
        /// 开盘价
        /// </summary>
        public decimal OpenPrice
        {
            set { _OpenPrice = value; }
            get { return _OpenPrice; }
        }

        private decimal _ClosePrice = 0m;
        /// <summary>
        /// 收盘价
        /// </summary>
        public decimal ClosePrice
        {
            set { _ClosePrice = value; }
            get { return _ClosePrice; }
        }
        /// <summary>
        /// Has no initialiser, unlike the decimals, so it stays default(DateTime) until set.
        /// </summary>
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
