/*
 * Code-behind for a ribbon window that configures report printing across several tabs. It adds
 * three print menu entries to the processing menu and can stop the window from closing while a
 * message window is open. On every tab change it decides which range and report checkboxes may be
 * changed, unchecks some of them, and clears heat-map highlighting on that tab's range combo
 * boxes. Choosing a summary pattern shows a preview image taken from patternImageList by the
 * selected value. ChangeAllCheck checks every range and option box and resets all start-page
 * fields to 1. Of the fields, the methods here read only patternImageList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using UdtKamokuBrimenixKagamiInf = JALNOLIO.DataObject.UserDataType.FN.UdtKamokuBrimenixKagamiInf;
using SOLRADOR;
using SYMETECConstant = BRATEFEN.SYMETECConstant.K_FN;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : KXamRibbonWindow
    {
        #region メンバー変数
        /// <summary>
        /// Search-base objects of type WsQueryBukenBase. This one, and the three named for the
        /// summary tabs, are declared with no initializer, so they are null until assigned.
        /// </summary>
        WsQueryBukenBase bukenBase;
        private UdtPrintInf printInf;
        private IEnumerable<UdtMstHanyoNmInf> chohyoMeisho;
        private IEnumerable<UdtMstHanyoNmInf> dateTypeList;
        private IEnumerable<UdtMstHanyoNmInf> outputSuryoList;
        private IEnumerable<UdtMstHanyoNmInf> naigaiList;
        private IEnumerable<UdtMstHanyoNmInf> naigaiKList;
        private IEnumerable<UdtMstHanyoNmInf> naigaiZList;
        private IEnumerable<UdtMstHanyoNmInf> naigaiTList;
        private IEnumerable<UdtMstHanyoNmInf> bunruiList;
        /// <summary>
        /// The position of each entry here matters only through patternImageList, which has its own
        /// ordering rule.
        /// </summary>
        private IEnumerable<UdtMstHanyoNmInf> patternList; //部材帳パターンリスト
        private WsQueryBukenBase kamokuShukeiOtherBukenBase;
        private WsQueryBukenBase brimenixKamokuShukeiOtherBukenBase;
        private WsQueryBukenBase buiShukeiOtherBukenBase;
        /// <summary>
        /// Indexed directly by the integer value of shukeiPatternType.SelectedValue. Entry n must
        /// therefore hold the image for pattern value n, with the values running from 0 upward.
        /// </summary>
        private IList<VmMappedImage<int?>> patternImageList; //部材帳パターンリストの画像
        private UdtMstComOptionInf comOption;
        private IEnumerable<UdtMstCalcOptionInf> calcOption;

        /// <summary>
        /// ObservableCollection fields. These notify bound controls when items are added or
        /// removed, unlike the plain IEnumerable lists above.
        /// </summary>
        private ObservableCollection<VmCodeNamePair<int?, string>> shiageKbnList;
        private ObservableCollection<UdtChoHyoOutputShijHeyaBrimenixInf> shukeihyoInf;
        private ObservableCollection<VmCodeNamePair<int?, string>> buiList;
        private ObservableCollection<UdtKamokuKagamiInf> kamokuKagamiList;
        private ObservableCollection<UdtKamokuBrimenixKagamiInf> kamokuBrimenixKagamiList;
        private IEnumerable<UdtGaiyo1Inf> gaiyo1Inf;
        private ObservableCollection<UdtPrintJunSeteiInf> printJunSeteiInf;
        private ObservableCollection<UdtPrintJunSeteiInf> ishikiPrintJunSeteiInf;
        private ObservableCollection<UdtPrintJunSeteiInf> printJunInf;
        private DobjChohyoOutputInf chohyoOutputInf;
        /// <summary>
        /// Jagged arrays of names. Each inner array can have its own length.
        /// </summary>
        private string[][] kamokuShukeiNm;
        private string[][] brimenixKamokuShukeiNm1;
        private string[][] brimenixKamokuShukeiNm2;
        /// <summary>
        /// Declared without an initializer, so it starts as false.
        /// </summary>
        private bool initFlg;
        private object selectTab; //表示したタブページを保持しておくためのオブジェクト
        //出力指図書の回数
        private List<string> outPrintInf = new List<string>();
        /// <summary>
        /// Starts at 0 as an int field with no initializer.
        /// </summary>
        private int outPrintCnt;
        #endregion

        #region Constructors
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public P010_001_PrintChohyo()
        {
            // Must run first so that named controls such as kamokubetsuShukei exist before the
            // license check below changes their content.
            InitializeComponent();
            // The Loaded handler runs once the window is laid out, which is after this constructor
            // has returned.
            this.Loaded += new RoutedEventHandler(KXamRibbonWindow_Loaded);

            // Routes every close attempt through Window_Closing, which may cancel it.
            this.Closing += new CancelEventHandler(Window_Closing);
            // When the named license is present, the kamokubetsuShukei checkbox label is replaced
            // with a fixed string. Without the license, the label defined in the markup stays.
            if(UserPropertyManager.CheckLicense("PrintKatashiwakuKijun_WebPlus")){
                this.kamokubetsuShukei.Content = "型(未出力)";
            }
        }
        #endregion

        #region ProcessingMenuModel
        /// <summary>
        /// Adds one header and one group, then three menu items that all sit under the
        /// ChohyoSetteiShutsuryoku tag. The base implementation runs only after these additions.
        /// </summary>
        public override void SetProcessingMenuModel(MenuModels models)
        {
            // The header is keyed by the same tag that the three AddMenu calls below use as their
            // parent, so the items appear under this header.
            models.AddHeader(SYMETECConstant.MenuHeader.Print, SYMETECConstant.MenuTag.ChohyoSetteiShutsuryoku);
            models.AddGroup(SYMETECConstant.MenuGroup.Choshutsuryoku);
            // The eleven trailing booleans are positional AddMenu flags. All three items pass the
            // same pattern, where only the third flag is true, so they are set up alike and differ
            // only in tag and icon.
            models.AddMenu(SYMETECConstant.MenuTag.ChohyoSetteiShutsuryoku, SYMETECConstant.MenuTag.ChohyoSetteiShutsuryokuChohyoShutsuryoku, "brknd_chitaireport.ico", false, false, true, false, false, false, false, false, false, false);
            models.AddMenu(SYMETECConstant.MenuTag.ChohyoSetteiShutsuryoku, SYMETECConstant.MenuTag.ChohyoSetteiShutsuryokuIshikiPrint, "CO_Print.bmp", false, false, true, false, false, false, false, false, false, false);
            models.AddMenu(SYMETECConstant.MenuTag.ChohyoSetteiShutsuryoku, SYMETECConstant.MenuTag.ChohyoSetteiShutsuryokuJunsetteiPrint, "brknd_JunSet.ico", false, false, true, false, false, false, false, false, false, false);

            // Calling base after the additions lets base-class logic see the menu entries added
            // here.
            base.SetProcessingMenuModel(models);
        }
        #endregion

        #region Crimson Event
        /// <summary>
        /// Close guard. If no message window is found, closing goes ahead unchanged. If one exists,
        /// closing goes ahead only when it can be focused by name.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Early return. With no message window there is nothing to bring forward, and e.Cancel
            // stays false.
            if (this.FindMessageWindow() == null) return;
            // PrintSettingを出力する前にPrintSetting画面を出す
            if (!UiOperate.FocusWindow(this.FindMessageWindow().Name))
            {
                // FocusWindow returned false, so the window stays open.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// タブ切替時処理
        /// </summary>
        /// <param name="sender">コントロール</param>
        /// <param name="e">引数 e</param>
        private void tabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // コンボボックス、チェックボックスのEnterキー処理を戻す
            KComboBox.EnterKeyNavigation = KKeyNavigation.Enable;
            // Both static Enter-key modes are reset to Enable on every tab change. Only the Kamoku
            // case switches them to Tab afterward, so leaving that tab restores the default for
            // all combo boxes and checkboxes.
            KCheckBox.EnterKeyNavigation = KKeyNavigation.Enable;

            // SelectedIndex is compared with the integer values of the ChohyoOutputScr constants.
            // Each branch calls SetChangable on the same set of report checkboxes and unchecks the
            // range checkbox of the new tab. Most branches then turn off heat-map highlighting on
            // that tab's combo boxes. An index that matches no constant goes to default.
            switch (this.tabControl.SelectedIndex)
            {
                // Kamoku tab. Only hani1 and buiBetsuSiryo may be changed, and both start
                // unchecked. This is also the only branch that switches Enter to Tab navigation.
                case (int)SYMETECConstant.ChohyoOutputScr.Kamoku:
                    this.hani1.SetChangable(true);
                    this.hani2.SetChangable(false);
                    this.hani3.SetChangable(false);
                    this.hani4.SetChangable(false);
                    this.hani5.SetChangable(false);
                    this.hani6.SetChangable(false);
                    this.hani7.SetChangable(false);
                    this.hani8.SetChangable(false);
                    this.hani9.SetChangable(false);
                    this.buiBetsuSiryo.SetChangable(true);
                    this.buiBetsuShukei.SetChangable(false);
                    this.calcKanrenzuke.SetChangable(false);
                    this.shiageHeyaSuryoHikaku.SetChangable(false);
                    this.tateguHontaiShukei.SetChangable(false);
                    this.tateguShukei.SetChangable(false);
                    this.tateguKaibetsuShukei.SetChangable(false);
                    this.hani10.SetChangable(false);
                    this.kamokubetsuShukei.SetChangable(false);
                    this.tateguKeisansho.SetChangable(false);
                    this.hani1.IsChecked = false;
                    this.buiBetsuSiryo.IsChecked = false;

                    // コンボボックスのヒートマップを解除
                    foreach (var cb in new Control[] { this.shiageKbnFrom1, this.shiageKbnTo1, this.naigaiCombo1, this.bunruiFrom, this.bunruiTo, this.buiFrom1, this.buiTo1, this.kamokuShukeiFrom1, this.kamokuShukeiTo1, this.naigaiCombo2, this.shiageKbnFrom3, this.shiageKbnTo3, this.kamokuShukeiTo2, this.kamokuShukeiFrom2, this.kamokuShukeiTo3, this.kamokuShukeiTo4, this.kamokuShukeiFrom4, this.kamokuShukeiTo5, this.kamokuShukeiFrom5 })
                    {
                        // Highlighting is turned off one control at a time before the Refresh
                        // below updates the whole printChohyo1 area.
                        KHeatMap.InvokeHeatMap(cb, false);
                    }
                    // Refreshes printChohyo1, limited to controls whose names start with
                    // ChangableObjectPrefix.
                    KHeatMap.Refresh(this.printChohyo1, KHeatMap.NameFilter.Start(KHeatMap.ChangableObjectPrefix));

                    // コンボボックスのEnterキー処理を変更する
                    KComboBox.EnterKeyNavigation = KKeyNavigation.Tab;
                    // チェックボックスのEnterキー処理を変更する
                    KCheckBox.EnterKeyNavigation = KKeyNavigation.Tab;
                    break;
                // Brimenix tab. Only hani3 may be changed, and it is unchecked. Its combo box list
                // is the same as in the BrimenixKamokuShukei branch.
                case (int)SYMETECConstant.ChohyoOutputScr.Brimenix:
                    this.hani1.SetChangable(false);
                    this.hani2.SetChangable(false);
                    this.hani3.SetChangable(true);
                    this.hani4.SetChangable(false);
                    this.hani5.SetChangable(false);
                    this.hani6.SetChangable(false);
                    this.hani7.SetChangable(false);
                    this.hani8.SetChangable(false);
                    this.hani9.SetChangable(false);
                    this.buiBetsuSiryo.SetChangable(false);
                    this.buiBetsuShukei.SetChangable(false);
                    this.calcKanrenzuke.SetChangable(false);
                    this.shiageHeyaSuryoHikaku.SetChangable(false);
                    this.tateguHontaiShukei.SetChangable(false);
                    this.tateguShukei.SetChangable(false);
                    this.tateguKaibetsuShukei.SetChangable(false);
                    this.hani10.SetChangable(false);
                    this.kamokubetsuShukei.SetChangable(false);
                    this.tateguKeisansho.SetChangable(false);
                    this.hani3.IsChecked = false;

                    // コンボボックスのヒートマップを解除
                    foreach (var cb in new Control[] { this.brimenixShukeiFrom1, this.brimenixShukeiTo1, this.brimenixShukeiFrom2, this.brimenixShukeiTo2, this.brimenixShukeiFrom3, this.brimenixShukeiTo3, this.brimenixShukeiFrom4, this.brimenixShukeiTo4, this.brimenixShukeiFrom5, this.brimenixShukeiTo5, this.brimenixShukeiFrom6, this.brimenixShukeiTo6 })
                    {
                        KHeatMap.InvokeHeatMap(cb, false);
                    }

                    KHeatMap.Refresh(this.printChohyo1, KHeatMap.NameFilter.Start(KHeatMap.ChangableObjectPrefix));

                    break;
                // Shukei tab. This is the only branch that makes many controls changeable: hani4
                // to hani9 plus the ten report checkboxes after them. It unchecks hani4 to hani10,
                // but not the report checkboxes.
                case (int)SYMETECConstant.ChohyoOutputScr.Shukei:
                    this.hani1.SetChangable(false);
                    this.hani2.SetChangable(false);
                    this.hani3.SetChangable(false);
                    this.hani4.SetChangable(true);
                    this.hani5.SetChangable(true);
                    this.hani6.SetChangable(true);
                    this.hani7.SetChangable(true);
                    this.hani8.SetChangable(true);
                    this.hani9.SetChangable(true);
                    this.buiBetsuSiryo.SetChangable(false);
                    this.buiBetsuShukei.SetChangable(true);
                    this.calcKanrenzuke.SetChangable(true);
                    this.shiageHeyaSuryoHikaku.SetChangable(true);
                    this.tateguHontaiShukei.SetChangable(true);
                    this.tateguShukei.SetChangable(true);
                    this.tateguKaibetsuShukei.SetChangable(true);
                    this.hani10.SetChangable(true);
                    this.kamokubetsuShukei.SetChangable(true);
                    this.tateguKeisansho.SetChangable(true);

                    // Unchecks all seven range checkboxes for this tab, including hani10. hani10
                    // was made changeable above.
                    this.hani4.IsChecked = false;
                    this.hani5.IsChecked = false;
                    this.hani6.IsChecked = false;
                    this.hani7.IsChecked = false;
                    this.hani8.IsChecked = false;
                    this.hani9.IsChecked = false;
                    this.hani10.IsChecked = false;

                    // コンボボックスのヒートマップを解除
                    foreach (var cb in new Control[] { this.naigaiCombo2, this.naigaiCombo3, this.naigaiCombo4, this.naigaiCombo5, this.shiageKbnFrom3, this.shiageKbnTo3, this.bunruiFrom, this.bunruiTo, this.brimenixFrom1, this.brimenixTo1, this.typeFrom, this.typeTo, this.heyaNoFrom1, this.heyaNoTo1, this.heyaNoFrom2, this.heyaNoTo2, this.shiageKbnFrom4, this.shiageKbnTo4, this.shiageKbnFrom5, this.shiageKbnTo5, this.shiageKbnFrom6, this.shiageKbnTo6, this.shiageKbnFrom7, this.shiageKbnTo7, this.shiageKbnFrom8, this.shiageKbnTo8 })
                    {
                        KHeatMap.InvokeHeatMap(cb, false);
                    }

                    KHeatMap.Refresh(this.printChohyo1, KHeatMap.NameFilter.Start(KHeatMap.ChangableObjectPrefix));
                    break;
                // BuiShukei tab. Every listed control is made unchangeable and hani1 and
                // buiBetsuSiryo are unchecked. Unlike the other branches, no heat-map clearing or
                // Refresh is done.
                case (int)SYMETECConstant.ChohyoOutputScr.BuiShukei:
                    this.hani1.SetChangable(false);
                    this.hani2.SetChangable(false);
                    this.hani3.SetChangable(false);
                    this.hani4.SetChangable(false);
                    this.hani5.SetChangable(false);
                    this.hani6.SetChangable(false);
                    this.hani7.SetChangable(false);
                    this.hani8.SetChangable(false);
                    this.hani9.SetChangable(false);
                    this.buiBetsuSiryo.SetChangable(false);
                    this.buiBetsuShukei.SetChangable(false);
                    this.calcKanrenzuke.SetChangable(false);
                    this.shiageHeyaSuryoHikaku.SetChangable(false);
                    this.tateguHontaiShukei.SetChangable(false);
                    this.tateguShukei.SetChangable(false);
                    this.tateguKaibetsuShukei.SetChangable(false);
                    this.hani10.SetChangable(false);
                    this.kamokubetsuShukei.SetChangable(false);
                    this.tateguKeisansho.SetChangable(false);
                    this.hani1.IsChecked = false;
                    this.buiBetsuSiryo.IsChecked = false;
                    break;

                // KamokuShukei tab. Only hani2 may be changed. This branch also unchecks
                // bikoShijiNashi, disables outputSuryo and enables rangeSign2, which no other
                // branch touches.
                case (int)SYMETECConstant.ChohyoOutputScr.KamokuShukei:
                    this.hani1.SetChangable(false);
                    this.hani2.SetChangable(true);
                    this.hani3.SetChangable(false);
                    this.hani4.SetChangable(false);
                    this.hani5.SetChangable(false);
                    this.hani6.SetChangable(false);
                    this.hani7.SetChangable(false);
                    this.hani8.SetChangable(false);
                    this.hani9.SetChangable(false);
                    this.buiBetsuSiryo.SetChangable(false);
                    this.buiBetsuShukei.SetChangable(false);
                    this.calcKanrenzuke.SetChangable(false);
                    this.shiageHeyaSuryoHikaku.SetChangable(false);
                    this.tateguHontaiShukei.SetChangable(false);
                    this.tateguShukei.SetChangable(false);
                    this.tateguKaibetsuShukei.SetChangable(false);
                    this.hani10.SetChangable(false);
                    this.kamokubetsuShukei.SetChangable(false);
                    this.tateguKeisansho.SetChangable(false);
                    this.hani2.IsChecked = false;
                    this.bikoShijiNashi.IsChecked = false;
                    // Disables outputSuryo each time this tab is entered. No branch here
                    // re-enables it.
                    this.outputSuryo.IsEnabled = false;
                    this.rangeSign2.IsEnabled = true;

                    // コンボボックスのヒートマップを解除
                    foreach (var cb in new Control[] { this.kamokuShukeiFrom1, this.kamokuShukeiTo1, this.kamokuShukeiFrom2, this.kamokuShukeiTo2, this.kamokuShukeiFrom3, this.kamokuShukeiTo3, this.kamokuShukeiFrom4, this.kamokuShukeiTo4, this.kamokuShukeiFrom5, this.kamokuShukeiTo5 })
                    {
                        KHeatMap.InvokeHeatMap(cb, false);
                    }

                    KHeatMap.Refresh(this.printChohyo1, KHeatMap.NameFilter.Start(KHeatMap.ChangableObjectPrefix));
                    break;
                // BrimenixKamokuShukei tab. Only hani3 is affected among the range checkboxes. It
                // clears highlighting on the same twelve brimenixShukei combo boxes as the
                // Brimenix branch.
                case (int)SYMETECConstant.ChohyoOutputScr.BrimenixKamokuShukei:
                    this.hani1.SetChangable(false);
                    this.hani2.SetChangable(false);
                    this.hani3.SetChangable(false);
                    this.hani4.SetChangable(false);
                    this.hani5.SetChangable(false);
                    this.hani6.SetChangable(false);
                    this.hani7.SetChangable(false);
                    this.hani8.SetChangable(false);
                    this.hani9.SetChangable(false);
                    this.buiBetsuSiryo.SetChangable(false);
                    this.buiBetsuShukei.SetChangable(false);
                    this.calcKanrenzuke.SetChangable(false);
                    this.shiageHeyaSuryoHikaku.SetChangable(false);
                    this.tateguHontaiShukei.SetChangable(false);
                    this.tateguShukei.SetChangable(false);
                    this.tateguKaibetsuShukei.SetChangable(false);
                    this.hani10.SetChangable(false);
                    this.kamokubetsuShukei.SetChangable(false);
                    this.tateguKeisansho.SetChangable(false);
                    this.hani3.IsChecked = false;

                    // コンボボックスのヒートマップを解除
                    foreach (var cb in new Control[] { this.brimenixShukeiFrom1, this.brimenixShukeiTo1, this.brimenixShukeiFrom2, this.brimenixShukeiTo2, this.brimenixShukeiFrom3, this.brimenixShukeiTo3, this.brimenixShukeiFrom4, this.brimenixShukeiTo4, this.brimenixShukeiFrom5, this.brimenixShukeiTo5, this.brimenixShukeiFrom6, this.brimenixShukeiTo6 })
                    {
                        KHeatMap.InvokeHeatMap(cb, false);
                    }

                    KHeatMap.Refresh(this.printChohyo1, KHeatMap.NameFilter.Start(KHeatMap.ChangableObjectPrefix));
                    break;
                // BuiHeyaShukei tab. Nothing is left changeable and hani4 is unchecked. The
                // Refresh below targets printChohyo2 instead of printChohyo1.
                case (int)SYMETECConstant.ChohyoOutputScr.BuiHeyaShukei:
                    this.hani1.SetChangable(false);
                    this.hani2.SetChangable(false);
                    this.hani3.SetChangable(false);
                    this.hani4.SetChangable(false);
                    this.hani5.SetChangable(false);
                    this.hani6.SetChangable(false);
                    this.hani7.SetChangable(false);
                    this.hani8.SetChangable(false);
                    this.hani9.SetChangable(false);
                    this.buiBetsuSiryo.SetChangable(false);
                    this.buiBetsuShukei.SetChangable(false);
                    this.calcKanrenzuke.SetChangable(false);
                    this.shiageHeyaSuryoHikaku.SetChangable(false);
                    this.tateguHontaiShukei.SetChangable(false);
                    this.tateguShukei.SetChangable(false);
                    this.tateguKaibetsuShukei.SetChangable(false);
                    this.hani10.SetChangable(false);
                    this.kamokubetsuShukei.SetChangable(false);
                    this.tateguKeisansho.SetChangable(false);
                    this.hani4.IsChecked = false;

                    // コンボボックスのヒートマップを解除
                    foreach (var cb in new Control[] { this.heyaNoFrom3, this.heyaNoTo3 })
                    {
                        KHeatMap.InvokeHeatMap(cb, false);
                    }

                    // This tab's controls are refreshed through printChohyo2, unlike the earlier
                    // tabs, which use printChohyo1.
                    KHeatMap.Refresh(this.printChohyo2, KHeatMap.NameFilter.Start(KHeatMap.ChangableObjectPrefix));
                    break;
                // BrimenixBuiHeyaShukei tab. Nothing is changeable. It unchecks hani11, which the
                // SetChangable calls do not cover, and clears highlighting on the brimenix, heyaNo
                // and bui range combo boxes.
                case (int)SYMETECConstant.ChohyoOutputScr.BrimenixBuiHeyaShukei:
                    this.hani1.SetChangable(false);
                    this.hani2.SetChangable(false);
                    this.hani2.SetChangable(false);
                    this.hani3.SetChangable(false);
                    this.hani4.SetChangable(false);
                    this.hani5.SetChangable(false);
                    this.hani6.SetChangable(false);
                    this.hani7.SetChangable(false);
                    this.hani8.SetChangable(false);
                    this.hani9.SetChangable(false);
                    this.buiBetsuSiryo.SetChangable(false);
                    this.buiBetsuShukei.SetChangable(false);
                    this.calcKanrenzuke.SetChangable(false);
                    this.shiageHeyaSuryoHikaku.SetChangable(false);
                    this.tateguHontaiShukei.SetChangable(false);
                    this.tateguShukei.SetChangable(false);
                    this.tateguKaibetsuShukei.SetChangable(false);
                    this.hani10.SetChangable(false);
                    this.kamokubetsuShukei.SetChangable(false);
                    this.tateguKeisansho.SetChangable(false);
                    this.hani11.IsChecked = false;

                    // コンボボックスのヒートマップを解除
                    foreach (var cb in new Control[] { this.brimenixFrom2, this.brimenixTo2, this.heyaNoFrom3, this.heyaNoTo3, this.buiFrom2, this.buiTo2 })
                    {
                        KHeatMap.InvokeHeatMap(cb, false);
                    }

                    KHeatMap.Refresh(this.printChohyo2, KHeatMap.NameFilter.Start(KHeatMap.ChangableObjectPrefix));
                    break;
                // Any index not matched above, for example a tab added after the listed constants.
                // Nothing is left changeable, hani13 and hani14 are unchecked, and highlighting is
                // cleared on naigaiCombo9 only.
                default:
                    this.hani1.SetChangable(false);
                    this.hani2.SetChangable(false);
                    this.hani3.SetChangable(false);
                    this.hani4.SetChangable(false);
                    this.hani5.SetChangable(false);
                    this.hani6.SetChangable(false);
                    this.hani7.SetChangable(false);
                    this.hani8.SetChangable(false);
                    this.hani9.SetChangable(false);
                    this.buiBetsuSiryo.SetChangable(false);
                    this.buiBetsuShukei.SetChangable(false);
                    this.calcKanrenzuke.SetChangable(false);
                    this.shiageHeyaSuryoHikaku.SetChangable(false);
                    this.tateguHontaiShukei.SetChangable(false);
                    this.tateguShukei.SetChangable(false);
                    this.tateguKaibetsuShukei.SetChangable(false);
                    this.hani10.SetChangable(false);
                    this.kamokubetsuShukei.SetChangable(false);
                    this.tateguKeisansho.SetChangable(false);
                    this.hani13.IsChecked = false;
                    this.hani14.IsChecked = false;

                    // コンボボックスのヒートマップを解除
                    foreach (var cb in new Control[] { this.naigaiCombo9 })
                    {
                        KHeatMap.InvokeHeatMap(cb, false);
                    }

                    // Refreshes printChohyo2 after naigaiCombo9 has been cleared, matching the two
                    // preceding branches.
                    KHeatMap.Refresh(this.printChohyo2, KHeatMap.NameFilter.Start(KHeatMap.ChangableObjectPrefix));
                    break;
            }
        }


        /// <summary>
        /// 本体集計表パターン変更時処理
        /// </summary>
        /// <param name="sender">コントロール</param>
        /// <param name="e">引数 e</param>
        private void shukeiPatternType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // 変更の反映
            if (this.shukeiPatternType.SelectedValue != null && patternImageList != null && patternImageList.Count > 0)
            {
                // 画像設定
                int index = Convert.ToInt32(this.shukeiPatternType.SelectedValue.ToString());
                // The selected value is turned into an int through its string form. For example, a
                // value of 2 shows the Image path of patternImageList[2]. A non-numeric value
                // makes Convert.ToInt32 throw, and a value at or above Count makes the indexer
                // throw. The path may be relative or absolute. With no selection, or a null or
                // empty list, the image is cleared instead.
                this.shukeiPatternTypeImage.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(patternImageList[index].Image, UriKind.RelativeOrAbsolute));

            }
            else
            {
                // 画像設定
                this.shukeiPatternTypeImage.Source = null;
            }

        }
        #endregion

        #region 内部メソッド
        /// <summary>
        /// 全項目チェック処理
        /// </summary>
        private void ChangeAllCheck()
        {
            // 生成図一覧
            this.hani1.IsChecked = true;
            // Checks every range checkbox from hani1 to hani14, plus hikaku1. This happens
            // whatever SetChangable state the tab handler has left on them.
            this.hani2.IsChecked = true;
            this.hani3.IsChecked = true;
            this.hani4.IsChecked = true;
            this.hani5.IsChecked = true;
            this.hani6.IsChecked = true;
            this.hani7.IsChecked = true;
            this.hani8.IsChecked = true;
            this.hani9.IsChecked = true;
            this.hani10.IsChecked = true;
            this.hani11.IsChecked = true;
            this.hani12.IsChecked = true;
            this.hani13.IsChecked = true;
            this.hani14.IsChecked = true;
            this.hikaku1.IsChecked = true;

            // オプション
            this.hikaku3.IsChecked = true;
            // The option checkboxes are set to checked, the same as the range boxes above.
            this.bikoMojiPrint.IsChecked = true;
            this.shukeiKanrenzukePrint.IsChecked = true;
            // Resets all fifteen start-page fields, startPage1 to startPage15, to 1.
            this.startPage1.Value = 1;
            this.startPage2.Value = 1;
            this.startPage3.Value = 1;
            this.startPage4.Value = 1;
            this.startPage5.Value = 1;
            this.startPage6.Value = 1;
            this.startPage7.Value = 1;
            this.startPage8.Value = 1;
            this.startPage9.Value = 1;
            this.startPage10.Value = 1;
            this.startPage11.Value = 1;
            this.startPage12.Value = 1;
            this.startPage13.Value = 1;
            this.startPage14.Value = 1;
            this.startPage15.Value = 1;

            // Static refreshes with no control argument, called only after every checkbox and
            // numeric value above has been set.
            KNumTextBox.Refresh();
            KRadioButton.Refresh();
        }
        #endregion
    }
}
