/*
 * Imports finish data from the text files placed in the PDF work folder, sends it to the web
 * services, and reloads the screen's edit data. timerTask stops the timer and checks that the PDF
 * ribbon is visible and enabled and that the folder holds "*-201.txt" files. It then asks the
 * user, and on Yes runs wirteHeyaData, writePDFData and loadInitialEditData in that order.
 * writePDFData fills a fresh wsRegisterShiageList through ReadPDF and posts it. It then merges the
 * parsed heya teikei rows with shiageHeyaTeikeiUsePdf and saves them. It uses shotBuiMst, which
 * getShotBui loads.
 */
using System;
using System.Linq;
using System.Windows;
using IG_CLIENT_CUSTOM;
using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.Editors.Events;
using System.Windows.Controls;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using System.Threading.Tasks;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows.Threading;
using SOLREMEX.DataObject;
using System.IO;
using K_FN_CLIENT.Utility;
using Infragistics.Calculations.Engine;
using Infragistics.Calculations;
using System.Collections;

/// <summary>
/// 
/// 概要　　：　見積書画面のCSファイルです。
/// 
/// </summary>
namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Interaction logic for J010_001_ShiageHyo.xaml
    /// </summary>
    public partial class J010_001_ShiageHyo : KXamRibbonWindow, IReceivableFromParent
    {
        #region 列挙体

        /// <summary>
        /// Names two grids by integer value, LIST as 0 and HEYA as 1.
        /// </summary>
        public enum CALL_GRID_KBN : int
        {
            LIST = 0,
            HEYA = 1,
        }

        /// <summary>
        /// Maps key assignments to cell-move targets; NONE (0) is the default value of an unset
        /// field.
        /// </summary>
        private enum MOVE_CELL_KEY_ASSIGN : int
        {
            NONE = 0,
            UP = 1,
            DOWN = 2,
            LEFT = 3,
            RIGHT = 4,
            ROW_TOP = 5,
            ROW_END = 6,
            GRID_TOP = 7,
            GRID_END = 8,
        }

        #endregion

        #region メソッド(public)

        /// <summary>
        /// 物件更新日を更新する
        /// </summary>
        public async Task<bool> UpdateBukenDataTime()
        {
            try
            {
                var httpClient = KHttpClient.Instance;

                var userInfo = DObjClientUserInfo.Instance;
                // SelectedBuken is read without a null check, so a buken must already be selected
                // or this throws NullReferenceException.
                var reqWebService = new WsCalcInitial()
                {
                    BUKEN_NO = userInfo.SelectedBuken.BUKEN_NO,
                    DBConnection = userInfo.DBConnection,
                    BukenName = userInfo.SelectedBuken.BUKEN_NM
                };

                var responseMessage = await httpClient.SendAbsoluteRequestAsync<WsCalcInitial>("Z010_BukenKanri.svc/UpdateBukenUpdateDate", reqWebService);
                var status = ServiceUtility.GetStatus(responseMessage);
                // Only S0 counts as success; any other status returns false without a message, so
                // the caller decides what to show.
                if (status.ToEnum<ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE>() != ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.S0)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region TimerTask処理

        /// <summary>
        /// タイマー起動タスク
        /// </summary>
        public async void timerTask()
        {
            // 『処理の排他』タイマー起動処理はダイアログが出た後は発生させないようにする
            this.timer.Stop();
            // The timer is stopped before this try, so the finally restarts it after an early
            // return or an exception, and no new tick fires while the prompt is open.
            try
            {
                // Visibility and enabled state are checked first, so the folder scan, which
                // includes subfolders, runs only when the PDF ribbon is usable.
                if (this.ribbonPdf.Visibility == Visibility.Visible && this.ribbonPdf.IsEnabled && Directory.GetFiles(this.processMenu.pdfUtility.workPdfFolder, "*-201.txt", SearchOption.AllDirectories).ToList().Count() > 0)
                {
                    var showMessage = MessageBox.Show(Resource.Message.QZ690_001, Resource.Display.WIN_J010_001, MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (showMessage == MessageBoxResult.Yes)
                    {
                        // The steps are chained: heya data is written before the PDF data, and the
                        // screen reloads only if both succeed. A failure in either of the first
                        // two returns here without a message of its own.
                        bool blRes = await wirteHeyaData((int)vmShiageHyo.NaigaiTypeKubun, vmShiageHyo.HeyaList);
                        if (!blRes) { return; }
                        if (!await this.writePDFData())
                        {
                            return;
                        }

                        // DB入力データの読込
                        if (!await this.loadInitialEditData())
                        {
                            MessageBox.Show(this.processMenu, Resource.Message.EZ999_001, Resource.Display.WIN_J010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            await this.onExecuteFail();
                            return;
                        }
                    }
                    else
                    {
                        // On No, deleteTxtFile is called instead of importing the files.
                        this.processMenu.pdfUtility.deleteTxtFile();
                    }
                }
            }
            finally
            {
                this.timer.Start();
            }
        }

        /// <summary>
        /// PDFファイルを読込、DBとマージ
        /// </summary>
        /// <returns>true:正常終了/false:異常終了</returns>
        public async Task<bool> writePDFData()
        {
            try
            {
                var shiageHeyaTeikeiList = new List<UdtShiageHeyaTeikeiInf>();

                // Each call builds a new payload that replaces the previous one. Connection, user
                // and buken name come from wsQueryBukenBase, which must already be set.
                this.wsRegisterShiageList = new WsRegisterShiageList()
                {
                    DBConnection = this.wsQueryBukenBase.DBConnection,
                    SystemUserName = this.wsQueryBukenBase.SystemUserName,
                    BukenName = this.wsQueryBukenBase.BukenName,
                    ShiageListInf = new List<UdtShiageListInf>(),
                    ShiageListKikakuInf = new List<UdtShiageListKikakuInf>(),
                };

                var paths = new List<string>();

                paths = Directory.EnumerateFiles(this.processMenu.pdfUtility.workPdfFolder, "*-201.txt").ToList();
                // Files are ordered by last write time, oldest first, so a file written earlier is
                // parsed before one written later. OrderBy is stable, so files with equal times
                // keep their enumeration order.
                paths = paths.Select(s => new { Path = s, LastWriteTime = File.GetLastWriteTime(s) }).OrderBy(s => s.LastWriteTime).Select(s => s.Path).ToList();
                foreach (var path in paths)
                {
                    // Each file's results are collected through the shared wsRegisterShiageList
                    // and shiageHeyaTeikeiList. The first file that fails aborts the import with a
                    // message, and nothing is sent to the service.
                    if (!this.processMenu.pdfUtility.ReadPDF(
                              filePath: path
                            , wsRegisterShiageList: this.wsRegisterShiageList
                            , buiCd: null
                            , mstGakushu: this.BukenGakushuMst
                            , calcOption: this.calcConditonOptionInfo
                            , taniList: vmShiageHyo.TaniList
                            , shiageHeyaTeikei: shiageHeyaTeikeiList
                            , vmShiageHyo: this.shiageHeyaTeikeiUsePdf
                            , shotBuiMst: this.shotBuiMst
                            ))
                    {
                        MessageBox.Show(this, Resource.Message.EZ690_001, Resource.Display.WIN_E010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return false;
                    }
                }

                // deleteJuhukuList runs once, after every file is read and before code transfer
                // and sending.
                this.processMenu.pdfUtility.deleteJuhukuList(this.wsRegisterShiageList, shiageHeyaTeikeiList);

                var blRes = await this.processMenu.pdfUtility.shiageCdTransfer(this.wsRegisterShiageList, this.commonOptionInfo, shiageHeyaTeikeiList);
                if (!blRes)
                {
                    return false;
                }

                // The base URL is chosen from the connection's instance name rather than a fixed
                // address.
                var responseMessage = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsRegisterShiageList>(WebServiceCallUtility.GetBaseURL(this.wsRegisterShiageList.DBConnection.InstanceName), "E010_ShiageList.svc/WriteShiageList", this.wsRegisterShiageList);
                var status = ServiceUtility.GetStatus(responseMessage);
                if (status.ToEnum<ServiceStatusConstant.E010_WRITE_SHIAGE_LIST>() != ServiceStatusConstant.E010_WRITE_SHIAGE_LIST.S0)
                {
                    MessageBox.Show(this, Resource.Message.EZ999_004, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }

                // 仕上コードを10桁にゼロ埋めする
                foreach (var shiageHeyaTeikeiInf in shiageHeyaTeikeiList)
                {
                    // Blank or null codes are skipped and stay as they are.
                    if (!string.IsNullOrWhiteSpace(shiageHeyaTeikeiInf.SHIAGE_CD))
                    {
                        // Trim then PadLeft: " 12345 " becomes "0000012345". A code already 10 or
                        // more characters long is unchanged.
                        shiageHeyaTeikeiInf.SHIAGE_CD = shiageHeyaTeikeiInf.SHIAGE_CD.Trim().PadLeft(10, '0');
                    }
                }

                // Padding has already been applied at this point, so only the rows parsed from the
                // files are padded, not the appended shiageHeyaTeikeiUsePdf rows.
                shiageHeyaTeikeiList.AddRange(this.shiageHeyaTeikeiUsePdf);

                //PDF読込分と編集データのマージ
                var allShiageHeyaTeikeList = shiageHeyaTeikeiList.OrderBy(s => s.BRIMENIX_CD_S).ToList();

                // 編集データをDBへ保存する
                var blResult = await this.writeShiageHeyaTeikei(2, allShiageHeyaTeikeList);
                if (!blResult)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// ショット部位マスタを取得する。
        /// </summary>
        /// <returns>true:正常終了/false:異常終了</returns>
        private async Task<bool> getShotBui()
        {
            try
            {
                var wsQueryBuken = new WsQueryBukenBase();

                wsQueryBuken.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                // The buken name is set only when a buken is selected; otherwise the request goes
                // without it.
                if (DObjClientUserInfo.Instance.SelectedBuken != null)
                {
                    wsQueryBuken.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                }

                var requestStoreconnection = KHttpClient.Instance;
                var responseMessage = await requestStoreconnection.SendAbsoluteRequestAsync<WsQueryBukenBase>("W030_SettingCondition.svc/ReadShotBuiCodeSeteiList", wsQueryBuken);

                // Only Z99 is treated as failure. Other statuses fall through and the response is
                // parsed as the master list.
                if (ServiceUtility.GetStatus(responseMessage).ToEnum<ServiceStatusConstant.W030_SETTING_CONDITION>() == ServiceStatusConstant.W030_SETTING_CONDITION.Z99)
                {
                    MessageBox.Show(Resource.Message.EZ999_008, Resource.Display.WIN_W030_001, MessageBoxButton.OK, MessageBoxImage.Stop);
                    return false;
                }

                // The result is kept in shotBuiMst, which writePDFData passes to ReadPDF, so this
                // must complete before an import runs.
                this.shotBuiMst = ServiceUtility.GetResponseObject<IEnumerable<UdtMstShotBuiInf>>(responseMessage);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
