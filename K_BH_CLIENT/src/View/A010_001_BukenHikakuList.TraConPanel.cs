/*
 * Implements the two import-button handlers of the comparison list window, one working with an FN
 * collection and the other with an RC collection. Each handler fetches extra records, passes them
 * to C010_001_Buken_InputData.Execute and stops if nothing comes back; otherwise it sets
 * GetDataFlg and disables the window while the first registered record's number and name fetch a
 * collection. It then asks whether to insert a new record or update the one selected in the
 * spread, and passes that mode, BUKEN_NO and the collection to B010_001_BukenGaiyo, shown as a
 * modal dialog. Every return path in both handlers yields true.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Linq;

using Infragistics.Windows.Controls;

using GrapeCity.Windows.SpreadGrid;

using IG_CLIENT_CUSTOM;

using K_BH_CLIENT.Common;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.Resource;

using TELMETIA.DataObject;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using WsFNCollection = JALNOLIO.DataObject.WebService.FN.WsFNCollection;
using WsRCCollection = JALNOLIO.DataObject.WebService.RC.WsRCCollection;
using UdtBukenInf = TELMETIA.DataObject.UserDataType.UdtBukenInf;
using UdtBukenKanri = QUARIDOR.DataObject.UserDataType.UdtBukenKanri;


namespace K_BH_CLIENT.View
{
    /// <summary>
    /// A010_001_BukenHikakuList.xaml の相互作用ロジック
    /// </summary>
    public partial class A010_001_BukenHikakuList : KXamRibbonWindow
    {
        /// <summary>
        /// 物件取込ボタン押下
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> ExecuteTraConPanel()
        {
            // Starts as null and stays null when getFNCollectionData returns null, which the error
            // branch below relies on.
            var fnCollection = default(WsFNCollection);

            // The result is stored in a field that ExecuteExtraTraConPanel also writes, so it
            // holds whichever handler's records were fetched last.
            this.UdtBukenInf_Extra = await this.GetExtraBuken_FN(DObjClientUserInfo.Instance.SysName
                                                             , DObjClientUserInfo.Instance.UserId);

            // FNへデータを登録
            List<UdtBukenInfListPrm> registeredBukenList = C010_001_Buken_InputData.Execute(this, this.UdtBukenInf_Extra);

            // This starting mode is overwritten on Yes and No, and Cancel returns before it is
            // used.
            var newFlg = B010_001_BukenGaiyo.NEW_FLG.INSERT;

            // A null or empty list means nothing was registered, so the handler returns without
            // any dialog or spread refresh and leaves GetDataFlg untouched.
            if (registeredBukenList == null || registeredBukenList.Count == 0)
            {
                return true;
            }
            else
            {
                // The refresh check at the end reads this flag, but the error and Cancel paths
                // return before that check and leave the flag set.
                this.GetDataFlg = true;
                var register_works = new UdtBukenInfListPrm();
                List<UdtBukenInfListPrm> register_tmp = new List<UdtBukenInfListPrm>();

                foreach (UdtBukenInfListPrm tmp in registeredBukenList)
                {
                    register_works.BUKEN_NO = tmp.BUKEN_NO;
                    register_works.BUKEN_NM_1 = tmp.BUKEN_NM_1;
                    register_tmp.Add(register_works);
                }

                // 検索用FNコレクション取得
                try
                {
                    // The wait cursor and disabled window keep the user from acting during the
                    // await; the finally block restores both even if the fetch throws, and the
                    // exception still propagates.
                    Mouse.OverrideCursor = Cursors.Wait;
                    this.IsEnabled = false;

                    // Only the first registered entry is used as the search key. If three records
                    // were registered, only the first one's BUKEN_NO and BUKEN_NM_1 go to the
                    // fetch. First cannot throw here because the empty case has already returned.
                    var udtBukenInf = new UdtBukenInf()
                    {
                        BUKEN_NM_1 = registeredBukenList.Select(x => x.BUKEN_NM_1).First(),
                        BUKEN_NO = registeredBukenList.Select(x => x.BUKEN_NO).First()
                    };

                    fnCollection = await getFNCollectionData(udtBukenInf);
                }
                finally
                {
                    this.IsEnabled = true;
                    Mouse.OverrideCursor = null;
                }
            }

            // A null collection means the fetch failed, so the handler shows EZ999_011 and ends
            // without opening the summary dialog.
            if (fnCollection == null)
            {
                //FNコレクション取得失敗の場合、処理終了
                MessageBox.Show(this, Message.EZ999_011, Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);

                return true;
            }
            else
            {
                // Yes opens the summary for a new record with BUKEN_NO cleared, No opens it for
                // the first row selected in the spread, and Cancel or closing the box aborts.
                var result = MessageBox.Show(this, Message.QC000_003, Display.DLG_QUESTION, MessageBoxButton.YesNoCancel, MessageBoxImage.Information);

                if (result == MessageBoxResult.Yes)
                {
                    newFlg = B010_001_BukenGaiyo.NEW_FLG.INSERT;
                    this.BUKEN_NO = null;
                }
                else if (result == MessageBoxResult.No)
                {
                    newFlg = B010_001_BukenGaiyo.NEW_FLG.UPDATE;

                    // スプレッドからデータ取得
                    this.GetSelectData();
                    // When no row is selected, BUKEN_NO keeps whatever value the field already
                    // held.
                    if (this.SelectBukenInfDisp.Count() > 0)
                    {
                        this.BUKEN_NO = this.SelectBukenInfDisp.Select(x => x.BUKEN_NO).First();
                    }
                }
                else
                {
                    return true;
                }

                if (fnCollection == null)
                {
                    return true;
                }

                // A null window skips the dialog, but the spread is still refreshed afterwards.
                var window = await B010_001_BukenGaiyo.GetInstance(DObjClientUserInfo.Instance.SysName
                                               , DObjClientUserInfo.Instance.UserId
                                               , newFlg
                                               , this.BUKEN_NO
                                               , fnCollection
                                               , null);
                if (window != null)
                {
                    window.Owner = this;
                    window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    // ShowDialog blocks until the summary closes, so the refresh below sees any
                    // changes made in it.
                    window.ShowDialog();

                }
            }
            // GetDataFlg is always true at this point because it was set before the fetch, so the
            // spread is reloaded whenever this line is reached.
            if (SpreadRefleshFlg || GetDataFlg)
            {

                await this.refleshSpread(bukenHikakuSpread);
            }
            return true;
        }

        // Extra物件取込ボタン押下処理
        private async System.Threading.Tasks.Task<bool> ExecuteExtraTraConPanel()
        {

            // Same role as the FN variable in ExecuteTraConPanel: it stays null if
            // getRCCollectionData returns null.
            var rcCollection = default(WsRCCollection);

            // This overwrites the same shared field that the FN handler fills.
            this.UdtBukenInf_Extra = await this.GetExtraBuken_RC(DObjClientUserInfo.Instance.SysName
                 , DObjClientUserInfo.Instance.UserId);

            // RCへデータを登録
            List<UdtBukenInfListPrm> registeredBukenList = C010_001_Buken_InputData.Execute(this, this.UdtBukenInf_Extra);

            var newFlg = B010_001_BukenGaiyo.NEW_FLG.INSERT;

            // A null or empty result ends the handler with no dialog and no refresh.
            if (registeredBukenList == null || registeredBukenList.Count() == 0)
            {
                return true;
            }

            if (1 > registeredBukenList.Count)
            {
                return true;
            }
            else
            {
                // Set before the fetch, so any later path that reaches the final check reloads the
                // spread.
                this.GetDataFlg = true;
                var register_works = new UdtBukenInfListPrm();
                List<UdtBukenInfListPrm> register_tmp = new List<UdtBukenInfListPrm>();

                foreach (UdtBukenInfListPrm tmp in registeredBukenList)
                {
                    register_works.BUKEN_NO = tmp.BUKEN_NO;
                    register_works.BUKEN_NM_1 = tmp.BUKEN_NM_1;
                    register_tmp.Add(register_works);
                }

                // 検索用RCコレクション取得
                try
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    this.IsEnabled = false;

                    // The RC search type names its field BUKEN_NM, so it is filled from BUKEN_NM_1
                    // of the first registered entry.
                    var udtBukenInf = new UdtBukenKanri()
                    {
                        BUKEN_NM = registeredBukenList.Select(x => x.BUKEN_NM_1).First(),
                        BUKEN_NO = registeredBukenList.Select(x => x.BUKEN_NO).First()
                    };

                    rcCollection = await getRCCollectionData(udtBukenInf);
                }
                finally
                {
                    this.IsEnabled = true;
                    Mouse.OverrideCursor = null;
                }
            }

            // On a failed fetch the handler shows EZ999_011 and returns before the question
            // prompt.
            if (rcCollection == null)
            {
                //RCコレクション取得失敗の場合、処理終了
                MessageBox.Show(this, Message.EZ999_011, Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);

                return true;
            }

            // Answers are handled as in the FN handler: Yes inserts a new record, No updates the
            // selected spread row, and Cancel returns.
            var result = MessageBox.Show(this, Message.QC000_003, Display.DLG_QUESTION, MessageBoxButton.YesNoCancel, MessageBoxImage.Information);

            if (result == MessageBoxResult.Yes)
            {
                newFlg = B010_001_BukenGaiyo.NEW_FLG.INSERT;
                this.BUKEN_NO = null;
            }
            else if (result == MessageBoxResult.No)
            {
                newFlg = B010_001_BukenGaiyo.NEW_FLG.UPDATE;

                // スプレッドからデータ取得
                this.GetSelectData();

                // An empty selection leaves BUKEN_NO at its previous value.
                if (this.SelectBukenInfDisp.Count() > 0)
                {
                    this.BUKEN_NO = this.SelectBukenInfDisp.Select(x => x.BUKEN_NO).First();
                }
            }
            else
            {
                return true;
            }

            if (rcCollection != null)
            {
                // The RC variant of the factory is called with one argument fewer than
                // GetInstance.
                var window = await B010_001_BukenGaiyo.GetInstance_RC(DObjClientUserInfo.Instance.SysName
                                               , DObjClientUserInfo.Instance.UserId
                                               , newFlg
                                               , this.BUKEN_NO
                                               , rcCollection);
                if (window != null)
                {
                    window.Owner = this;
                    window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    // Modal, so control returns here only after the summary window closes.
                    window.ShowDialog();
                }
            }

            if (SpreadRefleshFlg || GetDataFlg)
            {
                // Reloads the comparison spread after the dialog, using the same flags as the FN
                // handler.
                await this.refleshSpread(bukenHikakuSpread);
            }

            return true;

        }
    }
}
