/*
 * Runs a modal dialog where the user chooses which columns a list or summary screen shows and
 * which cell background colors it uses, then writes those choices to the application's user
 * settings. Execute splits the setting type into a processing function and a starting tab, loads
 * the selectable column names from the code master and shows the window. The Loaded handler reads
 * the saved mode pair and calls the matching setting* method, which marks saved columns and loads
 * colors. It then maps the column items onto fixed left and right checkbox arrays by position.
 * Button, checkbox and picker handlers change SelectFlg, the displayMode/kiteiMode pair and the
 * backColor fields, and ok_Click saves only what settingUpdateFlg and colorUpdateFlg mark as
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.ObjectModel;
using IG_CLIENT_CUSTOM;

using SOLREMEX.ViewEnum;
using SOLREMEX.Constant;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT_USER;
using ZENRARIA.Utility;
using K_FN_CLIENT.Properties;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 共通設定画面
    /// </summary>
    public partial class Z660_001_SettingGamen : KXamRibbonWindow
    {
        /// <summary>
        /// 初期表示する設定の種類
        /// </summary>
        private enum GAMEN
        {
            /// <summary>
            /// Chosen by Execute when the ones digit of the setting type is 0; Loaded then selects
            /// the display-item tab.
            /// </summary>
            SETTING = 0,
            /// <summary>
            /// Chosen by Execute for any nonzero ones digit; Loaded then selects the color tab.
            /// </summary>
            COLOR = 1,
        }

        #region　属性

        /// <summary>
        /// 処理機能
        /// </summary>
        private Z660_SHORI_KINO shoriKino { get; set; }

        /// <summary>
        /// 初期表示する設定
        /// </summary>
        private GAMEN settingDisplay { get; set; }

        /// <summary>
        /// 標準の色
        /// </summary>
        private Color? standardColor1 { get; set; }
        /// <summary>
        /// Defaults for color slots 2 to 7, loaded by the setting* method for the current function;
        /// a slot the function does not use stays null, and doResetInitial_Click copies these back
        /// into the backColor fields.
        /// </summary>
        private Color? standardColor2 { get; set; }
        private Color? standardColor3 { get; set; }
        private Color? standardColor4 { get; set; }
        private Color? standardColor5 { get; set; }
        private Color? standardColor6 { get; set; }
        private Color? standardColor7 { get; set; }

        /// <summary>
        /// 現在の色
        /// </summary>
        private Color? backColor1 { get; set; }
        /// <summary>
        /// Working colors for slots 2 to 7: loaded from saved settings by the setting* methods,
        /// changed by colorPicker_SelectedColorChanged and doResetInitial_Click, and written out by
        /// ok_Click when colorUpdateFlg is set.
        /// </summary>
        private Color? backColor2 { get; set; }
        private Color? backColor3 { get; set; }
        private Color? backColor4 { get; set; }
        private Color? backColor5 { get; set; }
        private Color? backColor6 { get; set; }
        private Color? backColor7 { get; set; }

        /// <summary>
        /// 表示モード
        /// </summary>
        private int displayMode { get; set; }

        /// <summary>
        /// 確定モード
        /// </summary>
        private int kiteiMode { get; set; }

        /// <summary>
        /// 表示項目設定（出力可能な項目）
        /// </summary>
        private ObservableCollection<VmGamenSetteiInf> columnDisplaySetting { get; set; }

        /// <summary>
        /// 表示項目設定（建具枠廻り専用設定）
        /// </summary>
        private ObservableCollection<VmGamenSetteiInf> tateguMawaricolumnDisplaySetting { get; set; }

        /// <summary>
        /// 設定の更新があったかどうか
        /// </summary>
        private bool settingUpdateFlg { get; set; }

        /// <summary>
        /// 色情報の更新があったかどうか
        /// </summary>
        private bool colorUpdateFlg { get; set; }

        /// <summary>
        /// 表示設定のチェックボックス配列
        /// </summary>
        private CheckBox[] checkLeft { get; set; }

        /// <summary>
        /// 表示設定のチェックボックス配列
        /// </summary>
        private CheckBox[] checkRight { get; set; }

        /// <summary>
        /// 画面表示完了で要素が変更されたかどうか
        /// </summary>
        private bool exectuteMode { get; set; }

        /// <summary>
        /// ＯＫボタンの戻り値
        /// </summary>
        private bool returnValue { get; set; }

        /// <summary>
        /// 左側のチェックボックス数
        /// </summary>
        private int leftMax { get; set; }

        /// <summary>
        /// 右側のチェックボックス数
        /// </summary>
        private int rightMax { get; set; }

        #endregion

        #region　メソッド

        /// <summary>
        /// 共通設定画面の起動
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="settingType">共通設定タイプ</param>
        /// <param name="isShiageLandaniaGaibu">仕上げ一覧からか</param>
        /// <returns></returns>
        public static async Task<bool> Execute(Window owner, FnCommonConstant.GAMEN_SETTING_TYPE settingType, bool isShiageLandaniaGaibu = false)
        {
            // The window is built before anything else so that shoriKino, settingDisplay and the
            // column lists can be filled in before ShowDialog; the constructor is private, so code
            // outside the class opens this dialog only through Execute.
            var view = new Z660_001_SettingGamen();
            // 共通設定区分の種類を２桁表示にして設定
            Enum.Format(typeof(FnCommonConstant.GAMEN_SETTING_TYPE), settingType, "d");
            // The integer value of the setting type packs two digits: the tens digit selects the
            // processing function and the ones digit selects the tab shown first. For example 31
            // gives typedig 3 (SHIAGE_LANDANIA) and mode 1 (color tab), and 60 gives typedig 6
            // (SHIAGE_HYO) and mode 0 (display tab).
            var settingTypeNo = (int)settingType;
            var typedig = settingTypeNo / 10;
            var mode = settingTypeNo % 10;
            switch (typedig)
            {
                // 仕上げ一覧から起動された場合
                case 1:
                    view.shoriKino = Z660_SHORI_KINO.SHIAGE_LIST;
                    break;
                case 2:
                    view.shoriKino = Z660_SHORI_KINO.TATEGU_LANDANIA;
                    break;
                case 3:
                    view.shoriKino = Z660_SHORI_KINO.SHIAGE_LANDANIA;
                    break;
                case 4:
                    view.shoriKino = Z660_SHORI_KINO.MOKUZAI_LANDANIA;
                    break;
                case 5:
                    view.shoriKino = Z660_SHORI_KINO.KAMOKU_SHUKEI;
                    break;
                // 仕上表の表示項目カラムの表示有無を設定する場合
                case 6: 
                    view.shoriKino = Z660_SHORI_KINO.SHIAGE_HYO;
                    break;
                // A tens digit outside 1 to 6 returns false before the window is shown, the same
                // result the caller gets from a cancel.
                default:
                    return false;
            }

            // Only a ones digit of 0 opens on the display-item tab; every other digit, such as 1
            // or 5, opens on the color tab.
            switch (mode)
            {
                // 表示情報の設定を表示する場合
                case 0:
                    view.settingDisplay = GAMEN.SETTING;
                    break;
                // 色情報の設定を表示する場合
                default:
                    view.settingDisplay = GAMEN.COLOR;
                    break;
            }

            // All change flags start false. exectuteMode stays false until the end of the Loaded
            // handler, so check and color changes made in code while the lists and pickers are
            // filled are not counted as user edits.
            view.settingUpdateFlg = false;
            view.colorUpdateFlg = false;
            view.exectuteMode = false;
            view.returnValue = false;
            // Both lists are created empty even for functions that never fill them, so later loops
            // see zero items instead of null.
            view.columnDisplaySetting = new ObservableCollection<VmGamenSetteiInf>();
            view.tateguMawaricolumnDisplaySetting = new ObservableCollection<VmGamenSetteiInf>();

            #region 【カラム及びカラム数取得】
            // コードマスタからデータを取得
            IEnumerable<UdtMstHanyoNmInf> hanyoInfo = new List<UdtMstHanyoNmInf>();

            // 処理機能ごとにカラム情報を取得
            switch (view.shoriKino)
            {
                // 建具枠廻り集計表の共通設定場合はカラム情報を取得
                case Z660_SHORI_KINO.TATEGU_LANDANIA:
                    // For TATEGU_LANDANIA two master lists are read: this first one fills the
                    // right-hand list, and the second call below replaces hanyoInfo with the list
                    // for the left-hand checkboxes.
                    hanyoInfo = await HanyoMeishoUtility.Instance.GetTateguMawariHyojiRetsu();
                    // A null here leaves hanyoInfo null, so the shared null check after the switch
                    // shows the error and Execute returns false without showing the window.
                    if (hanyoInfo == null) { break; }
                    foreach (var item in hanyoInfo)
                    {
                        var vm = new VmGamenSetteiInf();
                        vm.HanyoKbn = item.HANYO_MEISHO_KBN;
                        vm.Meisho = item.HANYO_NM;
                        // Every item starts unselected; settingTateguLandania, called from Loaded,
                        // marks the saved ones.
                        vm.SelectFlg = false;
                        view.tateguMawaricolumnDisplaySetting.Add(vm);
                    }
                    // From here the TATEGU case continues like the single-list functions: this
                    // result goes through the same null check and fills columnDisplaySetting.
                    hanyoInfo = await HanyoMeishoUtility.Instance.GetTateguLandaniaHyojiRetsu();
                    break;
                case Z660_SHORI_KINO.SHIAGE_LIST:
                    hanyoInfo = await HanyoMeishoUtility.Instance.GetShiageListHyojiRetsu();
                    break;
                // 仕上げ枠集計表の共通設定場合はカラム情報を取得
                case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                    hanyoInfo = await HanyoMeishoUtility.Instance.GetShiageLandaniaHyojiRetsu();
                    // A null result skips the filtering below and falls through to the shared null
                    // check.
                    if (hanyoInfo == null) { break; }
                    // 仕上げ枠以外から起動された場合
                    if (!isShiageLandaniaGaibu)
                    {
                        // 表示対象外の項目を除いたリストを生成
                        var hanyoRevInfo = new List<UdtMstHanyoNmInf>();
                        // 表示対象外の項目を除外
                        foreach (var item in hanyoInfo)
                        {
                            // Unless the window was opened with isShiageLandaniaGaibu set, items
                            // whose HANYO_MEISHO_KBN is 20 or 21 are dropped. For example a master
                            // with codes 1, 20, 21 and 22 yields only 1 and 22, so codes 20 and 21
                            // can be neither shown nor saved from this entry point.
                            if (item.HANYO_MEISHO_KBN != 20 && item.HANYO_MEISHO_KBN != 21)
                            {
                                hanyoRevInfo.Add(item);
                            }
                        }
                        // 結果を戻す
                        hanyoInfo = hanyoRevInfo;
                    }
                    break;
                case Z660_SHORI_KINO.MOKUZAI_LANDANIA:
                    hanyoInfo = await HanyoMeishoUtility.Instance.GetMokuzaiLandaniaHyojiRetsu();
                    break;
                // 科目別集計表の共通設定の場合
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    hanyoInfo = await HanyoMeishoUtility.Instance.GetKamokuShukeiHyojiRetsu();
                    break;
                // 仕上げ表の共通設定の場合
                case Z660_SHORI_KINO.SHIAGE_HYO:
                    // SHIAGE_HYO fetches nothing: hanyoInfo stays the empty list created above, so
                    // the null check passes and columnDisplaySetting stays empty; Loaded disables
                    // the display tab for this function.
                    break;
            }

            // A null result from any fetch above shows the error with this window as owner and
            // returns false; the window itself is never shown.
            if (hanyoInfo == null)
            {
                MessageBox.Show(view,
                                Message.EZ999_008,
                                view.Title,
                                MessageBoxButton.OK,
                                MessageBoxImage.Error);
                return false;
            }

            // 取得したデータをリストに詰め替える
            foreach (var item in hanyoInfo)
            {
                // Items keep the order returned by the master query, and that order matters:
                // Loaded, setCheck and the checkbox handler tie item i to checkbox left(i+1)
                // purely by position.
                var vm = new VmGamenSetteiInf();
                vm.HanyoKbn = item.HANYO_MEISHO_KBN;
                vm.Meisho = item.HANYO_NM;
                vm.SelectFlg = false;
                view.columnDisplaySetting.Add(vm);
            }
            
            #endregion

            view.Owner = owner;
            // ShowDialog blocks until the window closes. returnValue becomes true only in ok_Click
            // after at least one change flag was set, so cancelling, closing the window or
            // pressing OK without changes all return false.
            view.ShowDialog();

            return view.returnValue;
        }
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private Z660_001_SettingGamen()
        {
            // With a manual startup location the window opens at the fixed Left and Top values
            // below instead of a computed position.
            InitializeComponent();

            // ポジションを指定
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
            this.Left = 250;
            this.Top = 50;
        }

        /// <summary>
        /// ＧＵＩ設定
        /// （installerにて書き換えが可能となるように実装対象かつinstaller対応リソースのリソースで出力）
        /// </summary>
        public override void setWindowText()
        {
            // Captions come from the Display resources. For each known processing function the
            // title is replaced below by formatting WIN_F010_008 with that function's name, so the
            // plain value assigned here remains only when shoriKino matches no case.
            this.Title = Display.WIN_F010_008;
            displayTab.Header = Display.TXT_DISP_ITEM;
            colorTab.Header = Display.TXT_COLOR;
            viewColumnsGroup.Header = Display.TXT_DISP_ITEMS;
            doSelectAll1.Content = Display.BTN_SELECT_ALL;
            doRejectAll1.Content = Display.BTN_RESET_ALL;
            doSelectAll2.Content = Display.BTN_SELECT_ALL;
            doRejectAll2.Content = Display.BTN_RESET_ALL;
            defaultViewModeGroup.Header = Display.TXT_DEFAULT_VIEWMODE;
            selectUserMode1.Content = Display.BTN_CUSTOM_SETEI1;
            selectUserMode2.Content = Display.BTN_CUSTOM_SETEI2;
            updateUserMode1.Content = Display.BTN_TOROKU;
            updateUserMode2.Content = Display.BTN_TOROKU;
            colorSettingGroup.Header = Display.TXT_SETEI_CELLCOLOR;
            doResetInitial.Content = Display.BTN_SETEI_INITIAL;
            ok.Content = Display.BTN_OK;
            cancel.Content = Display.BTN_CANCEL;

            // 処理機能別に名前を変更
            switch (this.shoriKino)
            {
                // 仕上げ一覧
                case Z660_SHORI_KINO.SHIAGE_LIST:
                    // WIN_F010_008 and TXT_DISP_ITEMS are used as format strings, each with one
                    // argument: the display name of the current function.
                    this.Title = string.Format(Display.WIN_F010_008, Display.TXT_SHIAGELIST);
                    // 表示項目名称変更
                    viewColumnsGroup.Header = string.Format(Display.TXT_DISP_ITEMS, Display.TXT_SHIAGELIST);
                    break;
                // 建具枠廻り集計表
                case Z660_SHORI_KINO.TATEGU_LANDANIA:
                    this.Title = string.Format(Display.WIN_F010_008, Display.TXT_TATEGU_LANDANIA);
                    // 表示項目名称変更
                    viewColumnsGroup.Header = string.Format(Display.TXT_DISP_ITEMS, Display.TXT_TATEGU_LANDANIA);
                    break;
                // 仕上げ枠集計表
                case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                    this.Title = string.Format(Display.WIN_F010_008, Display.TXT_SHIAGE_LANDANIA);
                    // 表示項目名称変更
                    viewColumnsGroup.Header = string.Format(Display.TXT_DISP_ITEMS, Display.TXT_SHIAGE_LANDANIA);
                    break;
                // 木材集計表
                case Z660_SHORI_KINO.MOKUZAI_LANDANIA:
                    this.Title = string.Format(Display.WIN_F010_008, Display.TXT_MOKUZAI_LANDANIA);
                    // 表示項目名称変更
                    viewColumnsGroup.Header = string.Format(Display.TXT_DISP_ITEMS, Display.TXT_MOKUZAI_LANDANIA);
                    break;
                // 科目別集計表
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    this.Title = string.Format(Display.WIN_F010_008, Display.TXT_SHUKEI_KAMOKUBETSU);
                    // 表示項目名称変更
                    viewColumnsGroup.Header = string.Format(Display.TXT_DISP_ITEMS, Display.TXT_SHUKEI_KAMOKUBETSU);
                    break;
                // 仕上表
                case Z660_SHORI_KINO.SHIAGE_HYO:

                    // For SHIAGE_HYO only the title changes; the display-item group keeps its
                    // unformatted header, and Loaded disables that tab for this function.
                    this.Title = string.Format(Display.WIN_F010_008, Display.TXT_SHIAGEHYO);

                    break;
            }

            // Only TATEGU_LANDANIA shows both column lists, so only it gets captions for the two
            // list titles; Loaded hides the second list for every other function.
            if (this.shoriKino == Z660_SHORI_KINO.TATEGU_LANDANIA)
            {
                // 各項目設定区分を変更
                listTitle1.Content = Display.TXT_TATEGU_HONTAI;
                listTitle2.Content = Display.TXT_TATEGU_MAWARI;
            }

            // 処理機能別に各項目設定区分を変更
            if (this.shoriKino == Z660_SHORI_KINO.SHIAGE_LIST)
            {
                // Preset button n corresponds to displayMode and kiteiMode value n. For
                // SHIAGE_LIST, buttons 1 to 4 load the TANKA, NAME, CODE and SAIMOKU default
                // lists, in both settingShiageList and the preset click handlers.
                selectPresetMode1.Content = Display.TXT_TANKA;
                selectPresetMode2.Content = Display.TXT_MEISHO;
                selectPresetMode3.Content = Display.TXT_CODE;
                selectPresetMode4.Content = Display.TXT_SAIMOKU;

                // The six color captions line up with colorPicker1 to colorPicker6 and with
                // backColor1 to backColor6 as settingShiageList loads them; slots 7 and 8 are
                // hidden there.
                colorTitle1.Content = Display.TXT_FUZOKUZAI_KIKAKU;
                colorTitle2.Content = Display.TXT_BASHO_SHIAGE_KIKAKU;
                colorTitle3.Content = Display.TXT_BUI_TANI_SHUKEISAKI;
                colorTitle4.Content = Display.TXT_NOT_INPUT_CELL;
                colorTitle5.Content = Display.TXT_CAN_INPUT_CELL;
                colorTitle6.Content = Display.TXT_SANSHO_HYOJI;
            }
            else if (this.shoriKino == Z660_SHORI_KINO.TATEGU_LANDANIA)
            {
                // TATEGU_LANDANIA has two presets and four colors, matching the two preset buttons
                // and the four pickers that settingTateguLandania leaves visible.
                selectPresetMode1.Content = Display.TXT_MEISHO;
                selectPresetMode2.Content = Display.TXT_CODE;

                colorTitle1.Content = Display.TXT_SHIAGE_KIKAKU;
                colorTitle2.Content = Display.TXT_TANI;
                colorTitle3.Content = Display.TXT_NOT_INPUT_CELL;
                colorTitle4.Content = Display.TXT_CAN_INPUT_CELL;
            }
            else if (this.shoriKino == Z660_SHORI_KINO.SHIAGE_LANDANIA)
            {
                // For SHIAGE_LANDANIA, buttons 3 and 4 load the ZOGEN and KAMOKU default lists in
                // settingShiageLandania and in the click handlers.
                selectPresetMode1.Content = Display.TXT_MEISHO;
                selectPresetMode2.Content = Display.TXT_CODE;
                selectPresetMode3.Content = Display.TXT_ZOGEN;
                selectPresetMode4.Content = Display.TXT_KAMOKU;

                colorTitle1.Content = Display.TXT_FUZOKUZAI_KIKAKU;
                colorTitle2.Content = Display.TXT_BASHO_SHIAGE_KIKAKU;
                colorTitle3.Content = Display.TXT_BUI_TANI_SHUKEISAKI;
                colorTitle4.Content = Display.TXT_NOT_INPUT_CELL;
                colorTitle5.Content = Display.TXT_CAN_INPUT_CELL;
                colorTitle6.Content = Display.TXT_SANSHO_HYOJI;
            }
            else if (this.shoriKino == Z660_SHORI_KINO.MOKUZAI_LANDANIA)
            {
                // MOKUZAI_LANDANIA uses two presets and six colors; settingMokuzaiLandania hides
                // presets 3 to 5.
                selectPresetMode1.Content = Display.TXT_MEISHO;
                selectPresetMode2.Content = Display.TXT_CODE;

                colorTitle1.Content = Display.TXT_FUZOKUZAI_KIKAKU;
                colorTitle2.Content = Display.TXT_BASHO_SHIAGE_KIKAKU;
                colorTitle3.Content = Display.TXT_TANI;
                colorTitle4.Content = Display.TXT_NOT_INPUT_CELL;
                colorTitle5.Content = Display.TXT_CAN_INPUT_CELL;
                colorTitle6.Content = Display.TXT_SANSHO_HYOJI;
            }
            else if (this.shoriKino == Z660_SHORI_KINO.KAMOKU_SHUKEI)
            {
                // KAMOKU_SHUKEI is the only function with a fifth preset, and it sets no color
                // captions because Loaded disables its color tab.
                selectPresetMode1.Content = Display.TXT_TANKA;
                selectPresetMode2.Content = Display.TXT_HYOJUN;
                selectPresetMode3.Content = Display.TXT_MEISHO;
                selectPresetMode4.Content = Display.TXT_KAMOKU;
                selectPresetMode5.Content = Display.TXT_SURYO;
            }
            else if (this.shoriKino == Z660_SHORI_KINO.SHIAGE_HYO)
            {
                // SHIAGE_HYO sets seven color captions, matching the seven pickers filled by
                // settingShiageHyo, and no preset captions because its display tab is disabled.
                colorTitle1.Content = Display.TXT_BUI_KIKAKU_MEISHO;
                colorTitle2.Content = Display.TXT_YUKA_YANE;
                colorTitle3.Content = Display.TXT_HABAKI_YANE_SHUCHO;
                colorTitle4.Content = Display.TXT_KABE;
                colorTitle5.Content = Display.TXT_TENJO;
                colorTitle6.Content = Display.TXT_MAWARIBUCHI;
                colorTitle7.Content = Display.TXT_ZATSU_SONOTA;
            }
            // 参照モードの場合は、ボタンの表示を制御する
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The checkbox arrays fix the capacity of each list: 32 boxes on the left and 24 on
            // the right. Item i of columnDisplaySetting is shown in checkLeft[i], and items beyond
            // the array length are never shown.
            checkLeft = new CheckBox[]{ left01, left02, left03, left04, left05, left06, left07, left08, left09, left10,
                                        left11, left12, left13, left14, left15, left16, left17, left18, left19, left20,
                                        left21, left22, left23, left24, left25, left26, left27, left28, left29, left30,
                                        left31, left32};
            checkRight = new CheckBox[] {right01, right02, right03, right04, right05, right06, right07, right08, right09, right10,
                                        right11, right12, right13, right14, right15, right16, right17, right18, right19, right20,
                                        right21, right22, right23, right24};
            // These bounds must match the array lengths above, because several loops index
            // checkLeft and checkRight up to leftMax and rightMax.
            leftMax = 32;
            rightMax = 24;

            // 【クライアントユーザ設定表示モード取得】

            // ローカルアプリケーション値を取得する。
            string setting = "";
            // The saved mode string has the form "k,d": the character at index 0 is kiteiMode and
            // the character at index 2 is displayMode, as written by ok_Click. For example "2,9"
            // gives kiteiMode 2, so preset 2 is highlighted, and displayMode 9, so the last saved
            // column list is loaded.
            int checkInt = 0;
            switch (shoriKino)
            {
                // 仕上げ一覧
                case Z660_SHORI_KINO.SHIAGE_LIST:
                    setting = Settings.Default.SHIAGELIST_VISIBLE_MODE_DISPLAY;
                    // An empty string, or a non-digit at index 0 or 2, falls back to this
                    // function's default of 2 for both values. Only single characters are read,
                    // and every mode value assigned in this class (1 to 5, 7, 8, 9) is a single
                    // digit.
                    if (string.IsNullOrEmpty(setting)
                        || !int.TryParse(setting.Substring(0, 1), out checkInt)
                        || !int.TryParse(setting.Substring(2, 1), out checkInt))
                    {
                        // The SHIAGE_LIST default of 2 makes settingShiageList load the NAME
                        // default list and highlights preset button 2.
                        kiteiMode = 2;
                        displayMode = 2;
                    }
                    else
                    {
                        kiteiMode = int.Parse(setting.Substring(0, 1));
                        displayMode = int.Parse(setting.Substring(2, 1));
                    }
                    break;
                // 建具枠廻り集計表
                case Z660_SHORI_KINO.TATEGU_LANDANIA:
                    setting = Settings.Default.TATEGUHIROI_VISIBLE_MODE_DISPLAY;
                    if (string.IsNullOrEmpty(setting)
                        || !int.TryParse(setting.Substring(0, 1), out checkInt)
                        || !int.TryParse(setting.Substring(2, 1), out checkInt))
                    {
                        // The TATEGU default of 1 loads the HONTAI default for the left list and
                        // the MAWARI NAME default for the right list.
                        kiteiMode = 1;
                        displayMode = 1;
                    }
                    else
                    {
                        kiteiMode = int.Parse(setting.Substring(0, 1));
                        displayMode = int.Parse(setting.Substring(2, 1));
                    }
                    break;
                // 仕上げ枠集計表
                case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                    setting = Settings.Default.SHIAGEHIROI_VISIBLE_MODE_DISPLAY;
                    if (string.IsNullOrEmpty(setting)
                        || !int.TryParse(setting.Substring(0, 1), out checkInt)
                        || !int.TryParse(setting.Substring(2, 1), out checkInt))
                    {
                        // The SHIAGE_LANDANIA default of 1 makes settingShiageLandania load the
                        // NAME default list.
                        kiteiMode = 1;
                        displayMode = 1;
                    }
                    else
                    {
                        kiteiMode = int.Parse(setting.Substring(0, 1));
                        displayMode = int.Parse(setting.Substring(2, 1));
                    }
                    break;
                // 木材集計表
                case Z660_SHORI_KINO.MOKUZAI_LANDANIA:
                    setting = Settings.Default.MOKUZAIHIROI_VISIBLE_MODE_DISPLAY;
                    if (string.IsNullOrEmpty(setting)
                        || !int.TryParse(setting.Substring(0, 1), out checkInt)
                        || !int.TryParse(setting.Substring(2, 1), out checkInt))
                    {
                        // The MOKUZAI default of 1 makes settingMokuzaiLandania load the NAME
                        // default list.
                        kiteiMode = 1;
                        displayMode = 1;
                    }
                    else
                    {
                        kiteiMode = int.Parse(setting.Substring(0, 1));
                        displayMode = int.Parse(setting.Substring(2, 1));
                    }
                    break;
                // 科目別集計表
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    setting = Settings.Default.KAMOKUSHUKEI_VISIBLE_MODE_DISPLAY;
                    if (string.IsNullOrEmpty(setting)
                        || !int.TryParse(setting.Substring(0, 1), out checkInt)
                        || !int.TryParse(setting.Substring(2, 1), out checkInt))
                    {
                        // The KAMOKU_SHUKEI default of 3 makes settingKamokuBetsuShukei load
                        // KAMOKUSHUKEI_VISIBLE_COLUMNS_NAME_DEFAULT and highlights preset button
                        // 3.
                        kiteiMode = 3;
                        displayMode = 3;
                    }
                    else
                    {
                        kiteiMode = int.Parse(setting.Substring(0, 1));
                        displayMode = int.Parse(setting.Substring(2, 1));
                    }
                    break;
                // 仕上表のとき
                case Z660_SHORI_KINO.SHIAGE_HYO:
                    // SHIAGE_HYO reads no mode, so kiteiMode and displayMode stay 0: no button is
                    // highlighted, and settingShiageHyo ignores both values.
                    break;

            }

            // Each setting* method marks SelectFlg on the column items from the list chosen by
            // displayMode and loads the default and current colors into the pickers. It has to run
            // before the checkbox loop further down, which copies SelectFlg onto the boxes.
            switch (shoriKino)
            {
                // 仕上げ一覧
                case Z660_SHORI_KINO.SHIAGE_LIST:
                    settingShiageList();
                    break;
                // 建具枠廻り集計表
                case Z660_SHORI_KINO.TATEGU_LANDANIA:
                    settingTateguLandania();
                    break;  
                // 仕上げ枠集計表
                case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                    settingShiageLandania();
                    break;
                // 木材集計表
                case Z660_SHORI_KINO.MOKUZAI_LANDANIA:
                    settingMokuzaiLandania();
                    break;
                // 科目別集計表
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    settingKamokuBetsuShukei();
                    break;
                // 仕上表
                case Z660_SHORI_KINO.SHIAGE_HYO:
                    settingShiageHyo();
                    break;
            }

            #region 表示モード別、背景色設定

            // The button for the last confirmed mode is drawn in red. Values without a case here,
            // such as 0 for SHIAGE_HYO, highlight nothing.
            switch (kiteiMode)
            {
                case 1:
                    selectPresetMode1.Foreground = Brushes.Red;
                    break;
                case 2:
                    selectPresetMode2.Foreground = Brushes.Red;
                    break;
                case 3:
                    selectPresetMode3.Foreground = Brushes.Red;
                    break;
                case 4:
                    selectPresetMode4.Foreground = Brushes.Red;
                    break;
                case 5:
                    selectPresetMode5.Foreground = Brushes.Red;
                    break;
                case 7:
                    selectUserMode1.Foreground = Brushes.Red;
                    break;
                case 8:
                    selectUserMode2.Foreground = Brushes.Red;
                    break;
            }

            #endregion

            // 処理機能別に姿勢を変更
            switch (shoriKino)
            {
                // 科目別集計表
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    // 科目別集計表は色の変更ができないので色タブを使用不可にする
                    colorTab.IsEnabled = false;
                    break;
                // 仕上げ表
                case Z660_SHORI_KINO.SHIAGE_HYO:
                    // 仕上表は表示項目の変更ができないので項目タブを使用不可にする
                    displayTab.IsEnabled = false;
                    break;
            }

            // 表示する設定を決める
            switch (this.settingDisplay)
            {
                // 表示情報の設定を表示する場合
                case GAMEN.SETTING:
                    // The starting tab comes from the ones digit decoded in Execute.
                    displayTab.IsSelected = true;
                    break;
                // 色情報の設定を表示する場合
                case GAMEN.COLOR:
                    colorTab.IsSelected = true;
                    break;
            }

            // 表示設定リストの情報を再構成
            // チェックボックスの内容を初期化
            for (int i = 0; i < this.leftMax; i++)
            {
                // Every left box is hidden and cleared first, so slots past the item count stay
                // invisible.
                checkLeft[i].Visibility = Visibility.Hidden;
                checkLeft[i].IsChecked = false;
            }

            // Slot j shows the name of the j-th item and is checked if settingCheck marked it, and
            // the loop stops at leftMax. With 10 items, left01 to left10 become visible and left11
            // to left32 stay hidden.
            int j = 0;
            foreach (var item in this.columnDisplaySetting)
            {
                checkLeft[j].Visibility = Visibility.Visible;
                checkLeft[j].Content = item.Meisho;
                // 出力可能な項目情報をチェックする
                if (item.SelectFlg) { checkLeft[j].IsChecked = true; }
                j++;
                if (j == this.leftMax) { break; }
            }
            #region 建具枠廻り集計表で使用のリスト用タイトル文字変更
            // Outside TATEGU_LANDANIA the second list, its title and its two buttons are hidden,
            // and so is every right-hand box.
            if (this.shoriKino != Z660_SHORI_KINO.TATEGU_LANDANIA)
            {
                listTitle2.Visibility = Visibility.Hidden;
                doSelectAll2.Visibility = Visibility.Hidden;
                doRejectAll2.Visibility = Visibility.Hidden;
                columnsList2.Visibility = Visibility.Hidden;

                for (int i = 0; i < this.rightMax; i++)
                {
                    checkRight[i].Visibility = Visibility.Hidden;
                }
            }
            else
            {
                // 建具枠集計表の枠廻り専用表示項目設定を作成

                // チェックボックスの内容を初期化
                for (int i = 0; i < this.rightMax; i++)
                {
                    // Right boxes are hidden and cleared before the surround items are placed,
                    // just as the left boxes were.
                    checkRight[i].Visibility = Visibility.Hidden;
                    checkRight[i].IsChecked = false;
                }
                j = 0;

                // The surround items use the same positional mapping, capped at rightMax (24):
                // item j goes to checkRight[j].
                foreach (var item in this.tateguMawaricolumnDisplaySetting)
                {
                    checkRight[j].Visibility = Visibility.Visible;
                    checkRight[j].Content = item.Meisho;
                    // 出力可能な項目情報をチェックする
                    if (item.SelectFlg) { checkRight[j].IsChecked = true; }
                    j++;
                    if (j == this.rightMax) { break; }
                }
            }
            #endregion
            // From this point on the checkbox and picker handlers set the update flags, so only
            // changes made after loading count as edits.
            this.exectuteMode = true;
        }
        /// <summary>
        /// Used for SHIAGE_LIST: picks a saved column list by displayMode and marks it through
        /// settingCheck, then loads six default/current color pairs into the pickers. It also hides
        /// preset 5 and color slots 7 and 8.
        /// </summary>
        private void settingShiageList()
        {
            // Starts empty, so a displayMode with no case below, such as 0 or 5, marks nothing.
            string[] indexList = new string[] { };
            #region
            switch (displayMode)
            {
                case 1:
                    // Each setting holds HanyoKbn codes separated by commas, such as "1,3,5". An
                    // empty setting splits into one empty token, which matches no item.
                    indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_TANKA_DEFAULT.Split(',');
                    break;
                case 2:
                    indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_NAME_DEFAULT.Split(',');
                    break;
                case 3:
                    indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CODE_DEFAULT.Split(',');
                    break;
                case 4:
                    indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_SAIMOKU_DEFAULT.Split(',');
                    break;
                case 7:
                    indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CUSTOM1.Split(',');
                    break;
                case 8:
                    indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CUSTOM2.Split(',');
                    break;
                case 9:
                    // Mode 9 reads the list that ok_Click writes after a manual change, so the
                    // user's own last selection is restored.
                    indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS.Split(',');
                    break;
            }

            // 受け取った値をもとに設定リストの表示内容を組により作成
            settingCheck(indexList);

            // 標準の色を取得
            this.standardColor1 = Settings.Default.SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU_DEFAULT;
            // Every color slot follows this pattern: standardColorN takes the default property,
            // and backColorN takes the saved property unless the raw read of that property by name
            // returns null, in which case it takes the default. doResetInitial_Click later copies
            // standardColorN back.
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU)) == null)
            {
                this.backColor1 = this.standardColor1;
            }
            else
            {
                this.backColor1 = Settings.Default.SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU;
            }
            this.standardColor2 = Settings.Default.SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU)) == null)
            {
                this.backColor2 = this.standardColor2;
            }
            else
            {
                this.backColor2 = Settings.Default.SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU;
            }
            this.standardColor3 = Settings.Default.SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI)) == null)
            {
                this.backColor3 = this.standardColor3;
            }
            else
            {
                this.backColor3 = Settings.Default.SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI;
            }
            this.standardColor4 = Settings.Default.SHIAGELIST_CELLCOLOR_READONLY_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_READONLY)) == null)
            {
                this.backColor4 = this.standardColor4;
            }
            else
            {
                this.backColor4 = Settings.Default.SHIAGELIST_CELLCOLOR_READONLY;
            }
            this.standardColor5 = Settings.Default.SHIAGELIST_CELLCOLOR_EDITABLE_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_EDITABLE)) == null)
            {
                this.backColor5 = this.standardColor5;
            }
            else
            {
                this.backColor5 = Settings.Default.SHIAGELIST_CELLCOLOR_EDITABLE;
            }
            this.standardColor6 = Settings.Default.SHIAGELIST_CELLCOLOR_REFERENCE_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGELIST_CELLCOLOR_REFERENCE)) == null)
            {
                this.backColor6 = this.standardColor6;
            }
            else
            {
                this.backColor6 = Settings.Default.SHIAGELIST_CELLCOLOR_REFERENCE;
            }

            // 不要項目を非表示にする
            selectPresetMode5.Visibility = Visibility.Hidden;
            colorTitle7.Visibility = Visibility.Hidden;
            colorTitle8.Visibility = Visibility.Hidden;

            // 設定の背景色をシステム設定値で塗る
            colorPicker1.PickedColor = this.backColor1;
            // Filling the pickers happens while exectuteMode is still false, so if this raises the
            // picker change handler, backColor is updated but colorUpdateFlg stays false.
            colorPicker2.PickedColor = this.backColor2;
            colorPicker3.PickedColor = this.backColor3;
            colorPicker4.PickedColor = this.backColor4;
            colorPicker5.PickedColor = this.backColor5;
            colorPicker6.PickedColor = this.backColor6;

            // 不要項目は非表示
            colorPicker7.Visibility = Visibility.Hidden;
            colorPicker8.Visibility = Visibility.Hidden;
            #endregion

        }

        /// <summary>
        /// Used for TATEGU_LANDANIA, which has two lists: indexList marks the left items through
        /// settingCheck, and indexList2 marks the right-hand surround items directly. Four color
        /// pairs are loaded, and presets 3 to 5 and color slots 5 to 8 are hidden.
        /// </summary>
        private void settingTateguLandania()
        {
            string[] indexList = new string[] { };
            string[] indexList2 = new string[] { };

            #region
            switch (displayMode)
            {
                // Modes 1 and 2 share the same HONTAI default for the left list and differ only in
                // the surround list (the MAWARI NAME or CODE default). Modes 3 to 5 have no case
                // and mark nothing.
                case 1:
                    indexList = Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_DEFAULT.Split(',');
                    indexList2 = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_NAME_DEFAULT.Split(',');
                    break;
                case 2:
                    indexList = Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_DEFAULT.Split(',');
                    indexList2 = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CODE_DEFAULT.Split(',');
                    break;
                case 7:
                    indexList = Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM1.Split(',');
                    indexList2 = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM1.Split(',');
                    break;
                case 8:
                    indexList = Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM2.Split(',');
                    indexList2 = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM2.Split(',');
                    break;
                case 9:
                    indexList = Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS.Split(',');
                    indexList2 = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS.Split(',');
                    break;
            }

            this.settingCheck(indexList);
            // Each code in indexList2 is compared as text with every surround item's HanyoKbn, and
            // a match sets SelectFlg; nothing is cleared here, and the items start unselected from
            // Execute.
            for (int i = 0; i < indexList2.Length; i++)
            {
                foreach (var item in this.tateguMawaricolumnDisplaySetting)
                {
                    if (indexList2[i] == item.HanyoKbn.ToString())
                    {
                        item.SelectFlg = true;
                    }
                }
            }            
            #endregion
            #region
            // 標準の色を取得
            this.standardColor1 = Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU)) == null)
            {
                this.backColor1 = this.standardColor1;
            }
            else
            {
                this.backColor1 = Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU;
            }
            this.standardColor2 = Settings.Default.TATEGUHIROI_CELLCOLOR_TANI_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_TANI)) == null)
            {
                this.backColor2 = this.standardColor2;
            }
            else
            {
                this.backColor2 = Settings.Default.TATEGUHIROI_CELLCOLOR_TANI;
            }
            this.standardColor3 = Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY)) == null)
            {
                this.backColor3 = this.standardColor3;
            }
            else
            {
                this.backColor3 = Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY;
            }
            this.standardColor4 = Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE)) == null)
            {
                this.backColor4 = this.standardColor4;
            }
            else
            {
                this.backColor4 = Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE;
            }

            // 不要項目を非表示にする
            selectPresetMode3.Visibility = Visibility.Hidden;
            selectPresetMode4.Visibility = Visibility.Hidden;
            selectPresetMode5.Visibility = Visibility.Hidden;
            colorTitle5.Visibility = Visibility.Hidden;
            colorTitle6.Visibility = Visibility.Hidden;
            colorTitle7.Visibility = Visibility.Hidden;
            colorTitle8.Visibility = Visibility.Hidden;

            // 設定の背景色をシステム設定値で塗る
            colorPicker1.PickedColor = this.backColor1;
            colorPicker2.PickedColor = this.backColor2;
            colorPicker3.PickedColor = this.backColor3;
            colorPicker4.PickedColor = this.backColor4;
            
            // 不要項目は非表示
            colorPicker5.Visibility = Visibility.Hidden;
            colorPicker6.Visibility = Visibility.Hidden;
            colorPicker7.Visibility = Visibility.Hidden;
            colorPicker8.Visibility = Visibility.Hidden;
            #endregion

        }
        /// <summary>
        /// Used for SHIAGE_LANDANIA: displayMode 1 to 4, 7, 8 or 9 selects a column list, six color
        /// pairs are loaded, and preset 5 and color slots 7 and 8 are hidden.
        /// </summary>
        private void settingShiageLandania()
        {
            string[] indexList = new string[] { };

            #region
            switch (displayMode)
            {
                case 1:
                    indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_NAME_DEFAULT.Split(',');
                    break;
                case 2:
                    indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CODE_DEFAULT.Split(',');
                    break;
                case 3:
                    indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_ZOGEN_DEFAULT.Split(',');
                    break;
                case 4:
                    indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_KAMOKU_DEFAULT.Split(',');
                    break;
                case 7:
                    indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM1.Split(',');
                    break;
                case 8:
                    indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM2.Split(',');
                    break;
                case 9:
                    indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS.Split(',');
                    break;
            }

            // 受け取った値をもとに設定リストの表示内容を組により作成
            settingCheck(indexList);
            #endregion
            #region
            // 標準の色を取得
            this.standardColor1 = Settings.Default.SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU)) == null)
            {
                this.backColor1 = this.standardColor1;
            }
            else
            {
                this.backColor1 = Settings.Default.SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU;
            }
            this.standardColor2 = Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME)) == null)
            {
                this.backColor2 = this.standardColor2;
            }
            else
            {
                this.backColor2 = Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME;
            }
            this.standardColor3 = Settings.Default.SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI)) == null)
            {
                this.backColor3 = this.standardColor3;
            }
            else
            {
                this.backColor3 = Settings.Default.SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI;
            }
            // The fourth slot uses differently named properties from the other functions
            // (STANDARD_NON_ENTERABLE for the default, NON_ENTERABLE for the saved value), and
            // ok_Click writes back to SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR to match.
            this.standardColor4 = Settings.Default.SHIAGEHIROI_STANDARD_NON_ENTERABLE_CELL_COLOR;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR)) == null)
            {
                this.backColor4 = this.standardColor4;
            }
            else
            {
                this.backColor4 = Settings.Default.SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR;
            }
            this.standardColor5 = Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE)) == null)
            {
                this.backColor5 = this.standardColor5;
            }
            else
            {
                this.backColor5 = Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE;
            }
            this.standardColor6 = Settings.Default.SHIAGEHIROI_CELLCOLOR_REFERENCE_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_CELLCOLOR_REFERENCE)) == null)
            {
                this.backColor6 = this.standardColor6;
            }
            else
            {
                this.backColor6 = Settings.Default.SHIAGEHIROI_CELLCOLOR_REFERENCE;
            }

            // 不要項目を非表示にする
            selectPresetMode5.Visibility = Visibility.Hidden;
            colorTitle7.Visibility = Visibility.Hidden;
            colorTitle8.Visibility = Visibility.Hidden;

            // 設定の背景色をシステム設定値で塗る
            colorPicker1.PickedColor = this.backColor1;
            colorPicker2.PickedColor = this.backColor2;
            colorPicker3.PickedColor = this.backColor3;
            colorPicker4.PickedColor = this.backColor4;
            colorPicker5.PickedColor = this.backColor5;
            colorPicker6.PickedColor = this.backColor6;

            // 不要項目は非表示
            colorPicker7.Visibility = Visibility.Hidden;
            colorPicker8.Visibility = Visibility.Hidden;
            #endregion
        }
        /// <summary>
        /// Used for MOKUZAI_LANDANIA: displayMode 1, 2, 7, 8 or 9 selects a column list, six color
        /// pairs are loaded, and presets 3 to 5 and color slots 7 and 8 are hidden.
        /// </summary>
        private void settingMokuzaiLandania()
        {
            string[] indexList = new string[] { };

            #region
            switch (displayMode)
            {
                case 1:
                    indexList = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_NAME_DEFAULT.Split(',');
                    break;
                case 2:
                    indexList = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CODE_DEFAULT.Split(',');
                    break;
                case 7:
                    indexList = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM1.Split(',');
                    break;
                case 8:
                    indexList = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM2.Split(',');
                    break;
                case 9:
                    indexList = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS.Split(',');
                    break;
            }


            // 受け取った値をもとに設定リストの表示内容を組により作成
            settingCheck(indexList);
             #endregion
            #region
            // 標準の色を取得
            this.standardColor1 = Settings.Default.MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU)) == null)
            {
                this.backColor1 = this.standardColor1;
            }
            else
            {
                this.backColor1 = Settings.Default.MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU;
            }
            this.standardColor2 = Settings.Default.MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU)) == null)
            {
                this.backColor2 = this.standardColor2;
            }
            else
            {
                this.backColor2 = Settings.Default.MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU;
            }
            this.standardColor3 = Settings.Default.MOKUZAIHIROI_COLOR_TANI_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.MOKUZAIHIROI_COLOR_TANI)) == null)
            {
                this.backColor3 = this.standardColor3;
            }
            else
            {
                this.backColor3 = Settings.Default.MOKUZAIHIROI_COLOR_TANI;
            }
            this.standardColor4 = Settings.Default.MOKUZAIHIROI_CELLCOLOR_READONLY_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.MOKUZAIHIROI_CELLCOLOR_READONLY)) == null)
            {
                this.backColor4 = this.standardColor4;
            }
            else
            {
                this.backColor4 = Settings.Default.MOKUZAIHIROI_CELLCOLOR_READONLY;
            }
            this.standardColor5 = Settings.Default.MOKUZAIHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.MOKUZAIHIROI_CELLCOLOR_EDITABLE)) == null)
            {
                this.backColor5 = this.standardColor5;
            }
            else
            {
                this.backColor5 = Settings.Default.MOKUZAIHIROI_CELLCOLOR_EDITABLE;
            }
            this.standardColor6 = Settings.Default.MOKUZAIHIROI_COLOR_REFERENCE_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.MOKUZAIHIROI_COLOR_REFERENCE)) == null)
            {
                this.backColor6 = this.standardColor6;
            }
            else
            {
                this.backColor6 = Settings.Default.MOKUZAIHIROI_COLOR_REFERENCE;
            }

            // 不要項目を非表示にする
            selectPresetMode3.Visibility = Visibility.Hidden;
            selectPresetMode4.Visibility = Visibility.Hidden;
            selectPresetMode5.Visibility = Visibility.Hidden;
            colorTitle7.Visibility = Visibility.Hidden;
            colorTitle8.Visibility = Visibility.Hidden;

            // 設定の背景色をシステム設定値で塗る
            colorPicker1.PickedColor = this.backColor1;
            colorPicker2.PickedColor = this.backColor2;
            colorPicker3.PickedColor = this.backColor3;
            colorPicker4.PickedColor = this.backColor4;
            colorPicker5.PickedColor = this.backColor5;
            colorPicker6.PickedColor = this.backColor6;

            // 不要項目は非表示
            colorPicker7.Visibility = Visibility.Hidden;
            colorPicker8.Visibility = Visibility.Hidden;

            #endregion
        }

        /// <summary>
        /// Used for KAMOKU_SHUKEI, which only marks columns. It loads no colors, so the
        /// standardColor and backColor fields stay null, and Loaded disables the color tab for this
        /// function.
        /// </summary>
        private void settingKamokuBetsuShukei()
        {
            string[] indexList = new string[] { };
            #region
            switch (displayMode)
            {
                case 1:
                    // Mode 2 reads KAMOKUSHUKEI_VISIBLE_COLUMNS_DEFAULT, the same list
                    // selectPresetMode2_Click loads for this function.
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_TANKA_DEFAULT.Split(',');
                    break;
                case 2:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_DEFAULT.Split(',');
                    break;
                case 3:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_NAME_DEFAULT.Split(',');
                    break;
                case 4:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_KAMOKU_DEFAULT.Split(',');
                    break;
                case 5:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_SURYO_DEFAULT.Split(',');
                    break;
                case 7:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM1.Split(',');
                    break;
                case 8:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM2.Split(',');
                    break;
                case 9:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS.Split(',');
                    break;
            }
            // 受け取った値をもとに設定リストの表示内容を組により作成
            settingCheck(indexList);
            #endregion

        }        
        /// <summary>
        /// 仕上表の場合の設定表示
        /// </summary>
        private void settingShiageHyo()
        {
            #region 標準の色を取得
            // SHIAGE_HYO uses all seven color pairs. Its defaults are the COLOR_..._DEFAULT
            // properties and its saved values are the CELLCOLOR_... properties, which are the ones
            // ok_Click writes.
            this.standardColor1 = Settings.Default.SHIAGEHYO_COLOR_BUIKIKAKU_NAME_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_BUIKIKAKU_NAME)) == null)
            {
                this.backColor1 = this.standardColor1;
            }
            else
            {
                this.backColor1 = Settings.Default.SHIAGEHYO_CELLCOLOR_BUIKIKAKU_NAME;
            }

            this.standardColor2 = Settings.Default.SHIAGEHYO_COLOR_YUKA_YANE_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_YUKA_YANE)) == null)
            {
                this.backColor2 = this.standardColor2;
            }
            else
            {
                this.backColor2 = Settings.Default.SHIAGEHYO_CELLCOLOR_YUKA_YANE;
            }

            this.standardColor3 = Settings.Default.SHIAGEHYO_COLOR_HABAKI_YANE_SHUCHO_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_HABAKI_YANE_SHUCHO)) == null)
            {
                this.backColor3 = this.standardColor3;
            }
            else
            {
                this.backColor3 = Settings.Default.SHIAGEHYO_CELLCOLOR_HABAKI_YANE_SHUCHO;
            }

            this.standardColor4 = Settings.Default.SHIAGEHYO_COLOR_KABE_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_KABE)) == null)
            {
                this.backColor4 = this.standardColor4;
            }
            else
            {
                this.backColor4 = Settings.Default.SHIAGEHYO_CELLCOLOR_KABE;
            }

            this.standardColor5 = Settings.Default.SHIAGEHYO_COLOR_TENJO_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_TENJO)) == null)
            {
                this.backColor5 = this.standardColor5;
            }
            else
            {
                this.backColor5 = Settings.Default.SHIAGEHYO_CELLCOLOR_TENJO;
            }
            
            this.standardColor6 = Settings.Default.SHIAGEHYO_COLOR_MAWARIBUCHI_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_MAWARIBUCHI)) == null)
            {
                this.backColor6 = this.standardColor6;
            }
            else
            {
                this.backColor6 = Settings.Default.SHIAGEHYO_CELLCOLOR_MAWARIBUCHI;
            }

            this.standardColor7 = Settings.Default.SHIAGEHYO_COLOR_SONOTA_DEFAULT;
            if (ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHYO_CELLCOLOR_SONOTA)) == null)
            {
                this.backColor7 = this.standardColor7;
            }
            else
            {
                this.backColor7 = Settings.Default.SHIAGEHYO_CELLCOLOR_SONOTA;
            } 
            #endregion

            // 不要項目を非表示にする
            colorTitle8.Visibility = Visibility.Hidden;

            // 設定の背景色をシステム設定値で塗る
            colorPicker1.PickedColor = this.backColor1;
            colorPicker2.PickedColor = this.backColor2;
            colorPicker3.PickedColor = this.backColor3;
            colorPicker4.PickedColor = this.backColor4;
            colorPicker5.PickedColor = this.backColor5;
            colorPicker6.PickedColor = this.backColor6;
            // Only SHIAGE_HYO fills colorPicker7 and backColor7; the other setting* methods that
            // load colors hide picker 7.
            colorPicker7.PickedColor = this.backColor7;

            // 不要項目は非表示
            colorPicker8.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// 設定リストに表示内容の変更を反映する
        /// </summary>
        /// <param name="kbnList"></param>
        private void settingCheck(string[] kbnList)
        {
            // リストの表示内容を更新する
            for (int i = 0; i < kbnList.Length; i++)
            {
                // This loop only marks and never clears: for each code in kbnList, every item
                // whose HanyoKbn prints as that text gets SelectFlg true. For codes {"2","5"} and
                // items with HanyoKbn 1, 2 and 5, the second and third items are marked. Unlike
                // setCheck it leaves the checkboxes alone, because Loaded copies SelectFlg onto
                // them afterwards.
                foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
                {
                    if (kbnList[i] == item.HanyoKbn.ToString())
                    {
                        item.SelectFlg = true;
                    }
                }
            }
        }

        /// <summary>
        /// 表示設定全項目選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doSelectAll1_Click(object sender, RoutedEventArgs e)
        {
            // All 32 left boxes are checked, including hidden ones that have no item; the Count
            // check in listLeft_CheckChanged keeps it from indexing past the list if it runs for
            // those boxes.
            for (int i = 0; i < this.leftMax; i++)
            {
                checkLeft[i].IsChecked = true;
            }
            foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
            {
                item.SelectFlg = true;
            }
            // A manual change sets displayMode to 9 but leaves kiteiMode alone, so OK saves "k,9":
            // next time the last preset stays highlighted and the exact manual selection is
            // reloaded from the VISIBLE_COLUMNS setting.
            this.settingUpdateFlg = true;
            this.displayMode = 9;
        }

        /// <summary>
        /// 建具枠廻り枠用ページの全項目選択ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doSelectAll2_Click(object sender, RoutedEventArgs e)
        {
            // Right-hand counterpart of doSelectAll1_Click, acting on the surround list and
            // checkRight.
            for (int i = 0; i < this.rightMax; i++)
            {
                checkRight[i].IsChecked = true;
            }
            foreach (VmGamenSetteiInf item in this.tateguMawaricolumnDisplaySetting)
            {
                item.SelectFlg = true;
            }
            this.settingUpdateFlg = true;
            this.displayMode = 9;
        }
        /// <summary>
        /// 表示設定全項目リセット
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doRejectAll1_Click(object sender, RoutedEventArgs e)
        {
            // Clears every left box and every item flag.
            for (int i = 0; i < this.leftMax; i++)
            {
                checkLeft[i].IsChecked = false;
            }
            foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
            {
                item.SelectFlg = false;
            }

            for (int i = 0; i < this.checkLeft.Length; i++)
            {
                this.checkLeft[i].IsChecked = false;
            }
            // Clearing counts as a change, so OK saves an empty column list for this function:
            // getHanyoKbn returns "" when nothing is selected.
            this.settingUpdateFlg = true;
            this.displayMode = 9;
        }

        /// <summary>
        /// 建具枠廻り枠用ページのオールリセットボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doRejectAll2_Click(object sender, RoutedEventArgs e)
        {
            // Right-hand counterpart of doRejectAll1_Click, acting on the surround list and
            // checkRight.
            for (int i = 0; i < this.rightMax; i++)
            {
                checkRight[i].IsChecked = false;
            }
            foreach (VmGamenSetteiInf item in this.tateguMawaricolumnDisplaySetting)
            {
                item.SelectFlg = false;
            }

            for (int i = 0; i < this.checkRight.Length; i++)
            {
                this.checkRight[i].IsChecked = false;
            }
            this.settingUpdateFlg = true;
            this.displayMode = 9;
        }

        /// <summary>
        /// プリセットボタン単価
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectPresetMode1_Click(object sender, RoutedEventArgs e)
        {
            // Both arrays start empty, so a function with no case below leaves indexList empty and
            // ends with nothing selected.
            string[] indexList = new string[] { };
            string[] indexList2 = new string[] { };

            switch (this.shoriKino)
            {
                case Z660_SHORI_KINO.SHIAGE_LIST:
                    indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_TANKA_DEFAULT.Split(',');
                    break;
                // For TATEGU_LANDANIA only the right-hand list is reset: flags and boxes are
                // cleared, codes from the MAWARI NAME default are marked, and up to 24 items are
                // copied onto checkRight by position. The left list keeps its state because the
                // block after the switch is skipped for this function.
                case Z660_SHORI_KINO.TATEGU_LANDANIA:
                    foreach (VmGamenSetteiInf item in this.tateguMawaricolumnDisplaySetting)
                    {
                        item.SelectFlg = false;
                    }
                    for (int i = 0; i < this.checkRight.Length; i++)
                    {
                        this.checkRight[i].IsChecked = false;
                    }
                    indexList2 = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_NAME_DEFAULT.Split(',');
                    for (int i = 0; i < indexList2.Length; i++)
                    {
                        foreach (var item in this.tateguMawaricolumnDisplaySetting)
                        {
                            if (indexList2[i] == item.HanyoKbn.ToString())
                            {
                                item.SelectFlg = true;
                            }
                        }
                    }
                    // The right-hand boxes are filled by hand here because setCheck only works on
                    // the left list.
                    int j = 0;
                    foreach (var item in this.tateguMawaricolumnDisplaySetting)
                    {
                        if (item.SelectFlg) { checkRight[j].IsChecked = true; }
                        j++;
                        if (j == this.rightMax) { break; }
                    }
                    break;
                case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                    indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_NAME_DEFAULT.Split(',');
                    break;
                case Z660_SHORI_KINO.MOKUZAI_LANDANIA:
                    indexList = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_NAME_DEFAULT.Split(',');
                    break;
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_TANKA_DEFAULT.Split(',');
                    break;
            }
            // 建具枠廻り集計表ではない時
            if (this.shoriKino != Z660_SHORI_KINO.TATEGU_LANDANIA)
            {
                #region
                // 表示項目情報の初期化
                foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
                {
                    // Other functions clear every left flag and box first, because setCheck only
                    // marks and checks; it never unchecks.
                    item.SelectFlg = false;
                }

                // チェックボックスの内容を初期化
                for (int i = 0; i < this.checkLeft.Length; i++)
                {
                    this.checkLeft[i].IsChecked = false;
                }

                // 受け取った値をもとに設定リストの表示内容を組により作成
                this.setCheck(indexList);
            }
                #endregion

            // 表示モードを変更
            this.settingUpdateFlg = true;
            // Both modes become 1, so the next Loaded highlights this button and rebuilds the list
            // from the same preset default.
            this.displayMode = 1;
            this.kiteiMode = 1;

            // 背景色と文字色の設定
            selectPresetMode1.Foreground = Brushes.Red;
            // Every other mode button that is visible goes back to black, so only the chosen
            // button stays red.
            if (selectPresetMode2.Visibility == System.Windows.Visibility.Visible) { selectPresetMode2.Foreground = Brushes.Black; }
            if (selectPresetMode3.Visibility == System.Windows.Visibility.Visible) { selectPresetMode3.Foreground = Brushes.Black; }
            if (selectPresetMode4.Visibility == System.Windows.Visibility.Visible) { selectPresetMode4.Foreground = Brushes.Black; }
            if (selectPresetMode5.Visibility == System.Windows.Visibility.Visible) { selectPresetMode5.Foreground = Brushes.Black; }
            if (selectUserMode1.Visibility == System.Windows.Visibility.Visible) { selectUserMode1.Foreground = Brushes.Black; }
            if (selectUserMode2.Visibility == System.Windows.Visibility.Visible) { selectUserMode2.Foreground = Brushes.Black; }
        }
        /// <summary>
        /// プリセットボタン名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectPresetMode2_Click(object sender, RoutedEventArgs e)
        {
            // Same pattern as selectPresetMode1_Click, using the preset 2 list of each function.
            string[] indexList = new string[] { };
            string[] indexList2 = new string[] { };
            #region 建具枠廻り集計表ではない時
            switch (this.shoriKino)
            {
                case Z660_SHORI_KINO.SHIAGE_LIST:
                    indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_NAME_DEFAULT.Split(',');
                    break;
                // For TATEGU_LANDANIA the right list is reset to the MAWARI CODE default in the
                // same way as for preset 1.
                case Z660_SHORI_KINO.TATEGU_LANDANIA:
                    indexList = Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CODE_DEFAULT.Split(',');
                    foreach (VmGamenSetteiInf item in this.tateguMawaricolumnDisplaySetting)
                    {
                        item.SelectFlg = false;
                    }
                    for (int i = 0; i < this.checkRight.Length; i++)
                    {
                        this.checkRight[i].IsChecked = false;
                    }
                    indexList2 = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CODE_DEFAULT.Split(',');
                    for (int i = 0; i < indexList2.Length; i++)
                    {
                        foreach (var item in this.tateguMawaricolumnDisplaySetting)
                        {
                            if (indexList2[i] == item.HanyoKbn.ToString())
                            {
                                item.SelectFlg = true;
                            }
                        }
                    }
                    int j = 0;
                    foreach (var item in this.tateguMawaricolumnDisplaySetting)
                    {
                        if (item.SelectFlg) { checkRight[j].IsChecked = true; }
                        j++;
                        if (j == this.rightMax) { break; }
                    }
                    break;
                case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                    indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CODE_DEFAULT.Split(',');
                    break;
                case Z660_SHORI_KINO.MOKUZAI_LANDANIA:
                    indexList = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CODE_DEFAULT.Split(',');
                    break;
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_DEFAULT.Split(',');
                    break;
            }
            
            // The left list is cleared and rebuilt only for functions other than TATEGU_LANDANIA.
            if (this.shoriKino != Z660_SHORI_KINO.TATEGU_LANDANIA)
            {
                
                // 表示項目情報の初期化
                foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
                {
                    item.SelectFlg = false;
                }

                // チェックボックスの内容を初期化
                for (int i = 0; i < this.checkLeft.Length; i++)
                {
                    this.checkLeft[i].IsChecked = false;
                }

                // 受け取った値をもとに設定リストの表示内容を組により作成
                this.setCheck(indexList);
            }
            #endregion
            // 表示モードを変更
            this.settingUpdateFlg = true;
            // Mode 2 for both values; ok_Click then saves "2,2" if nothing else changes.
            this.displayMode = 2;
            this.kiteiMode = 2;

            // 背景色と文字色の設定
            if (selectPresetMode1.Visibility == System.Windows.Visibility.Visible) { selectPresetMode1.Foreground = Brushes.Black; }
            // The chosen button is turned red without a visibility check; it is visible for every
            // function that reaches this handler through the button.
            selectPresetMode2.Foreground = Brushes.Red;
            if (selectPresetMode3.Visibility == System.Windows.Visibility.Visible) { selectPresetMode3.Foreground = Brushes.Black; }
            if (selectPresetMode4.Visibility == System.Windows.Visibility.Visible) { selectPresetMode4.Foreground = Brushes.Black; }
            if (selectPresetMode5.Visibility == System.Windows.Visibility.Visible) { selectPresetMode5.Foreground = Brushes.Black; }
            if (selectUserMode1.Visibility == System.Windows.Visibility.Visible) { selectUserMode1.Foreground = Brushes.Black; }
            if (selectUserMode2.Visibility == System.Windows.Visibility.Visible) { selectUserMode2.Foreground = Brushes.Black; }

        }

        /// <summary>
        /// プリセットボタンコード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectPresetMode3_Click(object sender, RoutedEventArgs e)
        {
            // Presets 3 to 5 clear the left list before choosing a source, so a function with no
            // case in their switch ends with nothing selected.
            string[] indexList = new string[] { };

            // 表示項目情報の初期化
            foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
            {
                item.SelectFlg = false;
            }

            // チェックボックスの内容を初期化
            for (int i = 0; i < this.checkLeft.Length; i++)
            {
                this.checkLeft[i].IsChecked = false;
            }
            // Button 3 loads the CODE default for SHIAGE_LIST, ZOGEN for SHIAGE_LANDANIA and NAME
            // for KAMOKU_SHUKEI.
            switch (this.shoriKino)
            {
                case Z660_SHORI_KINO.SHIAGE_LIST:
                    indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CODE_DEFAULT.Split(',');
                    break;
                case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                    indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_ZOGEN_DEFAULT.Split(',');
                    break;
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_NAME_DEFAULT.Split(',');
                    break;
            }
            // 受け取った値をもとに設定リストの表示内容を組により作成
            this.setCheck(indexList);

            // 表示モードを変更
            this.settingUpdateFlg = true;
            // Mode 3 for both values.
            this.displayMode = 3;
            this.kiteiMode = 3;
        
            // 背景色と文字色の設定
            if (selectPresetMode1.Visibility == System.Windows.Visibility.Visible) { selectPresetMode1.Foreground = Brushes.Black; }
            if (selectPresetMode2.Visibility == System.Windows.Visibility.Visible) { selectPresetMode2.Foreground = Brushes.Black; }
            selectPresetMode3.Foreground = Brushes.Red;
            if (selectPresetMode4.Visibility == System.Windows.Visibility.Visible) { selectPresetMode4.Foreground = Brushes.Black; }
            if (selectPresetMode5.Visibility == System.Windows.Visibility.Visible) { selectPresetMode5.Foreground = Brushes.Black; }
            if (selectUserMode1.Visibility == System.Windows.Visibility.Visible) { selectUserMode1.Foreground = Brushes.Black; }
            if (selectUserMode2.Visibility == System.Windows.Visibility.Visible) { selectUserMode2.Foreground = Brushes.Black; }
        }

        /// <summary>
        /// プリセットボタン科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectPresetMode4_Click(object sender, RoutedEventArgs e)
        {
            string[] indexList = new string[] { };

            // 表示項目情報の初期化
            foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
            {
                item.SelectFlg = false;
            }

            // チェックボックスの内容を初期化
            for (int i = 0; i < this.checkLeft.Length; i++)
            {
                this.checkLeft[i].IsChecked = false;
            }
            // Button 4 loads the SAIMOKU default for SHIAGE_LIST and the KAMOKU defaults for
            // SHIAGE_LANDANIA and KAMOKU_SHUKEI.
            switch (this.shoriKino)
            {
                case Z660_SHORI_KINO.SHIAGE_LIST:
                    indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_SAIMOKU_DEFAULT.Split(',');
                    break;
                case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                    indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_KAMOKU_DEFAULT.Split(',');
                    break;
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_KAMOKU_DEFAULT.Split(',');
                    break;
            }
            // 受け取った値をもとに設定リストの表示内容を組により作成
            this.setCheck(indexList);

            // 表示モードを変更
            this.settingUpdateFlg = true;
            this.displayMode = 4;
            this.kiteiMode = 4;

            // 背景色と文字色の設定
            if (selectPresetMode1.Visibility == System.Windows.Visibility.Visible) { selectPresetMode1.Foreground = Brushes.Black; }
            if (selectPresetMode2.Visibility == System.Windows.Visibility.Visible) { selectPresetMode2.Foreground = Brushes.Black; }
            if (selectPresetMode3.Visibility == System.Windows.Visibility.Visible) { selectPresetMode3.Foreground = Brushes.Black; }
            selectPresetMode4.Foreground = Brushes.Red;
            if (selectPresetMode5.Visibility == System.Windows.Visibility.Visible) { selectPresetMode5.Foreground = Brushes.Black; }
            if (selectUserMode1.Visibility == System.Windows.Visibility.Visible) { selectUserMode1.Foreground = Brushes.Black; }
            if (selectUserMode2.Visibility == System.Windows.Visibility.Visible) { selectUserMode2.Foreground = Brushes.Black; }
        }

        /// <summary>
        /// プリセットボタン数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectPresetMode5_Click(object sender, RoutedEventArgs e)
        {
            string[] indexList = new string[] { };

            // 表示項目情報の初期化
            foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
            {
                item.SelectFlg = false;
            }

            // チェックボックスの内容を初期化
            for (int i = 0; i < this.checkLeft.Length; i++)
            {
                this.checkLeft[i].IsChecked = false;
            }
            switch (this.shoriKino)
            {
                        
                // Only KAMOKU_SHUKEI has a source for preset 5; the setting* methods of the other
                // functions that show presets hide this button.
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_SURYO_DEFAULT.Split(',');
                    break;
            }
            // 受け取った値をもとに設定リストの表示内容を組により作成
            this.setCheck(indexList);

            // 表示モードを変更
            this.settingUpdateFlg = true;
            this.displayMode = 5;
            this.kiteiMode = 5;
            // 背景色と文字色の設定
            if (selectPresetMode1.Visibility == System.Windows.Visibility.Visible) { selectPresetMode1.Foreground = Brushes.Black; }
            if (selectPresetMode2.Visibility == System.Windows.Visibility.Visible) { selectPresetMode2.Foreground = Brushes.Black; }
            if (selectPresetMode3.Visibility == System.Windows.Visibility.Visible) { selectPresetMode3.Foreground = Brushes.Black; }
            if (selectPresetMode4.Visibility == System.Windows.Visibility.Visible) { selectPresetMode4.Foreground = Brushes.Black; }
            selectPresetMode5.Foreground = Brushes.Red;
            if (selectUserMode1.Visibility == System.Windows.Visibility.Visible) { selectUserMode1.Foreground = Brushes.Black; }
            if (selectUserMode2.Visibility == System.Windows.Visibility.Visible) { selectUserMode2.Foreground = Brushes.Black; }
        }

        /// <summary>
        /// 受け取った値をもとに設定リストの表示内容を組により作成
        /// </summary>
        /// <param name="kbnList"></param>
        private void setCheck(string[] kbnList)
        {
            // Marks SelectFlg like settingCheck and then shows the result: item i checks
            // checkLeft[i], stopping at leftMax.
            int i = 0;
            #region
            // リストの表示内容を更新する
            for (int j = 0; j < kbnList.Length; j++)
            {
                foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
                {
                    if (kbnList[j] == item.HanyoKbn.ToString())
                    {
                        item.SelectFlg = true;
                    }
                }
            }

            // リストの内容をチェックボックスに反映
            foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
            {
                // Only true flags are written onto the boxes, so any box not unchecked beforehand
                // keeps its state.
                if (item.SelectFlg) { checkLeft[i].IsChecked = true; }
                i++;
                if (i == this.leftMax) { break; }
            } 
            #endregion
        }

        /// <summary>
        /// （グリッド）表示項目を表示変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listLeft_CheckChanged(object sender, RoutedEventArgs e)
        {
            int i = 0;
            bool flg = false;

            // Shared by all left checkboxes; the sender is cast directly to CheckBox.
            CheckBox cb = (CheckBox)sender;
            if (cb.IsChecked == true)
            {
                flg = true;
            }
            else
            {
                flg = false;
            }
            // checkboxの名前から番号を取る
            i = int.Parse(cb.Name.Substring(4, 2)) - 1;

            // The item index comes from the two characters after "left" in the box name: "left07"
            // gives "07", so index 6. A box past the end of the list, such as left20 when there
            // are 12 items, changes no item.
            if (this.columnDisplaySetting.Count > i)
            {
                this.columnDisplaySetting[i].SelectFlg = flg;
            }

            // Before Loaded finishes, a check change does not mark the settings as updated.
            if (this.exectuteMode)
            {
                this.settingUpdateFlg = true;
            }
            // Every box change sets displayMode to 9. The preset and user buttons assign their own
            // mode after checking boxes, so their mode is the one that stays.
            this.displayMode = 9;
        }

        /// <summary>
        /// （グリッド）表示項目を表示変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listRight_CheckChanged(object sender, RoutedEventArgs e)
        {
            int i = 0;
            bool flg = false;

            CheckBox cb = (CheckBox)sender;
            if (cb.IsChecked == true)
            {
                flg = true;
            }
            else
            {
                flg = false;
            }

            // checkboxの名前から番号を取る
            i = int.Parse(cb.Name.Substring(5, 2)) - 1;

            // "right05" gives "05", so index 4 in the surround list; boxes past the end change
            // nothing.
            if (this.tateguMawaricolumnDisplaySetting.Count > i)
            {
                this.tateguMawaricolumnDisplaySetting[i].SelectFlg = flg;
            }

            // As on the left, only changes after loading set the update flag.
            if (this.exectuteMode)
            {
                this.settingUpdateFlg = true;
            }
            this.displayMode = 9;
        }

        /// <summary>
        /// ユーザー設定（ユーザー１とユーザー２）クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectUserMode_Click(object sender, RoutedEventArgs e)
        {
            // flg records whether any saved code matched an item; checkNo walks the checkbox
            // slots.
            bool flg = false;
            int checkNo = 0;
            string[] indexList = new string[] { };
            string[] indexList2 = new string[] { };

            // Shared by both user buttons: the pressed button decides between the CUSTOM1 and
            // CUSTOM2 lists and between mode 7 and mode 8.
            Button bt = (Button)sender;

            // 表示項目情報の初期化
            foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
            {
                // The left list is cleared for every function before loading, so a custom list
                // with no matching code leaves nothing selected on the left.
                item.SelectFlg = false;
            }

            // チェックボックスの内容を初期化
            for (int i = 0; i < this.checkLeft.Length; i++)
            {
                this.checkLeft[i].IsChecked = false;
            }

            // 背景色と文字色の設定（プリセットボタンのリターンカラーをトップのみにする）
            if (selectPresetMode1.Visibility == System.Windows.Visibility.Visible) { selectPresetMode1.Foreground = Brushes.Black; }
            if (selectPresetMode2.Visibility == System.Windows.Visibility.Visible) { selectPresetMode2.Foreground = Brushes.Black; }
            if (selectPresetMode3.Visibility == System.Windows.Visibility.Visible) { selectPresetMode3.Foreground = Brushes.Black; }
            if (selectPresetMode4.Visibility == System.Windows.Visibility.Visible) { selectPresetMode4.Foreground = Brushes.Black; }
            if (selectPresetMode5.Visibility == System.Windows.Visibility.Visible) { selectPresetMode5.Foreground = Brushes.Black; }
            // The pressed user button turns red at once, before it is known whether its list
            // matches anything.
            if (bt == selectUserMode1) { selectUserMode1.Foreground = Brushes.Red; selectUserMode2.Foreground = Brushes.Black; }
            else if (bt == selectUserMode2) { selectUserMode1.Foreground = Brushes.Black; selectUserMode2.Foreground = Brushes.Red; }

            // 処理機能別にユーザー情報を取得
            switch (this.shoriKino)
            {
                case Z660_SHORI_KINO.SHIAGE_LIST:
                    if (bt == selectUserMode1) { indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CUSTOM1.Split(','); }
                    else if (bt == selectUserMode2) { indexList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CUSTOM2.Split(','); }
                    break;
                    
                // 建具枠廻り集計表
                case Z660_SHORI_KINO.TATEGU_LANDANIA:
                    #region          
                    // For TATEGU_LANDANIA both lists are loaded here: HONTAI codes mark and check
                    // the left list, then the surround list is cleared and refilled from the
                    // MAWARI codes.
                    if (bt == selectUserMode1) 
                    { 
                        indexList = Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM1.Split(','); 
                    }
                    else if (bt == selectUserMode2) 
                    { 
                        indexList = Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM2.Split(','); 
                    }
                    
                    // リストの表示内容を更新する
                    for (int i = 0; i < indexList.Length; i++)
                    {
                        foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
                        {
                            if (indexList[i] == item.HanyoKbn.ToString())
                            {
                                item.SelectFlg = true;
                                flg = true;
                            }
                        }
                    }

                    // リストの内容をチェックボックスに反映
                    foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
                    {
                        if (item.SelectFlg) { checkLeft[checkNo].IsChecked = true; }
                        checkNo++;
                        if (checkNo == this.leftMax) { break; }
                    }

                    // The surround list is cleared only for TATEGU_LANDANIA; for other functions
                    // it is left untouched.
                    foreach (var item in this.tateguMawaricolumnDisplaySetting)
                    {
                        item.SelectFlg = false;
                    }

                    // チェックボックスの内容を初期化
                    for (int i = 0; i < this.checkRight.Length; i++)
                    {
                        this.checkRight[i].IsChecked = false;
                    }

                    if (bt == selectUserMode1) 
                    { 
                        indexList2 = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM1.Split(',');
                    }
                    else if (bt == selectUserMode2) 
                    { 
                        indexList2 = Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM2.Split(',');
                    }
                    // flg is reset so that the early return below depends only on the surround
                    // list.
                    flg = false;
                    for (int i = 0; i < indexList2.Length; i++)
                    {
                        foreach (var item in this.tateguMawaricolumnDisplaySetting)
                        {
                            if (indexList2[i] == item.HanyoKbn.ToString())
                            {
                                item.SelectFlg = true;
                                flg = true;
                            }
                        }
                    }

                    // If no MAWARI code matched, the method returns with the right list cleared
                    // and leaves displayMode, kiteiMode and settingUpdateFlg as they were, even
                    // though the left list was loaded.
                    if (!flg)
                    {
                        return;
                    }
                    checkNo = 0;
                    foreach (var item in this.tateguMawaricolumnDisplaySetting)
                    {
                        if (item.SelectFlg) { checkRight[checkNo].IsChecked = true; }
                        checkNo++;
                        if (checkNo == this.rightMax) { break; }
                    }
                    #endregion
                    break;
                case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                    if (bt == selectUserMode1) { indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM1.Split(','); }
                    else if (bt == selectUserMode2) { indexList = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM2.Split(','); }
                    break;
                case Z660_SHORI_KINO.MOKUZAI_LANDANIA:
                    if (bt == selectUserMode1) { indexList = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM1.Split(','); }
                    else if (bt == selectUserMode2) { indexList = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM2.Split(','); }
                    break;
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    if (bt == selectUserMode1) { indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM1.Split(','); }
                    else if (bt == selectUserMode2) { indexList = Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM2.Split(','); }
                    break;
            }
            // Other functions mark the left list from the custom codes selected in the switch
            // above.
            if (this.shoriKino != Z660_SHORI_KINO.TATEGU_LANDANIA)
            {
                #region 建具枠集計表以外での処理
                // リストの表示内容を更新する
                for (int i = 0; i < indexList.Length; i++)
                {
                    foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
                    {
                        if (indexList[i] == item.HanyoKbn.ToString())
                        {
                            item.SelectFlg = true;
                            flg = true;
                        }
                    }
                }

                // 該当がなかった場合は、表示内容をクリアして終了
                if (!flg)
                {
                    // When no code matched, for example a custom list whose codes are no longer in
                    // the master, the list stays cleared and the modes and update flag keep their
                    // previous values.
                    return;
                }

                // リストの内容をチェックボックスに反映
                foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
                {
                    if (item.SelectFlg) { checkLeft[checkNo].IsChecked = true; }
                    checkNo++;
                    if (checkNo == this.leftMax) { break; }
                } 
                #endregion
            }
            // 表示モードを変更
            this.settingUpdateFlg = true;
            // A successful load sets mode 7 for user 1 or 8 for user 2; Loaded and the setting*
            // methods map these back to the CUSTOM1 and CUSTOM2 lists.
            if (bt == selectUserMode1) 
            { 
                this.displayMode = 7; 
                this.kiteiMode = 7; 
            }
            else if (bt == selectUserMode2) 
            { 
                this.displayMode = 8;
                this.kiteiMode = 8;
            }
        }

        /// <summary>
        /// 共通設定を保存（ユーザー１とユーザー２）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateUserMode_Click(object sender, RoutedEventArgs e)
        {
            // 更新フラグを準備
            string updateKbn = "";

            // 押されたボタンの判断
            Button bt = (Button)sender;

            // 選択されている区分リストを作成
            string kbnList = getHanyoKbn();

            // 処理機能ごとに更新
            switch (this.shoriKino)
            {
                // For TATEGU_LANDANIA the CUSTOM slot of the pressed button receives both the left
                // list (kbnList) and the surround list, which is joined here in the same way as
                // getHanyoKbn.
                case Z660_SHORI_KINO.TATEGU_LANDANIA:
                    #region
                    updateKbn = "";
                    foreach (VmGamenSetteiInf item in this.tateguMawaricolumnDisplaySetting)
                    {
                        if (item.SelectFlg)
                        {
                            // Codes are joined in list order with commas and no spaces: selected
                            // items with HanyoKbn 2 and 5 give "2,5", which the Split(',') readers
                            // match exactly.
                            if (updateKbn != "") { updateKbn += ","; }
                            updateKbn += item.HanyoKbn;
                        }
                    }

                    // Register button 1 writes the CUSTOM1 settings and register button 2 writes
                    // the CUSTOM2 settings.
                    if (bt == updateUserMode1)
                    {
                        Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM1 = kbnList;
                        Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM1 = updateKbn;
                    }

                    else if (bt == updateUserMode2)
                    {
                        Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM2 = kbnList;
                        Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM2 = updateKbn; 
                    }
                    #endregion
                    break;
                // Other functions store only the left list. The registration is saved right after
                // this switch, so it persists even if the dialog is then cancelled, and it changes
                // neither the modes nor the update flags.
                case Z660_SHORI_KINO.SHIAGE_LIST:
                    if (bt == updateUserMode1) { Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CUSTOM1 = kbnList; }
                    else if (bt == updateUserMode2) { Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CUSTOM2 = kbnList; }
                    break;
                case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                    if (bt == updateUserMode1) { Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM1 = kbnList; }
                    else if (bt == updateUserMode2) { Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM2 = kbnList; }
                    break;
                case Z660_SHORI_KINO.MOKUZAI_LANDANIA:
                    if (bt == updateUserMode1) { Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM1 = kbnList; }
                    else if (bt == updateUserMode2) { Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM2 = kbnList; }
                    break;
                case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                    if (bt == updateUserMode1) { Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM1 = kbnList; }
                    else if (bt == updateUserMode2) { Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM2 = kbnList; }
                    break;
            }

            // ローカルアプリケーション設定値を更新する。
            Settings.Default.Save();
        }

        /// <summary>
        /// 色の設定が変更された際
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void colorPicker_SelectedColorChanged(object sender, ColorPickedEventArgs e)
        {
            // Shared by all pickers: the sender decides which backColor field takes the new color,
            // and colorPicker8 has no field.
            var pi = (KFnColorPicker)sender;

            // 色ごと背景色に設定
            if (pi == colorPicker1)
            {
                this.backColor1 = pi.PickedColor;
            }
            else if (pi == colorPicker2)
            {
                this.backColor2 = pi.PickedColor;
            }
            else if (pi == colorPicker3)
            {
                this.backColor3 = pi.PickedColor;
            }
            else if (pi == colorPicker4)
            {
                this.backColor4 = pi.PickedColor;
            }
            else if (pi == colorPicker5)
            {
                this.backColor5 = pi.PickedColor;
            }
            else if (pi == colorPicker6)
            {
                this.backColor6 = pi.PickedColor;
            }
            else if (pi == colorPicker7)
            {
                this.backColor7 = pi.PickedColor;
            }

            // 色変更の場合は、画面表示完了後であることをチェック
            if (this.exectuteMode)
            {
                this.colorUpdateFlg = true;
            }
        }

        /// <summary>
        /// 色設定のリセットボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doResetInitial_Click(object sender, RoutedEventArgs e)
        {
            // 標準の色を取得
            this.backColor1 = this.standardColor1;
            // Colors 1 to 4 are reset for every function; for TATEGU_LANDANIA those are all of its
            // colors.
            this.backColor2 = this.standardColor2;
            this.backColor3 = this.standardColor3;
            this.backColor4 = this.standardColor4;

            // 4色の投下
            colorPicker1.PickedColor = this.backColor1;
            colorPicker2.PickedColor = this.backColor2;
            colorPicker3.PickedColor = this.backColor3;
            colorPicker4.PickedColor = this.backColor4;

            // 画面により非表示項目を表示させる
            if (Z660_SHORI_KINO.SHIAGE_LIST == this.shoriKino
                || Z660_SHORI_KINO.SHIAGE_LANDANIA == this.shoriKino
                || Z660_SHORI_KINO.MOKUZAI_LANDANIA == this.shoriKino)
            {
                // Functions with six colors also reset slots 5 and 6.
                this.backColor5 = this.standardColor5;
                this.backColor6 = this.standardColor6;

                colorPicker5.PickedColor = this.backColor5;
                colorPicker6.PickedColor = this.backColor6;
            }
            else if (Z660_SHORI_KINO.SHIAGE_HYO == this.shoriKino)
            {
                // SHIAGE_HYO also resets slots 5 to 7.
                this.backColor5 = this.standardColor5;
                this.backColor6 = this.standardColor6;
                this.backColor7 = this.standardColor7;

                colorPicker5.PickedColor = this.backColor5;
                colorPicker6.PickedColor = this.backColor6;
                colorPicker7.PickedColor = this.backColor7;
            }
            // 色変更があったため、色の更新フラグ
            this.colorUpdateFlg = true;
        }

        /// <summary>
        /// OKボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ok_Click(object sender, RoutedEventArgs e)
        {
            // Both strings start empty; kbnList is built from the left list only after the early
            // exit below.
            string kbnList = "";
            string modeLists = "";

            // 何も更新がなかった場合は、そのまま閉じる
            if (!this.settingUpdateFlg && !this.colorUpdateFlg)
            {
                // With no change flag set the window closes right away and returnValue stays
                // false.
                this.Close();
                return;
            }

            // 設定ファイル情報の更新
            // 区分の組み合わせ取得
            kbnList = getHanyoKbn();
            
            // Column settings are written only if a list or mode changed after loading.
            if (this.settingUpdateFlg)
            {
                //建具枠廻り集計の設定ファイル書き込みの場合
                if (this.shoriKino == Z660_SHORI_KINO.TATEGU_LANDANIA)
                {
                    #region
                    // The surround codes are joined the same way as in getHanyoKbn.
                    string kbnList2 = "";
                    foreach (var item in this.tateguMawaricolumnDisplaySetting)
                    {
                        if (item.SelectFlg)
                        {
                            if (kbnList2 != "") { kbnList2 += ","; }
                            kbnList2 += item.HanyoKbn;
                        }
                    }

                    Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS = kbnList;
                    Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS = kbnList2;
                    #endregion
                }

                // 処理機能ごとに設定表示項目に値を入れる
                else
                {
                    // SHIAGE_HYO has no case here, so no column list is written for it.
                    switch (this.shoriKino)
                    {
                        case Z660_SHORI_KINO.SHIAGE_LIST:
                            Settings.Default.SHIAGELIST_VISIBLE_COLUMNS = kbnList;
                            break;
                        case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                            Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS = kbnList;
                            break;
                        case Z660_SHORI_KINO.MOKUZAI_LANDANIA:
                            Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS = kbnList;
                            break;
                        case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                            Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS = kbnList;
                            break;

                    }
                }
            
                // 表示設定ラベルに項目表示の値を取得
                    modeLists = kiteiMode.ToString() + "," +displayMode.ToString();

                // modeLists is "kiteiMode,displayMode", for example "2,9" after choosing preset 2
                // and then toggling a box. Loaded reads it back by character position, so both
                // values must stay single digits.
                switch (this.shoriKino)
                {
                    case Z660_SHORI_KINO.SHIAGE_LIST:
                        Settings.Default.SHIAGELIST_VISIBLE_MODE_DISPLAY = modeLists;
                        break;
                    case Z660_SHORI_KINO.TATEGU_LANDANIA:
                        Settings.Default.TATEGUHIROI_VISIBLE_MODE_DISPLAY = modeLists;
                        break;
                    case Z660_SHORI_KINO.SHIAGE_LANDANIA:
                        Settings.Default.SHIAGEHIROI_VISIBLE_MODE_DISPLAY = modeLists;
                        break;
                    case Z660_SHORI_KINO.MOKUZAI_LANDANIA:
                        Settings.Default.MOKUZAIHIROI_VISIBLE_MODE_DISPLAY = modeLists;
                        break;
                    case Z660_SHORI_KINO.KAMOKU_SHUKEI:
                        Settings.Default.KAMOKUSHUKEI_VISIBLE_MODE_DISPLAY = modeLists;
                        break;
                }
            
                // ローカルアプリケーション設定値を更新する。
                Settings.Default.Save();
            }

            // 色の設定情報の更新
            // 色の設定変更フラグがOnの場合は、色情報の更新
            if (this.colorUpdateFlg)
            {
                // 押された色の４種類を更新
                this.backColor1 = colorPicker1.PickedColor;
                // Colors 1 to 4 are read again from the pickers. Slots 5 to 7 are read again only
                // where a case below does it; the others come from the backColor fields kept
                // current by the picker handler and the reset button.
                this.backColor2 = colorPicker2.PickedColor;
                this.backColor3 = colorPicker3.PickedColor;
                this.backColor4 = colorPicker4.PickedColor;

                // 処理機能ごとに設定
                switch (this.shoriKino)
                {
                    // 仕上げ一覧
                    case Z660_SHORI_KINO.SHIAGE_LIST:
                        this.backColor5 = colorPicker5.PickedColor;

                        // Each cast needs a non-null value; every slot written for a function here
                        // was filled by that function's setting* method in Loaded.
                        Settings.Default.SHIAGELIST_CELLCOLOR_FUZOKU_KIKAKU = (Color)this.backColor1;
                        Settings.Default.SHIAGELIST_CELLCOLOR_BASHO_SHIAGEKIKAKU = (Color)this.backColor2;
                        Settings.Default.SHIAGELIST_CELLCOLOR_BUI_TANI_SHUKEI = (Color)this.backColor3;
                        Settings.Default.SHIAGELIST_CELLCOLOR_READONLY = (Color)this.backColor4;
                        Settings.Default.SHIAGELIST_CELLCOLOR_EDITABLE = (Color)this.backColor5;
                        Settings.Default.SHIAGELIST_CELLCOLOR_REFERENCE = (Color)this.backColor6;
                        break;
                    case Z660_SHORI_KINO.TATEGU_LANDANIA:
                        // TATEGU_LANDANIA writes only its four colors.
                        Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU = (Color)this.backColor1;
                        Settings.Default.TATEGUHIROI_CELLCOLOR_TANI = (Color)this.backColor2;
                        Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY = (Color)this.backColor3;
                        Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE = (Color)this.backColor4;
                        break;
                    case Z660_SHORI_KINO.SHIAGE_LANDANIA://仕上げ枠集計表
                        this.backColor5 = colorPicker5.PickedColor;

                        Settings.Default.SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU = (Color)this.backColor1;
                        Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME = (Color)this.backColor2;
                        Settings.Default.SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI = (Color)this.backColor3;
                        Settings.Default.SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR =      (Color)this.backColor4;
                        Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE = (Color)this.backColor5;
                        Settings.Default.SHIAGEHIROI_CELLCOLOR_REFERENCE = (Color)this.backColor6;
                        break;
                    case Z660_SHORI_KINO.MOKUZAI_LANDANIA://木材集計表
                        this.backColor5 = colorPicker5.PickedColor;

                        Settings.Default.MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU = (Color)this.backColor1;
                        Settings.Default.MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU = (Color)this.backColor2;
                        Settings.Default.MOKUZAIHIROI_COLOR_TANI = (Color)this.backColor3;
                        Settings.Default.MOKUZAIHIROI_CELLCOLOR_READONLY =           (Color)this.backColor4;
                        Settings.Default.MOKUZAIHIROI_CELLCOLOR_EDITABLE = (Color)this.backColor5;
                        Settings.Default.MOKUZAIHIROI_COLOR_REFERENCE = (Color)this.backColor6;
                        break;

                    // SHIAGE_HYO reads slots 6 and 7 again here; backColor5 comes from its field.
                    case Z660_SHORI_KINO.SHIAGE_HYO://仕上げ表
                        this.backColor6 = colorPicker6.PickedColor;
                        this.backColor7 = colorPicker7.PickedColor;
                        
                        Settings.Default.SHIAGEHYO_CELLCOLOR_BUIKIKAKU_NAME = (Color)this.backColor1;
                        Settings.Default.SHIAGEHYO_CELLCOLOR_YUKA_YANE = (Color)this.backColor2;
                        Settings.Default.SHIAGEHYO_CELLCOLOR_HABAKI_YANE_SHUCHO = (Color)this.backColor3;
                        Settings.Default.SHIAGEHYO_CELLCOLOR_KABE =               (Color)this.backColor4;
                        Settings.Default.SHIAGEHYO_CELLCOLOR_TENJO = (Color)this.backColor5;
                        Settings.Default.SHIAGEHYO_CELLCOLOR_MAWARIBUCHI = (Color)this.backColor6;
                        Settings.Default.SHIAGEHYO_CELLCOLOR_SONOTA = (Color)this.backColor7;
                        break;

                }
                // ローカルアプリケーション設定値を更新する。
                Settings.Default.Save();
            }
            // Reached only when at least one change flag was set, so a true result tells Execute
            // that settings were saved.
            this.returnValue = true;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cansel_Click(object sender, RoutedEventArgs e)
        {
            // Closes without saving, and returnValue stays false. CUSTOM lists stored with the
            // register buttons were already saved when those buttons were pressed.
            this.Close();
        }

        /// <summary>
        /// リスト内の区分取得
        /// </summary>
        /// <returns></returns>
        private string getHanyoKbn()
        {
            // Joins the HanyoKbn of the selected left items in list order with commas: items 1, 4
            // and 7 with 4 and 7 selected give "4,7". With nothing selected the result is "",
            // which later splits into one empty token that matches no item.
            var kbnList = "";
            foreach (VmGamenSetteiInf item in this.columnDisplaySetting)
            {
                if (item.SelectFlg)
                {
                    if (kbnList != "") { kbnList += ","; }
                    kbnList += item.HanyoKbn;
                }
            }
            // Used by ok_Click for VISIBLE_COLUMNS and by updateUserMode_Click for the CUSTOM
            // lists, so both store the same format.
            return kbnList;
        }

        #endregion

    }
}
