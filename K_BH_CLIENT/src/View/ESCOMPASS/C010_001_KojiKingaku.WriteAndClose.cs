/*
 * Saves the construction-item amounts shown on this screen to the server, and runs that save from
 * the bulk-setting command and from the two closing handlers. writeKojiKomoku always posts the
 * rows to WriteKojiKomoku. Under the KAO option it then copies selected row amounts and names into
 * the shared wsKojikingaku object. Next it posts the rows to WriteKojiKomoku_Brinetro and the
 * building summary to WriteBukenGaiyoData_Brinetro, stopping at the first NG status. The closing
 * handlers use updateMasterFlg to hold the window open while the save is awaited, then clear the
 * flag and close again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Microsoft.Win32;
using GrapeCity.Windows.SpreadGrid;
using TELMETIA.DataObject.ViewModel;
using System.Windows.Input;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.WebService;
using System.Net.Http;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.Resource;
using Infragistics.Windows.Ribbon;
using System.Linq;
using System.ComponentModel;
using BRATEFEN.Utility;
using TELMETIA.DataObject.UserDataType;

namespace K_BH_CLIENT.View.ESCOMPASS
{
    /// <summary>
    /// C010_KojiKingaku.xaml の相互作用ロジック
    /// </summary>
    public partial class C010_001_KojiKingaku : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// セットデータ更新処理
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> writeKojiKomoku()
        {
            // Stays empty until a response is parsed; every branch assigns it before comparing.
            string status = "";
            var wsKojiKingakuSet_BH = new WsKojiKingakuSet();
            wsKojiKingakuSet_BH.SENTAKU_BUKEN_NO = this.bukenNo.Value;
            // Skip(1) leaves the first row of vmKoji out of this request, so with five rows only
            // four items are sent.
            wsKojiKingakuSet_BH.KojiKomoku = vmKoji.Skip(1).Select(x => x.GetKojiKomoku());
            WsKojiKingakuSet wsKojiKingakuSet = wsKojiKingakuSet_BH;

            BhHttpClient bhClient = BhHttpClient.Instance;
            // In the KAO branch, result is replaced by the later requests, so only the other
            // branch turns this response into the return value.
            var result = await bhClient.SendRequestAsync(this,"C010_KojiKg.svc/WriteKojiKomoku",wsKojiKingakuSet);
            if (App.OptionCode == (int)App.SettingOption.KAO)
            {
                foreach (var koji in vmKoji)
                {
                    // Each matching KAMOKU_CD copies that row's UCHIWAKE_KG into one amount field
                    // of TorikomiBukenDALRIVOInf. If several rows share a code, the last one in
                    // vmKoji wins.
                    if (koji.SHUMOKU_CD == "02" && koji.SAIMOKU_CD == "0000")
                    {
                        if (koji.KAMOKU_CD == "0201")
                        {
                            wsKojikingaku.TorikomiBukenDALRIVOInf.CHOKUSETSU_KASETSU_KG = koji.UCHIWAKE_KG;
                        }
                        if (koji.KAMOKU_CD == "0202")
                        {
                            wsKojikingaku.TorikomiBukenDALRIVOInf.DOKOJI_KG = koji.UCHIWAKE_KG;
                        }
                        if (koji.KAMOKU_CD == "0203")
                        {
                            wsKojikingaku.TorikomiBukenDALRIVOInf.KUIKOJI_KG = koji.UCHIWAKE_KG;
                        }
                        if (koji.KAMOKU_CD == "0204")
                        {
                            wsKojikingaku.TorikomiBukenDALRIVOInf.CONCRETE_KG = koji.UCHIWAKE_KG;
                        }
                        if (koji.KAMOKU_CD == "0205")
                        {
                            wsKojikingaku.TorikomiBukenDALRIVOInf.KATAWAKU_KG = koji.UCHIWAKE_KG;
                        }
                        if (koji.KAMOKU_CD == "0206")
                        {
                            wsKojikingaku.TorikomiBukenDALRIVOInf.TEKIN_KG = koji.UCHIWAKE_KG;
                        }
                        if (koji.KAMOKU_CD == "0207")
                        {
                            wsKojikingaku.TorikomiBukenDALRIVOInf.TEKOTSU_KG = koji.UCHIWAKE_KG;
                        }
                        if (koji.KAMOKU_CD == "0208")
                        {
                            wsKojikingaku.TorikomiBukenDALRIVOInf.PC_KG = koji.UCHIWAKE_KG;
                        }
                        if (koji.KAMOKU_CD == "0231")
                        {
                            wsKojikingaku.TorikomiBukenDALRIVOInf.MENSHIN_KG = koji.UCHIWAKE_KG;
                        }
                    }
                    // This check is separate from the one above. Only rows with SAIMOKU_CD "8001"
                    // or "8003" match here, so a "0000" row never sets these two fields.
                    if (koji.SHUMOKU_CD == "02")
                    {
                        if (koji.KAMOKU_CD == "0202" && koji.SAIMOKU_CD == "8001")
                        {
                            wsKojikingaku.TorikomiBukenDALRIVOInf.YAMADOME_KG = koji.UCHIWAKE_KG;
                        }
                        if (koji.KAMOKU_CD == "0203" && koji.SAIMOKU_CD == "8003")
                        {
                            wsKojikingaku.TorikomiBukenDALRIVOInf.KUIKOJI_HI_KG = koji.UCHIWAKE_KG;
                        }
                    }
                    // These checks form one chain, so a row matches at most one of them. Codes
                    // "94" to "98" fill the five SONOTA name fields in order.
                    if (koji.SHUMOKU_CD == "88")
                    {
                        wsKojikingaku.TorikomiBukenDALRIVOInf.KUTAIKOJI_KEI = koji.UCHIWAKE_KG;
                    }

                    else if (koji.SHUMOKU_CD == "94")
                    {
                        // The name is read from column 1 of hikakuSpread at row DISP_NO minus one,
                        // so DISP_NO is one-based: DISP_NO 3 reads row index 2. DISP_NO must have
                        // a value, or .Value throws.
                        wsKojikingaku.TorikomiBukenDALRIVOInf.SONOTA_KOJIKOMOKU_1 = hikakuSpread.Cells[koji.DISP_NO.Value - 1, 1].Text;
                    }
                    else if (koji.SHUMOKU_CD == "95")
                    {
                        wsKojikingaku.TorikomiBukenDALRIVOInf.SONOTA_KOJIKOMOKU_2 = hikakuSpread.Cells[koji.DISP_NO.Value - 1, 1].Text;
                    }
                    else if (koji.SHUMOKU_CD == "96")
                    {
                        wsKojikingaku.TorikomiBukenDALRIVOInf.SONOTA_KOJIKOMOKU_3 = hikakuSpread.Cells[koji.DISP_NO.Value - 1, 1].Text;
                    }
                    else if (koji.SHUMOKU_CD == "97")
                    {
                        wsKojikingaku.TorikomiBukenDALRIVOInf.SONOTA_KOJIKOMOKU_4 = hikakuSpread.Cells[koji.DISP_NO.Value - 1, 1].Text;
                    }
                    else if (koji.SHUMOKU_CD == "98")
                    {
                        wsKojikingaku.TorikomiBukenDALRIVOInf.SONOTA_KOJIKOMOKU_5 = hikakuSpread.Cells[koji.DISP_NO.Value - 1, 1].Text;
                    }
                    // Runs once per row, so the building info is marked for update whenever vmKoji
                    // has at least one row.
                    wsKojikingaku.TorikomiBukenInf.UPDATE_CD = "U";
                }
                var wsKojiKingakuSetDALRIVO = new WsKojiKingakuSet();
                wsKojiKingakuSetDALRIVO.SENTAKU_BUKEN_NO = this.bukenNo.Value;
                // Skip(0) keeps every row, including the first one that the earlier request left
                // out. Each row is sent both in its normal form and in its DALRIVO form.
                wsKojiKingakuSetDALRIVO.KojiKomoku = vmKoji.Skip(0).Select(x => x.GetKojiKomoku());
                wsKojiKingakuSetDALRIVO.KojiKomokuBrinetro = vmKoji.Skip(0).Select(x => x.GetKojiKomokuDALRIVO());
                wsKojiKingakuSet = wsKojiKingakuSetDALRIVO;
                result = await bhClient.SendRequestAsync(this, "C010_KojiKg.svc/WriteKojiKomoku_Brinetro", wsKojiKingakuSet);
                status = ServiceUtility.GetStatus(result);
                // Enum.Parse throws if status is not a member name of STATUS_OK_NG. Only NG
                // returns false; any other parsed value continues.
                if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
                {
                    return false;
                }
                // Wraps the same objects the loop just filled, so this request carries the
                // amounts, names and the "U" update code set above.
                var shisetuData = new WsBukenGaiyo
                {
                    BukenInf = wsKojikingaku.TorikomiBukenInf,
                    BukenDALRIVOInf = wsKojikingaku.TorikomiBukenDALRIVOInf
                };
                result = await bhClient.SendRequestAsync(this, "B010_BukenGaiyo.svc/WriteBukenGaiyoData_Brinetro", shisetuData);
                status = ServiceUtility.GetStatus(result);
                if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
                {
                    return false;
                }
                // Reached only when neither Brinetro request returned NG.
                return true;
            }
            else
            {
                status = ServiceUtility.GetStatus(result);
                if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 一括設定処理（工事項目をまとめて更新する）
        /// </summary>
        /// <returns>更新に成功したかどうか</returns>
        private System.Threading.Tasks.Task<bool> ikatsuSettei()
        {
            // The bulk setting is exactly the same save that the closing handlers run.
            return this.writeKojiKomoku();
        }

        #region メインイベント

        /// <summary>
        /// 一括設定ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void QB010000_IkatsuSetting_Process_Execute(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            var result = await this.ikatsuSettei();
            if (result)
            {
                // On failure nothing is shown here, and the method simply ends.
                MessageBox.Show(Message.IK000_005, Display.DLG_UPDATE_RESULT, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
        /// <summary>
        /// 工事原価工種を更新し、「保存」ボタンを押さずに画面を閉じる場合のチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Window_Closing(object sender, CancelEventArgs e)
        {
            // An async void handler hands control back to the window at its first await. For that
            // reason e.Cancel must be set before awaiting, or the window would close before the
            // save finishes.
            if (this.updateMasterFlg)
            {
                e.Cancel = true;
                var result = await this.writeKojiKomoku();
                if (result)
                {
                    MessageBox.Show(Message.IK000_005, Display.DLG_UPDATE_RESULT, MessageBoxButton.OK, MessageBoxImage.Information);
                    // The flag must be cleared before Close. Close raises Closing again, and with
                    // the flag false that second pass lets the window close instead of saving
                    // again.
                    this.updateMasterFlg = false;
                    this.Close();
                }
                else
                {
                    // The close was already cancelled, so the window stays open with the flag
                    // still set, and the next close attempt tries the save again.
                    MessageBox.Show(Message.EK000_002, Display.DLG_UPDATE_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// ✖ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Window_Close(object sender, CancelEventArgs e)
        {
            if (this.updateMasterFlg)
            {
                // Yes saves and then closes. Cancel keeps the window open. No leaves e.Cancel
                // unchanged, so the window closes without saving.
                switch (MessageBox.Show(Message.QK000_001, Display.DLG_SAVE_CHECK, MessageBoxButton.YesNoCancel, MessageBoxImage.Question))
                {
                    case MessageBoxResult.Yes:
                        // マスタ更新
                        e.Cancel = true;
                        bool serviceResult = await this.writeKojiKomoku();

                        if (!serviceResult)
                        {
                            MessageBox.Show(Message.EK000_002, Display.DLG_UPDATE_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                            // Returns with the close already cancelled, so the window stays open
                            // and updateMasterFlg stays true.
                            return;
                        }
                        else
                        {
                            MessageBox.Show(Message.IK000_005, Display.DLG_UPDATE_RESULT, MessageBoxButton.OK, MessageBoxImage.Information);
                            this.updateMasterFlg = false;
                            // Close raises the closing events again. With the flag now false,
                            // neither handler asks a question or saves a second time.
                            this.Close();
                        }
                        break;
                    case MessageBoxResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        #endregion

    }
}
