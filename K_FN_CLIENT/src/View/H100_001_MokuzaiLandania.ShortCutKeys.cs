/*
 * Handles copying and pasting of the detail grid's coating entries (TosoList) between rows, keeps
 * the coating pattern selector and coating grid in step with the current detail row or active
 * coating record, and maps saved shortcut settings onto ribbon key gestures. Copy and paste share
 * state through tosoCopyData: tosoCell_Copy fills it from the selected coating mark cells via
 * readTosoData, and tosoCell_Paste later writes it into the selected rows. A successful paste also
 * sets isTosoCellProcess and isChanged. createEdtitShortCutKeyCommand and registShortCutKey key
 * their entries by the same function numbers, so both must change together.
 */
using Infragistics.Windows.DataPresenter;
using RALVELOR;
using ZENRARIA;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using IG_CLIENT_CUSTOM;
using Microsoft.Win32;
using GrapeCity.Win.MultiRow;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using K_FN_CLIENT.WindowsForm;
using Utility = ZENRARIA.Utility;
using System.IO.Compression;
using SOLRADOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 木材拾い集計 画面
    /// </summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 明細の選択行変更時処理
        /// </summary>
        public void meisaiActiveRowChanged()
        {
            // The current row's bound item is cast to VmMokuzaiLandaniaMergeInf; a row bound to
            // anything else gives null.
            var selectedRecord = this.meisaiGrid.MultiRow.CurrentRow.DataBoundItem as VmMokuzaiLandaniaMergeInf;
            // With no record or no coating entries the method returns early, so the pattern
            // selector and coating grid keep showing the previous row's data.
            if (selectedRecord == null || selectedRecord.TosoList.Count == 0) return;
            // The pattern selector always follows the first coating entry of the row, even when
            // the row has several.
            this.TosoAreaPattern.SelectedValue = selectedRecord.TosoList[0].TOSO_KEIJO_TYPE_CD;
            // The coating grid is reloaded by the detail row's index, not by the record itself.
            this.tosoGrid.SetDataSource(this.meisaiGrid.MultiRow.CurrentRow.Index);
        }

        /// <summary>
        /// <para>塗装情報を読み込みます</para>
        /// </summary>
        private List<ObservableCollection<VmMokuzaiTosoMergeInf>> readTosoData()
        {
            // One deep-copied list is collected per qualifying selected cell, in the order
            // AscSelectedCellsRecords returns them.
            List<ObservableCollection<VmMokuzaiTosoMergeInf>> tosoCopyDataList = new List<ObservableCollection<VmMokuzaiTosoMergeInf>>();
            var selectedDatas = this.meisaiGrid.CollectSelectionData<VmMokuzaiLandaniaMergeInf>();
            // j starts at 1 and rises per copied cell, so no more than SelectedCellCount lists are
            // taken.
            int j = 1;
            // When CollectSelectionData finds nothing, no copies are made and an empty list is
            // returned.
            if (selectedDatas.Any())
            {
                foreach (var cell in this.meisaiGrid.MultiRow.AscSelectedCellsRecords)
                {

                    // Only cells in the coating mark column count: selecting the mark cells of two
                    // rows plus one cell of another column gives a count of 3 and yields two
                    // lists.
                    if (cell.Name == meisaiGrid.template.TosoMarkColNm && j <= meisaiGrid.SelectedCellCount)
                    {
                        // The grid's RowIndex is used directly as the position in LandaniaList.
                        // The deep copy keeps later edits to the clipboard from reaching the
                        // source row.
                        var tosoData = CommonUtility.DeepCopy(this.vmMokuzaiLandania.LandaniaList[cell.RowIndex].TosoList);
                        tosoCopyDataList.Add(tosoData);
                        j++;
                    }
                }
            }
            // Every copied entry is marked "Z", loses its room number and drops both saved
            // snapshots, detaching it from the source room; paste fills these back from the target
            // row.
            foreach (var tosoGridList in tosoCopyDataList)
            {
                foreach (var toso in tosoGridList)
                {
                    toso.TosoInfo.UPDATE_CD = "Z";
                    toso.TosoInfo.MOKUZAI_HEYA_NO = null;
                    toso.TosoKikaku.UPDATE_CD = "Z";
                    toso.TosoKikaku.MOKUZAI_HEYA_NO = null;

                    toso.TosoInfoSave = null;
                    toso.TosoKikakuSave = null;
                }
            }
            return tosoCopyDataList;
        }
        private bool tosoCell_Copy()
        {
            // With no selected cells this returns true and leaves tosoCopyData untouched, so an
            // earlier copy stays available.
            if (this.meisaiGrid.SelectedCellCount <= 0) return true;
            // Cleared first so a copy that finds no coating cells leaves null rather than the
            // previous clipboard.
            this.tosoCopyData = null;
            var tosoData = this.readTosoData();
            // False tells the caller that none of the selected cells was a coating mark cell.
            if (tosoData == null || tosoData.Count == 0) return false;
            this.tosoCopyData = tosoData;

            return true;
        }

        private bool tosoCell_Paste()
        {
            // Relies on a prior successful tosoCell_Copy; the first copied list is read again when
            // the pattern selector is set below.
            var tosoData = this.tosoCopyData;

            var row = this.meisaiGrid.CurrentRow.Index;
            var selectedDatas2 = this.meisaiGrid.CollectSelectionData<VmMokuzaiLandaniaMergeInf>();
            // i is shared across all target rows, so each coating entry of each target consumes
            // the next copied list; e.g. two copied lists pasted into three rows with one entry
            // each fill the first two rows and leave the third as it was.
            int i = 0;
            foreach (var rec in selectedDatas2)
            {
                foreach (var recToso in rec.TosoList)
                {
                    // Once the copied lists run out, any remaining entries keep their current
                    // data.
                    if (tosoData.Count > i)
                    {
                        // The target entry's branch number is saved because the pasted copy would
                        // otherwise carry the source's number.
                        var wkMeisaiEdaNo = recToso.TosoInfo.MOKUZAI_MEISAI_EDA_NO;
                        // A non-empty mark means the row already had coating: the update code
                        // becomes null. Otherwise the entry is first filled from the row's first
                        // coating entry and marked "Z".
                        if (!String.IsNullOrEmpty(rec.TosoMark))
                        {
                            recToso.TosoInfo.UPDATE_CD = null;
                        }
                        else
                        {
                            recToso.TosoInfo.GYO_NO = rec.TosoList[0].TosoInfo.GYO_NO;
                            recToso.TosoInfo.MOKUZAI_HEYA_NO = rec.TosoList[0].TosoInfo.MOKUZAI_HEYA_NO;
                            recToso.TosoKikaku.MOKUZAI_HEYA_NO = rec.TosoList[0].TosoKikaku.MOKUZAI_HEYA_NO;
                            recToso.TosoInfo.UPDATE_CD = "Z";
                            recToso.TosoKikaku.UPDATE_CD = "Z";
                            recToso.HontaiInfo = rec.TosoList[0].HontaiInfo;

                            recToso.TosoInfoSave = rec.TosoList[0].TosoInfoSave;
                            recToso.TosoKikakuSave = rec.TosoList[0].TosoKikakuSave;
                        }
                        // Each paste deep-copies again, so the same clipboard list can go into
                        // several rows, or be pasted repeatedly, without rows sharing objects.
                        rec.TosoList = CommonUtility.DeepCopy(tosoData[i++]);
                        // Only the first entry of the pasted list receives the target's
                        // identifiers; any further entries keep the copied values ("Z", no room
                        // number).
                        rec.TosoList.FirstOrDefault().TosoInfo.MOKUZAI_MEISAI_EDA_NO = wkMeisaiEdaNo;
                        rec.TosoList.FirstOrDefault().TosoKikaku.MOKUZAI_MEISAI_EDA_NO = wkMeisaiEdaNo;
                        // Carries over the update code chosen above: null for a row that had
                        // coating, "Z" for one that did not.
                        rec.TosoList.FirstOrDefault().TosoInfo.UPDATE_CD = recToso.TosoInfo.UPDATE_CD;


                        // For a row that already had coating, its row number, room numbers,
                        // standard update code, body info and saved snapshots move onto the pasted
                        // first entry, so the entry keeps the target's identity.
                        if (!String.IsNullOrEmpty(rec.TosoMark))
                        {
                            rec.TosoList.FirstOrDefault().TosoInfo.GYO_NO = recToso.TosoInfo.GYO_NO;
                            rec.TosoList.FirstOrDefault().TosoInfo.MOKUZAI_HEYA_NO = recToso.TosoInfo.MOKUZAI_HEYA_NO;
                            rec.TosoList.FirstOrDefault().TosoKikaku.MOKUZAI_HEYA_NO = recToso.TosoKikaku.MOKUZAI_HEYA_NO;
                            rec.TosoList.FirstOrDefault().TosoKikaku.UPDATE_CD = recToso.TosoKikaku.UPDATE_CD;
                            rec.TosoList.FirstOrDefault().HontaiInfo = recToso.HontaiInfo;

                            rec.TosoList.FirstOrDefault().TosoInfoSave = recToso.TosoInfoSave;
                            rec.TosoList.FirstOrDefault().TosoKikakuSave = recToso.TosoKikakuSave;
                        }
                    }

                }
                // The coating mark is set on every selected row whose list is non-empty, including
                // rows the clipboard did not reach.
                if (rec.TosoList != null && rec.TosoList.Count > 0)
                {
                    rec.TosoMark = Resource.Display.TXT_TOSO_MARK;
                }
            }
            // Flags coating-cell processing and unsaved changes; the method always reports success
            // once it gets here.
            this.isTosoCellProcess = true;
            // The selector shows the type of the first copied list, whichever row it landed in.
            this.TosoAreaPattern.SelectedValue = tosoData[0].FirstOrDefault().TOSO_KEIJO_TYPE_CD;
            this.isChanged = true;
            return true;
        }

        /// <summary>
        /// 物件情報領域のLoadedイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void bukenInfArea_Loaded(object sender, RoutedEventArgs e)
        {
            // Without processMenu the property info area keeps whatever content it already has.
            if (this.processMenu != null)
            {
                D010_003_BukenInfo bukenInfo = new D010_003_BukenInfo(this.processMenu.vmGaiyo);
                this.bukenInfArea.Content = bukenInfo;
            }
        }

        /// <summary>
        /// 塗装領域のExpandイベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void tosoArea_Expanded(object sender, RoutedEventArgs e)
        {
            // No active coating record means the selector is left unchanged.
            var activeData = this.tosoGrid.QueryActiveRecordData<VmMokuzaiTosoMergeInf>();
            if (activeData != null)
            {
                this.TosoAreaPattern.SelectedValue = activeData.TOSO_KEIJO_TYPE_CD;
            }
        }

        /// <summary>
        /// <para>エラーメッセージを表示します。</para>
        /// </summary>
        private void showErrorMessage()
        {
            // The warning box is owned by this window and offers only OK.
            MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_008, K_FN_CLIENT.Resource.Display.WIN_E010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        #region オーバーライド　EditCommandRows
        /// <summary>
        /// Shortcut access is allowed exactly when the delete-rows command can run with a null
        /// parameter.
        /// </summary>
        public bool RequestShortCutAcess()
        {

            return this.EditCommandDeleteRows_CanExecute(null);
        }
        #endregion

        /// <summary>
        /// <para>エディットショートカットを設計する</para>
        /// </summary>
        private void createEdtitShortCutKeyCommand()
        {
            // Each entry pairs a display name and a function number with a view-model command.
            // Name display and code display (15, 16) share SwitchDisplayModeCommand, and the two
            // Enter-move entries (17, 18) share SwitchMoveCommandEditRightUnderAllow. The entry
            // between 10 and 12 uses SHIAGE_KUBUN_MIN, the same constant registShortCutKey
            // switches on, so the two stay matched.
            this.editShortCutKeyCommandList =

                new List<VmEditShortCutKeyCommand>()
                {
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="部屋追加",
                        kinouNum = 2,
                        command=this.vmMokuzaiLandania.KickCommandAppendHeya
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="部屋削除",
                        kinouNum = 3,
                        command=this.vmMokuzaiLandania.KickCommandDeleteHeya
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="行挿入(空白)",
                        kinouNum = 4,
                        command=this.vmMokuzaiLandania.EditCommandInsertBlankRow
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="マスター参照",
                        kinouNum = 5,
                        command=this.vmMokuzaiLandania.KickCommandMasterReference
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="ショートカットキー編集",
                        kinouNum = 6,
                        command=this.vmMokuzaiLandania.KickCommandEditShortCutKey
                    },

                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="場所名称セット",
                        kinouNum = 7,
                        command=this.vmMokuzaiLandania.KickCommandSetBashoMeisho
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="塗装",
                        kinouNum = 8,
                        command=this.vmMokuzaiLandania.KickCommandCoatingVisibility
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="細目コピー",
                        kinouNum = 9,
                        command=this.vmMokuzaiLandania.KickCommandSaimokuCopy
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="細目クリア",
                        kinouNum = 10,
                        command=this.vmMokuzaiLandania.KickCommandSaimokuClear
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="部屋情報の更新",
                        kinouNum = SHIAGE_KUBUN_MIN,
                        command=this.vmMokuzaiLandania.KickCommandRefreshHeyaInf
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="部屋並び替え",
                        kinouNum = 12,
                        command=this.vmMokuzaiLandania.KickCommandHeyaSorting
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="付箋(ColorPicker)",
                        kinouNum = 13,
                        command=this.vmMokuzaiLandania.AttachTagCommand
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="付箋はがし",
                        kinouNum = 14,
                        command=this.vmMokuzaiLandania.DetachTagCommand
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="名称表示",
                        kinouNum = 15,
                        command=this.vmMokuzaiLandania.SwitchDisplayModeCommand
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="コード表示",
                        kinouNum = 16,
                        command=this.vmMokuzaiLandania.SwitchDisplayModeCommand
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="Enter移動→",
                        kinouNum = 17,
                        command=this.vmMokuzaiLandania.SwitchMoveCommandEditRightUnderAllow
                    },
                    new VmEditShortCutKeyCommand()
                    {
                        kinouMeishou="Enter移動↓",
                        kinouNum = 18,
                        command=this.vmMokuzaiLandania.SwitchMoveCommandEditRightUnderAllow
                    },
            };
        }
        /// <summary>
        /// <para>指定したショートカット情報をHOTKEYにバインドする。</para>
        /// </summary>
        private void registShortCutKey()
        {
            // Each saved entry replaces the gesture of the ribbon key with the same function
            // number. Numbers without a case are skipped, and if a number appears twice the later
            // entry wins. The WPF KeyGesture constructor throws NotSupportedException for
            // combinations it rejects, such as a letter key with no modifier, and that ends the
            // loop.
            foreach (VmEditShortCutKeyInf cutInf in this.vmEditShortCutKeyList)
            {
                switch (cutInf.kinouNum)
                {
                    case 2:
                        {
                            this.ribbonAppendHeyaKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 3:
                        {
                            this.ribbonDeleteHeyaKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 4:
                        {
                            this.ribbonInsertSpaceKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 5:
                        {
                            this.ribbonMasterReferenceKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 6:
                        {
                            this.ribbonEditShortCutKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 8:
                        {
                            this.ribbonCoatingVisibilityKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 7:
                        {
                            this.ribbonSetBashoMeishoKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 9:
                        {
                            this.ribbonSaimokuCopyKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 10:
                        {
                            this.ribbonSaimokuClearKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case SHIAGE_KUBUN_MIN:
                        {
                            this.ribbonRefreshHeyaInfKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 12:
                        {
                            this.ribbonHeyaSortingKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }

                    case 13:
                        {
                            this.ribbonAttatchTagKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 14:
                        {
                            this.ribbonDetatchTagKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 15:
                        {
                            this.ribbonNameDispKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 16:
                        {
                            this.ribbonCodeDispKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }

                    case 17:
                        {
                            this.ribbonRightArrowKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                    case 18:
                        {
                            this.ribbonUnderArrowKey.Gesture = new KeyGesture(cutInf.key, cutInf.modifierKey);
                            break;
                        }
                }
            }
        }


        /// <summary>
        /// <para>木材拾い情報を返却する</para>
        /// </summary>
        public VmMokuzaiLandania handOverMokuzaiLandaniaInf()
        {
            // Returns the screen's own view-model instance, so changes the caller makes are seen
            // by this window.
            return this.vmMokuzaiLandania;
        }
    }
}
