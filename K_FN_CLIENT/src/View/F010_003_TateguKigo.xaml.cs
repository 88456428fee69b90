/*
 * Hosts an editable grid of body records for a chosen pair of subject and tally codes, with edit
 * commands, saved column widths and a choice to close for separate-quantity input. The constructor
 * must run its steps in order: InitializeComponent, then the cell editor helper on the grid, then
 * initializeDataContext, which binds colour settings and every edit command to the view model,
 * then loadSettingData for column widths, then settingComponent. loadStaticData fills the two code
 * combos and the common options. loadEditData then copies the cached records that match the
 * selected codes into the view model's observable collection, numbering them in order. Fields such
 * as requestHontaiResult, comOption, canClosing and exitCode are shared state that these steps
 * fill and that the closing path reads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Infragistics;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

using IG_CLIENT_CUSTOM;

using K_FN_CLIENT.Command;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;

using BRATEFEN;
using ZENRARIA.Constant;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    using DialogResult = System.Windows.MessageBoxResult;
    using KConstant = ZENRARIA.Constant.CommonConstant;
    using Util = ZENRARIA.Utility.CommonUtility;
    using TantoCodeLibrary = K_FN_CLIENT.Utility.CdDecisionLibrary;

    /// <summary>
    /// F010_003_TateguKigo.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_003_TateguKigo : KXamRibbonWindow
    {
        #region フラグ定義
        /// <summary>
        /// 設定値の項目値を区切る文字
        /// </summary>
        private const char CHAR_COMMA = ',';
        /// <summary>英字 (a) </summary>
        private const char CHAR_LOWER_A = 'a';
        /// <summary>英字 (z) </summary>
        private const char CHAR_LOWER_Z = 'z';
        #endregion フラグ定義

        #region プロパティ定義
        /// <summary>
        /// プロセスメニューから起動されているかどうかを返します。
        /// </summary>
        private C010_001_ProcessMenu processMenu { get; set; }
        /// <summary>
        /// 建具記号画面で処理するViewModelプロパティを設定及び保持します。
        /// </summary>
        private VmTateguKigo vmTateguKigo { get; set; }
        /// <summary>
        /// 別数集計画面の終了コード
        /// </summary>
        private FnTateguLandaniaConstant.EXIT_CODE exitCode { get; set; }
        /// <summary>
        /// セルボタンクリックなどの操作を補助するクラス
        /// </summary>
        private CellValueEditorUtility cellValueEditorHelper { get; set; }
        /// <summary>グリッドに表示する項目の標準の幅を保持するコレクションです。</summary>
        private IList<FieldLength> defaultFieldWidthCollection { get; set; }
        /// <summary>共通オプション</summary>
        private UdtMstComOptionInf comOption { get; set; }
        /// <summary>計算オプション 別数集計</summary>
        private bool calcOptionKaibetsuShukei { get; set; }
        /// <summary>計算オプション 建具奥行き小数点以下処理区分</summary>
        private int calcOptionTateguSunpoShosuKbn { get; set; }
        /// <summary>検索したトランザクションデータ建具本体</summary>
        private IList<UdtTateguHontaiInf> requestHontaiResult { get; set; }
        /// <summary>現在の並び順の最大値</summary>
        private int maxNarabiJun { get; set; }
        /// <summary>検索時の科目コード</summary>
        private int? searchKamokuCode { get; set; }
        /// <summary>検索時の集計コード</summary>
        private int? searchShukeiCode { get; set; }
        /// <summary>セル編輯開始時のセル値を記録</summary>
        private object startingCellValue { get; set; }
        /// <summary>クローズ可能のフラグ</summary>
        private bool canClosing { get; set; }
        #endregion プロパティ定義

        #region 画面の初期化
        /// <summary>
        /// 画面デザイナのスコープで記述が出来ないため、再表示に対する対策
        /// </summary>
        /// <returns>タスク</returns>
        private async Task failOnExecute()
        {
            // 読込に失敗した画面は保存せずに閉じる（F010_004 と同じ）
            this.canClosing = true;
            // canClosing is set to true before Close, so any closing logic that checks the flag
            // finds the window closable without a save; the await on a completed task only keeps
            // this method asynchronous.
            this.Close();
            await Task.CompletedTask;
        }

        /// <summary>
        /// F010_003_TateguKigo.cs のデフォルトコンストラクタです。
        /// </summary>
        private F010_003_TateguKigo()
        {
            // initializeDataContext reads this.DataContext, so it must run after
            // InitializeComponent; if that DataContext is not a VmTateguKigo, the cast gives null
            // and the property assignments that follow throw NullReferenceException.
            InitializeComponent();

            // 編輯機能を初期化
            this.cellValueEditorHelper = new CellValueEditorUtility(this.tateguHontaiGrid);

            // ViewModelの初期化
            initializeDataContext();

            // ユーザー設定値（列幅）を取得して元に戻す
            loadSettingData();

            // その他画面初期化処理
            settingComponent();
        }

        /// <summary>
        /// ユーザー設定値（列幅）を取得して元に戻す
        /// </summary>
        private void loadSettingData()
        {
            // 列の標準の幅を取得
            this.defaultFieldWidthCollection = this.getFieldWidthCollection(K_FN_CLIENT.Properties.Settings.Default.TATEGU_KIGO_COLUMN_WIDTH_DEFAULT);

            // ユーザー設定値があるか取得
            var fieldWidthSettings = K_FN_CLIENT.Properties.Settings.Default.TATEGU_KIGO_COLUMN_WIDTH;

            // ユーザー設定値があればそれを適用
            if (!string.IsNullOrEmpty(fieldWidthSettings))
            {
                // ユーザー設定値（列幅）を取得
                var userWidthCollection = this.getFieldWidthCollection(fieldWidthSettings);

                // ユーザー設定値（列幅）を反映
                reflectionSettingData(userWidthCollection);
            }
            else
            {
                // 列の標準の幅を反映
                reflectionSettingData(this.defaultFieldWidthCollection);
            }
        }

        /// <summary>
        /// 整形された文字列から列の幅のコレクションを生成して返します。
        /// </summary>
        /// <param name="fieldWidthSettings"></param>
        /// <returns></returns>
        private IList<FieldLength> getFieldWidthCollection(string fieldWidthSettings)
        {
            // Each comma-separated token becomes one FieldLength in the same order, and a token
            // that does not parse becomes 0; for example "80,abc,120" gives 80, 0 and 120, and an
            // empty string gives one 0 entry.
            double width;
            IList<FieldLength> lengthList = new List<FieldLength>();

            // 設定値をカンマで列に分割
            foreach (var widthVal in fieldWidthSettings.Split(CHAR_COMMA))
            {
                // double型へパース
                if (!double.TryParse(widthVal, out width))
                {
                    // パースできない場合は０を入れる
                    width = KConstant.ValueNum.NUM_ZERO;
                }
                // The list position of each width is the field index that reflectionSettingData
                // applies it to, so the token order in the setting must match the field order of
                // the grid.
                lengthList.Add(new FieldLength(width));
            }

            // The result is never null and has exactly as many entries as the split produced,
            // including empty tokens.
            return lengthList;
        }


        /// <summary>
        /// ユーザー設定を反映する。
        /// </summary>
        private void reflectionSettingData(IList<FieldLength> lengthCollection)
        {
            // Only the first field layout is changed, and widths are matched to fields by
            // position; the collection should not have more entries than the layout has fields,
            // and if it has fewer, the remaining fields keep their current widths.
            var targetFields = this.tateguHontaiGrid.FieldLayouts[KConstant.ValueNum.NUM_ZERO].Fields;

            foreach (var f in lengthCollection.Select((width, index) => new { width, index }))
            {
                // 列の標準の幅に戻した場合ときちんと反映出来ないため標準幅に戻してから、設定値を適用
                targetFields[f.index].Width = null;
                targetFields[f.index].Width = f.width;
            }
        }


        /// <summary>
        /// ユーザー設定値（列幅）を保存
        /// </summary>
        private void saveSettingData()
        {
            // Writes each field's resolved cell width followed by a comma, then removes the last
            // comma; two fields 80 and 120.5 wide give "80,120.5", the same comma format that
            // getFieldWidthCollection parses when the window opens again.
            var fieldWidthSettings = new StringBuilder(128);
            foreach (var targetField in this.tateguHontaiGrid.FieldLayouts[KConstant.ValueNum.NUM_ZERO].Fields)
            {
                // CellWidthResolved is the width actually shown, not the width that was set, so
                // columns the user resized by hand are stored too.
                fieldWidthSettings.Append(targetField.CellWidthResolved.ToString() + CHAR_COMMA);

            }
            // 最後の',' を外す。
            fieldWidthSettings.Remove(fieldWidthSettings.Length - 1, 1);
            // Stored under the same key that loadSettingData reads, and Save writes it to the user
            // settings file, so the widths persist after the application restarts.
            K_FN_CLIENT.Properties.Settings.Default.TATEGU_KIGO_COLUMN_WIDTH = fieldWidthSettings.ToString();
            K_FN_CLIENT.Properties.Settings.Default.Save();
        }

        #region "XamGrid.cs"からの移植
        /// <summary>
        /// 建具記号画面で処理するViewModelプロパティを設定及び保持します。
        /// </summary>
        private void initializeDataContext()
        {
            // ビジネスロジックオブジェクトを設定及び保持します。
            this.vmTateguKigo = this.DataContext as VmTateguKigo;

            // 色取得関数を定義
            Func<System.Windows.Media.Color, string, System.Windows.Media.Color> arrangeFontColor = (defaultColor, userColorName) =>
                {
                    // ユーザー設定ファイルから取得
                    var userColor = ConfigUtility.SafeRead<System.Windows.Media.Color>(userColorName);
                    // The colour from the user configuration wins when SafeRead returns a value;
                    // otherwise the default colour passed in is used.
                    if (userColor.HasValue)
                    {
                        return userColor.Value;
                    }
                    return defaultColor;
                };

            // 編集可能セルの背景色を設定
            var fontColor = arrangeFontColor(
                                K_FN_CLIENT.Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE_DEFAULT,
                                Util.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE));
            // Despite the variable name, this colour becomes the background brush for editable
            // cells, taken from the editable-colour user setting or its default.
            this.vmTateguKigo.EditableCellBackground = new SolidColorBrush(fontColor);

            // 読取専用セルの背景色を設定
            var backColor = arrangeFontColor(
                                K_FN_CLIENT.Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY_DEFAULT,
                                Util.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY));
            // The read-only cell background follows the same rule, using the read-only colour
            // setting and its default.
            this.vmTateguKigo.ReadOnlyCellBackground = new SolidColorBrush(backColor);

            // TABを押下した際のコマンドを定義
            this.vmTateguKigo.ToGoNextControlCommand = new RelayCommand()
            {
                ExecuteHandler = (parameter) => this.ToGoNextControlCommand_Execute(parameter),
            };

            // 編集 - コピー
            this.vmTateguKigo.EditCommandCopy = new RelayCommand
            {
                CanExecuteHandler = (parameter) => this.EditCommandCopy_CanExecute(parameter),
                ExecuteHandler = (parameter) => this.EditCommandCopy_Execute(parameter)
            };

            // 編集 - 貼付
            this.vmTateguKigo.EditCommandPaste = new RelayCommand
            {
                CanExecuteHandler = (parameter) => this.EditCommandPaste_CanExecute(parameter),
                ExecuteHandler = (parameter) => this.EditCommandPaste_Execute(parameter)
            };

            // 編集 - 空行挿入
            this.vmTateguKigo.EditCommandInsertBlankRow = new RelayCommand
            {
                CanExecuteHandler = (parameter) => this.EditCommandInsertBlankRow_CanExecute(parameter),
                ExecuteHandler = (parameter) => this.EditCommandInsertBlankRow_Execute(parameter)
            };

            // 編集 - クリア
            this.vmTateguKigo.EditCommandClear = new RelayCommand
            {
                ExecuteHandler = (parameter) => this.EditCommandClear_Execute(parameter)
            };

            // 編集 - 行削除
            this.vmTateguKigo.EditCommandDeleteRows = new RelayCommand
            {
                CanExecuteHandler = (parameter) => this.EditCommandDeleteRows_CanExecute(parameter),
                ExecuteHandler = (parameter) => this.EditCommandDeleteRows_Execute(parameter)
            };

            // 編集 - 行追加
            this.vmTateguKigo.EditCommandAppendRows = new RelayCommand
            {
                ExecuteHandler = (parameter) => this.EditCommandAppendRows_Execute(parameter)
            };

            // グリッドコントロールの列幅を標準に戻すコマンドを取得
            this.vmTateguKigo.ResetGridFieldWidthCommand = new RelayCommand()
            {
                ExecuteHandler = (param) => this.ResetGridFieldWidthCommand_Execute(param),
            };

        }
        #endregion

        /// <summary>
        /// タイトル、ボタンの初期化処理です。
        /// </summary>
        private void settingComponent()
        {
            // グリッドの標準プロパティを設定
            this.tateguHontaiGrid.SettingDefaultProperties();

            // The grid's own clipboard support is limited to cut; copy and paste are handled by
            // the EditCommandCopy and EditCommandPaste commands set up in initializeDataContext.
            this.tateguHontaiGrid.FieldLayoutSettings.AllowClipboardOperations = AllowClipboardOperations.Cut;

            // 発行済イベントのスキップを削除
            this.tateguHontaiGrid.HookPasteActionKey = null;
            // Setting these hook keys to null, together with the paste hook above, removes the
            // grid's skipping of focus, next-cell and cell-move keys as well as paste.
            this.tateguHontaiGrid.HookNextFocusActionKey = null;
            this.tateguHontaiGrid.HookCellNextActionKey = null;
            this.tateguHontaiGrid.HookCellMoveActionKey = null;
        }

        /// <summary>
        /// ウィンドウ、各種ボタンの日本語名称設定
        /// </summary>
        public override void setWindowText()
        {
            // All visible text comes from the Resource.Display strings, so wording for the title,
            // menus, buttons, column labels and group headers is changed there, not here.
            this.Title = K_FN_CLIENT.Resource.Display.WIN_F010_003;
            this.menuEdit.Header = K_FN_CLIENT.Resource.Display.MENU_HENSHU_E;
            this.menuCopy.Header = K_FN_CLIENT.Resource.Display.MENU_COPY_C;
            this.menuPaste.Header = K_FN_CLIENT.Resource.Display.MENU_PASTE_V;
            this.menuInsertBlankRow.Header = K_FN_CLIENT.Resource.Display.MENU_INS_SPACE_LINE_H;
            this.menuClear.Header = K_FN_CLIENT.Resource.Display.MENU_CLEAR_K;
            this.menuDeleteRows.Header = K_FN_CLIENT.Resource.Display.MENU_DEL_LINE_D;
            this.menuAppendRows.Header = K_FN_CLIENT.Resource.Display.MENU_APPEND_LINE_R;
            this.menuResetColumnWidth.Header = K_FN_CLIENT.Resource.Display.MENU_RETURN_HYOJUN_WIDTH_U;

            this.doClose.Content = Resource.Display.BTN_CLOSE;
            this.doKaibetsuSuryo.Content = Resource.Display.BTN_INPUT_KAIBETSU_SURYO;
            this.kamokuTitle.Content = Resource.Display.TXT_KAMOKU;
            this.shukeiTitle.Content = Resource.Display.TXT_SHUKEI;

            // These seven labels name the grid columns; the widths restored by
            // reflectionSettingData go to the layout's fields by position, not by these labels.
            this.tateguHontaiGridField_TateguKigo.Label = Resource.Display.TXT_TATEGU_KIGO;
            this.tateguHontaiGridField_Keijo.Label = Resource.Display.TXT_KEIJO;
            this.tateguHontaiGridField_W.Label = Resource.Display.TXT_W;
            this.tateguHontaiGridField_H.Label = Resource.Display.TXT_H;
            this.tateguHontaiGridField_wA.Label = Resource.Display.TXT_W_A;
            this.tateguHontaiGridField_hB.Label = Resource.Display.TXT_H_B;
            this.tateguHontaiGridField_HabakiKetsujo.Label = Resource.Display.TXT_HABAKI_KETSUJO;

            // The grid's context menu items use the same resource strings as the matching Edit
            // menu items, so the two menus always show the same names.
            this.gridCopy.Header = K_FN_CLIENT.Resource.Display.MENU_COPY_C;
            this.gridPaste.Header = K_FN_CLIENT.Resource.Display.MENU_PASTE_V;
            this.gridInsertBlankRow.Header = K_FN_CLIENT.Resource.Display.MENU_INS_SPACE_LINE_H;
            this.gridClear.Header = K_FN_CLIENT.Resource.Display.MENU_CLEAR_K;
            this.gridDeleteRows.Header = K_FN_CLIENT.Resource.Display.MENU_DEL_LINE_D;
            this.gridAppendRows.Header = K_FN_CLIENT.Resource.Display.MENU_APPEND_LINE_R;
            this.gridResetColumnWidth.Header = K_FN_CLIENT.Resource.Display.MENU_RETURN_HYOJUN_WIDTH_U;

            this.tateguKeijoGroup.Header = K_FN_CLIENT.Resource.Display.TXT_TATEGU_KEIJO;
            this.tateguPatternGroup.Header = K_FN_CLIENT.Resource.Display.TXT_TATEGU_KEIJO_PATTERN;

            // The combo column titles are set on the view model, not on the controls, so bindings
            // read them from there.
            this.vmTateguKigo.ComboTitleCode = K_FN_CLIENT.Resource.Display.TXT_COMBOTITLE_CODE;
            this.vmTateguKigo.ComboTitleName = K_FN_CLIENT.Resource.Display.TXT_COMBOTITLE_NAME;

            //参照モード開始ラベル
            this.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// 内容表示サービスを利用して、
        /// 初期表示用のデータを読み込みます。
        /// </summary>
        /// <returns>コンボボックスデータソース取得状況</returns>
        private async Task<bool?> loadStaticData()
        {
            // 科目コンボボックスのデータソースを作成
            var kamokuSource = TantoCodeLibrary.GetKamokuCodeInfo((byte)1);
            // Missing or empty subject codes show a warning; if the user confirms, loading goes on
            // with the empty list, the popup is forced shut and canClosing is set so the window
            // can be closed.
            if (kamokuSource == null || kamokuSource.Count() == 0)
            {
                // 科目の該当データなしのメッセージの表示
                DialogResult msgResult = System.Windows.MessageBox.Show(
                                          this, Message.IF010_016
                                        , this.Title
                                        , MessageBoxButton.OK
                                        , MessageBoxImage.Warning);

                // OKが押下された場合のみ後続処理へ進める。
                if (msgResult != MessageBoxResult.OK)
                {
                    // null means the warning was not confirmed, which the caller can tell apart
                    // from false (common options missing) and true (everything loaded).
                    return null;
                }

                // PopupWindowの表示を無理やり閉じるための処理
                kamokuCombo.ForceClosingPopup();

                // 集計が未設定である可能性があるためフラグを立てる
                this.canClosing = true;
            }

            // 集計コンボボックスのデータソースを作成
            var shukeiSource = TantoCodeLibrary.GetShukeiCodeInfo((byte)1);
            // The tally code list is checked the same way as the subject codes, with its own
            // message.
            if (shukeiSource == null || shukeiSource.Count() == 0)
            {
                // 集計の該当データなしのメッセージの表示
                DialogResult msgResult = System.Windows.MessageBox.Show(
                                          this, Message.IF010_017
                                        , this.Title
                                        , MessageBoxButton.OK
                                        , MessageBoxImage.Warning);

                // OKが押下された場合のみ後続処理へ進める。
                if (msgResult != MessageBoxResult.OK)
                {
                    // As with the subject codes, a tally warning that is not confirmed ends
                    // loading with null before the common options are read.
                    return null;
                }

                // PopupWindowの表示を無理やり閉じるための処理
                shukeiCombo.ForceClosingPopup();

                // 集計が未設定である可能性があるためフラグを立てる
                this.canClosing = true;
            }

            // 共通オプションを取得
            this.comOption = await DataLoader.GetComOptionInf(null);
            // Without common options the method returns false before any combo source is assigned,
            // because the subject list for the body grid is built from those options.
            if (this.comOption == null)
            {
                return false;
            }

            // 建具パターン取得(ビューストレージでキャッシュした結果を利用する)
            this.vmTateguKigo.TateguPattern = new List<VmMappedImage<int?>>(ViewStorage.Instance.TateguKeijoLandania);

            // 科目・集計コンボのデータソースを設定
            this.vmTateguKigo.KamokuNmList = kamokuSource;
            // The body grid gets its own subject list, built from the combo source together with
            // the loaded common options, while KamokuNmList keeps the plain source.
            this.vmTateguKigo.HontaiKamokuList = TateguLandaniaModeler.MakeKamokuListUseHontai(kamokuSource, this.comOption);
            this.vmTateguKigo.ShukeiNmList = shukeiSource;

            return true;
        }

        /// <summary>
        /// 建具本体のトランザクションデータから
        /// 画面へ表示するViewModelを作成します。
        /// </summary>
        private bool loadEditData(int? kamokuCd, int? shukeiCd)
        {
            // The collection is created once and cleared on later calls, so controls bound to
            // HontaiData keep the same instance when the codes change.
            if (this.vmTateguKigo.HontaiData == null)
            {
                this.vmTateguKigo.HontaiData = new ObservableCollection<VmTateguKigoInf>();
            }
            else
            {
                this.vmTateguKigo.HontaiData.Clear();
            }

            //科目・集計でデータをフィルター
            var transactionResult = this.requestHontaiResult
                                        .Where(a => a.KAMOKU_CD_KBN == kamokuCd.Value
                                                 && a.SHUKEI_CD_KBN == shukeiCd).ToArray();

            // The codes are saved as the current search keys after filtering; kamokuCd must have a
            // value, because .Value throws on null, and requestHontaiResult must already be filled
            // before this method is called.
            searchKamokuCode = kamokuCd;
            searchShukeiCode = shukeiCd;

            //バインディング用リストに挿入
            int rowIndex = KConstant.ValueNum.NUM_ONE;

            // OrderNo starts at 1 and goes up by one for each matching record, in the order of
            // requestHontaiResult; three matches get 1, 2 and 3.
            VmTateguKigoInf viewModel = null;
            foreach (var targetData in transactionResult)
            {
                // HontaiCopy holds the filtered record itself and HontaiInfo holds a separate deep
                // copy, so changes made to one do not reach the other.
                viewModel = new VmTateguKigoInf()
                {
                    // データベースの建具本体情報のコピー
                    HontaiCopy = targetData,
                    // 表示用のコピー。アラート判定時には、こちらを参照する。
                    HontaiInfo = Util.DeepCopy(targetData),
                    OrderNo = rowIndex++,
                };

                this.vmTateguKigo.HontaiData.Add(viewModel);
            }

            // appendRows runs only after all loaded rows are in the collection, so whatever it
            // adds follows them.
            appendRows();

            // The result is always true; an empty match still leaves a cleared collection plus
            // whatever appendRows adds.
            return true;
        }

        /// <summary>
        /// 空行のデータを作成する。
        /// </summary>
        /// <returns>ViewModel</returns>
        private VmTateguKigoInf makeBlankData()
        {
            // A blank row has no HontaiCopy and OrderNo 0, which sets it apart from loaded rows,
            // which always have a HontaiCopy and an OrderNo starting at 1.
            var blankData =
                 new VmTateguKigoInf()
                 {
                     HontaiCopy = null,
                     HontaiInfo = TateguLandaniaModeler.MakeHontaiInf("Z"),
                     OrderNo = KConstant.ValueNum.NUM_ZERO,
                 };

            return blankData;
        }
        #endregion 画面の初期化

        #region 共通イベントハンドラ実装

        /// <summary>
        /// 閉じるボタンクリック時
        /// </summary>
        private void doClose_Click(object sender, RoutedEventArgs e)
        {
            // Closing this way leaves exitCode as it is, so it differs from the separate-quantity
            // path, which sets the exit code first.
            this.Close();
        }

        /// <summary>
        /// 別数入力ボタンクリック時
        /// </summary>
        private void doKaibetsuSuryo_Click(object sender, RoutedEventArgs e)
        {
            // 計算オプション 別数集計をチェック
            if (!this.calcOptionKaibetsuShukei)
            {
                // When the separate-quantity calculation option is off, the window shows an
                // information message and stays open with exitCode unchanged.
                System.Windows.MessageBox.Show(this,
                                               Resource.Message.IF010_011,
                                               this.Title,
                                               MessageBoxButton.OK,
                                               MessageBoxImage.Information);
                return;
            }

            // The exit code is set before Close, so it already holds KAIBETSUSURYO by the time the
            // window closes.
            this.exitCode = FnTateguLandaniaConstant.EXIT_CODE.KAIBETSUSURYO;
            this.Close();
        }

        /// <summary>
        /// グリッドフォーカス時
        /// </summary>
        private async void tateguHontaiGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            // この版の建具記号画面には線種利用マスタが無いため、フォーカス取得時の処理はない
            await Task.CompletedTask;
        }
        #endregion 共通イベントハンドラ実装

        #region グリッドイベント
        /// <summary>
        /// セル変更時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tateguHontaiGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            //レコードの中身を変更
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        /// <summary>
        /// セル編輯開始時にイベント。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント パラメータ</param>
        private void tateguHontaiGrid_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            // The row's data item is taken as a VmTateguKigoInf, and isEditPermission decides,
            // from that row and the field, whether the cell may be edited.
            Field targetField = e.Cell.Field;
            var modifyXamGridVm = e.Cell.Record.DataItem as VmTateguKigoInf;

            // セルの編輯可否をチェック
            if (!this.isEditPermission(modifyXamGridVm, targetField))
            {
                // Setting Cancel keeps the cell out of edit mode, and returning early leaves
                // startingCellValue holding the value from the last permitted edit.
                e.Cancel = true;
                return;
            }

            // 編輯開始前データを保持
            this.startingCellValue = e.Cell.Value;
        }
        #endregion グリッドイベント

    }
}
