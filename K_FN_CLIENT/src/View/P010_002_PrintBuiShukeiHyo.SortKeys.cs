/*
 * Supplies static one-line accessors, each reading a single property of a UdtBuiShukeiTatePrintInf
 * row and returning it unchanged. By name they fall into Sort, KouhoSort, TypeSort and
 * TypeKouhoSort families with Fallback variants. Every method fits a
 * Func<UdtBuiShukeiTatePrintInf, T> selector and touches no shared state, so call order never
 * changes a result. String accessors without Fallback in their names read SHIAGE_CD_MOJIJUN, while
 * those with Fallback read SHIAGE_CD. Only methods with Kouho in their names read
 * BRIMENIX_KOSEI_NO or YOKOJIKU_NO.
 */
using SOLREMEX.DataObject.UserDataType;


namespace K_FN_CLIENT.View
{
    public partial class P010_002_PrintBuiShukeiHyo
    {
        /// <summary>
        /// Returns SHIAGE_CD_MOJIJUN as stored, with no trimming or null replacement, so an empty
        /// or null value reaches the caller as is.
        /// </summary>
        private static string GetShiageCdMojijunForSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.SHIAGE_CD_MOJIJUN;
        }

        /// <summary>
        /// Returns whatever COLUMN_NO holds as an int?, with no default substituted for a missing
        /// value.
        /// </summary>
        private static int? GetColumnNoForSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.COLUMN_NO;
        }

        private static int? GetTypeNarabiJunForSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.TYPE_NARABI_JUN;
        }

        private static int? GetHeyaNoForSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        private static int? GetBuiCdKbnForSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.BUI_CD_KBN;
        }

        /// <summary>
        /// Differs from GetShiageCdMojijunForSort only in reading SHIAGE_CD instead of
        /// SHIAGE_CD_MOJIJUN; the two properties are never combined here.
        /// </summary>
        private static string GetShiageCdForSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.SHIAGE_CD;
        }

        /// <summary>
        /// Reads the same COLUMN_NO property as GetColumnNoForSort, so both always give the same
        /// value for one row.
        /// </summary>
        private static int? GetColumnNoForSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.COLUMN_NO;
        }

        private static int? GetTypeNarabiJunForSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.TYPE_NARABI_JUN;
        }

        private static int? GetHeyaNoForSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        private static int? GetBuiCdKbnForSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.BUI_CD_KBN;
        }

        private static string GetShiageCdMojijunForKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.SHIAGE_CD_MOJIJUN;
        }

        private static int? GetColumnNoForKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.COLUMN_NO;
        }

        /// <summary>
        /// BRIMENIX_KOSEI_NO is read only by methods whose names contain Kouho.
        /// </summary>
        private static int? GetBrimenixKoseiNoForKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.BRIMENIX_KOSEI_NO;
        }

        private static int? GetHeyaNoForKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        /// <summary>
        /// YOKOJIKU_NO is likewise read only by the Kouho methods, here and in the TypeKouhoSort
        /// group.
        /// </summary>
        private static int? GetYokojikuNoForKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.YOKOJIKU_NO;
        }

        private static int? GetTypeNarabiJunForKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.TYPE_NARABI_JUN;
        }

        /// <summary>
        /// Returns the same HEYA_NO as GetHeyaNoForKouhoSort; the 2 suffix changes the name, not
        /// the value.
        /// </summary>
        private static int? GetHeyaNoForKouhoSort2(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        private static int? GetYokojikuNoForKouhoSort2(UdtBuiShukeiTatePrintInf item)
        {
            return item.YOKOJIKU_NO;
        }

        /// <summary>
        /// Reads the same BRIMENIX_KOSEI_NO as GetBrimenixKoseiNoForKouhoSort and
        /// GetBrimenixKoseiNoForKouhoSortFallback2.
        /// </summary>
        private static int? GetBrimenixKoseiNoForKouhoSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.BRIMENIX_KOSEI_NO;
        }

        private static int? GetHeyaNoForKouhoSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        private static int? GetBuiCdKbnForKouhoSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.BUI_CD_KBN;
        }

        /// <summary>
        /// The Kouho Fallback group reads SHIAGE_CD, like the other Fallback groups, rather than
        /// SHIAGE_CD_MOJIJUN.
        /// </summary>
        private static string GetShiageCdForKouhoSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.SHIAGE_CD;
        }

        private static int? GetColumnNoForKouhoSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.COLUMN_NO;
        }

        /// <summary>
        /// The Fallback2 group reads only BRIMENIX_KOSEI_NO, HEYA_NO and BUI_CD_KBN, with no SHIAGE
        /// or COLUMN_NO accessor.
        /// </summary>
        private static int? GetBrimenixKoseiNoForKouhoSortFallback2(UdtBuiShukeiTatePrintInf item)
        {
            return item.BRIMENIX_KOSEI_NO;
        }

        private static int? GetHeyaNoForKouhoSortFallback2(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        private static int? GetBuiCdKbnForKouhoSortFallback2(UdtBuiShukeiTatePrintInf item)
        {
            return item.BUI_CD_KBN;
        }

        /// <summary>
        /// The TypeSort group reads the same five properties as the ForSort group:
        /// SHIAGE_CD_MOJIJUN, COLUMN_NO, TYPE_NARABI_JUN, HEYA_NO and BUI_CD_KBN.
        /// </summary>
        private static string GetShiageCdMojijunForTypeSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.SHIAGE_CD_MOJIJUN;
        }

        private static int? GetColumnNoForTypeSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.COLUMN_NO;
        }

        private static int? GetTypeNarabiJunForTypeSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.TYPE_NARABI_JUN;
        }

        private static int? GetHeyaNoForTypeSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        private static int? GetBuiCdKbnForTypeSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.BUI_CD_KBN;
        }

        /// <summary>
        /// The TypeSortFallback group mirrors the ForSortFallback group, starting from SHIAGE_CD.
        /// </summary>
        private static string GetShiageCdForTypeSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.SHIAGE_CD;
        }

        private static int? GetColumnNoForTypeSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.COLUMN_NO;
        }

        private static int? GetTypeNarabiJunForTypeSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.TYPE_NARABI_JUN;
        }

        private static int? GetHeyaNoForTypeSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        private static int? GetBuiCdKbnForTypeSortFallback(UdtBuiShukeiTatePrintInf item)
        {
            return item.BUI_CD_KBN;
        }

        /// <summary>
        /// The TypeKouhoSort group reads the same eight properties, in the same order, as the
        /// KouhoSort group.
        /// </summary>
        private static string GetShiageCdMojijunForTypeKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.SHIAGE_CD_MOJIJUN;
        }

        private static int? GetColumnNoForTypeKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.COLUMN_NO;
        }

        private static int? GetBrimenixKoseiNoForTypeKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.BRIMENIX_KOSEI_NO;
        }

        private static int? GetHeyaNoForTypeKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        private static int? GetYokojikuNoForTypeKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.YOKOJIKU_NO;
        }

        private static int? GetTypeNarabiJunForTypeKouhoSort(UdtBuiShukeiTatePrintInf item)
        {
            return item.TYPE_NARABI_JUN;
        }

        private static int? GetHeyaNoForTypeKouhoSort2(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        /// <summary>
        /// Returns the same YOKOJIKU_NO as GetYokojikuNoForTypeKouhoSort; the 2 suffix changes only
        /// the name.
        /// </summary>
        private static int? GetYokojikuNoForTypeKouhoSort2(UdtBuiShukeiTatePrintInf item)
        {
            return item.YOKOJIKU_NO;
        }
    }
}
