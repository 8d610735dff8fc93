/*
 * Records one price with the time it applies to; both are plain stored values, 0 and
 * DateTime.MinValue until set.
 */
using System;

namespace Entity
{
    #region FarmingPriceInfo
    public class FarmingPriceInfo
    {
        #region Model
        private decimal _price;
        private DateTime _time;

        public decimal price
        {
            set { _price = value; }
            get { return _price; }
        }
        public DateTime time
        {
            set { _time = value; }
            get { return _time; }
        }
        #endregion Model
    }
    #endregion
}
