/*
 * Holds a machine code, a token string and a VIP level. The parameterless constructor leaves both
 * strings null and the level at 0, while the three-argument one stores its arguments as given; the
 * properties can later overwrite any of them without checks.
 */
namespace Entity
{
    public class SoftBindInfo
    {
        private string _MachineCode;
        private string _TokenString;
        private int _VIPLevel;

        public SoftBindInfo()
        {
        }
        public SoftBindInfo(string tmpMachineCode,string tmpTokenString,int tmpVIPLevel)
        {
            _MachineCode = tmpMachineCode;
            _TokenString = tmpTokenString;
            _VIPLevel = tmpVIPLevel;
        }
        public string MachineCode
        {
            set { _MachineCode = value; }
            get { return _MachineCode; }
        }
        public string TokenString
        {
            set { _TokenString = value; }
            get { return _TokenString; }
        }
        public int VIPLevel
        {
            set
            {
                _VIPLevel = value;
            }
            get
            {
                return _VIPLevel;
            }
        }
    }
}
