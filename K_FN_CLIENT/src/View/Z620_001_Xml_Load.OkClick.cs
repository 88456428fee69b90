/*
 * Handles the OK button of the XML load window. It checks the XML file info and normalises the
 * checked rows in place. After a confirmation it takes the business lock and compares the
 * last-update time for the selected BUKEN. It then writes the rows, releases the lock, shows the
 * outcome and closes. Exclusion wraps the lock utility with the current user and BUKEN names, and
 * is called once to lock and again to unlock. WriteShotData posts the shot, coordinate and basis
 * lists to the web service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Input;
using System.Threading.Tasks;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ServiceUtility = BRATEFEN.Utility.ServiceUtility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z620_001_Xml_Load.xaml の相互作用ロジック
    /// </summary>
    public partial class Z620_001_Xml_Load
    {
        /// <summary>
        /// Groups path, name, drive and file-name strings into one value; as a struct, each
        /// assignment copies all of these fields.
        /// </summary>
        private struct typeXml
        {
            public string strSvrShotPath ;
            public string strShotPath ;
            public string strBukenName ;
            public string strInstallDrive ;
            public string strfileNameShot ;
            public string strfileNameShotZahyo ;
            public string strfileNameShotKonkyo ;
            public string strfileNameHeya ;
            public string strfileNameLandania ;
            public string[] strXmlFiles ;
        }

        private async void OK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Disabling bJiko stops a second click from starting another run while the awaits
                // below are pending; the outer finally re-enables it on every exit, early returns
                // included.
                this.bJiko.IsEnabled = false ;

                //ファイルの存在チェック
                if (!await setXmlFileInfo(this.Title))
                {
                    // The early return still runs the outer finally, so the cursor, progress box
                    // and bJiko are restored.
                    return ;
                }

                //選択行
                IEnumerable<vSShiageHeyaInf> vCheck = this.vShinf.Where(h => h.bChk) ;

                //選択行抽出し型編集
                foreach (var item in vCheck)
                {
                    //空数値が設定されていたら、NULLを設定（-1または登録時にFORMAT変換エラー）
                    if (!item.uSagHeyaInf.SHIAGE_KBN.HasValue || item.uSagHeyaInf.SHIAGE_KBN <= 0)
                    {
                        // A missing value or one of zero or below is stored as null, so -1 becomes
                        // null while 3 is kept.
                        item.uSagHeyaInf.SHIAGE_KBN = null ;
                    }
                    //階／間口Sの右詰め2byteに変換
                    item.uSagHeyaInf.BRIMENIX_CD_S = (item.uSagHeyaInf.BRIMENIX_CD_S ?? string.Empty).PadLeft(2, ' ') ;
                    //階／間口Eの右詰め2byteに変換
                    item.uSagHeyaInf.BRIMENIX_CD_E = (item.uSagHeyaInf.BRIMENIX_CD_E ?? string.Empty).PadLeft(2, ' ') ;
                    // After padding, "1" becomes " 1" and null becomes two spaces. When S and E
                    // are equal, for example both " 1", E is cleared so the range is stored as a
                    // single value.
                    if (item.uSagHeyaInf.BRIMENIX_CD_S == item.uSagHeyaInf.BRIMENIX_CD_E)
                    {
                        // 同じだったらnullにしてまとめる。
                        item.uSagHeyaInf.BRIMENIX_CD_E = null ;
                    }
                    //空数値が設定されていたら、NULLを設定（-1または登録時にFORMAT変換エラー）
                    if (!item.uSagHeyaInf.CATEGORY_KBN.HasValue || item.uSagHeyaInf.CATEGORY_KBN <= 0)
                    {
                        item.uSagHeyaInf.CATEGORY_KBN = null;
                    }
                    //天井・データ上は[mm]指示だが、表示は[m]のため[1000]除算
                    if (item.uSagHeyaInf.TENJO.HasValue)
                    {
                        // The rows are changed in place before any confirmation, so the
                        // conversions stay even if the user then cancels. 2400 becomes 2.4 when
                        // TENJO holds fractions.
                        item.uSagHeyaInf.TENJO = item.uSagHeyaInf.TENJO / 1000;
                    }
                }

                //処理実行の確認
                if (chkSelectGrid(out var chkGridCnt, vCheck))
                {
                    //範囲外の値が更新される場合、注意を促すメッセージ
                    MessageBoxResult mResult ;
                    // A count of exactly 1 goes ahead without asking. Any other count shows
                    // QZ620_001 with Cancel as the default button, so Enter does not confirm.
                    if (chkGridCnt == 1)
                    {
                        mResult = MessageBoxResult.OK ;
                    }
                    else
                    {
                        mResult = MessageBox.Show(this, Resource.Message.QZ620_001, this.Title, MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel);
                    }

                    if (mResult == MessageBoxResult.OK)
                    {
                        //「計算中...」を表示
                        this.Cursor = Cursors.Wait ;
                        // Cancel is disabled while the write runs and is turned back on only after
                        // the lock has been released below.
                        this.bCancel.IsEnabled = false;
                        await this.setShiageDBInfo() ;
                        // vCheck is a deferred Where query, so Count() and the later write re-read
                        // the current bChk flags rather than a snapshot.
                        if (vCheck.Count() >= 1)
                        {
                            this.Gprgress.Header = Resource.Display.TXT_Z620_003;
                            this.Gprgress.Visibility = Visibility.Visible;
                        }
                        //業務排他
                        UdtHaitaStatus uChkHai = await Exclusion(FnCommonConstant.LOCK_KBN.V1LOCK);
                        //ロック取得失敗時
                        if (uChkHai == null || !uChkHai.Status.HasValue || uChkHai.Status.Value == 3)
                        {
                            // A null result, a missing status or status 3 is treated as failing to
                            // get the lock.
                            MessageBox.Show(this, Resource.Message.IZ999_015, Resource.Display.WIN_Z620_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return ;
                        }
                        if (uChkHai.Status.Value == 1)
                        {
                            // Status 1 shows IZ999_009 with the user name from the lock result.
                            MessageBox.Show(this, string.Format(Resource.Message.IZ999_009, uChkHai.UserName), Resource.Display.WIN_Z620_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return ;
                        }
                        if (uChkHai.Status.Value == 2)
                        {
                            // Status 2 shows IZ999_010, also with the lock holder's user name.
                            MessageBox.Show(this, string.Format(Resource.Message.IZ999_010, uChkHai.UserName), Resource.Display.WIN_Z620_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return ;
                        }

                        //最終更新時刻管理マスタの取得と更新日時の設定、比較をする
                        if (!await CheckBukenUpdateDateByCloud())
                        {
                            // When the last-update comparison fails, the lock taken above is
                            // released before returning.
                            MessageBox.Show(this, Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            //業務排他を解放
                            uChkHai = await Exclusion(FnCommonConstant.LOCK_KBN.V2UNLOCK);
                            return;
                        }

                        //簡易Ｘｍｌ読込で保存する
                        var holdflg = false;
                        // The finally releases the lock even when the write throws. Its own result
                        // overwrites uChkHai and is not checked.
                        try
                        {
                            var blnRet = await setDBShiageInfAsync(vCheck);
                            holdflg = blnRet;
                        }
                        finally
                        {
                            //業務排他を解放
                            uChkHai = await Exclusion(FnCommonConstant.LOCK_KBN.V2UNLOCK);
                        }

                        //キャンセルを修正に戻す
                        this.bCancel.IsEnabled = true;
                        this.Cursor = null;

                        // Both branches fill the bar and close the window. Only the header text
                        // and the message differ between full success and a partial problem.
                        if (holdflg)
                        { 
                            //全ての処理が完了
                            this.prgBAR.Value = this.prgBAR.Maximum;
                            this.Gprgress.Header = Resource.Display.TXT_Z620_004;
                            MessageBox.Show(Resource.Message.IZ620_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);

                            //自己ウィンドウを閉じる
                            this.bJiko.IsEnabled = true;
                            this.Close();
                        }
                        else
                        {
                            //一部の処理に問題がありの場合
                            this.prgBAR.Value = this.prgBAR.Maximum;
                            this.Gprgress.Header = Resource.Display.TXT_Z620_005 ;
                            MessageBox.Show(Resource.Message.IZ620_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);

                            //自己ウィンドウを閉じる
                            this.bJiko.IsEnabled = true;
                            this.Close();
                        }
                    }
                }
            }
            finally
            {
                this.Cursor = null;
                // Gprgress is compared with the window's own Visibility. While the window is
                // Visible, a Visible progress box is hidden here.
                if (this.Gprgress.Visibility == this.Visibility)
                {
                    this.Gprgress.Visibility = Visibility.Hidden;
                }
                this.bJiko.IsEnabled = true;
            }
        }

        /// <summary>建部排他取得.</summary>
        /// <param name="kubun">登録ロック・登録アンロック区分.</param>
        /// <returns>建部状態格納情報.</returns>
        private static async Task<UdtHaitaStatus> Exclusion(FnCommonConstant.LOCK_KBN kubun)
        {
            // クライアント環境情報
            DObjClientUserInfo clientInfo = DObjClientUserInfo.Instance;

            // 建部排他情報
            UdtHaitaStatus uResult = await K_FN_CLIENT.Utility.ExclusionUtility.ExclusionControl
                (FnCommonConstant.EXCUSION_KBN.BukenDataBaseUpdate,
                 clientInfo.SystemUserInfo.USER_NM,
                 clientInfo.SelectedBuken.BUKEN_NM,
                 kubun);

            // The lock result is returned unchanged so OK_Click can branch on its Status and
            // UserName.
            return uResult;
        }

        /// <summary>ショットデータをデータベースに書き込む</summary>
        /// <param name="uRD">登録データ</param>
        /// <returns>サービスの戻り値。対象なし・失敗時はnull</returns>
        private async Task<int?> WriteShotData(clsRegistData uRD)
        {
            // With no shots, null is returned without calling the service.
            if (uRD.uIShotInf.Count() <= 0)
            {
                return null;
            }
            WsWriteShiageLandaniaShotData sparam = new WsWriteShiageLandaniaShotData();
            // Connection, user and BUKEN names come from vmXMLFile.QueryBukenBase, so it must be
            // filled before this is called.
            sparam.DBConnection = this.vmXMLFile.QueryBukenBase.DBConnection;
            sparam.SystemUserName = this.vmXMLFile.QueryBukenBase.SystemUserName ;
            sparam.BukenName = this.vmXMLFile.QueryBukenBase.BukenName ;

            sparam.Shot = uRD.uIShotInf;
            sparam.ShotCoordinates = uRD.uIShotZahyoInf ;
            sparam.ShotKonkyo = uRD.uIShotKonkyoInf ;

            //** ** *webService準備 * * * * * * * ** ** **
            KHttpClient client = KHttpClient.Instance;
            //webApiにサービスの実行を指示する
            HttpResponseMessage ret = await client.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/WriteShotData", sparam);
            // Any status other than SUCCESS shows EG100_014 and returns null. A caller therefore
            // gets null both for no data and for a failure.
            if (ServiceUtility.GetStatus(ret).ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>() != ServiceStatusConstant.G100_WRITE_SHOT_DATA.SUCCESS)
            {
                MessageBox.Show(Resource.Message.EG100_014, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }
            // The response body is read as a nullable int and passed back as the service's return
            // value.
            int? shotNoworks = ServiceUtility.GetResponseObject<int?>(ret);
            return shotNoworks ;
        }
    }
}
