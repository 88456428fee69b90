// 物件比較一覧：旧データアクセス基盤（GetWebServiceConnector / DbOperations / WsSendParam / T_*テーブル / Kanshi）で書かれた処理。
// その基盤はどこにも無いためビルド対象外（K_BH_CLIENT.csproj で除外）。呼ばれる処理は A010_001_BukenHikakuList.LayoutAndCopyPaste.cs / A010_001_BukenHikakuList.InsertPaste.cs で BhHttpClient・RcHttpClient・FnHttpClient 経由に置き換え済み。
namespace K_BH_CLIENT.View
{
    #region using

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;

    using GrapeCity.Windows.SpreadGrid;

    using IG_CLIENT_CUSTOM;

    using K_BH_CLIENT.Common.Utility;
    using TELMETIA.DataObject.DObject;
    using TELMETIA.DataObject.UserDataType;
    using TELMETIA.DataObject.WebService;
    using JALNOLIO.DataObject.WebService.COMPASS.Revision2_0_1;

    using SOLREMEX.DataObject.WebService;

    using BRATEFEN.Utility;

    using ZENRARIA.DataObject.UserDataType;
    using ZENRARIA.Utility;

    using Infragistics.Windows.Ribbon;
    #endregion



    /// <summary>
    /// A010_001_BukenHikakuList.xaml の相互作用ロジック
    /// </summary>
    public partial class A010_001_BukenHikakuList : KXamRibbonWindow
    {
        /// <summary>
        /// データを設定する
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> SetExcelData()
        {
            string procStatus = "KanseiYotei";
            var constEnum = ApConstant.KANSEI_KAKUNIN2;

            /****** 物件一覧データ取得処理 ******/
            //条件にユーザー情報テーブルの物件リストを格納している為、画面に表示している物件一覧再取得処理
            #region 物件一覧データ取得処理
            //物件一覧データ取得処理
            List<UdtBukenInfDisp> _UdtBukenInfDisp = new List<UdtBukenInfDisp>();
            var bukenList = new UdtMngUserRecord();
            bukenList = await this.BukenListData();
            List<UdtBukenInf> inf = new List<UdtBukenInf>();

            if (bukenList.BUKEN_INF != null)
            {
                inf = bukenList.BUKEN_INF;
            }

            //物件NO一覧取得
            int?[] BukenNo = new int?[inf.Count];
            for (int i = 0; i <= inf.Count - 1; i++)
            {
                BukenNo[i] = inf[i].BUKEN_NO;
            }

            //物件業務情報を取得
            var results = (await new WsBukenInfoDac(GetWebServiceConnector()).ReadDataList(BukenNo)).Select(x => new UdtBukenInf(x)).ToList();

            WsBukenGaiyoList WsbukenGaiyoList = new WsBukenGaiyoList();
            WsbukenGaiyoList = await this.getBukenList(BukenNo);

            /***** 貼付け明細の再計算 *****/
            for (int i = 0; i <= inf.Count - 1; i++)
            {
                TELMETIA.DataObject.UserDataType.UdtBukenInf paramInf = new TELMETIA.DataObject.UserDataType.UdtBukenInf();
                paramInf.BUKEN_NO = inf[i].BUKEN_NO;
                paramInf.CP_SAI_PROJECT_NO = inf[i].CP_SAI_PROJECT_NO;
                paramInf.FN_SHIME_DATE = inf[i].FN_SHIME_DATE;
                paramInf.TXT_TORIKOMI = inf[i].TXT_TORIKOMI;

                var buken = await this.ReadCollectionBukenRecordsAsync(paramInf);
                if (buken == null)
                {
                    return false;
                }
            }
            /***** END *****/

            /****** 最終登録日、最終登録者解除 ******/
            {
                //物件比較物件テーブルを更新
                WsBukenInputInf inputInf = new WsBukenInputInf(GetWebServiceConnector());

                for (int i = 0; i <= inf.Count - 1; i++)
                {
                    results[i].LAST_UPD_USER = null;
                    results[i].UPD_DATE = null;

                    await inputInf.WriteData(
                        results[i],
                        Kanshi.C_KANSHI_K_BH_CLIENT,
                        Kanshi.C_SYORI_UPDATE,
                        DbOperations.T_BUKEN_INF);
                }
            }

            /****** 葉_小工事情報データ取得処理 ******/
            UdtBukenInf rbBukenInf = new UdtBukenInf();
            rbBukenInf = results[0];
            List<List<WsHaKoujiInfo>> _WShaKou = new List<List<WsHaKoujiInfo>>();
            rbBukenInf = results[0];

            if (rbBukenInf != null)
            {
                _WShaKou = await this.GetHaKoujiInfoList(rbBukenInf);
            }
            
            /****** データ格納 ******/
            for (int i = 0; i <= inf.Count - 1; i++)
            {
                _UdtBukenInfDisp.Add(new UdtBukenInfDisp(results[i], Phase, WsbukenGaiyoList.BukenGaiyoList[i].BukenYotei, WsbukenGaiyoList.BukenGaiyoList[i].BukenNenji));
            }

            this.UdtBukenInfDisp = _UdtBukenInfDisp;
            #endregion

            ((GcSpreadGrid)bukenHikakuSpread).ItemsSource = new List<UdtIOBukenInfDisp>();
            ((GcSpreadGrid)bukenHikakuSpread).ItemsSource = UdtBukenInfDisp;

            if (bukenList.BUKEN_INF != null)
            {
                if (ApConstant.KANSEI_KAKUNIN1 == constEnum)
                {
                    this.LayoutCompleteDisp("AQUA", procStatus, "KanseiView", constEnum);
                }
                else
                {
                    this.LayoutCompleteDisp("黄", procStatus, "KanseiView", constEnum);
                }
            }
            if (WsbukenGaiyoList.BukenGaiyoList.Count() > 0)
            {
                this.SetTokuteibui_First();
            }
            else
            {
                this.ShukeiBuiCdMst.IsEnabled = false;
            }

            return true;
        }

