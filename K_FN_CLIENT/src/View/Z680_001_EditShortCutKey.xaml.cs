/*
 * Opens a window for editing the shortcut keys assigned to functions, with a list of functions on
 * the left and the letters A to Z on the right. Execute builds the window from the caller's list,
 * a deep copy of it, save and close callbacks, and the letter list. Selecting a function
 * highlights its current letter on the right. The set button combines the Ctrl/Alt radio choice
 * with the selected letter and reverts the entry if no letter is chosen, the letter is barred for
 * Ctrl, or another function already uses that pair. Entries are edited in place, so closing
 * without saving writes the copy's values back before the close callback runs.
 */
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using K_FN_CLIENT;
using ZENRARIA.Utility;
using BRATEFEN;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System;


namespace K_FN_CLIENT.View
{
    public partial class Z680_001_EditShortCutKey : KXamRibbonWindow
    {
        /// <summary> 画面編集用データ </summary>
        private List<VmEditShortCutKeyInf> editShortCutKeyList { get; set; }
        /// <summary> 編集前データ保持用 </summary>
        private IList<VmEditShortCutKeyInf> copyEditShortCutKeyList { get; set; }
        /// <summary> キー詳細設定 </summary>
        private VmEditShortCutInf vmEditShortCutInf { get; set; }
        /// <summary>　close時のdelete</summary>
        private Action delegeteClose { get; set; }
        /// <summary> SaveButtonの動作 </summary>
        private Action<List<VmEditShortCutKeyInf>> saveEditShortCutKey { get; set; }
        /// <summary> 保存flg </summary>
        private bool saveFlg { get; set; }


        #region 初期処理
        /// <summary>
        /// ショートカットキー編集画面Load
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="shortCutKeyList">ショートカットキー設定一覧</param>
        /// <param name="save">SaveButton押下時のアクション</param>
        /// <param name="close">ウィンドウ終了時のアクション</param>
        /// <param name="caller">呼出元</param>
        /// <returns></returns>
        public static Z680_001_EditShortCutKey Execute(Window owner, List<VmEditShortCutKeyInf> shortCutKeyList,
                Action<List<VmEditShortCutKeyInf>> save,Action close ,FnCommonConstant.CALLER_EDIT_SHORT_CUT caller)
        {
            // The constructor is private, so this is the only way the window is created and given
            // its data.
            Z680_001_EditShortCutKey win = new Z680_001_EditShortCutKey();

            // The caller's list itself is bound and edited, not a copy, so every change made in
            // the grid lands on the caller's objects right away.
            win.editShortCutKeyList = shortCutKeyList;
            // This snapshot is what BeforeShortCutKeyList restores from, matching entries by
            // kinouMeishou, when the window closes without saving.
            win.copyEditShortCutKeyList = CommonUtility.DeepCopy(shortCutKeyList);
            win.Owner = owner;
            win.saveEditShortCutKey = save;
            win.delegeteClose = close;
            win.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // The position of each letter in this list is also used as its record index in
            // XamDataGrid2, so the order must match the grid rows.
            List<VmEditShortCutKey> keyList = new List<VmEditShortCutKey>{
                    new VmEditShortCutKey(){key = Key.A},
                    new VmEditShortCutKey(){key = Key.B},
                    new VmEditShortCutKey(){key = Key.C},
                    new VmEditShortCutKey(){key = Key.D},
                    new VmEditShortCutKey(){key = Key.E},
                    new VmEditShortCutKey(){key = Key.F},
                    new VmEditShortCutKey(){key = Key.G},
                    new VmEditShortCutKey(){key = Key.H},
                    new VmEditShortCutKey(){key = Key.I},
                    new VmEditShortCutKey(){key = Key.J},
                    new VmEditShortCutKey(){key = Key.K},
                    new VmEditShortCutKey(){key = Key.L},
                    new VmEditShortCutKey(){key = Key.M},
                    new VmEditShortCutKey(){key = Key.N},
                    new VmEditShortCutKey(){key = Key.O},
                    new VmEditShortCutKey(){key = Key.P},
                    new VmEditShortCutKey(){key = Key.Q},
                    new VmEditShortCutKey(){key = Key.R},
                    new VmEditShortCutKey(){key = Key.S},
                    new VmEditShortCutKey(){key = Key.T},
                    new VmEditShortCutKey(){key = Key.U},
                    new VmEditShortCutKey(){key = Key.V},
                    new VmEditShortCutKey(){key = Key.W},
                    new VmEditShortCutKey(){key = Key.X},
                    new VmEditShortCutKey(){key = Key.Y},
                    new VmEditShortCutKey(){key = Key.Z},
            };

            // modifierKey 0 is ModifierKeys.None. key follows the key of the function last
            // selected on the left and drives the highlight on the right.
            win.vmEditShortCutInf = new VmEditShortCutInf()
            {
                keyList = keyList,
                modifierKey = 0,
                key = Key.None
            };

            //SSファミリーの場合は「Ｇ（全角／半角変換）」が使用不可となる	
            switch (caller)
            {
                // For this caller G joins the Ctrl-barred letters, so Ctrl+G is hidden in the grid
                // and rejected by checkCanUseKeyCode for this window only.
                case FnCommonConstant.CALLER_EDIT_SHORT_CUT.SPREAD_REIKAI:
                    win.NGctrlList.Add(Key.G);
                    break;
            }

            // Show is modeless and returns at once, so the caller learns the result only through
            // the save and close callbacks.
            win.Show();
            return win;
        }

