/*
 * Holds one row of a profit report: a settlement coin name, a date given both as DateIndex and
 * DateString, the profit total and a bill count. The two date forms are stored separately and
 * nothing keeps them consistent.
 */
namespace Entity
{
    #region ProfitsReportItemInfo
    public class ProfitsReportItemInfo
    {
        #region Model
        private string _EqualCoinName;
        private int _DateIndex;
        private string _DateString;
        private decimal _ProfitsAmt;
        private int _BillCount;

        public string EqualCoinName
        {
            set { _EqualCoinName = value; }
            get { return _EqualCoinName; }
        }
        public int DateIndex
        {
            set { _DateIndex = value; }
            get { return _DateIndex; }
        }
        public string DateString
        {
            set { _DateString = value; }
            get { return _DateString; }
        }
        public decimal ProfitsAmt
        {
            set { _ProfitsAmt = value; }
            get { return _ProfitsAmt; }
        }
        public int BillCount
        {
            set { _BillCount = value; }
            get { return _BillCount; }
        }

        #endregion Model
    }
    #endregion
}
