/*
 * Shows a modal, read-only window with two Infragistics grids: landaniaDataGrid is filled from the
 * VmShiageLandaniaInf rows passed to Execute, and listDataGrid from the finish list and specs
 * fetched from the G100_KakuninShiageList service for SelectedBuken. Execute splits the caller's
 * rows into detail, finish and spec lists and opens the dialog. The Loaded handler then loads the
 * display-order option, the part and tally masters and the server data, and builds
 * VmShiageListKakuninInf rows for both grids. It blanks repeated part and finish codes, applies
 * the column mode, configures the grids and binds them. The menu handlers switch both grids
 * between name and code columns through dispMode. Double-clicking a landaniaDataGrid row scrolls
 * to and selects the matching listDataGrid row, found through the Taihi copies of the part and
 * finish codes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using System.Windows.Input;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using K_FN_CLIENT.Utility;
using ZENRARIA.Utility;
using Optional = SOLREMEX.DataObject.UserDataType.UdtMstCalcOptionInf;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 空欄チェックヒロイ一覧 
    /// </summary>
    public partial class G100_019_KakuninShiageList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region プロパティ

        /// <summary>DB接続情報</summary>
        private DObjClientUserInfo clientUserInf { get; set; }
        /// <summary>
        /// 仕上リスト取得クエリ
        /// </summary>
        private WsQueryShiageList wsShiageList { get; set; }
        /// <summary>
        /// ヒロイ仕上リスト情報
        /// </summary>
        private IEnumerable<UdtShiageLandaniaInf> shiageLandaniaInf { get; set; }
        /// <summary>
        /// ヒロイ仕上リスト仕上リスト情報
        /// </summary>
        private IEnumerable<UdtShiageListInf> shiageLandaniaShiageListInf { get; set; }
        /// <summary>
        /// ヒロイ仕上リスト仕上規格情報
        /// </summary>
        private IEnumerable<UdtShiageListKikakuInf> shiageLandaniaShiageKikakuInf { get; set; }
        /// <summary>
        /// 部位情報
        /// </summary>
        private IEnumerable<UdtMstBuiNmInf> buiNmInf { get; set; }
        /// <summary>
        /// 集計情報
        /// </summary>
        private IEnumerable<UdtMstShukeiNmInf> shukeiNmInf { get; set; }
        /// <summary>
        /// 仕上リスト情報
        /// </summary>
        private IEnumerable<UdtShiageListInf> shiageListInf { get; set; }
        /// <summary>
        /// 仕上リスト規格情報
        /// </summary>
        private IEnumerable<UdtShiageListKikakuInf> shiageListKikakuInf { get; set; }
        /// <summary>
        /// 空欄チェック仕上リスト情報
        /// </summary>
        private ObservableCollection<VmShiageListKakuninInf> shiageLandaniaDispInf { get; set; }
        /// <summary>
        /// 空欄チェック仕上リスト情報
        /// </summary>
        private ObservableCollection<VmShiageListKakuninInf> shiageListDispInf { get; set; }
        /// <summary>
        /// 単位リスト
        /// </summary>
        private ObservableCollection<UdtMstTaniInf> taniList { get; set; }

        /// <summary>
        /// 表示モード　ヒロイ一覧名称コード[名称][コード]
        /// </summary>
        private int dispMode { get; set; }

        /// <summary>
        /// 部屋明細一覧
        /// </summary>
        private IEnumerable<VmShiageLandaniaInf> heyaMeisaiList { get; set; }
        #endregion

        /// <summary>
        /// 空欄チェックリストを表示する
        /// </summary>
        /// <param name="owner">ダイアログのオーナー</param>
        /// <param name="heyaMeisaiList">チェックの一覧</param>
        public static void Execute(Window owner, IEnumerable<VmShiageLandaniaInf> heyaMeisaiList)
        {
            // Only this factory creates the window, because the constructor is private. Each
            // caller row may carry MeisaiInfo, ShiageInfo and KikakuInfo, and null parts are
            // dropped, so the three lists can differ in length and are not aligned by index. The
            // whole caller list is also kept in heyaMeisaiList, because the Loaded handler pairs
            // each KikakuInfo with the MeisaiInfo of the same row. A null heyaMeisaiList makes
            // Where throw before the window exists.
            var dialog = new G100_019_KakuninShiageList
            {
                shiageLandaniaInf = new List<UdtShiageLandaniaInf>(heyaMeisaiList.Where(x => x.MeisaiInfo != null).Select(x => x.MeisaiInfo).ToArray()),
                shiageLandaniaShiageListInf = new List<UdtShiageListInf>(heyaMeisaiList.Where(x => x.ShiageInfo != null).Select(x => x.ShiageInfo).ToArray()),
                shiageLandaniaShiageKikakuInf = new List<UdtShiageListKikakuInf>(heyaMeisaiList.Where(x => x.KikakuInfo != null).Select(x => x.KikakuInfo).ToArray()),
                dispMode = 0,
                heyaMeisaiList = heyaMeisaiList
            };
            // Owner is set before ShowDialog so the dialog belongs to the calling window.
            dialog.Owner = owner;
            // ShowDialog returns only when the window closes; all data loading runs inside it, in
            // the Loaded handler.
            dialog.ShowDialog();
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        private G100_019_KakuninShiageList()
        {
            // InitializeComponent creates the grid fields and menu items that setWindowText,
            // setDispGrid and setInitGrid address by name.
            InitializeComponent();
        }

        #region [基準言語対応]画面表示文字列設定
        /// <summary>
        /// 画面の表示テキストを設定します。
        /// </summary>
        public override void setWindowText()
        {
            this.Title = K_FN_CLIENT.Resource.Display.WIN_G100_019;
            close.Content = K_FN_CLIENT.Resource.Display.BTN_CLOSE;
            //ｸﾞﾘｯﾄﾞ
            landaniaGridTitle.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_LANDANIA;
            // Each code field and its name field (Bui, Basho, ShiageNm, KikakuNm, Tani) get the
            // same label, because setDispGrid shows only one field of each pair at a time.
            landaniaBuiCodeField.Label = K_FN_CLIENT.Resource.Display.TXT_BUI;
            landaniaBuiNmField.Label = K_FN_CLIENT.Resource.Display.TXT_BUI;
            landaniaShiageCdField.Label = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_CODE;
            landaniaGoseiField.Label = K_FN_CLIENT.Resource.Display.TXT_GOSEI;
            landaniaBashoCd.Label = K_FN_CLIENT.Resource.Display.TXT_BASHO;
            landaniaBashoNmField.Label = K_FN_CLIENT.Resource.Display.TXT_BASHO;
            landaniaShiageNmCodeField.Label = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_MEISHO;
            landaniaShiageNmJodanField.Label = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_MEISHO_UPPER;
            landaniaShiageNmGedanField.Label = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_MEISHO_LOWER;
            landaniaKikakuNmCodeField.Label = K_FN_CLIENT.Resource.Display.TXT_KIKAKU_MEISHO;
            landaniaKikakuNmJodanField.Label = K_FN_CLIENT.Resource.Display.TXT_KIKAKU_MEISHO_UPPER;
            landaniaKikakuNmGedanField.Label = K_FN_CLIENT.Resource.Display.TXT_KIKAKU_MEISHO_LOWER;
            landaniaKamokuCdField.Label = K_FN_CLIENT.Resource.Display.TXT_KAMOKU;
            landaniaShukeiCdField.Label = K_FN_CLIENT.Resource.Display.TXT_SHUKEI;
            landaniaTaniCdField.Label = K_FN_CLIENT.Resource.Display.TXT_TANI;
            landaniaTaniNmField.Label = K_FN_CLIENT.Resource.Display.TXT_TANI;
            landaniaHenkanKeisuField.Label = K_FN_CLIENT.Resource.Display.TXT_HENKAN_KEISU;
            landaniaShukeiNmField.Label = K_FN_CLIENT.Resource.Display.TXT_SHUKEI;
            landaniaKetsugoField.Label = K_FN_CLIENT.Resource.Display.TXT_KETSUGO;
            landaniaSeqField.Label = K_FN_CLIENT.Resource.Display.TXT_SEQ;

            //ｸﾞﾘｯﾄﾞ
            listGridTitle.Content = K_FN_CLIENT.Resource.Display.TXT_SHIAGELIST;
            // The listDataGrid labels mirror the landania ones field for field, so setDispGrid can
            // toggle matching pairs in both grids for the same mode.
            listBuiCodeField.Label = K_FN_CLIENT.Resource.Display.TXT_BUI;
            listBuiNmField.Label = K_FN_CLIENT.Resource.Display.TXT_BUI;
            listShiageCdField.Label = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_CODE;
            listGoseiField.Label = K_FN_CLIENT.Resource.Display.TXT_GOSEI;
            listBashoCd.Label = K_FN_CLIENT.Resource.Display.TXT_BASHO;
            listBashoNmField.Label = K_FN_CLIENT.Resource.Display.TXT_BASHO;
            listShiageNmCodeField.Label = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_MEISHO;
            listShiageNmJodanField.Label = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_MEISHO_UPPER;
            listShiageNmGedanField.Label = K_FN_CLIENT.Resource.Display.TXT_SHIAGE_MEISHO_LOWER;
            listKikakuNmCodeField.Label = K_FN_CLIENT.Resource.Display.TXT_KIKAKU_MEISHO;
            listKikakuNmJodanField.Label = K_FN_CLIENT.Resource.Display.TXT_KIKAKU_MEISHO_UPPER;
            listKikakuNmGedanField.Label = K_FN_CLIENT.Resource.Display.TXT_KIKAKU_MEISHO_LOWER;
            listKamokuCdField.Label = K_FN_CLIENT.Resource.Display.TXT_KAMOKU;
            listShukeiCdField.Label = K_FN_CLIENT.Resource.Display.TXT_SHUKEI;
            listTaniCdField.Label = K_FN_CLIENT.Resource.Display.TXT_TANI;
            listTaniNmField.Label = K_FN_CLIENT.Resource.Display.TXT_TANI;
            listHenkanKeisuField.Label = K_FN_CLIENT.Resource.Display.TXT_HENKAN_KEISU;
            listShukeiNmField.Label = K_FN_CLIENT.Resource.Display.TXT_SHUKEI;
            listKetsugoField.Label = K_FN_CLIENT.Resource.Display.TXT_KETSUGO;
            listSeqField.Label = K_FN_CLIENT.Resource.Display.TXT_SEQ;

            //コンテキストメニュー
            listMeisho.Header = K_FN_CLIENT.Resource.Display.MENU_DISP_MEISHO;
            // Each grid has its own name and code menu items, and both pairs get the same texts.
            landaniaMeisho.Header = K_FN_CLIENT.Resource.Display.MENU_DISP_MEISHO;
            listCode.Header = K_FN_CLIENT.Resource.Display.MENU_DISP_CODE;
            landaniaCode.Header = K_FN_CLIENT.Resource.Display.MENU_DISP_CODE;

            //参照モード
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion


        /// <summary>
        /// Window_Loadedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {

            // DB接続情報取得
            this.clientUserInf = DObjClientUserInfo.Instance;

            //単位情報取得サーバーアクセスデータ作成
            var queryBase = new WsQueryBukenBase() { DBConnection = this.clientUserInf.DBConnection, 
                SystemUserName = this.clientUserInf.SystemUserInfo.USER_NM, 
                BukenName = this.clientUserInf.SelectedBuken.BUKEN_NM };

            //仕上リスト表示順 計算オプションを取得 
            IEnumerable<Optional> option = await DataLoader.GetCalcOptionInf(queryBase, FnCommonConstant.CAL_OPTION_SHORI_KBN.Common, (int)FnCommonConstant.CAL_OPTION_COMMON_GROUP.Shiagelist_HyoujiJyun, (int)FnCommonConstant.CAL_OPTION_COMMON_PARA.Shiagelist_HyoujiJyun);
            // A null result counts as a load failure: the warning is shown and the handler returns
            // before any grid is bound, so both grids stay empty while the window stays open. The
            // master and service checks below follow the same pattern. Only the first option row's
            // OPT_VALUE_1 is used, both for the SHIAGE_CD_SORT character sent to the server and
            // for the client-side sort.
            if (option == null)
            {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            //仕上リスト取得
            this.wsShiageList = new WsQueryShiageList() { DBConnection = this.clientUserInf.DBConnection, BukenName = this.clientUserInf.SelectedBuken.BUKEN_NM, SHORI_KBN = (int)FnCommonConstant.KBN_TEIGISHURUI.Shiage, BUI_CD_KBN = null, SHIAGE_CD_SORT = option.First().OPT_VALUE_1.ToCharArray().First() };

            //部位名称マスタ取得
            this.buiNmInf = await DataLoader.GetBuiNmInf(queryBase, FnCommonConstant.MASTER_KETSUGO_KBN.ALL);
            // The part master is used only to turn BUI_CD_KBN into BUI_NM when grid rows are
            // built.
            if (buiNmInf == null)
            {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            //集計名称マスタ取得
            this.shukeiNmInf = await DataLoader.GetShukeiNmInf(queryBase, FnCommonConstant.MASTER_KETSUGO_KBN.ALL);
            // The tally master is used only to turn SHUKEI_CD_KBN into SHUKEI_NM when grid rows
            // are built.
            if (shukeiNmInf == null)
            {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // サーバにアクセスしてデータを取得する
            var httpClient = KHttpClient.Instance;

            // response and status are reused by both service calls, so each result is read before
            // the next request overwrites them.
            HttpResponseMessage response;
            string status;

            //仕上リスト情報を取得
            response = await httpClient.SendAbsoluteRequestAsync("G100_KakuninShiageList.svc/GetShiageList", this.wsShiageList);
            // Only the ERROR value of the service-specific status enum stops loading; any other
            // status goes on to read the response body.
            status = response.GetStatus();
            if (status.ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LIST>() == ServiceStatusConstant.G100_GET_SHIAGE_LIST.ERROR)
            {
                //サーババリデーションエラー
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            //仕上リスト情報の取得
            this.shiageListInf = response.GetResponseObject<IEnumerable<UdtShiageListInf>>();

            //表示順の設定に応じて並べ替え
            if (option.First().OPT_VALUE_1 == "1")
            {
                //部位→仕上記号
                shiageListInf = this.shiageListInf.OrderBy(x => x.BUI_CD_KBN).ThenBy(x => x.SHIAGE_CD).ToArray();
            }
            else
            {
                //部位→仕上記号（文字順）
                shiageListInf = this.shiageListInf.OrderBy(x => x.BUI_CD_KBN).ThenBy(x => x.SHIAGE_CD_MOJIJUN).ToArray();
            }


            //仕上リスト規格情報を取得
            response = await httpClient.SendAbsoluteRequestAsync("G100_KakuninShiageList.svc/GetShiageListKikaku", this.wsShiageList);
            // shiageListInf was sorted just above: by BUI_CD_KBN, then by SHIAGE_CD when
            // OPT_VALUE_1 is "1", otherwise by SHIAGE_CD_MOJIJUN. The spec request reuses
            // wsShiageList, so it sends the same parameters as the finish list request.
            status = response.GetStatus();
            if (status.ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LIST_KIKAKU>() == ServiceStatusConstant.G100_GET_SHIAGE_LIST_KIKAKU.ERROR)
            {
                //サーババリデーションエラー
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            //仕上げ情報の取得
            this.shiageListKikakuInf = response.GetResponseObject<IEnumerable<UdtShiageListKikakuInf>>();


            // 単位情報取得
            this.taniList = await DataLoader.GetTaniInf(queryBase, false);

            //単位情報のコードを名称に変換する。
            shiageLandaniaShiageListInf.Where(x => !string.IsNullOrEmpty(x.TANI_CD)).Select(x => x.TANI_NM = this.taniList.Where(y => y.TANI_CD == x.TANI_CD).Select(z => z.TANI_NM).FirstOrDefault()).ToList();

            //ヒロイ仕上リストの情報を画面表示用リストに変換
            var shiageLandania = shiageLandaniaShiageListInf.Select(x =>
            {
                // Before this mapping, the taniList lookup has written TANI_NM onto each caller
                // finish row that has a TANI_CD; the name is null when no unit matches. A tally or
                // part code with no master entry gives an empty string rather than null.
                var shukeiNm = this.shukeiNmInf.FirstOrDefault(s => s.SHUKEI_CD_KBN == x.SHUKEI_CD_KBN);
                var buiCd = this.buiNmInf.FirstOrDefault(b => b.BUI_CD_KBN == x.BUI_CD_KBN);
                // The anonymous wrapper keeps the resolved names next to the original finish row
                // (item), so the loop below can read both.
                return new { Shukei = shukeiNm != null ? shukeiNm.SHUKEI_NM : string.Empty, Bui = buiCd != null ? buiCd.BUI_NM : string.Empty, item = x };
            }).ToArray();

            // The landaniaDataGrid rows are collected here and wrapped in an ObservableCollection
            // only after the loop.
            List<VmShiageListKakuninInf> heyaMeisaiShiageInfList = new List<VmShiageListKakuninInf>();

            foreach (var item in shiageLandania)
            {
                IEnumerable<UdtShiageListKikakuInf> gyoList = null;

                // A null SHIAGE_LIST_NO is compared as -1, so such a finish only picks up specs
                // whose list number is -1. ToList never returns null, so only the Any() part of
                // the next test decides the branch.
                gyoList = this.shiageLandaniaShiageKikakuInf.Where(x => x.SHIAGE_LIST_NO == (item.item.SHIAGE_LIST_NO ?? -1)).ToList();

                // gyoList is only an existence test. The rows themselves come from the full caller
                // list, so each spec is paired with the MeisaiInfo of the same caller row.
                if (gyoList != null && gyoList.Any())
                {
                    // Every caller row whose KikakuInfo has this list number gives one grid row,
                    // in caller order. If several caller rows carry finishes with the same list
                    // number, this loop runs once for each of them, and the spec rows are repeated
                    // each time.
                    foreach (var heyaMeisaidata in this.heyaMeisaiList.Where(x => x.KikakuInfo != null && x.KikakuInfo.SHIAGE_LIST_NO == (item.item.SHIAGE_LIST_NO ?? -1)))
                    {
                        // EDA_NO 1 marks the spec that shares a row with the full finish data.
                        // Later specs, for example EDA_NO 2 and 3, become continuation rows that
                        // show only the spec names.
                        if (heyaMeisaidata.KikakuInfo.EDA_NO == 1)
                        {
                            // BorderFlg is taken from the finish row's own EDA_NO, not the spec's.
                            // setShiageGrid later clears the part and finish codes of any row
                            // whose BorderFlg is false.
                            heyaMeisaiShiageInfList.Add(new VmShiageListKakuninInf
                            {
                                BuiCodeKbn = item.item.BUI_CD_KBN,
                                BuiNm = item.Bui,
                                ShiageCode = item.item.SHIAGE_CD,
                                GoseiFlg = item.item.GOSEI_FLG.GetValueOrDefault() ? true : false,
                                BashoCodeKbn = item.item.BASHO_NM_CD_KBN,
                                BashoNm = item.item.BASHO_NM,
                                ShiageNmCodeKbn = item.item.SHIAGE_NM_CD_KBN_KAMOKU,
                                ShiageNmJodan = item.item.SHIAGE_NM_JODAN,
                                ShiageNmGedan = item.item.SHIAGE_NM_GEDAN,
                                KikakuNmCodeKbn = heyaMeisaidata.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU,
                                KikakuNmJodan = heyaMeisaidata.KikakuInfo.KIKAKU_NM_JODAN,
                                KikakuNmGedan = heyaMeisaidata.KikakuInfo.KIKAKU_NM_GEDAN,
                                KamokuCodeKbn = item.item.KAMOKU_CD_KBN,
                                ShukeiCodeKbn = item.item.SHUKEI_CD_KBN,
                                TaniCode = item.item.TANI_CD,
                                TaniNm = item.item.TANI_NM,
                                HenkanKeisu = item.item.HENKAN_KEISU,
                                ShukeiNm = item.Shukei,
                                KetsugoFlg = item.item.KETSUGO_FLG.GetValueOrDefault() ? true : false,
                                Seq = item.item.GYO_NO,
                                BorderFlg = item.item.EDA_NO == 1 ? true : false,
                                TaihiBuiCodeKbn = item.item.BUI_CD_KBN,
                                TaihiShiageCode = item.item.SHIAGE_CD,
                            });
                        }
                        else
                        {
                            // Continuation rows keep TaihiBuiCodeKbn and TaihiShiageCode, so a
                            // double-click on them still finds the finish in listDataGrid.
                            // BorderFlg false makes setShiageGrid clear their BuiCodeKbn, BuiNm
                            // and ShiageCode. Seq comes from the MeisaiInfo of the same caller
                            // row, not from the finish.
                            heyaMeisaiShiageInfList.Add(new VmShiageListKakuninInf
                            {
                                BuiCodeKbn = item.item.BUI_CD_KBN,
                                BuiNm = item.Bui,
                                ShiageCode = item.item.SHIAGE_CD,
                                GoseiFlg = false,
                                BashoCodeKbn = null,
                                BashoNm = null,
                                ShiageNmCodeKbn = null,
                                ShiageNmJodan = null,
                                ShiageNmGedan = null,
                                KikakuNmCodeKbn = heyaMeisaidata.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU,
                                KikakuNmJodan = heyaMeisaidata.KikakuInfo.KIKAKU_NM_JODAN,
                                KikakuNmGedan = heyaMeisaidata.KikakuInfo.KIKAKU_NM_GEDAN,
                                KamokuCodeKbn = null,
                                ShukeiCodeKbn = null,
                                TaniCode = null,
                                TaniNm = null,
                                HenkanKeisu = null,
                                ShukeiNm = null,
                                KetsugoFlg = false,
                                Seq = heyaMeisaidata.MeisaiInfo.GYO_NO,
                                BorderFlg = false,
                                TaihiBuiCodeKbn = item.item.BUI_CD_KBN,
                                TaihiShiageCode = item.item.SHIAGE_CD,
                            });
                        }
                    }
                }
                else if(!heyaMeisaiShiageInfList.Any(x => x.Seq == item.item.GYO_NO)) //仕上リストに存在しない場合で、画面に表示されているものと同じ行番号がない場合は情報を追加する
                {
                    // The Seq test covers every row added so far, spec rows included. Two
                    // spec-less finishes that both have GYO_NO 5 therefore give a single row, the
                    // first one.
                    heyaMeisaiShiageInfList.Add(new VmShiageListKakuninInf
                    {
                        BuiCodeKbn = item.item.BUI_CD_KBN,
                        BuiNm = item.Bui,
                        ShiageCode = item.item.SHIAGE_CD,
                        GoseiFlg = item.item.GOSEI_FLG.GetValueOrDefault() ? true : false,
                        BashoCodeKbn = item.item.BASHO_NM_CD_KBN,
                        BashoNm = item.item.BASHO_NM,
                        ShiageNmCodeKbn = item.item.SHIAGE_NM_CD_KBN_KAMOKU,
                        ShiageNmJodan = item.item.SHIAGE_NM_JODAN,
                        ShiageNmGedan = item.item.SHIAGE_NM_GEDAN,
                        //規格は設定しない
                        KikakuNmCodeKbn = null,
                        KikakuNmJodan = null,
                        KikakuNmGedan = null,
                        KamokuCodeKbn = item.item.KAMOKU_CD_KBN,
                        ShukeiCodeKbn = item.item.SHUKEI_CD_KBN,
                        TaniCode = item.item.TANI_CD,
                        TaniNm = item.item.TANI_NM,
                        HenkanKeisu = item.item.HENKAN_KEISU,
                        ShukeiNm = item.Shukei,
                        KetsugoFlg = item.item.KETSUGO_FLG.GetValueOrDefault() ? true : false,
                        Seq = item.item.GYO_NO,
                        BorderFlg = item.item.EDA_NO == 1 ? true : false,
                        TaihiBuiCodeKbn = item.item.BUI_CD_KBN,
                        TaihiShiageCode = item.item.SHIAGE_CD,
                    });
                }
            }

            // This is the collection that landaniaDataGrid is bound to at the end of the handler.
            this.shiageLandaniaDispInf = new ObservableCollection<VmShiageListKakuninInf>(heyaMeisaiShiageInfList);

            //仕上リスト
            //仕上リスト情報を表示情報に変換
            var strShiageList = shiageListInf.Select(x =>
            {
                // Select keeps the sorted order of shiageListInf, so listDataGrid follows the
                // display order set by OPT_VALUE_1. With "1", all rows of the lowest BUI_CD_KBN
                // come first, ordered by SHIAGE_CD; any other value orders them by
                // SHIAGE_CD_MOJIJUN instead.
                var shukeiNm = this.shukeiNmInf.FirstOrDefault(s => s.SHUKEI_CD_KBN == x.SHUKEI_CD_KBN);
                var buiCd = this.buiNmInf.FirstOrDefault(b => b.BUI_CD_KBN == x.BUI_CD_KBN);
                return new { Shukei = shukeiNm != null ? shukeiNm.SHUKEI_NM : string.Empty, Bui = buiCd != null ? buiCd.BUI_NM : string.Empty, item = x };
            }).ToArray();

            // Unlike the landania side, rows go straight into the ObservableCollection one finish
            // at a time, keeping the sorted order.
            this.shiageListDispInf = new ObservableCollection<VmShiageListKakuninInf>();
            foreach (var item in strShiageList)
            {
                //item 情報追加
                IEnumerable<UdtShiageListKikakuInf> gyoList = this.shiageListKikakuInf.Where(x => x.SHIAGE_LIST_NO == item.item.SHIAGE_LIST_NO).ToArray();

                // gyoList holds the specs the server returned for this finish. A finish with a
                // null SHIAGE_LIST_NO matches specs whose number is also null, because lifted
                // equality treats two nulls as equal.
                if (gyoList.Any())
                {
                    foreach (var gyoData in gyoList)
                    {
                        // NARABI_JUN 1 picks the spec that shares a row with the finish data; the
                        // others become continuation rows. The specs keep the order the server
                        // returned them in, so each row appears at its spec's position.
                        if (gyoData.NARABI_JUN == 1)
                        {
                            // Full row; BorderFlg again follows the finish row's EDA_NO.
                            this.shiageListDispInf.Add(new VmShiageListKakuninInf()
                            {
                                BuiCodeKbn = item.item.BUI_CD_KBN,
                                BuiNm = item.Bui,
                                ShiageCode = item.item.SHIAGE_CD,
                                GoseiFlg = item.item.GOSEI_FLG.GetValueOrDefault() ? true : false,
                                BashoCodeKbn = item.item.BASHO_NM_CD_KBN,
                                BashoNm = item.item.BASHO_NM,
                                ShiageNmCodeKbn = item.item.SHIAGE_NM_CD_KBN_KAMOKU,
                                ShiageNmJodan = item.item.SHIAGE_NM_JODAN,
                                ShiageNmGedan = item.item.SHIAGE_NM_GEDAN,
                                KikakuNmCodeKbn = gyoData.KIKAKU_NM_CD_KBN_KAMOKU,
                                KikakuNmJodan = gyoData.KIKAKU_NM_JODAN,
                                KikakuNmGedan = gyoData.KIKAKU_NM_GEDAN,
                                KamokuCodeKbn = item.item.KAMOKU_CD_KBN,
                                ShukeiCodeKbn = item.item.SHUKEI_CD_KBN,
                                TaniCode = item.item.TANI_CD,
                                TaniNm = item.item.TANI_NM,
                                HenkanKeisu = item.item.HENKAN_KEISU,
                                ShukeiNm = item.Shukei,
                                KetsugoFlg = item.item.KETSUGO_FLG.GetValueOrDefault() ? true : false,
                                Seq = item.item.GYO_NO,
                                BorderFlg = item.item.EDA_NO == 1 ? true : false,
                                TaihiBuiCodeKbn = item.item.BUI_CD_KBN,
                                TaihiShiageCode = item.item.SHIAGE_CD,
                            });
                        }
                        else
                        {
                            // These continuation rows clear the Taihi fields as well as the
                            // visible ones. A double-click search from landaniaDataGrid can
                            // therefore only land on the full row of each finish. Seq is null, so
                            // these rows show no line number.
                            this.shiageListDispInf.Add(new VmShiageListKakuninInf()
                            {
                                BuiCodeKbn = null,
                                BuiNm = string.Empty,
                                ShiageCode = string.Empty,
                                GoseiFlg = false,
                                BashoCodeKbn = null,
                                BashoNm = null,
                                ShiageNmCodeKbn = null,
                                ShiageNmJodan = string.Empty,
                                ShiageNmGedan = string.Empty,
                                KikakuNmCodeKbn = gyoData.KIKAKU_NM_CD_KBN_KAMOKU,
                                KikakuNmJodan = gyoData.KIKAKU_NM_JODAN,
                                KikakuNmGedan = gyoData.KIKAKU_NM_GEDAN,
                                KamokuCodeKbn = null,
                                ShukeiCodeKbn = null,
                                TaniCode = string.Empty,
                                TaniNm = string.Empty,
                                HenkanKeisu = null,
                                ShukeiNm = string.Empty,
                                KetsugoFlg = false,
                                Seq = null,
                                BorderFlg = false,
                                TaihiBuiCodeKbn = null,
                                TaihiShiageCode = string.Empty,
                            });
                        }
                    }
                }
                else
                {
                    //規格がない場合は仕上のみ追加
                    this.shiageListDispInf.Add(new VmShiageListKakuninInf()
                    {
                        BuiCodeKbn = item.item.BUI_CD_KBN,
                        BuiNm = item.Bui,
                        ShiageCode = item.item.SHIAGE_CD,
                        GoseiFlg = item.item.GOSEI_FLG.GetValueOrDefault() ? true : false,
                        BashoCodeKbn = item.item.BASHO_NM_CD_KBN,
                        BashoNm = item.item.BASHO_NM,
                        ShiageNmCodeKbn = item.item.SHIAGE_NM_CD_KBN_KAMOKU,
                        ShiageNmJodan = item.item.SHIAGE_NM_JODAN,
                        ShiageNmGedan = item.item.SHIAGE_NM_GEDAN,
                        KikakuNmCodeKbn = null,
                        KikakuNmJodan = string.Empty,
                        KikakuNmGedan = string.Empty,
                        KamokuCodeKbn = item.item.KAMOKU_CD_KBN,
                        ShukeiCodeKbn = item.item.SHUKEI_CD_KBN,
                        TaniCode = item.item.TANI_CD,
                        TaniNm = item.item.TANI_NM,
                        HenkanKeisu = item.item.HENKAN_KEISU,
                        ShukeiNm = item.Shukei,
                        KetsugoFlg = item.item.KETSUGO_FLG.GetValueOrDefault() ? true : false,
                        Seq = item.item.GYO_NO,
                        BorderFlg = item.item.EDA_NO == 1 ? true : false,
                        TaihiBuiCodeKbn = item.item.BUI_CD_KBN,
                        TaihiShiageCode = item.item.SHIAGE_CD,
                    });
                }
            }

            //・罫線行以外の部位、仕上記号をクリア
            this.setShiageGrid(this.shiageLandaniaDispInf);
            // setShiageGrid runs on both collections before the padding rows are added and before
            // binding. Rows whose BorderFlg is false lose their visible part and finish codes but
            // keep the Taihi copies.
            this.setShiageGrid(this.shiageListDispInf);
            // Applies the dispMode 0 set in Execute, so both grids open in name mode.
            this.setDispGrid();
            // setInitGrid also puts the ReadOnlyCellColor brush into the window resources before
            // the grids receive data.
            this.setInitGrid();

            //空行を追加
            this.shiageLandaniaDispInf.AddRange(Enumerable.Range(1, 30).Select(x => new VmShiageListKakuninInf()
            {
                GoseiFlg = false,
                KetsugoFlg = false
            }));

            //空行を追加
            this.shiageListDispInf.AddRange(Enumerable.Range(1, 30).Select(x => new VmShiageListKakuninInf()
            {
                GoseiFlg = false,
                KetsugoFlg = false
            }));

            // Binding comes last, after 30 blank rows have been added to each grid. Those rows
            // have null Taihi fields, so double-clicking them does nothing. They also give
            // listDataGrid rows below the last real finish for the RecordBelow moves in
            // landaniaDataGrid_MouseDoubleClick.
            this.landaniaDataGrid.DataSource = this.shiageLandaniaDispInf;
            this.listDataGrid.DataSource = this.shiageListDispInf;
        }

        //グリッド初期化処理
        //ヒロイ仕上リスト
        private void setInitGrid()
        {
            #region ヒロイ
            //デフォルト値設定
            if (!this.landaniaDataGrid.SettingCompleted)
            {
                // SettingDefaultProperties is applied only while SettingCompleted is false; the
                // explicit settings below are laid over those defaults.
                this.landaniaDataGrid.SettingDefaultProperties();
            }
            // A click selects a single cell, records are selected one at a time, and drag
            // selection can extend across cells and fields.
            this.landaniaDataGrid.FieldSettings.CellClickAction = CellClickAction.SelectCell;
            this.landaniaDataGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;
            this.landaniaDataGrid.FieldLayoutSettings.SelectionTypeField = SelectionType.ExtendedAutoDrag;
            this.landaniaDataGrid.FieldLayoutSettings.SelectionTypeCell = SelectionType.ExtendedAutoDrag;
            // Record selectors number rows by record index, padding rows included.
            this.landaniaDataGrid.FieldLayoutSettings.RecordSelectorNumberType = RecordSelectorNumberType.RecordIndex;
            //グリッドは参照モード
            this.landaniaDataGrid.FieldSettings.AllowEdit = false;
            #endregion

            //仕上リスト
            if (!this.listDataGrid.SettingCompleted)
            {
                //デフォルト値設定
                this.listDataGrid.SettingDefaultProperties();
            }
            // listDataGrid gets the same selection and read-only settings as landaniaDataGrid.
            this.listDataGrid.FieldSettings.CellClickAction = CellClickAction.SelectCell;
            this.listDataGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;
            this.listDataGrid.FieldLayoutSettings.SelectionTypeField = SelectionType.ExtendedAutoDrag;
            this.listDataGrid.FieldLayoutSettings.SelectionTypeCell = SelectionType.ExtendedAutoDrag;
            this.listDataGrid.FieldLayoutSettings.RecordSelectorNumberType = RecordSelectorNumberType.RecordIndex;
            //グリッドは参照モード
            this.listDataGrid.FieldSettings.AllowEdit = false;

            //参照セルの背景色
            Color readColor = Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_REFERENCE_DEFAULT;
            // The colour starts from SHIAGEHIROI_CELLCOLOR_REFERENCE_DEFAULT and is replaced only
            // when SafeRead returns a value for the setting whose name GetPropertyName takes from
            // the lambda.
            Color? cellColor = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName<Color>(() => Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_REFERENCE));
            if (cellColor.HasValue)
            {
                readColor = cellColor.Value;
            }
            // The brush is stored in this window's resources under ReadOnlyCellColor, replacing
            // any earlier entry with that key.
            this.Resources["ReadOnlyCellColor"] = new System.Windows.Media.SolidColorBrush(readColor);
        }


        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Closing the window ends ShowDialog in Execute.
            this.Close();
        }

        private void Meisho_Click(object sender, RoutedEventArgs e)
        {
            // 0 selects the name columns in setDispGrid; both grids switch together.
            dispMode = 0;
            //ヒロイ一覧と仕上リストの表示切り替え
            this.setDispGrid();
        }


        private void Code_Click(object sender, RoutedEventArgs e)
        {
            // 1 selects the code columns. setDispGrid has no default case, so any other value
            // would leave the columns unchanged.
            dispMode = 1;
            //ヒロイ一覧と仕上リストの表示切り替え
            this.setDispGrid();
        }

        /// <summary>
        /// ヒロイ一覧のDoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void landaniaDataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The clicked element can be a cell or something inside one, so the visual tree is
            // walked up to the enclosing record presenter. A double-click on a header or an empty
            // area finds none and is ignored.
            DataRecordPresenter recordPresenter = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordPresenter), false) as DataRecordPresenter;
            if (recordPresenter == null || recordPresenter.DataRecord.DataItem == null)
            {
                return;
            }
            // The Taihi fields are read instead of BuiCodeKbn and ShiageCode, because
            // setShiageGrid cleared the visible codes on continuation rows.
            VmShiageListKakuninInf item = recordPresenter.DataRecord.DataItem as VmShiageListKakuninInf;

            //部位
            var buiKbn = item.TaihiBuiCodeKbn;

            //部位がない場合は何もしない
            if (buiKbn == null)
            {
                // Padding rows, and any row with a null TaihiBuiCodeKbn, stop here.
                return;
            }

            //仕上げ記号
            var shiageCd = item.TaihiShiageCode;

            //仕上リスト側の一致するデータを検索
            var dispItem = shiageListDispInf.FirstOrDefault(x => x.TaihiBuiCodeKbn == buiKbn && x.TaihiShiageCode == shiageCd);
            // Only the first match is taken. On listDataGrid that is the full row of the finish,
            // since its continuation rows have null Taihi fields. A finish that exists only in
            // landaniaDataGrid gives no match, and nothing happens.
            if (dispItem == null)
            {
                return;
            }

            //存在する場合の検索
            var index = shiageListDispInf.IndexOf(dispItem);
            // Records[index] below assumes the grid records are in the same order as
            // shiageListDispInf.
            if (index < 0)
            {
                return;
            }

            //レコードを先頭にして
            this.listDataGrid.BringRecordIntoView(this.listDataGrid.Records[0]);

            //対象のレコードを起点にして
            var rc = this.listDataGrid.Records[index];
            // Scrolling to record 0 first makes the scroll to the target always start from the top
            // of the list.
            this.listDataGrid.BringRecordIntoView(rc);

            //対象のレコードを再度、起点にして、矢印キーで期待したレコードが参照できるようにする
            var rg = Array.IndexOf(this.listDataGrid.GetRecordsInView(false), rc);
            // rg is the target's position among the records now in view, or -1 if it is not among
            // them; with -1 the loop below does nothing.
            rc.IsActive = true;

            // Each RecordBelow moves the active record one row down, starting from the target. For
            // example, with the target at view position 7, seven moves push the view down by up to
            // seven rows.
            for (int i = 0; i < rg; i++)
            {
                this.listDataGrid.ExecuteCommand(DataPresenterCommands.RecordBelow);
            }

            //対象のレコードをアクティブにして選択する
            this.listDataGrid.ActiveRecord = this.listDataGrid.Records[index];
            // The active record is set back to the target and selected, so arrow keys continue
            // from it.
            this.listDataGrid.ActiveRecord.IsSelected = true;
        }


        /// <summary>
        /// ヒロイ一覧と仕上リストの表示モード変更
        /// </summary>
        private void setDispGrid()
        {
            // Each case sets fields in both grids. Gosei, Kamoku, HenkanKeisu, Ketsugo, Seq and
            // the tally name fields are never touched here and keep their XAML visibility.
            switch (dispMode)
            {
                //・名称表示用
                case 0:
                    // Name mode: each code field is collapsed, and its name field or upper and
                    // lower name pair is shown.
                    landaniaBuiCodeField.Visibility = Visibility.Collapsed;
                    landaniaBuiNmField.Visibility = Visibility.Visible;

                    landaniaBashoCd.Visibility = Visibility.Collapsed;
                    landaniaBashoNmField.Visibility = Visibility.Visible;

                    landaniaShiageNmCodeField.Visibility = Visibility.Collapsed;
                    landaniaShiageNmJodanField.Visibility = Visibility.Visible;
                    landaniaShiageNmGedanField.Visibility = Visibility.Visible;

                    landaniaKikakuNmCodeField.Visibility = Visibility.Collapsed;
                    landaniaKikakuNmJodanField.Visibility = Visibility.Visible;
                    landaniaKikakuNmGedanField.Visibility = Visibility.Visible;

                    // The tally code field is only hidden; the tally name field is left as it is
                    // in both modes.
                    landaniaShukeiCdField.Visibility = Visibility.Collapsed;

                    landaniaTaniCdField.Visibility = Visibility.Collapsed;
                    landaniaTaniNmField.Visibility = Visibility.Visible;

                    listBuiCodeField.Visibility = Visibility.Collapsed;
                    listBuiNmField.Visibility = Visibility.Visible;

                    listBashoCd.Visibility = Visibility.Collapsed;
                    listBashoNmField.Visibility = Visibility.Visible;

                    listShiageNmCodeField.Visibility = Visibility.Collapsed;
                    listShiageNmJodanField.Visibility = Visibility.Visible;
                    listShiageNmGedanField.Visibility = Visibility.Visible;

                    listKikakuNmCodeField.Visibility = Visibility.Collapsed;
                    listKikakuNmJodanField.Visibility = Visibility.Visible;
                    listKikakuNmGedanField.Visibility = Visibility.Visible;

                    listShukeiCdField.Visibility = Visibility.Collapsed;

                    listTaniCdField.Visibility = Visibility.Collapsed;
                    listTaniNmField.Visibility = Visibility.Visible;

                    break;
                //・コード表示用
                case 1:
                    // Code mode is the exact inverse of case 0 for every field it changes.
                    landaniaBuiCodeField.Visibility = Visibility.Visible;
                    landaniaBuiNmField.Visibility = Visibility.Collapsed;

                    landaniaBashoCd.Visibility = Visibility.Visible;
                    landaniaBashoNmField.Visibility = Visibility.Collapsed;

                    landaniaShiageNmCodeField.Visibility = Visibility.Visible;
                    landaniaShiageNmJodanField.Visibility = Visibility.Collapsed;
                    landaniaShiageNmGedanField.Visibility = Visibility.Collapsed;

                    landaniaKikakuNmCodeField.Visibility = Visibility.Visible;
                    landaniaKikakuNmJodanField.Visibility = Visibility.Collapsed;
                    landaniaKikakuNmGedanField.Visibility = Visibility.Collapsed;

                    landaniaShukeiCdField.Visibility = Visibility.Visible;

                    landaniaTaniCdField.Visibility = Visibility.Visible;
                    landaniaTaniNmField.Visibility = Visibility.Collapsed;

                    listBuiCodeField.Visibility = Visibility.Visible;
                    listBuiNmField.Visibility = Visibility.Collapsed;

                    listBashoCd.Visibility = Visibility.Visible;
                    listBashoNmField.Visibility = Visibility.Collapsed;

                    listShiageNmCodeField.Visibility = Visibility.Visible;
                    listShiageNmJodanField.Visibility = Visibility.Collapsed;
                    listShiageNmGedanField.Visibility = Visibility.Collapsed;

                    listKikakuNmCodeField.Visibility = Visibility.Visible;
                    listKikakuNmJodanField.Visibility = Visibility.Collapsed;
                    listKikakuNmGedanField.Visibility = Visibility.Collapsed;

                    listShukeiCdField.Visibility = Visibility.Visible;

                    listTaniCdField.Visibility = Visibility.Visible;
                    listTaniNmField.Visibility = Visibility.Collapsed;

                    break;
            }
        }

        /// <summary>
        /// グリッドにデータを追加する前の値の調整
        /// </summary>
        /// <param name="info"></param>
        private void setShiageGrid(ObservableCollection<VmShiageListKakuninInf> info)
        {
            // Changes the existing items in place, so it must run after the rows are built; rows
            // added later, such as the padding rows, are not affected.
            foreach (var item in info)
            {
                // Only an explicit false clears the codes; rows whose BorderFlg is null keep them.
                // BorderFlg is false for continuation rows and for full rows whose finish EDA_NO
                // is not 1.
                if (item.BorderFlg.HasValue && !item.BorderFlg.GetValueOrDefault())
                {
                    //罫線以外はここでHashKeyとして作っている部分を部品以下表示情報から削除しておく
                    item.ShiageCode = null;
                    // TaihiBuiCodeKbn and TaihiShiageCode are left as they are, so
                    // landaniaDataGrid_MouseDoubleClick can still match these rows.
                    item.BuiCodeKbn = null;
                    item.BuiNm = null;
                }
            }
        }

    }
}
