/*
 * Maps the user's shortcut settings onto the ribbon key gestures, runs the PDF step and imports
 * its results into the finishing list. PDF processing either starts a new Z690_PdfUtility or
 * brings an already recorded PDF process to the front. It then starts a 100 ms DispatcherTimer
 * that polls the utility's work folder for text files ending in -101.txt or -102.txt. When such
 * files exist, the user is asked whether to import them; on yes they are read in file-name time
 * order into one WriteShiageList request, sent to the web service, and the list is reloaded.
 * getFiledByte supplies per-column maximum lengths.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using SOLRADOR;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent {
        /// <summary>ショートカットキーを登録する</summary>
        private void registShortCutKey() {
            // Each setting's kinouNum picks the ribbon key whose gesture it sets; numbers without
            // a case (for example 1) are ignored, and a later entry with the same number
            // overwrites an earlier one.
            foreach (VmEditShortCutKeyInf vesckI in vmEditShortCutKeyList) {
                switch (vesckI.kinouNum) {
                    case 0:
                        this.ribbonInsertSpaceKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 2:
                        this.ribbonSearchKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 3:
                        this.ribbonReplaceKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 4:
                        this.ribbonMasterReferenceKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 5:
                        this.ribbonShiageListFileKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 6:
                        this.ribbonOtherBukenReferKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 7:
                        this.ribbonShortCutKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 8:
                        this.ribbonBuiAddKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 9:
                        this.ribbonShiageCodeTransferKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 10:
                        this.ribbonUnitingSetKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 11:
                        this.ribbonUnusedDataSearchKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 12:
                        this.ribbonShiageListInfUpdateKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 13:
                        this.ribbonAttatchTagKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 14:
                        this.ribbonDetatchTagKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 15:
                        this.ribbonDetailsCopyKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 16:
                        this.ribbonDetailsClearKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 17:
                        this.ribbonNameDispKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 18:
                        this.ribbonCodeDispKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 19:
                        this.ribbonDetailsDispKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 20:
                        this.ribbonUnitRemarksDispKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 21:
                        this.ribbonRightArrowKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                    case 22:
                        this.ribbonUnderArrowKey.Gesture = new KeyGesture(vesckI.key, vesckI.modifierKey);
                        break;
                }
            }
        }

        /// <summary>
        ///  PDF処理
        /// </summary>
        private void pdfProc(object sender, System.Windows.RoutedEventArgs e) {
            pdfProcSub();
        }

        /// <summary>
        /// PDF処理
        /// </summary>
        private void pdfProcSub() {
            // A null pdfProc means no PDF process is recorded, so a new utility is created in
            // SHIAGE_LIST mode and run; this also replaces pdfUtility, whose workPdfFolder the
            // polling below reads.
            if (paramProcessMenu.pdfProc == null) {
                // PDF出力（メイン処理）
                this.paramProcessMenu.pdfUtility = new Z690_PdfUtility(this.paramProcessMenu, Z690_PdfUtility.Mode.SHIAGE_LIST);
                this.paramProcessMenu.pdfUtility.ExecPdf();
            } else {
                try {
                    // GetProcessById throws ArgumentException when no process with that id is
                    // running; the catch below swallows it, so the method simply goes on to the
                    // timer setup.
                    Process p = Process.GetProcessById(paramProcessMenu.pdfProc.Id);
                    // 画面を最前面にする
                    if (p != null) {
                        // Activates the existing process by id so its window comes to the front
                        // instead of a second PDF run being started.
                        Microsoft.VisualBasic.Interaction.AppActivate(p.Id);
                    }
                } catch (ArgumentException) {
                    // プロセスが見つからない場合の処理
                }
            }

            // PDF作成終了と同時ににPDF出力画面起動（借り）
            if (timer == null) {
                // The timer is created only on the first call; later calls find it already set and
                // leave the running timer as it is, so polling never doubles up.
                timer = new System.Windows.Threading.DispatcherTimer();
                timer.Interval = TimeSpan.FromMilliseconds(100);
                timer.Tick += new EventHandler(checkReadPdf);
                timer.Start();
            }
        }

        /// <summary>
        /// PDFデータ作成完了判定
        /// </summary>
        private async void checkReadPdf(object sender, EventArgs e) {
            // PDF読込データ（仕上リストの分類 101・102 の *-101.txt・*-102.txt）ができていれば取り込む（仕上表と同じ手順）
            this.timer.Stop();
            // The timer was stopped before this block so that no further Tick runs while the
            // message box or the awaited write is pending; finally restarts it even if an
            // exception escapes, so polling continues after every check.
            try {
                // This search includes subfolders. The pattern matches only names ending in
                // -101.txt or -102.txt, so "a-102.txt" triggers the prompt and "a-103.txt" does
                // not.
                if (Directory.GetFiles(this.paramProcessMenu.pdfUtility.workPdfFolder, "*.txt", SearchOption.AllDirectories).Any(f => Regex.IsMatch(f, "-10[12]\\.txt$"))) {
                    if (System.Windows.MessageBox.Show(K_FN_CLIENT.Resource.Message.QZ690_001, K_FN_CLIENT.Resource.Display.WIN_E010_001, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes) {
                        // The list is reloaded only when writePDFData reports success; on false
                        // that method has already informed the user or stopped earlier.
                        if (await writePDFData()) {
                            await this.ReloadShiageList(null);
                        }
                    } else {
                        // Answering no deletes the text files through the utility, so the next
                        // Tick does not find them and ask again.
                        this.paramProcessMenu.pdfUtility.deleteTxtFile();
                    }
                }
            } finally {
                this.timer.Start();
            }
        }

        /// <summary>
        /// PDFデータ作成処理
        /// </summary>
        private async System.Threading.Tasks.Task<
                    bool
                > writePDFData() {
            // PDF読込データを仕上リスト登録情報にし、登録する
            var wsRegisterShiageList = new SOLREMEX.DataObject.WebService.WsRegisterShiageList() {
                DBConnection = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                ShiageListInf = new System.Collections.Generic.List<SOLREMEX.DataObject.UserDataType.UdtShiageListInf>(),
                ShiageListKikakuInf = new System.Collections.Generic.List<SOLREMEX.DataObject.UserDataType.UdtShiageListKikakuInf>(),
            };

            // Only the top level of the work folder is read here. orderFile sorts the files by the
            // timestamp in their names, so older output is read first.
            var paths = Directory.EnumerateFiles(this.paramProcessMenu.pdfUtility.workPdfFolder, "*.txt").Where(f => Regex.IsMatch(f, "-10[12]\\.txt$")).OrderBy(orderFile).ToList();
            foreach (var path in paths) {
                // Every file is read into the same request object; the first failed read shows
                // EZ690_001 and abandons the whole registration before anything is sent.
                if (!this.paramProcessMenu.pdfUtility.ReadPDF(path, wsRegisterShiageList, this.vmShiageList.intBuiCdKbn, this.vmShiageList.GakushuInf, this.calcConditonOptionInfo, this.vmShiageList.TaniList)) {
                    System.Windows.MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ690_001, K_FN_CLIENT.Resource.Display.WIN_E010_001, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                    return false;
                }
            }

            // Runs deleteJuhukuList on the collected request after all files have been read and
            // before the code transfer and the send.
            this.paramProcessMenu.pdfUtility.deleteJuhukuList(wsRegisterShiageList);
            // A false result from shiageCdTransfer ends the write without contacting the service.
            if (!await this.paramProcessMenu.pdfUtility.shiageCdTransfer(wsRegisterShiageList, this.commonOptionInfo)) {
                return false;
            }

            // The request is posted to E010_ShiageList.svc/WriteShiageList on the base URL derived
            // from the connection's instance name.
            var response = await BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync(K_FN_CLIENT.Utility.WebServiceCallUtility.GetBaseURL(wsRegisterShiageList.DBConnection.InstanceName, null), "E010_ShiageList.svc/WriteShiageList", wsRegisterShiageList);
            // The response status is converted to the E010_WRITE_SHIAGE_LIST enum; any value other
            // than PROCESS_NORMAL_END shows EZ999_004 and reports failure.
            if (PRINELIX.Utility.EnumExtensions.ToEnum<SOLREMEX.Constant.ServiceStatusConstant.E010_WRITE_SHIAGE_LIST>(BRATEFEN.Utility.ServiceUtility.GetStatus(response)) != SOLREMEX.Constant.ServiceStatusConstant.E010_WRITE_SHIAGE_LIST.PROCESS_NORMAL_END) {
                System.Windows.MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_004, K_FN_CLIENT.Resource.Display.WIN_E010_001, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return false;
            }

            // True here means all files were read, the code transfer succeeded and the service
            // ended normally.
            return true;
        }

        /// <summary>
        /// ファイル名から時刻式を取得（並び換え用）
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private DateTime orderFile(string file) {
            // Only the file name is parsed, so folder names cannot affect the sort key.
            string fileName = Path.GetFileName(file);

            // 正規表現
            Regex r = new Regex("-101.txt|-102.txt");
            // Every occurrence of the suffix is removed; because the dots are not escaped, any
            // single character in that position also matches.
            string cnFileName = r.Replace(fileName, "");

            // The remaining name must be exactly 17 digits in this layout (year, month, day, hour,
            // minute, second, milliseconds); any other text makes ParseExact throw FormatException
            // out of the sort in writePDFData.
            string dtFormat = "yyyyMMddHHmmssfff";
            // A null format provider makes ParseExact use the current culture.
            DateTime dtstr = System.DateTime.ParseExact(cnFileName, dtFormat, null);

            return dtstr;
        }

        /// <summary>
        /// 項目ごとの桁数を取得する
        /// </summary>
        private int? getFiledByte(int columnIndex) {
            // Stays null for any column not listed below, so callers get no length for such
            // columns.
            int? byteCount = null;

            // 場所名（明細）
            if (columnIndex.Equals(this.bashoNmMeisai.Index)) {
                // The location and remarks columns take their limit from the editor's
                // ValueConstraint, while the four name columns take theirs from the view model's
                // upper and lower length settings.
                byteCount = this.bashoNmMeisai.ValueConstraint.MaxLength;
                // 仕上名上段
            } else if (columnIndex.Equals(this.shiageMeshoNmJoMeisai.Index)) {
                byteCount = vmShiageList.ShiageJodanLength;
                // 仕上名下段
            } else if (columnIndex.Equals(this.shiageMeshoNmGeMeisai.Index)) {
                byteCount = vmShiageList.ShiageGedanLength;
                // 規格名上段
            } else if (columnIndex.Equals(this.kikakuMeshoNmJoMeisai.Index)) {
                byteCount = vmShiageList.KikakuJodanLength;
                // 規格名下段
            } else if (columnIndex.Equals(this.kikakuMeshoNmGeMeisai.Index)) {
                byteCount = vmShiageList.KikakuGedanLength;
                // 備考（明細）
            } else if (columnIndex.Equals(this.bikoMeisai.Index)) {
                byteCount = this.bikoMeisai.ValueConstraint.MaxLength;
            }

            // The first matching column wins; the index comparisons are exclusive, so at most one
            // branch sets the value.
            return byteCount;
        }
    }
}
