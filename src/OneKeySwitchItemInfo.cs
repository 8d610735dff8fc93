/*
 * Describes one numeric range, StartNum to EndNum, tied to a TemplateID, plus an IComparer that
 * orders such items by StartNum for the non-generic sort methods. Nothing here checks that
 * StartNum is at most EndNum or that ranges do not overlap.
 */
using System;
using System.Collections;

namespace Entity
{
    #region OneKeySwitchItemInfoAscent
    /// <summary>
    /// OneKeySwitchItemInfo升序
    /// </summary>
    public class OneKeySwitchItemInfoAscent : System.Collections.IComparer
    {
        /// <summary>
        /// Casts both arguments, so any other type throws InvalidCastException and a null item
        /// throws NullReferenceException.
        /// </summary>
        public int Compare(object x, object y)
        {
            return ((OneKeySwitchItemInfo)x).StartNum.CompareTo(((OneKeySwitchItemInfo)y).StartNum);
        }
    }
    #endregion

    #region OneKeySwitchItemInfo
    public class OneKeySwitchItemInfo
    {
        #region Model
        private decimal _StartNum;
        private decimal _EndNum;
        private long _TemplateID;

        public decimal StartNum
        {
            set { _StartNum = value; }
            get { return _StartNum; }
        }
        public decimal EndNum
        {
            set { _EndNum = value; }
            get { return _EndNum; }
        }
        public long TemplateID
        {
            set { _TemplateID = value; }
            get { return _TemplateID; }
        }
        #endregion Model
    }
    #endregion
}
