/*
 * Links an ApiCode to an ApiBaseURL under a numeric ID; the URL is kept as a plain string with no
 * format check, and null or duplicate codes are accepted.
 */
namespace Entity
{
    #region TradeApiServerInfo
    public class TradeApiServerInfo
    {
        #region Model
        private long _ID;
        private string _ApiCode;
        private string _ApiBaseURL;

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
        public string ApiBaseURL
        {
            set { _ApiBaseURL = value; }
            get { return _ApiBaseURL; }
        }
        #endregion Model
    }
    #endregion
}
