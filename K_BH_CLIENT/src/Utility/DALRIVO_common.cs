using System;

namespace K_BH_CLIENT.Utility
{
    /// <summary>
    /// 物件基本情報（DALRIVO）共通処理
    /// </summary>
    public static class DALRIVO_common
    {
        /// <summary>
        /// 着工日から竣工日までの工期（月数、小数第1位まで）を算出する
        /// 満了した月数に、残りの日数（着工日・竣工日を含む）を竣工月の日数で割った端数を加える
        /// </summary>
        /// <param name="chakoDate">着工年月日</param>
        /// <param name="syunkoDate">竣工年月日</param>
        /// <returns>工期（月）、いずれかが未入力または竣工日が着工日より前の場合は null</returns>
        public static decimal? calcKoki(DateTime? chakoDate, DateTime? syunkoDate)
        {
            if (chakoDate == null || syunkoDate == null || syunkoDate.Value.Date < chakoDate.Value.Date)
            {
                return null;
            }

            DateTime start = chakoDate.Value.Date;
            DateTime end = syunkoDate.Value.Date.AddDays(1);

            // 満了した月数
            int months = (end.Year - start.Year) * 12 + end.Month - start.Month;
            if (start.AddMonths(months) > end)
            {
                months--;
            }

            // 残りの日数の端数
            DateTime from = start.AddMonths(months);
            decimal days = (decimal)(end - from).TotalDays;
            decimal fraction = days / DateTime.DaysInMonth(from.Year, from.Month);

            return Math.Round(months + fraction, 1, MidpointRounding.AwayFromZero);
        }
    }
}
