/*
 * Holds a market snapshot for one coin pair on one platform. It stores the latest trade price,
 * trade count and 24-hour volume, the low, high, open and close prices, daily max and min prices,
 * a CNY quote, order-book text for the top asks and bids, success and failure counters, a minimum
 * amount, price precision and timestamps. Symbol, TradeVolStr, Asks and Bids compute their results
 * on read: Symbol joins the coin names, TradeVolStr formats TradeVol, and Asks and Bids substitute
 * "[]" when nothing is stored. tmpobj lets callers attach any object to the snapshot.
 */
using System;

namespace Entity
{
    /// <summary>
    /// 交易价格对象
    /// </summary>
    public class CoinsPriceInfo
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
        /// API类型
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

        private string _Symbol;
        /// <summary>
        /// 交易对
        /// </summary>
        public string Symbol
        {
            set { _Symbol = value; }
            get
            {
                // Same rule as the trading-rule Symbol: CoinName "BTC" with EqualCoinName "USDT"
                // gives "BTC/USDT", but either part null or empty gives "". TradePair is a
                // separate stored string and is not derived from these names.
                if (_CoinName!= null && _CoinName != "" && _EqualCoinName != null && _EqualCoinName != "")
                {
                    return _CoinName + "/" + _EqualCoinName;
                }
                else
                {
                    return "";
                }
            }
        }
        private string _TradePair;
        /// <summary>
        /// 交易对
        /// </summary>
        public string TradePair
        {
            set { _TradePair = value; }
            get { return _TradePair; }
        }
        /// <summary>
        /// Ordering key only; the class implements no comparison, so any sorting by it happens
        /// elsewhere.
        /// </summary>
        private int _SortOrder;
        /// <summary>
        /// 交易币种排序号
        /// </summary>
        public int SortOrder
        {
            set { _SortOrder = value; }
            get { return _SortOrder; }
        }
        private decimal _TradeAmount;
        /// <summary>
        /// 最近的成交价
        /// </summary>
        public decimal TradeAmount
        {
            set { _TradeAmount = value; }
            get { return _TradeAmount; }
        }
        private decimal _TradeCount;
        /// <summary>
        /// 成交笔数
        /// </summary>
        public decimal TradeCount
        {
            set { _TradeCount = value; }
            get { return _TradeCount; }
        }

        private decimal _TradeVol;
        /// <summary>
        /// 24小时成交量
        /// </summary>
        public decimal TradeVol
        {
            set { _TradeVol = value; }
            get { return _TradeVol; }
        }

        /// <summary>
        /// 24小时成交量显示
        /// </summary>
        public string TradeVolStr
        {
            // Uses decimal.ToString() with the current culture and keeps the value's scale, so
            // 1234.50m becomes "1234.50" and the decimal separator follows the machine's culture
            // settings.
            get { return TradeVol.ToString(); }
        }
        private decimal _LowPrice;
        /// <summary>
        /// 最低价格
        /// </summary>
        public decimal LowPrice
        {
            set { _LowPrice = value; }
            get { return _LowPrice; }
        }
        private decimal _HighPrice;
        /// <summary>
        /// 最高价格
        /// </summary>
        public decimal HighPrice
        {
            set { _HighPrice = value; }
            get { return _HighPrice; }
        }
        private decimal _OpenPrice;
        /// <summary>
        /// 开盘价格
        /// </summary>
        public decimal OpenPrice
        {
            set { _OpenPrice = value; }
            get { return _OpenPrice; }
        }
        private decimal _ClosePrice;
        /// <summary>
        /// 收盘价格
        /// </summary>
        public decimal ClosePrice
        {
            set { _ClosePrice = value; }
            get { return _ClosePrice; }
        }
        private decimal _CNYPrice;
        /// <summary>
        /// CNY报价
        /// </summary>
        public decimal CNYPrice
        {
            set { _CNYPrice = value; }
            get { return _CNYPrice; }
        }
        /// <summary>
        /// SuccessCount and FailCount start at 0 and change only through their setters; this class
        /// does not increment them.
        /// </summary>
        private long _SuccessCount;
        /// <summary>
        /// 交易成功计数
        /// </summary>
        public long SuccessCount
        {
            set { _SuccessCount = value; }
            get { return _SuccessCount; }
        }
        private long _FailCount;
        /// <summary>
        /// 交易失败计数
        /// </summary>
        public long FailCount
        {
            set { _FailCount = value; }
            get { return _FailCount; }
        }
        /// <summary>
        /// Stored limit only; nothing here rejects amounts below it.
        /// </summary>
        private decimal _MinAmt;
        /// <summary>
        /// 最小交易额
        /// </summary>
        public decimal MinAmt
        {
            set { _MinAmt = value; }
            get { return _MinAmt; }
        }
        /// <summary>
        /// Stored digit count only; no member here rounds prices to it.
        /// </summary>
        private int _PricePrecision;
        /// <summary>
        /// 价格精度
        /// </summary>
        public int PricePrecision
        {
            set { _PricePrecision = value; }
            get { return _PricePrecision; }
        }

        /// <summary>
        /// Marks the snapshot's last refresh, separate from PriceUpdateTime and CreateTime; all
        /// three stay default(DateTime) until set.
        /// </summary>
        private DateTime _UpdateTime;
        /// <summary>
        /// 数据更新时间
        /// </summary>
        public DateTime UpdateTime
        {
            set { _UpdateTime = value; }
            get { return _UpdateTime; }
        }

        private string _Asks;
        /// <summary>
        /// 卖5数据
        /// </summary>
        public string Asks
        {
            set { _Asks = value; }
            get
            {
                // A null or empty stored value reads as the literal "[]", so readers always get a
                // non-empty string; any other text, including whitespace, is returned unchanged
                // and unchecked.
                if (_Asks == null || _Asks == "")
                {
                    return "[]";
                }
                else
                {
                    return _Asks;
                }
            }
        }

        private string _Bids;
        /// <summary>
        /// 买5数据
        /// </summary>
        public string Bids
        {
            set { _Bids = value; }
            get
            {
                // Same fallback to "[]" as Asks.
                if (_Bids == null || _Bids == "")
                {
                    return "[]";
                }
                else
                {
                    return _Bids;
                }
            }
        }

        /// <summary>
        /// MaxPrice and MinPrice are stored separately from HighPrice and LowPrice; keeping them
        /// current for the day falls to the code that also sets PriceUpdateTime.
        /// </summary>
        private decimal _MaxPrice ;
        /// <summary>
        /// 当日最高价格 24H最高
        /// </summary>
        public decimal MaxPrice
        {
            set { _MaxPrice = value; }
            get { return _MaxPrice; }
        }

        private decimal  _MinPrice ;
        /// <summary>
        /// 当日最低价格 24H最低
        /// </summary>
        public decimal MinPrice
        {
            set { _MinPrice = value; }
            get { return _MinPrice; }
        }

        private DateTime _PriceUpdateTime ;
        /// <summary>
        /// 最后更新时间(用于计算当日最大,最小价格值)
        /// </summary>
        public DateTime PriceUpdateTime
        {
            set { _PriceUpdateTime = value; }
            get { return _PriceUpdateTime; }
        }
        /// <summary>
        /// Typed as object, so callers must cast it back to whatever they stored; it is null until
        /// set.
        /// </summary>
        private object _tmpobj;
        /// <summary>
        /// 临时对象不保存到数据库内
        /// </summary>
        public object tmpobj
        {
            set { _tmpobj = value; }
            get { return _tmpobj; }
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
