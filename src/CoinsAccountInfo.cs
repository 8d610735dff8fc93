/*
 * Represents one trading account on a platform, holding its platform code and name, API
 * credentials, a key pair and its creation time. All members are plain storage except
 * DisplayApiSecret, which derives a masked form of ApiSecret for display while ApiSecret itself
 * stays readable in full.
 */
using System;

namespace Entity
{
    /// <summary>
    /// 币种账户信息
    /// </summary>
    public class CoinsAccountInfo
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
        private string _AccountName;
        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName
        {
            set { _AccountName = value; }
            get { return _AccountName; }
        }
        private string _ApiCode;
        /// <summary>
        /// 交易平台代码
        /// </summary>
        public string ApiCode
        {
            set { _ApiCode = value; }
            get { return _ApiCode; }
        }
        private string _ApiName;
        /// <summary>
        /// 交易平台名称
        /// </summary>
        public string ApiName
        {
            set { _ApiName = value; }
            get { return _ApiName; }
        }
        private string _ApiKey;
        /// <summary>
        /// ApiKey
        /// </summary>
        public string ApiKey
        {
            set { _ApiKey = value; }
            get { return _ApiKey; }
        }

        private string _ApiSecret;
        /// <summary>
        /// ApiSecret
        /// </summary>
        public string ApiSecret
        {
            set { _ApiSecret = value; }
            get { return _ApiSecret; }
        }

        private string _PublicKey;
        /// <summary>
        /// 公钥
        /// </summary>
        public string PublicKey
        {
            set { _PublicKey = value; }
            get { return _PublicKey; }
        }

        private string _PrivateKey;
        /// <summary>
        /// 私钥
        /// </summary>
        public string PrivateKey
        {
            set { _PrivateKey = value; }
            get { return _PrivateKey; }
        }

        public string DisplayApiSecret
        {
            get
            {
                // Keeps the first four characters and appends eight asterisks, so "abcdefghij"
                // shows as "abcd********" whatever its real length; a secret of four characters or
                // fewer, such as "abc", is returned unmasked. ApiSecret must be set before this is
                // read, because Length is read without a null check.
                if (_ApiSecret.Length > 4)
                {
                    return _ApiSecret.Substring(0, 4) + "********";
                }
                else
                {
                    return _ApiSecret;
                }
            }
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
