/*
 * Drives the timber take-off window: ribbon commands switch column layouts, fill the room header's
 * status texts, reset widths, open master look-ups, bulk-toggle detail selection, and turn
 * category codes into master and inside/outside kinds. Column layouts live in per-mode
 * dictionaries that reserveColumnConfig must build first. SwitchDisplayModeCommand_Execute and
 * ResetGridFieldWidthCommand_Execute then read and write those dictionaries through the
 * column-config helpers. The look-up commands follow one fixed chain: cancel the edit, save,
 * reload the detail data, select the detail pane, fill recommended units, resolve a timber code
 * (asking through the simple master dialog if needed), then focus the first thickness control.
 * Colour and ribbon state come from application settings, and saved values override the defaults.
 */
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using K_FN_CAD_CLIENT;
using SOLREMEX.Constant;
using K_FN_CLIENT.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Switches the room, detail and finish grids to the display mode passed as the command
        /// parameter. Any other parameter type, or the mode already shown, leaves everything
        /// unchanged.
        /// </summary>
        private void SwitchDisplayModeCommand_Execute(object parameter)
        {
            if (!(parameter is H100_DISPLAY_MODE)) return;
            H100_DISPLAY_MODE targetDisplayMode = (H100_DISPLAY_MODE)parameter;
            // The order below matters. The layout of the outgoing mode is saved while
            // displayModeSetting still holds the old mode. Then every column is hidden, and only
            // then is the stored layout of the new mode applied. Assigning the new mode first
            // would save the current layout under the wrong key.
            if (this.displayModeSetting != targetDisplayMode)
            {
                //表示モード変更前の情報を保管
                this.synchronizedToColumnConfig(displayModeSetting);

                //まず全部非表示とする
                this.resetColumnVisibles(targetDisplayMode);

                //保管している情報を元に、列に表示、位置などの情報を適用
                this.applyColumnConfig(targetDisplayMode);

                //新しい表示モードを設定
                this.displayModeSetting = targetDisplayMode;
                // Both the current mode and the base mode take the new value. The view model is
                // told too, so bindings that depend on DisplayMode update.
                this.baseDisplayModeSetting = targetDisplayMode;
                // From here each grid is checked on its own. The active cell is moved only in the
                // grid that holds the logical focus, and only when that cell was hidden by the new
                // layout.
                vmMokuzaiLandania.DisplayMode = targetDisplayMode;

                //アクティブセルの移動
                #region 部屋
                if (this.heyaGrid.CurrentCell != null && !this.heyaGrid.CurrentCell.Visible && this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.HEYA_GRID)
                {
                    // 見えなくなったのでアクティブセルを先頭にする
                    this.clearActiveSeclect((GcMultiRow)this.heyaGrid.MultiRow);
                    // The old selection is cleared before the first visible cell becomes active,
                    // and editing restarts on it so the user can keep typing.
                    this.heyaGrid.setNewHeyaActiveCell(this.heyaGrid.getHeyaGridFirstCell());
                    this.heyaGrid.MultiRow.BeginEdit(true);
                }
                #endregion

                #region 明細
                // Same rule for the detail grid: it acts only when LogicalFocus is MEISAI_GRID and
                // the current cell is no longer visible.
                if (this.meisaiGrid.CurrentCell != null && !this.meisaiGrid.CurrentCell.Visible && this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.MEISAI_GRID)
                {
                    // 見えなくなったのでアクティブセルを先頭にする
                    this.clearActiveSeclect((GcMultiRow)this.meisaiGrid.MultiRow);
                    this.meisaiGrid.setNewMeisaiActiveCell(this.meisaiGrid.getMeisaiGridFirstCell());
                    this.meisaiGrid.MultiRow.BeginEdit(true);
                }
                #endregion

                #region 塗装
                // Same rule for the finish grid, keyed on TOSO_GRID.
                if (this.tosoGrid.CurrentCell != null && !this.tosoGrid.CurrentCell.Visible && this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.TOSO_GRID)
                {
                    // 見えなくなったのでアクティブセルを先頭にする
                    this.clearActiveSeclect((GcMultiRow)this.tosoGrid.MultiRow);
                    this.tosoGrid.setNewTosoActiveCell(this.tosoGrid.getTosoGridFirstCell());
                    this.tosoGrid.MultiRow.BeginEdit(true);
                }
                #endregion
            }
        }

        /// <summary>
        /// The status-text command is enabled only when the take-off panel is shown, editing is
        /// allowed, and HeyaData has at least one row. Execute reads that first row without a null
        /// check, so this guard is what keeps it from running on empty data.
        /// </summary>
        private Boolean KickCommandGridFieldSetting_CanExecute(object parameter)
        {
            if (this.landaniaPanel.Visibility == Visibility.Visible &&
                this.vmMokuzaiLandania.AllowEditLandania)
            {
                var heyaData = this.vmMokuzaiLandania.HeyaData.FirstOrDefault();
                if (heyaData != null) return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the display strings on the first room row and refreshes the finish row's status
        /// from the selected detail rows. It returns early when landaniaPanel.fnSyuseiCheck() is true.
        /// </summary>
        private async void KickCommandGridFieldSetting_Execute(object parameter)
        {
            if (this.landaniaPanel.fnSyuseiCheck()) return;

            #region 部屋情報
            // The pending cell edit is cancelled before the row's properties are rewritten. The
            // three EndEdit calls at the end close editing on every grid.
            this.heyaGrid.MultiRow.CancelEdit();

            var heyaData = this.vmMokuzaiLandania.HeyaData.FirstOrDefault();
            // The label is built from the accessory spec name plus the pitch ratio. Example: name
            // "A" and ratio "1:2" give "A 1:2". With an empty or null name the ratio is used
            // alone, since concatenating a null string adds nothing.
            var btnName = heyaData.FuzokuHinbanKikakuNm;
            if (string.IsNullOrEmpty(heyaData.FuzokuHinbanKikakuNm))
            {
                btnName = btnName + heyaData.FuzokuHinbanKaisenPichRatio;
            }
            else
            {
                btnName = btnName + " " + heyaData.FuzokuHinbanKaisenPichRatio;
            }

            // TrimStart drops any leading spaces carried in from the name part.
            heyaData.BtnStatusBבNot1 = $"{btnName.TrimStart()}";

            // emptyArray lists the values that count as filler in the finished-height text. The
            // empty string is one of them.
            var emptyArray = new List<string> { "(不明)", "" };
            // Full-width parentheses are turned into ASCII ones first, so a single split on '('
            // handles either form.
            var tempTakasa = heyaData.ShiagariTakasa.Replace("（", "(")
                                                                        .Replace("）", ")");
            var splitTakasa = tempTakasa.Split('(');
            // Branches: if no part matches an emptyArray entry, the original ShiagariTakasa text
            // is kept. If the last part matches, only the first part is kept. If the first part
            // matches, only the last part is kept. Otherwise a middle part matched, and the
            // normalised text is used. Each branch adds a new line and the Taruki value with its
            // label.
            if (!splitTakasa.Any(t => emptyArray.Any(e => CommonUtility.IsStringEqualsBeginWith(t, e, false))))
            {
                heyaData.BtnStatusBBטNot1 = heyaData.ShiagariTakasa + System.Environment.NewLine + $"底天端{heyaData.Taruki}";
            }
            else if (emptyArray.Any(e => CommonUtility.IsStringEqualsBeginWith(splitTakasa.Last(), e, false)))
            {
                heyaData.BtnStatusBBטNot1 = splitTakasa.First() + System.Environment.NewLine + $"底天端{heyaData.Taruki}";
            }
            else if (emptyArray.Any(e => CommonUtility.IsStringEqualsBeginWith(splitTakasa.First(), e, false)))
            {
                heyaData.BtnStatusBBטNot1 = splitTakasa.Last() + System.Environment.NewLine + $"底天端{heyaData.Taruki}";
            }
            else
            {
                // This branch is reached only when a part other than the first and last matched,
                // so it needs at least three parts after the split.
                heyaData.BtnStatusBBטNot1 = tempTakasa + System.Environment.NewLine + $"底天端{heyaData.Taruki}";
            }
            // One summary line joins the line, corner, track, grid-split, fixed-pillar,
            // structural-grid and structural-floor counts, each after its own label.
            heyaData.TextStatusBBטNot1 = $"回線{heyaData.KaisenKosu} ｺｰﾅｰ数{heyaData.CornerSuryo}"
                                        + $" ｻﾋﾞﾗｲﾝ{heyaData.Sashiragiinfosuryo}"
                                        + $" ｺﾏ割りﾌﾘｰ{heyaData.KomawariFreeKosu}"
                                        + $" 柱常設{heyaData.HashiraJosetsuKosu}"
                                        + $" 構造ｸﾞﾘｯﾄﾞ{heyaData.KozoGridKosu}"
                                        + $" 構造床{heyaData.KozoYukaKosu}";
            heyaData.TextStatusBBטNot1 = CommonUtility.Str(heyaData.TextStatusBBטNot1);

            // Both masters are read once here. The same code, HansenKaisenKikaku, is looked up in
            // each. The first gives the room button's name; the second feeds the pair texts below.
            var choHansenKaisenKikaku = this.vmMokuzaiLandania.GetCurrentMeishoMasters(MASTER_SHUBETSU.HEYA_KAISEN_KIKAKU);
            var heyoHansenKaisenKikaku = this.vmMokuzaiLandania.GetCurrentMeishoMasters(MASTER_SHUBETSU.HEYO_KAISEN_KIKAKU);
            heyaData.BtnStatusBNot1 = GetMeishoMasterName(choHansenKaisenKikaku, heyaData.HansenKaisenKikaku, MeishoMasterNameMode.Na);

            //天井ﾕﾆｯﾄ種類
            var tenjoUnitShuruiMasters = this.vmMokuzaiLandania.GetCurrentMeishoMasters(MASTER_SHUBETSU.TENJYO_UNIT_SHURUI);
            // The ceiling text is assembled in steps: unit kind, then a space and the ceiling
            // type. The unit-spec name is added only when TenjoUnitShiyokata is not blank.
            heyaData.BtnStatusBE = GetMeishoMasterName(tenjoUnitShuruiMasters, heyaData.TenjoUnitShurui, MeishoMasterNameMode.Na);
            //天井類型
            var tenjoRuikeiMasters = this.vmMokuzaiLandania.GetCurrentMeishoMasters(MASTER_SHUBETSU.TNJO_RUKI);
            heyaData.BtnStatusBE = $"{heyaData.BtnStatusBE}" +
                                    $" {GetMeishoMasterName(tenjoRuikeiMasters, heyaData.TenjoRuikei, MeishoMasterNameMode.Na)}";
            //天井ﾕﾆｯﾄ仕様
            var tenjoUnitShiyokataMasters = this.vmMokuzaiLandania.GetCurrentMeishoMasters(MASTER_SHUBETSU.TENJO_UNIT_TSUKUCHIKATA);
            if (!(String.IsNullOrWhiteSpace(heyaData.TenjoUnitShiyokata)))
            {
                heyaData.BtnStatusBE = $"{heyaData.BtnStatusBE}" +
                                       $" {GetMeishoMasterName(tenjoUnitShiyokataMasters, heyaData.TenjoUnitShiyokata, MeishoMasterNameMode.Na)}";
            }

            // The PC button's checked state is reset every time the texts are rebuilt.
            heyaData.CheckedStatusPCButton = false;

            // Two columns are read from the same master row: the Na name goes on the pair button,
            // and the EnRk value goes into the pair caption.
            string heyoHansenKaisenKikakuName = GetMeishoMasterName(heyoHansenKaisenKikaku, heyaData.HansenKaisenKikaku, MeishoMasterNameMode.Na);
            string heyoHansenBasho = GetMeishoMasterName(heyoHansenKaisenKikaku, heyaData.HansenKaisenKikaku, MeishoMasterNameMode.EnRk);

            // With an EnRk value of X the caption becomes the line label followed by " (X)". A
            // blank value leaves the label alone.
            heyaData.PairText = !String.IsNullOrWhiteSpace(heyoHansenBasho) ? $"回線 ({heyoHansenBasho})" : $"回線";
            heyaData.BtnStatusPairCNot1 = heyoHansenKaisenKikakuName;

            // The pair buttons repeat the counts from the summary line, each as its own text.
            heyaData.BtnStatusPairBNot1 = $"回線 {heyaData.KaisenKosu}";

            heyaData.BtnStatusPairBטNot1 = $"ｺｰﾅｰ {heyaData.CornerSuryo}";

            heyaData.BtnStatusPairCטNot1 = $"ｻﾋﾞﾗｲﾝ {heyaData.Sashiragiinfosuryo}";

            heyaData.BtnStatusPairBבNot1 = $"ｺﾏ割りﾌﾘｰ {heyaData.KomawariFreeKosu}";

            heyaData.BtnStatusPairCבNot1 = $"柱常設 {heyaData.HashiraJosetsuKosu}";
            #endregion

            #region 塗装
            // The finish grid is also taken out of edit before its row is updated.
            this.tosoGrid.MultiRow.CancelEdit();

            var tosoData = this.vmMokuzaiLandania.TosoData.FirstOrDefault();

            // The finish status is rebuilt from only the detail rows whose Cmn_isSelected flag is
            // true.
            tosoData.RefreshBtnStatusBNot1(this.vmMokuzaiLandania.MeisaiData.Where(t => t.Cmn_isSelected).ToList());
            #endregion

            // Editing is closed on all three grids so the rewritten values are committed and
            // shown.
            this.heyaGrid.MultiRow.EndEdit();
            this.meisaiGrid.MultiRow.EndEdit();
            this.tosoGrid.MultiRow.EndEdit();
        }

        /// <summary>
        /// Width reset is allowed only while the take-off panel is visible.
        /// </summary>
        private Boolean ResetGridFieldWidthCommand_CanExecute(object parameter)
        {
            return (this.landaniaPanel.Visibility == Visibility.Visible);
        }

        /// <summary>
        /// Widths are reset first, then the stored layout is applied with no mode argument. In the
        /// reverse order the old widths would be applied again.
        /// </summary>
        private void ResetGridFieldWidthCommand_Execute(object parameter)
        {
            this.resetColumnWidthSetting();

            //保管している情報を元に、列に表示、位置などの情報を適用
            this.applyColumnConfig();
        }

        /// <summary>
        /// Always enabled. Execute checks the panel and edit rights itself.
        /// </summary>
        private Boolean KickCommandMeishoMasterReference_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Opens the timber master look-up for the first detail row. The row is saved and reloaded
        /// first, its recommended units are filled in, and sendCode is set from its code, from a
        /// unique name match, or from the code picked in the simple master dialog.
        /// </summary>
        private async void KickCommandMeishoMasterReference_Execute(object parameter)
        {
            //コンテキストメニューを除去するため1サイクル後に処理する
            await Task.Delay(0);
            // Nothing happens unless the detail panel is visible and detail editing is allowed.
            if (this.meisaiPanel.Visibility == System.Windows.Visibility.Visible &&
                this.vmMokuzaiLandania.AllowEditMeisai)
            {
                #region 保存処理
                this.meisaiGrid.MultiRow.CancelEdit();
                // The logical focus is kept before the save and reload, then written back at 267
                // so the user's focus area survives the refresh.
                var logicalFocus = this.vmMokuzaiLandania.LogicalFocus;

                // A failed save or a failed detail-only reload ends the command before any master
                // work starts.
                if (!await this.SaveData())
                {
                    return;
                }

                if (!await this.ReloadBaseData(ShowMessage: false, ReloadType: ReloadDataType.MeisaiOnly))
                {
                    return;
                }
                this.vmMokuzaiLandania.LogicalFocus = logicalFocus;
                #endregion
                var dockPansel = this.FindVisualChild<XamDockManager>(this.landaniaPanel);
                // The pane is found by a Tag equal to ContentPaneMeisaiGrid's name. Selecting its
                // tab brings the detail grid to the front.
                var pane = dockPansel.Panes.OfType<ContentPane>().Where(p => p.Tag as string == MenuBinDing.ContentPaneMeisaiGrid.ToString()).First();
                pane.TabItem.IsSelected = true;

                // The recommended-master rows are fetched with the input-check condition built
                // from makeNyuryokuChkConditionParameter(false). They are matched against each
                // timber code below.
                var mokuzaiLandaniaRecommendedMasterRefV =
                    await VmMokuzaiLandaniaBase.GetMokuzaiLandaniaRecommendedMasterRefV(
                        this.makeNyuryokuChkConditionParameter(false));
                var taniMasterList = this.vmMokuzaiLandania.getTaniMasterList();
                if (this.vmMokuzaiLandania.MeisaiData != null &&
                    this.vmMokuzaiLandania.MeisaiData.Count > 0)
                {
                    // codeLabels is used only for its count, so the loop runs three times: i = 0,
                    // 1, 2 for timber codes 1 to 3 of the first row.
                    List<string> codeLabels = new List<string> { "木材種別１", "木材種別２", "木材種別３" };

                    for (var i = 0; i < codeLabels.Count; i++)
                    {
                        List<string> cdList = new List<string>()
                        {
                            this.vmMokuzaiLandania.MeisaiData[0].MokuzaiCd1,
                            this.vmMokuzaiLandania.MeisaiData[0].MokuzaiCd2,
                            this.vmMokuzaiLandania.MeisaiData[0].MokuzaiCd3
                        };
                        // The code is parsed as a long and turned into a filter query. A
                        // recommendation counts only when its FilterDefinitionOID equals that
                        // query.
                        var fiterCondition = new StandardKinouHinbanFilter(long.Parse(cdList[i]), null, 0)
                            .getWhereQuery(false, null);
                        // The unit record is the one whose TaniCd equals the first matching
                        // recommendation's RecommendedResultInt.
                        var taniInf = taniMasterList.FirstOrDefault(t => t.TaniCd == mokuzaiLandaniaRecommendedMasterRefV.Where(c => c.FilterDefinitionOID == fiterCondition).Select(c => c.RecommendedResultInt).FirstOrDefault());
                        if (taniInf != null)
                        {
                            // The properties are set by name. For i = 0 that is MokuzaiTanniCd1
                            // and MokuzaiTaniStr1, so the detail type must keep properties with
                            // exactly these numbered names.
                            this.vmMokuzaiLandania.MeisaiData[0]
                                               .GetType()
                                               .GetProperty($"MokuzaiTanniCd{i + 1}")
                                               .SetValue(this.vmMokuzaiLandania.MeisaiData[0], taniInf.TaniCd);
                            this.vmMokuzaiLandania.MeisaiData[0]
                                               .GetType()
                                               .GetProperty($"MokuzaiTaniStr{i + 1}")
                                               .SetValue(this.vmMokuzaiLandania.MeisaiData[0], taniInf.TaniNa);
                        }
                    }
                }


                #region 木材マスターへの遷移

                #region 木材名称
                // A code already in MokuzaiCd1 wins and is sent without any dialog. A name is
                // consulted only when the code is blank.
                if (!String.IsNullOrWhiteSpace(this.vmMokuzaiLandania.MeisaiData[0].MokuzaiCd1))
                {
                    // 品番が入力されている場合はパラメータに設定
                    this.sendCode = new List<long?> { long.Parse(this.vmMokuzaiLandania.MeisaiData[0].MokuzaiCd1) };
                }
                #endregion

                #region 木材品名
                else if (!String.IsNullOrWhiteSpace(this.vmMokuzaiLandania.MeisaiData[0].MokuzaiStr1))
                {
                    // 品名が入力されている場合はパラメータの作成

                    String codeColumnName = String.Empty;
                    String nameColumnName = String.Empty;
                    codeColumnName = "MokuzaiCd1";
                    nameColumnName = "MokuzaiStr1";

                    // The candidate codes are found from the name typed in the row, using the code
                    // and name column names given here.
                    List<ComboBoxItemBase> param = CommonUtility.GetCodeListFormName(this.vmMokuzaiLandania.MeisaiData[0],
                                                       codeColumnName,
                                                       nameColumnName);

                    // No candidate: the simple master dialog for the timber master opens on this
                    // row, and afterwards the code is read back from MokuzaiCd1. remakeHakari runs
                    // with the same flags both before and after the dialog.
                    if (CollectionUtility.IsNullOrEmpty(param))
                    {
                        #region 【マスター参照】採用されている搬入経路※企画外は除く
                        await this.remakeHakari(true, true, false, false);
                        #endregion

                        // 該当する品名が存在しない場合は簡易マスタに遷移
                        new WindowParameter()
                        {
                            // The dialog gets the row itself as SendData and the name column as
                            // IdName. The four extra parameters are all
                            // ConstantCommon_NOT_SUPPLIED.
                            SendData = this.vmMokuzaiLandania.MeisaiData[0],
                            IdName = nameColumnName,
                            ShubetsuCode = Convert.ToInt32(MASTER_SHUBETSU.MOKUZAI_MASTER),
                            IsDisplayAllMaster = false,
                            XtraParam1 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam2 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam3 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam4 = ConstantCommon_NOT_SUPPLIED
                        }.ShowDialogSimpleMasterVersion((MeishoMasterShubetsu)MASTER_SHUBETSU.MOKUZAI_MASTER,
                                                        new ClassMeisaiVersionDefineCore(),
                                                        new ClassMeisaiDisplayDefineCore());

                        // 品番の取得
                        this.sendCode = new List<long?> { long.Parse(this.vmMokuzaiLandania.MeisaiData[0].MokuzaiCd1) };

                        #region 【マスター参照】採用されている搬入経路※企画外は除く
                        await this.remakeHakari(true, true, false, false);
                        #endregion
                    }
                    else if (param.Count == 1)
                    {
                        // 品名が1件のみ抽出できる場合は選択した値を使用
                        this.sendCode = new List<long?> { long.Parse(param.First().ValueMember) };
                    }
                    else
                    {
                        #region 【マスター参照】採用されている搬入経路※企画外は除く
                        await this.remakeHakari(true, true, false, false);
                        #endregion

                        new WindowParameter()
                        {
                            IdName = nameColumnName,
                            SendData = this.vmMokuzaiLandania.MeisaiData[0],
                            ShubetsuCode = Convert.ToInt32(MASTER_SHUBETSU.MOKUZAI_MASTER),
                            IsDisplayAllMaster = false,
                            XtraParam1 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam2 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam3 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam4 = ConstantCommon_NOT_SUPPLIED
                        }.ShowDialogSimpleMasterVersion((MeishoMasterShubetsu)MASTER_SHUBETSU.MOKUZAI_MASTER,
                                                        new ClassMeisaiVersionDefineCore(),
                                                        new ClassMeisaiDisplayDefineCore());
                        // With several candidates the same dialog path is used, and again the code
                        // is read back from MokuzaiCd1 once the dialog closes.
                        this.sendCode = new List<long?> { long.Parse(this.vmMokuzaiLandania.MeisaiData[0].MokuzaiCd1) };

                        #region 【マスター参照】採用されている搬入経路※企画外は除く
                        await this.remakeHakari(true, true, false, false);
                        #endregion
                    }
                }
                #endregion

                #region 厚み

                // The int 1 is appended to the string, so the focused control name ends in
                // "MokuzaiAtsukataUnit1".
                KameiUtility.SetForcused(this, "vmMokuzaiLandania_MeisaiData_0_MokuzaiAtsukataUnit" + 1);

                #endregion

                #endregion
            }
        }

        /// <summary>
        /// Always enabled. Execute returns early unless the detail panel is visible and editable.
        /// </summary>
        private Boolean KickCommandAppendMeishoReference_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Bulk-toggles the detail selection flags, then rebuilds the finish data from the result.
        /// The row is saved and reloaded first, and afterwards the current cell is moved next to
        /// the part-number column.
        /// </summary>
        private async void KickCommandAppendMeishoReference_Execute(object parameter)
        {
            //コンテキストメニューを除去するため1サイクル後に処理する
            await Task.Delay(0);

            if (this.meisaiPanel.Visibility != System.Windows.Visibility.Visible) return;

            if (!vmMokuzaiLandania.AllowEditMeisai) return;

            var logicalFocus = this.vmMokuzaiLandania.LogicalFocus;

            #region 保管処理
            // The edit is cancelled, and the current detail cell's tooltip is stored in
            // beforeTooltipText and cleared, before the save runs.
            this.meisaiGrid.MultiRow.CancelEdit();

            #region 木材のツールチップ
            this.beforeTooltipText = this.meisaiGrid.CurrentCell.ToolTip;
            this.meisaiGrid.CurrentCell.ToolTip = null;
            #endregion

            // A failed save or reload ends the command here, before any selection change.
            if (!await this.SaveData()) return;

            if (!await this.ReloadBaseData(ShowMessage: false, ReloadType: ReloadDataType.MeisaiOnly)) return;

            // The focus captured at 417 is written back after the reload.
            this.vmMokuzaiLandania.LogicalFocus = logicalFocus;
            #endregion

            //get the content pane that bind to menu
            var dockPansel = this.FindVisualChild<XamDockManager>(this.landaniaPanel);
            var pane = dockPansel.Panes.OfType<ContentPane>().Where(p => p.Tag as string == MenuBinDing.ContentPaneMeisaiGrid.ToString()).First();
            // show the content pane and set the focus to the grid
            pane.TabItem.IsSelected = true;
            GcMultiRow gridObject = this.meisaiGrid.MultiRow;

            int checkedCount = 0;

            // Rows are counted from the view model's MeisaiData. The grid's row count only decides
            // whether any counting happens. With no grid rows checkedCount stays 0.
            if (gridObject.Rows.Count > 0)
            {
                // The index of every row whose selection property reads true is collected. Only
                // the number of such rows is used afterwards.
                List<int> selectedRowIndexList = this.vmMokuzaiLandania.MeisaiData.Select((dObj, index) => new
                {
                    rowIndex = index,
                    isSelected = dObj.getIsSelectedPropertyInfo().GetValue(dObj).cmnToBool()
                })
                                        .Where(obj => obj.isSelected == true)
                                        .Select(obj => obj.rowIndex).ToList();

                // The count is folded into 0, 1 or 2, where 2 means two or more.
                switch (selectedRowIndexList.Count)
                {
                    case 0:
                        checkedCount = 0;
                        break;
                    case 1:
                        checkedCount = 1;
                        break;
                    default:
                        checkedCount = 2;
                        break;
                }
            }

            // Zero selected rows: all are selected. One: every flag is inverted, so with three
            // rows and only the first selected, the first is cleared and the other two become
            // selected. Two or more: all are cleared.
            switch (checkedCount)
            {
                case 0:
                    //全てのチェックボックスをチェック
                    this.vmMokuzaiLandania.MeisaiData.ForEach(c => c.Cmn_isSelected = true);
                    break;

                case 1:
                    this.vmMokuzaiLandania.MeisaiData.ForEach(c => c.Cmn_isSelected = !c.Cmn_isSelected);
                    break;

                case 2:
                    this.vmMokuzaiLandania.MeisaiData.ForEach(c => c.Cmn_isSelected = false);
                    break;
            }

            // The finish grid runs in virtual mode while its collection is replaced. The finally
            // block turns virtual mode off again even if the rebuild throws.
            try
            {
                // The finish rebuild runs only when the detail grid has columns.
                if (0 < this.meisaiGrid.MultiRow.Columns.Count)
                {
                    this.tosoGrid.MultiRow.IsVirtualMode = true;
                    // A new empty collection replaces TosoData. Tosho is marked in
                    // RecalculateTable, and then ApplyComparedResult fills the collection from
                    // subTosoData.
                    this.vmMokuzaiLandania.TosoData = new ObservableCollection<MokuzaiLandaniaSlimTosoData>();
                    this.vmMokuzaiLandania.RecalculateTable.Add(DataBaseTable.Tosho);
                    // OnTargetChanged re-runs the display-mode handling once the finish rows are
                    // back.
                    await this.vmMokuzaiLandania.TosoData.ApplyComparedResult(this.subTosoData, false);

                    // 表示モード処理
                    this.vmMokuzaiLandania.OnTargetChanged();
                }
            }
            finally
            {
                this.tosoGrid.MultiRow.IsVirtualMode = false;
            }

            // update shiagari kikaku
            this.updateShiageKikakuByShiageKubunPattern();

            #region 【マスター参照】採用されている搬入経路
            // After the finish texts are updated, remakeHakari is called with three arguments,
            // unlike the four-argument calls in the look-up commands.
            await this.remakeHakari(true, true, false);
            #endregion


            //make behind focus depend on
            if (this.meisaiGrid.CurrentCell == null) return;

            // The cell just before the part-number column is made current. If getColumnIndex
            // returns 5, the move goes to column 4 of the same row, matching the index-minus-one
            // keys in reserveColumnConfig.
            long columnIndex = this.meisaiGrid.getColumnIndex(DataBaseFieldName: "MokuzaiHinban");
            await this.meisaiGrid.MoveNewCurrentCell(this.meisaiGrid.CurrentCell.RowIndex, (int)(columnIndex - 1), true);

            // Cancel, update and refresh redraw the grid with the new flags before editing
            // restarts on the moved cell.
            this.meisaiGrid.MultiRow.CancelEdit();
            this.meisaiGrid.MultiRow.Update();
            this.meisaiGrid.MultiRow.Refresh();
            this.meisaiGrid.MultiRow.BeginEdit(true);
        }

        /// <summary>
        /// Enabled by the take-off panel and its edit right. Execute separately requires the detail
        /// panel and detail edit right.
        /// </summary>
        private Boolean KickCommandTaniMaster_CanExecute(object parameter)
        {
            return this.landaniaPanel.Visibility == Visibility.Visible &&
                this.vmMokuzaiLandania.AllowEditLandania;
        }

        /// <summary>
        /// Opens the unit master path. It follows the same save, reload, pane, unit and
        /// master-dialog steps as the timber look-up, but uses MokuzaiHinban and MokuzaiHinmei.
        /// LogicalFocus is not captured and restored in this command.
        /// </summary>
        private async void KickCommandTaniMaster_Execute(object parameter)
        {
            // コンテキストメニュー除去を考え遅延
            await Task.Delay(0);
            if (this.meisaiPanel.Visibility == System.Windows.Visibility.Visible &&
                this.vmMokuzaiLandania.AllowEditMeisai)
            {
                #region 保存処理
                this.meisaiGrid.MultiRow.CancelEdit();

                // 保存が失敗した場合は戻る
                if (!await this.SaveData())
                {
                    return;
                }

                // As at 263, a detail-only reload without a message. Failure ends the command.
                if (!await this.ReloadBaseData(ShowMessage: false, ReloadType: ReloadDataType.MeisaiOnly))
                {
                    return;
                }
                #endregion

                #region 表示用モード処理
                var dockPansel = this.FindVisualChild<XamDockManager>(this.landaniaPanel);
                var pane = dockPansel.Panes.OfType<ContentPane>().Where(p => p.Tag as string == MenuBinDing.ContentPaneMeisaiGrid.ToString()).First();
                pane.TabItem.IsSelected = true;
                #endregion

                #region 単位マスター取得
                // Recommended units are matched to timber codes 1 to 3 exactly as in
                // KickCommandMeishoMasterReference_Execute.
                var mokuzaiLandaniaRecommendedMasterRefV =
                    await VmMokuzaiLandaniaBase.GetMokuzaiLandaniaRecommendedMasterRefV(this.makeNyuryokuChkConditionParameter(false));

                var taniMasterList = this.vmMokuzaiLandania.getTaniMasterList();
                if (this.vmMokuzaiLandania.MeisaiData != null &&
                    this.vmMokuzaiLandania.MeisaiData.Count > 0)
                {
                    List<string> codeLabels = new List<string> { "木材種別１", "木材種別２", "木材種別３" };

                    for (var i = 0; i < codeLabels.Count; i++)
                    {
                        List<string> cdList = new List<string>()
                        {
                            this.vmMokuzaiLandania.MeisaiData[0].MokuzaiCd1,
                            this.vmMokuzaiLandania.MeisaiData[0].MokuzaiCd2,
                            this.vmMokuzaiLandania.MeisaiData[0].MokuzaiCd3
                        };
                        var fiterCondition = new StandardKinouHinbanFilter(long.Parse(cdList[i]), null, 0)
                                                .getWhereQuery(false, null);
                        var taniInf = taniMasterList.FirstOrDefault(t => t.TaniCd == mokuzaiLandaniaRecommendedMasterRefV.Where(c => c.FilterDefinitionOID == fiterCondition).Select(c => c.RecommendedResultInt).FirstOrDefault());
                        if (taniInf != null)
                        {
                            // Reflection targets MokuzaiTanniCd1–3 and MokuzaiTaniStr1–3 on the
                            // first detail row only.
                            this.vmMokuzaiLandania.MeisaiData[0]
                                .GetType()
                                .GetProperty($"MokuzaiTanniCd{i + 1}")
                                .SetValue(this.vmMokuzaiLandania.MeisaiData[0], taniInf.TaniCd);
                            this.vmMokuzaiLandania.MeisaiData[0]
                                               .GetType()
                                               .GetProperty($"MokuzaiTaniStr{i + 1}")
                                               .SetValue(this.vmMokuzaiLandania.MeisaiData[0], taniInf.TaniNa);
                        }
                    }
                }
                #endregion

                #region 木寸遷移

                #region 木材名称
                // An entered part number is sent directly. Otherwise the part name decides the
                // path below.
                if (!String.IsNullOrWhiteSpace(this.vmMokuzaiLandania.MeisaiData[0].MokuzaiHinban))
                {
                    // 品番が入力されている場合はパラメータに設定
                    this.sendCode = new List<long?> { long.Parse(this.vmMokuzaiLandania.MeisaiData[0].MokuzaiHinban) };
                }
                #endregion

                #region 木材品名
                else if (!String.IsNullOrWhiteSpace(this.vmMokuzaiLandania.MeisaiData[0].MokuzaiHinmei))
                {
                    // 品名が入力されている場合はパラメータの作成

                    String codeColumnName = String.Empty;
                    String nameColumnName = String.Empty;
                    codeColumnName = "MokuzaiHinban";
                    nameColumnName = "MokuzaiHinmei";

                    // The candidates come from the part name. Zero or several candidates open the
                    // simple master dialog, and exactly one is used as is.
                    List<ComboBoxItemBase> param = CommonUtility.GetCodeListFormName(this.vmMokuzaiLandania.MeisaiData[0],
                                              codeColumnName,
                                              nameColumnName);

                    if (CollectionUtility.IsNullOrEmpty(param))
                    {
                        #region 【マスター参照】採用されている搬入経路※企画外は除く
                        await this.remakeHakari(true, true, false, false);
                        #endregion
                        // 該当する値が存在しない場合は簡易マスタに遷移
                        new WindowParameter()
                        {
                            // The code is read back from MokuzaiHinban after the dialog, with
                            // remakeHakari before and after it.
                            SendData = this.vmMokuzaiLandania.MeisaiData[0],
                            IdName = nameColumnName,
                            ShubetsuCode = Convert.ToInt32(MASTER_SHUBETSU.MOKUZAI_MASTER),
                            IsDisplayAllMaster = false,
                            XtraParam1 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam2 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam3 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam4 = ConstantCommon_NOT_SUPPLIED
                        }.ShowDialogSimpleMasterVersion((MeishoMasterShubetsu)MASTER_SHUBETSU.MOKUZAI_MASTER,
                                                        new ClassMeisaiVersionDefineCore(),
                                                        new ClassMeisaiDisplayDefineCore());

                        // 品番の取得
                        this.sendCode = new List<long?> { long.Parse(this.vmMokuzaiLandania.MeisaiData[0].MokuzaiHinban) };
                        #region 【マスター参照】採用されている搬入経路※企画外は除く
                        await this.remakeHakari(true, true, false, false);
                        #endregion
                    }
                    else if (param.Count == 1)
                    {
                        // 品名が1件のみ抽出できる場合は選択した値を使用
                        this.sendCode = new List<long?> { long.Parse(param.First().ValueMember) };
                    }
                    else
                    {
                        #region 【マスター参照】採用されている搬入経路※企画外は除く
                        await this.remakeHakari(true, true, false, false);
                        #endregion
                        new WindowParameter()
                        {
                            IdName = nameColumnName,
                            SendData = this.vmMokuzaiLandania.MeisaiData[0],
                            ShubetsuCode = Convert.ToInt32(MASTER_SHUBETSU.MOKUZAI_MASTER),
                            IsDisplayAllMaster = false,
                            XtraParam1 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam2 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam3 = ConstantCommon_NOT_SUPPLIED,
                            XtraParam4 = ConstantCommon_NOT_SUPPLIED
                        }.ShowDialogSimpleMasterVersion((MeishoMasterShubetsu)MASTER_SHUBETSU.MOKUZAI_MASTER,
                                                        new ClassMeisaiVersionDefineCore(),
                                                        new ClassMeisaiDisplayDefineCore());
                        // With several candidates the part number chosen in the dialog is read
                        // back the same way.
                        this.sendCode = new List<long?> { long.Parse(this.vmMokuzaiLandania.MeisaiData[0].MokuzaiHinban) };
                        #region 【マスター参照】採用されている搬入経路※企画外は除く
                        await this.remakeHakari(true, true, false, false);
                        #endregion
                    }
                }
                #endregion

                #region 厚み

                // Ends by focusing the control whose name ends in "MokuzaiAtsukataUnit1".
                KameiUtility.SetForcused(this, "vmMokuzaiLandania_MeisaiData_0_MokuzaiAtsukataUnit" + 1);

                #endregion

                #endregion
            }
        }

        /// <summary>
        /// Maps a screen-level master kind to the shared master kind. TOSO_KEIRO and HANNYU_KEIRO
        /// both map to SANNYUKEIRO, and any unlisted value gives null, so callers must handle a
        /// null result.
        /// </summary>
        private MASTER_SHUBETSU? convertToMeishoMasterShubetsu(H100_MASTER_SHUBETSU value)
        {
            switch (value)
            {
                case H100_MASTER_SHUBETSU.TENJI_CD:
                    return MASTER_SHUBETSU.TENJI_MASTER;
                case H100_MASTER_SHUBETSU.KOMON_SHUBETSU:
                    return MASTER_SHUBETSU.KOMON;
                case H100_MASTER_SHUBETSU.ASSY:
                    return MASTER_SHUBETSU.ASSY_MASTER;
                case H100_MASTER_SHUBETSU.KIKAKU:
                    return MASTER_SHUBETSU.KIKAKU_MASTER;
                case H100_MASTER_SHUBETSU.MOKUGAI:
                    return MASTER_SHUBETSU.MOKUKI_MASTER;
                case H100_MASTER_SHUBETSU.TOSO_KEIRO:
                case H100_MASTER_SHUBETSU.HANNYU_KEIRO:
                    return MASTER_SHUBETSU.SANNYUKEIRO;
                case H100_MASTER_SHUBETSU.UNCHIN:
                    return MASTER_SHUBETSU.UNCHIN_SUTESUTOKEI;
                case H100_MASTER_SHUBETSU.SHIAGE_KUBUN:
                    return MASTER_SHUBETSU.TENJO_SHIAGE;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Turns the shared inside/outside kind into the screen's kind. An unlisted value gives
        /// null.
        /// </summary>
        private H100_NAIGAI_KBN? convertToNaigaiKubun(NAIGAI_KBN value)
        {
            switch (value)
            {
                case NAIGAI_KBN.UCHIKAKARI:
                    return H100_NAIGAI_KBN.UCHIKAKARI;
                case NAIGAI_KBN.SOTOKAKARI:
                    return H100_NAIGAI_KBN.SOTOKAKARI;
                case NAIGAI_KBN.BOTH:
                    return H100_NAIGAI_KBN.BOTH;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The reverse mapping never returns null: any unlisted screen value becomes UCHIKAKARI, so
        /// a round trip of such a value comes back as UCHIKAKARI.
        /// </summary>
        private NAIGAI_KBN convertToNaigaiKubun(H100_NAIGAI_KBN value)
        {
            switch (value)
            {
                case H100_NAIGAI_KBN.UCHIKAKARI:
                    return NAIGAI_KBN.UCHIKAKARI;
                case H100_NAIGAI_KBN.SOTOKAKARI:
                    return NAIGAI_KBN.SOTOKAKARI;
                case H100_NAIGAI_KBN.BOTH:
                    return NAIGAI_KBN.BOTH;
                default:
                    return NAIGAI_KBN.UCHIKAKARI;
            }
        }

        /// <summary>
        /// Always enabled.
        /// </summary>
        private Boolean ReloadMasterDataCommand_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// The masters are reloaded first. On success every code-input column is validated again
        /// with mode ALL, since reloaded names can differ from the ones shown. A failed reload
        /// skips the validation.
        /// </summary>
        private async void ReloadMasterDataCommand_Execute(object parameter)
        {
            if (!await this.ReloadMeishoMasters()) return;
            //再読み込みにより名称が変わる可能性があるため
            this.executeValidation(CodeDataInputUtility.CodeInputColumnTypeRefreshMode.ALL);
        }


        /// <summary>
        /// Sets the six cell background brushes on the view model. Each starts from its *_DEFAULT
        /// setting and is replaced by the saved colour of the same name when SafeRead returns a
        /// value.
        /// </summary>
        private void loadApplyColorConfig()
        {
            Color color;
            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU_DEFAULT;
            // The setting is read by the property name that GetPropertyName takes from the
            // expression. A null result means no saved colour, and the default stays.
            var _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU));
            if (_color != null)
            {
                color = (Color)_color;
            }
            // A new SolidColorBrush is made for each colour. The same pattern follows for the
            // accessory-spec, unit, editable, read-only and reference cells.
            this.vmMokuzaiLandania.ShiageKikakuCellBackground = new SolidColorBrush(color);


            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU_DEFAULT;
            _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU));
            if (_color != null)
            {
                color = (Color)_color;
            }
            this.vmMokuzaiLandania.FuzokuKikakuCellBackground = new SolidColorBrush(color);


            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_TANI_DEFAULT;
            _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_TANI));
            if (_color != null)
            {
                color = (Color)_color;
            }
            this.vmMokuzaiLandania.TaniCellBackground = new SolidColorBrush(color);


            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_CELLCOLOR_EDITABLE));
            if (_color != null)
            {
                color = (Color)_color;
            }
            this.vmMokuzaiLandania.EditableCellBackground = new SolidColorBrush(color);


            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_CELLCOLOR_READONLY_DEFAULT;
            _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_CELLCOLOR_READONLY));
            if (_color != null)
            {
                color = (Color)_color;
            }
            this.vmMokuzaiLandania.ReadOnlyCellBackground = new SolidColorBrush(color);


            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_REFERENCE_DEFAULT;
            _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_REFERENCE));
            if (_color != null)
            {
                color = (Color)_color;
            }
            this.vmMokuzaiLandania.ReferenceCellBackground = new SolidColorBrush(color);
        }

        /// <summary>
        /// Restores the ribbon layout from the saved status string, or from the default string when
        /// the saved one is null or empty.
        /// </summary>
        private void loadApplyStatusConfig()
        {
            String status = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_RIBBON_STATUS;
            if (String.IsNullOrEmpty(status))
            {
                status = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_RIBBON_STATUS_DEFAULT;
            }

            // When both strings are empty the ribbon is left untouched.
            if (!String.IsNullOrEmpty(status))
            {
                // Any exception from RibbonUtility while loading the state is caught and dropped,
                // so this method always returns normally.
                try
                {
                    var ribbonUtility = new RibbonUtility(this.ribbon);
                    ribbonUtility.LoadState(status);
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds the per-mode column dictionaries and default widths that the display-mode switch
        /// and width reset rely on. It must run before either of them.
        /// </summary>
        private void reserveColumnConfig()
        {
            this.heyaColumnSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();
            Dictionary<int, DObjColumnSetting> heyaCSetting = null;

            this.meisaiColumnSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();
            Dictionary<int, DObjColumnSetting> meisaiCSetting = null;

            this.tosoColumnSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();
            Dictionary<int, DObjColumnSetting> tosoCSetting = null;

            // Every display-mode value is visited. MEISHO and CODE get entries for all three
            // grids, while CUSTOM1 and CUSTOM2 get entries only for the detail grid. Modes not
            // named in the switch get nothing here.
            foreach (H100_DISPLAY_MODE dispMode in Enum.GetValues(typeof(H100_DISPLAY_MODE)))
            {
                switch (dispMode)
                {
                    case H100_DISPLAY_MODE.MEISHO:
                    case H100_DISPLAY_MODE.CODE:
                        heyaCSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Column column in this.heyaGrid.MultiRow.Columns)
                        {
                            // The header column is skipped. Keys are the column index minus one,
                            // so if the header sits at index 0, the first data column gets key 0.
                            if (column.Name == this.heyaGrid.template.HeaderColNm) continue;
                            // Add throws on a duplicate key. Each dictionary is new for its mode,
                            // so each column index is added once.
                            heyaCSetting.Add(column.Index - 1, new DObjColumnSetting());
                        }
                        this.heyaColumnSetting.Add(dispMode, heyaCSetting);

                        tosoCSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Column column in this.tosoGrid.MultiRow.Columns)
                        {
                            if (column.Name == this.tosoGrid.template.HeaderColNm) continue;
                            tosoCSetting.Add(column.Index - 1, new DObjColumnSetting());
                        }
                        this.tosoColumnSetting.Add(dispMode, tosoCSetting);

                        meisaiCSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Column column in this.meisaiGrid.MultiRow.Columns)
                        {
                            if (column.Name == this.meisaiGrid.template.HeaderColNm) continue;
                            meisaiCSetting.Add(column.Index - 1, new DObjColumnSetting());
                        }
                        this.meisaiColumnSetting.Add(dispMode, meisaiCSetting);

                        break;

                    case H100_DISPLAY_MODE.CUSTOM2:
                    case H100_DISPLAY_MODE.CUSTOM1:
                        meisaiCSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Column column in this.meisaiGrid.MultiRow.Columns)
                        {
                            if (column.Name == this.meisaiGrid.template.HeaderColNm) continue;
                            meisaiCSetting.Add(column.Index - 1, new DObjColumnSetting());
                        }
                        this.meisaiColumnSetting.Add(dispMode, meisaiCSetting);
                        break;
                }
            }
            // Undefined is not filled in the loop. It shares MEISHO's dictionary instance, so
            // any change to one is seen through the other.
            this.meisaiColumnSetting.Add(H100_DISPLAY_MODE.Undefined, this.meisaiColumnSetting[H100_DISPLAY_MODE.MEISHO]);

            //列サイズ
            //デフォルト値読み込み
            this.heyaBaseColumnWidthSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, double>>();
            this.meisaiBaseColumnWidthSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, double>>();
            this.tosoBaseColumnWidthSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, double>>();

            this.heyaBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.MEISHO, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_HEYA_COLUMN_WIDTH_NAME_DEFAULT));
            this.heyaBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.CODE, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_HEYA_COLUMN_WIDTH_CODE_DEFAULT));
            this.tosoBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.MEISHO, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_TOSO_COLUMN_WIDTH_NAME_DEFAULT));
            this.tosoBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.CODE, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_TOSO_COLUMN_WIDTH_CODE_DEFAULT));
            this.meisaiBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.MEISHO, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_NAME_DEFAULT));
            this.meisaiBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.CODE, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CODE_DEFAULT));
            // CUSTOM1 reads the custom base widths. CUSTOM2 points to that same dictionary, and
            // Undefined points to MEISHO's, so both are shared instances rather than separate
            // tables.
            this.meisaiBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.CUSTOM1, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM_BASE));
            this.meisaiBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.CUSTOM2, this.meisaiBaseColumnWidthSetting[H100_DISPLAY_MODE.CUSTOM1]);
            this.meisaiBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.Undefined, this.meisaiBaseColumnWidthSetting[H100_DISPLAY_MODE.MEISHO]);
        }
    }
}