        /// <summary>
        /// ctrlキー使用不可リストです
        /// [B,J,W]は使用可能です
        /// </summary>
        private List<Key> NGctrlList = new List<Key> { Key.A, Key.C, Key.D, Key.I, Key.K, Key.R, Key.S, Key.U, Key.V, Key.X, Key.Y, Key.Z };

        /// <summary>
        /// The control tree must exist before Execute sets Owner and before the Loaded handler
        /// touches the grids.
        /// </summary>
        private Z680_001_EditShortCutKey()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 画面の文言を設定します
        /// </summary>
        public override void setWindowText()
        {
            // Captions come from resources so the window follows the display language.
            SAVE_Button.Content = Resource.Display.BTN_HOZON;
            CANCEL_Button.Content = Resource.Display.BTN_CANCEL;
            Decision_Button.Content = Resource.Display.BTN_SETEI;
            Clear_Button.Content = Resource.Display.BTN_CLEAR;

            ctrlRaddioButton.Content = Resource.Display.BTN_CTRL;
            altRaddioButton.Content = Resource.Display.BTN_ALT;

            kinouMeishou.Label = Resource.Display.TXT_FUNCTION;//機能
            useCode.Label = Resource.Display.TXT_USE_KEY;//キー
            KeyDisp.Label = Resource.Display.TXT_KEY;//使用中のキー（項目名から変更）

            // 本州用／参照モード用
			this.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// 画面ロード時の処理
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // ウィンドウタイトル
            this.Title = Resource.Display.BTN_SHORTCUT_KEY_EDIT;

            // Cell selection is off and record selection is single, so each handler below can take
            // the first selected record as the only one.
            XamDataGrid1.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.None;
            XamDataGrid1.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;

            XamDataGrid2.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.None;
            XamDataGrid2.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;

            // The left grid shows the caller's live list, so Decision and Clear change the
            // caller's data directly.
            XamDataGrid1.DataSource = editShortCutKeyList;
            XamDataGrid2.DataSource = vmEditShortCutInf.keyList;
            //左側（ショートカットキーList）の1行目にポインタを置く
            XamDataGrid1.Records.FirstOrDefault().IsSelected = true;
            //画面起動時はCTRLを選択状態にする
            ctrlRaddioButton.IsChecked = true;
        }
        #endregion
        /// <summary>
        /// 左側の選択された行に合わせて、右側キー詳細から該当使用キーを選択状態にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XamDataGrid1_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            // Clearing both IsSelected and IsActive first means at most the one matching letter
            // ends up highlighted.
            for (int i = 0; i < XamDataGrid2.Records.Count(); i++)
            {
                XamDataGrid2.Records[i].IsSelected = false;
                XamDataGrid2.Records[i].IsActive = false;
            }

            // The selected record is reduced to its data item so the function entry itself can be
            // read.
            VmEditShortCutKeyInf selectedData = XamDataGrid1.SelectedItems.Records.OfType<DataRecord>().Select(x => x.DataItem).OfType<VmEditShortCutKeyInf>().FirstOrDefault();
            if (selectedData != null)
            {
                // If nothing is selected, key keeps its previous value, so the earlier letter is
                // highlighted again.
                vmEditShortCutInf.key = selectedData.key;
            }

