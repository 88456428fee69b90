/*
 * Creates, initializes, shows and closes the window, plus small cell-name predicates for the
 * detail grid. The static Execute factory builds the window and fixes its mode and inside/outside
 * classification. It then reads fixed, fluctuating and setting data, takes an exclusion lock in
 * KYORYOKU_READ mode and loads the room list tree. Binding and showing come last, and any failed
 * step returns null without showing anything. The Loaded handler hosts a Windows Forms CAD builder
 * control, settles grid focus, undoes a temporary pane pin and applies the sort saved in the
 * application settings. The Closing handler lets the window close only after onWindowClosing
 * approves.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using System.Windows.Forms;
using K_FN_CLIENT.WindowsForm;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;
using ZENRARIA;
using K_FN_CLIENT.CAD;
using BRATEFEN;
using SOLREMEX.ViewEnum;
using System.ComponentModel;
using System.Data.Common;
using RALVELOR;
using System.Threading.Tasks;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using Infragistics.Windows.DockManager;

// WindowsFormsのControlをWPFで配置するために必要な参照を追加する
using System.Windows.Interop;
using System.Windows.Forms.Integration;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// Returns null, leaving the window unshown, when ReadFluctuationsData returns false, when
        /// SetLookFunc returns false or null, or when ReadHeyaListData returns false. FuncModeValue
        /// is set first because this method checks it three times further down.
        /// </summary>
        public async static Task<G100_001_ShiageLandania> Execute(C010_001_ProcessMenu c010, bool othreRoomReference, G100_FUNC_MODE mode, FnCommonConstant.NAIGAI_KBN naigai,  Window owner = null)
        {
            // 本画面の生成
            var landaniaShow = new G100_001_ShiageLandania();
            // c010 is dereferenced further down (c010.ShiageLandaniaNaigaiKbn) only in
            // KYORYOKU_READ mode, so a null c010 would throw there and not in other modes.
            landaniaShow.processMenu = c010;

            //modeをセット
            landaniaShow.vmShiageLandania.FuncModeValue = mode;

            //内外区分をセット
            landaniaShow.vmShiageLandania.NaigaiKbn = landaniaShow.convertToNaigaiKubun(naigai) ?? G100_NAIGAI_KBN.NAIBU;
            // Both values start equal, and a null result from convertToNaigaiKubun falls back to
            // NAIBU. NaigaiKbnSave is what ReadHeyaListData receives below, while NaigaiKbn is
            // what SetLookFunc receives.
            landaniaShow.vmShiageLandania.NaigaiKbnSave = landaniaShow.convertToNaigaiKubun(naigai) ?? G100_NAIGAI_KBN.NAIBU;

            // Stored on the instance as given; the parameter spelling is used as it stands.
            landaniaShow.isOtherRoomReferenceInstance = othreRoomReference;

            //固定データの読込み
            await landaniaShow.ReadFixedData();

            //変動データの読込み
            bool fluctuationCheck = await landaniaShow.ReadFluctuationsData();
            // A false result means the fluctuating data could not be read, so the half-built
            // instance is dropped and null is returned.
            if (!fluctuationCheck)
            {
                //読込みに失敗したので、表示せずに終了
                return null;
            }

            //処理メニューの内外区分を反映
            if (landaniaShow.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.KYORYOKU_READ)
            {
                // In KYORYOKU_READ mode the classification passed in is overwritten after the data
                // reads with the process menu's value, again defaulting to NAIBU when conversion
                // yields null.
                landaniaShow.vmShiageLandania.NaigaiKbn = landaniaShow.convertToNaigaiKubun(c010.ShiageLandaniaNaigaiKbn) ?? G100_NAIGAI_KBN.NAIBU;
                landaniaShow.vmShiageLandania.NaigaiKbnSave = landaniaShow.convertToNaigaiKubun(c010.ShiageLandaniaNaigaiKbn) ?? G100_NAIGAI_KBN.NAIBU;
            }

            //設定値の読込み
            landaniaShow.ReadSettingData();

            //排他チェック
            if (landaniaShow.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.KYORYOKU_READ)
            {
                // SetLookFunc returns a nullable bool, and "?? false" treats null the same as a
                // refused lock. The classification is passed as int?, for example NAIBU's
                // underlying integer value.
                if (!((await landaniaShow.SetLookFunc(FnCommonConstant.EXCUSION_KBN.SHIAGE_LANDANIA, (int?)landaniaShow.vmShiageLandania.NaigaiKbn)) ?? false)) return null;
            }

            // 部屋一覧データの取得（ツリーのルートを選択状態にする）
            if (!await landaniaShow.ReadHeyaListData(G100_TREE_SYUTOKU_KBN.HEYAGATA, landaniaShow.vmShiageLandania.NaigaiKbnSave, isRootSelect: true)) 
            {
                // isRootSelect: true makes the tree root the selected node once the room list is
                // loaded.
                return null;
            }

            // コマンド群を設定
            landaniaShow.settingLandaniaCommands();

            //オーナーの設定
            if (owner != null)
            {
                landaniaShow.Owner = owner;
            }
            // While isFirst is true, the Closing handler closes immediately without calling
            // onWindowClosing, so a close raised during this setup skips the confirmation path.
            landaniaShow.isFirst = true;

            // Grid setup runs before ReflectionSettingData and SetDataBind, which then work on the
            // initialized grid.
            landaniaShow.initializeXamDataGridSetting();

            //前回データの反映
            landaniaShow.ReflectionSettingData(true);

            //画面バインド
            await landaniaShow.SetDataBind(true);

            // List mode marks the screen read-only after binding has finished.
            if (landaniaShow.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.List)
            {
                landaniaShow.shiageLandaniaReadOnlyFlg = true;
            }

            // Setup is complete from here, so later closes go through the onWindowClosing check.
            landaniaShow.isFirst = false;

            // Resetting after binding clears any change flag raised while the initial data was
            // loaded, so an untouched window starts unchanged.
            landaniaShow.isChanged = false;
            // Clears the window's cursor override so the default cursor is used again.
            landaniaShow.Cursor = null;

            // The size handler is attached here, after binding, and only once per instance because
            // Execute creates a new window each time.
            landaniaShow.naibuHeyaShape.SizeChanged += landaniaShow.naibuHeyaShape_SizeChanged;

            //ツリー部の参照先を設定
            landaniaShow.changeTaheyaSansyou();

            // FindName returns object, so the cast assumes a ContentPane named "naigaiKbn" exists;
            // a missing pane would make naigaiKbn null and throw on IsPinned.
            var naigaiKbn = (ContentPane)landaniaShow.baseDocManager.FindName("naigaiKbn");
            if (!naigaiKbn.IsPinned)
            {
                naigaiKbn.IsPinned = true;
                // Records that the pane was pinned only for startup, so the Loaded handler can
                // unpin it again.
                landaniaShow.initTreeUnPinned = true;
            }

            //画面表示
            landaniaShow.Show();

            // The caller gets the shown instance, or null from any earlier exit.
            return landaniaShow;
        }

        /// <summary>
        /// ロード時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void G100_001_ShiageLandania_Loaded(object sender, RoutedEventArgs e)
        {
            // The Windows Forms CAD builder is created on every Loaded event and placed as wfCB's
            // Child. Main points back at this window.
            this._userCB = new FNCADBuilder();
            this.wfCB.Child = this._userCB;
            this._userCB.Main = this;
            this._userCB.AutoSize = true;
            this._userCB.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            //明細グリッドの編集中セルを確定
            heyaListGrid.CollectEditingCell();

            // Awaiting the queued operation resumes this handler only after initDataGridFocus has
            // run on the dispatcher. The pane unpinning and sorting below therefore happen after
            // the focus setup.
            await Dispatcher.BeginInvoke(new Action(initDataGridFocus));

            var naigaiKbn = (ContentPane)baseDocManager.FindName("naigaiKbn");
            // Unpins only when Execute pinned the pane itself and it is still pinned. The flag is
            // then cleared, so a later Loaded leaves the pane alone.
            if (initTreeUnPinned && naigaiKbn.IsPinned)
            {
                naigaiKbn.IsPinned = false;
                initTreeUnPinned = false;
            }

            //データグリッド用の画面表示が終わったあとにソートする
            if (Properties.Settings.Default.SHIAGEHIROI_SORT == SortOrder.Ascending)
            {
                // SHIAGEHIROI_FILTER_NO selects the column, with values 1 to 21 each mapped to one
                // sort call. For example, 5 with Ascending calls SetHeyaNoAscSort, and any other
                // number leaves the grid order unchanged.
                switch (Properties.Settings.Default.SHIAGEHIROI_FILTER_NO)
                {
                    case 1:
                        heyaListData.SetShiageKbnAscSort();
                        break;
                    case 2:
                        heyaListData.SetBrimenixSAscSort();
                        break;
                    case 3:
                        heyaListData.SetBrimenixEAscSort();
                        break;
                    case 4:
                        heyaListData.SetTypeAscSort();
                        break;
                    case 5:
                        heyaListData.SetHeyaNoAscSort();
                        break;
                    case 6:
                        heyaListData.SetHeyaNmAscSort();
                        break;
                    case 7:
                        heyaListData.SetHeyaNmKbnAscSort();
                        break;
                    case 8:
                        heyaListData.SetKashoAscSort();
                        break;
                    case 9:
                        heyaListData.SetGaibuKeijoAscSort();
                        break;
                    case 10:
                        heyaListData.SetXsunpoAscSort();
                        break;
                    case 11:
                        heyaListData.SetYsunpoAscSort();
                        break;
                    case 12:
                        heyaListData.SetXzougenAscSort();
                        break;
                    case 13:
                        heyaListData.SetYzougenAscSort();
                        break;
                    case 14:
                        heyaListData.SetTenjoAscSort();
                        break;
                    case 15:
                        heyaListData.SetHabakiAscSort();
                        break;
                    case 16:
                        heyaListData.SetBashoNmAscSort();
                        break;
                    case 17:
                        heyaListData.SetBashoNmKbnAscSort();
                        break;
                    case 18:
                        heyaListData.SetBikoAscSort();
                        break;
                    case 19:
                        heyaListData.SetTantoshaAscSort();
                        break;
                    case 20:
                        heyaListData.SetSeqAscSort();
                        break;
                    case 21:
                        heyaListData.SetUserAscSort();
                        break;
                    default:
                        break;
                }
            }
            else if (Properties.Settings.Default.SHIAGEHIROI_SORT == SortOrder.Descending)
            {
                // Uses the same number-to-column mapping as the ascending branch, with Desc sort
                // calls. When SHIAGEHIROI_SORT is neither Ascending nor Descending, no sort is
                // applied at all.
                switch (Properties.Settings.Default.SHIAGEHIROI_FILTER_NO)
                {
                    case 1:
                        heyaListData.SetShiageKbnDescSort();
                        break;
                    case 2:
                        heyaListData.SetBrimenixSDescSort();
                        break;
                    case 3:
                        heyaListData.SetBrimenixEDescSort();
                        break;
                    case 4:
                        heyaListData.SetTypeDescSort();
                        break;
                    case 5:
                        heyaListData.SetHeyaNoDescSort();
                        break;
                    case 6:
                        heyaListData.SetHeyaNmDescSort();
                        break;
                    case 7:
                        heyaListData.SetHeyaNmKbnDescSort();
                        break;
                    case 8:
                        heyaListData.SetKashoDescSort();
                        break;
                    case 9:
                        heyaListData.SetGaibuKeijoDescSort();
                        break;
                    case 10:
                        heyaListData.SetXsunpoDescSort();
                        break;
                    case 11:
                        heyaListData.SetYsunpoDescSort();
                        break;
                    case 12:
                        heyaListData.SetXzougenDescSort();
                        break;
                    case 13:
                        heyaListData.SetYzougenDescSort();
                        break;
                    case 14:
                        heyaListData.SetTenjoDescSort();
                        break;
                    case 15:
                        heyaListData.SetHabakiDescSort();
                        break;
                    case 16:
                        heyaListData.SetBashoNmDescSort();
                        break;
                    case 17:
                        heyaListData.SetBashoNmKbnDescSort();
                        break;
                    case 18:
                        heyaListData.SetBikoDescSort();
                        break;
                    case 19:
                        heyaListData.SetTantoshaDescSort();
                        break;
                    case 20:
                        heyaListData.SetSeqDescSort();
                        break;
                    case 21:
                        heyaListData.SetUserDescSort();
                        break;
                    default:
                        break;
                }
            }

            // 最大並び順の取得
            this.getMaxNarabi();

            // Focus goes to the room list last, after sorting and getMaxNarabi have run.
            this.heyaListData.Focus();
        }

        /// <summary>
        /// アンロード直前に発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // During initialization the event is not cancelled, so the window closes without any
            // confirmation.
            if (isFirst)
            {
                this.Close();
                return;
            }

            // e.Cancel must be set before the first await, because an async void handler returns
            // to the caller at that await and the event arguments are read then. The window is
            // then closed again by hand once onWindowClosing returns true. That second Close
            // re-enters this handler with canClosing true, so it passes through without
            // cancelling.
            if (!canClosing)
            {
                e.Cancel = true;

                this.canClosing = await onWindowClosing();

                // 終了条件をクリアした場合は終了
                if (canClosing)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// These predicates compare a MultiRow Cell's Name with a column name from
        /// landaniaMeisaiData.template. The "Is...Cell", "Matches...Cell" and "Is...CellName" forms
        /// for one column give the same result with the operands swapped.
        /// </summary>
        private bool IsJidoEnzanShikiCdCell(Cell x)
        {
            return x.Name == landaniaMeisaiData.template.JidoEnzanShikiCdColumnName;
        }

        /// <summary>
        /// Returns the cell's own CellIndex unchanged, as do GetShukeisakiBuiCellIndex,
        /// GetTaniCellIndex, GetBuiCellIndex and GetMinusBuiCellIndex.
        /// </summary>
        private static int GetJidoEnzanCellIndex(Cell x)
        {
            return x.CellIndex;
        }

        /// <summary>
        /// Each "IsNot..." predicate is the exact negation of the matching name check, for example
        /// IsNotShukeisakiBuiNmCell against IsShukeisakiBuiNmCell.
        /// </summary>
        private bool IsShukeisakiBuiNmCell(Cell x)
        {
            return landaniaMeisaiData.template.ShukeisakiBuiNmColumnName == x.Name;
        }

        private bool IsNotShukeisakiBuiNmCell(Cell x)
        {
            return x.Name != landaniaMeisaiData.template.ShukeisakiBuiNmColumnName;
        }

        /// <summary>
        /// These predicates read landaniaMeisaiData.template on every call, so they follow the
        /// current template's column names.
        /// </summary>
        private bool MatchesShukeisakiBuiCdCell(Cell x)
        {
            return landaniaMeisaiData.template.ShukeisakiBuiCdColumnName == x.Name;
        }

        private bool IsShukeisakiBuiCdCell(Cell x)
        {
            return x.Name == landaniaMeisaiData.template.ShukeisakiBuiCdColumnName;
        }

        private bool IsShukeisakiBuiCdCellName(Cell x)
        {
            return x.Name == landaniaMeisaiData.template.ShukeisakiBuiCdColumnName;
        }

        private static int GetShukeisakiBuiCellIndex(Cell x)
        {
            return x.CellIndex;
        }

        /// <summary>
        /// The Tani name and code predicates work like the ShukeisakiBui ones, with
        /// TaniNmColumnName and TaniCdColumnName.
        /// </summary>
        private bool IsTaniNmCell(Cell x)
        {
            return landaniaMeisaiData.template.TaniNmColumnName == x.Name;
        }

        private bool IsNotTaniNmCell(Cell x)
        {
            return x.Name != landaniaMeisaiData.template.TaniNmColumnName;
        }

        private bool MatchesTaniCdCell(Cell x)
        {
            return landaniaMeisaiData.template.TaniCdColumnName == x.Name;
        }

        private bool IsTaniCdCell(Cell x)
        {
            return x.Name == landaniaMeisaiData.template.TaniCdColumnName;
        }

        private bool IsTaniCdCellName(Cell x)
        {
            return x.Name == landaniaMeisaiData.template.TaniCdColumnName;
        }

        private static int GetTaniCellIndex(Cell x)
        {
            return x.CellIndex;
        }

        /// <summary>
        /// The Bui name and code predicates compare against BuiNmColumnName and BuiCdColumnName;
        /// IsBuiNmCellName further down is a second form of this check.
        /// </summary>
        private bool IsBuiNmCell(Cell x)
        {
            return landaniaMeisaiData.template.BuiNmColumnName == x.Name;
        }

        private bool IsNotBuiNmCell(Cell x)
        {
            return x.Name != landaniaMeisaiData.template.BuiNmColumnName;
        }

        private bool MatchesBuiCdCell(Cell x)
        {
            return landaniaMeisaiData.template.BuiCdColumnName == x.Name;
        }

        private bool IsBuiCdCell(Cell x)
        {
            return x.Name == landaniaMeisaiData.template.BuiCdColumnName;
        }

        private bool IsBuiCdCellName(Cell x)
        {
            return x.Name == landaniaMeisaiData.template.BuiCdColumnName;
        }

        private static int GetBuiCellIndex(Cell x)
        {
            return x.CellIndex;
        }

        /// <summary>
        /// The MinusBui predicates compare against MinusBuiNmColumnName and MinusBuiCdColumnName,
        /// which are separate template columns from the Bui ones.
        /// </summary>
        private bool IsMinusBuiNmCell(Cell x)
        {
            return landaniaMeisaiData.template.MinusBuiNmColumnName == x.Name;
        }

        private bool IsNotMinusBuiNmCell(Cell x)
        {
            return x.Name != landaniaMeisaiData.template.MinusBuiNmColumnName;
        }

        private bool MatchesMinusBuiCdCell(Cell x)
        {
            return landaniaMeisaiData.template.MinusBuiCdColumnName == x.Name;
        }

        private bool IsMinusBuiCdCell(Cell x)
        {
            return x.Name == landaniaMeisaiData.template.MinusBuiCdColumnName;
        }

        private bool IsMinusBuiCdCellName(Cell x)
        {
            return x.Name == landaniaMeisaiData.template.MinusBuiCdColumnName;
        }

        private static int GetMinusBuiCellIndex(Cell x)
        {
            return x.CellIndex;
        }

        /// <summary>
        /// Arithmetic negation, so 7 becomes -7. In an unchecked context, int.MinValue negates to
        /// itself because its positive value does not fit in an int.
        /// </summary>
        private static int Negate(int x)
        {
            return -x;
        }

        /// <summary>
        /// Same comparison as IsBuiNmCell with the operands in the other order.
        /// </summary>
        private bool IsBuiNmCellName(Cell x)
        {
            return x.Name == landaniaMeisaiData.template.BuiNmColumnName;
        }

        /// <summary>
        /// Returns A's KAMOKU_CD_KBN as is, including null when it is unset; a null A throws when
        /// the property is read.
        /// </summary>
        private static int? GetKamokuCdKbn(UdtMstGakushuInf A)
        {
            return A.KAMOKU_CD_KBN;
        }
    }
}
