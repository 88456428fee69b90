/*
 * Partial window class that holds the screen's constants and enums, its toolbar handlers and three
 * helpers that send quantity data to web services. The two navigation handlers each check input,
 * await save(), open a child dialog owned by this window's owner, and then close this window. The
 * import handler asks before fetching an imported record, replaces bukenInf and bukenDALRIVOInf
 * with it, and keeps the saved TOU_CD, TO_NM and BUKEN_NO. It then awaits updateProjectBukenAsync
 * and either puts back the previous objects or rebinds the form to the new ones. Each write helper
 * turns the returned status string into an enum member and returns false only on that enum's error
 * value.
 */
using System;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using RibbonButton = Infragistics.Windows.Ribbon.ButtonTool;
using BRATEFEN.Utility;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.View.RC;
using K_BH_CLIENT.View.FN;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject;
using TELMETIA.DataObject.WebService;
using TELMETIA.DataObject.UserDataType;
using K_BH_CLIENT.Resource;
using TELMETIA.DataObject.DObject;
using System.Threading.Tasks;
/// <summary>
/// D2建物概要クラス
/// </summary>

namespace K_BH_CLIENT.View
{
    /// <summary xml:lang="ja">
    /// B010_001_BukenGaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenGaiyo
    {
    
        #region 列挙官

        /// <summary>
        /// A struct that has only const members carries no instance state, so these values are read
        /// through the type name, for example sagyoJokyoKbnConst.PUBLIC_LIMIT.
        /// </summary>
        private struct sagyoJokyoKbnConst
        {
            // 公開期限
            public const int PUBLIC_LIMIT = 90; //'90日

            // 作業状況区分 既定値
            public const int PRIVATE_DELFAULT = 99;

        }

        /// <summary>
        /// Both values are set explicitly, so reordering the members does not change the integer
        /// each one stands for.
        /// </summary>
        public enum PJ_BK_KBN
        {
            /// <summary xml:lang="ja">
            /// プロジェクトかどうかを表す区分用列挙体(BUKEN_KBN)
            /// </summary>
            PROJECT = 0,
            /// <summary xml:lang="ja">
            /// 物件かどうかを表す区分用列挙体(BUKEN_KBN)
            /// </summary>
            BUKEN = 1
        }

        /// <summary>
        /// Values are fixed at 0 and 1, so any comparison with stored integers stays valid even if
        /// members are reordered.
        /// </summary>
        public enum NEW_FLG
        {
            /// <summary xml:lang="ja">
            /// 区分用フラグ(INSERT)
            /// </summary>
            INSERT = 0,
            /// <summary xml:lang="ja">
            /// 区分用フラグ(UPDATE)
            /// </summary>
            UPDATE = 1
        }

        /// <summary>
        /// Label and unit text fragments kept as compile-time string constants.
        /// </summary>
        private struct TxtContent_Brinetro
        {
            public const string DAI_BUNRUI = "大分類";
            public const string CHU_BUNRUI = "中分類";
            public const string HEKIN_MENSEKI = "平均面積";
            public const string KOHO = "工法";
            public const string GL_PLUS = "GL +";
            public const string METER = "m";
            public const string TXT_KOJI_NAME = "工事名称";
            public const string TXT_SHITEN_NAME = "支店名";
            public const string TXT_KOKI = "工期";
            public const string TXT_TILDE = "～";
            public const string NES_SEKEI_JIMUSHO = "設計事務所";
            public const string BCS_SURYO_SU = "数量";
            public const string TXT_TANTOSHA = "担当者";
            public const string NES_KENCHIKU_MENSEKI = "建築面積";
            public const string TXT_KEY_F = "F";
            public const string TXT_GL = "GL -";
            public const string TXT_NINGETSU = "人月";
        }

        /// <summary xml:lang="ja">
        /// スプレッドカラム位置
        /// </summary>
        private enum spreadCol
        {
            /// <summary>
            /// Only the first member is numbered, and each later one adds one, so SHUKEI1_TO is 9;
            /// inserting a member shifts the index of every column after it.
            /// </summary>
            KOMOKU_NM = 0,
            KG_SU,
            KG_SU_TANI_NM,
            SAIYO_SUTI,
            SAIYO_TANI_NM,
            SANSHUTSU_SUTI,
            SANSHUTSU_TANI_NM,
            JIDO_SHUDO_KBN,
            SHUKEI1_FROM,
            SHUKEI1_TO,
        }

        #endregion

        #region イベントハンドラメソッド

        #region ツールバーイベント
        /// <summary xml:lang="ja">
        /// 新規
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void newRibbonButton_Click(object sender, RoutedEventArgs e)
        {
            // The && short-circuits, so save() runs only when isChkInput() passes, and the dialog
            // opens only when the awaited save returns true.
            if (isChkInput() && await save())
            {
                // 建物概要データ
                WsBukenGaiyo ws = new WsBukenGaiyo();
                ws.BukenInf = this.bukenInf;
                ws.BrimenixKijun = this.brimenixKijunInf;
                ws.ShiageSuryo = this.ShiageSuryoInf;
                ws.TateguSuryo = this.TateguSuryoInf;
                // GetInstance is awaited and may return null; in that case no dialog is shown, but
                // this window still closes below.
                var sImput = await J010_001_ShiageSuryo.GetInstance(DObjClientUserInfo.Instance.SysName, DObjClientUserInfo.Instance.UserId, childNo);
                if (sImput != null)
                {
                    sImput.Owner = this.Owner;
                    sImput.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    // ShowDialog blocks until the child window closes, so this window closes only
                    // after the user finishes there.
                    sImput.ShowDialog();
                }
                this.Close();
            }
        }

        /// <summary xml:lang="ja">
        /// 躯体数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void kutaiSuryo_Click(object sender, RoutedEventArgs e)
        {
            if (isChkInput() && await save())
            {
                // The default of 1 is used only when bukenInf is null; when bukenInf exists, its
                // values replace both defaults even if they are null.
                decimal? calcNobeYuka = 1;
                decimal? calcNobeYoseki = 1;

                if (this.bukenInf != null)
                {
                    calcNobeYuka = bukenInf.NOBEYUKA_MENSEKI;
                    calcNobeYoseki = bukenInf.NOBEYOSEKI;
                }

                // 躯体データ
                K010_001_KutaiSuryo sImput = K010_001_KutaiSuryo.GetInstance(DObjClientUserInfo.Instance.SysName, DObjClientUserInfo.Instance.UserId, childNo, calcNobeYuka, calcNobeYoseki);
                // Same pattern as the new-entry handler: a null instance skips the dialog, but the
                // window still closes.
                if (sImput != null)
                {
                    sImput.Owner = this.Owner;
                    sImput.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    sImput.ShowDialog();
                }
                this.Close();
            }
        }

        /// <summary xml:lang="ja">
        /// COMPASS2.0より取込
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void getCompassSaiProjectBuken_Click(object sender, RoutedEventArgs e)
        {
            // With YesNo buttons only these two results are possible; No returns before any state
            // is touched.
            switch(MessageBox.Show("COMPASS2.0の物件概要を取込みますか？", Display.DLG_SAVE_CHECK, MessageBoxButton.YesNo, MessageBoxImage.Question))
            {
                case MessageBoxResult.No:
                    return;

                case MessageBoxResult.Yes:
                    // 数社JV当番用に東京CDと東京名称を退避しておく
                    var brinetroToCd = bukenDALRIVOInf.TOU_CD;
                    var brinetroToNm = bukenDALRIVOInf.TO_NM;

                    // 　BUKEN_NOを退避しておく
                    var brinetroBukenNo = bukenInf.BUKEN_NO;

                    // 取込前の物件情報を退避しておく
                    var brinetroOldBukenInf = this.bukenInf;
                    // The old objects are kept by reference; later assignments go to the newly
                    // fetched objects, so these stay unchanged and can be put back on failure.
                    var brinetroOldBukenDALRIVOInf = this.bukenDALRIVOInf;

                    // 前物件参照ボタンを押下
                    var compassSaiProjectBuken = await GetCompassSaiProjectBuken.Invoke();

                    // 　取得したデータをバインドする
                    if (compassSaiProjectBuken.torikomiBukenInf == null)
                    {
                        // When the fetched record is empty, break leaves the switch before any
                        // field is replaced, so the form keeps its current data.
                        MessageBox.Show("この物件は処理できません。", Display.DLG_UPDATE_RESULT, MessageBoxButton.OK, MessageBoxImage.Error);
                        break;
                    }
                    this.bukenInf = compassSaiProjectBuken.torikomiBukenInf;
                    this.bukenDALRIVOInf = compassSaiProjectBuken.torikomiBukenDALRIVOInf;

                    // 物件番号発行情報
                    this.bukenDALRIVOInf.CP_BUKEN_NO = compassSaiProjectBuken.torikomiBukenInf.BUKEN_NO;
                    // The imported object replaced bukenDALRIVOInf, so the values saved before the
                    // fetch are written back onto it.
                    this.bukenDALRIVOInf.TOU_CD = brinetroToCd;
                    this.bukenDALRIVOInf.TO_NM = brinetroToNm;
                    
                    // bukenInf is already the imported record here, so its own SHITEN_CD supplies
                    // the prefix, or "000" when it is null; for example, SHITEN_CD " 12 " and
                    // imported text "345" give "12345".
                    this.bukenInf.MITSUMORICODE_TXT = (bukenInf.SHITEN_CD == null ? "000" : bukenInf.SHITEN_CD.Trim()) + compassSaiProjectBuken.torikomiBukenInf.MITSUMORICODE_TXT;
                    // Appends the saved TO_NM after an underscore; for example, an imported name
                    // "A" and a TO_NM of "B" give "A_B".
                    this.bukenInf.BUKEN_NM_1 = compassSaiProjectBuken.torikomiBukenInf.BUKEN_NM_1 + "_" + brinetroToNm;
                    this.bukenDALRIVOInf.KUI_FLG = true;
                    
                    // 更新を行うので、退避したBUKEN_NOを取得した物件番号に代入する
                    this.bukenInf.BUKEN_NO = brinetroBukenNo;

                    // 更新なのでUPDATE_CDは"U"を設定する
                    this.bukenInf.UPDATE_CD = "U";

                    // 更新処理
                    var resultRCount = await this.updateProjectBukenAsync();

                    // A null count is treated as failure; putting back both saved references makes
                    // the form show the pre-import data again.
                    if (!resultRCount.HasValue)
                    {
                        this.bukenInf = brinetroOldBukenInf;
                        this.bukenDALRIVOInf = brinetroOldBukenDALRIVOInf;
                        MessageBox.Show("取込が失敗しました。",Display.DLG_UPDATE_RESULT, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show("取込が完了しました。", Display.DLG_UPDATE_RESULT, MessageBoxButton.OK, MessageBoxImage.Information);

                        // The fetched objects are new instances, so the change handler must be
                        // attached to them or their edits would not reach brinetroPropertyChanged.
                        this.bukenInf.PropertyChanged += this.brinetroPropertyChanged;
                        this.bukenDALRIVOInf.PropertyChanged += this.brinetroPropertyChanged;

                        // DataContext still points at the old object until it is set again, so the
                        // form is rebound before brinetroControlBind refreshes the other controls.
                        this.bukenUpdate.DataContext = this.bukenInf;
                        brinetroControlBind();
                    }
                    break;
            }
        }
        #endregion

        #endregion

        #region プライベートメソッド

        /// <summary xml:lang="ja">
        /// 施工数量を登録する処理。
        /// </summary>
        /// <param name="ShiageSuryoTateguSuryo">施工数量の情報をまとめたクラス</param>
        /// <returns>登録の成功の有無を返す</returns>
        private async Task<bool> writeShiageSuryoTateguSuryo(WsShiageSuryo ShiageSuryoTateguSuryo)
        {
            // The request object is posted as given; this method does not change it.
            var response = await BhHttpClient.Instance.SendRequestAsync<WsShiageSuryo>(this, "J010_ShiageSuryo.svc/WriteShiageSuryo", ShiageSuryoTateguSuryo);

            var responseStatus = ServiceUtility.GetStatus(response);

            // Enum.Parse needs the status string to match a member name; any other string throws
            // instead of returning false.
            var status = (ServiceStatusConstant.J010_ShiageSuryo)Enum.Parse(typeof(ServiceStatusConstant.J010_ShiageSuryo), responseStatus);

            // Only Error counts as failure; every other member of the enum returns true.
            if (status == ServiceStatusConstant.J010_ShiageSuryo.Error)
            {
                return false;
            }

            return true;
        }

        /// <summary xml:lang="ja">
        /// 階部位別数量を登録する処理。
        /// </summary>
        /// <param name="Buken_No">物件番号</param>
        /// <returns>登録の成功の有無を返す</returns>
        private async Task<bool> writeKutaiSuryo(int? Buken_No)
        {
            // The request pairs the given building number with the current BrimenixBuiBetsuInf; a
            // null number is passed through as null.
            var kutaiSuryo = new WsKutaiSuryo
            {
                BUKEN_NO = Buken_No,
                BrimenixBuiBetsuSuryo = this.BrimenixBuiBetsuInf
            };
            var response = await BhHttpClient.Instance.SendRequestAsync<WsKutaiSuryo>(this, "K010_KutaiSuryo.svc/WriteBrimenixBuiBetsuSuryoData", kutaiSuryo);

            var responseStatus = ServiceUtility.GetStatus(response);

            var status = (ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), responseStatus);

            // Only NG gives false; any other parsed value counts as success.
            if (status == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return false;
            }

            return true;
        }

        /// <summary xml:lang="ja">
        /// 鉄骨階部位別数量を登録する処理。
        /// </summary>
        /// <param name="Buken_No">物件番号</param>
        /// <returns>登録の成功の有無を返す</returns>
        private async Task<bool> writeTekotsuKutaiSuryo(int? Buken_No)
        {
            // Same steps as writeKutaiSuryo, but it sends TekotsuBrimenixBuiBetsuInf to a separate
            // endpoint, so the two data sets are saved by independent calls.
            var kutaiSuryo2 = new WsKutaiSuryo
            {
                BUKEN_NO = Buken_No,
                TekotsuBrimenixBuiBetsuSuryo = this.TekotsuBrimenixBuiBetsuInf
            };
            var response2 = await BhHttpClient.Instance.SendRequestAsync<WsKutaiSuryo>(this, "K010_KutaiSuryo.svc/WriteTekotsuBuiBetsuSuryoData", kutaiSuryo2);

            var responseStatus2 = ServiceUtility.GetStatus(response2);

            var status2 = (ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), responseStatus2);

            // A parse failure throws before this check; otherwise only NG is reported as failure.
            if (status2 == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return false;
            }

            return true;
        }

        #endregion

    }
}