            // A function with Key.None, or any key that is not a letter, finds nothing, which
            // leaves the right grid with no selection.
            var data = vmEditShortCutInf.keyList.Find(x => x.key == vmEditShortCutInf.key);
            if (data != null)
            {
                var ct = vmEditShortCutInf.keyList.IndexOf(data);
                // The list index is used as a grid record index, so it is checked against the
                // record count first.
                if(XamDataGrid2.Records.Count() > 0 && XamDataGrid2.Records.Count() > ct)
                {
                XamDataGrid2.Records[ct].IsSelected = true;    
                }
            }
        }




        /// <summary>
        /// 保存ボタンのクリックイベント
        /// </summary>
        private void saveClick(object sender, RoutedEventArgs e)
        {
            // The flag tells the Closing handler not to roll the edits back.
            saveFlg = true;
            // The same list instance the grid edited is handed to the callback.
            this.saveEditShortCutKey(editShortCutKeyList);
            this.Close();
        }

        /// <summary>
        /// キャンセルボタンのクリックイベント
        /// </summary>
        private void cancelClick(object sender, RoutedEventArgs e)
        {
            // No restore happens here; Closing sees saveFlg false and restores the snapshot.
            // Closing from the title bar takes the same path.
            this.Close();
        }

        /// <summary>
        /// 変更されていればデータ復帰を行います
        /// </summary>
        private void BeforeShortCutKeyList()
        {
            // Each snapshot entry is matched by function name to the first live entry with that
            // name; entries with no match are left as they are.
            foreach (VmEditShortCutKeyInf item in copyEditShortCutKeyList)
            {
                var data = editShortCutKeyList.Where(x => x.kinouMeishou == item.kinouMeishou).FirstOrDefault();
                if (data != null)
                {
                    data.modifierKey = item.modifierKey;
                    data.key = item.key;
                }
            }
        }
    
