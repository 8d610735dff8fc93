/*
 * Stores one exchange rate between an origin currency and a target currency on a given platform,
 * with an identifier and a creation time; every member is plain storage.
 */
using System;

namespace Entity
{
    /// <summary>
    /// 币种汇率信息
    /// </summary>
    public class CoinsExchangeRateInfo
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
        /// 对应API代码
        /// </summary>
        public string ApiCode
        {
            set { _ApiCode = value; }
            get { return _ApiCode; }
        }
        /// <summary>
        /// A bare decimal; the class offers no conversion and does not check the value, so a zero
        /// or negative rate is stored as given.
        /// </summary>
        private decimal _ExchangeRate;
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal ExchangeRate
        {
            set { _ExchangeRate = value; }
            get { return _ExchangeRate; }
        }
        private string _OrignCurrency;
        /// <summary>
        /// 原始货币
        /// </summary>
        public string OrignCurrency
        {
            set { _OrignCurrency = value; }
            get { return _OrignCurrency; }
        }

        private string _TargetCurrency;
        /// <summary>
        /// 转换货币
        /// </summary>
        public string TargetCurrency
        {
            set { _TargetCurrency = value; }
            get { return _TargetCurrency; }
        }

        /// <summary>
        /// Set by whoever creates the record; it stays default(DateTime) if never assigned.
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
