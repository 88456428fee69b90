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
            if (paramProcessMenu.pdfProc == null) {
                // PDF出力（メイン処理）
                this.paramProcessMenu.pdfUtility = new Z690_PdfUtility(this.paramProcessMenu, Z690_PdfUtility.Mode.SHIAGE_LIST);
                this.paramProcessMenu.pdfUtility.ExecPdf();
            } else {
                try {
                    Process p = Process.GetProcessById(paramProcessMenu.pdfProc.Id);
                    // 画面を最前面にする
                    if (p != null) {
                        Microsoft.VisualBasic.Interaction.AppActivate(p.Id);
                    }
                } catch (ArgumentException) {
                    // プロセスが見つからない場合の処理
                }
            }

            // PDF作成終了と同時ににPDF出力画面起動（借り）
            if (timer == null) {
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
            if (paramProcessMenu.pdfUtility.getRetuzenList()) {
                bool pdfReturnVal = await writePDFData();

                if (pdfReturnVal) {
                    // 出力フォルダ作成
                    if (!Directory.Exists(Z_Common.tmpFolderPath + this.Name + "\\" + paramProcessMenu.password)) {
                        Directory.CreateDirectory(Z_Common.tmpFolderPath + this.Name + "\\" + paramProcessMenu.password);
                    }
                    // リストイメージ
                    FileStream fileStream1 = File.Create(Z_Common.tmpFolderPath + Name + "\\" + paramProcessMenu.password + "\\Img.png");
                    this.paramProcessMenu.pdfUtility.frontBmpData.Save(fileStream1, System.Drawing.Imaging.ImageFormat.Png);
                    fileStream1.Close();
                    // マーク画像
                    FileStream fileStream2 = File.Create(Z_Common.tmpFolderPath + Name + "\\" + paramProcessMenu.password + "\\Mark.png");
                    this.paramProcessMenu.pdfUtility.revBmpData.Save(fileStream2, System.Drawing.Imaging.ImageFormat.Png);
                    fileStream2.Close();
                    // 罫線位置情報
                    paramProcessMenu.pdfUtility.pdfPosInfo.SaveBinary(Z_Common.tmpFolderPath + Name + "\\" + paramProcessMenu.password + "\\Img.dat");
                    // リストデータファイル
                    paramProcessMenu.pdfUtility.outputListFile(Z_Common.tmpFolderPath + Name + "\\" + paramProcessMenu.password + "\\struct.txt");

                    // PDF出力画面起動
                    OutPutPdfWindow outPutPdfWindow = new OutPutPdfWindow();
                    outPutPdfWindow.Show();
                    this.IsEnabled = false;

                    if (this.IsEnabled) {
                        this.timer.Tick -= this.checkReadPdf;
                        this.timer.Stop();
                    }
                } else {
                    return;
                }
            }
        }

        /// <summary>
        /// PDFデータ作成処理
        /// </summary>
        private async System.Threading.Tasks.Task<
                    bool
                > writePDFData() {
            // 前データフォルダのクリア
            if (System.IO.Directory.Exists(Z_Common.tmpFolderPath + this.Name))
                System.IO.Directory.Delete(Z_Common.tmpFolderPath + this.Name, true);

            // 新Rvtが複数行出力があるので、前Rvtから取得
            string textPath = paramProcessMenu.cadUtility.receiveDataFilePath(CommonConstants.WORD_TARGET_RVT_FN);
            FileInfo textFilePath;
            var cntFile = 0;
            var ret = false;
            try {
                textFilePath = new System.IO.FileInfo(textPath);
                string dtFormatc4101 = "yyyyMMddHHmmssfff2";
                string dtFormatc4102 = "yyyyMMddHHmmssfff2";
                DateTime dtstrC101 = System.DateTime.ParseExact(textFilePath.Name.Substring(0, textFilePath.Name.Length - 4), dtFormatc4101, null);
                DateTime dtstrC102 = System.DateTime.ParseExact(textFilePath.Name.Substring(0, textFilePath.Name.Length - 4), dtFormatc4102, null);

                // 前Rvtが見つからなかった場合
                while (cntFile < 60 && textFilePath != null && textFilePath.Name.Contains("C-101") == false && textFilePath.Name.Contains("C-102") == false) {
                    // 新Rvtが複数行出力があるので、前々Rvtから取得
                    textPath = paramProcessMenu.cadUtility.receiveDataFilePath(cntFile * -1);
                    textFilePath = new System.IO.FileInfo(textPath);
                    dtstrC101 = DateTime.ParseExact(textFilePath.Name.Substring(0, textFilePath.Name.Length - 4), dtFormatc4101, null);
                    dtstrC102 = DateTime.ParseExact(textFilePath.Name.Substring(0, textFilePath.Name.Length - 4), dtFormatc4102, null);
                    cntFile += 1;
                }

                long getFileTime = paramProcessMenu.cadUtility.getFileTime(textFilePath.FullName);
                ret = paramProcessMenu.cadUtility.SaveOutPutText(textPath, getFileTime, Name, CommonConstants.WORD_TARGET_RVT_FN);
                if (!ret) {
                    return false;
                }

            } catch {
                ret = await paramProcessMenu.cadUtility.RunIbeamRevitAsync();
                if (!ret) {
                    return false;
                }
                System.Windows.MessageBox.Show("下線データが見つからないため再作成を行います。");
            }

            try {
                ////　読み出しText
                string filePath = paramProcessMenu.cadUtility.receiveDataFilePath(CommonConstants.WORD_TARGET_RVT_FN);

                // timestampからファイルバージョンに変更
                ret = paramProcessMenu.cadUtility.SaveOutPutText(filePath, -1, Name, CommonConstants.WORD_TARGET_RVT_FN);
                if (!ret) {
                    return false;
                }

            } catch {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ファイル名から時刻式を取得（並び換え用）
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private DateTime orderFile(string file) {
            string fileName = Path.GetFileName(file);

            // 正規表現
            Regex r = new Regex("-101.txt|-102.txt");
            string cnFileName = r.Replace(fileName, "");

            string dtFormat = "yyyyMMddHHmmssfff";
            DateTime dtstr = System.DateTime.ParseExact(cnFileName, dtFormat, null);

            return dtstr;
        }

        /// <summary>
        /// 項目ごとの桁数を取得する
        /// </summary>
        private int? getFiledByte(int columnIndex) {
            int? byteCount = null;

            // 場所名（明細）
            if (columnIndex.Equals(this.bashoNmMeisai.Index)) {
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

            return byteCount;
        }
    }
}