        /// <summary>
        /// 画面終了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // saveの場合はsaveボタンイベントで呼び出し済みのメソッドなので売ってあとに画面側で値を保持していない
            if (!saveFlg)
            {
                // The restore runs before the close callback, so that callback sees the pre-edit
                // values when nothing was saved.
                BeforeShortCutKeyList();
            }
            // Runs on every close, whether the window was saved or cancelled.
            this.delegeteClose();
        }

        /// <summary>
        /// 修飾キーのchange
        /// </summary>
        private ModifierKeys modifireKeyChange()
        {
            // Falls back to None when neither radio button is checked; Ctrl is checked on load, so
            // this is normally Control or Alt.
            var modifierKey = ModifierKeys.None;
            if (ctrlRaddioButton.IsChecked == true)
            {
                modifierKey = ModifierKeys.Control;
            }
            else if (altRaddioButton.IsChecked == true)
            {
                modifierKey = ModifierKeys.Alt;
            }
            return modifierKey;
        }
        /// <summary>
        /// 設定ボタンのクリックイベント
        /// </summary>
        private void Decision_Button_Click(object sender, RoutedEventArgs e)
        {
            // The function chosen on the left receives the new combination.
            var selectedData = XamDataGrid1.SelectedItems.Records.OfType<DataRecord>().Select(x => x.DataItem).OfType<VmEditShortCutKeyInf>().FirstOrDefault();
            if (selectedData != null)
            {
                // The old pair is kept so a rejected change can be put back exactly.
                var beforeModifierKey = selectedData.modifierKey;
                var befofeKey = selectedData.key;

                // The new modifier is written before the key check because checkCanUseKeyCode
                // reads both values from the entry.
                selectedData.modifierKey = modifireKeyChange();

                // The letter chosen on the right; if none is selected the key becomes None and the
                // change is refused below.
                var selectedData2 = XamDataGrid2.SelectedItems.Records.OfType<DataRecord>().Select(x => x.DataItem).OfType<VmEditShortCutKey>().FirstOrDefault();
                if (selectedData2 != null)
                {
                    selectedData.key = selectedData2.key;
                }
                else
                {
                    selectedData.key = Key.None;
                }

                if (selectedData.key == Key.None)
                {
                    // No letter chosen: the user is warned and the entry goes back to its previous
                    // pair.
                    MessageBox.Show(Resource.Message.EZ680_002, Resource.Display.BTN_SHORTCUT_KEY_EDIT, MessageBoxButton.OK, MessageBoxImage.Warning);
                    selectedData.modifierKey = beforeModifierKey;
                    selectedData.key = befofeKey;
                }
                else if (!checkCanUseKeyCode(selectedData))
                {
                    // The message is filled with the rejected pair, for example Control and S,
                    // then the entry is reverted.
                    MessageBox.Show(string.Format(Resource.Message.EZ680_001,selectedData.modifierKey,selectedData.key), Resource.Display.BTN_SHORTCUT_KEY_EDIT, MessageBoxButton.OK, MessageBoxImage.Warning);
                    selectedData.modifierKey = beforeModifierKey;
                    selectedData.key = befofeKey;
                }
            }
        }

        /// <summary>
        /// クリアボタンのクリックイベント
        /// </summary>
        private void Clear_Button_Click(object sender, RoutedEventArgs e)
        {
            // Clearing sets both values to None. This bypasses the checks, since None is never
            // compared against other entries here.
            var selectedData = XamDataGrid1.SelectedItems.Records.OfType<DataRecord>().Select(x => x.DataItem).OfType<VmEditShortCutKeyInf>().FirstOrDefault();
            if (selectedData != null)
            {
                selectedData.modifierKey = ModifierKeys.None;
                selectedData.key = Key.None;
            }
        }

        /// <summary>
        /// 使用可能なキーコードかどうかチェック
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool checkCanUseKeyCode(VmEditShortCutKeyInf info)
        {
            // Only Ctrl has barred letters; an Alt pair goes straight to the duplicate check.
            if(info.modifierKey == ModifierKeys.Control)
            {
                // This list can include G, added in Execute for the SPREAD_REIKAI caller.
                if (NGctrlList.Contains(info.key))
                {
                    return false;
                }
                // These are the same twelve letters the Ctrl list starts with.
                switch (info.key)
                {
                    //記載1キー不可ファンクションです
                    case Key.A:
                    case Key.C:
                    case Key.D:
                    case Key.I:
                    case Key.K:
                    case Key.R:
                    case Key.S:
                    case Key.U:
                    case Key.V:
                    case Key.X:
                    case Key.Y:
                    case Key.Z:
                        return false;
                }
            }

            // fnkeyListから機能名やらModifierKey等で探して、結果があればfalse
            var selItem=editShortCutKeyList.Where(x =>
                 x.kinouMeishou != info.kinouMeishou
              && x.modifierKey == info.modifierKey
              && x.key == info.key
            );
            // A match on any other function name means the pair is taken. For example, if one
            // function holds Alt+B, giving Alt+B to a second function returns false.
            if(selItem!=null&&selItem.Count()>0){
               return false;
            }
            return true;
        }

        /// <summary>
        /// ctrlとaltのの片方から押されたときのイベント
        /// </summary> 
        private void RaddioButton_Checked(object sender, RoutedEventArgs e)
        {
            // ctrlの場合はショートカットキー詳細に使わないキーがあるので非表示
            if (ctrlRaddioButton.IsChecked==true)
            {
                // Letters barred for Ctrl are collapsed rather than removed, so record indexes
                // still line up with keyList.
                if (XamDataGrid2.Records.Count() > 0)
                {
                    foreach (Key NGKey in NGctrlList)
                    {
                        // The letter's position in keyList gives its row in the grid.
                        var data = vmEditShortCutInf.keyList.Find(x => x.key == NGKey);
                        if (data != null)
                        {
                            var ct = vmEditShortCutInf.keyList.IndexOf(data);
                            // Hiding a row does not clear a selection already on it;
                            // checkCanUseKeyCode still rejects such a letter when the set button
                            // is pressed.
                            XamDataGrid2.Records[ct].Visibility = Visibility.Collapsed;
                        }
                    }
                }
            }
            // Altの場合は表示
            else
            {
                // Switching to Alt shows every row again, including the ones hidden for Ctrl.
                foreach (Record item in XamDataGrid2.Records)
                {
                    item.Visibility = Visibility.Visible;
                }
            }
        }
    }
}
