/*
 * Handles the overwrite command and a tip or panel combo change on this window.
 * KickCommandOverWrite_Execute wraps overWriteAsync with per-call log context.
 * panelOrTipComboSelectionChanged disables the controls and saves the input. Only in HENKO mode,
 * with SHIAGE_LANDANIA shown and not read-only, does it go on: it compares the selected tree node
 * with the room loaded in the editor and, on any mismatch, reloads the room list and reselects the
 * loaded room's node. It then re-reads the data, rebinds the grids and re-enables the controls in
 * finally.
 */
using ViewEnum = SOLREMEX.ViewEnum;
using IG_CLIENT_CUSTOM;
using ZENRARIA.DataObject.ViewModel;
using GALBELOR.Utility;
using SOLREMEX;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using GrapeCity.Win.Editors;
using Infragistics.Windows.Ribbon;
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using Image = System.Drawing.Image;
using LogUtility = K_FN_CLIENT.Utility.LogUtility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// Because this is async void, nothing awaits it; the log context is set before the
        /// overwrite and cleared in finally even when overWriteAsync throws.
        /// </summary>
        private async void KickCommandOverWrite_Execute()
        {
            LogUtility.InitializeLogInfo(this.GetType().Name, "KickCommandOverWrite_Execute");
            try
            {
                await this.overWriteAsync();
            }
            finally
            {
                LogUtility.LogInfo = null;
            }
        }

        /// <summary> tip/panel変更した時の処理 </summary>
        public async Task<bool> panelOrTipComboSelectionChanged()
        {
            try
            {
                // 処理が複数回呼び出されないように
                this.switchEnabled(false);
                // The save runs before the mode check, so it happens in every mode, but its result
                // is only used on the edit path below.
                bool saveResult = await this.SaveInputData(false, false, false);

                //情報表示しているクラスではない場合
                if (!(this.vmShiageLandania.FuncModeValue == ViewEnum.G100_FUNC_MODE.HENKO &&
                    this.vmShiageLandania.DispInfSuchValue == ViewEnum.G100_DISP_INF_SUCH.SHIAGE_LANDANIA &&
                    !this.shiageLandaniaReadOnlyFlg))
                {
                    // Outside the editable SHIAGE_LANDANIA view this returns true whatever the
                    // save returned, and skips the reload.
                    return true;
                }

                if (!saveResult)
                {
                    // A failed save returns false and leaves the tree and grids untouched; finally
                    // still re-enables the controls.
                    return false;
                }

                //変更対象室部屋情報を取得
                var vmRoom = this.vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault();
                // The tree node's fields are compared with the first loaded room to detect that
                // the tree selection has moved away from the room being edited.
                UdtShiageHeyaTreeInf tmpTree = this.vmShiageLandania.SelectedTreeInf.Tree;

                // True when the current key holds neither a room number nor a type flag.
                bool noKeyFlg = this.vmShiageLandania.ShiageHeyaKeyInf.SHIAGE_HEYA_NO == null && this.vmShiageLandania.ShiageHeyaKeyInf.TYPE_BETSU_FLG == null;
                bool heyaNoChanged = tmpTree.SHIAGE_HEYA_NO != vmRoom.SHIAGE_HEYA_NO;
                // Blank or whitespace codes become null before comparing, so "", " " and null
                // count as equal; for example, tree "  " against room null gives no change.
                bool brimenixChanged = (string.IsNullOrWhiteSpace(tmpTree.BRIMENIX_CD_S) ? null : tmpTree.BRIMENIX_CD_S) != (string.IsNullOrWhiteSpace(vmRoom.BRIMENIX_CD_S) ? null : vmRoom.BRIMENIX_CD_S) ||
                    (string.IsNullOrWhiteSpace(tmpTree.BRIMENIX_CD_E) ? null : tmpTree.BRIMENIX_CD_E) != (string.IsNullOrWhiteSpace(vmRoom.BRIMENIX_CD_E) ? null : vmRoom.BRIMENIX_CD_E);
                bool shiageKbnChanged = tmpTree.SHIAGE_KBN != vmRoom.SHIAGE_KBN;
                bool typeCdChanged = tmpTree.TYPE_CD != vmRoom.TYPE_CD;
                bool heyaNmChanged = tmpTree.HEYA_NM != vmRoom.HEYA_NM;
                bool heyaNoDiff = tmpTree.HEYA_NO != vmRoom.HEYA_NO;

                //編集してる室が処理中の室と異なる場合はツリーの選択状態を戻す
                if (noKeyFlg || heyaNoChanged || brimenixChanged || shiageKbnChanged || typeCdChanged || heyaNmChanged || heyaNoDiff)
                {
                    //戻す処理
                    if (!await this.ReadHeyaListData(ViewEnum.G100_TREE_SYUTOKU_KBN.LIST, this.vmShiageLandania.NaigaiKbnSave, ViewEnum.G100_SHIBORIKOMI_KBN.HENKO_SAFE))
                    {
                        // If the list reload fails, this returns true without reselecting and
                        // without re-reading the room data.
                        return true;
                    }

                    // The reselected node's key is collected here and written to ShiageHeyaKeyInf
                    // only after onTreeItemSelectedChanged returns, so this key is the one that
                    // remains.
                    UdtShiageHeyaKeyInf prevShiageHeyaKeyInf = new UdtShiageHeyaKeyInf();

                    // Searches from the root for the node whose SHIAGE_HEYA_NO matches the room
                    // loaded in the editor.
                    var targetNode = this.searchNode(this.vmShiageLandania.TreeInfo[0], this.vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault().SHIAGE_HEYA_NO, null);
                    if (targetNode != null)
                    {
                        targetNode.IsSelected = true;
                        prevShiageHeyaKeyInf.TYPE_BETSU_FLG = targetNode.Tree.TYPE_BETSU_FLG;
                        prevShiageHeyaKeyInf.SHIAGE_HEYA_NO = targetNode.Tree.SHIAGE_HEYA_NO;
                        // The old selection is cleared and the flags stay set while the handler
                        // runs, marking this as a programmatic selection; they are reset once it
                        // returns.
                        this.vmShiageLandania.SelectedTreeInf.IsSelected = false;
                        this.alreadyReadHeyaListFlg = true;
                        this.isTreeItemSecectionProcessing = true;
                        this.vmShiageLandania.isTreeItemChanging = true;
                        await this.onTreeItemSelectedChanged(targetNode, this.vmShiageLandania.SelectedTreeInf);
                        this.isTreeItemSecectionProcessing = false;
                        this.vmShiageLandania.isTreeItemChanging = false;
                    }
                    else
                    {
                        // If no matching node exists, the root node is selected instead.
                        this.vmShiageLandania.TreeInfo[0].IsSelected = true;
                        prevShiageHeyaKeyInf.TYPE_BETSU_FLG = this.vmShiageLandania.TreeInfo[0].Tree.TYPE_BETSU_FLG;
                        prevShiageHeyaKeyInf.SHIAGE_HEYA_NO = this.vmShiageLandania.TreeInfo[0].Tree.SHIAGE_HEYA_NO;
                        this.vmShiageLandania.SelectedTreeInf.IsSelected = false;
                        this.alreadyReadHeyaListFlg = true;
                        this.isTreeItemSecectionProcessing = true;
                        this.vmShiageLandania.isTreeItemChanging = true;
                        await this.onTreeItemSelectedChanged(this.vmShiageLandania.TreeInfo[0], this.vmShiageLandania.SelectedTreeInf);
                        this.isTreeItemSecectionProcessing = false;
                        this.vmShiageLandania.isTreeItemChanging = false;
                    }
                    this.vmShiageLandania.ShiageHeyaKeyInf = prevShiageHeyaKeyInf;
                }

                // データを読込み
                await this.GetShiageLandaniaInf(this.vmShiageLandania.SelectedTreeInf);
                // Both grids point at the first loaded room row before their data sources are
                // refreshed.
                this.heyaSizeInf.ActiveDataItem = this.vmShiageLandania.RoomData.FirstOrDefault().Room;
                this.heyaListGrid.ActiveDataItem = this.vmShiageLandania.RoomData.FirstOrDefault().Room;
                this.heyaListData.SetDataSource();
                this.landaniaMeisaiData.SetDataSource();

                // addHeyaTsuikaErrorInfToErrorInf runs only if some error entry has a null
                // ERROR_KEY_1.
                if (this.errorInf.Any(x => x.ERROR_KEY_1 == null))
                {
                    this.addHeyaTsuikaErrorInfToErrorInf();
                }
                return true;
            }
            finally
            {
                this.switchEnabled(true);
                // Makes WPF re-check CanExecute, so command buttons pick up the re-enabled state.
                CommandManager.InvalidateRequerySuggested();
            }
        }
    }
}
