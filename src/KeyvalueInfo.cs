/*
 * A general int-to-name pair: TypeValue and TypeName are stored as given, so duplicates and null
 * names are accepted.
 */
namespace Entity
{
    #region KeyvalueInfo
    public class KeyvalueInfo
    {
        #region Model
        private int _TypeValue;
        private string _TypeName;

        public int TypeValue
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
