/*
 * Builds the item list of codes for a selection list on the print form, taken from the rows in
 * shukeihyoInf and controlled by options held in comOption. The naigaiType argument picks which
 * finish aggregation option applies, and that option together with the shiji flag decides whether
 * a query runs and whether it filters by a finish category range. typeFlg chooses between room
 * type codes and S/B codes. The query results are then reduced to unique codes in query order,
 * placed after a leading blank entry.
 */
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// 表示区分設定に応じた階・部屋リストを作成
        /// </summary>
        /// <param name="landaniaKbn">検索対象の敷地区分</param>
        /// <param name="typeFlg">部屋階、S・Bフラグ</param>
        /// <param name="naigaiType">内部外部、雑</param>
        /// <param name="shiageKbnFrom">仕上区分開始</param>
        /// <param name="shiageKbnTo">仕上区分終了</param>
        /// <returns>階・部屋のCmbSetting</returns>
        private System.Collections.ObjectModel.ObservableCollection<VmCodeNamePair<string, string>> getBrimenixTypeList(int landaniaKbn, bool typeFlg, int naigaiType, int? shiageKbnFrom, int? shiageKbnTo)
        {
            System.Collections.ObjectModel.ObservableCollection<VmCodeNamePair<string, string>> list = new System.Collections.ObjectModel.ObservableCollection<VmCodeNamePair<string, string>>();
            IEnumerable<VmCodeNamePair<string, string>> brimenixTypeList = null;

            //空白行を入れる
            var emp = new VmCodeNamePair<string, string>();
            emp.Code = string.Empty;
            emp.Name = string.Empty;
            list.Add(emp);

            int? shiageShukeiKbn = null;
            // Only 1, 2 and 3 map to an option; any other naigaiType leaves shiageShukeiKbn null,
            // so no query runs and only the blank row is returned.
            switch (naigaiType)
            {
                case 1:
                    shiageShukeiKbn = comOption.COM_GAIBU_SHIAGE_SHUKEI_KBN; //外部仕上集計区分
                    break;
                case 2:
                    shiageShukeiKbn = comOption.COM_NAIBU_SHIAGE_SHUKEI_KBN; //内部仕上集計区分
                    break;
                case 3:
                    shiageShukeiKbn = comOption.COM_ZATSU_SHIAGE_SHUKEI_KBN; //雑仕上集計区分
                    break;
            }

            // The flag is nullable and only true enables the queries; null or false leaves
            // brimenixTypeList null.
            bool? brimenixShijFlg = comOption.COM_BRIMENIX_SHIJI_FLG;

            if(shiageShukeiKbn != null)
            {
                // An aggregation category of 1 turns on filtering by SHIAGE_KBN; any other
                // non-null value falls to the unfiltered branch below.
                if (shiageShukeiKbn == 1 && true == brimenixShijFlg)
                {
                    // When true, rows give TYPE_CD and HEYA_TYPE_NM ordered by TYPE_CD; when
                    // false, BRIMENIX_CD_S serves as both code and name, ordered by
                    // BRIMENIX_KOSEI_NO.
                    if (typeFlg)
                    {
                        // If both bounds are null, none of the three branches matches and only the
                        // blank row comes back.
                        if (shiageKbnFrom == null && shiageKbnTo != null)
                        {
                            // With only an upper bound, the range is open below: shiageKbnTo = 3
                            // keeps categories 1, 2 and 3.
                            brimenixTypeList = shukeihyoInf.Where(item => item.TYPE_BETSU_FLG == typeFlg && item.SAIMOKU_LANDANIA_KBN == landaniaKbn
                            && item.SHIAGE_KBN <= shiageKbnTo).OrderBy(item => item.TYPE_CD)
                            .Select(item => new VmCodeNamePair<string, string>() { Code = item.TYPE_CD, Name = item.HEYA_TYPE_NM });
                        }
                        else if (shiageKbnFrom != null && shiageKbnTo == null)
                        {
                            // With only a lower bound, the match is exact rather than open above:
                            // shiageKbnFrom = 2 keeps only category 2.
                            brimenixTypeList = shukeihyoInf.Where(item => item.TYPE_BETSU_FLG == typeFlg && item.SAIMOKU_LANDANIA_KBN == landaniaKbn
                            && item.SHIAGE_KBN == shiageKbnFrom).OrderBy(item => item.TYPE_CD)
                            .Select(item => new VmCodeNamePair<string, string>() { Code = item.TYPE_CD, Name = item.HEYA_TYPE_NM });
                        }
                        else if (shiageKbnFrom != null && shiageKbnTo != null)
                        {
                            // With both bounds, the range is inclusive at each end: 2 to 4 keeps
                            // 2, 3 and 4.
                            brimenixTypeList = shukeihyoInf.Where(item => item.TYPE_BETSU_FLG == typeFlg && item.SAIMOKU_LANDANIA_KBN == landaniaKbn
                            && item.SHIAGE_KBN >= shiageKbnFrom && item.SHIAGE_KBN <= shiageKbnTo).OrderBy(item => item.TYPE_CD)
                            .Select(item => new VmCodeNamePair<string, string>() { Code = item.TYPE_CD, Name = item.HEYA_TYPE_NM });
                        }
                    }
                    else
                    {
                        if (shiageKbnFrom == null && shiageKbnTo != null)
                        {
                            // The codes "GG" and "ZZ" are left out of every S/B list, in this
                            // branch and in the unfiltered one below.
                            brimenixTypeList = shukeihyoInf.Where(item => item.TYPE_BETSU_FLG == typeFlg && item.SAIMOKU_LANDANIA_KBN == landaniaKbn
                            && item.SHIAGE_KBN <= shiageKbnTo && item.BRIMENIX_CD_S != "GG"
                            && item.BRIMENIX_CD_S != "ZZ").OrderBy(item => item.BRIMENIX_KOSEI_NO)
                            .Select(item => new VmCodeNamePair<string, string>() { Code = item.BRIMENIX_CD_S, Name = item.BRIMENIX_CD_S });
                        }
                        else if (shiageKbnFrom != null && shiageKbnTo == null)
                        {
                            brimenixTypeList = shukeihyoInf.Where(item => item.TYPE_BETSU_FLG == typeFlg && item.SAIMOKU_LANDANIA_KBN == landaniaKbn
                            && item.SHIAGE_KBN == shiageKbnFrom && item.BRIMENIX_CD_S != "GG"
                            && item.BRIMENIX_CD_S != "ZZ").OrderBy(item => item.BRIMENIX_KOSEI_NO)
                            .Select(item => new VmCodeNamePair<string, string>() { Code = item.BRIMENIX_CD_S, Name = item.BRIMENIX_CD_S });
                        }
                        else if (shiageKbnFrom != null && shiageKbnTo != null)
                        {
                            brimenixTypeList = shukeihyoInf.Where(item => item.TYPE_BETSU_FLG == typeFlg && item.SAIMOKU_LANDANIA_KBN == landaniaKbn
                            && item.SHIAGE_KBN >= shiageKbnFrom && item.SHIAGE_KBN <= shiageKbnTo && item.BRIMENIX_CD_S != "GG"
                            && item.BRIMENIX_CD_S != "ZZ").OrderBy(item => item.BRIMENIX_KOSEI_NO)
                            .Select(item => new VmCodeNamePair<string, string>() { Code = item.BRIMENIX_CD_S, Name = item.BRIMENIX_CD_S });
                        }
                    }
                }
                else if (true == brimenixShijFlg)
                {
                    // This branch has no SHIAGE_KBN filter, so shiageKbnFrom and shiageKbnTo are
                    // ignored here.
                    if (typeFlg)
                    {
                        brimenixTypeList = shukeihyoInf.Where(item => item.TYPE_BETSU_FLG == typeFlg && item.SAIMOKU_LANDANIA_KBN == landaniaKbn)
                            .OrderBy(item => item.TYPE_CD)
                            .Select(item => new VmCodeNamePair<string, string>() { Code = item.TYPE_CD, Name = item.HEYA_TYPE_NM });
                    }
                    else
                    {
                        brimenixTypeList = shukeihyoInf.Where(item => item.TYPE_BETSU_FLG == typeFlg && item.SAIMOKU_LANDANIA_KBN == landaniaKbn
                            && item.BRIMENIX_CD_S != "GG" && item.BRIMENIX_CD_S != "ZZ")
                            .OrderBy(item => item.BRIMENIX_KOSEI_NO)
                            .Select(item => new VmCodeNamePair<string, string>() { Code = item.BRIMENIX_CD_S, Name = item.BRIMENIX_CD_S });
                    }
                }
            }

            // The dictionary acts as a set of codes already added; its values are never read.
            Dictionary<string, string> tmpDict = new Dictionary<string, string>();
            if (brimenixTypeList != null)
            {
                // The LINQ query is deferred, so it is evaluated against shukeihyoInf at this
                // point in the loop.
                foreach (var x in brimenixTypeList)
                {
                    var vm = new VmCodeNamePair<string, string>();
                    // For a repeated code, only the first row in sort order is kept. For example,
                    // codes A, A, B produce the list blank, A, B, and the name of the second A is
                    // dropped.
                    if (!tmpDict.ContainsKey(x.Code))
                    {
                        // The pair is copied into a new instance before it is added, instead of
                        // the query result itself being added.
                        vm.Code = x.Code;
                        vm.Name = x.Name;
                        list.Add(vm);
                        tmpDict.Add(x.Code, null);
                    }
                }
            }

            return list;
        }
    }
}
