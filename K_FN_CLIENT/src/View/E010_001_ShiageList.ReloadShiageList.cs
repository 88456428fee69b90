/*
 * Rebuilds the rows of the list grid from the view model's source lists and restores the grid's
 * scroll position. ReloadShiageList filters or sorts ShiageListInf, expands each record into one
 * row per KIGO_NO of its matching ShiageListKikakuInf entries, and attaches matching SaimokuInf
 * entries when QueryBukenBase.BukenName is set. It then gives each row a HiddenSortItem key, fills
 * ShiageListGridInf in that order and pads it with 100 blank lines. The method reads and writes
 * class state (isSwitchLandaniaMode, isSwitchLandaniaModeFalseScroll, buiCodeChange,
 * shiageCodeNarabi, the order buttons). Any exception shows an error message and returns false.
 */
#region

using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Ribbon;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using System.Threading.Tasks;
using Infragistics.Windows.Editors.Events;
using System.Windows.Interop;

#endregion

namespace K_FN_CLIENT.View
{
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        #region 外部向け情報 #

        /// <summary>
        /// 積算金額一覧情報を再表示する
        /// </summary>

        public async Task<bool> ReloadShiageList(string shiageCode)
        {
            try
            {
                //積算金額一覧を取得
                if (this.vmShiageList.ShiageListGridInf == null)
                    this.vmShiageList.ShiageListGridInf = new ObservableCollection<VmShiageListInf>();
                else
                    this.vmShiageList.ShiageListGridInf.Clear();

                // Rows are built here first and only copied into ShiageListGridInf once they are
                // sorted.
                var recs = new ObservableCollection<VmShiageListInf>();

                var beforeScrollVerticalOffset = 0d;
                // In Landania switch mode the offset goes into a local that is restored at the
                // end. Otherwise it is kept in a field, unless buiCodeChange is set, in which case
                // the previous stored offset is left as it was.
                if (this.isSwitchLandaniaMode)
                {
                    if (this.shiageListGrid.ScrollInfo != null)
                        beforeScrollVerticalOffset = this.shiageListGrid.ScrollInfo.VerticalOffset;
                }
                else
                {
                    if (this.shiageListGrid.ScrollInfo != null && !this.buiCodeChange)
                        this.isSwitchLandaniaModeFalseScroll = this.shiageListGrid.ScrollInfo.VerticalOffset;
                }


                var paramConst = this.shiageCodeNarabi.ToString();

                // An empty shiageCodeNarabi leaves sortMode 0, which applies no ordering. A
                // non-numeric value makes int.Parse throw, and control moves to the catch.
                var sortMode = 0;
                if (!string.IsNullOrEmpty(paramConst)) { sortMode = int.Parse(paramConst); }

                if (!string.IsNullOrWhiteSpace(shiageCode))
                {
                    // ShiageListInf itself is overwritten, so later reloads see only the filtered
                    // records. A record matches when SHIAGE_CD characters 1 to 10 equal the first
                    // 10 of shiageCode: "X1234567890" matches "1234567890". Shorter strings make
                    // Substring throw into the catch. OrderBy is stable, so records keep their
                    // order within each IsDeleted group.
                    this.vmShiageList.ShiageListInf = this.vmShiageList.ShiageListInf
                        .Where(n => n.SHIAGE_CD != null && n.SHIAGE_CD.Substring(1, 10) == shiageCode.Substring(0, 10))
                        .OrderBy(n => IsDeleted(n))
                        .ToList();
                }
                else
                {
                    // Mode 1 orders by SHIAGE_CD and mode 2 by SHIAGE_CD_MOJIJUN, each then by
                    // EDA_NO. Any other value leaves the list order unchanged.
                    if (sortMode == 1)
                    {
                        this.vmShiageList.ShiageListInf = this.vmShiageList.ShiageListInf
                           .OrderBy(n => IsDeleted(n))
                           .ThenBy(n => n.SHIAGE_CD)
                           .ThenBy(n => n.EDA_NO)
                           .ToList();
                    }

                    if (sortMode == 2)
                    {
                        this.vmShiageList.ShiageListInf = this.vmShiageList.ShiageListInf
                           .OrderBy(n => IsDeleted(n))
                           .ThenBy(n => n.SHIAGE_CD_MOJIJUN)
                           .ThenBy(n => n.EDA_NO)
                           .ToList();
                    }
                }

                foreach (var n in this.vmShiageList.ShiageListInf)
                {
                    VmShiageListInf rec = new VmShiageListInf();

                    //親行の場合、積算条件コード-積算条件コード枝番をセットする
                    if (n.EDA_NO == 1)
                    {
                        // Only the EDA_NO 1 record gets ShiageCode and BuiCodeKbn. Rows without a
                        // code later take the sort key of the coded row before them.
                        rec.ShiageCode = n.SHIAGE_CD == null ? null : n.SHIAGE_CD.Trim();
                        rec.BuiCodeKbn = n.BUI_CD_KBN;
                    }

                    //積算内訳一覧情報情報
                    rec.SaveShiageInf = n;
                    // The source record stays in SaveShiageInf, and the row works on a
                    // UdtShiageListInf built from it.
                    rec.ShiageInf = new UdtShiageListInf(rec.SaveShiageInf);

                    //企画内訳一覧情報情報
                    IEnumerable<UdtShiageListKikakuInf> f = this.vmShiageList.ShiageListKikakuInf
                            .Where(m => m.SHIAGE_LIST_NO == n.SHIAGE_LIST_NO);


                    // The cast to int? makes Max return null instead of throwing when no kikaku
                    // entry matches.
                    var headRowMax = f.Max(m => (int?)m.KIGO_NO);

                    if (headRowMax == null)
                    {
                        // A record with no kikaku entries still yields one row, holding a
                        // placeholder marked UPDATE_CD "Z".
                        rec.KikakuInf = new UdtShiageListKikakuInf { UPDATE_CD = "Z" };
                        rec.SaveKikakuInf = null;

                        recs.Add(rec);
                    }
                    else
                    {
                        // One row per number from 1 to the highest KIGO_NO. With entries 1 and 3
                        // this gives three rows, and row 2 gets a placeholder kikaku.
                        for (var cntNarabiJun = 1; cntNarabiJun <= headRowMax; cntNarabiJun++)
                        {
                            if (cntNarabiJun > 1)
                            {
                                // Rows after the first are new records with placeholder ShiageInf
                                // values, no SaveShiageInf and no ShiageCode.
                                rec = new VmShiageListInf
                                {
                                    ShiageInf = new UdtShiageListInf { UPDATE_CD = "Z", SAIMOKU_LANDANIA_KBN = 1, SHIRYO_UMU_FLG = false, GOSEI_FLG = false, KETSUGO_FLG = false, GOSEI_SHUKEI_FLG = false },
                                    SaveShiageInf = null
                                };
                            }

                            // f is a deferred query, so it is re-run over ShiageListKikakuInf on
                            // each pass. If a KIGO_NO is duplicated, only its first entry is used.
                            UdtShiageListKikakuInf dic = f.FirstOrDefault(m => m.KIGO_NO == cntNarabiJun);
                            if (dic != null)           //　積算内訳企画情報
                            {
                                rec.SaveKikakuInf = dic;
                                rec.KikakuInf = new UdtShiageListKikakuInf(rec.SaveKikakuInf);
                            }
                            else
                            {
                                rec.KikakuInf = new UdtShiageListKikakuInf { UPDATE_CD = "Z" };
                                rec.SaveKikakuInf = null;
                            }

                            recs.Add(rec);
                        }
                    }
                }

                if (!string.IsNullOrEmpty(QueryBukenBase.BukenName))         // 内訳取得
                {
                    foreach (var rec in recs)
                    {
                        // Continuation rows match on their placeholder ShiageInf values. Entries
                        // with a null or zero KIKAKU_NO are excluded.
                        IEnumerable<UdtShiageListSaimokuInf> saimokus = this.vmShiageList.SaimokuInf
                        .Where(n => n.KAMOKU_CD_KBN == rec.ShiageInf.KAMOKU_CD_KBN &&
                        n.SHIAGE_CD == rec.ShiageInf.SHIAGE_CD &&
                        (n.KIKAKU_NO != null && n.KIKAKU_NO != 0)
                        ).ToList();

                        // The group join followed by "from item in grp" acts as an inner join.
                        // Entries come out in saimokuColumnInf column order, and entries whose
                        // SHIAGE_KBN and NAIGAI_KBN match no column are dropped.
                        var sortedSaimokus = from col in this.saimokuColumnInf
                                             join saimoku in saimokus
                                             on new { col.ShiageKbn, col.NaigaiKbn } equals new { ShiageKbn = saimoku.SHIAGE_KBN, NaigaiKbn = saimoku.NAIGAI_KBN } into grp
                                             from item in grp
                                             select item;

                        if (sortedSaimokus != null)
                        {
                            rec.SaveSaimokuInf = sortedSaimokus.ToList();
                            // The saved list and the DeepCopy working list are held separately on
                            // the row.
                            rec.SaimokuInf = CommonUtility.DeepCopy(rec.SaveSaimokuInf);
                        }
                    }
                }

                // With intBuiCdKbn of -1, no hidden-key sorting is done and recs becomes the grid
                // collection directly.
                if (this.vmShiageList.intBuiCdKbn != -1)
                {
                    // The grid was emptied at the start, so no row meets the inner test. The three
                    // source lists are reset to empty arrays, 100 blank lines are added and the
                    // method returns without restoring the scroll.
                    if (!recs.Any())
                    {
                        //新規行の作成
                        if (!this.vmShiageList.ShiageListGridInf.Where(grd => !string.IsNullOrEmpty(grd.ShiageCode) && grd.BuiCodeKbn == FnShiageListConstant.BUI_CD_KBN_SHUKEI).Any())
                        {
                            this.vmShiageList.ShiageListInf = Enumerable.Empty<UdtShiageListInf>().ToArray();
                            this.vmShiageList.ShiageListKikakuInf = Enumerable.Empty<UdtShiageListKikakuInf>().ToArray();
                            this.vmShiageList.SaimokuInf = Enumerable.Empty<UdtShiageListSaimokuInf>().ToArray();
                        }
                        for (var i = 0; i < 100; i ++)
                        {
                            this.vmShiageList.ShiageListGridInf.Add(this.addBlankline());
                        }
                        return true;
                    }

                    var shiageCd = string.Empty;
                    // The last row that has a code marks where the list ends in the loop below.
                    VmShiageListInf data = recs.LastOrDefault(n => !string.IsNullOrWhiteSpace(n.ShiageCode));
                    if (data != null)
                    {
                        shiageCd = data.ShiageCode;
                    }

                    // CODE is the default. If both buttons are checked, BASHO is tested last and
                    // wins.
                    var orderKbn = LIST_ORDER.CODE;
                    if (this.vmShiageList.intBuiCdKbn != -1)
                    {
                        if (this.orderMeishou.IsChecked == true)
                        {
                            orderKbn = LIST_ORDER.MEISHO;
                        }

                        if (this.orderBasho.IsChecked == true)
                        {
                            orderKbn = LIST_ORDER.BASHO;
                        }
                    }

                    // The tab seed cannot equal a trimmed code, so the first coded row always sets
                    // a key. hiddenSort carries over to the rows without a code that follow,
                    // giving them their parent's key.
                    var sortSc = "\t";
                    var hiddenSort = "\t";
                    foreach (var shiageListInf in recs)
                    {
                        //リスト終了
                        if (sortSc == shiageCd &&
                           this.IsBlankShiageListGridInf(shiageListInf, FnShiageListConstant.CHK_BLANK.FULL_BLANK))
                        {
                            // The loop stops at the first fully blank row after the last coded
                            // row. Rows after it get no HiddenSortItem from this loop.
                            break;
                        }

                        if (!string.IsNullOrEmpty(shiageListInf.ShiageCode) && shiageListInf.ShiageCode != sortSc)
                        {
                            sortSc = shiageListInf.ShiageCode;

                            if (orderKbn == LIST_ORDER.CODE)
                            {
                                if (this.vmShiageList.ShiageCodeAlignment == System.Windows.HorizontalAlignment.Right)
                                {
                                    // Right alignment left-pads codes to 10 zeros so numeric codes
                                    // sort by value. BuiCodeKbn 1 with "25" gives "10000000025",
                                    // ahead of "123" as "10000000123". Unpadded, "123" would come
                                    // before "25".
                                    hiddenSort = string.IsNullOrWhiteSpace(shiageListInf.ShiageCode) ? shiageListInf.BuiCodeKbn + "0000000000" : shiageListInf.BuiCodeKbn + (shiageListInf.ShiageCode).PadLeft(10, '0');
                                }
                                else
                                {
                                    hiddenSort = shiageListInf.BuiCodeKbn + shiageListInf.ShiageCode;
                                }
                            }

                            if (orderKbn == LIST_ORDER.MEISHO)
                            {
                                // Name order joins the upper and lower name parts.
                                hiddenSort = shiageListInf.ShiageInf.SHIAGE_NM_JODAN + shiageListInf.ShiageInf.SHIAGE_NM_GEDAN;
                            }

                            if (orderKbn == LIST_ORDER.BASHO)
                            {
                                hiddenSort = shiageListInf.ShiageInf.BASHO_NM;

                                if (hiddenSort == null || hiddenSort.ToString().Trim().Length == 0)
                                {
                                    // A blank location is replaced by a fixed character, so such
                                    // rows share one prefix and are ordered by the code suffix
                                    // appended below.
                                    hiddenSort = "熙";
                                }

                                if (this.vmShiageList.ShiageCodeAlignment == System.Windows.HorizontalAlignment.Right)
                                {
                                    hiddenSort += (string.IsNullOrWhiteSpace(shiageListInf.ShiageCode) ? shiageListInf.BuiCodeKbn + "0000000000" : shiageListInf.BuiCodeKbn + (shiageListInf.ShiageCode).PadLeft(10, '0'));
                                }
                                else
                                {
                                    hiddenSort += shiageListInf.BuiCodeKbn + shiageListInf.ShiageCode;
                                }
                            }
                        }

                        shiageListInf.HiddenSortItem = hiddenSort;  //積算集計・明細切替で並べ替えするために項目追加
                    }

                    //積算集計・明細切替で並べ替えするために項目追加
                    foreach (var mec in recs.OrderBy(m => IsDeleted(m.ShiageInf)).ThenBy(n => n.HiddenSortItem))
                    {
                        // Rows are added in order of IsDeleted on ShiageInf, then HiddenSortItem.
                        // The stable sort keeps continuation rows in build order behind the parent
                        // whose key they share.
                        this.vmShiageList.ShiageListGridInf.Add(mec);
                    }
                }
                else
                {
                    // The collection instance itself is replaced here, instead of being refilled
                    // as on the other path.
                    this.vmShiageList.ShiageListGridInf = recs;
                }
                // When no coded row has BUI_CD_KBN_SHUKEI, the three source lists are reset to
                // empty arrays.
                if (!this.vmShiageList.ShiageListGridInf.Where(grd => !string.IsNullOrEmpty(grd.ShiageCode) && grd.BuiCodeKbn == FnShiageListConstant.BUI_CD_KBN_SHUKEI).Any())
                {
                    this.vmShiageList.ShiageListInf = Enumerable.Empty<UdtShiageListInf>().ToArray();
                    this.vmShiageList.ShiageListKikakuInf = Enumerable.Empty<UdtShiageListKikakuInf>().ToArray();
                    this.vmShiageList.SaimokuInf = Enumerable.Empty<UdtShiageListSaimokuInf>().ToArray();
                }
                // 100 blank rows from addBlankline are appended after the data rows on either
                // path.
                for (var i = 0; i < 100; i ++)
                {
                    this.vmShiageList.ShiageListGridInf.Add(this.addBlankline());
                }
                // An offset of 0 needs no restore. The active cell is set only if none exists. The
                // flag is then cleared so the next reload takes the other branch.
                if (this.isSwitchLandaniaMode && beforeScrollVerticalOffset != 0d)
                {
                    if (this.shiageListGrid.ActiveCell == null)
                    {
                        var cell = this.getShukeiEditGridSidesCell((int)beforeScrollVerticalOffset, true);
                        if (cell != null)
                        {
                            this.shiageListGrid.ActiveCell = cell;
                        }
                    }

                    this.shiageListGrid.ScrollInfo.SetVerticalOffset(beforeScrollVerticalOffset);
                    this.isSwitchLandaniaMode = false;
                }
                else if(!this.isSwitchLandaniaMode && this.isSwitchLandaniaModeFalseScroll != 0d && !this.buiCodeChange)
                {
                    // Outside Landania mode the offset saved in the field is restored, unless
                    // buiCodeChange is set.
                    this.shiageListGrid.ScrollInfo.SetVerticalOffset(this.isSwitchLandaniaModeFalseScroll);
                }
            }
            catch (Exception)
            {
                this.showErrorMessage();
                // After the error message, an empty action is queued at SystemIdle priority before
                // returning false.
                this.Dispatcher.BeginInvoke(new Action(() => { }), DispatcherPriority.SystemIdle);

                return false;
            }

            return true;
        }

        #endregion
    }
}
