/*
 * Code-behind for a master maintenance window (the type-figure master, per the class summary).
 * When the window is shown, it builds merged grid rows that pair each header record and each
 * periphery record with their spec rows. It also pages an image list ten items at a time, shows
 * either the input editors or the info labels depending on the processing mode, and loads column
 * visibility and width settings for the chosen display mode. Selections made in a separately
 * launched name/code master window come back through SelectDataReceived, which writes codes into
 * the active grid row based on which field holds the active cell. Closing is reported to bukenMenu
 * when one is present.
 */
#region using
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using FnCmn = SOLREMEX.Constant.FnCommonConstant;
using SymetecCmn = ZENRARIA.Constant.CommonConstant;
using K_FN_CLIENT.Utility;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Resource;
using SOLREMEX;
using SOLREMEX.DataObject.DObject;
using SymetecClientUtility = BRATEFEN.Utility;
using ZENRARIA.Constant;
using System.Windows.Controls.Ribbon;
using BRATEFEN;
using ZENRARIA.Utility;
#endregion using

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 2020年度開発 型図マスタメンテ.xaml の相互作用ロジック
    /// </summary>
    public partial class S170_001_SugatazuMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow,
        IReceivableFromParent
    {
        /// <summary>
        /// Runs the one-time setup when the window is shown. exectuteMode is held false from the
        /// first step and only set true at the very end, after the merge, paging, mode switches,
        /// column configuration and brushes are all done. The method always returns true.
        /// </summary>
        private bool initializeOnShow() {
            exectuteMode = false;
            //init変数

            canClosing = false;
            newLineAdd = 10;

            //マージ処理
            createMerge();

            // The image list is bound before changeKeijoPage runs, because paging walks
            // sugatazuList.ItemsSource and would find nothing without this binding.
            sugatazuTosoKeisu = ViewStorage.Instance.SugatazuTosoKeisuhyo;
            sugatazuList.ItemsSource = sugatazuTosoKeisu;
            sugatazuKeijoPage = 1;
            // Page 1 makes items 0 to 9 visible and disables the previous-page button before the
            // first item is selected.
            changeKeijoPage();
            sugatazuList.SelectedIndex = 0;

            //表示モードを判定して、非表示箇所を切り替える
            switch (shoriMode)
            {
                // In LANDANIA_CONTACT the select button is visible and enabled.
                // LANDANIA_NOT_CONTACT and TATEGU_KANREN show it disabled, and every other mode
                // collapses it.
                case SHORI_MODE.LANDANIA_CONTACT:
                    doSelect.IsEnabled = true;
                    doSelect.Visibility = Visibility.Visible;
                    break;
                case SHORI_MODE.LANDANIA_NOT_CONTACT:
                    doSelect.IsEnabled = false;
                    doSelect.Visibility = Visibility.Visible;
                    break;
                case SHORI_MODE.TATEGU_KANREN:
                    doSelect.IsEnabled = false;
                    doSelect.Visibility = Visibility.Visible;
                    break;
                default:
                    doSelect.Visibility = Visibility.Collapsed;
                    break;
            }

            // DO_NOTHING is the editing layout: the info labels are hidden and the input editors
            // stay. Any other mode hides the input editors and the side selector and disables
            // func01 and func02, leaving only the read-only info labels.
            if (shoriMode == SHORI_MODE.DO_NOTHING)
            {
                infoShiageMeishoUpper.Visibility = Visibility.Collapsed;
                infoShiageMeishoLower.Visibility = Visibility.Collapsed;
                infoKikakuMeishoUpper.Visibility = Visibility.Collapsed;
                infoKikakuMeishoLower.Visibility = Visibility.Collapsed;
                infoMemo.Visibility = Visibility.Collapsed;
                infoKeisu.Visibility = Visibility.Collapsed;
            }
            else {
                inputShiageMeishoUpper.Visibility = Visibility.Collapsed;
                inputShiageMeishoLower.Visibility = Visibility.Collapsed;
                inputKikakuMeishoUpper.Visibility = Visibility.Collapsed;
                inputKikakuMeishoLower.Visibility = Visibility.Collapsed;
                inputMemo.Visibility = Visibility.Collapsed;
                selectSide.Visibility = Visibility.Collapsed;
                inputKeisu.Visibility = Visibility.Collapsed;
                func01.IsEnabled = false;
                func02.IsEnabled = false;
            }


            loginInfo.Content = string.Format(Display.TXT_FMT_LOGIN, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM);

            //カラム設定退避用データの初期化
            sugatazuMawariColumnSetting = new Dictionary<int, DObjColumnSetting>();
            // One empty DObjColumnSetting is created per field of the first field layout, keyed by
            // field index, so the loaders below have an entry for every column. Dictionary.Add
            // throws if two fields ever report the same index.
            foreach (var item in sugatazuDataInfoGrid.FieldLayouts[0].Fields)
            {
                sugatazuMawariColumnSetting.Add(item.Index, new DObjColumnSetting());
            }

            //表示モード読み込み
            F010_DISPLAY_MODE displayMode = F010_DISPLAY_MODE.STANDARD_2024;
            // The setting is a comma-separated list. The first value decides the mode, and the
            // second is consulted only when the first maps to NULL_VALUE. For example, "9,2" gives
            // NULL_VALUE and then CODE_2022. An empty setting keeps STANDARD_2024, and a lone "9"
            // leaves NULL_VALUE.
            var visibleModeDispraySetting = Properties.Settings.Default.TATEGUHIROI_VISIBLE_MODE_DISPLAY;
            if (!String.IsNullOrEmpty(visibleModeDispraySetting))
            {
                var displayModeSettingValues = visibleModeDispraySetting.Split(',');
                if (displayModeSettingValues.Length > 0)
                    displayMode = convertFromDisplayModeSettingValue(displayModeSettingValues[0]);
                if (displayMode == F010_DISPLAY_MODE.NULL_VALUE && displayModeSettingValues.Length > 1)
                    displayMode = convertFromDisplayModeSettingValue(displayModeSettingValues[1]);
            }

            //型図割付（行列）表示年度・割付カラム情報の読み込み
            var isCustomVisibleColumns = false;
            // The name-based defaults stay in effect for STANDARD_2024 and NULL_VALUE, since the
            // switch below has no case for either.
            String tategumawariVisibleColumnsName = Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_NAME_DEFAULT;
            String tategumawariColumnWidthName = Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME_DEFAULT;
            String tategumawariColumnWidth = Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME;
            switch (displayMode)
            {
                case F010_DISPLAY_MODE.CODE_2022:
                    tategumawariVisibleColumnsName = Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CODE_DEFAULT;
                    tategumawariColumnWidthName = Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE_DEFAULT;
                    tategumawariColumnWidth = Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE;
                    break;
                // Both custom modes mark the visible columns as custom and share the CUSTOM_BASE
                // width-name setting. They differ only in their own visible-column and width
                // settings.
                case F010_DISPLAY_MODE.CUSTOM1:
                    isCustomVisibleColumns = true;
                    tategumawariVisibleColumnsName = Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM1;
                    tategumawariColumnWidthName = Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE;
                    tategumawariColumnWidth = Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM1;
                    break;
                case F010_DISPLAY_MODE.CUSTOM2:
                    isCustomVisibleColumns = true;
                    tategumawariVisibleColumnsName = Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM2;
                    tategumawariColumnWidthName = Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE;
                    tategumawariColumnWidth = Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM2;
                    break;
            }

            // 割付行カラム情報
            loadColumnConfigVisibleLoader(
                sugatazuMawariColumnSetting,
                new Func<IList<int>, IList<int>>(
                    adjustMawariVisibles),
                tategumawariVisibleColumnsName,
                Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS,
                isCustomVisibleColumns);
            // 割付行カラム幅情報
            loadColumnConfigWidthLoader(
                sugatazuMawariColumnSetting,
                tategumawariColumnWidthName,
                tategumawariColumnWidth);
            // 行列カラム情報適用
            applyColumnConfig();

            //発注先・発注業者名・摘要以外の背景色を設定
            if (shoriMode == SHORI_MODE.DO_NOTHING)
            {
                //行表示の場合には、設定値を利用する
                vmSugatazuSetting.ShiageKikakuBackColor = new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU_DEFAULT);
                vmSugatazuSetting.TaniBackColor = new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_TANI_DEFAULT);
                vmSugatazuSetting.ReadOnlyBackColor = new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY_DEFAULT);
                vmSugatazuSetting.EditableBackColor = new SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE_DEFAULT);
            }
            else
            {   
                // Outside DO_NOTHING, every cell category gets the same opaque light grey (224,
                // 224, 224), instead of the per-category colors from settings.
                var backcolor = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 224, 224, 224));
                vmSugatazuSetting.ShiageKikakuBackColor = backcolor;
                vmSugatazuSetting.TaniBackColor = backcolor;
                vmSugatazuSetting.ReadOnlyBackColor = backcolor;
                vmSugatazuSetting.EditableBackColor = backcolor;                
            }

            // No master kind is selected yet, so the master-reference command does nothing until
            // masterShubetsu is set to something other than NULL. The call mode starts as TOROKU.
            masterShubetsu = FnCmn.MASTER_SHUBETSU.NULL;
            yobidashiMode = FnCmn.YOBIDASHI_MODE.TOROKU;
            kariSugatazuMawariNo = 1; //検索条件初期値
            exectuteMode = true;

            //セルクリックイベント登録
            sugatazuDataInfoGrid.RegisterCellMouseLeftButtonDownHandler();

            // No step above reports failure, so the result is always true.
            return true;
        }

        /// <summary>
        /// Maps the numeric setting values 1, 2, 7, 8 and 9 to display modes. Any other integer, or
        /// text that does not parse as an integer, falls back to STANDARD_2024, the same as 1. Only
        /// 9 produces NULL_VALUE, which lets the caller try the next value.
        /// </summary>
        private F010_DISPLAY_MODE convertFromDisplayModeSettingValue(string value) {
            int i;
            if (Int32.TryParse(value, out i)) {
                switch (i) {
                    case 1:
                        return F010_DISPLAY_MODE.STANDARD_2024;
                    case 2:
                        return F010_DISPLAY_MODE.CODE_2022;
                    case 7:
                        return F010_DISPLAY_MODE.CUSTOM1;
                    case 8:
                        return F010_DISPLAY_MODE.CUSTOM2;
                    case 9:
                        return F010_DISPLAY_MODE.NULL_VALUE;
                }
            }
            return F010_DISPLAY_MODE.STANDARD_2024;
        }

        /// <summary>
        /// Builds the two row collections the grids work from. Both collections are rebuilt from
        /// scratch on each call, replacing any earlier instances.
        /// </summary>
        private void createMerge() {
            sugatazuHontaiMergeInf = new ObservableCollection<VmSugatazuHontaiMergeInf>();
            var tmpHontaiMergeInf = new VmSugatazuHontaiMergeInf();

            List<UdtMstSugatazuHontaiKikakuInf> tmp;

            // Each header record gets its spec rows with the same SUGATAZU_NO, ordered by EDA_NO,
            // each passed through CommonUtility.DeepCopy. A header with no matching spec rows gets
            // an empty list.
            foreach (var item in sugatazuHontaiInf) {
                tmpHontaiMergeInf = new VmSugatazuHontaiMergeInf();

                tmp = sugatazuHontaiKikakuInf.Cast<UdtMstSugatazuHontaiKikakuInf>()
                    .Where(hontaiKikaku => item.SUGATAZU_NO == hontaiKikaku.SUGATAZU_NO)
                    .OrderBy(hontaiKikaku => hontaiKikaku.SUGATAZU_NO)
                    .ThenBy(hontaiKikaku => hontaiKikaku.EDA_NO)
                    .Select(hontaiKikaku => CommonUtility.DeepCopy(hontaiKikaku))
                    .ToList();

                if (tmp == null) {
                    tmp = new List<UdtMstSugatazuHontaiKikakuInf>();
                } 

                tmpHontaiMergeInf.HontaiInf = item;
                tmpHontaiMergeInf.KikakuInf = tmp;
                // KikakuCopy is a separate list holding the same elements as KikakuInf. Adding to
                // or removing from one list does not change the other, but edits to a shared
                // element show in both.
                tmpHontaiMergeInf.KikakuCopy = tmpHontaiMergeInf.KikakuInf.ToList();
                sugatazuHontaiMergeInf.Add(tmpHontaiMergeInf);
            }

            sugatazuMawariMergeInf = new ObservableCollection<VmSugatazuMawariMergeInf>();
            // Periphery records are flattened so that each matching spec row becomes its own grid
            // row, matched on both SUGATAZU_NO and SUGATAZU_MAWARI_NO and ordered by EDA_NO.
            foreach (var item in sugatazuMawariInf) {

                var tmpMawariKikaku = sugatazuMawariKikakuInf.Cast<UdtMstSugatazuMawariKikakuInf>()
                    .Where(kikaku => kikaku.SUGATAZU_NO == item.SUGATAZU_NO && kikaku.SUGATAZU_MAWARI_NO == item.SUGATAZU_MAWARI_NO)
                    .OrderBy(kikaku => kikaku.SUGATAZU_NO)
                    .ThenBy(kikaku => kikaku.SUGATAZU_MAWARI_NO)
                    .ThenBy(kikaku => kikaku.EDA_NO)
                    .Select(kikaku => CommonUtility.DeepCopy(kikaku))
                    .ToList();

                // A record with three spec rows yields three rows. The first carries the record
                // itself, and the second and third carry new records holding only SUGATAZU_NO and
                // SUGATAZU_MAWARI_NO, so only one row per record carries its other values.
                if (tmpMawariKikaku.Count() > 0) {
                    bool isMawariInfSetting = true;
                    foreach (var kikaku in tmpMawariKikaku) {
                        var addVm = new VmSugatazuMawariMergeInf();
                        if (isMawariInfSetting) {
                            addVm.MawariInf = item;
                            addVm.KikakuInf = kikaku;
                            isMawariInfSetting = false;
                        }
                        else
                        {
                            addVm.MawariInf = new UdtMstSugatazuMawariInf();
                            addVm.MawariInf.SUGATAZU_NO = kikaku.SUGATAZU_NO;
                            addVm.MawariInf.SUGATAZU_MAWARI_NO = kikaku.SUGATAZU_MAWARI_NO;
                            addVm.KikakuInf = kikaku;
                        }

                        sugatazuMawariMergeInf.Add(addVm);
                    }
                }
                else
                {
                    // A record with no spec rows still appears once, paired with an empty spec
                    // object.
                    var addVm = new VmSugatazuMawariMergeInf();
                    addVm.MawariInf = item;
                    addVm.KikakuInf = new UdtMstSugatazuMawariKikakuInf();

                    sugatazuMawariMergeInf.Add(addVm);
                }
            }
        }

        /// <summary>
        /// When opened from bukenMenu, the menu is told this window closed under the WIN_S170_001
        /// identifier. Otherwise the local close action runs instead.
        /// </summary>
        private void S170_001_Closed(object sender, EventArgs e) {
            if (bukenMenu != null) {
                bukenMenu.ClosedNotification(Display.WIN_S170_001, this);
            }
            else {
                onClosedAction();
            }
        }

        /// <summary>
        /// 名称・コードマスタ起動ボタンクリック
        /// </summary>
        private void KickMawariCommandMasterReference_Execute(object parameter) {
            // bukenMenu is only called once a master kind has been chosen, and it receives the
            // current call mode and no extra data.
            if (masterShubetsu != FnCmn.MASTER_SHUBETSU.NULL) {
                // マスタ画面起動
                bukenMenu.MeishoMasterRequest(masterShubetsu, yobidashiMode, null);
            }
        }

        /// <summary>
        /// Receives a selection from a master window and copies its codes into the active grid row.
        /// Nothing is written unless the master kind is one of the four handled, the selected
        /// object is one of the five accepted record types, a cell is active, and that cell's field
        /// belongs to the kind's group of fields.
        /// </summary>
        public void SelectDataReceived(FnCmn.MASTER_SHUBETSU masterShubetsu, object selectData) {
            // A placeholder that is replaced by the active cell's field. The method returns before
            // using it when no cell is active.
            Field setKoumoku = new Field();

            switch (masterShubetsu) {
                case FnCmn.MASTER_SHUBETSU.KAMOKU_NAME:
                case FnCmn.MASTER_SHUBETSU.SHUKEI_NAME:
                case FnCmn.MASTER_SHUBETSU.SHIAGE_NAME:
                case FnCmn.MASTER_SHUBETSU.TANI_NAME:
                    break;
                default:
                    return;
            }

            var vm = sugatazuDataInfoGrid.QueryActiveRecordData<VmSugatazuMawariMergeInf>();

            //IG以外のデータ入力画面では取得できないので何もしない
            if (!((selectData is UdtMstShiageNmInf)
                || (selectData is UdtMstKikakuNmInf)
                || (selectData is UdtMstKamokuNmInf)
                || (selectData is UdtMstShukeiNmInf)
                || (selectData is UdtMstTaniInf)
                )) {
                return;
            }

            if (sugatazuDataInfoGrid.ActiveCell != null) {
                setKoumoku = sugatazuDataInfoGrid.ActiveCell.Field;
            }
            else {
                return;
            }

            // The field checks compare against the window's named Field members. A selection for a
            // kind whose fields are not active is ignored without any message.
            switch (masterShubetsu) {
                case FnCmn.MASTER_SHUBETSU.KAMOKU_NAME:
                    if (setKoumoku != kamokuCode && setKoumoku != kamokuName)
                    {
                        break;
                    }

                    var calledKamoku = selectData as UdtMstKamokuNmInf;
                    vm.MawariInf.KAMOKU_CD_KBN = calledKamoku.KAMOKU_CD_KBN;
                    break;

                case FnCmn.MASTER_SHUBETSU.SHUKEI_NAME:
                    if (setKoumoku != shukeiCode && setKoumoku != shukeiName)
                    {
                        break;
                    }

                    var calledShukei = selectData as UdtMstShukeiNmInf;
                    vm.MawariInf.SHUKEI_CD_KBN = calledShukei.SHUKEI_CD_KBN;
                    break;

                case FnCmn.MASTER_SHUBETSU.SHIAGE_NAME:
                    // SHIAGE_NAME serves two masters. A finish-name record fills the finish codes
                    // and upper and lower names on the periphery record, while other records are
                    // treated as spec names and fill the matching spec fields on KikakuInf.
                    if (selectData is UdtMstShiageNmInf) {

                        if (setKoumoku != shiageCodeKamoku
                            && setKoumoku != shiageCodeShiage
                            && setKoumoku != shiageUp
                            && setKoumoku != shiageDown) {
                            break;
                        }

                        var calledShiage = selectData as UdtMstShiageNmInf;
                        vm.MawariInf.SHIAGE_NM_CD_KBN_SHIAGE =  calledShiage.SHIAGE_NM_CD_KBN;
                        vm.MawariInf.SHIAGE_NM_CD_KBN_KAMOKU = calledShiage.KAMOKU_CD_KBN;
                        vm.MawariInf.SHIAGE_NM_JODAN = calledShiage.SHIAGE_NM_JODAN;
                        vm.MawariInf.SHIAGE_NM_GEDAN = calledShiage.SHIAGE_NM_GEDAN;
                        break;
                    }
                    else {

                        if (setKoumoku != KikakuCodeKamoku
                            && setKoumoku != KikakuCodeKikaku
                            && setKoumoku != kikakuUp
                            && setKoumoku != kikakuDown)
                        {
                            break;
                        }

                        var calledKikaku = selectData as UdtMstKikakuNmInf;
                        vm.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU = calledKikaku.KIKAKU_CD_KBN;
                        vm.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU = calledKikaku.KAMOKU_CD_KBN;
                        vm.KikakuInf.KIKAKU_NM_JODAN = calledKikaku.KIKAKU_NM_JODAN;
                        vm.KikakuInf.KIKAKU_NM_GEDAN = calledKikaku.KIKAKU_NM_GEDAN;
                        break;
                    }

                case FnCmn.MASTER_SHUBETSU.TANI_NAME:
                    // Only the unit code is copied. The unit name column is expected to follow
                    // from TANI_CD rather than being written here.
                    if (setKoumoku != taniCode && setKoumoku != tani)
                    {
                        break;
                    }

                    var calledTani = selectData as UdtMstTaniInf;
                    vm.MawariInf.TANI_CD = calledTani.TANI_CD;
                    break;
            }
        }

        /// <summary>
        /// The body is empty, so jump requests have no effect on this window.
        /// </summary>
        public void Jump(UdtProofErrorInf proofErrorInf) {
        }

        /// <summary>
        /// The body is empty, so requests to refresh name data leave the window unchanged.
        /// </summary>
        public void UpdateMeishoData() {
        }

        /// <summary>
        /// The page number is moved before the redraw. The lower bound relies on the previous-page
        /// button being disabled on page 1.
        /// </summary>
        private void goPrevPage_Click(object sender, RoutedEventArgs e) {
            sugatazuKeijoPage -= 1;
            changeKeijoPage();
        }

        /// <summary>
        /// The upper bound relies on the next-page button being disabled on page 3.
        /// </summary>
        private void goNextPage_Click(object sender, RoutedEventArgs e) {
            sugatazuKeijoPage += 1;
            changeKeijoPage();
        }

        /// <summary>
        /// Shows the ten items of the current page and collapses the rest. With page 2, count / 10
        /// equals 1 for indices 10 to 19, so only those items are visible.
        /// </summary>
        private void changeKeijoPage() {

            int count = 0;
            foreach (VmMappedImage<int?> item in sugatazuList.ItemsSource) {

                item.Visibility = count / 10 == (sugatazuKeijoPage - 1) ? Visibility.Visible : Visibility.Collapsed;

                count++;

            }

            // Only pages 1 to 3 change the button states. Page 1 disables previous, page 3
            // disables next, and any other page number leaves both buttons as they were.
            switch (sugatazuKeijoPage) {
                case 1:
                    goPrevPage.IsEnabled = false;
                    goNextPage.IsEnabled = true;
                    break;
                case 2:
                    goPrevPage.IsEnabled = true;
                    goNextPage.IsEnabled = true;
                    break;
                case 3:
                    goPrevPage.IsEnabled = true;
                    goNextPage.IsEnabled = false;
                    break;
            }

        }
    }
}
