/*
 * Opens the construction-cost comparison dialog and the cost and import dialogs from the property
 * comparison list, then sends imported outline data to the service. The import and cost methods
 * disable this window while they run and re-enable it in a finally block. Both import methods ask
 * Yes/No/Cancel whether to import into the selected row or as a new entry. They then fetch outline
 * data through other methods of this class, post it to the WriteCompassGaiyo endpoint, refresh the
 * spread if the write succeeds, and collect related data. When App.OptionCode is 26, the outline
 * import fills an extra sub-record and writes through the DALRIVO method, and the cost dialog
 * receives a delegate.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.Resource;
using K_BH_CLIENT.View.ESCOMPASS;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using BRATEFEN.Utility;
using TELMETIA.DataObject;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// K-BH 物件比較リスト
    /// </summary>
    public partial class A010_001_BukenHikakuList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// 工事金額比較起動
        /// </summary>
        private async Task<bool> showKojiKingakuHikaku()
        {
            // The dialog is created before the null check; if UdtBukenInfDisp is null, nothing is
            // shown and the method still returns true.
            var view = new C020_001_KojiKingakuHikaku();
            if (this.UdtBukenInfDisp != null)
            {
                // The query is deferred, so Any, Count and Take below each enumerate
                // UdtBukenInfDisp again.
                var selectedData = from x in this.UdtBukenInfDisp where x.HIKAKU_FLG == true select x;
                if (!selectedData.Any())
                {
                    MessageBox.Show(this, Message.WC020_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                else if (selectedData.Count() > 100)
                {
                    // Over the limit, the user is warned and only the first 100 checked rows in
                    // list order are kept; for example, 130 checked rows pass 100 to GetBukenData.
                    MessageBox.Show(this, Message.WC020_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    selectedData = selectedData.Take(100);
                }

                // 物件情報取得
                await view.GetBukenData((from x in selectedData select (new UdtBukenInf(x))).ToArray());

                // 画面起動
                view.ShowDialog();
            }

            // True is returned even when nothing was shown because the list was null.
            return true;
        }

        /// <summary>
        /// コンパス工事金額画面起動
        /// </summary>
        private async Task<bool> showCompassLink()
        {
            try
            {
                // コンパス操作中はこの画面の操作不可
                this.IsEnabled = false;

                try
                {
                    // 工事金額画面の表示データ取得
                    int? bukenNo = this.selectedBukenNo;
                    // If no row is selected, .Value throws, and the catch below reports it with
                    // the same fixed message as any other failure.
                    var kojiKingaku = new C010_001_KojiKingaku(bukenNo.Value);
                    // The dialog opens only when GetDisplayData returns true; otherwise the method
                    // ends silently with true.
                    if (await kojiKingaku.GetDisplayData())
                    {
                        // For option code 26, the project number and TOU_CD are copied into the
                        // shared App.saitorikomiInf, and the dialog is handed
                        // getCompassSaiProjectBuken as a delegate.
                        if (App.OptionCode == 26)
                        {
                            App.saitorikomiInf.TORIKOMI_BUKEN_NO = kojiKingaku.KingakuTorikomi.TorikomiBukenDALRIVOInf.CP_BUKEN_NO;
                            App.saitorikomiInf.TOU_CD = kojiKingaku.KingakuTorikomi.TorikomiBukenDALRIVOInf.TOU_CD;
                            kojiKingaku.getCompassProjectBuken_Brinetro = this.getCompassSaiProjectBuken;
                        }
                        kojiKingaku.ShowDialog();
                    }
                }
                catch (Exception)
                {
                    // Any exception from loading or from the dialog itself ends here.
                    MessageBox.Show(this, "工事金額が未入力です", null, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            finally
            {
                this.IsEnabled = true;
            }

            return true;
        }

        /// <summary>
        /// コンパス取込起動
        /// </summary>
        private async Task<bool> showCompassShokai()
        {
            try
            {
                // コンパス操作中はこの画面の操作不可
                this.IsEnabled = false;

                // 取込先の確認
                var cpBuken = new WsCompassBuken();
                // Yes targets the selected row and No imports with no row; both clear
                // GAIYO_TORIKOMI_FLG. Cancel returns false, and the finally block still re-enables
                // the window.
                var result = MessageBox.Show(this, Message.IA010_003, Display.TXT_TORIKOKI_SAKI_KAKUNIN, MessageBoxButton.YesNoCancel, MessageBoxImage.Asterisk);
                if (result == MessageBoxResult.Cancel)
                {
                    return false;
                }

                if (result == MessageBoxResult.Yes)
                {
                    cpBuken.SENTAKU_BUKEN_NO = this.selectedBukenNo;
                    cpBuken.GAIYO_TORIKOMI_FLG = false;
                }
                else if (result == MessageBoxResult.No)
                {
                    cpBuken.SENTAKU_BUKEN_NO = null;
                    cpBuken.GAIYO_TORIKOMI_FLG = false;
                }

                // 物件概要情報取得WS
                WsCompassBuken cpTxtData = null;
                // The fetch method depends on whether a row was chosen.
                if (cpBuken.SENTAKU_BUKEN_NO != null)
                {
                    cpTxtData = await this.getCpTxtTorikomiSentakuGyo();
                }
                else
                {
                    cpTxtData = await this.getCpTxtTorikomi();
                }
                // A null fetch result aborts the import with false and skips the write and the
                // refresh.
                if (cpTxtData == null)
                {
                    return false;
                }
                // The user's choices are copied onto the fetched object, because that object is
                // what gets written.
                cpTxtData.SENTAKU_BUKEN_NO = cpBuken.SENTAKU_BUKEN_NO;
                cpTxtData.GAIYO_TORIKOMI_FLG = cpBuken.GAIYO_TORIKOMI_FLG;

                // The spread is refreshed only when the write reports OK. The collection step
                // below runs either way, with true as its flag.
                if (await this.writeCpTorikomiData(cpTxtData))
                {
                    await this.refleshSpread(this.bukenHikakuSpread);
                }

                this.getCPCollectionData(cpTxtData, true);
            }
            catch (Exception)
            {

                // Exceptions are rethrown unchanged, and the finally block still re-enables the
                // window.
                throw;
            }
            finally
            {
                this.IsEnabled = true;
            }

            return true;
        }

        /// <summary>
        /// コンパス外概要取込起動
        /// </summary>
        private async Task<Boolean?> showGaiyoTorikomi()
        {
            try
            {
                // コンパス操作中はこの画面の操作不可
                this.IsEnabled = false;

                // 物件概要情報取得処理
                var cpBuken = new WsCompassBuken();
                // The first prompt picks the target. Yes leads to a second prompt whose Yes or No
                // sets the outline flag to true or false. No imports as new with the flag true.
                // Cancel at either prompt returns null.
                var result = MessageBox.Show(this, Message.IA010_003, Display.TXT_TORIKOKI_SAKI_KAKUNIN, MessageBoxButton.YesNoCancel, MessageBoxImage.Asterisk);
                if (result == MessageBoxResult.Cancel)
                {
                    return null;
                }

                if (result == MessageBoxResult.Yes)
                {
                    cpBuken.SENTAKU_BUKEN_NO = this.selectedBukenNo;
                    result = MessageBox.Show(this, Message.IA010_002, Display.TXT_TORIKOKI_SAKI_KAKUNIN, MessageBoxButton.YesNoCancel, MessageBoxImage.Asterisk);
                    if (result == MessageBoxResult.Cancel)
                    {
                        return null;
                    }

                    if (result == MessageBoxResult.Yes)
                    {
                        cpBuken.GAIYO_TORIKOMI_FLG = true;
                    }
                    else if (result == MessageBoxResult.No)
                    {
                        cpBuken.GAIYO_TORIKOMI_FLG = false;
                    }
                }
                else if (result == MessageBoxResult.No)
                {
                    cpBuken.GAIYO_TORIKOMI_FLG = true;
                    cpBuken.SENTAKU_BUKEN_NO = null;
                }

                // The choices are saved here because cpBuken is replaced by the getCpData result
                // below.
                bool? gaiyoTorikomiFlg = cpBuken.GAIYO_TORIKOMI_FLG;
                int? selectBukenNo = cpBuken.SENTAKU_BUKEN_NO;


                cpBuken = await this.getCpData();
                if (cpBuken == null)
                {
                    // Null is returned both on Cancel and when the fetch returns nothing, so
                    // callers see the same value for both.
                    return null;
                }
                cpBuken.SENTAKU_BUKEN_NO = selectBukenNo;
                cpBuken.GAIYO_TORIKOMI_FLG = gaiyoTorikomiFlg;

                // In this branch the fetched outline gets a DALRIVO sub-record filled from its own
                // fields before it is written.
                if (App.OptionCode == 26)
                {
                    if (cpBuken.torikomiBukenDALRIVOInf == null)
                    {
                        // The sub-record is created if the fetch did not supply one.
                        cpBuken.torikomiBukenDALRIVOInf = new UdtBukenDALRIVOInfBH();
                    }
                    cpBuken.torikomiBukenDALRIVOInf.CP_BUKEN_NO = cpBuken.torikomiBukenInf.BUKEN_NO;
                    cpBuken.torikomiBukenDALRIVOInf.TOU_CD = cpBuken.TOU_CD;
                    cpBuken.torikomiBukenDALRIVOInf.TO_NM = cpBuken.TO_NM;
                    cpBuken.torikomiBukenDALRIVOInf.KUI_FLG = true;
                    // The branch code is trimmed and prefixed, or "000" is used when it is null.
                    // For example, null with "4567" gives "0004567", and " 12 " with "4567" gives
                    // "124567".
                    cpBuken.torikomiBukenInf.MITSUMORICODE_TXT = (cpBuken.torikomiBukenInf.SHITEN_CD == null ? "000" : cpBuken.torikomiBukenInf.SHITEN_CD.Trim()) + cpBuken.torikomiBukenInf.MITSUMORICODE_TXT;
                    // The TO_NM value is appended after an underscore; for example, "A" and "B"
                    // become "A_B".
                    cpBuken.torikomiBukenInf.BUKEN_NM_1 = cpBuken.torikomiBukenInf.BUKEN_NM_1 + "_" + cpBuken.TO_NM;

                    if (await this.writeCpTorikomiData_DALRIVO(cpBuken))
                    {
                        await this.refleshSpread(this.bukenHikakuSpread);
                    }
                }
                else
                {

                    if (await this.writeCpTorikomiData(cpBuken))
                    {
                        await this.refleshSpread(this.bukenHikakuSpread);
                    }
                }

                // The collection step runs only outside option 26, and with false as its flag,
                // unlike the true passed by showCompassShokai.
                if (App.OptionCode != 26)
                {
                    this.getCPCollectionData(cpBuken, false);
                }
                

            }
            finally
            {
                this.IsEnabled = true;
            }

            // True means the flow ran to the end, whatever the write returned.
            return true;
        }

        /// <summary>
        /// コンパスWS-CP概要書込
        /// </summary>
        /// <returns></returns>
        private async Task<bool> writeCpTorikomiData(WsCompassBuken cpBuken)
        {
            // The shared client instance is used rather than a new one per call.
            var bhHtpClient = BhHttpClient.Instance;
            //コンパスWSにデータ送信
            using (HttpResponseMessage response = await bhHtpClient.SendRequestAsync(this, "A010_BukenHikakuList.svc/WriteCompassGaiyo", cpBuken))
            {
                // The status string is parsed by member name. A value that is not a member makes
                // Enum.Parse throw, and only NG yields false.
                string status = ServiceUtility.GetStatus(response);
                if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// コンパスWS-CP概要書込
        /// </summary>
        /// <returns></returns>
        private async Task<bool> writeCpTorikomiData_DALRIVO(WsCompassBuken cpDALRIVOBuken)
        {
            // Same endpoint and logic as writeCpTorikomiData; only the option-26 path calls it.
            var bhHtpClient = BhHttpClient.Instance;
            //コンパスWS-CP概要書込にデータ送信
            using (HttpResponseMessage response = await bhHtpClient.SendRequestAsync(this, "A010_BukenHikakuList.svc/WriteCompassGaiyo", cpDALRIVOBuken))
            {
                string status = ServiceUtility.GetStatus(response);
                // As above, only an NG status returns false, and any other member counts as
                // success.
                if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
