using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    using System.Windows.Forms.Integration;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.DataObject;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.Utility;
    using BRATEFEN.Utility;
    using System.Threading.Tasks;
    using SOLREMEX.DataObject.WebService;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Z620_001_Xml_Load.xaml の相互作用ロジック
    /// </summary>
    public partial class Z620_001_Xml_Load : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region 画面レイアウト

        internal Infragistics.Windows.Ribbon.RibbonWindowContentHost ribbonHost;
        internal GroupBox Gprgress;
        internal RALVELOR.KProgressBar prgBAR;
        internal GroupBox GrpBox;
        internal SOLRADOR.KFnXamDataGrid gInputGrid;
        internal Field IGYO;
        internal Field IS_CHKBOX;
        internal ComboBoxField IS_SELCOMB;
        internal Field NAIGAI;
        internal TextField SHIAGE_KBN;
        internal Field BRIMENIX_CD_S;
        internal Field BRIMENIX_CD_E;
        internal Field HEYA_NO;
        internal TextField HEYA_NM;
        internal TextField BASHO_NM;
        internal Field KASHO;
        internal TextField TYPE_CD;
        internal TextField TYPE_NM;
        internal TextField XML_FILE;
        internal Field GET_CHKBOX;
        internal Field ERROR;
        internal RALVELOR.KLabel lblCount;
        internal RALVELOR.KLabel lblGuide;
        internal RALVELOR.KLabel lblColor;
        internal RALVELOR.KButton bJiko;
        internal RALVELOR.KButton bCancel;
        internal RALVELOR.KButton bSelect;
        internal RALVELOR.KButton bReset;
        internal RALVELOR.KButton bReset2;

        /// <summary>
        /// 画面の部品を生成し、イベントを登録する
        /// </summary>
        public void InitializeComponent()
        {
            Loaded += KXamRibbonWindow_Loaded;
            Closing += KXamRibbonWindow_Closing;

            //***進捗表示
            prgBAR = new RALVELOR.KProgressBar();
            Gprgress = new GroupBox { Content = prgBAR };

            //***一覧
            IGYO = new Field();
            IS_CHKBOX = new Field();
            IS_SELCOMB = new ComboBoxField();
            NAIGAI = new Field();
            SHIAGE_KBN = new TextField();
            BRIMENIX_CD_S = new Field();
            BRIMENIX_CD_E = new Field();
            HEYA_NO = new Field();
            HEYA_NM = new TextField();
            BASHO_NM = new TextField();
            KASHO = new Field();
            TYPE_CD = new TextField();
            TYPE_NM = new TextField();
            XML_FILE = new TextField();
            GET_CHKBOX = new Field();
            ERROR = new Field();

            var fieldLayout = new FieldLayout();
            fieldLayout.Fields.Add(IGYO);
            fieldLayout.Fields.Add(IS_CHKBOX);
            fieldLayout.Fields.Add(IS_SELCOMB);
            fieldLayout.Fields.Add(NAIGAI);
            fieldLayout.Fields.Add(SHIAGE_KBN);
            fieldLayout.Fields.Add(BRIMENIX_CD_S);
            fieldLayout.Fields.Add(BRIMENIX_CD_E);
            fieldLayout.Fields.Add(HEYA_NO);
            fieldLayout.Fields.Add(HEYA_NM);
            fieldLayout.Fields.Add(BASHO_NM);
            fieldLayout.Fields.Add(KASHO);
            fieldLayout.Fields.Add(TYPE_CD);
            fieldLayout.Fields.Add(TYPE_NM);
            fieldLayout.Fields.Add(XML_FILE);
            fieldLayout.Fields.Add(GET_CHKBOX);
            fieldLayout.Fields.Add(ERROR);

            gInputGrid = new SOLRADOR.KFnXamDataGrid();
            gInputGrid.FieldLayouts.Add(fieldLayout);
            gInputGrid.CellActivated += gInputGrid_CellActivated;
            gInputGrid.CellChanged += gInputGrid_CellChanged;
            GrpBox = new GroupBox { Content = gInputGrid };

            //***ラベル
            lblCount = new RALVELOR.KLabel();
            lblGuide = new RALVELOR.KLabel();
            lblColor = new RALVELOR.KLabel();
            var labelPanel = new StackPanel { Orientation = Orientation.Horizontal };
            labelPanel.Children.Add(lblCount);
            labelPanel.Children.Add(lblGuide);
            labelPanel.Children.Add(lblColor);

            //***ボタン
            bJiko = new RALVELOR.KButton();
            bJiko.Click += bJiko_Click;
            bCancel = new RALVELOR.KButton();
            bCancel.Click += bCancel_Click;
            bSelect = new RALVELOR.KButton();
            bSelect.Click += bSelect_Click;
            bReset = new RALVELOR.KButton();
            bReset.Click += bReset_Click;
            bReset2 = new RALVELOR.KButton();
            bReset2.Click += bReset2_Click;
            var buttonPanel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttonPanel.Children.Add(bSelect);
            buttonPanel.Children.Add(bReset);
            buttonPanel.Children.Add(bReset2);
            buttonPanel.Children.Add(bJiko);
            buttonPanel.Children.Add(bCancel);

            var root = new DockPanel();
            DockPanel.SetDock(Gprgress, Dock.Top);
            DockPanel.SetDock(buttonPanel, Dock.Bottom);
            DockPanel.SetDock(labelPanel, Dock.Bottom);
            root.Children.Add(Gprgress);
            root.Children.Add(buttonPanel);
            root.Children.Add(labelPanel);
            root.Children.Add(GrpBox);

            ribbonHost = new Infragistics.Windows.Ribbon.RibbonWindowContentHost { Content = root };
            Content = ribbonHost;
        }

        #endregion

        #region 非同期処理

        #region 上げ部屋情報登録処理

        /// <summary>
        /// 機能説明：上げ部屋情報登録処理
        /// </summary>
        ///
        /// <returns>なし</returns>
       private async Task<bool> writeShiageHeyaListAsync(IEnumerable<UdtShiageHeyaInf> uShiageHeyaInf)
        {
            try
            {
                //*********************************************
                //* 上げ情報登録処理
                //*********************************************
                //DBアクセス用プロパティ生成
                var querytEntity = new VmTS_SHIAGE_HEYA();

                querytEntity.KOSHIN_KBNNo = FnCommonConstant.KOSHIN_KBN_UPDATE;
                querytEntity.BUKKEN_NO = DObjClientUserInfo.Instance.Result.An_BUKKEN_NO;
                //Web通信用のプロパティ生成
                var query = new VmShiageHeyaSetting();
                query.QueryBase = querytEntity;

                query.HeyaCnt = uShiageHeyaInf.Count();
                int i = 1;
                foreach (var row in uShiageHeyaInf)
                {
                    var uGCHKInf = (from x in query.UIGcHkInf
                                    where x.BRIMENIX_CD == row.BRIMENIX_CD_S && x.HEYA_NO == row.HEYA_NO
                                    select x).FirstOrDefault();
                    query.KojibanStart = uGCHKInf.KOJI_BAN;

                    uGCHKInf = (from x in query.UIGcHkInf
                                where x.BRIMENIX_CD == row.BRIMENIX_CD_E && x.HEYA_NO == row.HEYA_NO
                                select x).FirstOrDefault();
                    query.KojibanEnd = uGCHKInf.KOJI_BAN;

                    querytEntity.SHIAGE_KBN = row.SHIAGE_KBN;
                    querytEntity.HEYA_NO = row.HEYA_NO;
                    querytEntity.HEYA_NM = row.HEYA_NM;
                    querytEntity.HEYA_NM.BASHO_NM = row.HEYA_NM.BASHO_NM;
                    querytEntity.KASHO = row.KASHO;
                    querytEntity.TYPE_CD = row.TYPE_CD;
                    querytEntity.TYPE_NM.COMMENT = row.TYPE_NM.COMMENT;
                    querytEntity.XML_FILE_NM = row.XML_FILE_NM;
                    querytEntity.XML_FILE_NM.FILE_NM_ONLY = row.XML_FILE_NM.FILE_NM_ONLY;

                    //****USERINFのセット
                    querytEntity.SetUserInf(DObjClientUserInfo.Instance.Result.An_USER_ID);
                    querytEntity.InsertFlag = true; //新規追加データ
                    querytEntity.UpdateFlag = false;//データ更新は行わない
                    querytEntity.KAISHA_CD = row.BRIMENIX_CD_S;

                    //上げ情報をDBにセットする 
                    if (!await setShiageDBInf(query)) { return false; }

                    //***INSERT文文字列生成
                    querytEntity.SetShiageBuziInfInsSql(query, query.QueryBase.HEYA_NO);

                    //***データベースへのセット
                    if (!UtilDataAccess.NonQueryData(querytEntity.UTIL_DB_KEY_NAME, query.QueryBase.in_strSQL))
                    {
                        //***DB更新でエラーが発生しました
                        KDialog.Show(Resource.Message.WZ999_004, this.Title, MessageKind.ERROR);
                        return false;
                    }

                    
                    //***INSERT文文字列生成
                    querytEntity.SetShiageBuziInfMeisaiInsSql(query, query.QueryBase.HEYA_NO);
                   //******SQL文を実行し、ビルからデータを取得**
                   DataSet dsSagHeyaInf = new DataSet();
                    if (!UtilDataAccess.OpenTable(dsSagHeyaInf, querytEntity.UTIL_DB_KEY_NAME, query.QueryBase.in_strSQL))
                    {
                        return false;
                    }

                    //申し送りメッセージを作成する。
                    var tempHeyaShiageBuzi = (from DataRow x in dsSagHeyaInf.Tables[stMstShiageInf.INF1].Rows
                                              select new UdtTbShiageBuziInf
                                              {
                                                  COMMENT = x.Field<string>(stTbShiageBuziInf.COMMENT)
                                              }).FirstOrDefault();

                    if (tempHeyaShiageBuzi != null)
                        row.COMMENT = tempHeyaShiageBuzi.COMMENT;

                    //確認画面に表示するメッセージを取得
                    var rowRef = row;
                    if (!clsFnSymetecMethod.SetSoufuHituyoKb(ref rowRef, false)) return false;

                    //*****LOCK：解除****
                    if (!await clsFnCommonMethod.HeyaUpdateUnLock(query.QueryBase.in_BRIMENIX_CD_S, query.QueryBase.in_BRIMENIX_CD_E, query.QueryBase.in_HEYA_NO, query.QueryBase.in_wsMrSv))
                    {
                        return false;
                    }

                    prgBAR.ProgressValue = i;

                    i += 1;
                }

                //処理中メッセージのバーカウンターと、メッセージのスタンバイを解除する。（ noデータ時は上記処理が回らないので、ここで戻す）
                prgBAR.ProgressValue = 0;


            }
            catch (Exception ex)
            {
                KDialog.Show(ex, Title);

                return false;
            }
            return true;



        }
        #endregion
        #region 部屋情報登録処理

        /// <summary>
        /// 機能説明：部屋情報登録処理
        /// </summary>
        ///
        /// <returns>なし</returns>
       private async Task<bool> writeRoomListAsync(IEnumerable<UdtShiageHeyaInf> uShiageHeyaInf, IEnumerable<UdtShiageHeyaNarabiJunInf> uShiageHeyaNarabiJunInf)
        {
            try
            {

                //*********************************************
                //* 部屋情報登録処理
                //*********************************************

                //DBアクセス用プロパティ生成
                var querytEntity = new VmTS_HEYA();

                querytEntity.KOSHIN_KBNNo = FnCommonConstant.KOSHIN_KBN_UPDATE;
                querytEntity.BUKKEN_NO = DObjClientUserInfo.Instance.Result.An_BUKKEN_NO;
               //Web通信用のプロパティ生成
               var query = new VmShiageHeyaSetting();
                query.QueryBase = querytEntity;
               query.HeyaCnt = uShiageHeyaInf.Count();

                int i = 1;
                foreach (var row in uShiageHeyaInf)
                {
                    var uGCHKInf = (from x in query.UIGcHkInf
                                    where x.BRIMENIX_CD == row.BRIMENIX_CD_S && x.HEYA_NO == row.HEYA_NO
                                    select x).FirstOrDefault();
                    query.KojibanStart = uGCHKInf.KOJI_BAN;

                    uGCHKInf = (from x in query.UIGcHkInf
                                where x.BRIMENIX_CD == row.BRIMENIX_CD_E && x.HEYA_NO == row.HEYA_NO
                                select x).FirstOrDefault();
                    query.KojibanEnd = uGCHKInf.KOJI_BAN;

                    querytEntity.BRIMENIX_CD = row.BRIMENIX_CD_S;
                    querytEntity.HEYA_NO = row.HEYA_NO;
                    querytEntity.HEYA_NM = row.HEYA_NM;
                    querytEntity.HEYA_NM.BASHO_NM = row.HEYA_NM.BASHO_NM;
                    querytEntity.KASHO = row.KASHO;

                    var index = row.bChk;
                    querytEntity.KOSHIN_KBN = (from x in uShiageHeyaNarabiJunInf
                                               where x.bChk == index
                                               select x.KOSHIN_KBN).FirstOrDefault();//チェック外の値でも、元SQLで「上げ情報＆並び順情報」に WKS.BRIMENIX_CD = TBSIH.BRIMENIX_CD　でくっついていたので、チェック外の値でも SQL文では KOSHIN_KBN 取れていたはず。

                    //****USERINFのセット
                    querytEntity.SetUserInf(DObjClientUserInfo.Instance.Result.An_USER_ID);
                    querytEntity.InsertFlag = false;
                    querytEntity.UpdateFlag = false;

                    //***DBクエリ**
                    Dictionary<string, string> sqlParam = new Dictionary<string, string>
                    {
                        {querytEntity.SQL_PARAM1,querytEntity.BUKKEN_NO },
                        {querytEntity.SQL_PARAM2,querytEntity.BRIMENIX_CD },
                        {querytEntity.SQL_PARAM3,querytEntity.HEYA_NO.Value.ToString () }
                    };
                    string strSql = clsFnSql.StFunGetSQLFile(querytEntity.ROOM_COMP_SQLFILE, querytEntity.ROOM_COMP_PRF, sqlParam);

                    //***SQLの実行（部屋テーブルの存在チェック）
                    if (UtilDataAccess.MatchCountData(querytEntity.UTIL_DB_KEY_NAME, strSql) == 0)
                    {
                        querytEntity.InsertFlag = true;
                    }
                    else
                    {
                        querytEntity.UpdateFlag = true;
                    }
                    //Web通信用のプロパティ生成
                    query = new VmShiageHeyaSetting();
                    query.QueryBase = querytEntity;//↑の新規追加か更新フラグが設定されて↑いたらAPI通信を行う。
                    
                    //部屋情報をDBにセットする 
                    if (!await setRoom(query))  return false;

                    //View側の部屋バーのカウントを１加算する。
                    prgBAR.ProgressValue = i;
                    i += 1;

                }
                Close();
            }
            catch (Exception ex)
            {
                KDialog.Show(ex, Title);

                return false;
            }

            return true;

        }
        #endregion
        #region Web通信で上げ情報、法定情報、部屋情報を取得
        /// <summary>
        /// 機能説明：Web通信で部屋情報を取得
        /// </summary>
        ///
        /// <returns>なし</returns>
       private static async Task<WsQueryShiageLandaniaInfoResult> getShiageLandaniaAsync(WsQueryBukenBase bukenBase)
        {
            try
            {
               //外部WebAPI通過用の変数を生成
               var ret = new WsQueryShiageLandaniaInfoResult();

               //*************************
               //* ビル基本情報検索キー内容チェック
               //*************************
               if (!Check.CheckMaxLength(SOLREMEX.Resource.Const.P_BUKKEN_CD, bukenBase.BUKKEN_NO)) { return ret; }

                //*************************
                //* WEBサービス呼び出し
                //*************************
                var hcWithToken = new KWebApiClientWithToken(KHttpClient.Instance.GetWebApiHost());

                var query = new Dictionary<string, string>
                {
                    { "buk_no", bukenBase.BUKKEN_NO },
                    { "brimenix_cd", bukenBase.BRIMENIX_CD },
                    { "heya_no", bukenBase.HEYA_NO.ToString() },
                };

                var response = await hcWithToken.GetResultAsync($"{KBackWebApiUrl.QueryShiageLandaniaInfo}", query);

                //*************************
                //* 戻り値
                //*************************
                using (var stream = await response.Content.ReadAsStreamAsync())
                {
                   ret = await KFileDownloader.Instance.GetResultFromStreamAsync<WsQueryShiageLandaniaInfoResult>(stream);
               }

                return ret;
            }
            catch (Exception ex)
            {
                //情報取得失敗時のメッセ・処理
                throw ex;
            }
        }
        #endregion

        #region 共通部


        #region 上げ情報登録
        /// <summary>
        /// 機能説明：上げ情報登録
        /// </summary>
        ///
        /// <returns>なし</returns>
        private async Task<bool> setWriteShiageAsync(FnShiageLandaniaConstant.TOROK_SYORI_KBN syoriKbn, clsRegistData cRegSet)
        {
            try
            {
                //---エクスクルーシブ取得
                switch (syoriKbn)
                {
                    case FnShiageLandaniaConstant.TOROK_SYORI_KBN.UPDATE:

                        //---エクスクルーシブ取得
                        UdtHaitaStatus tblEntity = await Exclusion(FnCommonConstant.LOCK_KBN.EDIT);

                        //---エラーの場合はリターン
                        if (tblEntity.IntRetCode == (int)ExclusionErrstatus.WARNING || tblEntity.IntRetCode == (int)ExclusionErrstatus.ERROR)
                        {
                            return false;
                        }

                        cRegSet.Instance.UdtHaitaSt = tblEntity;

                        break;

                }

                //処理中メッセージのバーカウンターと、メッセージのスタンバイを有効にする。
                prgBAR.ProgressMax = 0;

                //処理中メッセージのバーカウンターと、メッセージのスタンバイを有効にする。
                prgBAR.ProgressBarVisibility = Visibility.Visible;
                lblGuide.Visibility = Visibility.Visible;


                //**上げ部屋情報**
                if (!await writeShiageHeyaListAsync(bSeivec1)) return false;

                //**部屋情報更新**
                if (!await writeRoomListAsync(bSeivec1, bSeivec2)) return false;

                //処理中メッセージのバーカウンターと、メッセージのスタンバイを解除する。
                prgBAR.ProgressBarVisibility = Visibility.Collapsed;
                lblGuide.Visibility = Visibility.Collapsed;

                if (syoriKbn == FnShiageLandaniaConstant.TOROK_SYORI_KBN.UPDATE)
                {
                    //***情報があったら**
                    if (cRegSet.Instance.BtHeyaKosuuInf.Rows.Count > 0)
                    {
                        #region　モード別処理
                        switch (cRegSet.Instance.StParentMode)
                        {

                            case ActMode.GCH_USI:
                                //グラフタブの場合

                                cRegSet.Instance.BtHeyaKosuuInf.Clear();

                                break;

                            case ActMode.YOEI_MNG:
                                //工数管理の場合はExcelから読込む

                                ExcelReader rdr2 = new ExcelReader();

                                rdr2.Open(FnCodeLedgerConst.YOEI_MNG_HEYA_NM + FnCodeLedgerConst.EXCEL_EXT);


                                //***Hedder情報取得

                                if (!rdr2.GetWorkSheetCount((int)FnCodeLedgerConst.YOEI_MNG_SENIOR_ROW, (int)FnCodeLedgerConst.YOEI_MNG_SENIOR_COL))
                                    return false;

                                cRegSet.Instance.BtHeyaKosuuInf.Clear();
                                for (int i = 0; i <= rdr2.GetTotalRow() - 1; i++)
                                {
                                    UpdExc Ue = new UpdExc();

                                    Ue.BRIMENIX_CD = rdr2.GetValue(i, stTbHeyaInf.BRIMENIX_CD).ToString();

                                    Ue.HEYA_NO = rdr2.GetValue(i, stTbHeyaInf.HEYA_NO).ToString();

                                    cRegSet.Instance.BtHeyaKosuuInf.Add(Ue);
                                }

                                break;
                        }
                        #endregion
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                //***DB更新でエラーが発生しました
                KDialog.Show(ex, Title, MessageKind.ERROR);
                return false;
            }
        }

        #endregion

        #region DB切替え及びXMLをDBにセットする　及び　上げ情報取得
        /// <summary>
        /// 機能説明：上げ情報をDBにセットする
        /// </summary>
        ///
        /// <returns>なし</returns>
       private async Task<bool> setXmlInDBAsync(IEnumerable<vSShiageHeyaInf> recSelect)
        {
            try
            {
                int? intShotNo;

                // 選択CATが複数行の場合があるので,Loop化
                foreach (var cur in recSelect)
                {
                    //デバッグ用ＳＴ
                    if (!chkDbgTestShotInf(cur)) { return false; }
                    //デバッグ用ＥＮＤ

                    // XML用のデータベースにセットする
                    intShotNo = await setDBShotInfAsync(cur);

                    if(intShotNo == null) { return false; }

                    cur.uSagHeyaInf.SHOT_NO = (decimal)intShotNo;
                }

                //====================================
                //=>デバッグ情報採取用ROUTINE START
                //====================================
                if (FnShiageLandaniaConstant.STARTFLG)
                {
                    clsDebugXmlInfo dbgXmlInfo = new clsDebugXmlInfo();
                    dbgXmlInfo.WriteDebugInfo_S1(recSelect);
                    dbgXmlInfo.WriteDebugInfo_S2(recSelect);
                    dbgXmlInfo.WriteDebugInfo_S3(recSelect);
                }
                //<=============
                //== END ===

            }
            catch (Exception ex)
            {
                KDialog.Show(ex, Title, MessageKind.ERROR);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 機能説明：ショット情報が２件以上ある場合に続行を確認する
        /// </summary>
        /// <param name="vSShinf"></param>
        /// <returns></returns>
        private bool chkDbgTestShotInf(vSShiageHeyaInf vSShinf)
        {
            var returnValue = true;
            #region　ショット情報が２件以上の場合はエラーメッセージ表示
            if (vSShinf.uIShotInf.Count() > 1)
            {
                var msg = vSShinf.intGyo + "行目に" + vSShinf.uIShotInf.Count() + "件のショット情報があります。";
                msg += Environment.NewLine + "（通常時はあり得ないので管理者に報告して下さい。）";
                msg += Environment.NewLine + "このまま、続けるとエラーになる可能性があります。続けますか？";
                msg += Environment.NewLine + "キャンセルを押下すると中止します。";
                msg += Environment.NewLine + "尚、中止しても、この行までの選択データは、取り込まれています。";

                var ret = MessageBox.Show(this, msg,
                    this.Title,
                    MessageBoxButton.OKCancel, MessageBoxImage.Hand, MessageBoxResult.Cancel);

                if (ret != MessageBoxResult.OK)
                {
                    returnValue = false;
                }
            }
            #endregion

            return returnValue;
        }


        //レコードセット
        #endregion

        #endregion

        #endregion


        #region 共通処理

        /// <summary>
        /// 機能説明：画面を生成し、指定したXmlファイルがある場合に表示する処理
        /// </summary>
        /// <param name="owner"></param>
        /// <returns>なし</returns>
        public async static Task<Z620_001_Xml_Load> Execute(
         Window owner,
          List<UdtMstShiageKbnNmInf> uIShiage,
          IEnumerable<UdtShiageListInf> uIShList,
          WsQueryShiageLandaniaInfoResult wsShiage,
         IEnumerable<UdtGaiyo3TypeInf> uIGaiyo3
         )
        {
            var ret = new Z620_001_Xml_Load();
            ret.Owner = owner;

            if (!ret.loadViewData(uIShiage, uIShList, wsShiage, uIGaiyo3)) //上げ部屋一覧データ生成
            {
                MessageBox.Show(owner, Resource.Message.EZ999_001, Resource.Display.WIN_D010_002, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }


            if (DObjClientUserInfo.Instance.RssFlg || DObjClientUserInfo.Instance.ShuzenFlg)
            {
                ret.CreateXml();
            }


            var blnXmlFileExistFlg = await chkXmlFile(owner.Title); //あるかを判定する処理

            if (blnXmlFileExistFlg)
            {
                ret.ShowDialog();
            }
            else
            {
                return null;
            }
            return ret;
        }


        /// <summary>
        /// 機能説明：XmlLoder検索条件に指定したXmlファイルがあるかを判定する処理
        /// </summary>
        ///<returns>bool</returns>
        private static async Task<bool> chkXmlFile(string title)
        {
            try
            {
                bool ret = false;
                var task = Task.Run<bool>(() =>
                {
                   //***Web通信用のパラメータ作成
                   KWebApiClientWithToken hc;
                    hc = new KWebApiClientWithToken(KHttpClient.Instance.GetWebApiHost());
                   
                    //***呼び出し先WebAPI
                    var queryParams = new Dictionary<string, string>()
                   {
                       {"ban",DObjClientUserInfo.Instance.Result.An_BUKKEN_NO},
                       {"brimenix_cd",DObjClientUserInfo.Instance.Result.An_BRIMENIX_CD_1YOUBI}
                    }; 
                    
                    //同期で使用してしまっているので注意

                    var response = hc.GetResultAsync($"{KBackWebApiUrl.QueryExistXmlChk}", queryParams).Result;

                    //***戻り値
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new Exception("メッセージ拾える様にする。response：" + response);
                    }

                    using (var stream = response.Content.ReadAsStreamAsync().GetAwaiter().GetResult())
                    {
                        
                        var uResult = KFileDownloader.Instance.GetResultFromStreamAsync<WsTargetFileResult>(stream).GetAwaiter().GetResult();

                        if (uResult.Result[0].XML_EXIST_FLG == "True" ||
                            uResult.Result[0].XML_EXIST_FLG == "true")
                        {
                            return true;

                        }
                        else //製品寸法情報が見つかりませんでした。
                        {
                            KDialog.Show("赤字部分を具体化したい", title, MessageKind.Infomation);
                            return false;
                        }
                    }
                });

                ret = await task;

                return ret;
            }
            catch (Exception ex)
            {
                //エラー処理
                KDialog.Show(ex, title);
                return false;
            }
        }

        /// <summary>
        /// 画面を閉じる時に呼出元のメニューへ通知する。
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void KXamRibbonWindow_Closing(object sender, EventArgs e)
        {
            var ownerWin = (C010_001_ProcessMenu)Owner;

            ownerWin.TorikomiCloased(Title, this);
        }


        /// <summary>
        /// 機能説明：字列左右の見えない空白を削除して取得
        /// </summary>
        /// <param name="strData">対象文字列</param>
        /// <returns>文字列(ToTrim値)</returns>
        private string sZTrim(string strData)
        {
            string strRet = strData ?? string.Empty;
            return strRet.Trim();
        }

        #endregion

        /// <summary>
        /// 機能説明：詳細画面チェック処理
        /// </summary>
        /// <param name="intOK"></param>
        /// <param name="rec"></param>
        /// <returns></returns>
        private bool chkSelectGrid(out int intOK, IEnumerable<vSShiageHeyaInf> rec)
        {
            intOK = 0;
            var blnRet = false;

            //上げ部屋が一件もない場合、処理を中断
            var dpSize = rec.Count();
            if (dpSize > 0)
            {
                blnRet = true;
                int chkLoop;
                int loopWrk;

                //　---配列へ退避
                chkLoop = 0;
                //---配列生成
                vSShiageHeyaInf[] recWk = new vSShiageHeyaInf[dpSize];

                foreach (var item in rec)
                {
                    recWk[chkLoop] = item;  //選択したデータをレコードに詰める
                    chkLoop++;
                }

                //---以降は配列でチェック
                {
                    chkLoop = 0;
                    chkLoop = 0;

                    //***配列単位
                    for (chkLoop = 0; chkLoop < dpSize; chkLoop++)
                    {
                        var Item1 = recWk[chkLoop].uSagHeyaInf;
                        var intGyo1 = recWk[chkLoop].intGyo;

                        //******配列単位*******
                        for (loopWrk = chkLoop + 1; loopWrk < dpSize; loopWrk++)
                        {
                            var Item2 = recWk[loopWrk].uSagHeyaInf;
                            var intGyo2 = recWk[loopWrk].intGyo;
                            //　---判定Loop　区画に重複チェック
                            //上げ区分＆会社CDが重複していると・・・
                            if (Item1.SHIAGE_KBN == Item2.SHIAGE_KBN &&
                                this.sZTrim(Item1.BRIMENIX_CD_S) == this.sZTrim(Item2.BRIMENIX_CD_S) &&
                                this.sZTrim(Item1.BRIMENIX_CD_E) == this.sZTrim(Item2.BRIMENIX_CD_E))
                            {
                                //部屋番号も重複してると・・・
                                if ((Item1.HEYA_NO ?? 0) == (Item2.HEYA_NO ?? 0))
                                {
                                    //異常終了（メッセージ出力＆ステータスを「エラー」にする）
              var    strMsg1 = Resource.Message.WZ620_005;

                                    strMsg1 += string.Format(
                                    Resource.Message.WZ620_004, intGyo1,
                                    intGyo2);
                                    MessageBox.Show(strMsg1, Title, MessageBoxButton.OK, MessageBoxImage.Warning);

                                    return false;
                                }
                            }
                        }

                    }

                }

            }
            else
            {
                //メッセージ表示・処理中止 チェックボックスがオンになっていない時の条件判定
                MessageBox.Show(Resource.Message.EJ010_004, Title, MessageBoxButton.OK,
                   MessageBoxImage.Warning);
                return false;
            }
            return blnRet;
        }

        #region 上げ情報をItemSource

        /// <summary>
        /// 機能説明：上げ情報をItemSource
        /// </summary>
        /// <returns></returns>
       private async Task<bool> setShiageDBInfo()
        {
            try
            {
                base.ProgressBarChkandVisibleChange(true, false, Visibility.Collapsed);
                //***処理中メッセージのバーカウンターと、メッセージのスタンバイを有効にする。

                //*********************************************
                //* 上げ情報更新（レコード登録）
                //*********************************************

                //---配列へ退避
                var dataSVList = (from x in vShinf
                                  where x.bGet == true
                                  select x).ToArray();

                foreach (var item in dataSVList)
                {
                    item.strShotInf = string.Empty;
                    item.strShotZahyoInf = string.Empty;
                    item.strShotKonkyoInf = string.Empty;

                    //集計選択画面表示用３件まで
                    var itemList = item.uIShotInf.Take(3);

                    int intC = 1;
                    foreach (var shoItem in itemList)
                    {
                        string strKiriWk;

                        if ((shoItem.dblX == 0 && shoItem.dblY == 0 && shoItem.dblZ == 0) || string.IsNullOrEmpty(shoItem.kalStrShotId))
                        {
                            strKiriWk = Resource.Display.strTanmatuTextFirstCellValue + intC;
                            item.strShotInf += strKiriWk;
                            item.strShotZahyoInf += strKiriWk;
                            item.strShotKonkyoInf += strKiriWk;
                        }
                        else
                        {
                            item.strShotInf += shoItem.kalStrShotId;
                            item.strShotZahyoInf += shoItem.dblX + "X" + shoItem.dblY + "X" + shoItem.dblZ;
                            item.strShotKonkyoInf += shoItem.strKonkyo;
                        }

                        item.strShotInf += Environment.NewLine;
                        item.strShotZahyoInf += Environment.NewLine;
                        item.strShotKonkyoInf += Environment.NewLine;

                        intC = intC + 1;
                    }
                }

                if (!await setXmlInDBAsync(dataSVList)) { return false; }

                //処理中メッセージのバーカウンターと、メッセージのスタンバイを解除する。
                base.ProgressBarChkandVisibleChange(false, false, Visibility.Collapsed);

                return true;
            }
            catch (Exception ex)
            {
                //***DB更新でエラーが発生しました
                KDialog.Show(ex, Title, MessageKind.ERROR);
                return false;
            }
        }
        #endregion

        #region シフト処理を行うボタン押下時の処理

        /// <summary>
        /// 機能説明：ビル自工を行うボタン押下の処理
        /// </summary>
        ///
        /// <returns>なし</returns>
        private async void bJiko_Click(object sender, RoutedEventArgs e)
        {
            await clsKojbanAggregateAPI.Instance.shiftJikoProcess(this, Title);
        }

        #endregion


        #region 全選択
        /// <summary>全選択ボタンClickイベント
        /// 機能説明：エラーのないデータを全て選択する
        /// </summary>
        private void bSelect_Click(object sender, RoutedEventArgs e)
        {
            //全選択の場合は、エラーのないデータを対象とする。
            setSelectAllCheck();
        }

        #endregion

        #region 選択をクリアするボタン押下時の処理
        /// <summary>
        /// 機能説明：全てのチェックをオフにする
        /// </summary>
        ///
        /// <returns>なし</returns>
        private void bReset_Click(object sender, RoutedEventArgs e)
        {
            //全てのチェックをオフ
            foreach (var item in vShinf)
            {
                item.bChk = false; //選択CheckboxにFalseを入れる。
            }

        }
        #endregion

        #region 未選択取消
        private static bool isChecked(vSShiageHeyaInf h)
        {
            return h.bChk;
        }

        #region　取り込んだデータで、未選択となっているデータをチェックオフしてクリア
        /// <summary>
        /// 機能説明：取得済みでチェックがオンのデータをチェックオフする
        /// </summary>
        ///
        /// <returns>なし</returns>
        private void bReset2_Click(object sender, RoutedEventArgs e)
        {
            var ItemSource = (from x in vShinf
                              where isChecked(x) //チェックがオンのヤツだけ取得
                              select x).ToList();

            foreach (var item in ItemSource)
            {
                if (item.bGet)
                {
                    item.bChk = false;
                }
            }

        }
        #endregion
        #endregion

        private void gInputGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            var GrapInputGrid = gInputGrid;
            {
                if (GrapInputGrid != null)
                {
                    //セルの値もグリッドと同期させる
                    e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
                }
            }
        }

        #region デバック情報表示用
        /// <summary>
        /// Gridにデバック情報用の項目を追加する
        /// </summary>
        private void setDebugProc()
        {
            try
            {
                if (!bDebugMode)
                {
                    bDebugMode = true;

                    var tempCells = gInputGrid.FieldLayouts[0].Fields;

                    var field = new Infragistics.Windows.DataPresenter.Field();
                    {
                        field.Name = "strLandaniaInf";
                        field.Label = K_FN_CLIENT.Resource.Display.TXT_Z620G_016;
                        field.Width = new FieldLength(50);
                    }
                    tempCells.Add(field);

                    field = new Infragistics.Windows.DataPresenter.Field();
                    {
                        field.Name = "strShotInf";
                        field.Label = K_FN_CLIENT.Resource.Display.TXT_Z620G_013;
                        field.Width = new FieldLength(55);
                    }
                    tempCells.Add(field);

                    field = new Infragistics.Windows.DataPresenter.Field();
                    {
                        field.Name = "strShotZahyoInf";
                        field.Label = K_FN_CLIENT.Resource.Display.TXT_Z620G_014;
                        field.Width = new FieldLength(55);
                    }
                    tempCells.Add(field);

                    field = new Infragistics.Windows.DataPresenter.Field();
                    {
                        field.Name = "strShotKonkyoInf";
                        field.Label = K_FN_CLIENT.Resource.Display.TXT_Z620G_015;
                        field.Width = new FieldLength(55);
                    }
                    tempCells.Add(field);

                    field = new Infragistics.Windows.DataPresenter.Field();
                    {
                        field.Name = "intShotNo";
                        field.Label = "Sﾅﾝﾊﾞ-";
                        field.Width = new FieldLength(55);
                    }
                    tempCells.Add(field);

                }

            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        /// <summary>
        /// 機能説明：セルのアクティブイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gInputGrid_CellActivated(object sender, CellActivatedEventArgs e)
        {
            #region　デバック用
            var iActiveCell = gInputGrid.ActiveCell;


            if (iActiveCell.Field.Index == 0)
            {
                if (Keyboard.IsKeyDown(Key.LeftCtrl) && Keyboard.IsKeyDown(Key.LeftAlt) &&
                    ((HEYA_NM.AllowEdit ?? false) || Keyboard.IsKeyDown(Key.E)))
                {
                    HEYA_NM.AllowEdit = !HEYA_NM.AllowEdit;
                    BASHO_NM.AllowEdit = !BASHO_NM.AllowEdit;
                    KASHO.AllowEdit = !KASHO.AllowEdit;
                    MessageBox.Show("Edit " + HEYA_NM.AllowEdit);
                }
                if (Keyboard.IsKeyDown(Key.Down))
                {
                    var fields = gInputGrid.FieldLayouts[0].Fields;
                    for (int i = 0; i < fields.Count(); i++)
                    {
                        fields[i].PerformAutoSize();
                    }
                }
                if (Keyboard.IsKeyDown(Key.Home))
                {
                    var fields = gInputGrid.FieldLayouts[0].Fields;
                    for (int i = 0; i < fields.Count(); i++)
                    {
                        fields[i].Width = flen[i];
                    }
                }
            }
            else if (iActiveCell.Field.Index == 13 &&
                    Keyboard.IsKeyDown(Key.LeftCtrl) && Keyboard.IsKeyDown(Key.LeftAlt) &&
                    Keyboard.IsKeyDown(Key.D) && !bDebugMode)
            {
                setDebugProc();
            }
            #endregion


        }

        #region スーパーマーケットの要領で引き渡し

        /// <summary>
        /// 機能説明：エラーのないデータを全てチェックオンにする
        /// </summary>
        /// <returns></returns>
       private void setSelectAllCheck()
        {
            //---レコードカウント
            foreach (var item in vShinf)
            {
                if (((item.strError ?? string.Empty).Trim() == string.Empty))
                {
                    item.bChk = true;
                }
            }
        }

        #endregion
    }
}
