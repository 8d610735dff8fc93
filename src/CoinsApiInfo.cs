/*
 * Describes one trading platform: its display name, code, a module reference string, which side
 * pays trading fees, and a free-text fee description. Every member is plain get/set storage with
 * no derived values.
 */
namespace Entity
{
    /// <summary>
    /// 数字货币API
    /// </summary>
    public class CoinsApiInfo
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
        private string _ApiName;
        /// <summary>
        /// 平台名称
        /// </summary>
        public string ApiName
        {
            set { _ApiName = value; }
            get { return _ApiName; }
        }
        private string _ApiCode;
        /// <summary>
        /// 平台代码
        /// </summary>
        public string ApiCode
        {
            set { _ApiCode = value; }
            get { return _ApiCode; }
        }
        private string _ModuleConfig;
        /// <summary>
        /// 平台引用模块
        /// </summary>
        public string ModuleConfig
        {
            set { _ModuleConfig = value; }
            get { return _ModuleConfig; }
        }

        /// <summary>
        /// Only 0 and 1 are documented; there is no name property for this code, so callers turn it
        /// into a label themselves.
        /// </summary>
        private int _BillType;
        /// <summary>
        /// 交易计费方式 0:买家计费 1:卖家计费
        /// </summary>
        public int BillType
        {
            set { _BillType = value; }
            get { return _BillType; }
        }

        /// <summary>
        /// Held as a string, so it is descriptive text and not a rate that can be used in
        /// arithmetic directly.
        /// </summary>
        private string _TradeFee;
        /// <summary>
        /// 交易费率说明
        /// </summary>
        public string TradeFee
        {
            set { _TradeFee = value; }
            get { return _TradeFee; }
        }
    }
}
