/*
 * Holds small predicates, selectors and setters over the view model `vmShiageLandania` and its
 * records, plus routines that move focus across the `heyaListGrid`, `heyaSizeInf` and
 * `landaniaMeisaiData` grids. Each helper takes one argument and returns one value, so it can
 * stand as a delegate in a LINQ query such as Where, Select or OrderBy. Several helpers assign to
 * their argument and return the value they assigned. Inside Select, such a change takes place only
 * when the query is enumerated. The instance members read shared state: the first `RoomData`
 * entry, `LandaniaRoomList`, `LoginUserName`, and the templates of `heyaListData` and
 * `landaniaMeisaiData`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using GrapeCity.Win.MultiRow;

using IG_CLIENT_CUSTOM;

using Infragistics;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Ribbon;

using RALVELOR;
using BRATEFEN;




using ZENRARIA.DataObject.ViewModel;


using K_FN_CLIENT.WindowsForm;

using SOLREMEX.DataObject;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;

using Cell = GrapeCity.Win.MultiRow.Cell;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// Sets `UPDATE_CD` to "I" and returns the value of the assignment, so the result is always
        /// "I". The overloads and the numbered variants for the other record types work the same
        /// way.
        /// </summary>
        private static string updateInsert(UdtHeyaKeijoInf x)
        {
            return x.UPDATE_CD = "I";
        }

        /// <summary>
        /// Copies `SHIAGE_HEYA_NO` into `KARI_SHIAGE_HEYA_NO` and returns the copied value. A null
        /// source gives a null copy, for example null → null, and 7 → 7.
        /// </summary>
        private static int? copyKariShiageHeyaNo(UdtHeyaKeijoInf x)
        {
            return x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO;
        }

        private static string updateInsert(UdtHashiraGataInf x)
        {
            return x.UPDATE_CD = "I";
        }

        private static int? copyKariShiageHeyaNo(UdtHashiraGataInf x)
        {
            return x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO;
        }

        private static string updateInsert(UdtMemoryBukenInf x)
        {
            return x.UPDATE_CD = "I";
        }

        private static int? copyKariShiageHeyaNo(UdtMemoryBukenInf x)
        {
            return x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO;
        }

        private static string updateInsert(UdtShiageLandaniaInf x)
        {
            return x.UPDATE_CD = "I";
        }

        private static int? copyKariShiageHeyaNo(UdtShiageLandaniaInf x)
        {
            return x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO;
        }

        /// <summary>
        /// Compares against `GAIBU_KEIJO_TYPE` of the first `RoomData` entry, with null treated as
        /// 0. For example, a null room type and an `x` type of 0 give true. It expects `RoomData`
        /// to hold at least one entry.
        /// </summary>
        private bool IsBillHeyaKeijoVmShiageRoomInf(UdtMstAutoEnzanInf x)
        {
            return x.GAIBU_KEIJO_TYPE == (vmShiageLandania.RoomData.FirstOrDefault().Room.GAIBU_KEIJO_TYPE ?? 0);
        }

        /// <summary>
        /// For each of the two grids, makes the leftmost cell of the first record active, but only
        /// when the grid has records and its first record is a `DataRecord`. It then selects the
        /// left cell of the MultiRow and calls `BeginEdit(false)`, where `EnableFirstCell` and
        /// `StartEditLandaniaMeisai` pass true.
        /// </summary>
        private void initDataGridFocus()
        {
            DataRecord record;

            if (heyaListGrid.Records.Count > 0)
            {
                // The `as` cast yields null for a first record that is not a `DataRecord`, such as
                // a group-by record. That case is skipped rather than dereferenced.
                if ((record = heyaListGrid.Records[0] as DataRecord) != null)
                {
                    heyaListGrid.ActiveCell = this.getMostLeftHeyaCell(record);
                }
            }
            if (heyaSizeInf.Records.Count > 0)
            {
                if ((record = heyaSizeInf.Records[0] as DataRecord) != null)
                {
                    heyaSizeInf.ActiveCell = this.getMostLeftHeyaSizeCell(record);
                }
            }
            if (landaniaMeisaiData.MultiRow.RowCount > 0)
            {
                Cell c = landaniaMeisaiData.gethiroiMeisaiDataLeftCell();
                // `gethiroiMeisaiDataLeftCell` may return null, and editing starts only when a
                // cell was found.
                if (c != null)
                {
                    c.Selected = true;
                    landaniaMeisaiData.MultiRow.BeginEdit(false);
                }
            }
        }
        /// <summary>
        /// Has the same test as `IsBillHeyaKeijoVmShiageRoomInf`. It reads the first `RoomData`
        /// entry's `GAIBU_KEIJO_TYPE` and falls back to 0 when that is null.
        /// </summary>
        private bool IsBillBukenKeijoVmShiageRoomInf(UdtMstAutoEnzanInf x)
        {
            return x.GAIBU_KEIJO_TYPE == (vmShiageLandania.RoomData.FirstOrDefault().Room.GAIBU_KEIJO_TYPE ?? 0);
        }
        /// <summary>
        /// Follows the first two steps of `initDataGridFocus`, which reset the active cell in
        /// `heyaListGrid` and `heyaSizeInf`. It does not touch the MultiRow selection or edit
        /// state.
        /// </summary>
        private void clearFocus()
        {
            DataRecord record;

            if (heyaListGrid.Records.Count > 0)
            {
                if ((record = heyaListGrid.Records[0] as DataRecord) != null)
                {
                    heyaListGrid.ActiveCell = this.getMostLeftHeyaCell(record);
                }
            }
            if (heyaSizeInf.Records.Count > 0)
            {
                if ((record = heyaSizeInf.Records[0] as DataRecord) != null)
                {
                    heyaSizeInf.ActiveCell = this.getMostLeftHeyaSizeCell(record);
                }
            }
        }
        /// <summary>
        /// Matches by cell name against the heya-number column of `heyaListData`'s template, not
        /// `landaniaMeisaiData`'s. `isHeyaNoCell2` applies the identical test.
        /// </summary>
        private bool isHeyaNoCell(Cell x)
        {
            return x.Name == this.heyaListData.template.HeyaNoColumnName;
        }
        private bool isHeyaNoCell2(Cell x)
        {
            return x.Name == this.heyaListData.template.HeyaNoColumnName;
        }
        /// <summary>
        /// Does the same as `initDataGridFocus`, but tests for records with `Any()` instead of
        /// `Count &gt; 0`.
        /// </summary>
        private void initMultirowFocus()
        {
            DataRecord record;

            if (heyaListGrid.Records.Any())
            {
                if ((record = heyaListGrid.Records[0] as DataRecord) != null)
                {
                    heyaListGrid.ActiveCell = this.getMostLeftHeyaCell(record);
                }
            }
            if (heyaSizeInf.Records.Any())
            {
                if ((record = heyaSizeInf.Records[0] as DataRecord) != null)
                {
                    heyaSizeInf.ActiveCell = this.getMostLeftHeyaSizeCell(record);
                }
            }
            if (landaniaMeisaiData.MultiRow.RowCount > 0)
            {
                Cell c = landaniaMeisaiData.gethiroiMeisaiDataLeftCell();
                if (c != null)
                {
                    c.Selected = true;
                    landaniaMeisaiData.MultiRow.BeginEdit(false);
                }
            }
        }
        /// <summary>
        /// Returns null when the row's bound item is missing or is not a `VmShiageRoomInf`.
        /// </summary>
        private static VmShiageRoomInf getVmShiageRoomInf(Row x)
        {
            return x.DataBoundItem as VmShiageRoomInf;
        }

        /// <summary>
        /// `IndexOf` returns -1 for a room not in `LandaniaRoomList`. Passed to `isFirstRoom`, that
        /// -1 gives false, as any index other than 0 does.
        /// </summary>
        private int getRoomDataIndex(VmShiageRoomInf x)
        {
            return vmShiageLandania.LandaniaRoomList.IndexOf(x);
        }
        private static bool isFirstRoom(int idx)
        {
            return idx == 0;
        }

        private static string updateInsert2(UdtHeyaKeijoInf x)
        {
            return x.UPDATE_CD = "I";
        }

        private static int? copyKariShiageHeyaNo2(UdtHeyaKeijoInf x)
        {
            return x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO;
        }

        private static string updateInsert2(UdtHashiraGataInf x)
        {
            return x.UPDATE_CD = "I";
        }

        private static int? copyKariShiageHeyaNo2(UdtHashiraGataInf x)
        {
            return x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO;
        }

        /// <summary>
        /// All three must hold: `TYPE_BETSU_FLG` and `ERROR_KEY_1` must match the first `RoomData`
        /// entry's flag and `SHIAGE_HEYA_NO`, and `DATA_ID` must equal "D9". It reads `RoomData`
        /// twice and expects it to be non-empty.
        /// </summary>
        private bool HasIseppa(UdtProofErrorInf x)
        {
            return x.TYPE_BETSU_FLG == vmShiageLandania.RoomData.FirstOrDefault().TYPE_BETSU_FLG
                && x.ERROR_KEY_1 == vmShiageLandania.RoomData.FirstOrDefault().SHIAGE_HEYA_NO
                && x.DATA_ID == "D9";
        }

        /// <summary>
        /// True when the pair's `Name` is non-null. The error list in the pair is not inspected.
        /// </summary>
        private static bool HasErrorRowCount(VmCodeNamePair<int, List<L010_CAL_ERROR>> x)
        {
            return x.Name != null;
        }
        /// <summary>
        /// Negates `ShiageLandaniaModeler.IsFuzokuKikakuData`, so it keeps rows for which that
        /// check is false.
        /// </summary>
        private static bool isNotFuzokuLandaniaMeisai(VmShiageLandaniaInf x)
        {
            return !ShiageLandaniaModeler.IsFuzokuKikakuData(x);
        }
        private static int? getListOrder(VmShiageLandaniaInf x)
        {
            return x.MeisaiInfo.LIST_NARABI_JUN;
        }
        /// <summary>
        /// Pairs with `getShiageKei`. Filtering with this first means the selector yields only
        /// non-null totals.
        /// </summary>
        private static bool hasShiageKei(VmShiageLandaniaInf x)
        {
            return x.MeisaiInfo.BUI_SHIAGE_KEI != null;
        }

        private static decimal? getShiageKei(VmShiageLandaniaInf x)
        {
            return x.MeisaiInfo.BUI_SHIAGE_KEI;
        }

        /// <summary>
        /// A null check on the record itself. `IsBillHeyaKeijoInf`, `IsBillHashiraGataInf`,
        /// `IsBillMemoryBukenInf`, `IsUdtShotInf`, `IsUdtShotZahyoInf` and `IsUdtShiageLandaniaInf`
        /// do the same for their types.
        /// </summary>
        private static bool IsUdtShiageHeyaInf(UdtShiageHeyaInf x)
        {
            return x != null;
        }

        /// <summary>
        /// Keeps every record whose `UPDATE_CD` is not "D", including a null code.
        /// `IsOwnShiageHeyaInf` applies the same test.
        /// </summary>
        private static bool createNotDelete(UdtShiageHeyaInf x)
        {
            return x.UPDATE_CD != "D";
        }

        private static string updateInsert(UdtShiageHeyaInf x)
        {
            return x.UPDATE_CD = "I";
        }

        private static bool IsOwnShiageHeyaInf(UdtShiageHeyaInf x)
        {
            return x.UPDATE_CD != "D";
        }
        private static bool IsBillHeyaKeijoInf(UdtHeyaKeijoInf x)
        {
            return x != null;
        }

        private static string updateInsert3(UdtHeyaKeijoInf x)
        {
            return x.UPDATE_CD = "I";
        }

        private static bool IsBillHashiraGataInf(UdtHashiraGataInf x)
        {
            return x != null;
        }
        private static string updateInsert3(UdtHashiraGataInf x)
        {
            return x.UPDATE_CD = "I";
        }
        private static bool IsBillMemoryBukenInf(UdtMemoryBukenInf x)
        {
            return x != null;
        }
        /// <summary>
        /// Assumes `x` is non-null. In a chain, filter with `IsBillMemoryBukenInf` before this one.
        /// </summary>
        private static bool IsBillMemoryShikiKigo(UdtMemoryBukenInf x)
        {
            return x.MEMORY_SHIKI_KIGO != null;
        }
        private static string updateInsert2(UdtMemoryBukenInf x)
        {
            return x.UPDATE_CD = "I";
        }
        private static bool IsUdtShotInf(UdtShotInf x)
        {
            return x != null;
        }
        /// <summary>
        /// Sets `UPDATE_CD` to "U" and returns "U".
        /// </summary>
        private static string updateUpdate(UdtShotInf x)
        {
            return x.UPDATE_CD = "U";
        }
        /// <summary>
        /// Writes `SHIAGE_NO ?? 0` into `KARI_SHOT_NO` and returns it, for example 5 → 5 and null →
        /// 0. `x` must be non-null.
        /// </summary>
        private static int? getDeleteMarkAddedKariShotNo(UdtShotInf x)
        {
            return x.KARI_SHOT_NO = x.SHOT_NO ?? 0;
        }
        private static bool IsUdtShotZahyoInf(UdtShotZahyoInf x)
        {
            return x != null;
        }
        private static string updateUpdate(UdtShotZahyoInf x)
        {
            return x.UPDATE_CD = "U";
        }
        private static int? getDeleteMarkAddedKariShotNo(UdtShotZahyoInf x)
        {
            return x.KARI_SHOT_NO = x.SHOT_NO ?? 0;
        }
        private static bool IsUdtShiageLandaniaInf(UdtShiageLandaniaInf x)
        {
            return x != null;
        }
        private static string updateInsert2(UdtShiageLandaniaInf x)
        {
            return x.UPDATE_CD = "I";
        }
        /// <summary>
        /// Calls `IsBlankLandaniaMergeInf` with arguments true and false and keeps the rows it does
        /// not flag as blank.
        /// </summary>
        private static bool isNotBlankLandania(VmShiageLandaniaInf x)
        {
            return !ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, true, false);
        }
        private static UdtShiageLandaniaInf getMeisaiInfo(VmShiageLandaniaInf x)
        {
            return x.MeisaiInfo;
        }
        /// <summary>
        /// `getEdaNo` and its numbered variants return `EDA_NO` unchanged for their record types.
        /// </summary>
        private static int? getEdaNo(UdtShiageFuichiInf x)
        {
            return x.EDA_NO;
        }
        private static int? getEdaNo2(UdtShiageFuichiInf x)
        {
            return x.EDA_NO;
        }
        private static int? getEdaNo(UdtShiageListInf x)
        {
            return x.EDA_NO;
        }
        private static int? getEdaNo3(UdtShiageFuichiInf x)
        {
            return x.EDA_NO;
        }
        private static int? getEdaNo(UdtShiageLandaniaInf x)
        {
            return x.EDA_NO;
        }
        private static int? getEdaNo4(UdtShiageFuichiInf x)
        {
            return x.EDA_NO;
        }
        private static int? getListNarabiJun(UdtShiageLandaniaInf x)
        {
            return x.LIST_NARABI_JUN;
        }
        /// <summary>
        /// Rows that are not blank always pass. A blank row passes only when its `LIST_NARABI_JUN`
        /// is 1, so a blank row at order 1 is kept and one at order 3 is dropped.
        /// </summary>
        private static bool isNotBlankOrFirstLandania(VmShiageLandaniaInf x)
        {
            if (ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, true, false))
            {
                return x.MeisaiInfo.LIST_NARABI_JUN == 1;
            }
            return true;
        }
        private static UdtShiageLandaniaInf getMeisaiInfo2(VmShiageLandaniaInf x)
        {
            return x.MeisaiInfo;
        }
        private static bool HasShiageMeisaiNo(VmShiageLandaniaInf x)
        {
            return x.MeisaiInfo.SHIAGE_MEISAI_NO != null;
        }
        /// <summary>
        /// Changes the detail in place. It gives it the first `RoomData` entry's `SHIAGE_HEYA_NO`,
        /// marks it "D", and returns the same `MeisaiInfo` instance. `First()` throws when
        /// `RoomData` is empty.
        /// </summary>
        private UdtShiageLandaniaInf MarkLandaniaDeleted(VmShiageLandaniaInf x)
        {
            x.MeisaiInfo.SHIAGE_HEYA_NO = vmShiageLandania.RoomData.First().SHIAGE_HEYA_NO;
            x.MeisaiInfo.UPDATE_CD = "D";
            return x.MeisaiInfo;
        }
        /// <summary>
        /// Calls `BeginEdit(true)` on the MultiRow, as `StartEditLandaniaMeisai` does.
        /// </summary>
        private void EnableFirstCell()
        {
            this.landaniaMeisaiData.MultiRow.BeginEdit(true);
        }
        private void StartEditLandaniaMeisai()
        {
            this.landaniaMeisaiData.MultiRow.BeginEdit(true);
        }
        /// <summary>
        /// An exact comparison with 0, so a null `MOJI_SIZE` does not count as zero.
        /// </summary>
        private static bool IsShotMojiSizeZero(UdtShotInf x)
        {
            return x.MOJI_SIZE == 0;
        }
        /// <summary>
        /// Assigns `DEFAULT_SHOT_MOJI_SIZE` to `MOJI_SIZE` and returns it. Paired with
        /// `IsShotMojiSizeZero`, it replaces only sizes of exactly 0.
        /// </summary>
        private static decimal? updateDefaultMojiSize(UdtShotInf x)
        {
            return x.MOJI_SIZE = DEFAULT_SHOT_MOJI_SIZE;
        }
        /// <summary>
        /// Returns the coordinate record's `EDA_NO`, not a `SHOT_NO` field.
        /// </summary>
        private static int? getShotNo(UdtShotZahyoInf item)
        {
            return item.EDA_NO;
        }
        private static bool HasUserNm(UdtShiageHeyaTreeInf x)
        {
            return !string.IsNullOrEmpty(x.USER_NM);
        }
        /// <summary>
        /// Any name other than `LoginUserName`, including an empty or null one, counts as
        /// different. `HasOtherUserNm` adds the non-empty check.
        /// </summary>
        private bool IsUsingOtherRoom(UdtShiageHeyaTreeInf x)
        {
            return x.USER_NM != vmShiageLandania.LoginUserName;
        }
        /// <summary>
        /// True only for a non-empty `USER_NM` that differs from the login user. `HasOtherUserNm2`
        /// is identical.
        /// </summary>
        private bool HasOtherUserNm(UdtShiageHeyaTreeInf x)
        {
            return !string.IsNullOrEmpty(x.USER_NM) && x.USER_NM != vmShiageLandania.LoginUserName;
        }
        private bool HasOtherUserNm2(UdtShiageHeyaTreeInf x)
        {
            return !string.IsNullOrEmpty(x.USER_NM) && x.USER_NM != vmShiageLandania.LoginUserName;
        }
        private static bool hasErrorKey(UdtProofErrorInf x)
        {
            return x.ERROR_KEY_1 != null;
        }
        /// <summary>
        /// `getRowIndex`, `getRowIndex2` and `getRowIndex3` all return the row's `Index`.
        /// </summary>
        private static int getRowIndex(Row x)
        {
            return x.Index;
        }
        private static int getRowIndex2(Row x)
        {
            return x.Index;
        }
        private static int? getShiageHeyaNo(UdtShiageHeyaInf x)
        {
            return x.SHIAGE_HEYA_NO;
        }
        private static string getUserNm(UdtShiageHeyaInf x)
        {
            return x.USER_NM;
        }
        private static bool hasValue(int? x)
        {
            return x.HasValue;
        }
        private static bool isNotResultSumRow(VmShiageLandaniaInf x)
        {
            return x.ResultSumRow == false;
        }
        private static int? getGyoNo(VmShiageLandaniaInf x)
        {
            return x.MeisaiInfo.GYO_NO;
        }
        /// <summary>
        /// Detaches `naigaiKubun_Checked` from all three buttons before writing `NaigaiKbnSave`
        /// back into `NaigaiKbn`, then reattaches it. This keeps the handler out of the restore.
        /// The detach, restore and attach steps must stay in that order.
        /// </summary>
        private void restoreNaigaiKbn()
        {
            gaibu.Click -= naigaiKubun_Checked;
            naibu.Click -= naigaiKubun_Checked;
            zatsu.Click -= naigaiKubun_Checked;
            vmShiageLandania.NaigaiKbn = vmShiageLandania.NaigaiKbnSave;
            gaibu.Click += naigaiKubun_Checked;
            naibu.Click += naigaiKubun_Checked;
            zatsu.Click += naigaiKubun_Checked;
        }
        /// <summary>
        /// Like `IsUsingOtherRoom`, but for `UdtShiageHeyaInf`, and it does not exclude an empty
        /// `USER_NM`.
        /// </summary>
        private bool IsOtherUserRoom(UdtShiageHeyaInf x)
        {
            return x.USER_NM != vmShiageLandania.LoginUserName;
        }

        private static bool HasUserNm(UdtShiageHeyaInf x)
        {
            return !string.IsNullOrEmpty(x.USER_NM);
        }

        private static bool HasUserNm2(UdtShiageHeyaInf x)
        {
            return !string.IsNullOrEmpty(x.USER_NM);
        }
        private static string getOtherUserNm(UdtShiageHeyaInf x)
        {
            return x.USER_NM;
        }
        /// <summary>
        /// `hasNoErrorKey`, `hasNoErrorKey2` and `hasNoErrorKey3` are the exact inverse of
        /// `hasErrorKey`.
        /// </summary>
        private static bool hasNoErrorKey(UdtProofErrorInf x)
        {
            return x.ERROR_KEY_1 == null;
        }
        /// <summary>
        /// True only when `DATA_KAISO` equals 1.
        /// </summary>
        private static bool IsNaibuKubun(UdtShiageHeyaTreeInf a)
        {
            return a.DATA_KAISO == 1;
        }
        private static int? getShiageKbn(UdtShiageHeyaTreeInf a)
        {
            return a.SHIAGE_KBN;
        }
        /// <summary>
        /// Only forwards to `addTreeSelectedItemChangeEvent`.
        /// </summary>
        private void addTreeEvent()
        {
            addTreeSelectedItemChangeEvent();
        }
        private static bool isSelectedTree(ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> x)
        {
            return x.IsSelected;
        }
        private static string getOtherUserNm2(UdtShiageHeyaInf x)
        {
            return x.USER_NM;
        }
        private static bool hasNoErrorKey2(UdtProofErrorInf x)
        {
            return x.ERROR_KEY_1 == null;
        }
        private static bool hasNoErrorKey3(UdtProofErrorInf x)
        {
            return x.ERROR_KEY_1 == null;
        }
        /// <summary>
        /// Call this before `getShiageHeyaNo(VmShiageRoomInf)`, which reads `.Value` and throws
        /// `InvalidOperationException` on a null number.
        /// </summary>
        private static bool HasShiageHeyaNo(VmShiageRoomInf x)
        {
            return x.SHIAGE_HEYA_NO != null;
        }
        private static int getShiageHeyaNo(VmShiageRoomInf x)
        {
            return x.SHIAGE_HEYA_NO.Value;
        }
        private static int getRowIndex3(Row x)
        {
            return x.Index;
        }
        /// <summary>
        /// Returns the cell's `CellIndex`, its position within the row.
        /// </summary>
        private static int getCellIndex(Cell x)
        {
            return x.CellIndex;
        }

        #region MultiRow

        /// <summary>
        /// 自動演算式入力セル判定
        /// </summary>
        private bool isJidoEnzanShikiCell(Cell x)
        {
            return this.landaniaMeisaiData.template.JidoEnzanShikiColumnName == x.Name;
        }

        /// <summary>
        /// The exact negation of `isJidoEnzanShikiCell`, with the comparison written in the other
        /// order.
        /// </summary>
        private bool isNotJidoEnzanShikiCell(Cell x)
        {
            return x.Name != this.landaniaMeisaiData.template.JidoEnzanShikiColumnName;
        }

        /// <summary>
        /// Matches the code column rather than the expression column. `isJidoEnzanShikiCdCell2`
        /// gives the same result.
        /// </summary>
        private bool isJidoEnzanShikiCdCell(Cell x)
        {
            return this.landaniaMeisaiData.template.JidoEnzanShikiCdColumnName == x.Name;
        }

        private bool isJidoEnzanShikiCdCell2(Cell x)
        {
            return x.Name == this.landaniaMeisaiData.template.JidoEnzanShikiCdColumnName;
        }

        #endregion
    }
}
