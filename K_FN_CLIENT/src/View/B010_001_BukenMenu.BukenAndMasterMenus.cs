/*
 * Handles the ribbon and menu commands of the B010_001_BukenMenu window: closing the window,
 * toggling the comment area, closing open master management windows and copying recent entries
 * into VmBukenMenu. CanExecute predicates enable ribbon buttons from shared window state: the row
 * count of bindList, whether bukenTab is collapsed, the selected tree node selectTreeInfo and the
 * selection held in selectMoveBukenList. Most Executed handlers open a dialog with this window as
 * owner, passing bukenList, activeBuken or an S_SHORI_KBN kind to S400_001_MasterManagement. The
 * folder handlers change the in-memory tree under selectTreeInfo and then rebind dataTree so the
 * TreeView shows the change.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.View;
using K_FN_CLIENT_USER;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.UserDataType;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /********************************************************************************
     * クラス名     ：B010_001_BukenMenu
     * クラス概要   ：物件リスト画面
     * 作成日       ：2017/1/27
    ********************************************************************************/
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        #region メニュー操作時処理

        /// <summary>
        /// 終了メニュー押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuEnd_Click(object sender, RoutedEventArgs e)
        {
            //画面を閉じる
            this.Close();
        }

        #endregion メニュー操作時処理

        #region 画面コントロール操作時処理

        /// <summary>
        /// コメント表示ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bikoVisibility_Click(object sender, RoutedEventArgs e)
        {
            //コメント欄の表示／非表示を切り替える
            if (IsBikoVisible.Value == true)
            {
                // When the comment area is to be shown, the button switches to the hide label, so
                // it always names the opposite of the current state; the B key-tip text is
                // appended in both branches so the shortcut hint stays on the button.
                bikoVisibility.Content = Resource.Display.BTN_HIDDEN_BIKO + Resource.Display.BTN_KEYTIP_B;
                bikoArea.Visibility = Visibility.Visible;
            }
            else
            {
                // Collapsed, unlike Hidden, removes the comment area from layout, so the rest of
                // the window takes its space.
                bikoVisibility.Content = Resource.Display.BTN_VISIBLE_BIKO + Resource.Display.BTN_KEYTIP_B;
                bikoArea.Visibility = Visibility.Collapsed;
            }
        }

        #endregion 画面コントロール操作時処理

        #region 画面表示制御処理

        /// <summary>
        /// マスター管理画面全てを閉じます
        /// </summary>
        private void closedMasterRefarence()
        {
            // Keys are copied into a separate list before any window is closed, so the closing
            // loop below does not enumerate kanriGamenDic itself; if the dictionary were changed
            // during its own enumeration, a standard Dictionary enumerator would throw.
            IList<string> masterRefarence = new List<string>();
            foreach (KeyValuePair<string, Window> kvp1 in this.kanriGamenDic)
            {
                // Entries whose value is null are skipped, because calling Close on them in the
                // second loop would throw a NullReferenceException.
                if (kvp1.Value != null)
                {
                    masterRefarence.Add(kvp1.Key);
                }
            }

            foreach (string masterRefarenceTag in masterRefarence)
            {
                // Each window is looked up again by key at close time rather than taken from the
                // first loop.
                this.kanriGamenDic[masterRefarenceTag].Close();
            }
        }

        /// <summary>
        /// 使用済み物件の反映を行う
        /// </summary>
        private void effectVmBukenMenu()
        {
            // At most four entries are copied, in list order, into the four RecentBuken slots.
            // With three entries, slots 01 to 03 get the names of items 0 to 2, and slot 04 is not
            // assigned here, so it keeps whatever value it already had.
            int cnt = RecentList.Count;

            if (cnt > 0) { VmBukenMenu.RecentBuken01 = RecentList[0].Name; }
            if (cnt > 1) { VmBukenMenu.RecentBuken02 = RecentList[1].Name; }
            if (cnt > 2) { VmBukenMenu.RecentBuken03 = RecentList[2].Name; }
            if (cnt > 3) { VmBukenMenu.RecentBuken04 = RecentList[3].Name; }
        }

        #endregion 画面表示制御処理

        #region 共通処理

        /// <summary>
        /// リボンの物件関連ボタン押下可能判定処理
        /// </summary>
        /// <returns></returns>
        public bool Buken_CanExecute()
        {
            // Count() counts the rows in bindList, so the buttons are enabled only when the
            // current list has at least one entry; an empty list gives false.
            int Count = bindList.Count();

            return (Count > 0) ? true : false;
        }

        /// <summary>
        /// リボンの物件関連ボタン押下可能判定処理
        /// </summary>
        /// <returns></returns>
        public bool BukenAuthority_CanExecute()
        {
            //権限タブ非表示時は権限関連をCanExecuteしない
            if (bukenTab.Visibility == Visibility.Collapsed)
            {
                // A collapsed bukenTab disables these buttons whatever bindList holds; a Visible
                // or Hidden tab falls through to the count check.
                return false;
            }

            // Past the tab check, the rule is the same as in Buken_CanExecute: at least one row in
            // bindList.
            int Count = bindList.Count();

            return (Count > 0) ? true : false;
        }

        /// <summary>
        /// リボンの物件権限関連ボタン押下可能判定処理（見積システム専用）
        /// </summary>
        /// <returns></returns>
        public bool BukenAuthorityOnly_CanExecute()
        {
            //権限タブ表示時は権限関連をCanExecuteする
            if (bukenTab.Visibility != Visibility.Collapsed)
            {
                // Unlike BukenAuthority_CanExecute, this ignores bindList, so the buttons stay
                // enabled on an empty list; any state other than Collapsed, Hidden included,
                // counts as shown.
                return true;
            }

            return false;
        }

        /// <summary>
        /// リボンの移動押下可能判定処理
        /// </summary>
        /// <returns></returns>
        public bool MoveBuken_CanExecute()
        {
            // The null test comes first and short-circuits, so Count() is never called on a null
            // list. selectMoveBukenList stays null until SelectMoveBuken_Executed stores a
            // non-null dialog result, so the move button is disabled until then and also when that
            // result is empty.
            return ((selectMoveBukenList != null) && (selectMoveBukenList.Count() > 0)) ? true : false;
        }

        /// <summary>
        /// リボンの場所選択押下可能判定処理
        /// </summary>
        /// <returns></returns>
        public bool EvaluationAuthority_CanExecute()
        {
            //権限タブ非表示時は権限関連をCanExecuteしない
            return (bukenTab.Visibility != Visibility.Collapsed) ? true : false;
        }

        /// <summary>
        /// リボンのフォルダ関連押下可能判定処理
        /// </summary>
        /// <returns></returns>
        public bool EvaluationFolder_CanExecute()
        {
            //権限タブ非表示時は権限関連をCanExecuteしない
            if (bukenTab.Visibility == Visibility.Collapsed)
            {
                // A collapsed bukenTab disables folder buttons before any tree state is read.
                return false;
            }

            // With no selected node, or a node without Tree data, the FolderPath comparison below
            // would dereference null, so the buttons are disabled instead. Past this guard, only
            // the node whose path equals sysDataFolderPath is excluded.
            if ((selectTreeInfo == null) || (selectTreeInfo.Tree == null))
            {
                return false;
            }

            //システム管理フォルダかの判定
            return (selectTreeInfo.Tree.FolderPath != sysDataFolderPath) ? true : false;
        }

        #endregion 共通処理

        #region ビヘイビア

        #region ファイル

        #region 物件関係

        #region 新規物件作成

        #endregion 新規物件作成

        #region 物件コピー

        #endregion 物件コピー

        #region 物件移動

        /// <summary>
        /// 移動先物件選択画面に移動
        /// </summary>
        public void SelectMoveBuken_Executed()
        {
            //移動先物件選択画面を呼出す
            IEnumerable<UdtBukenKanri> selectBukenList = B113_001_SelectMoveBuken.Execute(this, bukenList);
            // A null result leaves any earlier selection in place. A non-null one is copied into a
            // list, so MoveBuken_CanExecute counts a fixed snapshot instead of re-running the
            // dialog's enumeration.
            if (selectBukenList != null)
            {
                selectMoveBukenList = selectBukenList.ToList();
            }
        }

        #endregion 物件移動

        #region 物件削除

        #endregion 物件削除

        #region 物件変更

        #endregion 物件変更

        #endregion 物件関係

        #region 物件TGT収集ファイル保存

        /// <summary>
        /// 圧縮保存処理
        /// </summary>
        public void AshukuHozonBuken_Executed()
        {
            //圧縮保存画面を呼出す
            B118_001_AshukuHozonBuken.Execute(this, bukenList, BUKEN_FUNCTION_TYPE.COMPRESS_FILE_SAVE);
        }

        #endregion 物件TGT収集ファイル保存

        #region 物件TGT収集ファイル取込

        #endregion 物件TGT収集ファイル取込

        #region フォルダ関係

        #region フォルダ作成

        /// <summary>
        /// フォルダ作成処理
        /// </summary>
        public void CreateFolder_Executed()
        {
            // The third argument is the initial name; null here, while RenameFolder_Executed
            // passes the current name. A null return means no name was given, and the tree is left
            // unchanged.
            string name = B010_003_InputFolderName.Execute(this, selectTreeInfo, null);
            if (name == null)
            {
                return;
            }

            // The new node's path is the parent's FolderPath joined with the entered name by
            // Path.Combine, for example "Root" and "A" give "Root\A" on Windows. IsSelected is set
            // so the new folder becomes the selected node.
            VmTree<VmTreeData> tree = new VmTree<VmTreeData>()
            {
                Tree = new VmTreeData()
                {
                    Name = name,
                    FolderPath = Path.Combine(selectTreeInfo.Tree.FolderPath, name)
                },
                IsSelected = true
            };

            // The parent is expanded so the new child is visible at once.
            selectTreeInfo.IsExpanded = true;
            // A parent with no children gets a new list holding the new node. Otherwise Children
            // must already be a List<VmTree<VmTreeData>>, because the as-cast yields null for any
            // other collection type and Add would then throw.
            if (selectTreeInfo.Children == null)
            {
                selectTreeInfo.Children = new List<VmTree<VmTreeData>> { tree };
            }
            else
            {
                (selectTreeInfo.Children as List<VmTree<VmTreeData>>).Add(tree);
            }

            //TreeViewの反映
            dataTree.DataContext = null;
            // Setting DataContext to null first and then back to the same treeData object forces
            // the bindings to re-evaluate; assigning the same reference alone raises no change, so
            // the added node would not appear.
            dataTree.DataContext = treeData;
        }

        #endregion フォルダ作成

        #region フォルダ削除

        /// <summary>
        /// フォルダ削除のため対象のフォルダのノードまでの参照を取得する
        /// </summary>
        /// <param name="node"></param>
        /// <param name="searchFolder"></param>
        /// <returns></returns>
        private VmTree<VmTreeData> searchNode(VmTree<VmTreeData> node, string searchFolder)
        {
            // Depth-first search, checking children in order and descending into each child's
            // subtree before moving to its next sibling. The first node whose FolderPath is
            // exactly equal to searchFolder wins; == on strings is ordinal and case-sensitive. The
            // node passed in must have non-null Children, which is why the recursion only descends
            // into children whose Children are not null.
            foreach (VmTree<VmTreeData> child in node.Children)
            {
                // Children without Tree data are never matched, but their subtrees are still
                // searched.
                if (child.Tree != null && child.Tree.FolderPath == searchFolder)
                {
                    return child;
                }
                else
                {
                    if (child.Children != null)
                    {
                        // A match found deeper in the tree is returned straight away; a null
                        // result lets the loop continue with the next sibling.
                        VmTree<VmTreeData> findNode = this.searchNode(child, searchFolder);
                        if (findNode != null)
                        {
                            return findNode;
                        }
                    }

                }
            }
            // Null means no node under this one has a matching FolderPath.
            return null;
        }

        #endregion フォルダ削除

        #region フォルダ名変更

        /// <summary>
        /// フォルダ名変更処理
        /// </summary>
        public void RenameFolder_Executed()
        {
            // Renaming is refused while the folder has subfolders, because only this node's own
            // FolderPath is rewritten below and the children's paths would still point under the
            // old name.
            if (selectTreeInfo.Children != null && selectTreeInfo.Children.Count() > 0)
            {
                //フォルダ内に子フォルダが存在する旨のメッセージを表示
                MessageBox.Show(this, Message.WB010_021, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // A folder that still lists entries in bindList cannot be renamed either.
            if (bindList.Count() > 0)
            {
                //フォルダ内に物件が存在する旨のメッセージを表示
                MessageBox.Show(this, Message.WB010_022, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // The current name is passed as the dialog's initial value; null again means the
            // rename is abandoned with nothing changed.
            string name = B010_003_InputFolderName.Execute(this, selectTreeInfo, selectTreeInfo.Tree.Name);
            if (name == null)
            {
                return;
            }

            selectTreeInfo.Tree.Name = name;
            // The new path keeps the parent directory and swaps only the last segment, for example
            // "Root\A" renamed to "B" becomes "Root\B".
            selectTreeInfo.Tree.FolderPath = Path.Combine(Path.GetDirectoryName(selectTreeInfo.Tree.FolderPath), name);
        }

        #endregion フォルダ名変更

        #endregion フォルダ関係

        #endregion ファイル

        #region 編集

        #region 物件再フォルダ付け

        #endregion 物件再フォルダ付け

        #region 確認・編集者確認

        /// <summary>
        /// 確認・編集者確認処理
        /// </summary>
        public void KakuninHenshusha_Executed()
        {
            //確認・編集者確認画面を呼出す
            B110_001_KakuninHenshusha.Execute(this, activeBuken.BUKEN_NM);
        }

        #endregion 確認・編集者確認

        #region 物件排他解除

        #endregion 物件排他解除

        #endregion 編集

        #region 帳票

        #region 出力

        #region コンパスポイント標準テキストファイル

        /// <summary>
        /// コンパスポイント標準テキストファイル出力画面
        /// </summary>
        public void OutputCompassText_Executed()
        {
            //「コンパスポイント標準テキストファイル操作画面」を呼び出す（物件を渡す）
            R100_001_CompassStandardTextFile.Execute(this, activeBuken);
        }

        #endregion コンパスポイント標準テキストファイル

        #region Csvファイル出力

        /// <summary>
        /// CSVファイル出力画面
        /// </summary>
        public void OutputCsv_Executed()
        {
            //「CSVファイル出力画面」を呼び出す（物件を渡す）
            R300_001_OutputCSVFile.Execute(this, activeBuken);
        }

        #endregion Csvファイル出力

        #endregion 出力

        #endregion 帳票

        #region その他

        #region 物件保存データ復元

        /// <summary>
        /// 物件保存データ削除処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelSaveData_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            //物件保存データ削除画面を呼出す
            B122_001_DelSaveBuken.Execute(this);
        }

        #endregion 物件保存データ復元

        #endregion その他

        #endregion ビヘイビア

        #region メンテナンス

        #region 図面

        /// <summary>
        /// (図面)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Each S400_001_MasterManagement handler passes an S_SHORI_KBN kind, an optional buken
            // (null here) and a bool. In this group the bool is false, while the matching handlers
            // below pass true for the same kinds.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_COPY, null, false);
        }

        /// <summary>
        /// (図面)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Same call shape as the copy handler above; only the kind differs (BUKKEN_DELETE).
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_DELETE, null, false);
        }

        /// <summary>
        /// (図面)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuHozonZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Save kind with the same false flag and no buken.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_SAVE, null, false);
        }

        /// <summary>
        /// (図面)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuReadZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Read kind with the same false flag and no buken.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_READ, null, false);
        }

        /// <summary>
        /// (図面)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Rename kind with the same false flag and no buken.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_RENAME, null, false);
        }

        /// <summary>
        /// 図面 ドッキング収録処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuDockingZumen_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The only S400_001 call in this file that passes activeBuken instead of null,
            // together with the DOCKING_SAVE kind.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.DOCKING_SAVE, activeBuken, false);
        }

        #endregion 図面

        #region 収録

        /// <summary>
        /// (収録)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyNrs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Same kinds as the handlers above, but with the bool set to true, which is the only
            // argument that separates this group from them.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_COPY, null, true);
        }

        /// <summary>
        /// (収録)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelNrs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Delete kind with the true flag.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_DELETE, null, true);
        }

        /// <summary>
        /// (収録)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuHozonNrs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Save kind with the true flag.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_SAVE, null, true);
        }

        /// <summary>
        /// (収録)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuReadNrs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Read kind with the true flag.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_READ, null, true);
        }

        /// <summary>
        /// (収録)物件名変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameNrs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Rename kind with the true flag.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_RENAME, null, true);
        }

        #endregion 収録

        #region 製本

        /// <summary>
        /// (製本)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyRss_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // These handlers pass exactly the same arguments as the first group of S400 handlers
            // (same kind, null buken, false), so S400_001_MasterManagement receives identical
            // input from either ribbon group.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_COPY, null, false);
        }

        /// <summary>
        /// (製本)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelRss_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Identical arguments to DelZumen_Executed.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_DELETE, null, false);
        }

        /// <summary>
        /// (製本)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuHozonRss_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Identical arguments to AshukuHozonZumen_Executed.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_SAVE, null, false);
        }

        /// <summary>
        /// (製本)符号名称マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AshukuReadRss_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Identical arguments to AshukuReadZumen_Executed.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_READ, null, false);
        }

        /// <summary>
        /// (製本)物件名変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameRss_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Identical arguments to RenameZumen_Executed.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.BUKKEN_RENAME, null, false);
        }

        #endregion 製本

        #region 仕上メンテ系

        #region 仕上明示マスタ

        /// <summary>
        /// (仕上マスタ)仕上メンテ(仕上明示マスタ)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteShiageMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Master dialogs like this one take only the owner window; no list, buken or kind is
            // passed from this window.
            S110_001_ShiageMeishoMaster.Execute(this);
        }

        #endregion 仕上明示マスタ

        #region 単位マスタ

        #endregion 単位マスタ

        #region 用途マスタ

        /// <summary>
        /// 用途マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteYoto_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Owner-only call, as above.
            S130_001_YotoMaster.Execute(this);
        }

        #endregion 用途マスタ

        #region 構造マスタ

        /// <summary>
        /// 構造マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteKozo_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Owner-only call, as above.
            S140_001_KozoMaster.Execute(this);
        }

        #endregion 構造マスタ

        #region 仕上リスト（正式）

        #endregion 仕上リスト（正式）

        #region 図面マスタ

        #endregion 図面マスタ

        #region 製品表

        #endregion 製品表

        #region 収録側符号先頭位置マスタ

        /// <summary>
        /// 収録側符号先頭位置マスタ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteGakushu_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Owner-only call, as above.
            S190_001_GakushuMaster.Execute(this);
        }

        #endregion 収録側符号先頭位置マスタ

        #region ユーザ情報設定

        /// <summary>
        /// ユーザ情報設定押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeteiLoginUser_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Owner-only call; the dialog is given no current buken or list.
            W120_001_SettingLoginUser.Execute(this);
        }

        #endregion ユーザ情報設定

        #region 仕上グループ

        /// <summary>
        /// 仕上グループ押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteShiageGroup_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Owner-only call, as above.
            S110_003_ShiageGrpShiageKanrenzukeMaster.Execute(this);
        }

        #endregion 仕上グループ

        #region 仕上規格関連付け

        /// <summary>
        /// 仕上規格関連付け押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainteShiageKikakuKanren_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Owner-only call, as above.
            S110_004_ShiageKikakuKanrenzukeMaster.Execute(this);
        }

        #endregion 仕上規格関連付け

        #region コピー・取込み

        #region 仕上明示コピー

        /// <summary>
        /// (仕上マスタ)コピー(仕上明示コピー)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyShiageMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Reuses S400_001_MasterManagement with a SHIAGE copy kind, no buken and the false
            // flag.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_COPY, null, false);
        }

        #endregion 仕上明示コピー

        #region 仕上リストコピー

        /// <summary>
        /// (仕上マスタ)コピー(仕上リストコピー)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyShiageList_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Same shape as the copy call above, with the SHIAGE list copy kind.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.SHIAGE_MASTER_LIST_COPY, null, false);
        }

        #endregion 仕上リストコピー

        #endregion コピー・取込み

        #region 削除

        #region 仕上明示削除

        /// <summary>
        /// (仕上マスタ)削除(仕上明示削除)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelShiageMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Delete kind for the same SHIAGE data, again with no buken and the false flag.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_DEL, null, false);
        }

        #endregion 仕上明示削除

        #region 仕上リスト削除

        /// <summary>
        /// (仕上マスタ)削除(仕上リスト削除)押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelShiageList_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // List delete kind, same arguments otherwise.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.SHIAGE_MASTER_LIST_DEL, null, false);
        }

        #endregion 仕上リスト削除

        #endregion 削除

        #region 仕上明示RENAME

        /// <summary>
        /// (仕上マスタ)仕上明示RENAME押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameShiageMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Rename kind for the SHIAGE data; like the other SHIAGE calls it passes no buken and
            // the false flag.
            S400_001_MasterManagement.Execute(this, S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_RENAME, null, false);
        }

        #endregion 仕上明示RENAME

        #endregion 仕上メンテ系

        #endregion メンテナンス
    }
}
