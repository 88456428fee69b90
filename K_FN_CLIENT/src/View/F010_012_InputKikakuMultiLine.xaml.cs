/*
 * Lets the user edit up to fifty pairs of upper and lower names (KIKAKU_NM_JODAN and
 * KIKAKU_NM_GEDAN) in a two-column grid, for either a tategu body with its kikaku list or a sugata
 * body with its kikaku list. One of the two static Execute overloads creates the window and stores
 * the caller's objects. It then sets the column lengths, runs initScreen and calls originToScreen,
 * which copies each entry into a VmHontaiKikakuLineInf row that keeps a reference back to that
 * entry. screenToTategu and screenToSugata later write the rows back into the caller's list in
 * place: they remove, update, renumber and add entries and raise isKikakuDataChanged. The tategu
 * form is modeless and owned by F010_001_TateguLandania, which calls saveKikaku and
 * inputKikakuRefresh and receives saveAfterKikaku on close; its first row is kept in step with the
 * list's first entry in both directions. The sugata form is modal and writes back only through the
 * Register button.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_012_InputKikakuMultiLine.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_012_InputKikakuMultiLine : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {

        #region メンバー変数宣言

        /// <summary>
        /// Chooses which pair of data fields is live. Execute sets it before anything else, and
        /// initScreen, originToScreen, Register_Click and the Closed handler all branch on it.
        /// </summary>
        private PROCESS_MODE processMode { get; set; }

        /// <summary>
        /// The caller's body object, held by reference. In TATEGU mode the view model binds to this
        /// same object, and new entries copy their body numbers from it.
        /// </summary>
        private UdtTateguHontaiInf tateguHontai { get; set; }
        /// <summary>
        /// The caller's own list, not a copy: screenToTategu calls Remove and Add on it directly,
        /// so the caller sees every change. Code that indexes it at 0 needs at least one element.
        /// </summary>
        private IList<UdtTateguHontaiKikakuInf> tateguKikaku { get; set; }

        /// <summary>
        /// Set only in SUGATA mode; screenToSugata edits sugataKikaku in place just as the tategu
        /// list is edited.
        /// </summary>
        private UdtMstSugatazuHontaiInf sugataHontai { get; set; }
        private IList<UdtMstSugatazuHontaiKikakuInf> sugataKikaku { get; set; }

        /// <summary>
        /// Taken from the DataContext that the XAML declares, so the XAML must supply a
        /// VmInputKikakuMultiLine.
        /// </summary>
        private VmInputKikakuMultiLine vmInputKikakuMultiLine { get; set; }

        /// <summary>
        /// Starts false and is raised by any removal, update or addition during write-back; nothing
        /// in this class sets it back to false, so it accumulates across repeated saveKikaku calls.
        /// </summary>
        private bool isKikakuDataChanged { get; set; }

        /// <summary>
        /// Gridセル編集ヘルパー
        /// </summary>
        private CellValueEditorUtility cellValueEditorHelper { get; set; }

        #endregion
        #region コンストラクタ

        /// <summary>
        /// 型規格（多行）：型を指定して本画面を起動する
        /// </summary>
        /// <param name="owner">立上り元画面</param>
        /// <param name="hontai">本体</param>
        /// <param name="kikaku">規格リストリスト</param>
        /// <param name="jodanLength">上段文字列長</param>
        /// <param name="gedanLength">下段文字列長</param>
        /// <returns>画面の規格情報を変更したかどうか</returns>
        public static bool Execute(Window owner, UdtTateguHontaiInf hontai, IList<UdtTateguHontaiKikakuInf> kikaku, int jodanLength, int gedanLength) 
        {

            // The constructor is private, so the two Execute overloads are the only way to create
            // this window.
            F010_012_InputKikakuMultiLine f = new F010_012_InputKikakuMultiLine();

            // Mode and data must be assigned before setPropertyCanged, which reads
            // tateguKikaku[0], and before originToScreen, which turns the list into rows.
            f.processMode = PROCESS_MODE.TATEGU;
            f.tateguHontai = hontai;
            f.tateguKikaku = kikaku;

            //プロパティ変更通知登録
            f.setPropertyCanged();

            // 文字列長設定
            f.setJoGedanLength(jodanLength, gedanLength);

            // 画面初期化
            f.initScreen();

            // 引数を画面に設定
            f.originToScreen();

            // 製作図作成フラグ対象（縦主材・重量鉄骨）の場合
            if (TateguLandaniaModeler.TateguKeijoCategorize(hontai.TATEGU_KEIJO_TYPE_CD) == F010_TATEGUKEIJO_CATEGORY.SEIZUZUKURI)
            {
                // ○ラベルを非表示にする
                f.MultiMark.Visibility = Visibility.Collapsed;
            }
       
            // 「登録」「キャンセル」ボタンを見えなくする
            f.doRegister.Visibility = Visibility.Collapsed;
            // In this mode the edits are written back by saveKikaku and by the Closed handler, not
            // by the Register button.
            f.doCancel.Visibility = Visibility.Collapsed;

            // 画面表示
            f.Owner = owner;
            // Show is modeless and returns at once. The next statement casts Owner to
            // F010_001_TateguLandania and hands this window over with keepInputKikaku, so the
            // owner must be of that type.
            f.Show();

            ((F010_001_TateguLandania)f.Owner).keepInputKikaku(f);
            // Because Show has already returned, the flag is read before the user has edited
            // anything. Real results reach the owner later through saveKikaku or through
            // saveAfterKikaku when the window closes.
            return f.isKikakuDataChanged;
        }

        /// <summary>
        /// データ変更通知
        /// </summary>
        public void setPropertyCanged()
        {
            // 規格処理
            tateguHontai.PropertyChanged -= new PropertyChangedEventHandler(tateguHontai_PropertyChanged);
            // Removing first and then adding leaves exactly one subscription even when
            // inputKikakuRefresh calls this again. A freshly built delegate still removes the
            // earlier one, because delegates compare equal by target and method.
            tateguHontai.PropertyChanged += new PropertyChangedEventHandler(tateguHontai_PropertyChanged);

            // 主規格の変更通知
            tateguKikaku[0].PropertyChanged -= new PropertyChangedEventHandler(F010_012_InputKikakuMultiLineMain_PropertyChanged);
            // Lets changes that the owner makes to the first entry's names flow into grid row 0.
            // originToScreen subscribes the reverse direction from row 0 back to this entry.
            tateguKikaku[0].PropertyChanged += new PropertyChangedEventHandler(F010_012_InputKikakuMultiLineMain_PropertyChanged);
        }
        /// <summary>
        /// Copies the first entry's upper and lower names into row 0 of the grid whenever either
        /// one changes. Together with F010_012_InputKikakuMultiLine_PropertyChanged this keeps row
        /// 0 and tateguKikaku[0] equal in both directions.
        /// </summary>
        private void F010_012_InputKikakuMultiLineMain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 規格名（上段）が変更された場合
            if (e.PropertyName == CommonUtility.GetPropertyName(() => ((UdtTateguHontaiKikakuInf)sender).KIKAKU_NM_JODAN))
            {
                vmInputKikakuMultiLine.KikakuLine[0].UpperValue = ((UdtTateguHontaiKikakuInf)sender).KIKAKU_NM_JODAN;
            }

            // 規格名（下段）が変更された場合
            if (e.PropertyName == CommonUtility.GetPropertyName(() => ((UdtTateguHontaiKikakuInf)sender).KIKAKU_NM_GEDAN))
            {
                vmInputKikakuMultiLine.KikakuLine[0].LowerValue = ((UdtTateguHontaiKikakuInf)sender).KIKAKU_NM_GEDAN;
            }
        }
        private void tateguHontai_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 縦材基準記号が変更された場合
            if (e.PropertyName == CommonUtility.GetPropertyName(() => ((UdtTateguHontaiInf)sender).TATEGU_KIGO_CD))
            {
            }
        }
        /// <summary>
        /// 型規格（多行）：型を指定して本画面を起動する
        /// </summary>
        /// <param name="owner">立上り元画面</param>
        /// <param name="hontai">本体</param>
        /// <param name="kikaku">規格リストリスト</param>
        /// <returns>画面の規格情報を変更したかどうか</returns>
        public static bool Execute(Window owner, UdtMstSugatazuHontaiInf hontai, IList<UdtMstSugatazuHontaiKikakuInf> kikaku)
        {
            F010_012_InputKikakuMultiLine f = new F010_012_InputKikakuMultiLine();
            f.processMode = PROCESS_MODE.SUGATA;
            f.sugataHontai = hontai;
            f.sugataKikaku = kikaku;
            // Fixed lengths for the sugata form. Tracing setJoGedanLength gives JodanMaxLength 64,
            // GedanMaxLength 32 and AllowEditGedan true.
            f.setJoGedanLength(32, 32);

            // 画面初期化
            f.initScreen();

            // 引数を画面に設定
            f.originToScreen();

            f.Owner = owner;
            // ShowDialog blocks until the window closes. The flag returned is therefore true only
            // if Register ran screenToSugata and that found a difference. Cancel, or closing the
            // window otherwise, leaves sugataKikaku untouched and returns false.
            f.ShowDialog();

            return f.isKikakuDataChanged;
        }

        private F010_012_InputKikakuMultiLine()
        {
            InitializeComponent();
            // Fails with an invalid cast unless the XAML DataContext is a VmInputKikakuMultiLine.
            this.vmInputKikakuMultiLine = (VmInputKikakuMultiLine)this.DataContext;

            // 規格Gridの各項目プロパティをデフォルトに戻す
            this.kikakuNameGrid.SettingDefaultProperties();

            // すべての切り取り、コピー、貼り付け操作を許可する
            this.kikakuNameGrid.FieldLayoutSettings.AllowClipboardOperations = AllowClipboardOperations.All;

            // 規格名称グリッドのエディットモード時のキーボードフックオプションを設定
            // Tab and Return（EditorをExit Editory Modeに入らせないためにTab、Returnキーをエディターにフックさせる）
            kikakuNameGrid.KeyboardHookingOption = KFnXamDataGrid.KEYBOARD_HOOKING_OPTION.TAB_AND_RETURN;

            // Gridセル編集ヘルパーを生成
            cellValueEditorHelper = new CellValueEditorUtility(this.kikakuNameGrid);
            // The three commands built below are stored on the view model.
            // kikakuNameGrid_PreviewKeyDown reads them from there for Ctrl+X, Ctrl+C and Ctrl+V,
            // so those keys run the same CanExecute and Execute handlers.
            vmInputKikakuMultiLine = (VmInputKikakuMultiLine)this.DataContext;

            // 切り取り、コピー、貼り付けの有効・無効を取得する為のメソッド
            vmInputKikakuMultiLine.EditCommandCut = new Command.RelayCommand
            {
                CanExecuteHandler = EditCommandCut_CanExecute,
                ExecuteHandler = EditCommandCut_Execute
            };
            vmInputKikakuMultiLine.EditCommandCopy = new Command.RelayCommand
            {
                CanExecuteHandler = EditCommandCopy_CanExecute,
                ExecuteHandler = EditCommandCopy_Execute
            };
            vmInputKikakuMultiLine.EditCommandPaste = new Command.RelayCommand
            {
                CanExecuteHandler = EditCommandPaste_CanExecute,
                ExecuteHandler = EditCommandPaste_Execute
            };

            // 編集可能セルの背景色を取得する
            Color color = Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE_DEFAULT;

            // 設定値を読み込む
            Color? readColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE));
            // A null from SafeRead keeps the built-in default colour; otherwise the stored setting
            // wins.
            if (readColor != null)
            {
                color = readColor.Value;
            }
            // The brush is built once, in the constructor, so a setting changed while the window
            // is open takes effect only in a new window.
            vmInputKikakuMultiLine.EditableCellBackground = new SolidColorBrush(color);

            // 編集不可セルの背景色を取得する
            color = Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY_DEFAULT;

            // 設定値を読み込む
            readColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY));
            if (readColor != null)
            {
                color = readColor.Value;
            }
            vmInputKikakuMultiLine.ReadOnlyCellBackground = new SolidColorBrush(color);

        }
        #endregion


        #region 初期処理
        /// <summary>
        /// 画面表示テキスト設定
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_F010_012;

            // The mark text is set on the view model rather than on a control. In TATEGU mode
            // Execute may later collapse MultiMark for the SEIZUZUKURI category.
            vmInputKikakuMultiLine.TateguMultiMark = Display.TXT_SPACE_X;
            menuEdit.Header = Display.MENU_HENSHU_E;
            menuCut.Header = Display.MENU_CUT;
            menuCopy.Header = Display.MENU_COPY;
            menuPaste.Header = Display.MENU_PASTE;
            contextMenuCut.Header = Display.MENU_CUT;
            contextMenuCopy.Header = Display.MENU_COPY;
            contextMenuPaste.Header = Display.MENU_PASTE;
            kikakuMeishoUpper.Label = Display.TXT_KIKAKU_MEISHO_UPPER;
            kikakuMeishoLower.Label = Display.TXT_KIKAKU_MEISHO_LOWER;
            doRegister.Content = Display.BTN_TOROKU;
            doCancel.Content = Display.BTN_CANCEL;

            // 参照モードで起動した場合は「参照」と表示する
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        #region 画面表示処理
        /// <summary>
        /// ウインドウ表示後処理
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // BeginInvoke defers this work until pending dispatcher work has run, so the grid has
            // its records when focus and edit mode are applied. Records[0] exists because
            // originToScreen pads the rows up to fifty.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // フォーカスを先頭にフォーカスを当て、規格名称1行目をアクティブ化し、規格名称1行目の1列目を編集モードにする
                this.kikakuNameGrid.Focus();
                kikakuNameGrid.ActiveCell = (kikakuNameGrid.Records[0] as DataRecord).Cells[0];
                kikakuNameGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
            }));
        }

        /// <summary>
        /// 上段・下段の文字列長を設定する
        /// </summary>
        private void setJoGedanLength(int jodanLength, int gedanLength)
        {
            // JodanLength and GedanLength are the limits that kikakuNameGrid_ClipboardPasting uses
            // to trim pasted text.
            vmInputKikakuMultiLine.JodanLength = jodanLength;
            vmInputKikakuMultiLine.GedanLength = gedanLength;

            // The upper maximum is the sum of both lengths and the lower maximum is the lower
            // length alone. For example, 20 and 10 give JodanMaxLength 30 and GedanMaxLength 10,
            // and 20 and 0 give 20 and 0 with the lower column locked.
            vmInputKikakuMultiLine.JodanMaxLength = (vmInputKikakuMultiLine.JodanLength + vmInputKikakuMultiLine.GedanLength);
            vmInputKikakuMultiLine.GedanMaxLength = vmInputKikakuMultiLine.GedanLength;

            // 画面の上下段の編集可不可を設定する
            vmInputKikakuMultiLine.AllowEditGedan = (gedanLength > 0);
        }
        #endregion
        #region 画面初期化
        /// <summary>
        /// 画面とグリッドの初期化
        /// </summary>
        private void initScreen()
        {
            // 処理モードの確認
            if (processMode == PROCESS_MODE.TATEGU)
            {
                // In TATEGU mode the view model shows the caller's live body object. The early
                // return keeps the tateguInfo panel visible.
                vmInputKikakuMultiLine.TateguHontai = tateguHontai;
                return;
            }

            // 初期化
            vmInputKikakuMultiLine.TateguHontai = new UdtTateguHontaiInf();

            // 非表示
            tateguInfo.Visibility = Visibility.Collapsed;
            // In SUGATA mode a blank tategu body is bound instead and its panel is collapsed. The
            // grid's margin is then zeroed so it fills the freed space.
            kikakuNameGrid.Margin = new Thickness(0);
        }

        /// <summary>
        /// 引数を画面に設定
        /// </summary>
        private void originToScreen()
        {
            // Each entry becomes one row in list order. The names are deep-copied, so grid edits
            // change an entry only at write-back, except row 0 in TATEGU mode. The Tategu or
            // Sugata reference is what write-back later uses to match rows to entries.
            IList<VmHontaiKikakuLineInf> vmKikakuLines;

            // 処理モードの確認
            if (processMode == PROCESS_MODE.TATEGU)
            {
                vmKikakuLines = tateguKikaku.Select(x => new VmHontaiKikakuLineInf
                {
                    UpperValue = CommonUtility.DeepCopy(x.KIKAKU_NM_JODAN),
                    LowerValue = CommonUtility.DeepCopy(x.KIKAKU_NM_GEDAN),
                    Tategu = x,
                    Sugata = null
                }).ToList();

                // 画面有効時で、上段文字変更の場合画面に渡す。
                //-------------------------画面の上段文字の処理---------------------------//
                vmKikakuLines[0].PropertyChanged -= new PropertyChangedEventHandler(F010_012_InputKikakuMultiLine_PropertyChanged);
                // Only row 0, and only in TATEGU mode, pushes its edits straight into
                // tateguKikaku[0]. This needs the list to be non-empty.
                vmKikakuLines[0].PropertyChanged += new PropertyChangedEventHandler(F010_012_InputKikakuMultiLine_PropertyChanged);
                //-------------------------画面の上段文字の処理---------------------------//
            }
            else
            {
                vmKikakuLines = sugataKikaku.Select(x => new VmHontaiKikakuLineInf
                {
                    UpperValue = CommonUtility.DeepCopy(x.KIKAKU_NM_JODAN),
                    LowerValue = CommonUtility.DeepCopy(x.KIKAKU_NM_GEDAN),
                    Tategu = null,
                    Sugata = x
                }).ToList();
            }

            // 行数をMaxの値に設定する
            for (int i = 50 - vmKikakuLines.Count; i > 0; i--)
            {
                // Pads with blank rows that reference no entry, up to fifty. Three entries give i
                // = 47 down to 1, adding 47 rows for a total of 50. With fifty or more entries the
                // loop never runs and the row count equals the entry count. A padding row that
                // gets text becomes a new entry at write-back.
                vmKikakuLines.Add(new VmHontaiKikakuLineInf
                {
                    UpperValue = "",
                    LowerValue = "",
                    Tategu = null,
                    Sugata = null
                });
            }

            // Replaces the whole collection, so a refresh discards every row that was shown
            // before.
            vmInputKikakuMultiLine.KikakuLine = new System.Collections.ObjectModel.ObservableCollection<VmHontaiKikakuLineInf>(vmKikakuLines);
        }

        /// <summary>
        /// Writes row 0's edited names into tateguKikaku[0] immediately. This does not touch
        /// isKikakuDataChanged, so the owner sees first-row edits live, before any write-back.
        /// </summary>
        private void F010_012_InputKikakuMultiLine_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 上段が変更された場合
            if (e.PropertyName == CommonUtility.GetPropertyName(() => ((VmHontaiKikakuLineInf)sender).UpperValue))
            {
                tateguKikaku[0].KIKAKU_NM_JODAN = ((VmHontaiKikakuLineInf)sender).UpperValue;
            }

            // 下段が変更された場合
            if (e.PropertyName == CommonUtility.GetPropertyName(() => ((VmHontaiKikakuLineInf)sender).LowerValue))
            {
                tateguKikaku[0].KIKAKU_NM_GEDAN = ((VmHontaiKikakuLineInf)sender).LowerValue;
            }
        }

        /// <summary>
        /// 画面から型規格の本体情報へ変更を反映する
        /// </summary>
        private void screenToTategu()
        {
            // 型規格データの編集値
            IList<VmHontaiKikakuLineInf> vmKikakuLines = vmInputKikakuMultiLine.KikakuLine;

            // 規格名称が未入力の行を無視して、型規格データの編集値
            IList<VmHontaiKikakuLineInf> vmKikakuLinesOfNoEmpty =
                vmKikakuLines.Skip(1).Where(x => (!string.IsNullOrEmpty(x.UpperValue) || !string.IsNullOrEmpty(x.LowerValue))).ToList();

            // 2行目以降に入力がある場合は、主規格の行を先頭に追加する
            if (vmKikakuLinesOfNoEmpty.Any())
            {
                // 主規格の行
                vmKikakuLinesOfNoEmpty.Insert(0, vmKikakuLines[0]);
            }
            else if (!string.IsNullOrEmpty(vmKikakuLines[0].UpperValue) 
                    || !string.IsNullOrEmpty(vmKikakuLines[0].LowerValue))
            {
                // 主規格の行
                vmKikakuLinesOfNoEmpty.Add(vmKikakuLines[0]);
            }

            // 空データが0行(ORA仕様の修正)
            if (vmKikakuLinesOfNoEmpty.Count == 0 && tateguKikaku.Count == 1)
            {
                // Row 0 is filtered apart from the other rows. It is kept first whenever any later
                // row has text, even if row 0 itself is blank, or kept alone if only row 0 has
                // text; blank later rows are dropped. This block handles the case where nothing
                // was kept and the list has one entry. If that entry has an empty UPDATE_CD and
                // empty names, its row is kept so the existing object survives, instead of being
                // removed and replaced by a new "Z" entry below.
                UdtTateguHontaiKikakuInf kikaku = tateguKikaku[0];

                // 規格名称の新規データ(ORA仕様)
                if (string.IsNullOrEmpty(kikaku.UPDATE_CD)
                    && string.IsNullOrEmpty(kikaku.KIKAKU_NM_JODAN)
                    && string.IsNullOrEmpty(kikaku.KIKAKU_NM_GEDAN))
                {
                    // Finds the row that was built from that entry; normally this is row 0.
                    VmHontaiKikakuLineInf defalutKikaku = vmKikakuLines.FirstOrDefault(x => x.Tategu == kikaku);
                    if (defalutKikaku != null)
                    {
                        // 主規格の行
                        vmKikakuLinesOfNoEmpty.Add(defalutKikaku);
                    }
                }
            }

            // 画面に削除されていない規格名行リストの型規格情報を更新する
            IList<UdtTateguHontaiKikakuInf> tateguKikakuDeleted = tateguKikaku.Where(y => !vmKikakuLinesOfNoEmpty.Where(x => x.Tategu == y).Any()).ToList();
            // 行削除ため削除の場合Ｄataクリア
            foreach (UdtTateguHontaiKikakuInf tateguKikakuX in tateguKikakuDeleted)
            {
                // Removes every entry that no kept row references. For example, with entries A, B
                // and C shown in rows 0 to 2, clearing row 1 removes B, and the loop below
                // renumbers C to 2. Padding rows reference nothing, so they never protect an
                // entry.
                tateguKikaku.Remove(tateguKikakuX);
                this.isKikakuDataChanged = true;
            }

            // Counts from 1 in the order the rows were kept, so blank gaps close up. For example,
            // text in rows 0, 3 and 7 gives NARABI_JUN 1, 2 and 3.
            int lineNumber = 0;
            foreach (VmHontaiKikakuLineInf line in vmKikakuLinesOfNoEmpty)
            {
                lineNumber++;

                // 型規格情報が存在する場合、変更内容を反映する
                if (line.Tategu != null)
                {
                    // An entry that matches its row in both names and in position is skipped, so
                    // the flag rises only on real differences. String == compares values, and null
                    // does not equal an empty string here.
                    if (line.Tategu.KIKAKU_NM_JODAN == line.UpperValue
                        && line.Tategu.KIKAKU_NM_GEDAN == line.LowerValue
                        && line.Tategu.NARABI_JUN == lineNumber)
                    {
                        // 型規格情報と変更されていない
                        continue;
                    }
                    // 画面の規格名称を型規格情報へ上書きする
                    line.Tategu.KIKAKU_NM_JODAN = line.UpperValue;
                    line.Tategu.KIKAKU_NM_GEDAN = line.LowerValue;
                    line.Tategu.NARABI_JUN = lineNumber;

                    isKikakuDataChanged = true;
                    // Rows without an entry fall through to create a new one with UPDATE_CD "Z",
                    // TYPE_BETSU_FLG and TATEGU_HONTAI_NO copied from tateguHontai, EDA_NO null,
                    // and KARI_TATEGU_HONTAI_NO set to the same body number.
                    continue;
                }

                // 型規格情報が存在しないため、型規格情報を作成して画面の規格名称を上書きする
                tateguKikaku.Add(new UdtTateguHontaiKikakuInf
                {
                    // Ｚのデータを作る(未登録)
                    UPDATE_CD = "Z",
                    TYPE_BETSU_FLG = tateguHontai.TYPE_BETSU_FLG,
                    TATEGU_HONTAI_NO = tateguHontai.TATEGU_HONTAI_NO,
                    EDA_NO = null,
                    KIKAKU_NM_JODAN = line.UpperValue,
                    KIKAKU_NM_GEDAN = line.LowerValue,
                    NARABI_JUN = lineNumber,
                    KARI_TATEGU_HONTAI_NO = tateguHontai.TATEGU_HONTAI_NO      //仮登録用の仮縦材本体番号を設定
                });

                isKikakuDataChanged = true;
            }

            // If every entry was removed and no row was kept, a single blank "Z" entry with
            // NARABI_JUN 1 is added. The list therefore always leaves this method with at least
            // one element, which the index-0 code in setPropertyCanged and originToScreen relies
            // on.
            if (tateguKikaku.Count == 0)
            {
                tateguKikaku.Add(new UdtTateguHontaiKikakuInf
                {
                    // Ｚのデータを作る(未登録)
                    UPDATE_CD = "Z",
                    TYPE_BETSU_FLG = tateguHontai.TYPE_BETSU_FLG,
                    TATEGU_HONTAI_NO = tateguHontai.TATEGU_HONTAI_NO,
                    EDA_NO = null,
                    KIKAKU_NM_JODAN = "",
                    KIKAKU_NM_GEDAN = "",
                    NARABI_JUN = 1,
                    KARI_TATEGU_HONTAI_NO = tateguHontai.TATEGU_HONTAI_NO      //仮登録用の仮縦材本体番号を設定
                });

                isKikakuDataChanged = true;
            }
        }

        /// <summary>
        /// 画面から型規格の型情報へ変更を反映する
        /// </summary>
        private void screenToSugata()
        {
            // 型規格データの編集値
            IList<VmHontaiKikakuLineInf> vmKikakuLines = vmInputKikakuMultiLine.KikakuLine;

            // 規格名称が未入力の行を無視して、型規格データの編集値
            IList<VmHontaiKikakuLineInf> vmKikakuLinesOfNoEmpty =
                vmKikakuLines.Where(x => (!string.IsNullOrEmpty(x.UpperValue) || !string.IsNullOrEmpty(x.LowerValue))).ToList();

            // 編集値がすべて空白行の場合、主規格の空白行以外を削除
            // 規格名称が未入力の行除いたデータが0行
            if (!vmKikakuLinesOfNoEmpty.Any() && sugataKikaku.Count == 1)
            {
                // Unlike the tategu version, every row is filtered alike, so the kept rows are
                // simply the rows with text, in screen order. This block keeps a lone unsaved
                // blank entry (empty UPDATE_CD and names) when every row is blank, so the object
                // is not removed and recreated.
                UdtMstSugatazuHontaiKikakuInf kikaku = sugataKikaku[0];

                // 規格名称の新規データ(ORA仕様)
                if (string.IsNullOrEmpty(kikaku.UPDATE_CD)
                    && string.IsNullOrEmpty(kikaku.KIKAKU_NM_JODAN)
                    && string.IsNullOrEmpty(kikaku.KIKAKU_NM_GEDAN))
                {
                    VmHontaiKikakuLineInf defalutKikaku = vmKikakuLines.FirstOrDefault(x => x.Sugata == kikaku);
                    if (defalutKikaku != null)
                    {
                        // 主規格の行
                        vmKikakuLinesOfNoEmpty.Add(defalutKikaku);
                    }
                }
            }

            // 画面に削除されていない規格名行リストの型規格情報を更新する
            IList<UdtMstSugatazuHontaiKikakuInf> sugataKikakuDeleted = sugataKikaku.Where(y => !vmKikakuLinesOfNoEmpty.Where(x => x.Sugata == y).Any()).ToList();

            // 行削除ため削除の場合Ｄataクリア
            foreach (UdtMstSugatazuHontaiKikakuInf sugataKikakuX in sugataKikakuDeleted)
            {
                // Any entry that no kept row references is removed from the caller's list in place
                // and counts as a change.
                sugataKikaku.Remove(sugataKikakuX);
                this.isKikakuDataChanged = true;
            }

            // Kept rows are numbered 1, 2, 3 in screen order, so blank rows between them do not
            // leave gaps in NARABI_JUN.
            int lineNumber = 0;

            foreach (VmHontaiKikakuLineInf line in vmKikakuLinesOfNoEmpty)
            {
                lineNumber++;

                // 型規格情報が存在する場合、変更内容を反映する
                if (line.Sugata != null)
                {
                    if (line.Sugata.KIKAKU_NM_JODAN == line.UpperValue
                        && line.Sugata.KIKAKU_NM_GEDAN == line.LowerValue
                        && line.Sugata.NARABI_JUN == lineNumber)
                    {
                        // 型規格情報と変更されていない
                        continue;
                    }

                    // 画面の規格名称を型規格情報へ上書きする
                    line.Sugata.KIKAKU_NM_JODAN = line.UpperValue;
                    line.Sugata.KIKAKU_NM_GEDAN = line.LowerValue;
                    line.Sugata.NARABI_JUN = lineNumber;

                    isKikakuDataChanged = true;
                    // A row without an entry produces a new entry with UPDATE_CD null and EDA_NO
                    // null. Unlike tategu entries, no body numbers are set.
                    continue;
                }

                // 型規格情報が存在しないため、型規格情報を作成して画面の規格名称を上書きする
                sugataKikaku.Add(new UdtMstSugatazuHontaiKikakuInf
                {
                    // 新規データを作る
                    UPDATE_CD = null,
                    EDA_NO = null,
                    KIKAKU_NM_JODAN = line.UpperValue,
                    KIKAKU_NM_GEDAN = line.LowerValue,
                    NARABI_JUN = lineNumber
                });

                isKikakuDataChanged = true;
            }

            // If the list ends up empty, one blank entry is added, this time with UPDATE_CD
            // string.Empty rather than null, so the caller always gets at least one element back.
            if (sugataKikaku.Count == 0)
            {
                sugataKikaku.Add(new UdtMstSugatazuHontaiKikakuInf
                {
                    // 空の新規データを作る
                    UPDATE_CD = string.Empty,
                    EDA_NO = null,
                    KIKAKU_NM_JODAN = "",
                    KIKAKU_NM_GEDAN = "",
                    NARABI_JUN = 1
                });

                isKikakuDataChanged = true;
            }
        }

        #endregion
        #region グリッド
        /// <summary>
        /// 編集切り取り:活性判定
        /// </summary>
        private bool EditCommandCut_CanExecute(object parameter)
        {
            // Cut is enabled whenever no cell is being edited, or while editing if the helper
            // reports that cutting is possible.
            return isCopyable();
        }

        /// <summary>
        /// 編集切り取り選択セルを切り取り、クリップボードへコピー
        /// </summary>
        private void EditCommandCut_Execute(object parameter)
        {
            // While a cell is open for editing the helper acts on the editor's text. Otherwise the
            // grid copies the selected cells and then clears them.
            if (this.cellValueEditorHelper.InEditing())
            {
                // 編集中
                this.cellValueEditorHelper.Cut();
                return;
            }

            // Copy must come before ClearCellContents; in the reverse order the clipboard would
            // receive the already cleared values.
            this.kikakuNameGrid.ExecuteCommand(DataPresenterCommands.Copy);
            this.kikakuNameGrid.ExecuteCommand(DataPresenterCommands.ClearCellContents);
        }

        /// <summary>
        /// 編集コピー:活性判定
        /// </summary>
        private bool EditCommandCopy_CanExecute(object parameter)
        {
            return isCopyable();
        }

        /// <summary>
        /// 編集コピー選択セルの文字列をクリップボードへコピー
        /// </summary>
        private void EditCommandCopy_Execute(object parameter)
        {
            // Copy follows the same split as cut: editor text while editing, the grid's selected
            // cells otherwise.
            if (this.cellValueEditorHelper.InEditing())
            {
                // 編集中
                this.cellValueEditorHelper.Copy();
                return;
            }
            this.kikakuNameGrid.ExecuteCommand(DataPresenterCommands.Copy);
        }

        /// <summary>
        /// 編集貼り付け:活性判定
        /// </summary>
        private bool EditCommandPaste_CanExecute(object parameter)
        {
            // Paste is enabled whenever the clipboard holds text, whatever the edit state.
            return CopyAndPasteUtility.HasClipboardTextData();
        }

        /// <summary>
        /// 編集貼り付け選択しているセルにクリップボードのデータを貼り付け
        /// </summary>
        private void EditCommandPaste_Execute(object parameter)
        {
            string clipbordStr = CopyAndPasteUtility.LoadClipboard();

            // The helper decides whether the text goes into the open editor. Otherwise the grid's
            // Paste command runs, which raises ClipboardPasting, and
            // kikakuNameGrid_ClipboardPasting below trims the values.
            if (this.cellValueEditorHelper.CanPaste(clipbordStr))
            {
                // 編集中
                this.cellValueEditorHelper.Paste(clipbordStr);
                return;
            }
            this.kikakuNameGrid.ExecuteCommand(DataPresenterCommands.Paste);
        }

        /// <summary>
        /// コピー可能か判定する
        /// </summary>
        private bool isCopyable()
        {
            // 編集モードでないか、範囲指定か番号指定
            return !cellValueEditorHelper.InEditing() || cellValueEditorHelper.CanCutOrCopy();
        }

        /// <summary>
        /// 規格名Grid キー押下
        /// </summary>
        private void kikakuNameGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrlキーが押下されている時
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                // Only Ctrl alone matches, because the comparison is exact, so Ctrl+Shift+C does
                // not. For X, C or V the matching command is run if it can execute, and the key is
                // marked handled even when it cannot, so the grid's own clipboard handling never
                // sees these keys.
                ICommand command = null;
                switch (e.Key)
                {
                    case Key.X: // 切り取り
                        command = vmInputKikakuMultiLine.EditCommandCut;
                        break;
                    case Key.C: // コピー
                        command = vmInputKikakuMultiLine.EditCommandCopy;
                        break;
                    case Key.V: // 貼り付け
                        command = vmInputKikakuMultiLine.EditCommandPaste;
                        break;
                    default:
                        // 何もしない
                        break;
                }
                if (command != null)
                {
                    if (command.CanExecute(null))
                    {
                        command.Execute(null);
                    }
                    e.Handled = true;
                }
            }

            // Tabキー押下時は、Grid標準動作がGrid要素へフォーカスを取りに行くため、要素外へ移動する
            if (e.Key == Key.Tab)
            {
                // 指定したキーの通知を実行する FocusNavigationDirection
                FocusNavigationDirection? query = null;

                // Tabキーのみが押された場合
                if (e.KeyboardDevice.Modifiers == ModifierKeys.None)
                {
                    // Tab alone moves focus to the next element outside the grid, and Shift+Tab
                    // moves it to the previous one. Other modifier combinations leave query null,
                    // so the key is not handled here.
                    query = FocusNavigationDirection.Next;
                }

                // Shiftキーが押された場合
                if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    query = FocusNavigationDirection.Previous;
                }

                // 要素に移動する必要が有る場合
                if (query != null)
                {
                    // 移動する
                    this.kikakuNameGrid.MoveFocus(new TraversalRequest(query.Value));
                    e.Handled = true;
                }
            }

            // 方向キーが押下された場合の移動情報
            FnCommonConstant.MOVE_CELL_KEY_ASSIGN assianResult = KeyOperationUtility.GetAssignMoveCellKey(e.Key, Keyboard.Modifiers);

            // Enterキーが押されたのか判定
            bool isExecuteCommand = e.Key == Key.Return;

            // Enter overrides whatever GetAssignMoveCellKey returned: plain Enter becomes RETURN
            // and Shift+Enter becomes SHIFT_RETURN. Enter with other modifiers keeps the mapped
            // result.
            if (isExecuteCommand)
            {
                if (Keyboard.Modifiers == ModifierKeys.None)
                {
                    assianResult = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RETURN;
                }
                if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    assianResult = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.SHIFT_RETURN;
                }
            }

            // 移動キーが押されたら
            if (assianResult != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NONE)
            {
                // 左右移動が可能な場合、選択カーソルを移動する
                if (e.Key == Key.Right || e.Key == Key.Left)
                {
                    // Returnのみ受付し、Shifit+Returnは通常動作に戻す
                    if (isExecuteCommand)
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // Every assigned key other than Left and Right is marked handled, so the
                    // grid's own navigation does not also run. Left and Right keep the grid's
                    // normal handling.
                    e.Handled = true;
                }

                if (kikakuNameGrid.ActiveCell == null)
                {
                    // With no active cell there is nothing to move from; the key may already have
                    // been marked handled above.
                    return;
                }

                // 移動方向設定
                int? rowOffset = null;
                if (assianResult == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP)
                {
                    rowOffset = -1;
                }
                if (assianResult == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN)
                {
                    rowOffset = 1;
                }

                // Enterキーが押されておらず、列の移動(↑↓の移動)されない場合、編集中の時は何もしない
                if (!isExecuteCommand
                    && rowOffset == null
                    && kikakuNameGrid.ActiveCell.IsInEditMode)
                {
                    // Horizontal keys pressed while a cell is open are left to the editor for
                    // caret movement, so no cell change happens.
                    return;
                }

                // 移動先のセル情報を取得
                Cell moveCell = null;

                if (rowOffset != null)
                {
                    // The row index is kept within the records. For example, Down on row 49 of 50
                    // gives index 50, which is not below Count, so nothing moves. The move stays
                    // in the same field.
                    int moveRowIndex = kikakuNameGrid.ActiveCell.Record.Index + (int)rowOffset;
                    if (-1 < moveRowIndex && moveRowIndex < kikakuNameGrid.Records.Count)
                    {
                        // 上下に移動した場合、同じ行のセル項目を取得
                        moveCell = (kikakuNameGrid.Records[moveRowIndex] as DataRecord).Cells[kikakuNameGrid.ActiveCell.Field];
                    }
                }

                // Enter moves to the next editable field to the right in the same record. From the
                // last editable field it moves to the first editable field of the next record. On
                // the last record with no field to the right, moveCell stays null and nothing
                // moves. For example, with both columns editable, Enter on the upper cell of row 2
                // goes to its lower cell, and Enter there goes to the upper cell of row 3.
                if (assianResult == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RETURN)
                {
                    // 通常時：指定した行から右いき、編集の可能な一番上に位置するセルの項目を取得する
                    moveCell = kikakuNameGrid.ActiveCell.Record.Cells.Where(x => x.Field.AllowEdit == true && x.Field.Index > kikakuNameGrid.ActiveCell.Field.Index).FirstOrDefault();

                    // 右が存在しない場合
                    if (moveCell == null && kikakuNameGrid.ActiveCell.Record.Index != kikakuNameGrid.Records.Count -1)
                    {
                        // 1個下の列に移動
                        moveCell = (kikakuNameGrid.Records[kikakuNameGrid.ActiveCell.Record.Index + 1] as DataRecord).Cells.Where(x => x.Field.AllowEdit == true).FirstOrDefault();
                    }
                }

                // This mirrors Enter: it goes to the nearest editable field to the left, or to the
                // last editable field of the previous record, and stays put on row 0.
                if (assianResult == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.SHIFT_RETURN)
                {
                    // Shifit時：指定した行から左いき、編集の可能な一番したに位置するセルの項目を取得する
                    moveCell = kikakuNameGrid.ActiveCell.Record.Cells.Where(x => x.Field.AllowEdit == true && x.Field.Index < kikakuNameGrid.ActiveCell.Field.Index).LastOrDefault();

                    // 左が存在しない場合
                    if (moveCell == null && kikakuNameGrid.ActiveCell.Record.Index != 0)
                    {
                        // 1個上の列に移動
                        moveCell = (kikakuNameGrid.Records[kikakuNameGrid.ActiveCell.Record.Index - 1] as DataRecord).Cells.Where(x => x.Field.AllowEdit == true).LastOrDefault();
                    }
                }

                // The Ctrl+Right and Ctrl+Left targets apply only while the lower column is
                // editable. Ctrl+Right goes to Cells[0] and Ctrl+Left to Cells[1] of the current
                // record.
                if (this.vmInputKikakuMultiLine.AllowEditGedan)
                {
                    if (assianResult == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_RIGHT)
                    {
                        moveCell = kikakuNameGrid.ActiveCell.Record.Cells[0];
                    }
                    if (assianResult == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_LEFT)
                    {
                        moveCell = kikakuNameGrid.ActiveCell.Record.Cells[1];
                    }
                }

                if (assianResult == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_UP)
                {
                    // Ctrl+Up always goes to the upper cell of the first row.
                    moveCell = (kikakuNameGrid.Records[0] as DataRecord).Cells[0]; // 一番上の行の上段
                }

                if (assianResult == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_DOWN)
                {
                    // 入力中の一番下の行を検索
                    VmHontaiKikakuLineInf lastRow = vmInputKikakuMultiLine.KikakuLine
                        .Where(x => (!string.IsNullOrEmpty(x.UpperValue) || !string.IsNullOrEmpty(x.LowerValue))).LastOrDefault();

                    // 一つも入力されていない場合は１行目
                    int nextIndex = (lastRow != null ? vmInputKikakuMultiLine.KikakuLine.IndexOf(lastRow) : 0);
                    // Ctrl+Down goes to the last row that has any text, or to row 0 if none has.
                    // It lands in the lower column when that column is editable and in the upper
                    // column otherwise. For example, with text in rows 0 and 4, it goes to row 4.
                    moveCell = (kikakuNameGrid.Records[nextIndex] as DataRecord).Cells[vmInputKikakuMultiLine.AllowEditGedan ? 1 : 0]; // 入力されている一番下の行
                }

                // Moves only to a cell that differs from the current one. Clearing the selected
                // cells and records first stops a range selection from surviving the move; the new
                // cell then opens in edit mode.
                if (moveCell != null && moveCell != kikakuNameGrid.ActiveCell)
                {
                    // カーソルを移動し、編集モードにする
                    kikakuNameGrid.SelectedItems.Cells.Clear();
                    kikakuNameGrid.SelectedItems.Records.Clear();
                    kikakuNameGrid.ActiveCell = moveCell;
                    kikakuNameGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                }
            }
        }

        /// <summary>
        /// セルマウスクリックイベント
        /// </summary>
        private void kikakuNameGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            kikakuNameGrid.CellMouseLeftButtonDownHandler(sender, e);
        }

        /// <summary>
        /// クリップボードの内容を切り取り・貼り付け時の処理
        /// </summary>
        private void kikakuNameGrid_ClipboardPasting(object sender, ClipboardPastingEventArgs e)
        {
            // Cancelling stops the grid's own paste; the loop writes each target cell itself
            // instead. Upper cells are trimmed by CutByteStrings to JodanLength and lower cells to
            // GedanLength, not to the MaxLength values.
            e.Cancel = true;

            for (int rowIndex = 0; rowIndex < e.RecordCount; rowIndex++)
            {
                for (int fieldIndex = 0; fieldIndex < e.FieldCount; fieldIndex++)
                {
                    Cell value = e.GetTargetCell(rowIndex, fieldIndex);
                    string values = e.Values[rowIndex, fieldIndex].Value as string;
                    int valueLength = 0;

                    if (value.Field == this.kikakuMeishoUpper)
                    {
                        valueLength = vmInputKikakuMultiLine.JodanLength;
                    }
                    if (value.Field == this.kikakuMeishoLower)
                    {
                        valueLength = vmInputKikakuMultiLine.GedanLength;
                    }

                    // A length of 0 leaves the cell unwritten. This covers fields other than the
                    // two name columns, and the lower column when gedanLength is 0, so those
                    // pasted values are dropped.
                    if (valueLength != 0)
                    {
                        // 文字列を切る
                        value.Value = CopyAndPasteUtility.CutByteStrings(values, valueLength);
                    }
                }
            }
        }
        /// <summary>
        /// クリップボードの内容を切り取り・貼り付け時のエラー時の処理
        /// </summary>
        private void kikakuNameGrid_ClipboardOperationError(object sender, ClipboardOperationErrorEventArgs e)
        {
            // The grid's built-in error message for clipboard failures is switched off, so nothing
            // is shown to the user.
            e.DisplayErrorMessage = false;
        }
        #endregion
        #region 編集イベント
        /// <summary>
        /// 登録(編集画面用)
        /// </summary>
        private void Register_Click(object sender, RoutedEventArgs e)
        {
            // 処理モードの確認
            if (processMode == PROCESS_MODE.TATEGU)
            {
                this.screenToTategu();
            }
            else
            {
                this.screenToSugata();
            }

            // Close raises Closed. In TATEGU mode that handler writes back again, but Execute
            // hides this button in that mode, so in practice only SUGATA mode reaches this path.
            this.Close();
        }

        /// <summary>
        /// キャンセル(編集画面用)
        /// </summary>
        private void Cansel_Click(object sender, RoutedEventArgs e)
        {
            // Closes without any write-back, so the sugata list keeps its earlier contents and
            // Execute returns false.
            this.Close();
        }

        /// <summary>
        /// 登録(縦材作成用)
        /// 本画面表示時に型規格情報が更新された場合、trueを返す
        /// </summary>
        public bool saveKikaku()
        {
            // 画面情報を型規格情報へ変更反映する
            this.screenToTategu();
            // Lets the owner pull the grid's edits into tateguKikaku while the window stays open.
            // The returned flag is cumulative since the window was created.
            return isKikakuDataChanged;
        }

        /// <summary>
        /// ウインドウ非アクティブ化
        /// </summary>
        private void KXamRibbonWindow_Deactivated(object seneder, EventArgs e)
        {
            this.kikakuNameGrid.CollectEditingCell();
        }

        /// <summary>
        /// 規格名画面リフレッシュ
        /// </summary>
        public void inputKikakuRefresh(UdtTateguHontaiInf hontai, IList<UdtTateguHontaiKikakuInf> kikaku)
        {
            // 開いてるセルを閉じてから範囲選択状態にする
            kikakuNameGrid.ActiveCell = (kikakuNameGrid.Records[0] as DataRecord).Cells[0];

            //プロパティ変更通知登録
            if (tateguHontai != null)
            {
                // Unsubscribes from the old body and old first entry before switching objects, so
                // they stop pushing changes into this grid.
                tateguHontai.PropertyChanged -= new PropertyChangedEventHandler(tateguHontai_PropertyChanged);
            }

            if (tateguKikaku != null && tateguKikaku.Count > 0)
            {
                tateguKikaku[0].PropertyChanged -= new PropertyChangedEventHandler(F010_012_InputKikakuMultiLineMain_PropertyChanged);
            }

            // No write-back runs here, so grid edits not yet saved through saveKikaku are replaced
            // by rows built from the new list. isKikakuDataChanged is not reset.
            this.tateguHontai = hontai;
            this.tateguKikaku = kikaku;

            // 本体情報の再登録
            setPropertyCanged();

            // 規格グリッドを更新
            initScreen();

            // 型規格情報を画面情報へ変換する
            originToScreen();
        }

        /// <summary>
        /// 画面を閉じる時に自画面を登録したメソッドを呼び出す
        /// </summary>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // Only the tategu form writes back on close; it reports the result to the owner
            // through saveAfterKikaku, and Owner must be an F010_001_TateguLandania. In SUGATA
            // mode nothing happens here because Register has already done the write-back.
            if (processMode == PROCESS_MODE.TATEGU)
            {
                screenToTategu();
                ((F010_001_TateguLandania)this.Owner).saveAfterKikaku(isKikakuDataChanged, true, null);
            }
        }
        #endregion

        /// <summary>
        /// 処理モード
        /// </summary>
        private enum PROCESS_MODE
        {
            /// <summary>
            /// TATEGU selects the UdtTateguHontaiInf data and the modeless form; SUGATA selects the
            /// UdtMstSugatazuHontaiInf data and the modal form.
            /// </summary>
            TATEGU = 0,
            SUGATA = 1,
        }
    }
}
