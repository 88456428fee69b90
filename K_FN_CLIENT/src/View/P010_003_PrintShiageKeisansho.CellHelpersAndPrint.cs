/*
 * Writes images, text boxes and merged cells into the Excel sheet held in excelCreater, formats
 * rounded quantities as strings, shows warning dialogs, and starts printing the finishing
 * calculation sheet. Print fills the start page, the date and two query objects from ChohyoOutInf
 * and the signed-in user, then runs three fetch steps in a fixed order, any of which can end the
 * call early. It then reads the report name, resets the cancel and suspend state, shows the
 * progress window and runs PrintAsync on a background thread. The warning helpers use that
 * progress window as their owner, so they rely on Print having created it.
 */
#region Using
using JalvoRia.ExcelCreator.Xlsx;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using ZENRARIA;
using ZENRARIA.Utility;
using DRAROVO;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_003_PrintShiageKeisansho
    /// </summary>
    public partial class P010_003_PrintShiageKeisansho
    {
        #region 集計表出力
        /// <summary>
        /// 画像セット
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="row">行</param>
        /// <param name="img">画像</param>
        /// <param name="imageType">画像タイプ</param>
        private void setImage(int column, int row, Image img, IMAGE_PRINT_SIZE imageType)
        {
            // The row is passed through getOutRow before the cell is addressed, as every cell
            // writer in this region does, so all output lands at consistent sheet rows.
            var outRow = getOutRow(row);
            double top = 1; // 上端の座標
            double height = 42.6;     // 高さ
            double width = 42.6;      // 幅

            // KEIJO_NAIBU keeps the default 42.6 square, KONKYO enlarges it to 130 square, and any
            // other value falls through with 42.6.
            switch (imageType)
            {
                case IMAGE_PRINT_SIZE.KEIJO_NAIBU:
                    height = 42.6;
                    width = 42.6;
                    break;
                case IMAGE_PRINT_SIZE.KONKYO:
                    height = 130;
                    width = 130;
                    break;
                default:
                    break;
            }
            // The image is placed 1 unit down and 0 across from the cell origin, and the bottom is
            // passed as top + height, for example 1 + 130 = 131 for KONKYO.
            excelCreater.Pos(column, outRow).Drawing.AddImage(img, top, 0, top + height, width, height, width);
        }

        /// <summary>
        /// テキストボックスセット
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="row">行</param>
        /// <param name="value">値セット</param>
        private void setTextbox(int column, int row, string value)
        {
            var outRow = getOutRow(row);
            Cell cel = excelCreater.Pos(column, outRow);
            // Font, size and line style are set on the drawing before AddTextBox, so the new text
            // box uses them and has no border.
            cel.Drawing.FontName = "ＭＳ 明朝";
            cel.Drawing.FontPoint = 11;
            cel.Drawing.LineStyle = JalvoRia.ExcelCreator.LineStyle.None;
            cel.Drawing.AddTextBox(JalvoRia.ExcelCreator.xlsxShapeType.Line, value, 120, 10);
        }
        /// <summary>
        /// 小数点２位までの処理を行います
        /// </summary>
        /// <param name="val">基本数量</param>
        /// <param name="round">四捨五入</param>
        /// <param name="retFormatDefFlg">戻りのフォーマットが空の時true→0.00で帰す</param>
        /// <returns></returns>
        private string roundToFormatShosu2(decimal? val, int round, bool retFormatDefFlg)
        {
            string resultVal = string.Empty;
            // Rounding is done by roundNum, which hands the value and digit count to
            // CommonUtility.EffectiveDigit.
            decimal? retVal = this.roundNum(val, round);
            // With the flag set, a null result becomes 0, so the caller gets 0 formatted with
            // SURYO_FORMAT instead of an empty string.
            if (retFormatDefFlg)
            {
                //空文字の時は0に変換
                if (retVal == null)
                {
                    retVal = 0;
                }
            }
            // Without the flag, a null result leaves resultVal empty, so a missing quantity prints
            // as a blank cell value.
            if (retVal != null)
            {
                resultVal = retVal.Value.ToString(SURYO_FORMAT);
            }

            return resultVal;
        }

        /// <summary>
        /// 小数点４位までの処理を行います
        /// </summary>
        /// <param name="val">基本数量</param>
        /// <param name="round">四捨五入</param>
        /// <param name="retFormatDefFlg">戻りのフォーマットが空の時true→0.0000で帰す</param>
        /// <returns></returns>
        private string roundToFormatShosu4(decimal? val, int round, bool retFormatDefFlg = false)
        {
            string resultVal = string.Empty;
            // Same flow as roundToFormatShosu2 but formatted with KONKYO_FORMAT; the flag defaults
            // to false, so callers that omit it get an empty string for null.
            decimal? retVal = this.roundNum(val, round);
            if(retFormatDefFlg)
            {
                //空文字の時は0に変換
                if(retVal == null)
                {
                    retVal = 0;
                }
            }
            if (retVal != null)
            {
                resultVal = retVal.Value.ToString(KONKYO_FORMAT);
            }

            return resultVal;
        }

        /// <summary>
        /// 引数の数値に対して指定桁数の四捨五入を行います
        /// </summary>
        /// <param name="taisho">四捨五入する数量</param>
        /// <param name="keta">小数点以降切り捨て桁数</param>
        /// <returns>四捨五入終了数量</returns>
        private decimal? roundNum(decimal? taisho, int keta)
        {
            // Both format helpers round through this method, using ROUND mode with keta as the
            // digit count.
            return ZENRARIA.Utility.CommonUtility.EffectiveDigit(taisho, keta, ZENRARIA.Utility.CommonUtility.EFFECTIVE_TYPE.ROUND);
        }

        /// <summary>
        /// 先頭部分の特定文字を別の文字に置き換えます
        /// </summary>
        /// <param name="value">対象文字列</param>
        /// <param name="from">置換元文字列</param>
        /// <param name="to">置換先文字列</param>
        /// <returns>置換済み文字列 (先頭部分以外から置換元文字列が検出された場合は、その文字を起点に置換を停止)</returns>
        private string replacePrefix(string value, char from, char to)
        {
            // Null and empty input are returned unchanged, so callers may pass either without
            // checks.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            char[] chars = value.ToCharArray();
            // Only the leading run of from characters is replaced; the loop stops at the first
            // other character, so for "00120" with from '0' and to ' ' the result is "  120" and
            // the later 0 stays.
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] != from)
                {
                    break;
                }

                chars[i] = to;
            }
            return new string(chars);
        }

        /// <summary>
        /// セル結合処理
        /// </summary>
        /// <param name="p1">文字列</param>
        /// <param name="p2">バイト文字列長</param>
        /// <param name="colS">開始列</param>
        /// <param name="rowS">開始行</param>
        /// <param name="colE">終了列</param>
        /// <param name="rowE">終了行</param>
        /// <returns>結合した場合は、true:結合セット,false:結合できなかった</returns>
        private bool cellMerge(string p1, int p2, int colS, int rowS, int colE, int rowE)
        {
            bool retFlg = false;
            // The byte length is measured with no practical upper limit; a result of -1 is treated
            // as not measurable and nothing is merged.
            int intLen = ZENRARIA.Utility.CommonUtility.CheckStrLenB(p1, Int32.MaxValue);
            // Merging happens only when the byte length exceeds p2, for example 24 bytes against
            // p2 = 20 merges, while exactly 20 bytes does not.
            if (intLen != -1 && intLen > p2)
            {
                //結合
                var outrowS = getOutRow(rowS);
                var outrowE = getOutRow(rowE);
                var cel = excelCreater.Pos(colS, outrowS, colE, outrowE);
                // ShrinkToFit is set with the merge so long text is scaled down inside the merged
                // range; the true return tells the caller that the range was merged.
                cel.Attr.MergeCells = true;
                cel.Attr.ShrinkToFit = true;
                retFlg = true;
            }

            return retFlg;
        }

        #endregion

        #region 発注者情報出力

        #endregion

        #region メッセージ表示

        /// <summary>
        /// 警告メッセージ(EP010_028)を表示します
        /// </summary>
        private void showWarningEP010_028()
        {
            // The dialog is owned by printProgress, so this helper and the others below need Print
            // to have created the progress window first; each uses printLabelTitle as caption and
            // an exclamation icon.
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_028, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_029)を表示します
        /// </summary>
        private void showWarningEP010_029()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_029, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_029)を表示します
        /// </summary>
        private void showWarningEP010_029_2()
        {
            // Shows the same EP010_029 message as showWarningEP010_029.
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_029, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_030)を表示します
        /// </summary>
        private void showWarningEP010_030()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_030, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_060)を表示します
        /// </summary>
        private void showWarningEP010_060()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_060, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_059)を表示します
        /// </summary>
        private void showWarningEP010_059()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_059, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_031)を表示します
        /// </summary>
        private void showWarningEP010_031()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_031, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 警告メッセージ(EP010_032)を表示します
        /// </summary>
        private void showWarningEP010_032()
        {
            System.Windows.MessageBox.Show(this.printProgress, K_FN_CLIENT.Resource.Message.EP010_032, this.printLabelTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 空のデリゲート
        /// </summary>
        private static Action emptyDelegate = new Action(() => { });

        #endregion

        #region 帳票出力

        /// <summary>
        /// 仕上計算書を出力します
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <returns>出力結果</returns>
        public async Task<bool> Print(Window owner)
        {
            // The owner is kept for the progress window created further down.
            this.ownerWindow = owner;

            // 開始ページ
            if (this.ChohyoOutInf.IshikiShiji == true && this.ChohyoOutInf.IshikiStartPage.HasValue)
            {
                // IshikiStartPage takes precedence whenever IshikiShiji is true and a value is
                // set; ShiageKeisanStartPage is used only when SAG_KEI_RG_FLG is true and the page
                // is set and nonzero.
                this.currentPage = this.ChohyoOutInf.IshikiStartPage.Value;
            }
            else if (this.ChohyoOutInf.PrintInf.SAG_KEI_RG_FLG == true
                && this.ChohyoOutInf.ShiageKeisanStartPage.HasValue
                && this.ChohyoOutInf.ShiageKeisanStartPage != 0)
            {
                this.currentPage = this.ChohyoOutInf.ShiageKeisanStartPage.Value;
            }
            else
            {
                // With neither start page usable, numbering starts at 1.
                this.currentPage = 1;
            }

            // 日付
            if (this.ChohyoOutInf.HizukePrintShiji == true && this.ChohyoOutInf.Hizuke != null)
            {
                // The date prints only when HizukePrintShiji is true and Hizuke is non-null;
                // otherwise printDate is empty.
                this.printDate = this.ChohyoOutInf.Hizuke;
            }
            else
            {
                this.printDate = string.Empty;
            }

            // A null PrintType is treated as false.
            this.typeBetsuFlg = this.ChohyoOutInf.PrintType ?? false;

            // Where条件クラスの初期化
            this.bukenBase = new WsQueryBukenBase();
            this.bukenBase.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            this.bukenBase.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            // With no building selected, BukenName is null rather than throwing on the null
            // SelectedBuken.
            this.bukenBase.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            this.printTypeBetsuFlgInf = new WsPrintTypeBetsuFlgInf();
            this.printTypeBetsuFlgInf.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            this.printTypeBetsuFlgInf.BukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            // The same typeBetsuFlg stored above is passed on so the query uses the setting chosen
            // for this print.
            this.printTypeBetsuFlgInf.TypeBetsuFlg = this.typeBetsuFlg;

            // 出力情報取得
            bool? result = await this.getShiageKeisanOptionInf();
            // Each fetch step returns null to let Print continue; any value ends Print with that
            // value and skips the later steps, which run in the order shiage options, tategu
            // options, room count.
            if (result.HasValue)
            {
                return result.Value;
            }

            result = await this.getTateguKeisanOptionInf();
            if (result.HasValue)
            {
                return result.Value;
            }

            // gokeiHeyaSu, passed to the progress window below, is read only after this step has
            // run.
            result = await this.getShiageKeisanHeyaSu();
            if (result.HasValue)
            {
                return result.Value;
            }

            // 帳票名取得
            var printNames = await HanyoMeishoUtility.Instance.GetPrintNm();
            // The report name is the first entry with HANYO_MEISHO_KBN 5; with no match both
            // chohyoNm and templateSheetName are null.
            this.chohyoNm = printNames.Where(x => x.HANYO_MEISHO_KBN == 5).Select(x => x.HANYO_NM).FirstOrDefault();
            this.templateSheetName = this.chohyoNm;

            // Suspend flag, cancel token and reset event are recreated on every call; the event
            // starts signaled so work is not blocked until a suspend resets it.
            this.suspendThread = false;
            this.tokenSource = new CancellationTokenSource();
            this.resetEvent = new ManualResetEvent(true);

            // 進捗画面表示
            this.printProgress = new Z670_001_PrintProgress();
            // progressCancelProcess and progressSuspendResume are handed to the progress window as
            // its cancel and suspend/resume callbacks.
            this.printProgress.Configure(this.ownerWindow, this.gokeiHeyaSu, this.chohyoNm, null, this.progressCancelProcess, this.progressSuspendResume, K_FN_CLIENT.Resource.Message.QP010_055, null);
            this.printProgress.Show();

            // When BuiBetsuShukeiKeisanKanren is true, an empty collection replaces a null
            // BuiShiageKeisanInf before output starts.
            if (this.ChohyoOutInf.BuiBetsuShukeiKeisanKanren == true && this.ChohyoOutInf.BuiShiageKeisanInf == null)
            {
                this.ChohyoOutInf.BuiShiageKeisanInf = new ObservableCollection<DObjBuiShiageKeisanInf>();
            }

            // 出力
            bool outputResult = await Task.Run(() => this.PrintAsync(), this.tokenSource.Token).ConfigureAwait(true);
            if (!outputResult)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
