/*
 * Stores a price with an amount and supplies two IComparer classes for non-generic sorts: one
 * orders items from lowest to highest Price, the other from highest to lowest; Amt plays no part
 * in either order.
 */
using System;
using System.Collections;

namespace Entity
{
    #region PriceItemInfoAscent
    /// <summary>
    /// PriceItemInfo升序
    /// </summary>
    public class PriceItemInfoAscent : System.Collections.IComparer
    {
        public int Compare(object x, object y)
        {
            return ((PriceItemInfo)x).Price.CompareTo(((PriceItemInfo)y).Price);
        }
    }
    #endregion

    #region PriceItemInfoDescent
    /// <summary>
    /// PriceItemInfo降序
    /// </summary>
    public class PriceItemInfoDescent : System.Collections.IComparer
    {
        /// <summary>
        /// Reverses the order by comparing y against x rather than negating the result; items with
        /// equal prices still compare as 0, so their relative order is left to the sort routine.
        /// </summary>
        public int Compare(object x, object y)
        {
            return ((PriceItemInfo)y).Price.CompareTo(((PriceItemInfo)x).Price);
        }
    }
    #endregion

    #region PriceItemInfo
    public class PriceItemInfo
    {
        #region Model
        private decimal _Price;
        private decimal _Amt;

        public decimal Price
        {
            set { _Price = value; }
            get { return _Price; }
        }
        public decimal Amt
        {
            set { _Amt = value; }
            get { return _Amt; }
        }
        #endregion Model
    }
    #endregion
}
