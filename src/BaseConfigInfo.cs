/*
 * Holds basic configuration: an integer network-type code and a pair of key strings, all stored as
 * set, with no validation or derived values.
 */
namespace Entity
{
    /// <summary>
    /// 基本配置信息
    /// </summary>
    public class BaseConfigInfo
    {
        private int _NetworkType ;
     
        /// <summary>
        /// 网络类型
        /// </summary>
        public int NetworkType
        {
            set { _NetworkType = value; }
            get { return _NetworkType; }
        }

        /// <summary>
        /// PubliceKey and PrivateKey are independent strings; nothing here checks that they form a
        /// matching pair.
        /// </summary>
        private string _PubliceKey ;
        /// <summary>
        /// 公钥串
        /// </summary>
        public string PubliceKey
        {
            set { _PubliceKey = value; }
            get { return _PubliceKey; }
        }
        private string _PrivateKey;
        /// <summary>
        /// 私钥串
        /// </summary>
        public string PrivateKey
        {
            set { _PrivateKey = value; }
            get { return _PrivateKey; }
        }
    }

}