        /// <summary>
        /// 外付け物件を取得
        /// </summary>
        /// <param name="SYSTEM_KBN">システム区分</param>
        /// <param name="LOGIN_ID">LOGIN ID</param>
        private async Task<IEnumerable<UdtExtraBukenInf>> GetExtraBuken_FN(String SYSTEM_KBN, String LOGIN_ID)
        {
            IEnumerable<UdtExtraBukenInf> results = new List<UdtExtraBukenInf>();

            var serviceRequest = new WsSendParam();
            serviceRequest.PrimaryKey = new UdtUserInfPrm
            {
                SYSTEM_KBN = DObjClientUserInfo.Instance.SystemKbn,
                LOGIN_ID = LOGIN_ID
            };
            serviceRequest.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
            {
                InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
            };

            serviceRequest.DataBaseKind = DbOperations.MNG_USER;

            WsCommonGet wsCommonGetService = new WsCommonGet(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
            var response = (await wsCommonGetService.ReadDataList<WsSendParam, List<T_MNG_USER>>(serviceRequest));

            List<UdtMngUser> mngUserList = (await wsCommonGetService.ReadDataList<WsSendParam, List<T_MNG_USER>>(serviceRequest)).Select(x => new UdtMngUser(x)).ToList();
            mngUserList.RemoveAll(x => x.BUKEN_KBN == TELMETIA.Const.BUKEN_KBN.FN);

            string bukenNoList = string.Join(", ", mngUserList.Select(x => x.BUKEN_NO));

            if (bukenNoList == "")
            {
                return results;
            }

            serviceRequest = new WsSendParam(bukenNoList);

            serviceRequest.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
            {
                InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
            };

            serviceRequest.DataBaseKind = DbOperations.MNG_IRAI_RC;

            WsMngIraiRc wsMngIraiRc = new WsMngIraiRc(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true };
            var response2 = (await wsMngIraiRc.ReadDataListNoAuth(serviceRequest));

            results = (await wsMngIraiRc.ReadDataListNoAuth(serviceRequest)).Select(x => new UdtExtraBukenInf(x));

            return results;
        }

        private async Task<IEnumerable<UdtExtraBukenInf>> GetExtraBuken_RC(String SYSTEM_KBN, String LOGIN_ID)
        {
            IEnumerable<UdtExtraBukenInf> results = new List<UdtExtraBukenInf>();

            var serviceRequest = new WsSendParam();
            serviceRequest.PrimaryKey = new UdtUserInfPrm
            {
                SYSTEM_KBN = DObjClientUserInfo.Instance.SystemKbn,
                LOGIN_ID = DObjClientUserInfo.Instance.LoginId
            };
            serviceRequest.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
            {
                InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
            };

            serviceRequest.DataBaseKind = DbOperations.MNG_USER;

            WsCommonGet wsCommonGetService = new WsCommonGet(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
            var response = (await wsCommonGetService.ReadDataList<WsSendParam, List<T_MNG_USER>>(serviceRequest));


            List<UdtMngUser> mngUserList = (await wsCommonGetService.ReadDataList<WsSendParam, List<T_MNG_USER>>(serviceRequest)).Select(x => new UdtMngUser(x)).ToList();
            mngUserList.RemoveAll(x => x.BUKEN_KBN == TELMETIA.Const.BUKEN_KBN.FN);

            string bukenNoList = string.Join(", ", mngUserList.Select(x => x.BUKEN_NO));

            if (bukenNoList == "")
            {
                return results;
            }

            serviceRequest = new WsSendParam(bukenNoList);

            serviceRequest.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
            {
                InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
            };

            serviceRequest.DataBaseKind = DbOperations.MNG_IRAI_RC;

            WsMngIraiRc wsMngIraiRc = new WsMngIraiRc(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true };
            var response2 = (await wsMngIraiRc.ReadDataListNoAuth(serviceRequest));

            results = response2.Select(x => new UdtExtraBukenInf(x));

            return results;
        }

        /// <summary>
        /// 物件をペーストした時に物件コピーを削除        
        /// </summary>
        private async Task<bool> BukenInsert_Click()
        {
            this.CopyFlg = false;
            Boolean viewFlg = false;
            Boolean backupFlg = false;
            Boolean backupRet = false;
            Boolean nullChk = false;
            string date = "";

            var serviceRequest = new WsSendParam();

            serviceRequest.PrimaryKey = new UdtBukenInf
            {
                CP_SAI_PROJECT_NO = ""
            };
            serviceRequest.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
            {
                InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
            };

            serviceRequest.DataBaseKind =  DbOperations.T_BUKEN_INF ;

            WsCommonInput wsCommonInputService = new WsCommonInput(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
            var response = (await wsCommonInputService.ReadData<WsSendParam, T_BUKEN_INF>(serviceRequest));


            T_BUKEN_INF wsBukenInfo = (await wsCommonInputService.ReadData<WsSendParam, T_BUKEN_INF>(serviceRequest));

            if (wsBukenInfo == null)
            {
                WsCommonInput wsBUKEN_INF_Input = new WsCommonInput(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };

                wsBukenInfo = new T_BUKEN_INF();
                wsBukenInfo.KOUJI_KBN = "1";
                T_BUKEN_INF data = new T_BUKEN_INF();
                data = Mapper.Map<T_BUKEN_INF>(wsBukenInfo);
                wsBUKEN_INF_Input.WriteData<T_BUKEN_INF>(data, Kanshi.C_KANSHI_K_BH_CLIENT, Kanshi.C_SYORI_INSERT, DbOperations.T_BUKEN_INF);
            }
            // ブラインド貼付け
            if (this.blindFlg == true)
            {
                this.AllRowCopyPast_Click();
                return true;
            }


            UdtBukenInf target = wsBukenInfo;
            UdtBukenInf source = new UdtBukenInf();
            List<WsExportBuken> inf = new List<WsExportBuken>();
            viewFlg = true;

            #region 物件情報指定 物件コピー情報取得処理

            message = StringUtil.Format(Message.Instance.MSG019I, "物件コピー情報取得処理");
            Kanshi.OutputKanshiLog(message, TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserName);

            #region データ取得処理

            WsExportBuken source2 = new WsExportBuken();
            List<int> copyBukenNo = new List<int>();
            if (this.copyFlagBuken.Where(x => x.CP_SAI_PROJECT_NO == K_DEFINE_DATA.NOT_CP_SAI_PROJECT_NO).Select(X => X).Count() <= 0)
            {
                source2 = null;
            }
            else
            {
                var serviceRequest2 = new WsExportBuken();

                serviceRequest2.BukenNo = this.copyFlagBuken.Where(x => x.CP_SAI_PROJECT_NO == K_DEFINE_DATA.NOT_CP_SAI_PROJECT_NO).Select(x => x.BUKEN_NO).FirstOrDefault();

                var response2 = (new WsBukenInfoDac(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true }.Export(serviceRequest2));


                var wsBukenInfoDac = new WsBukenInfoDac(GetWebServiceConnector());
                source2 = (new WsBukenInfoDac(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true }.Export(serviceRequest2));
            }


            List<WsExportBuken> source3 = new List<WsExportBuken>();
            // 事前情報がある場合
            if (this.copyFlagBuken.Where(x => x.CP_SAI_PROJECT_NO != K_DEFINE_DATA.NOT_CP_SAI_PROJECT_NO).Select(X => X).Count() > 0)
            {
                var serviceRequest3 = new WsExportBuken();

                    serviceRequest3.BukenNo = copyFlagBuken.Where(x => x.CP_SAI_PROJECT_NO != K_DEFINE_DATA.NOT_CP_SAI_PROJECT_NO).Select(x => x.BUKEN_NO).FirstOrDefault();

                    source3.Add(new WsBukenInfoDac(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true }.Export(serviceRequest3));
            }
            else
            {
                // 存在しない場合はnullのリストを用いる.
                source3.Add(null);
            }


            source = new UdtBukenInf();


            #endregion

            #endregion

            #region 物件基本情報取得処理

            message = StringUtil.Format(Message.Instance.MSG019I, "物件基本情報取得処理");
            Kanshi.OutputKanshiLog(message, TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserName);

            #region データ取得処理
            {
                var serviceRequest2 = new WsCPBukenInf
                {
                    CpSaiProjectNo = inf.Select(x => x.Bukenbase).Cast<UdtBukenInf>().FirstOrDefault().CP_SAI_PROJECT_NO
                };


                var getWsCpBukenInf = await new WebClientCompass().GetAsync(serviceRequest2.CpSaiProjectNo);

                CompassSaiProjectBuken saiProject;
                BRATEFEN.Utility.XmlSerializer.Deserialize(getWsCpBukenInf, out saiProject);
                nullChk = saiProject != null;

                Func<Task<WsCompassBuken>> getCompassBuken = async () =>
                {
                    // HTTPレスポンス取得

                    CompassBuken buken;
                    BRATEFEN.Utility.XmlSerializer.Deserialize(getWsCpBukenInf, out buken);

                    return new WsCompassBuken { CpSaiProjectNo = buken.SaiProjectNo, IntStatus = (INT_STATUS_OK_NG)CompassResult.OK, Version = buken.Version };
                };

                WsCompassBuken wsCompassBuken = (await getCompassBuken());


                var wsService = new WsCommon(GetWebServiceConnector());
                var responses = (await wsService.CheckCompassRenkei()) as List<string>;
                wsCompassBuken.CpSaiProjectNo2 = responses[0];
                wsCompassBuken.Zumen_Path = responses[1];
                source.CP_SAI_PROJECT_NO = wsCompassBuken.CpSaiProjectNo;
                source.CP_SAI_PROJECT_NO_2 = wsCompassBuken.CpSaiProjectNo2;
                source.ZUMEN_PATH = wsCompassBuken.Zumen_Path;

                if (wsCompassBuken.Status == CompassResult.Error)
                {
                    return false;
                }
                else if (!nullChk)
                {
                    ((GcSpreadGrid)bukenHikakuSpread).EndInit();

                    return false;
                }

            }


            #endregion

            #endregion


            inf.Add(new WsExportBuken { Bukenbase = source2, Backregist = source3[0] });



            #region バックアップ登録処理 物件が確定されていない時バックアップ登録を行う

            message = StringUtil.Format(Message.Instance.MSG019I, "バックアップ登録処理物件が確定されていない時バックアップ登録を行う");
            Kanshi.OutputKanshiLog(message, TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserName);

            if (target.CP_SAI_PROJECT_NO == null || target.CP_SAI_PROJECT_NO == "")
            {
                if (inf[0].Backregist == null)
                {
                    message = StringUtil.Format(Message.Instance.MSG019I, " バックアップ登録処理エラー");
                    LayoutCompleteDisp("AQUA", "kanseiKanryo", "KanseiView");
                    return false;
                }
                inf[1].Backregist.CP_SAI_PROJECT_NO = ApConstant.iranaiSaiproject;
                target.CP_SAI_PROJECT_NO = ApConstant.iranaiSaiproject;
                inf[1].Bukenbase.CP_SAI_PROJECT_NO = ApConstant.iranaiSaiproject;
                var serviceRequest2 = new WsImportBuken();
                serviceRequest2.TaishoBukenInfExport = inf[1];
                serviceRequest2.TaishoBukenInfImport = inf[1];
                serviceRequest2.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
                {
                    InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                    Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                    UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
                };

                WsBukenInfoDac wsBukenInfoDac = new WsBukenInfoDac(GetWebServiceConnector());
                var wsResult = (new WsBukenInfoDac(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true }.Import(serviceRequest2));

                backupFlg = true;
                backupRet = wsResult;

            }
            #endregion

            #region phase更新　物件情報検索リスト情報を格納
            date = inf[1].Bukenbase.UPD_DATE;
            target.LAST_UPD_USER = DObjClientUserInfo.Instance.UserName;
            target.UPD_DATE = date;
            #endregion



            if (backupFlg == false)
            {
                message = StringUtil.Format(Message.Instance.MSG019I, "物件情報データ作成処理(ms_ImportBuken)");
                Kanshi.OutputKanshiLog(message, TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserName);

                #region 物件情報データ作成処理(ms_ImportBuken)
                {
                    var serviceRequest3 = new WsExportBuken
                    {
                        BukenNo = (int)this.copyFlagBuken[this.copyFlagBuken.Count - 1].BUKEN_NO
                    };

                    var response3 = (new WsBukenInfoDac(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true }.Export(serviceRequest3));

                    if (this.CutFlg)
                    {
                        var serviceRequest5 = new WsCommonDelete();

                        serviceRequest5.PrimaryKey = new T_KJ_KOJI_INF
                        {
                            BUKEN_NO = previewBukenCopy.BUKEN_NO,
                            KOUJI_NO = 1
                        };
                        serviceRequest5.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
                        {
                            InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                            Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                            UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
                        };


                        serviceRequest5.DataBaseKind = DbOperations.T_KJ_KOJI_INF;

                        WsCommonDelete wsCommonDeleteService = new WsCommonDelete(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
                        var response5 = (await wsCommonDeleteService.Delete(serviceRequest5));

                        var serviceRequest6 = new WsBukenOperationInfoService();

                        serviceRequest6.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
                        {
                            InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                            Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                            UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
                        };
                        serviceRequest6.TaishoBukenInfExport = previewBukenCopy;
                        serviceRequest6.TaishoBukenInfImport = target;
                        serviceRequest6.PrimaryKey = new T_BUKEN_INF
                        {
                            BUKEN_NO = previewBukenCopy.BUKEN_NO
                        };

                        WsBukenInfoDac wsBukenInfoDac = new WsBukenInfoDac(GetWebServiceConnector());
                        var wsResult = (new WsBukenInfoDac(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true }.Move(serviceRequest6));

                        source3.Clear();
                        source3.Add(wsResult);

                        var serviceRequest7 = new WsCommonDelete();

                        serviceRequest7.PrimaryKey = new T_BUKEN_NAYO_INF
                        {
                            BUKEN_NO = previewBukenCopy.BUKEN_NO,
                            BUKEN_NAYO_NO = 1
                        };
                        serviceRequest7.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
                        {
                            InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                            Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                            UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
                        };


                        serviceRequest7.DataBaseKind = DbOperations.T_BUKEN_NAYO_INF;

                        WsCommonDelete wsCommonDeleteService_1 = new WsCommonDelete(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
                        var response7 = (await wsCommonDeleteService_1.Delete(serviceRequest7));
                    }
                    else
                    {
                        var serviceRequest6 = new WsImportBuken();
                        serviceRequest6.TaishoBukenInfExport = source3[0];
                        serviceRequest6.TaishoBukenInfImport = target;
                        serviceRequest6.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
                        {
                            InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                            Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                            UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
                        };

                        WsBukenInfoDac wsBukenInfoDac = new WsBukenInfoDac(GetWebServiceConnector());
                        var wsResult = (new WsBukenInfoDac(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true }.Import(serviceRequest6));


                        source3.Clear();
                        source3.Add(wsResult);

                    }

                    if (source3[0].Bukenbase == null)
                    {
                        message = Message.Instance.MSG003E;
                        ApMessageBox.ShowOK("E", message);
                        return false;
                    }
                }
                #endregion
            }


            #region 物件選択 Phase更新情報格納

            message = StringUtil.Format(Message.Instance.MSG019I, "物件比較 Phase更新情報格納");
            Kanshi.OutputKanshiLog(message, TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserName);
            try
            {

                bukenGaiyoList = new WsBukenGaiyoList();
                bukenGaiyoList = await this.getBukenList(new int?[] { target.BUKEN_NO });
            }
            catch (Exception e)
            {
                bukenGaiyoList = new WsBukenGaiyoList();
            }
            if (bukenGaiyoList.BukenGaiyoList.Where(x => x.BukenNo == target.BUKEN_NO).Select(x => x.BukenYotei).FirstOrDefault()
                > bukenGaiyoList.BukenGaiyoList.Where(x => x.BukenNo == target.BUKEN_NO).Select(x => x.BukenNenji).FirstOrDefault())
            {
                Phase = "K";
            }
            else
            {
                Phase = "";
            }
            #endregion


            if (viewFlg)
            {
                Kanshi.OutputProcessStepLog("物件選択", TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserName);


                #region 物件情報指定 物件一時記憶テーブル用UDTクラスを作成

                message = StringUtil.Format(Message.Instance.MSG019I, "物件一時記憶テーブル用UDTクラスを作成");
                Kanshi.OutputKanshiLog(message, TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserName);
                if (this.CutFlg)
                {
                    sendData.DATA_BUKEN.Add(new UdtTMngUserDt
                    {
                        SYSTEM_KBN = DObjClientUserInfo.Instance.SystemKbn,
                        LOGIN_ID = DObjClientUserInfo.Instance.LoginId,
                        BUKEN_NO = inf[0].Bukenbase.BUKEN_NO,
                        DISP_NO = DObjClientUserInfo.Instance.BukenList[DObjClientUserInfo.Instance.BukenList.Count - 1].DISP_NO
                    });
                    this.CutFlg = false;
                }
                else
                {
                    sendData.DATA_BUKEN.Add(new UdtTMngUserDt
                    {
                        SYSTEM_KBN = DObjClientUserInfo.Instance.SystemKbn,
                        LOGIN_ID = DObjClientUserInfo.Instance.LoginId,
                        BUKEN_NO = inf[1].Bukenbase.BUKEN_NO,
                        DISP_NO = DObjClientUserInfo.Instance.BukenList[DObjClientUserInfo.Instance.BukenList.Count - 1].DISP_NO
                    });
                }

                #endregion



                #region 物件一時記憶データ新規登録処理(ms_WriteUilimitedTable) 物件情報を一時格納

                message = StringUtil.Format(Message.Instance.MSG019I, "物件一時記憶データ新規登録処理(ms_WriteUilimitedTable) 物件情報を一時格納");
                Kanshi.OutputKanshiLog(message, TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserName);

                #region データ更新処理
                {
                    WsCommonInput wsCommonInputService_1 = new WsCommonInput(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
                    T_MNG_USER_DT userDtData = new T_MNG_USER_DT();
                    userDtData = Mapper.Map<T_MNG_USER_DT>(sendData.DATA_BUKEN[0]);
                    wsCommonInputService_1.WriteData<T_MNG_USER_DT>(userDtData, Kanshi.C_KANSHI_K_BH_CLIENT, Kanshi.C_SYORI_UPDATE, DbOperations.T_MNG_USER_DT);
                }


                #endregion

                #endregion

                #region 画面項目前回値更新 物件情報を格納

                message = StringUtil.Format(Message.Instance.MSG019I, "画面項目前回値更新");
                Kanshi.OutputKanshiLog(message, TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.UserName);

                #region データ更新処理

                target.LAST_UPD_USER = null;
                target.NX_PROJECT_NO = target.CP_SAI_PROJECT_NO;
                if (!this.CopyBukenCMPFlg)
                {
                    target.BUKEN_NM_1 = null;
                    target.BUKEN_NM_2 = null;
                }


                T_BUKEN_INF data = new T_BUKEN_INF();
                data = Mapper.Map<T_BUKEN_INF>(target);


                WsCommonInput wsCommonInputService_2 = new WsCommonInput(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
                var response2 = await wsCommonInputService_2.WriteData<T_BUKEN_INF>(data, Kanshi.C_KANSHI_K_BH_CLIENT, Kanshi.C_SYORI_UPDATE, DbOperations.T_BUKEN_INF);

                #endregion

                #endregion

            }
            return true;
        }

        /// <summary>
        /// データ登録処理
        /// </summary>
        /// <returns></returns>
        private async Task<bool> InsertData()
        {
            var serviceRequset = new WsKjKojiInfoInput();

            serviceRequset.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
            {
                InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
            };
            serviceRequset.UserName = DObjClientUserInfo.Instance.UserName;
            serviceRequset.IntStatus = INT_STATUS_OK_NG.OK;
            serviceRequset.DataKind = "1";
            serviceRequset.AwaseNo = this.Awase_No;

            WsKjKojiInfoInput wsKjKojiInfoInput = new WsKjKojiInfoInput(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true };
            var response = (await wsKjKojiInfoInput.WriteDataTx(serviceRequset));

            return true;
        }

        /// <summary>
        /// コレクションクライアントの物件情報を物件数量情報登録WSを取得
        /// </summary>
        /// <param name="bukenNo"></param>
        /// <returns></returns>
        private async Task<WsCPCollection> getBukenDataOnlyForCollect(int? bukenNo)
        {
            var serviceRequest = new WsSendParam();

            serviceRequest.PrimaryKey = bukenNo;
            serviceRequest.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
            {
                InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
            };

            serviceRequest.DataBaseKind = DbOperations.T_KJ_KOJI_INF;

            WsCommonInput wsCommonInputService = new WsCommonInput(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
            var responce = (await wsCommonInputService.ReadData<WsSendParam, T_KJ_KOJI_INF>(serviceRequest));


            T_KJ_KOJI_INF wsKjKojiInf = (await wsCommonInputService.ReadData<WsSendParam, T_KJ_KOJI_INF>(serviceRequest));

            #region データ取得処理（物件業務情報）

            var serviceRequest2 = new WsExportBuken();

            serviceRequest2.BukenNo = bukenNo;


            var response = (new WsBukenInfoDac(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true }.Export(serviceRequest2));


            var wsBukenInfoDac = new WsBukenInfoDac(GetWebServiceConnector());
            var inf = (new WsBukenInfoDac(GetWebServiceConnector()) { ThrowBusinessExceptionIfErrorOccured = true }.Export(serviceRequest2));


            #endregion

            #region データ取得処理（物件数量情報）

            var serviceRequest3 = new WsSendParam();
            serviceRequest3.PrimaryKey = new W_BUKEN_INF
            {
                BUKEN_NO = inf.Bukenbase.BUKEN_NO
            };
            serviceRequest3.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
            {
                InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
            };

            serviceRequest3.DataBaseKind = DbOperations.W_BUKEN_INF;

            WsCommonInput wsCommonInputService_1 = new WsCommonInput(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
            var response3 = (await wsCommonInputService_1.ReadData<WsSendParam, W_BUKEN_INF>(serviceRequest3));

            var wBukenInf = response3;

            #endregion

            #region データ取得処理（物件数量情報明細 葉）

            var serviceRequest4 = new WsSendParam();
            serviceRequest4.PrimaryKey = new W_BUKEN_INF_TR
            {
                BUKEN_NO = inf.Bukenbase.BUKEN_NO,
                KOUJI_KBN = "1",
                PARTITION_NO = 1
            };
            serviceRequest4.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
            {
                InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
            };

            serviceRequest4.DataBaseKind = DbOperations.W_BUKEN_INF_TR;

            WsCommonInput wsCommonInputService_2 = new WsCommonInput(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
            var response4 = (await wsCommonInputService_2.ReadData<WsSendParam, W_BUKEN_INF_TR>(serviceRequest4));

            var wBukenInfTr = response4;

            #endregion

            #region データ取得処理（物件数量情報明細 幹）

            var serviceRequest5 = new WsSendParam();
            serviceRequest5.PrimaryKey = new W_BUKEN_INF_TR
            {
                BUKEN_NO = inf.Bukenbase.BUKEN_NO,
                KOUJI_KBN = "2",
                PARTITION_NO = 1
            };

            serviceRequest5.DataBaseKind = DbOperations.W_BUKEN_INF_TR;

            WsCommonInput wsCommonInputService_3 = new WsCommonInput(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
            var response5 = (await wsCommonInputService_3.ReadData<WsSendParam, W_BUKEN_INF_TR>(serviceRequest5));

            var wBukenInfTr_2 = response5;

            #endregion

            #region 物件数量情報登録ＷＳ情報更新

            WsCPCollection ws = new WsCPCollection
            {
                WsFunctionId = CPCFunctionID.ImportCPBukenSyuryoData,
                AccessResult = true,
                IntStatusOkNg = INT_STATUS_OK_NG.OK,
                ErrorMessage = null,
                ErrorShoridate = null,
                ErrorProvider = null,
                BackupDeleteFlg = ApConstant.CP_BACKUP_DELETE,
                AwaseNo = this.Awase_No,
                Bukenbase = inf.Bukenbase,
                Bukenpartitions = inf.Bukenpartitions,
                Workbaseifs = new List<T_KJ_KOJI_INF>(),
                Workpartitions = new List<T_KJ_KOJI_BUI_INF_TR>(),
                AkarikiMaster = new List<M_AKARIKI>()
            };

            if (bukenNo == null)
            {
                ws.Workbaseifs = new List<T_KJ_KOJI_INF>();
            }
            else
            {
                ws.Workbaseifs = new List<T_KJ_KOJI_INF> { wsKjKojiInf };
            }

            ws.WorkWBukenInfPartitions = wBukenInf;


            ws.Workpartitions = new List<T_KJ_KOJI_BUI_INF_TR> { wBukenInfTr, wBukenInfTr_2 };
            ws.AkarikiMaster = new List<M_AKARIKI>();

            var serviceRequestForMaster = new WsSendParam();

            serviceRequestForMaster.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
            {
                InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
            };

            serviceRequestForMaster.DataBaseKind = DbOperations.M_AKARIKI;

            WsCommonInput wsCommonInputService_4 = new WsCommonInput(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
            var responseForMaster = (await wsCommonInputService_4.ReadDataList(serviceRequestForMaster));

            ws.AkarikiMaster.AddRange(responseForMaster);
            ws.RetCode = WS_RETURN_CODE.Normal;

            return ws;

            #endregion
        }

        /// <summary>
        /// 物件削除
        /// </summary>
        /// <param name="bukenInf"></param>
        /// <returns></returns>
        private async Task<bool> deleteBukenInf(WsCompassBuken bukenInf)
        {
            var serviceRequest = new WsCommonDelete();

            serviceRequest.PrimaryKey = new T_KJ_KOJI_INF
            {
                BUKEN_NO = bukenInf.BukenNo.Value,
                KOUJI_NO = 1
            };

            serviceRequest.DataBaseKind = DbOperations.T_KJ_KOJI_INF;

            WsCommonDelete wsCommonDelete = new WsCommonDelete(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
            var response = (await wsCommonDelete.Delete(serviceRequest));


            var serviceRequest2 = new WsCommonDelete();

            serviceRequest2.PrimaryKey = new T_BUKEN_NAYO_INF
            {
                BUKEN_NO = bukenInf.BukenNo.Value,
                BUKEN_NAYO_NO = 1
            };

            serviceRequest2.DataBaseKind = DbOperations.T_BUKEN_NAYO_INF ;

            WsCommonDelete wsCommonDelete2 = new WsCommonDelete(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
            var response2 = (await wsCommonDelete2.Delete(serviceRequest2));


            return true;
        }

        /// <summary>
        /// 汎用名称取得処理
        /// </summary>
        /// <param name="kbnMeiList">汎用名称リスト</param>
        /// <returns></returns>
        private async Task<IEnumerable<UdtHanyoNameRet>> getHanyoNameListAsync(IEnumerable<UdtHanyoNamePrm> kbnMeiList)
        {
            var retList = new List<UdtHanyoNameRet>();

            foreach (var kbnMei in kbnMeiList)
            {
                var serviceRequest = new WsSendParam();
                serviceRequest.PrimaryKey = new M_HANYO
                {
                    KBN_CD = kbnMei.KBN_CD,
                    MEISHO_CD = kbnMei.MEISHO_CD
                };
                serviceRequest.DbConnect = new ZENRARIA.DataObject.DObject.DObjDBConnectionInfo
                {
                    InstanceName = DObjClientUserInfo.Instance.InstanceName,  //インスタンス名の取得
                    Password = DObjClientUserInfo.Instance.Password, //パスワード取得
                    UserName = DObjClientUserInfo.Instance.UserName //ユーザー名の取得
                };

                serviceRequest.DataBaseKind = DbOperations.M_HANYO;

                WsCommonGet wsCommonGetService = new WsCommonGet(GetWebServiceConnector(gateway: "Common.svc")) { ThrowBusinessExceptionIfErrorOccured = true };
                var response = (await wsCommonGetService.ReadData<WsSendParam, M_HANYO>(serviceRequest));
                var hanyoBase = (await wsCommonGetService.ReadData<WsSendParam, M_HANYO>(serviceRequest));


                if (hanyoBase == null)
                {
                    retList.Add(null); // 取得できなかったときはヌルを突っ込んでおく
                    continue;
                }

                retList.Add(new UdtHanyoNameRet(hanyoBase, kbnMei.IS_EACH_OPERATION));
            }

            return retList;
        }

    }
}
