/*
 * Computes the distance of point (x, y) from the origin, rounded to two decimals.
 */
using System.Windows;

namespace SOLREMEX.CheckCalc {
    public partial class ShiageLandania {

        /// <summary>
        /// 半径算出
        /// </summary>
        private static decimal? getDistance(decimal? x, decimal? y) {
            // A null coordinate returns 0, not null.
            if(x==null || y == null) {
                return 0;
            }
            // Example: x=1, y=1 gives sqrt(2) ≈ 1.4142, rounded to 1.41.
            return (decimal?)System.Math.Round(System.Math.Sqrt((double)(x * x) + (double)(y * y)),2,System.MidpointRounding.AwayFromZero);
        }

    }   
}
