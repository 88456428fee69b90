/*
 * Builds the list of code/name pairs offered as detail-table output choices, drawing on the
 * per-part room summary rows held in buiHeyaShukeiList. makeHeyaNmList narrows those rows with the
 * region, inside/outside, category, major-part, finish and type filters. It then takes one of
 * several paths chosen by typeFlag and the floor-matching rule, sorting and grouping the rows into
 * fixed-width labels. The properties must be set before it runs: shiageKbnOutputFlag and
 * shiageKbnCd add the finish filter, and shukeiPattern picks the type label layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN;
using System.Data;
using ZENRARIA.Constant;
using SOLREMEX.DataObject.ViewModel;
using Infragistics.Windows.Editors;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;
using Microsoft.Win32;
using System.Windows.Forms;
using Infragistics.Windows.Editors.Events;
using Microsoft.VisualBasic;
using Infragistics.Windows.DataPresenter.Events;
using NAIGAI_KBN = SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// R100_001_CompassStandardTextOutput.xaml の相互作用ロジック
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {

        #region プロパティ

        /// <summary>
        /// Source rows for every list built here; it must be assigned before makeHeyaNmList runs,
        /// since LINQ Where throws on a null source. The floor-matching path writes a sort key back
        /// into these same row objects.
        /// </summary>
        IEnumerable<UdtBuiBetsuHeyaShukeiInf> buiHeyaShukeiList { get; set; }

        /// <summary>
        /// Selects the type-label layout: P_11, P_12 and P_13 leave out the room type name, and
        /// every other pattern includes it.
        /// </summary>
        private PATTERN shukeiPattern { get; set; }

        /// <summary>
        /// Finish code compared against SHIAGE_KBN, applied only when shiageKbnOutputFlag is true.
        /// </summary>
        private int? shiageKbnCd { get; set; }
        private bool shiageKbnOutputFlag { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// 細目表の出力内容を取得する
        /// </summary>
        /// <param name="landania">広域区分</param>
        /// <param name="naigai">内外区分</param>
        /// <param name="categoryKbn">カテゴリー区分</param>
        private IList<VmCodeNamePair<int?, string>> makeHeyaNmList(LANDANIA_KBN landania, NAIGAI_KBN? naigai, int categoryKbn, int daibuiKbn, bool isDaibuiCondition, TYPE_FLAG typeFlag, string typeCd = null)
        {
            IList<VmCodeNamePair<int?, string>> returnList = new List<VmCodeNamePair<int?, string>>();

            // Floor matching is used only for HEYA_TYPE with naigai FURITAIKANAI and a region
            // other than MOKUZAI or TOSO; otherwise the plain room or type paths below handle the
            // rows.
            bool findBrimenix = false;
            if (typeFlag == TYPE_FLAG.HEYA_TYPE)
            {
                // 内外区分
                if (naigai != null)
                {
                    if (naigai == NAIGAI_KBN.FURITAIKANAI)         // 2:振替対象内
                    {
                        // 広域区分 = 木造 の場合は 検索条件に階は使わない
                        // 木造の場合 0階表示のFはいるが別の表示方法をする
                        // 他の建物種別で階無しがあり得ないので
                        if (!(landania == LANDANIA_KBN.MOKUZAI || landania == LANDANIA_KBN.TOSO))
                        {
                            findBrimenix = true;
                        }
                    }
                }
            }

            // The filters stack as deferred LINQ queries, so the rows are not read until the loops
            // below enumerate shukeiList.
            IEnumerable<UdtBuiBetsuHeyaShukeiInf> shukeiList = buiHeyaShukeiList.Where(a => a.LANDANIA_KBN == (int)landania);

            if (naigai != null)
            {
                shukeiList = shukeiList.Where(a => a.NAIGAI_KBN == (int)naigai.Value);
            }

            // A categoryKbn of 0 means no category filter.
            if (categoryKbn != 0)
            {
                shukeiList = shukeiList.Where(a => a.CATEGORY_KBN == categoryKbn);
            }

            // daibuiKbn is applied only when isDaibuiCondition is true, so a daibuiKbn of 0 can
            // still be used as a real filter value.
            if (isDaibuiCondition)
            {
                shukeiList = shukeiList.Where(a => a.DAI_BUI_CD_KBN == daibuiKbn);
            }

            if(shiageKbnOutputFlag)
            {
                shukeiList = shukeiList.Where(a => a.SHIAGE_KBN == shiageKbnCd);
            }

            // A null, empty or whitespace typeCd leaves the type unfiltered.
            if(!string.IsNullOrWhiteSpace(typeCd))
            {
                shukeiList = shukeiList.Where(a => a.TYPE_CD == typeCd);
            }

            if (findBrimenix)
            {
                // 階突合有りの場合

                // 最初に数値に変換する
                foreach (var item in shukeiList)
                {
                    // Turns the floor code into a number stored in SAIMOKU_TATEGU_MOKUZAI so
                    // floors sort numerically. For example, "B2" gives -2 and "B1" gives -1 (48 is
                    // the code of '0'), "P1" gives 101, a blank code gives -99, and any other code
                    // goes through trim and int.Parse. The resulting order is -99, -2, -1, then
                    // plain floors, then 101.
                    switch(string.IsNullOrEmpty(item.BRIMENIX_CD) ? ' ' : item.BRIMENIX_CD[0])
                    {
                        case 'B':
                            item.SAIMOKU_TATEGU_MOKUZAI = ((item.BRIMENIX_CD[1] - 48)) * -1;
                            break;

                        case 'P':
                            item.SAIMOKU_TATEGU_MOKUZAI = (item.BRIMENIX_CD[1] - 48 + 100);
                            break;

                        default:
                            if(string.IsNullOrWhiteSpace(item.BRIMENIX_CD))
                            {
                                item.SAIMOKU_TATEGU_MOKUZAI = -99;
                            }
                            else
                            {
                                item.SAIMOKU_TATEGU_MOKUZAI = int.Parse(trim(item.BRIMENIX_CD));
                            }
                            break;
                    }
                }

                // Keeps rows that have a floor, plus rows with neither a floor nor a type. GroupBy
                // keeps the order in which each key first appears, so the groups come out in the
                // numeric floor order set above.
                var pairList = shukeiList.Where(a => (!string.IsNullOrWhiteSpace(a.BRIMENIX_CD))
                                                  || (string.IsNullOrWhiteSpace(a.BRIMENIX_CD)
                                                  && string.IsNullOrWhiteSpace(a.TYPE_CD)))
                                         .OrderBy(a => a.SAIMOKU_TATEGU_MOKUZAI)
                                         .ThenBy(a => a.HEYA_NO)
                                         .ThenBy(a => a.HEYA_NM)
                                         .GroupBy(a => new { a.BRIMENIX_CD, a.HEYA_NO, a.HEYA_NM, a.NAIGAI_KBN, a.HEYA_KASHO });

                foreach (var item in pairList)
                {
                    // Pads the floor to two characters, so "3" becomes " 3".
                    var brimenix = ((string.IsNullOrWhiteSpace(item.Key.BRIMENIX_CD) ? string.Empty : trim(item.Key.BRIMENIX_CD))).PadLeft(2, ' ');

                    var strBrimenix = naigai != null && naigai.Value == NAIGAI_KBN.FURITAIKANAI ? brimenix + "階" + ' ' : string.Empty;
                    // Pads the room number to four characters, so 12 becomes "  12" and a null
                    // number becomes four spaces.
                    var heyaNo = (item.Key.HEYA_NO != null ? item.Key.HEYA_NO.Value.ToString() : string.Empty).PadLeft(4, ' ');
                    var heyaNm = item.Key.HEYA_NM != null ? item.Key.HEYA_NM.TrimEnd() : string.Empty;

                    string name;

                    // For a row with no floor, four spaces take the place of the floor columns, so
                    // the room name lines up with the names of rows that have a floor.
                    if(string.IsNullOrWhiteSpace(item.Key.BRIMENIX_CD))
                    {
                        // 階突合をするに木も同士で階が空白になる組み合わせ
                        name = heyaNo + "    " + heyaNm;
                    }
                    else
                    {
                        // naigai is always FURITAIKANAI on this path, so strBrimenix is never
                        // empty here. For room 12, floor "3" and name "Hall", the label is "  12"
                        // + " 3" + " 3階 " + "Hall".
                        name = heyaNo + brimenix + strBrimenix + heyaNm;
                    }

                    // The code is the room's HEYA_KASHO; the label is only for display.
                    returnList.Add(new VmCodeNamePair<int?, string>() { Code = item.Key.HEYA_KASHO, Name = name });
                }
            }
            else if (typeFlag == TYPE_FLAG.HEYA_TYPE)
            {
                //階突合がない場合

                foreach (var item in shukeiList.OrderBy(a => a.BRIMENIX_CD)
                                               .ThenBy(a => a.HEYA_NO)
                                               .ThenBy(a => a.HEYA_NM)
                                               .GroupBy(a => new { a.BRIMENIX_CD, a.HEYA_NO, a.HEYA_NM, a.NAIGAI_KBN, a.HEYA_KASHO }))
                {
                    var brimenix = ((string.IsNullOrWhiteSpace(item.Key.BRIMENIX_CD) ? string.Empty : trim(item.Key.BRIMENIX_CD))).PadLeft(2, ' ');

                    var strBrimenix = naigai != null && naigai.Value == NAIGAI_KBN.FURITAIKANAI ? brimenix + "階" + ' ' : string.Empty;
                    var heyaNo = (item.Key.HEYA_NO != null ? item.Key.HEYA_NO.Value.ToString() : string.Empty).PadLeft(4, ' ');
                    var heyaNm = item.Key.HEYA_NM != null ? item.Key.HEYA_NM.TrimEnd() : string.Empty;

                    string name;

                    // Only MOKUZAI rows (not TOSO) with a blank floor and FURITAIKANAI get the
                    // four-space gap. Other rows with a blank floor use the two padded spaces from
                    // brimenix.
                    if(landania == LANDANIA_KBN.MOKUZAI && string.IsNullOrWhiteSpace(item.Key.BRIMENIX_CD) && naigai == NAIGAI_KBN.FURITAIKANAI)
                    {
                        name = heyaNo + "    " + heyaNm;
                    }
                    else
                    {
                        name = heyaNo + brimenix + strBrimenix + heyaNm;
                    }

                    returnList.Add(new VmCodeNamePair<int?, string>() { Code = item.Key.HEYA_KASHO, Name = name });
                }
            }
            else if (typeFlag == TYPE_FLAG.HEYA_TYPE)
            {
                // Lists types rather than rooms, keyed by TYPE_KASHO and ordered by type code,
                // type name, room number and room name.
                foreach (var item in shukeiList.Where(a => !string.IsNullOrWhiteSpace(a.TYPE_CD))          //タイプコードないものを除く
                                               .OrderBy(a => a.TYPE_CD)
                                               .ThenBy(a => a.HEYA_TYPE_NM)
                                               .ThenBy(a => a.HEYA_NO)
                                               .ThenBy(a => a.HEYA_NM)
                                               .GroupBy(a => new { a.TYPE_CD, a.HEYA_TYPE_NM, a.HEYA_NO, a.HEYA_NM, a.TYPE_KASHO }))
                {
                    var heyaNo = (item.Key.HEYA_NO != null ? item.Key.HEYA_NO.Value.ToString() : string.Empty).PadLeft(4, ' ');
                    var typeCD = ((string.IsNullOrWhiteSpace(item.Key.TYPE_CD) ? string.Empty : item.Key.TYPE_CD.Trim())).PadLeft(2, ' ');
                    var heyaNm = item.Key.HEYA_NM != null ? item.Key.HEYA_NM.TrimEnd() : string.Empty;

                    string name;
                    // P_11, P_12 and P_13 give the label number + type code + room name; other
                    // patterns put the trimmed type name and a space before the room name.
                    switch (shukeiPattern)
                    {
                        case PATTERN.P_11:
                        case PATTERN.P_12:
                        case PATTERN.P_13:
                            name = heyaNo + typeCD + heyaNm;
                            break;
                        default:
                            var typeType = item.Key.HEYA_TYPE_NM != null ? item.Key.HEYA_TYPE_NM.TrimEnd() : string.Empty;

                            name = heyaNo + typeCD + typeType + ' ' + heyaNm;
                            break;
                    }

                    returnList.Add(new VmCodeNamePair<int?, string>() { Code = item.Key.TYPE_KASHO, Name = name });
                }
            }
            else if (typeFlag == TYPE_FLAG.TYPE_TYPE)
            {
                // Only rows that have a type code are listed. Grouping by HEYA_KASHO gives one
                // entry per distinct room within each type.
                foreach (var item in shukeiList.Where(a => !string.IsNullOrWhiteSpace(a.TYPE_CD))          //タイプコードないものを除く
                        .OrderBy(a => a.TYPE_CD)
                        .ThenBy(a => a.HEYA_TYPE_NM)
                        .ThenBy(a => a.HEYA_NO)
                        .ThenBy(a => a.HEYA_NM)
                        .GroupBy(a => new { a.TYPE_CD, a.HEYA_TYPE_NM, a.HEYA_NO, a.HEYA_NM, a.HEYA_KASHO }))
                {
                    var heyaNo = (item.Key.HEYA_NO != null ? item.Key.HEYA_NO.Value.ToString() : string.Empty).PadLeft(4, ' ');
                    var typeCD = ((string.IsNullOrWhiteSpace(item.Key.TYPE_CD) ? string.Empty : item.Key.TYPE_CD.Trim())).PadLeft(2, ' ');
                    var heyaNm = item.Key.HEYA_NM != null ? item.Key.HEYA_NM.TrimEnd() : string.Empty;

                    string name;
                    switch (shukeiPattern)
                    {
                        case PATTERN.P_11:
                        case PATTERN.P_12:
                        case PATTERN.P_13:
                            name = heyaNo + typeCD + heyaNm;
                            break;
                        default:
                            var typeType = item.Key.HEYA_TYPE_NM != null ? item.Key.HEYA_TYPE_NM.TrimEnd() : string.Empty;

                            name = heyaNo + typeCD + typeType + ' ' + heyaNm;
                            break;
                    }

                    // Unlike the type-keyed list above, the code here is HEYA_KASHO, so picking an
                    // entry selects a room.
                    returnList.Add(new VmCodeNamePair<int?, string>() { Code = item.Key.HEYA_KASHO, Name = name });
                }
            }

            // The list is empty when no row passes the filters or typeFlag matches none of the
            // branches.
            return returnList;
        }



        #endregion
    }
}
