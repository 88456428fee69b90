/*
 * Implements part of the finishing-takeoff window. It opens the room-name search filter window and
 * forgets it when it closes, and it fills the property-info area. It caches the largest ordering
 * number for each inside/outside/misc category. When a room-size label is double-clicked, it
 * copies that label's bracketed dimension expression into the current detail row. It also builds
 * the function list for shortcut editing and binds each saved key gesture to its ribbon key. The
 * double-click path runs a fixed sequence: edit the value, record an undo/redo pair, set
 * isChanged, run the room calculation, then move the active cell.
 */
using Regex = System.Text.RegularExpressions.Regex;
using Infragistics.Windows.DataPresenter;
using SOLREMEX;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.ViewEnum;
using SOLREMEX.Modeler;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.DataObject.ViewModel;
using K_FN_CLIENT.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Microsoft.VisualBasic.FileIO;
using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;
using System.Runtime.Serialization.Formatters.Binary;
using K_FN_CLIENT.Common;
using BRATEFEN;
using ZENRARIA;
using System.IO.Compression;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using Microsoft.Win32;
using SOLREMEX.CheckCalc;
using Infragistics.Windows.Controls;
using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region 部屋並び替えボタンイベント

        /// <summary>
        /// 部屋並べ替えボタンClick処理(引数なし)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Only one filter window can exist at a time. A new one opens only while searchFilter
            // is null, and the callback passed to Execute clears the field when that window
            // closes. Clicking again while a filter window is open therefore does nothing.
            if (this.searchFilter == null)
            {
                this.searchFilter = G100_025_ShiageLandaniaHeyaMeishoSearchFilter.Execute(this, SerchFilterColsedNotification);
            }
        }

        /// <summary>
        /// 絞込画面の閉じるボタンイベント
        /// </summary>
        private void SerchFilterColsedNotification()
        {
            if (this.searchFilter != null)
            {
                // Owner is detached before the reference is dropped, so the closed filter window
                // no longer belongs to this window. The null field then lets Button_Click open a
                // fresh one.
                this.searchFilter.Owner = null;
                this.searchFilter = null;
            }
        }

        /// <summary>
        /// 部件情報表示エリアロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bukenInfArea_Loaded(object sender, RoutedEventArgs e)
        {
            // Without processMenu there is no vmGaiyo to build the info view from, so the area
            // keeps whatever content it already had.
            if (this.processMenu != null)
            {
                D010_003_BukenInfo bukenInfo = new D010_003_BukenInfo(this.processMenu.vmGaiyo);
                this.bukenInfArea.Content = bukenInfo;
            }
        }
        #endregion

        #region private関数

        /// <summary>
        /// 編集中の部屋情報データを取得します。
        /// </summary>
        /// <returns>部屋情報</returns>
        public VmShiageRoomInf GetEditHeyaInf()
        {
            // Stays null when the view model is missing, when RoomData is null, or when RoomData
            // is empty, because FirstOrDefault yields null for an empty sequence. Callers must
            // check for null.
            VmShiageRoomInf vmShiageRoomInf = null;
            if (this.vmShiageLandania != null && this.vmShiageLandania.RoomData != null)
            {
                // Only the first room entry is treated as the one being edited; any further
                // entries are ignored.
                vmShiageRoomInf = this.vmShiageLandania.RoomData.FirstOrDefault();
            }

            return vmShiageRoomInf;
        }

        /// <summary>
        /// 配置済の仕上情報が侵食しているメッセージを表示
        /// </summary>
        private void showErrorMessage()
        {
            // Modal exclamation box owned by this window, with a fixed message and title and only
            // an OK button.
            MessageBox.Show(this, Message.EZ999_008, Display.WIN_E010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// メモリ式の編集用の順序を次の数に取得しなおす
        /// （内外区分は選択中のものを使用する。）
        /// </summary>
        private void getMaxNarabi()
        {
            // A cached maximum of 0 is taken to mean "not computed yet", so it is recalculated. A
            // category whose real maximum is 0 is therefore recalculated on every call. Any
            // NaigaiKbn value other than the three listed hits no case, and nothing is updated.
            switch (this.vmShiageLandania.NaigaiKbn)
            {
                case G100_NAIGAI_KBN.GAIBU:
                    // Each category has its own cache field, so switching the selected category
                    // does not disturb the values already cached for the others.
                    if (this.maxGaibuNarabi == 0)
                    {
                        getMaxGaibuNarabi();
                    }
                    break;
                case G100_NAIGAI_KBN.NAIBU:
                    if (this.maxNaibuNarabi == 0)
                    {
                        getMaxNaibuNarabi();
                    }
                    break;
                case G100_NAIGAI_KBN.ZATSU:
                    if (this.maxZatsuNarabi == 0)
                    {
                        getMaxZatsuNarabi();
                    }
                    break;
            }
        }

        /// <summary>
        /// 外部の順序番号の最大を取得する
        /// </summary>
        private void getMaxGaibuNarabi()
        {
            int maxNumber = 0;
            // Restricts LandaniaRoomList, through the modeler filter, to rooms of the outside
            // category before the maximum is taken.
            var archList = ShiageLandaniaModeler.FilterAlivedRoomList(this.vmShiageLandania.LandaniaRoomList, G100_NAIGAI_KBN.GAIBU).ToList();
            // The maximum NARABI_JUN is turned into text and parsed back as an int. When parsing
            // fails, TryParse writes 0 to maxNumber, so the cache ends up at 0. For example, a
            // maximum of 12 gives "12", which parses to 12.
            int.TryParse((archList.Max(x => x.NARABI_JUN)).ToString(), out maxNumber);
            this.maxGaibuNarabi = maxNumber;
        }

        /// <summary>
        /// 内部の順序番号の最大を取得する
        /// </summary>
        private void getMaxNaibuNarabi()
        {
            int maxNumber = 0;
            // Same steps as the outside case, filtered to the inside category. The result goes to
            // maxNaibuNarabi.
            var archList = ShiageLandaniaModeler.FilterAlivedRoomList(this.vmShiageLandania.LandaniaRoomList, G100_NAIGAI_KBN.NAIBU).ToList();
            int.TryParse((archList.Max(x => x.NARABI_JUN)).ToString(), out maxNumber);
            this.maxNaibuNarabi = maxNumber;
        }

        /// <summary>
        /// 雑室の順序番号の最大を取得する
        /// </summary>
        private void getMaxZatsuNarabi()
        {
            int maxNumber = 0;
            // Same steps again for the misc-room category, storing into maxZatsuNarabi. An
            // unparsable maximum leaves 0 here too.
            var archList = ShiageLandaniaModeler.FilterAlivedRoomList(this.vmShiageLandania.LandaniaRoomList, G100_NAIGAI_KBN.ZATSU).ToList();
            int.TryParse((archList.Max(x => x.NARABI_JUN)).ToString(), out maxNumber);
            this.maxZatsuNarabi = maxNumber;
        }

        /// <summary>
        /// On double-click of a room-size label, copies the label's parenthesised dimension
        /// expression into the current detail row's ZOGEN_SHIKI. It then records undo,
        /// recalculates, and advances the cursor.
        /// </summary>
        private void heyaSizeInf_CellMouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Proceeds only when the detail grid's judgeZogenshikiField check passes; otherwise
            // nothing is changed.
            if (!this.landaniaMeisaiData.judgeZogenshikiField())
            {
                return;
            }

            LabelPresenter labelSender = sender as LabelPresenter;
            // The sender is used as a LabelPresenter whose Content is the label text, such as a
            // room-size caption followed by a bracketed expression.
            string sunpouText = (String)labelSender.Content;

            // 部屋寸法(n)
            Regex re = new Regex(@"\((.+?)\)");
            // The lazy pattern matches from an opening bracket up to the first closing bracket.
            // For "Size(A+B)" the match is "(A+B)", and only the first match is used below.
            MatchCollection mc = re.Matches(sunpouText);

            // Labels with no bracketed part produce no match, and the handler ends without side
            // effects.
            if (mc.Count > 0)
            {
                string replaceString = @"\(|\)";
                // Removes every "(" and ")" from the first match, so "(A+B)" becomes "A+B".
                string resultValue = Regex.Replace(mc[0].Value, replaceString, string.Empty, RegexOptions.Singleline);

                // 寸法式の形式になっているかチェック
                if (!CheckCommon.CheckHeyaSunpouKigo(resultValue))
                {
                    // If CheckHeyaSunpouKigo rejects the text, the handler stops before any value
                    // change, undo entry, calculation or cursor move.
                    return;
                }

                // The bound item, row index and row are read before any change. The index and the
                // row are passed to the undo-buffer creation and registration below.
                var vmShiageLandaniaInf = this.landaniaMeisaiData.CurrentRow.DataBoundItem as VmShiageLandaniaInf;
                int activeRowSectionIndex = this.landaniaMeisaiData.CurrentRow.Index;

                var focusRow = landaniaMeisaiData.CurrentRow;

                // An empty expression is overwritten without asking. An existing one is replaced
                // only after the user answers Yes to QG100_017.
                if (string.IsNullOrEmpty(vmShiageLandaniaInf.ZOGEN_SHIKI))
                {
                    vmShiageLandaniaInf.ZOGEN_SHIKI = resultValue;
                    // Refresh redraws the grid so the new ZOGEN_SHIKI appears straight away.
                    landaniaMeisaiData.Refresh();
                }
                else
                {
                    // If the user answers No, the old expression stays. Undo-buffer creation, the
                    // room calculation and the cell move below still run.
                    if (MessageBox.Show(this, Message.QG100_017, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        vmShiageLandaniaInf.ZOGEN_SHIKI = resultValue;
                        landaniaMeisaiData.Refresh();
                    }
                }

                DObjShiageLandaniaRedoUndoItem undoItemNew;
                DObjShiageLandaniaRedoUndoItem undoItemOld;
                // Builds new and old undo items from meisaiEditStartValues and the current row's
                // cells. Only when this returns true is the pair registered against focusRow and
                // isChanged raised. A false result leaves the change flag as it was.
                if (landaniaRedoUndoBufferCreate(G100_FOCUS_POSITION.HEYA_INF_KANTAN_LANDANIA_SIZE_VALUE, G100_OPERATION.EDIT_KANTAN_LANDANIA_SIZE, activeRowSectionIndex, meisaiEditStartValues, landaniaMeisaiData.CurrentRow.Cells, out undoItemNew, out undoItemOld))
                {
                    // バッファを登録します。
                    setRedoUndoBuffer(focusRow, undoItemNew, undoItemOld);

                    // 変更フラグをたてる
                    isChanged = true;
                }

                // 計算コマンドの登録
                this.KickCommandRoomCalc_Execute(null);

                // After the edit, the active cell advances as if Enter had been pressed, following
                // the view model's Enter move mode.
                GrapeCity.Win.MultiRow.Cell nextCell = null;
                // The right/under-arrow mode asks the detail grid for its next cell. Any other
                // mode uses the up/down Enter-key movement over the MultiRow.
                if (this.vmShiageLandania.EnterMoveMode == G100_SWITCH_MOVE_ENTER_MODE.ENTER_RIGHT_UNDER_ALLOW)
                {
                    nextCell = this.landaniaMeisaiData.gethiroiMeisaiDataNextCell(true, null);
                }
                else
                {
                    nextCell = this.landaniaMeisaiData.getActiveUpDownCellEnterKey(this.landaniaMeisaiData.MultiRow, true);
                }

                // A null result means there is no cell to move to, and the active cell stays where
                // it is.
                if (nextCell != null)
                {
                    this.landaniaMeisaiData.setNewMeisaiActiveCell(nextCell);
                }

            }
        }

        /// <summary>
        /// 既に存在するショートカットキーを除いた機能情報リストを作成し、ビューモデルにセットします。
        /// 表示項目順に並び替え
        /// 配置なし
        /// </summary>
        private void createEdtitShortCutKeyCommand()
        {
            // Rebuilds the list each time. Each entry pairs a display name, its G100_KINOU number
            // and the view-model command, in display order. The four display-mode entries share
            // SwitchDisplayModeCommand, and the two Enter-move entries share
            // SwitchMoveCommandEditRightUnderAllow. Those entries are told apart only by their
            // name and kinouNum.
            editShortCutKeyCommandList = new List<VmEditShortCutKeyCommand>()
            {
                new VmEditShortCutKeyCommand() { kinouMeishou="部屋追加", kinouNum=(int)G100_KINOU.ROOM_ADD, command=this.vmShiageLandania.KickCommandAppendHeya },
                new VmEditShortCutKeyCommand() { kinouMeishou="部屋削除", kinouNum=(int)G100_KINOU.ROOM_DELETE, command=this.vmShiageLandania.KickCommandDeleteHeya },
                new VmEditShortCutKeyCommand() { kinouMeishou="行挿入(空白)", kinouNum=(int)G100_KINOU.INSERT_BLANK_LINE, command=this.vmShiageLandania.EditCommandInsertBlankRow },
                new VmEditShortCutKeyCommand() { kinouMeishou="マスター参照", kinouNum=(int)G100_KINOU.MASTER_REFERENCE, command=this.vmShiageLandania.KickCommandMasterReference },
                new VmEditShortCutKeyCommand() { kinouMeishou="仕上リスト参照", kinouNum=(int)G100_KINOU.SHIAGE_LIST_REFERENCE, command=this.vmShiageLandania.KickCommandShiageListReference },
                new VmEditShortCutKeyCommand() { kinouMeishou="仕上リストファイル", kinouNum=(int)G100_KINOU.SHIAGE_LIST_SAVE_READ, command=this.vmShiageLandania.KickCommandShiageListFileReference },
                new VmEditShortCutKeyCommand() { kinouMeishou="建具参照", kinouNum=(int)G100_KINOU.TATEGU_REFERENCE, command=this.vmShiageLandania.KickCommandTateguReference },
                new VmEditShortCutKeyCommand() { kinouMeishou="建具開口補強", kinouNum=(int)G100_KINOU.TATEGU_REFORM, command=this.vmShiageLandania.KickCommandTateguKaikoReference },
                new VmEditShortCutKeyCommand() { kinouMeishou="他部屋参照", kinouNum=(int)G100_KINOU.OTHER_ROOM_REFERENCE, command=this.vmShiageLandania.KickCommandOtherRoomReference },
                new VmEditShortCutKeyCommand() { kinouMeishou="ショートカットキー編集", kinouNum=(int)G100_KINOU.EDIT_SHORT_CUT_KEY, command=this.vmShiageLandania.KickCommandEditShortCutKey },
                new VmEditShortCutKeyCommand() { kinouMeishou="仕上リスト追加", kinouNum=(int)G100_KINOU.SHIAGE_LIST_ADD, command=this.vmShiageLandania.KickCommandShiageListAdd },
                new VmEditShortCutKeyCommand() { kinouMeishou="メモリ式編集", kinouNum=(int)G100_KINOU.MEMORY_SHIKI_EDIT, command=this.vmShiageLandania.KickCommandMemoryShikiEdit },
                new VmEditShortCutKeyCommand() { kinouMeishou="一室集計", kinouNum=(int)G100_KINOU.ROOM_AGGREGATE, command=this.vmShiageLandania.KickCommandRoomAggregate },
                new VmEditShortCutKeyCommand() { kinouMeishou="場所名称セット", kinouNum=(int)G100_KINOU.SET_BASHO_MEISHO, command=this.vmShiageLandania.KickCommandSetBashoMeisho },
                new VmEditShortCutKeyCommand() { kinouMeishou="一覧表選択", kinouNum=(int)G100_KINOU.SELECT_LIST, command=this.vmShiageLandania.KickCommandSelectList },
                new VmEditShortCutKeyCommand() { kinouMeishou="部屋計算", kinouNum=(int)G100_KINOU.HEYA_CALC, command=this.vmShiageLandania.KickCommandRoomCalc },
                new VmEditShortCutKeyCommand() { kinouMeishou="ショット情報コピー", kinouNum=(int)G100_KINOU.SHOT_INF_COPY, command=this.vmShiageLandania.KickCommandShotInfCopy },
                new VmEditShortCutKeyCommand() { kinouMeishou="部屋情報の更新", kinouNum=(int)G100_KINOU.UPDATE_HEYA_INF, command=this.vmShiageLandania.KickCommandRefreshHeyaInf },
                new VmEditShortCutKeyCommand() { kinouMeishou="付箋(ColorPicker)", kinouNum=(int)G100_KINOU.ATTACH_TAG_COLOR_PICKER, command=this.vmShiageLandania.AttachTagCommand },
                new VmEditShortCutKeyCommand() { kinouMeishou="付箋はがし", kinouNum=(int)G100_KINOU.DETACH_TAG, command=this.vmShiageLandania.DetachTagCommand },
                new VmEditShortCutKeyCommand() { kinouMeishou="部屋並び替え", kinouNum=(int)G100_KINOU.HEYA_SORTING, command=this.vmShiageLandania.KickCommandHeyaSorting },
                new VmEditShortCutKeyCommand() { kinouMeishou="部位選択", kinouNum=(int)G100_KINOU.BUI_SELECT, command=this.vmShiageLandania.KickCommandBuiSelect },
                new VmEditShortCutKeyCommand() { kinouMeishou="仕上リストコード検索", kinouNum=(int)G100_KINOU.SHIAGE_LIST_CODE_SEARCH, command=this.vmShiageLandania.KickCommandShiageListCodeSearch },
                new VmEditShortCutKeyCommand() { kinouMeishou="建具記号一括置換", kinouNum=(int)G100_KINOU.TATEGU_KIGO_REPLACE, command=this.vmShiageLandania.KickCommandTateguKigoReplace },
                new VmEditShortCutKeyCommand() { kinouMeishou="部屋名称検索・絞り込み", kinouNum=(int)G100_KINOU.SEARCH_HEYA_NAME, command=this.vmShiageLandania.KickCommandShiageHeyaNameSearch },
                new VmEditShortCutKeyCommand() { kinouMeishou="名称表示", kinouNum=(int)G100_KINOU.MEISHO_DISP, command=this.vmShiageLandania.SwitchDisplayModeCommand },
                new VmEditShortCutKeyCommand() { kinouMeishou="コード表示", kinouNum=(int)G100_KINOU.CODE_DISP, command=this.vmShiageLandania.SwitchDisplayModeCommand },
                new VmEditShortCutKeyCommand() { kinouMeishou="増減式表示", kinouNum=(int)G100_KINOU.ZOGEN_DISP, command=this.vmShiageLandania.SwitchDisplayModeCommand },
                new VmEditShortCutKeyCommand() { kinouMeishou="科目コード表示", kinouNum=(int)G100_KINOU.KAMOKU_COD_DISP, command=this.vmShiageLandania.SwitchDisplayModeCommand },
                new VmEditShortCutKeyCommand() { kinouMeishou="Enter移動→", kinouNum=(int)G100_KINOU.RIGHT_ENTER_MOVE, command=this.vmShiageLandania.SwitchMoveCommandEditRightUnderAllow },
                new VmEditShortCutKeyCommand() { kinouMeishou="Enter移動↓", kinouNum=(int)G100_KINOU.UNDER_ENTER_MOVE, command=this.vmShiageLandania.SwitchMoveCommandEditRightUnderAllow },
            };
        }

        /// <summary>
        /// 現在のショートカットキーをビューモデルから取得し、
        /// 同じ機能で登録されているコマンドにショートカットキーを登録
        /// </summary>
        private void registShortCutKey()
        {
            // Applies each saved shortcut to the ribbon key whose function number matches. An
            // entry with an unknown kinouNum is skipped silently. If two entries carry the same
            // kinouNum, the later one wins because each assignment replaces the gesture.
            foreach (var shortCutKey in vmEditShortCutKeyList)
            {
                switch (shortCutKey.kinouNum)
                {
                    case (int)G100_KINOU.ROOM_ADD:
                        // Every case builds a new KeyGesture from the stored key and modifier.
                        // WPF's KeyGesture constructor throws NotSupportedException for
                        // combinations it does not accept as gestures, such as a plain letter key
                        // with no modifier.
                        roomAddRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.ROOM_DELETE:
                        roomDeleteRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.INSERT_BLANK_LINE:
                        insSpaceLineRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.MASTER_REFERENCE:
                        mstRefRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.SHIAGE_LIST_REFERENCE:
                        shiageListRefRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.SHIAGE_LIST_SAVE_READ:
                        shiageListFileRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.TATEGU_REFERENCE:
                        tateguSanshoRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.TATEGU_REFORM:
                        tateguKaikoHokyoRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.OTHER_ROOM_REFERENCE:
                        shiageLandaniaRefRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.EDIT_SHORT_CUT_KEY:
                        // The shortcut-editing function can itself be rebound, so the key that
                        // opens the editor follows the saved setting.
                        ribbonEditShortCutKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.SHIAGE_LIST_ADD:
                        shiageListAddRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.MEMORY_SHIKI_EDIT:
                        memoryShikiEditRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.ROOM_AGGREGATE:
                        roomAggregateRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.SET_BASHO_MEISHO:
                        setBashoNmRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.SELECT_LIST:
                        selectListRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                     // The room-calculation key is bound here; the same KickCommandRoomCalc is
                     // also run directly by the double-click handler.
                     case (int)G100_KINOU.HEYA_CALC:
                        roomCalcRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.SHOT_INF_COPY:
                        shotInfCopyRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.UPDATE_HEYA_INF:
                        roomInfUpdateRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    // KICK対応(ショートカットキー変更) 2019/04/03 STA --------------->
                    case (int)G100_KINOU.ATTACH_TAG_COLOR_PICKER:
                        ribbonAttatchTagKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.DETACH_TAG:
                        ribbonDetatchTagKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    // KICK対応(ショートカットキー変更) 2019/04/03 END --------------->
                    case (int)G100_KINOU.HEYA_SORTING:
                        roomSortRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.BUI_SELECT:
                        buiSelectRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.SHIAGE_LIST_CODE_SEARCH:
                        shiageListCodeSearchRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.TATEGU_KIGO_REPLACE:
                        tateguKigoReplaceRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    // 2019/08/08 追加 STA 
                    case (int)G100_KINOU.SEARCH_HEYA_NAME:
                        // Unlike the other cases, the room-name search gesture goes to
                        // searchHeyaNameFKey.
                        searchHeyaNameFKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    // 2019/08/08 追加 END 
                    // 2019/08/29 KICK摘要管理対応 STA -------------->
                    case (int)G100_KINOU.MEISHO_DISP:
                        // The four display modes each get their own ribbon key even though they
                        // share one command in the function list.
                        meishoDispRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.CODE_DISP:
                        codeDispRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.ZOGEN_DISP:
                        zogenDispRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.KAMOKU_COD_DISP:
                        kamokuCodDispRKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    // 2019/08/29 KICK摘要管理対応 END -------------->
                    // KICK対応(ショートカットキー変更) 2020/06/15 STA
                    case (int)G100_KINOU.RIGHT_ENTER_MOVE:
                        // The right and down Enter-move entries bind to separate ribbon keys, so
                        // each mode can have its own gesture.
                        ribbonRightArrowKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                    case (int)G100_KINOU.UNDER_ENTER_MOVE:
                        ribbonUnderArrowKey.Gesture = new KeyGesture(shortCutKey.key, shortCutKey.modifierKey);
                        break;
                        // KICK対応(ショートカットキー変更) 2020/06/15 END
                }
            }
        }
        #endregion

        #region プロパティ取得

        /// <summary>
        /// ガイドメニューから受取ったKICK仕上編集情報ビューモデル
        /// </summary>
        /// <returns></returns>
        public VmShiageLandania handOverLandaniaInf()
        {
            // Hands the caller the window's current vmShiageLandania field, or null if it has not
            // been set.
            return vmShiageLandania;
        }

        /// <summary>
        /// 下地選択画面表示時に一覧表選択ツリーのIsPinnedがFalseだったらツリーを隠す
        /// </summary>
        private void hideTreeView()
        {
            try
            {
                // 【UI_仕様書No.1】（１）画面起動時にマウスカーソルを配置している
                // 一覧表がメニューツリーに表示されるように拡張
                if(!naigaiKbn.IsPinned)
                {
                // The focus change is queued at SystemIdle priority, so it runs only after the
                // dispatcher has finished higher-priority work such as input and layout.
                this.Dispatcher.BeginInvoke(
                    new Action(() =>
                    {
                        // At tree level 3, focus passes through the room list to the detail grid.
                        // Otherwise it goes from the room-name search box to the room list. In
                        // both orders the last Focus call decides where keyboard focus ends up.
                        if (vmShiageLandania.SelectedTreeInf.Tree.DATA_KAISO == 3)
                        {
                            // Focusing heyaListGrid first, then landaniaMeisaiData, leaves the
                            // detail grid holding focus.
                            heyaListGrid.Focus();
                            landaniaMeisaiData.Focus();
                        }
                        else
                        {
                            // Here the room list is focused last, so it keeps focus rather than
                            // the search box.
                            this.searchHeyanm.Focus();
                            heyaListGrid.Focus();
                        }
                    }),
                    System.Windows.Threading.DispatcherPriority.SystemIdle,
                    null);
                }
            }
            catch
            {
                // ツリーを隠せなくても動作環境は崩れないのでスルーします。
            }
        }
        

        /// <summary>
        /// 内外雑区分リストリーブ時に処理する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void naigaiKbn_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the category list reruns the unpinned-tree check. While naigaiKbn is pinned,
            // hideTreeView queues nothing.
            hideTreeView();
        }

        /// <summary>
        /// 一覧表選択ツリーに論理フォーカスを設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void roomTree_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // 隠しコマンド制御用
            // ツリーにフォーカスが移動する時に論理フォーカス情報をツリーに設定する。
            vmShiageLandania.LogicalFocus = G100_FOCUS_POSITION.TREE_VIEW;
        }

        #endregion
    }
}
