/*
 * Same shape as KeyvalueInfo but with a long TypeValue, so it can carry values such as long IDs
 * beyond the int range.
 */
namespace Entity
{
    #region LongKeyValueInfo
    public class LongKeyValueInfo
    {
        #region Model
        private long _TypeValue;
        private string _TypeName;

        public long TypeValue
        {
            set { _TypeValue = value; }
            get { return _TypeValue; }
        }
        public string TypeName
        {
            set { _TypeName = value; }
            get { return _TypeName; }
        }
        #endregion Model
    }
    #endregion
}
