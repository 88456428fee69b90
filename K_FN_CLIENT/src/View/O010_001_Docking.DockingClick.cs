/*
 * Runs the docking action started from the ribbon tab, moving from the source drawing in baseMoto
 * to the target in baseSaki only after several checks pass. The handler snapshots the option
 * checkboxes, calls LockSimeControlAsync, and asks for confirmation when shiageKbn or
 * syukeiPettern is checked. It then runs two server checks: a MeishoMasterCheck difference check
 * and a comparison of the two drawings' revisions. When the source's WebAPI host differs from the
 * current one, the option lookup, difference check and source version read go to the source host's
 * URL. Only after every check passes does it show a progress window, disable this window and await
 * Execute.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.DataObject;

namespace K_FN_CLIENT.View
{
    public partial class O010_001_Docking : KXamRibbonWindow
    {
        private async void RibbonTabItemDocking_Click(object sender, System.Windows.RoutedEventArgs e)
        {

            // The checkbox states are copied into fields before any await, so the difference check
            // below tests the values as they were at click time, even if a box changes while a
            // dialog or request is pending.
            checkOutline = outline.IsChecked == true ? true : false;
            checkShiageHyou = shiageHyou.IsChecked == true ? true : false;
            checkShiageKbn = shiageKbn.IsChecked == true ? true : false;
            checkShiageLandania = shiageLandania.IsChecked == true ? true : false;
            checkSyukeiPettern = syukeiPettern.IsChecked == true ? true : false;
            checkMokuzaiLandania = mokuzaiLandania.IsChecked == true ? true : false;
            checkOutlineType = outlineType.IsChecked == true ? true : false;
            checkShiageList = shiageList.IsChecked == true ? true : false;
            checkTateguLandania = tateguLandania.IsChecked == true ? true : false;
            checkAppendMeishou = appendMeishou.IsChecked == true ? true : false;
            checkSaimoku = saimoku.IsChecked == true ? true : false;
            checkCommon = common.IsChecked == true ? true : false;
            checkCalcCondision = calcCondision.IsChecked == true ? true : false;
            checkCompass = compass.IsChecked == true ? true : false;
            // A false result ends the click with no further lock call. After this point, each
            // explicit return first calls LockSimeControlAsync with the 書込中 lock kind instead of
            // the 読込中 kind used here.
            if (await this.LockSimeControlAsync(this, FnCommonConstant.EXCUSION_KBN.ファミリ請求書出力, FnCommonConstant.LOCK_KBN.客先保存用ファイル読込中のロック, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM) == false)
            {
                return;
            }
            // If both boxes are checked, one prompt names both settings joined by "、". If one is
            // checked, the prompt names only that setting. If neither is checked, no prompt
            // appears. Any answer other than OK cancels the click.
            if (syukeiPettern.IsChecked == true && shiageKbn.IsChecked == true)
            {
                if (MessageBox.Show(String.Format(K_FN_CLIENT.Resource.Message.QO010_001, Display.TXT_SHIAGE_KUBUN_SETEI + "、" + Display.WIN_D010_002), Title, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
                {
                    await this.LockSimeControlAsync(this, FnCommonConstant.EXCUSION_KBN.ファミリ請求書出力, FnCommonConstant.LOCK_KBN.客先保存用ファイル書込中のロック, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM);
                    return;
                }
            }
            else if (shiageKbn.IsChecked == true)
            {
                if (MessageBox.Show(String.Format(K_FN_CLIENT.Resource.Message.QO010_001, Display.TXT_SHIAGE_KUBUN_SETEI), Title, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
                {
                    await this.LockSimeControlAsync(this, FnCommonConstant.EXCUSION_KBN.ファミリ請求書出力, FnCommonConstant.LOCK_KBN.客先保存用ファイル書込中のロック, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM);
                    return;
                }
            }
            else if (syukeiPettern.IsChecked == true)
            {
                if (MessageBox.Show(String.Format(K_FN_CLIENT.Resource.Message.QO010_001, Display.WIN_D010_002), Title, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
                {
                    await this.LockSimeControlAsync(this, FnCommonConstant.EXCUSION_KBN.ファミリ請求書出力, FnCommonConstant.LOCK_KBN.客先保存用ファイル書込中のロック, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM);
                    return;
                }
            }

            // 元図面用KHttpClientインスタンス作成
            // 元図面のURLを取得
            // 元図面がローカル(WebAPIインスタンスなし)ならnull
            string motoUrl = null;
            // Only the hosts are compared, so two instance names on the same host count as local
            // and leave motoUrl null.
            if (WebServiceCallUtility.QueryHostFromInstance(baseMoto.DBConnection.InstanceName)
                != WebServiceCallUtility.QueryHostFromInstance(DObjClientUserInfo.Instance.DBConnection.InstanceName))
            {
                motoUrl = WebServiceCallUtility.GetBaseURL(baseMoto.DBConnection.InstanceName);
            }
            KHttpClient motoClient = KHttpClient.Instance;
            HttpResponseMessage response = null;

            UdtMstComOptionInf comOptInf;
            // 元図面がローカル---> 元図面ローカル参照UrlでWebAPIサービス呼出し
            if (motoUrl == null)
            {
                // The option info supplies the meisho master and shiage list database names that
                // go into the difference-check request below.
                comOptInf = await DataLoader.GetComOptionInf(baseMoto);
            }
            else
            {
                comOptInf = await DataLoader.GetComOptionInfUseMotoUrl(motoUrl, baseMoto);
            }

            // The request starts with the target's connection and user name, but carries the
            // source's drawing name and the option databases read for the source.
            WsMeishoMasterCheck wsMeishoMasterCheck = new WsMeishoMasterCheck
            {
                DBConnection = baseSaki.DBConnection,
                SystemUserName = baseSaki.SystemUserName,
                BukenName = baseMoto.BukenName,
                MeishoMasterDBName = comOptInf.COM_MEISHO_MST_DB,
                ShiageListFileDBName = comOptInf.COM_SHIAGE_LIST_DB
            };

            // For a remote source, the connection is replaced with the source's instance, user and
            // password, because the request is then sent to the source host.
            if (motoUrl != null)
            {
                // 元図面のローカル参照Urlに切り替える
                wsMeishoMasterCheck.DBConnection = new DObjDBConnectionInfo
                {
                    InstanceName = baseMoto.DBConnection.InstanceName,
                    Password = baseMoto.DBConnection.Password,
                    UserName = baseMoto.DBConnection.UserName
                };
                wsMeishoMasterCheck.BukenName = baseMoto.BukenName;
            }

            // The remote call sends an absolute address built from motoUrl plus the service path.
            // The local call passes only the service path to the shared KHttpClient instance.
            if (motoUrl != null)
            {
                // 差分チェックの実行:元図面のローカル参照Url
                response = await motoClient.SendAbsoluteRequestAsync(motoUrl, "C010_ProcessMenu.svc/MeishoMasterCheck", wsMeishoMasterCheck);
            }
            else
            {
                // 差分チェックの実行：カレントのWebAPI
                response = await motoClient.SendAbsoluteRequestAsync("C010_ProcessMenu.svc/MeishoMasterCheck", wsMeishoMasterCheck);

            }


            // 明照マスタ差分の確認
            int meishoDifferentCheck = response.GetResponseObject<int>();

            // チェックブックが選択されている場合は 0:なし 1:一部あり 2:差分あり
            if (checkShiageKbn || checkOutlineType || checkSyukeiPettern)
            {
                // 対象のチェックボックスが選択されている時は差分があったら処理中断
                if (meishoDifferentCheck >= 1)
                {
                    MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_009, windowTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    await this.LockSimeControlAsync(this, FnCommonConstant.EXCUSION_KBN.ファミリ請求書出力, FnCommonConstant.LOCK_KBN.客先保存用ファイル書込中のロック, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM);
                    return;
                }
            }

            // 図面リビジョンのチェック
            if (motoUrl != null)
            {
                // 元図面のローカル参照Urlを使用する場合
                response = await motoClient.SendAbsoluteRequestAsync(motoUrl, "W400_FileInfo.svc/ReadVersionInf", baseMoto);
            }
            else
            {
                // ローカル参照の場合はインスタンスを直接使用する
                response = await motoClient.SendAbsoluteRequestAsync("W400_FileInfo.svc/ReadVersionInf", baseMoto);
            }

            // Any status other than 完了 stops the click with EZ999_008, and the response body is
            // not read.
            if (response.GetStatus().ToEnum<ServiceStatusConstant.W400_FILE_INFO_READ_VERSION_INF>() != ServiceStatusConstant.W400_FILE_INFO_READ_VERSION_INF.完了)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_008, Display.WIN_W400_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                await this.LockSimeControlAsync(this, FnCommonConstant.EXCUSION_KBN.ファミリ請求書出力, FnCommonConstant.LOCK_KBN.客先保存用ファイル書込中のロック, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM);
                return;
            }

            UdtVersionInf versionInfMoto = response.GetResponseObject<UdtVersionInf>();

            // The target's version is always read through the current WebAPI without motoUrl,
            // whichever host the source is on.
            response = await motoClient.SendAbsoluteRequestAsync("W400_FileInfo.svc/ReadVersionInf", baseSaki);
            if (response.GetStatus().ToEnum<ServiceStatusConstant.W400_FILE_INFO_READ_VERSION_INF>() != ServiceStatusConstant.W400_FILE_INFO_READ_VERSION_INF.完了)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_008, Display.WIN_W400_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                await this.LockSimeControlAsync(this, FnCommonConstant.EXCUSION_KBN.ファミリ請求書出力, FnCommonConstant.LOCK_KBN.客先保存用ファイル書込中のロック, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM);
                return;
            }

            UdtVersionInf versionInfSaki = response.GetResponseObject<UdtVersionInf>();

            // All three creation numbers must match. For example, a source at 3.1.5 and a target
            // at 3.1.6 differ only in the revision number, and that alone blocks the docking.
            if (versionInfMoto.CREATE_MAJOR_NO != versionInfSaki.CREATE_MAJOR_NO
                || versionInfMoto.CREATE_MINOR_NO != versionInfSaki.CREATE_MINOR_NO
                || versionInfMoto.CREATE_REVISION_NO != versionInfSaki.CREATE_REVISION_NO)
            {
                MessageBox.Show(this, "リビジョンが異なるため、ドッキングできません。" + Environment.NewLine + "ドッキングする対象の物件を開いて再計算してください。", Display.WIN_W400_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                await this.LockSimeControlAsync(this, FnCommonConstant.EXCUSION_KBN.ファミリ請求書出力, FnCommonConstant.LOCK_KBN.客先保存用ファイル書込中のロック, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM);
                return;
            }

            // 進捗バーウインドウを生成し、受付状態にする。
            printProgress = new Z670_001_PrintProgress(false, this);
            printProgress.MaxValue = 100;
            printProgress.Show();
            IsEnabled = false;

            // ドッキング元、ドッキング先のWebAPIが異なる場合はドッキング元のWebAPIに処理を依頼する
            bool ret;
            // Both branches call Execute the same way. IR500_010 is shown only when Execute
            // returns true. A false result falls through to the cleanup below with no message from
            // this handler.
            if (motoUrl == null)
            {
                ret = await this.Execute();
                if (ret)
                {
                    MessageBox.Show(K_FN_CLIENT.Resource.Message.IR500_010, Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            else
            {
                ret = await this.Execute();
                if (ret)
                {
                    MessageBox.Show(K_FN_CLIENT.Resource.Message.IR500_010, Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }

            }

            // 排他を消す
            await this.LockSimeControlAsync(this, FnCommonConstant.EXCUSION_KBN.ファミリ請求書出力, FnCommonConstant.LOCK_KBN.客先保存用ファイル書込中のロック, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM);

            printProgress.cancelClick = true;
            printProgress.Close();

            // Restores the input that was disabled before Execute ran.
            IsEnabled = true;
        }

    }
}
