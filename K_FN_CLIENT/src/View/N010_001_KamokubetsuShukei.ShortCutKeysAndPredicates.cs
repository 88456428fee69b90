/*
 * Partial window logic for the subject-wise aggregation screen. It checks whether a grid row's
 * code path exists among the detail rows of requestKamokuKagamiList, passes zoom slider changes to
 * the edit grid, tests whether selected rows are contiguous, and builds the shortcut command list
 * and ribbon key gestures. It also holds small selector and predicate helpers meant for LINQ
 * method-group use. createEdtitShortCutKeyCommand reads commands from vmKamokubetsuShukei, so that
 * view model must exist before it runs; registShortCutKey applies the key settings held in
 * vmEditShortCutKeyList to the ribbon.
 */
using Infragistics.Windows.Ribbon;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using Infragistics.Controls.Editors;
using ZENRARIA;
using System.Windows.Controls;
using Microsoft.Win32;
using RALVELOR;
using SOLRADOR;
using System.Windows.Forms;
using K_FN_CLIENT.WindowsForm;
using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.View
{
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {



        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style","IDE0060:未使用のパラメーターを削除します")]
        private Boolean existsKamokuShukeiCd(VmKamokuBetsuShukeiInf item) {
            // 明細行のみ対象
            var query = requestKamokuKagamiList.Where(x => x.MEISAI_FLG == true);


            // The item's own subject and aggregation codes move to deeper positions as shukeiType
            // grows; the positions before them come from LineData and the ones after are compared
            // only where that type uses them.
            switch (shukeiType) {
                case 1:
                    // Three levels: type code from LineData, then the item's subject code, then
                    // its aggregation code; positions 4 and 5 are not compared.
                    return query.Any(x => x.SHUKEI_CD_KBN_1 == item.LineData.SHUMOKU_CD_KBN &&
                                          x.SHUKEI_CD_KBN_2 == (item.KAMOKU_CD_KBN ?? 0) &&
                                          x.SHUKEI_CD_KBN_3 == (item.SHUKEI_CD＿KBN??0));
                case 2:
                    // Same as type 1 but also requires level 4 to equal LineData.SHUKEI_CD_KBN_4.
                    return query.Any(x => x.SHUKEI_CD_KBN_1 == item.LineData.SHUMOKU_CD_KBN &&
                                          x.SHUKEI_CD_KBN_2 == (item.KAMOKU_CD_KBN ?? 0) &&
                                          x.SHUKEI_CD_KBN_3 == (item.SHUKEI_CD＿KBN??0) &&
                                          x.SHUKEI_CD_KBN_4 == item.LineData.SHUKEI_CD_KBN_4);
                case 3:
                    // Same as type 2 but also requires level 5 to equal LineData.SHUKEI_CD_KBN_5.
                    return query.Any(x => x.SHUKEI_CD_KBN_1 == item.LineData.SHUMOKU_CD_KBN &&
                                          x.SHUKEI_CD_KBN_2 == (item.KAMOKU_CD_KBN ?? 0) &&
                                          x.SHUKEI_CD_KBN_3 == (item.SHUKEI_CD＿KBN??0) &&
                                          x.SHUKEI_CD_KBN_4 == item.LineData.SHUKEI_CD_KBN_4 &&
                                          x.SHUKEI_CD_KBN_5 == item.LineData.SHUKEI_CD_KBN_5);
                case 4:
                    // Level 2 comes from LineData, so the subject and aggregation codes shift to
                    // levels 3 and 4. Example: type code 10, LineData level 2 = 3, KAMOKU_CD_KBN
                    // null, SHUKEI_CD＿KBN 7 matches a detail row with levels (10, 3, 0, 7).
                    return query.Any(x => x.SHUKEI_CD_KBN_1 == item.LineData.SHUMOKU_CD_KBN &&
                                          x.SHUKEI_CD_KBN_2 == item.LineData.SHUKEI_CD_KBN_2 &&
                                          x.SHUKEI_CD_KBN_3 == (item.KAMOKU_CD_KBN ?? 0) &&
                                          x.SHUKEI_CD_KBN_4 == (item.SHUKEI_CD＿KBN??0));
                case 5:
                    // Levels 2 and 3 come from LineData; the subject code is compared at level 4
                    // and the aggregation code at level 5.
                    return query.Any(x => x.SHUKEI_CD_KBN_1 == item.LineData.SHUMOKU_CD_KBN &&
                                          x.SHUKEI_CD_KBN_2 == item.LineData.SHUKEI_CD_KBN_2 &&
                                          x.SHUKEI_CD_KBN_3 == item.LineData.SHUKEI_CD_KBN_3 &&
                                          x.SHUKEI_CD_KBN_4 == (item.KAMOKU_CD_KBN ?? 0) &&
                                          x.SHUKEI_CD_KBN_5 == (item.SHUKEI_CD＿KBN??0));
                case 6:
                    // Compares exactly the same fields as type 5, so types 5 and 6 give the same
                    // answer for any item.
                    return query.Any(x => x.SHUKEI_CD_KBN_1 == item.LineData.SHUMOKU_CD_KBN &&
                                          x.SHUKEI_CD_KBN_2 == item.LineData.SHUKEI_CD_KBN_2 &&
                                          x.SHUKEI_CD_KBN_3 == item.LineData.SHUKEI_CD_KBN_3 &&
                                          x.SHUKEI_CD_KBN_4 == (item.KAMOKU_CD_KBN ?? 0) &&
                                          x.SHUKEI_CD_KBN_5 == (item.SHUKEI_CD＿KBN??0));
            }

            return false;
        }

        /// <summary>
        /// Sends the slider's new value to the edit grid as its zoom percentage.
        /// </summary>
        private void KXamNumericSlider_ThumbValueChanged(object sender, ThumbValueChangedEventArgs<double> e)
        {
            // The slider can raise this event before the view model is assigned; nothing is passed
            // to the grid until it exists.
            if (this.vmKamokubetsuShukei == null)
            { return; }

            // グリッドに値セット
            this.shukeiEditGrid.SetZoomPersent(e.NewValue);
        }

        /// <summary>
        /// 選択行が連続していないかどうか
        /// </summary>
        /// <param name="selects"></param>
        /// <returns></returns>
        private Boolean isSkipSelectedRows(IList<VmKamokuBetsuShukeiInf> selects)
        {
            // Expects a non-empty list ordered as the rows should follow one another. It returns
            // true at the first pair whose RowIndex values do not differ by exactly +1. Example:
            // rows 3,4,5 give false, rows 3,5 give true, and rows 5,4 give true because a
            // descending step also counts as a gap. A single row gives false.
            Boolean isSkip = false;
            var beforeRow = selects.FirstOrDefault().RowIndex;

            for (int i = 1; i < selects.Count; i++)
            {
                var currentRow = selects[i].RowIndex;

                if (beforeRow + 1 != currentRow)
                {
                    isSkip = true;
                    break;
                }

                // Each row is compared only with the one just before it in the list, not with the
                // first row.
                beforeRow = currentRow;
            }
            return isSkip;
        }

        /// <summary>
        /// ショートカットキー対象のコマンド一覧を作成
        /// </summary>
        private void createEdtitShortCutKeyCommand()
        {

                // Replaces the whole list on each call and reads every command from
                // vmKamokubetsuShukei, so the view model must be set first. Each entry pairs a
                // display name with a KinouNum value. The five display-mode entries share
                // SwitchDisplayModeCommand and the two Enter-direction entries share
                // SwitchMoveCommandEditRightUnderAllow, so in this list those entries differ only
                // by name and number.
                editShortCutKeyCommandList = new List<VmEditShortCutKeyCommand>(){
                new VmEditShortCutKeyCommand { kinouMeishou = "移動行選択", kinouNum = (int)KinouNum.SelectMoveLine, command = this.vmKamokubetsuShukei.SelectMoveLineCommand },
                new VmEditShortCutKeyCommand { kinouMeishou = "移動行選択解除", kinouNum = (int)KinouNum.DeselectMoveLine, command = this.vmKamokubetsuShukei.DeselectMoveLineCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "行挿入（移動）", kinouNum = (int)KinouNum.InsertMoveLine, command = this.vmKamokubetsuShukei.InsertMoveLineCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "細目順ソート", kinouNum =(int)KinouNum.SortBySaimoku, command = this.vmKamokubetsuShukei.SortBySaimokuCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "規格複数行挿入", kinouNum = (int)KinouNum.InsertKikakuLine, command = this.vmKamokubetsuShukei.InsertKikakuLineCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "規格複数行削除", kinouNum = (int)KinouNum.DeleteKikakuLine, command = this.vmKamokubetsuShukei.DeleteKikakuLineCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "集計", kinouNum = (int)KinouNum.Shukei, command = this.vmKamokubetsuShukei.ShukeiCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "検索", kinouNum = (int)KinouNum.Search, command = this.vmKamokubetsuShukei.SearchCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "置換", kinouNum = (int)KinouNum.Replace, command = this.vmKamokubetsuShukei.ReplaceCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "マスター参照", kinouNum = (int)KinouNum.MasterReference, command = this.vmKamokubetsuShukei.KickCommandMasterReference},
                new VmEditShortCutKeyCommand { kinouMeishou = "ショートカットキー編集",kinouNum = (int)KinouNum.EditShortCutKey, command = this.vmKamokubetsuShukei.KickCommandEditShortCutKey},
                new VmEditShortCutKeyCommand { kinouMeishou = "最新の情報に更新", kinouNum = (int)KinouNum.RefreshData, command = this.vmKamokubetsuShukei.RefreshDataCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "科目鑑データ出力順変更", kinouNum = (int)KinouNum.ChangeOutputOrder, command = this.vmKamokubetsuShukei.ChangeOutputOrderCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "種目・科目・集計選択時に戻す", kinouNum = (int)KinouNum.ReturnToSelected, command = this.vmKamokubetsuShukei.ReturnToSelectedCommand},

                // ディプレイモード
                new VmEditShortCutKeyCommand { kinouMeishou = "標準表示", kinouNum = (int)KinouNum.StandardDisplay, command = this.vmKamokubetsuShukei.SwitchDisplayModeCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "名称全表示", kinouNum = (int)KinouNum.NameAllDisplay, command = this.vmKamokubetsuShukei.SwitchDisplayModeCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "科目集計表示", kinouNum = (int)KinouNum.KamokuDisplay, command = this.vmKamokubetsuShukei.SwitchDisplayModeCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "数量表示", kinouNum = (int)KinouNum.SuryoDisplay, command = this.vmKamokubetsuShukei.SwitchDisplayModeCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "単価・備考表示", kinouNum = (int)KinouNum.TankaDisplay, command = this.vmKamokubetsuShukei.SwitchDisplayModeCommand},
                new VmEditShortCutKeyCommand { kinouMeishou = "Enter移動→", kinouNum = (int)KinouNum.RightArrow, command = this.vmKamokubetsuShukei.SwitchMoveCommandEditRightUnderAllow},
                new VmEditShortCutKeyCommand { kinouMeishou = "Enter移動↓", kinouNum = (int)KinouNum.UnderArrow, command = this.vmKamokubetsuShukei.SwitchMoveCommandEditRightUnderAllow}
            
            };
        }

        /// <summary>
        /// Gives each ribbon key the key and modifier stored for its function number. Numbers with
        /// no matching case are ignored. If the list holds the same number twice, the later entry
        /// wins because the Gesture is overwritten. KeyGesture's constructor throws
        /// NotSupportedException for combinations WPF does not accept as gestures, such as a plain
        /// letter with no modifier, so stored settings must be valid gestures.
        /// </summary>
        private void registShortCutKey() {
            foreach (VmEditShortCutKeyInf eskinf in vmEditShortCutKeyList) {
                switch (eskinf.kinouNum) {
                    case (int)KinouNum.SelectMoveLine:
                        ribbonSelectMoveLineKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.DeselectMoveLine:
                        ribbonDeselectMoveLineKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.InsertMoveLine:
                        ribbonInsertMoveLineKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.SortBySaimoku:
                        ribbonSortBySaimokuKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.InsertKikakuLine:
                        ribbonInsertKikakuLineKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.DeleteKikakuLine:
                        ribbonDeleteKikakuLineKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.Shukei:
                        ribbonShukeiKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.Search:
                        ribbonSearchKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.Replace:
                        ribbonReplaceKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.MasterReference:
                        ribbonMasterReferenceKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.EditShortCutKey:
                        ribbonEditShortCutKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.RefreshData:
                        ribbonRefreshDataKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.ChangeOutputOrder:
                        ribbonChangeOutputOrderKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.ReturnToSelected:
                        ribbonReturnToSelectedKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.StandardDisplay:
                        ribbonStandardDisplayKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.NameAllDisplay:
                        ribbonNameAllDisplayKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.KamokuDisplay:
                        ribbonKamokuDisplayKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.SuryoDisplay:
                        ribbonSuryoDisplayKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.TankaDisplay:
                        ribbonTankaDisplayKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.RightArrow:
                        ribbonRightArrowKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    case (int)KinouNum.UnderArrow:
                        ribbonUnderArrowKey.Gesture = new KeyGesture(eskinf.key, eskinf.modifierKey);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Exact ordinal string comparison of the row's user name with the logged-in user's name;
        /// differences in case or spacing do not match.
        /// </summary>
        private bool isLoginUserData(UdtKamokuKagamiInf x)
        {
            return x.USER_NM == this.vmKamokubetsuShukei.LoginUserName;
        }

        /// <summary>
        /// Selector that yields the hierarchy level, written as a named method so it can be passed
        /// to LINQ as a method group, for example as a GroupBy key.
        /// </summary>
        private static int? selectKaisoKbn(UdtKamokuKagamiInf x)
        {
            return x.KAISO_KBN;
        }

        /// <summary>
        /// Yields the key of a group built by KAISO_KBN, for ordering or selecting groups.
        /// </summary>
        private static int? selectGroupKey(IGrouping<int?, UdtKamokuKagamiInf> y)
        {
            return y.Key;
        }

        /// <summary>
        /// Selector giving a row's output order within its hierarchy level, usable as an OrderBy
        /// key.
        /// </summary>
        private static int? selectKaisoOutputJun(UdtKamokuKagamiInf z)
        {
            return z.KAISO_OUTPUT_JUN;
        }

        /// <summary>
        /// Keeps every row that is not a blank placeholder, whether it was read in or newly
        /// entered.
        /// </summary>
        private static bool isNotBlankData(VmKamokuBetsuShukeiInf x)
        {
            return !x.IsBlankData;
        }

        /// <summary>
        /// A newly entered row is a non-blank row with no CopyData, meaning no snapshot from the
        /// read exists to compare against.
        /// </summary>
        private static bool isNewInputData(VmKamokuBetsuShukeiInf x)
        {
            return !x.IsBlankData && x.CopyData == null;
        }

        /// <summary>
        /// Applies the same test as isNewInputData to grid lines.
        /// </summary>
        private static bool isNewInputLine(VmKamokuBetsuShukeiInf x)
        {
            return !x.IsBlankData && x.CopyData == null;
        }

        /// <summary>
        /// The CopyData check runs first, and because &amp;&amp; short-circuits,
        /// dataIsChangedFromRead is called only for rows that have a read-time snapshot; new rows
        /// are never reported as changed.
        /// </summary>
        private bool isChangedReadData(VmKamokuBetsuShukeiInf x)
        {
            return x.CopyData != null && dataIsChangedFromRead(x);
        }

        /// <summary>
        /// Applies the same test as isChangedReadData to grid lines.
        /// </summary>
        private bool isChangedReadLine(VmKamokuBetsuShukeiInf x)
        {
            return x.CopyData != null && dataIsChangedFromRead(x);
        }

        /// <summary>
        /// Projects a grid row to its underlying line data, which can be null, so it is usually
        /// followed by isNotNullLineData.
        /// </summary>
        private static UdtKamokuBetsuShukeiInf selectLineData(VmKamokuBetsuShukeiInf x)
        {
            return x.LineData;
        }

        /// <summary>
        /// Drops rows whose LineData is null after projection with selectLineData.
        /// </summary>
        private static bool isNotNullLineData(UdtKamokuBetsuShukeiInf x)
        {
            return x != null;
        }
    }

}
