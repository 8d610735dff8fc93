/*
 * Shared rounding helper, called by CoinsHedgingInfo.CurrentPriceDiff.
 */
using System;

namespace Entity
{
    /// <summary>
    /// 基类
    /// </summary>
    public class BaseEntity
    {
        /// <summary>
        /// Midpoints round away from zero: 2.345 at 2 digits gives 2.35, not 2.34.
        /// </summary>
        public static decimal RoundDecimal(decimal dec, int digits)
        {
            return Math.Round(dec, digits, MidpointRounding.AwayFromZero);
        }
    }
}
