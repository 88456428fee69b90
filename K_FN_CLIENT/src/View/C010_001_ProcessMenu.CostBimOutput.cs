/*
 * Builds the CostBim export package for the selected buken. It asks for a save path, then loads
 * calculation options, the finish list with its kikaku and saimoku data, part names, room-template
 * rows, subject and aggregate names, and brimenix data from services. It then runs four report
 * writers in a fixed order. Three of the generated files are zipped into the chosen path, and the
 * fourth, a macro workbook, is moved beside the zip under the same base name with an .xlsm
 * extension. While this runs the window is disabled with a wait cursor, and a finally block
 * restores both on every exit path inside the try.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.DataObject;
using PRINELIX.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;
using System.Windows.Forms;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using System.Threading.Tasks;
using SOLREMEX.Utility;
using System.IO;
using System.IO.Compression;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 処理メニュー
    /// </summary>
    public partial class C010_001_ProcessMenu : KXamRibbonWindow
    {
        /// <summary>
        /// モーダルの種類
        /// </summary>
        private enum MODAL_TYPE : int
        {
            /// <summary>
            /// ﾅｼ
            /// </summary>
            NOTHING = 0,
            /// <summary>
            /// 名称付属
            /// </summary>
            APPEND_MEISHO = 1,
            /// <summary>
            /// 部位別拾い出し表作成
            /// </summary>
            BUIBETSU = 2,
            /// <summary>
            /// 科目別拾い出し表作成
            /// </summary>
            KAMOKUBETSU = 3,
            /// <summary>
            /// タテグ関連マスタ
            /// </summary>
            TATEGU_KANREN_MASTER = 4

        }

        /// <summary>
        /// CB
        /// </summary>
        private async void OutputCostBim()
        {
            // 保存場所
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "名前を付けて保存";
            // The suggested file name is the selected buken's name, so the zip and the later .xlsm
            // share that base name unless the user changes it.
            sfd.FileName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            sfd.Filter = "CB連携ファイル(*.zip)|*.zip";

            // Cancelling returns before the window is disabled, so there is nothing to restore.
            if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            this.Cursor = System.Windows.Input.Cursors.Wait;
            this.IsEnabled = false;

            Z670_001_PrintProgress pp = new Z670_001_PrintProgress(true, this);

            try
            {
                // allocationInf is shared by the design-sheet, modeling-instruction and
                // macro-template writers.
                var allocationInf = await DataLoader.GetCalcOptionInf(null, FnCommonConstant.CAL_OPTION_SHORI_KBN.KENZO_SYUKEI, 31);
                var shiageList = new WsShiageListKikaku()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                    SHORI_KBN = 1,
                    SHIAGE_CD_SORT = '1',
                };
                // loadData provides ShiageList, KikakuList and SaimokuInf, which the writers below
                // take in different combinations.
                var loadData = await DataLoader.GetShiageListKikaku(shiageList);
                var buiNmInf = await DataLoader.GetBuiNmInf(null);
                // This can be null when the service status is not SUCCESS; the value is passed
                // unchanged to the modeling-instruction writer.
                var shiageHeyaTeikeiList = await this.readShiageHeyaTeikeiList();
                var kamokuInf = await DataLoader.GetKamokuNmInf(shiageList);
                var shukeiInf = await DataLoader.GetShukeiNmInf(shiageList);
                var brimenixInf = await DataLoader.GetBrimenix(null);

                // COSTBIM設計書
                var costBimSekeiTemplate =
                    new R450_001_OutputCostBimSekeisho(allocationInf, loadData.ShiageList, loadData.KikakuList, loadData.SaimokuInf, buiNmInf);
                // Each writer reports success as a bool. A false result shows its own message and
                // returns, which still runs the finally block but skips the success message.
                if (!costBimSekeiTemplate.Output())
                {
                    System.Windows.MessageBox.Show("COSTBIM設計書の出力に失敗しました。");
                    return;
                }

                // COSTBIM_Input
                var costBimInput = new R450_002_OutputCostBimInput(loadData.ShiageList, loadData.SaimokuInf);
                if (!costBimInput.Output())
                {
                    System.Windows.MessageBox.Show("COSTBIMInputの出力に失敗しました。");
                    return;
                }

                // モデリング指示書
                var modelingShiji =
                    new R450_003_OutputModelingShiji(allocationInf, loadData.ShiageList, buiNmInf, shiageHeyaTeikeiList, brimenixInf);
                if (!modelingShiji.Output())
                {
                    System.Windows.MessageBox.Show("モデリング指示書の出力に失敗しました。");
                    return;
                }

                // COSTBIM内訳明細
                var costBimUchiwake =
                    new R450_004_OutputMacroTemplate(allocationInf, loadData.ShiageList, loadData.KikakuList, loadData.SaimokuInf, buiNmInf, kamokuInf, shukeiInf);
                if (!costBimUchiwake.Output())
                {
                    System.Windows.MessageBox.Show("COSTBIM内訳明細の出力に失敗しました。");
                    return;
                }

                // Zip圧縮
                try
                {
                    // Any existing zip is removed first, because ZipArchiveMode.Create does not
                    // overwrite an existing file. A failed delete is ignored here, so the Open
                    // call below would then throw into the outer catch.
                    if (System.IO.File.Exists(sfd.FileName))
                    {
                        System.IO.File.Delete(sfd.FileName);
                    }
                }
                catch
                {
                }

                // Only the design sheet, the input file and the modeling instructions go into the
                // archive; the macro workbook is delivered separately.
                using (var archive = ZipFile.Open(sfd.FileName, ZipArchiveMode.Create))
                {
                    archive.CreateEntryFromFile(
                        costBimSekeiTemplate.templateFileName,
                        Path.GetFileName(costBimSekeiTemplate.templateFileName),
                        CompressionLevel.Optimal);

                    archive.CreateEntryFromFile(
                        costBimInput.templateFileName,
                        Path.GetFileName(costBimInput.templateFileName),
                        CompressionLevel.Optimal);
                    archive.CreateEntryFromFile(
                        modelingShiji.templateFileName,
                        Path.GetFileName(modelingShiji.templateFileName),
                        CompressionLevel.Optimal);
                }

                //file名変更
                string fileName = Path.Combine(Path.GetDirectoryName(sfd.FileName), Path.GetFileNameWithoutExtension(sfd.FileName)) + ".xlsm";

                //上書きで移動すると存在するファイルの削除に失敗するのでFileを削除
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }

                // The workbook path is the zip path with its extension replaced, for example
                // C:\out\A.zip becomes C:\out\A.xlsm. Any file already there was deleted just
                // above, so the move does not fail on an existing target.
                File.Move(costBimUchiwake.TemplateMacroFileName, fileName);

                try
                {
                    //一時ファイル削除
                    System.IO.File.Delete(costBimSekeiTemplate.templateFileName);
                    // Cleanup errors are swallowed so that the export still counts as successful.
                    // The macro template has already been moved by this point, and File.Delete
                    // does not throw for a path that does not exist.
                    System.IO.File.Delete(costBimInput.templateFileName);
                    System.IO.File.Delete(modelingShiji.templateFileName);
                    System.IO.File.Delete(costBimUchiwake.TemplateMacroFileName);
                }
                catch
                {
                }
            }
            catch (System.Exception)
            {
                // Any exception from loading, writing, zipping or moving ends here. An error
                // dialog titled with the buken name is shown, and the return skips the success
                // message.
                this.Cursor = null;
                System.Windows.MessageBox.Show(this, string.Format(Resource.Message.EZ999_014, "COSTBIM連携ファイルの出力"),
                                    string.Format(Resource.Display.WIN_C010_001, SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                this.Cursor = null;
            }

            // This is reached only when every writer succeeded and no exception was thrown.
            System.Windows.MessageBox.Show(
                this, string.Format(Resource.Message.IP010_061),
                string.Format(Resource.Display.WIN_C010_001, SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// 仕上部屋定型リスト読込
        /// </summary>
        /// <returns></returns>
        private async Task<IEnumerable<UdtShiageHeyaTeikeiInf>> readShiageHeyaTeikeiList()
        {
            // The request carries the same connection, user and buken values as the other loaders,
            // plus a fixed NaigaiTypeKbn.
            var model = new WsShiageHeyaTeikeiList()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                NaigaiTypeKbn = 2
            };

            // The model is posted to the ReadShiageHeyaTeikeiList service operation, and the raw
            // response is used for both the status and the payload.
            var response = await BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync<WsShiageHeyaTeikeiList>("J010_ShiageHyo.svc/ReadShiageHeyaTeikeiList", model);
            var resultStatus = ServiceUtility.GetStatus(response);

            // Any status other than SUCCESS returns null instead of throwing, so the caller
            // receives null rather than an error dialog.
            if (resultStatus.ToEnum<ServiceStatusConstant.J010_READ_SHIAGE_HEYA_TEIKEI_LIST>() != ServiceStatusConstant.J010_READ_SHIAGE_HEYA_TEIKEI_LIST.SUCCESS)
            {
                return null;
            }

            // On success the payload is deserialized into the room-template rows.
            return ServiceUtility.GetResponseObject<IEnumerable<UdtShiageHeyaTeikeiInf>>(response);
        }
    }
}
