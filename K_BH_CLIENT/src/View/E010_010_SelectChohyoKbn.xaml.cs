/*
 * Shows a dialog where the user picks a report type from the application settings, then builds an
 * Excel workbook from a template with one column for each property whose comparison flag is set.
 * On OK, the user chooses where to save. The file named after the chosen report is copied from the
 * Excel folder beside the executable into a temporary folder and opened. Then, one property at a
 * time, overview data and cost items are fetched from web services and written as a fixed sequence
 * of rows, with a cost block keyed by item codes at the end. On success the filled workbook is
 * copied over the chosen file, the temporary folder is deleted and the target folder is opened.
 * Any service or file failure discards the workbook, shows the error and leaves the dialog open,
 * and the wait cursor and disabled window are restored on every path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.Resource;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using Microsoft.Win32;
using System.Net.Http;
using BRATEFEN.Utility;
using JalvoRia.ExcelCreator.Xlsx;
using System.Net.Http.Headers;
using ZENRARIA.Utility;
using System.Windows.Input;
using System.Diagnostics;
using K_BH_CLIENT.Common;
using System.Reflection;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// E010_帳票Excel出力区分選択
    /// </summary>
    public partial class E010_010_SelectChohyoKbn : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        // 物件番号リスト
        private IEnumerable<int?> buken_nolist;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="buken_inf">物件情報</param>
        public E010_010_SelectChohyoKbn(IEnumerable<UdtBukenInfDisp> buken_inf)
        {
            // InitializeComponent has to run first because it creates selVelue and the other named
            // controls used just below; touching them earlier would find null fields.
            InitializeComponent();
            // The report choices come straight from the CHOHYO_OUTPUT setting. Each entry's text
            // later forms both the default save name and the template file name, so an entry with
            // no matching file in the Excel folder gets as far as export and then stops with the
            // missing-template message.
            var b = Properties.Settings.Default.CHOHYO_OUTPUT;
            selVelue.ItemsSource = b;
            // Preselecting the first entry means SelectedItem is set before OK can be pressed.
            // This matters because the export calls SelectedItem.ToString() without checking for
            // null.
            selVelue.SelectedIndex = 0;
            // Where and Select are deferred, so this stores a query rather than a snapshot: it
            // runs against buken_inf each time the export loop enumerates it. A null HIKAKU_FLG
            // counts as false through GetValueOrDefault, so only rows explicitly flagged true are
            // kept. Their input order becomes the column order in the sheet, and a null BUKEN_NO
            // is passed on to the service calls as is.
            buken_nolist = buken_inf.Where(x => x.HIKAKU_FLG.GetValueOrDefault() == true).Select(x => x.BUKEN_NO);
        }

        /// <summary>
        /// ウィンドウテキストを設定する
        /// </summary>
        public override void setWindowText()
        {
            //ウィンドウタイトル
            this.Title = Display.WIN_E010_010;
            //ラベル
            selTitle.Content = Resource.Display.TXT_CHOHYO_OUT;
            //ボタン
            ok.Content = Display.BTN_OK;
            cancel.Content = Display.BTN_CANCEL;
        }

        /// <summary>
        /// OKボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // chohyo_excel_export catches its own exceptions and reports every failure, as well as
            // a cancelled save dialog, as false. For that reason this async void handler only has
            // to look at the returned flag.
            if (await chohyo_excel_export())
            {
                // Only a finished export sets DialogResult to true. After a cancelled save, a
                // missing template or a service failure the window stays as it is, so the user can
                // pick another report or press Cancel.
                this.DialogResult = true;
            }
        }

        /// <summary>
        /// CANCELボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is created before OK runs an export, so Cancel only has to report false to
            // the caller.
            this.DialogResult = false;
        }

        /// <summary>
        /// 帳票出力処理
        /// </summary>
        private async Task<bool> chohyo_excel_export()

        {
            // Every exception from the body, including the one rethrown by the inner handler after
            // its own cleanup, ends in the catch below. The finally block restores the cursor and
            // the enabled state on all paths, early returns included.
            try
            {
                var saveFileDialog = new Microsoft.Win32.SaveFileDialog();
                // The filter limits the dialog to .xlsx, which matches the format of the template
                // that is copied and filled.
                saveFileDialog.Filter = "EXCELファイル (*.xlsx)|*.xlsx";
                // saveTitle serves two purposes: it is the default name in the save dialog and the
                // fixed name of the template looked up in the Excel folder. Renaming the file in
                // the dialog only changes the final destination, never which template is used. For
                // example, the entry X gives both the default name and the template name
                // 印刷_X.xlsx.
                string saveTitle = "印刷_" + selVelue.SelectedItem.ToString() + ".xlsx";
                saveFileDialog.FileName = saveTitle;
                // ShowDialog returns a nullable bool. Only true, meaning the user confirmed a
                // path, leads into the export branch.
                var ret = saveFileDialog.ShowDialog();
                if ((bool)ret)
                {
                    string fileName = saveFileDialog.FileName;

                    // The wait cursor and the disabled window stay in place while the service
                    // calls are awaited, so OK cannot start a second export in the meantime; the
                    // finally block undoes both.
                    Mouse.OverrideCursor = Cursors.Wait;
                    this.IsEnabled = false;

                    // The creator is only bound to a file later, when OpenBook is given the
                    // temporary copy.
                    XlsxCreator datasheetexcel = new XlsxCreator();

                    //  作業用一時フォルダのサブフォルダ名をGUIDで作成して作業用一時フォルダの下に作成します。
                    var sagyouyoTempDirSub = FileUtility.CreateTempDirectory();

                    // オリジナルEXCEL読込パス（exeファイル実働フォルダ+EXCEL名前）
                    var originalSheet = new FileInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Excel", saveTitle));
                    // 出力対象EXCELファイル格納パス（作業用一時フォルダ+EXCEL名前）
                    var exportSheet = new FileInfo(System.IO.Path.Combine(sagyouyoTempDirSub.FullName, saveTitle));

                    // This check comes after the temporary folder has been created, so the failure
                    // path below must remove that folder before returning.
                    if (!originalSheet.Exists)
                    {
                        // Returning false here, rather than throwing, means this case shows its
                        // own error message and not the generic error notice from the outer
                        // handler.
                        MessageBox.Show(K_BH_CLIENT.Resource.Message.EZ999_009, string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
                        // exportSheet.Directory is the temporary subfolder itself, so deleting it
                        // removes everything this export created.
                        deleteDirectory(exportSheet.Directory);
                        return false;
                    }
                    // オリジナルEXCELを出力対象フォルダに出力
                    originalSheet.CopyTo(exportSheet.FullName, true);

                    // The book opened is the temporary copy, never the template, so the file in
                    // the Excel folder stays unchanged for the next export.
                    datasheetexcel.OpenBook(exportSheet.FullName, string.Empty);

                    // The inner handler makes sure the open book is closed and the temporary
                    // folder removed before any failure during the fill reaches the outer handler.
                    try
                    {
                        //****************************************
                        //Sheet 1  物件比較帳票
                        //****************************************

                        int datasheetcol = 1;

                        // Properties are handled strictly one after another: each one's service
                        // calls are awaited before the next starts. With no flagged properties the
                        // loop body never runs, and the untouched template copy is still saved and
                        // delivered as the output file.
                        foreach (int? bukenno in buken_nolist)
                        {
                            // A null result means the service answered with NG status. Throwing
                            // here aborts the whole export instead of leaving an empty column.
                            WsBukenGaiyo ret_getvalue = await getBukenInfAsync_Brinetro(bukenno);
                            if (ret_getvalue == null)
                            {
                                // The exception carries only the default message. That message is
                                // what the outer handler passes to the error notice.
                                throw new InvalidOperationException();
                            }

                            // Both parts of the overview response are written to the sheet: the
                            // DALRIVO part for most estimate values and the general part for
                            // descriptive fields.
                            UdtBukenDALRIVOInfBH bukeninf_dalrivo = ret_getvalue.BukenDALRIVOInf;
                            UdtBukenInf bukeninf = ret_getvalue.BukenInf;
                            // The cost request is sent per property and carries only this
                            // property's UdtBukenInf.
                            WsKojiKingakuSet ret_getkojikingaku = await Getkojikamokufujita(bukeninf);
                            if (ret_getkojikingaku == null)
                            {
                                throw new InvalidOperationException();
                            }
                            // Filtering by BUKEN_NO keeps only this property's cost items. The
                            // query is deferred, so it is evaluated again on each lookup in
                            // Output_kojikingaku.
                            IEnumerable<UdtKojiKomoku_DALRIVO> koujikoumokuList = ret_getkojikingaku.KojiKomokuBrinetro.Where(x => x.BUKEN_NO == bukenno);

                            await readUchiwakedetail_brinetro(bukenno);

                            //物件概要
                            datasheetexprot(bukeninf_dalrivo, bukeninf, koujikoumokuList, datasheetexcel, datasheetcol);

                            // The column moves on once per property: the first flagged property
                            // fills column index 1, the third fills 3, and so on.
                            datasheetcol++;
                        }
                    }
                    catch
                    {
                        // The book is closed with false here, unlike the true used on success, and
                        // then its folder is deleted.
                        datasheetexcel.CloseBook(false);
                        deleteDirectory(exportSheet.Directory);
                        // A bare throw keeps the original exception, so the outer handler shows
                        // its real message.
                        throw;
                    }

                    // Closing with true happens before the copy below, so the file copied to the
                    // chosen path is the filled workbook.
                    datasheetexcel.CloseBook(true);

                    //出力先へコピー（上書き）
                    exportSheet.CopyTo(saveFileDialog.FileName, true);

                    // 不要フォルダ削除
                    deleteDirectory(exportSheet.Directory); // フォルダ丸ごと削除

                    // The completion message is shown before Explorer opens the target folder.
                    System.Windows.MessageBox.Show(K_BH_CLIENT.Resource.Message.IZ999_004, Resource.Display.DLG_SAVE_EXCEL_FILE, MessageBoxButton.OK, MessageBoxImage.None);

                    // エクスプローラを開く
                    OpenExplorer(Path.GetDirectoryName(saveFileDialog.FileName));
                }
                else
                {
                    // A cancelled save dialog returns false before any file or cursor change. The
                    // finally block still runs but only resets state that was never changed.
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Failures from file copies, service calls, status parsing and sheet writes all
                // arrive here and are shown with only their message text.
                BRATEFEN.Utility.RightBottomWindow.HttpError(ex.Message, string.Empty);
                return false;
            }
            finally
            {
                // Restoring the cursor here covers the early returns inside the try as well as
                // exceptions.
                Mouse.OverrideCursor = null;
                this.IsEnabled = true;
            }

            // Reached only when the save dialog was confirmed and every step above succeeded.
            return true;
        }
        /// <summary>
        /// Writes one property into column col. It starts at row 0 and moves down one row per
        /// value, so the sheet layout depends entirely on the order of the writes below, which must
        /// match the rows of the template. Inserting or removing a single write shifts every later
        /// value by one row, the cost block included. It always returns true, and the caller
        /// ignores the result.
        /// </summary>
        private bool datasheetexprot(UdtBukenDALRIVOInfBH bukeninf_dalrivo, UdtBukenInf bukeninf, IEnumerable<UdtKojiKomoku_DALRIVO> koujikoumokuList, XlsxCreator datasheetexcel, int col)
        {
            // The row counter starts at 0 and is the only position state. Every write, even one
            // skipped for a null date, is followed by an increment.
            int row = 0;

            //総合_作成日付
            if (bukeninf.SOKATSU_SAKUSEI_DT != null)
            {
                // Dates are written as yyyy/MM/dd text. When the date is null the write is
                // skipped, but the increment below still runs, so that template cell is left as is
                // and the estimate number still lands on row 1.
                datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_SAKUSEI_DT.Value.ToString("yyyy/MM/dd");
            }

            row++;
            //積算番号
            datasheetexcel.Pos(col, row).Value = bukeninf.MITSUMORICODE_TXT;


            row++;
            //物件名1
            datasheetexcel.Pos(col, row).Value = bukeninf.BUKEN_NM_1;
            row++;
            //物件名2
            datasheetexcel.Pos(col, row).Value = bukeninf.BUKEN_NM_2;
            row++;
            //支店
            datasheetexcel.Pos(col, row).Value = bukeninf.SHITEN_NM;
            row++;
            //見積区分
            datasheetexcel.Pos(col, row).Value = bukeninf.MITSUMORIKI_KBN_NM;
            row++;
            //建築地
            datasheetexcel.Pos(col, row).Value = bukeninf.KENCHIKUCHI_NM;
            row++;
            //精概算
            datasheetexcel.Pos(col, row).Value = bukeninf.SEIGAISAN_NM;
            row++;
            //工事場所
            datasheetexcel.Pos(col, row).Value = bukeninf.KOJIBASHO;
            row++;
            //着工
            if (bukeninf.NENGAPI_1 != null)
            {
                // Same pattern as the creation date: a null date leaves this row untouched without
                // shifting the rows after it.
                datasheetexcel.Pos(col, row).Value = bukeninf.NENGAPI_1.Value.ToString("yyyy/MM/dd");
            }
            row++;

            //竣工
            if(bukeninf.NENGAPI_2 != null)
            {
                // A null completion date is skipped the same way. The duration on the next row is
                // then worked out by calcKoki from whatever dates are present.
                datasheetexcel.Pos(col, row).Value = bukeninf.NENGAPI_2.Value.ToString("yyyy/MM/dd");
            }
            row++;

            //工期
            datasheetexcel.Pos(col, row).Value = K_BH_CLIENT.Utility.DALRIVO_common.calcKoki(bukeninf.NENGAPI_1, bukeninf.NENGAPI_2);
            row++;
            //建築主
            datasheetexcel.Pos(col, row).Value = bukeninf.KENCHIKUNUSHI_NM;
            row++;
            //設計
            datasheetexcel.Pos(col, row).Value = bukeninf.SEKEI_JIMUSHO_NM;
            row++;
            //用途1
            datasheetexcel.Pos(col, row).Value = bukeninf.TATEMONO_YOTO_NM_1;
            row++;
            //用途中分類1
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TATEMONO_YOTO_CHU_NM_1;
            row++;
            //主用途比率
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SHU_YOTO_HIRITSU;
            row++;
            //用途指数1
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YOTO_SHISU_1;
            row++;
            //機能数1
            datasheetexcel.Pos(col, row).Value = bukeninf.KINO_SU_1;
            row++;
            //平均面積1
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.HEKIN_MENSEKI_1;
            row++;
            //用途2
            datasheetexcel.Pos(col, row).Value = bukeninf.TATEMONO_YOTO_NM_2;
            row++;
            //用途中分類2
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TATEMONO_YOTO_CHU_NM_2;
            row++;
            //用途指数2
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YOTO_SHISU_2;
            row++;
            //機能数2
            datasheetexcel.Pos(col, row).Value = bukeninf.KINO_SU_2;
            row++;
            //平均面積2
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.HEKIN_MENSEKI_2;
            row++;
            //用途3
            datasheetexcel.Pos(col, row).Value = bukeninf.TATEMONO_YOTO_NM_3;
            row++;
            //用途中分類3
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TATEMONO_YOTO_CHU_NM_3;
            row++;
            //用途指数3
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YOTO_SHISU_3;
            row++;
            //機能数3
            datasheetexcel.Pos(col, row).Value = bukeninf.KINO_SU_3;
            row++;
            //平均面積3
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.HEKIN_MENSEKI_3;
            row++;
            //工事種別
            datasheetexcel.Pos(col, row).Value = bukeninf.KOJI_SHUBETSU_NM;
            row++;
            //施工形態
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SEKO_KETAI;
            row++;
            //総合_JV比率
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_JV_RT;
            row++;
            //設備工事区分
            datasheetexcel.Pos(col, row).Value = bukeninf.SETSUBI_KOJI_KBN_NM;
            row++;
            //作業状況
            datasheetexcel.Pos(col, row).Value = bukeninf.SAGYOJOKYO_KBN_NM;
            row++;
            //責任者
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SEKININSYA_NM;
            row++;
            //意匠担当者
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.ISHO_TANTO_NM_1;
            row++;
            //構造担当者
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KOZO_TANTO_NM_1;
            row++;
            //備考
            datasheetexcel.Pos(col, row).Value = bukeninf.COMMENT_BIKO;
            row++;
            //敷地面積
            datasheetexcel.Pos(col, row).Value = bukeninf.SHIKICHI_MENSEKI;
            row++;
            //建築面積
            datasheetexcel.Pos(col, row).Value = bukeninf.KENCHIKU_MENSEKI;
            row++;
            //延床面積
            datasheetexcel.Pos(col, row).Value = bukeninf.NOBEYUKA_MENSEKI;
            row++;
            //施工面積
            datasheetexcel.Pos(col, row).Value = bukeninf.SEKO_MENSEKI;
            row++;
            //総合地下面積
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_CHIKA_MENSEKI;
            row++;
            //地上施工面積
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.CHIJO_SKO_MENSEKI;
            row++;
            //総合機械駐車面積
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_KIKAICHUSHA_MENSEKI;
            row++;
            //総合専用面積
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_SENYU_MENSEKI;
            row++;
            //法施工査
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.HOU_SEKO_SA;
            row++;
            //人工（職員）
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.NINKU_SHOKUIN;
            row++;
            //人工（補助）
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.NINKU_HOJO;
            row++;
            //人工（自由入力）
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.NINKU_JIYUNYURYOKU;
            row++;

            //構造区分1
            datasheetexcel.Pos(col, row).Value = bukeninf.KOZO_KBN_NM_1;
            row++;
            //構造区分2
            datasheetexcel.Pos(col, row).Value = bukeninf.KOZO_KBN_NM_2;
            row++;
            //地下階数
            datasheetexcel.Pos(col, row).Value = bukeninf.CHIKA_BRIMENIX_SU;
            row++;
            //地上階数
            datasheetexcel.Pos(col, row).Value = bukeninf.CHIJO_BRIMENIX_SU;
            row++;
            //塔屋階数
            datasheetexcel.Pos(col, row).Value = bukeninf.TOYA_BRIMENIX_SU;
            row++;
            //基礎深さ
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KISO_FUKASA;
            row++;

            //階高
            datasheetexcel.Pos(col, row).Value = bukeninf.KAIDAKA;
            row++;

            //軒高
            datasheetexcel.Pos(col, row).Value = bukeninf.NOKIDAKA;
            row++;

            //鉄骨入り地下階数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKOTSU_IRI_CHIKA_BRIMENIX_SU;
            row++;

            //鉄骨入り地上階数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKOTSU_IRI_CHIJO_BRIMENIX_SU;
            row++;

            //鉄骨入り面積
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKOTSU_IRI_MENSEKI;
            row++;

            //杭工種別
            datasheetexcel.Pos(col, row).Value = bukeninf.KUIKO_SHUBETSU_NM;
            row++;

            //杭_杭工名称
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KUI_KUIKO_NM;
            row++;

            //総合_山留項目１
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_YAMADOME_KOMOKU_1;
            row++;
            //総合_山留項目２
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_YAMADOME_KOMOKU_2;
            row++;
            // These four values have no labels. They fill the four rows between the second shoring
            // item and the structural method, in this order.
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.FL1_YUKA_KEISHIKI;
            row++;
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SAKAUCHI;
            row++;
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.MEN_SEISHIN;
            row++;
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YO_JU_KI;
            row++;
            //総合_構造方式
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_KOZOHOSHIKI_NM;
            row++;
            //総合_屋根
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_YANE;
            row++;
            //総合_外壁
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_GAIHEKI;
            row++;
            //建具仕上
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TATEGU_SHIAGE;
            row++;
            //内部床仕上
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.NAIBU_YUKA_SHIAGE;
            row++;
            //内部壁仕上
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.NAIBU_KABE_SHIAGE;
            row++;
            //内部天井仕上
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.NAIBU_TENJO_SHIAGE;
            row++;
            //外構仕上
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.GAIKO_SHIAGE;
            row++;
            //特殊設備
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TOKUSYU_SETSUBI;
            row++;
            //総合_概要仕様
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_GAIYO_SHIYO;
            row++;
            //外壁面積
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.GAIHEKI_MENSEKI;
            row++;
            //外壁仕上計画率
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.GAIHEKI_SHIAGE_RT;
            row++;
            //外壁開口部計画率
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.GAIHEKI_KAIKO_RT;
            row++;
            //内壁仕上計画率
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.NAIHEKI_SHIAGE_RT;
            row++;
            //総合_作成日付
            if (bukeninf.SOKATSU_SAKUSEI_DT != null)
            {
                // A second block begins here. It repeats the creation date, estimate number,
                // names, structure, floor counts and several areas that were already written
                // above, each copy filling its own row of the template.
                datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_SAKUSEI_DT.Value.ToString("yyyy/MM/dd");
            }
            row++;

            //総合_積算番号
            datasheetexcel.Pos(col, row).Value = bukeninf.MITSUMORICODE_TXT;
            row++;

            //物件名1
            datasheetexcel.Pos(col, row).Value = bukeninf.BUKEN_NM_1;
            row++;

            //物件名2
            datasheetexcel.Pos(col, row).Value = bukeninf.BUKEN_NM_2;
            row++;

            //構造区分１
            datasheetexcel.Pos(col, row).Value = bukeninf.KOZO_KBN_NM_1;
            row++;

            //地下階数
            datasheetexcel.Pos(col, row).Value = bukeninf.CHIKA_BRIMENIX_SU;
            row++;

            //地上階数
            datasheetexcel.Pos(col, row).Value = bukeninf.CHIJO_BRIMENIX_SU;
            row++;

            //塔屋階数
            datasheetexcel.Pos(col, row).Value = bukeninf.TOYA_BRIMENIX_SU;
            row++;

            //建築面積
            datasheetexcel.Pos(col, row).Value = bukeninf.KENCHIKU_MENSEKI;
            row++;

            //施工面積
            datasheetexcel.Pos(col, row).Value = bukeninf.SEKO_MENSEKI;
            row++;

            //総合_地下面積
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_CHIKA_MENSEKI;
            row++;

            //地上面積
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.CHIJO_SKO_MENSEKI;
            row++;

            //鉄骨入り面積
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKOTSU_IRI_MENSEKI;
            row++;

            //免震
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.MEN_SEISHIN;
            row++;


            //直接仮設金額
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.CHOKUSETSU_KASETSU_KG;
            row++;

            //土工事金額
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.DOKOJI_KG;
            row++;

            //山留工事
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YAMADOME_KG;
            row++;

            //杭工事
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KUIKOJI_KG;
            row++;

            //杭地業工事
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KUIKOJI_HI_KG;
            row++;

            //コンクリート工事
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.CONCRETE_KG;
            row++;

            //型枠工事
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KATAWAKU_KG;
            row++;

            //鉄筋工事
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_KG;
            row++;

            //鉄骨工事
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKOTSU_KG;
            row++;

            //PC工事
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.PC_KG;
            row++;

            //免震工事
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.MENSHIN_KG;
            row++;

            //躯体工事計
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KUTAIKOJI_KEI;
            row++;

            //根切数量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.NEGIRI_SU;
            row++;

            //根切_開始
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.NEGIRI_FROM;
            row++;

            //根切_至
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.NEGIRI_TO;
            row++;

            //地盤改良数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.DOJO_KAIRYO_SU;
            row++;

            //地盤改良_開始
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.DOJI_KAIRYO_FROM;
            row++;

            //地盤改良_至
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.DOJI_KAIRYO_TO;
            row++;

            //山留_総合_項目１
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_YAMADOME_KOMOKU_1;
            row++;

            //山留_総合_項目２
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_YAMADOME_KOMOKU_2;
            row++;

            //山留見付面積
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YAMADOME_MITSUKE_MENSEKI;
            row++;

            //ピット面積
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.PITO_MENSEKI;
            row++;

            //ピット面積_建築面積あたり
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.PITOMENSEKI_PER_KENCHIKUMENSEKI;
            row++;

            //根切始まりレベル
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.NEGIRI_KAISHI_LEVEL;
            row++;

            //山留除外TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YAMADOME_JOGAI_TN;
            row++;

            //残土処分TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.ZANRYUDO_SHOBUN_TN;
            row++;

            //根切量_建築面積あたり
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.NEGIRIRYO_PER_KENCHIKUMENSEKI, 2);
            row++;

            //土工工事_特徴
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.DOKOJI_TOKUCHO;
            row++;

            //区分_杭名称
            datasheetexcel.Pos(col, row).Value = "現場造成杭";
            row++;

            //杭工事_現場_杭工
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.GENBA_KUIKO_NM;
            row++;

            //杭工事_現場_杭
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.GENBA_KUI_SIYO;
            row++;

            //総合_杭本種
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_KUIHONSHU;
            row++;

            //総合_杭径_From
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_KUIKEI_FROM;
            row++;

            //杭工事_現場_掘削数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.GENBA_KUI_KUSAKU_SU;
            row++;

            //杭工事_現場_コンクリート数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.GENBA_KUI_CONCRETE_SU;
            row++;

            //杭工事_現場_鉄筋数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.GENBA_KUI_TEKIN_SU;
            row++;

            //総合_杭深さ_From
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_KUIFUKASA_FROM;
            row++;

            //区分_杭名称
            datasheetexcel.Pos(col, row).Value = "既製杭";
            row++;

            //杭工事_既製_杭工
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KISEI_KUIKO_NM;
            row++;

            //杭工事_既製_杭種
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KISEI_KUISHUBETSU_NM;
            row++;

            //杭工事_既製_本数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KISEI_KUIHONSU;
            row++;

            //杭工事_既製_平均杭径
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KISEI_HEKINKUIKEI;
            row++;

            //杭工事_既製_打込長さ
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KISEI_KUI_UCHIKOMI_CHO;
            row++;

            //杭工事_既製_杭深さ
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KISEI_KUIFUKASA;
            row++;

            //杭工事_現場_杭工TN
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.GENBAKUI_KOJIHI_TN, 0);
            row++;

            //杭工事_現場_杭工計
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.GENBAKUI_KOJIHI_KEI, 0);
            row++;

            //杭工事_既製_杭工TN
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.KISEIAKUI_KOJIHI_TN, 0);
            row++;

            //杭工事_既製_杭工計
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.KISEIKUI_KOJIHI_KEI, 0);
            row++;

            //杭工事_現場_杭鉄筋量
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.GENBA_KUI_TEKINRYO, 0);
            row++;

            //杭工事_特徴
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KUI_TOKUCHO;
            row++;

            //コンクリート工事_在来_土間使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.CONCRETE_ZAIRAI_DOMA_SU;
            row++;

            //コンクリート工事_在来_基礎使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.CONCRETE_ZAIRAI_KISO_SU;
            row++;

            //コンクリート工事_総合_地下数量_1
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_CHIKA_SURYO_CONCRETE_1;
            row++;

            //コンクリート工事_総合_地上数量_1
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_CHIJO_SURYO_CONCRETE_1;
            row++;

            //コンクリート工事_在来_土間以外計
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.CONCRETE_ZAIRAI_DOMA_IGAI_KEI;
            row++;

            //コンクリート工事_在来_計
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.CONCRETE_ZAIRAI_KEI;
            row++;

            //コンクリート工事_PC_基礎使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.CONCRETE_PC_KISO_SU;
            row++;

            //コンクリート工事_捨てコン使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SUTEKONTOUIRI_SURYO_CONCRETE;
            row++;

            //コンクリート工事_総合_全体数量_1
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_ZENTAI_SURYO_CONCRETE_1;
            row++;

            //コンクリート工事_在来_ベースTN
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.CONCRETE_ZAIRAI_BASE_TN, 0);
            row++;

            //コンクリート工事_在来材料_コンクリート
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.CONCRETE_ZAIRAI_CONCRETE_TN, 0);
            row++;

            //コンクリート工事_在来材料_CRF
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.CONCRETE_ZAIRAI_CRF_TN, 0);
            row++;

            //コンクリート工事_在来_建築面積1Fあたり基礎数
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.ZAIRAI_KISOSUPERKENCHIKUMENSEKI, 1);
            row++;

            //コンクリート工事_在来_地下面積1Fあたり地下数
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.ZAIRAI_CHIKASUPERCHIKAMENSEKI, 1);
            row++;

            //コンクリート工事_在来_地上面積あたり
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.ZAIRAI_CHIKASUPERCHIJOMENSEKI, 1);
            row++;

            //コンクリート工事_総合_全体_工事面積あたり_2
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_2, 1);
            row++;

            //コンクリート工事_特徴
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.CONCRETE_TOKUCHO;
            row++;

            //型枠工事_在来_基礎使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KATAWAKU_ZAIRAI_KISO_SU;
            row++;

            //型枠工事_総合_地下数量_1
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_CHIKA_SURYO_KATAWAKU_1;
            row++;

            //型枠工事_総合_地上数量_1
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_CHIJO_SURYO_KATAWAKU_1;
            row++;

            //型枠工事_一般型枠在来使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.IPANKATAWAKU_ZAIRAI_SU;
            row++;

            //型枠工事_在来_特徴スラブ数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KATAWAKU_ZAIRAI_TOKUCHO_SURABU;
            row++;

            //型枠工事_特徴スラブ仕様
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TOKUCHO_SURABU_SHIYO;
            row++;

            //型枠工事_総合_全体数量1
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_ZENTAI_SURYO_KATAWAKU_1;
            row++;

            //型枠工事_PC_基礎数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KATAWAKU_PC_KISO_SU;
            row++;

            //型枠工事_総数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KATAWAKU_SO_SU;
            row++;

            //型枠工事_一般材料TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KATAWAKU_IPAN_ZAIJO_TN;
            row++;

            //一般材仕様
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.IPAN_ZAI_SHIYO;
            row++;

            //型枠工事_総合_全体_TN
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_KATAWAKU_TANKA_1, 0);
            row++;

            //型枠工事_コンクリート_1㎥あたり_基礎_
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.KISOKATAWAKUPERKISOCONCRETE_1, 1);
            row++;

            //型枠工事_総合_地下工事面積あたり_1_
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_CHIKA_KATAWAKU_PERCONCRETE_1, 1);
            row++;

            //型枠工事_総合_地上工事面積あたり_1_
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_CHIJO_KATAWAKU_PERCONCRETE_1, 1);
            row++;

            //型枠工事_総合_全体工事面積あたり_1_
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1, 1);
            row++;

            //型枠工事_総合_全体_工事面積あたり_2_
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_2, 1);
            row++;

            //型枠工事_総数_施工床面積あたり
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.KATAWAKU_SO_SU_PAESEKOYUKAMENSEKI, 1);
            row++;

            //型枠工事_特徴
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TOKUCHO_KATAWAKU;
            row++;

            //鉄筋工事_在来_基礎使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_KISO_SU;
            row++;
            //総合_地下数量_1
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_CHIKA_SURYO_TEKIN_1;
            row++;
            //総合_地上数量_1
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_CHIJO_SURYO_TEKIN_1;
            row++;
            //鉄筋工事_在来_本体使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_HONTAI_SU;
            row++;
            //鉄筋工事_在来_スリーブ使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_SLEEVE_SU;
            row++;
            //鉄筋工事_在来_メッシュ使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_MESH_SU;
            row++;
            //鉄筋工事_在来_変更使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_HENKO_SU;
            row++;
            //総合_全体数量_1
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_ZENTAI_SURYO_TEKIN_1;
            row++;
            //鉄筋工事_PC_基礎数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_PC_KISO_SU;
            row++;
            //鉄筋工事_総数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_SO_SU;
            row++;
            //鉄筋工事_在来_Ｄ１３使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_D13_SU;
            row++;
            //鉄筋工事_在来_圧接数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_ASHUKUKEI_SU;
            row++;
            //鉄筋工事_在来_継手使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_TSUGITE_SU;
            row++;
            //鉄筋工事_PC_継手使用数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_PC_TSUGITE_SU;
            row++;
            //鉄筋工事_継手総数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_TSUGITE_SO_SU;
            row++;
            //鉄筋工事_在来_ベースTN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_BASE_TN;
            row++;
            //鉄筋工事_材料_加工
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_KAKO_TN;
            row++;
            //鉄筋工事_在来_加工仕様
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_KAKO_SHIYO;
            row++;
            //鉄筋工事_在来_スペーサー
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_SPACER_TN;
            row++;
            //鉄筋工事_材料_運搬
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_ZAIRAI_UNPAN_TN;
            row++;
            //鉄筋工事_総合_全体_TN
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.TEKIN_TN, 0);
            row++;
            //鉄筋工事_コンクリート1㎥あたり_基礎
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.KISOKATAWAKUPERTEKIN_1, 1);
            row++;
            //総合_地下工事面積あたり_1
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_CHIKA_TEKIN_PERCONCRETE_1, 1);
            row++;
            //総合_地上工事面積あたり_1
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_CHIJO_TEKIN_PERCONCRETE_1, 1);
            row++;
            //総合_全体工事面積あたり_1
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1, 1);
            row++;
            //総合_全体_工事面積あたり_1
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1, 1);
            row++;
            //総合_全体_工事面積あたり_2
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_ZENTAI_TEKIN_PERCONCRETE_2, 1);
            row++;
            //総合_全体_工事面積あたり_2
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf.SOKATSU_ZENTAI_TEKIN_PERMENSEKI_2, 1);
            row++;
            // This unlabeled value, rounded to 1 decimal, takes the row just before the
            // slenderness ratio.
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.CHIKO_PERFLOOR, 1);
            row++;
            //鉄筋工事_細長比率
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.HOSONAGAHI_RT, 1);
            row++;
            //鉄筋工事_継手総数_総鉄筋数あたり
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_TSUGITE_SO_SU_PERSOTEKINSU;
            row++;
            //鉄筋工事_継手総数_圧接計あたり
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_TSUGITE_SO_SU_PERASETSUKEI;
            row++;
            //鉄筋工事_特徴
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKIN_TOKUCHO;
            row++;
            //鉄骨工事_総合_全体数量_1
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_ZENTAI_SURYO_TEKOTSU_1;
            row++;
            //鉄骨工事_総合_全体数量_2
            datasheetexcel.Pos(col, row).Value = bukeninf.SOKATSU_ZENTAI_SURYO_TEKOTSU_2;
            row++;
            //鉄骨工事_総数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKOTSU_SO_SU;
            row++;
            // 鉄骨工事_本体鉄骨TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.HONTAI_TEKOTSU_TN;
            row++;
            // 鉄骨工事_TN
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.TEKOTSU_TN, 0);
            row++;
            // 鉄骨工事_建方労務費TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKOTSU_TATEKATA_ROMUHI_TN;
            row++;
            // 鉄骨工事_建方重機費TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKOTSU_TATEKATA_JUKIHI_TN;
            row++;
            // 鉄骨工事_本体鉄骨_鉄骨入り面積あたり
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.HONTAITEKOTSU_PER_TEKOTSUIRI_MENSEKI, 1);
            row++;
            // 鉄骨工事_本体鉄骨_在来コンクリートあたり
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.HONTAITEKOTSU_PER_ZAIRAI_CONCRETE, 1);
            row++;
            //鉄骨工事_特徴
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TEKOTSU_TOKUCHO;
            row++;

            //柱_PC数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.HASHIRA_PC_SU;
            row++;

            //柱_型枠数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.HASHIRA_KATAWAKU_SU;
            row++;

            //柱_鉄筋数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.HASHIRA_TEKIN_SU;
            row++;

            //柱_体積あたり重量
            datasheetexcel.Pos(col, row).Value = Roundoutputdata(bukeninf_dalrivo.HASHIRA_JURYOPERTAISEKI, 1);
            row++;

            //柱_継ぎ手数量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.HASHIRA_TUGITE_SU;
            row++;

            //柱_TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.HASHIRA_TN;
            row++;

            //大梁_PC数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TAIRYO_PC_SU;
            row++;

            //大梁_型枠数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TAIRYO_KATAWAKU_SU;
            row++;

            //大梁_鉄筋数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TAIRYO_TEKIN_SU;
            row++;

            //大梁_体積あたり重量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TAIRYO_JURYOPERTAISEKI;
            row++;

            //大梁_継ぎ手数量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TAIRYO_TUGITE_SU;
            row++;

            //大梁_TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.TAIRYO_TN;
            row++;

            //小梁_PC数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KOBARI_PC_SU;
            row++;

            //小梁_型枠数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KOBARI_KATAWAKU_SU;
            row++;

            //小梁_鉄筋数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KOBARI_TEKIN_SU;
            row++;

            //小梁_体積あたり重量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KOBARI_JURYOPERTAISEKI;
            row++;

            //小梁_継ぎ手数量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KOBARI_TUGITE_SU;
            row++;

            //小梁_TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KOBARI_TN;
            row++;

            //床_長さ
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YUKA_NAGASA;
            row++;

            //床_PC数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YUKA_PC_SU;
            row++;

            //床_型枠数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YUKA_KATAWAKU_SU;
            row++;

            //床_鉄筋数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YUKA_TEKIN_SU;
            row++;

            //床_体積あたり重量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YUKA_JURYOPERTAISEKI;
            row++;

            //床_継ぎ手数量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YUKA_TUGITE_SU;
            row++;

            //床_TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.YUKA_TN;
            row++;

            //仕口_PC数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SHIGUCHI_PC_SU;
            row++;

            //仕口_型枠数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SHIGUCHI_KATAWAKU_SU;
            row++;

            //仕口_鉄筋数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SHIGUCHI_TEKIN_SU;
            row++;

            //仕口_体積あたり重量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SHIGUCHI_JURYOPERTAISEKI;
            row++;

            //仕口_継ぎ手数量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SHIGUCHI_TUGITE_SU;
            row++;

            //仕口_TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SHIGUCHI_TN;
            row++;


            //壁_PC数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KABE_PC_SU;
            row++;

            //壁_型枠数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KABE_KATAWAKU_SU;
            row++;

            //壁_鉄筋数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KABE_TEKIN_SU;
            row++;

            //壁_体積あたり重量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KABE_JURYOPERTAISEKI;
            row++;

            //壁_継ぎ手数量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KABE_TUGITE_SU;
            row++;

            //壁_TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.KABE_TN;
            row++;

            //その他1_備考
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_BIKO_1;
            row++;

            //その他1_PC数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_PC_SU_1;
            row++;

            //その他1_型枠数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_KATAWAKU_SU_1;
            row++;

            //その他1_鉄筋数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_TEKIN_SU_1;
            row++;

            //その他1_体積あたり重量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_JURYOPERTAISEK_1;
            row++;

            //その他1_継ぎ手数量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_TUGITE_SU_1;
            row++;

            //その他1_TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_TN_1;
            row++;


            //その他2_備考
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_BIKO_2;
            row++;

            //その他2_PC数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_PC_SU_2;
            row++;

            //その他2_型枠数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_KATAWAKU_SU_2;
            row++;

            //その他2_鉄筋数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_TEKIN_SU_2;
            row++;

            //その他2_体積あたり重量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_JURYOPERTAISEK_2;
            row++;

            //その他2_継ぎ手数量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_TUGITE_SU_2;
            row++;

            //その他2_TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_TN_2;
            row++;


            //その他3_備考
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_BIKO_3;
            row++;

            //その他3_PC数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_PC_SU_3;
            row++;

            //その他3_型枠数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_KATAWAKU_SU_3;
            row++;

            //その他3_鉄筋数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_TEKIN_SU_3;
            row++;

            //その他3_体積あたり重量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_JURYOPERTAISEK_3;
            row++;

            //その他3_継ぎ手数量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_TUGITE_SU_3;
            row++;

            //その他3_TN
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SONOTA_TN_3;
            row++;


            //合計_PC数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SO_PC_SU;
            row++;

            //合計_型枠数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SO_KATAWAKU_SU;
            row++;

            //合計_鉄筋数
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SO_TEKIN_SU;
            row++;

            //合計_体積あたり重量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SO_JURYOPERTAISEK;
            row++;

            //合計_継ぎ手数量
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.SO_TUGITE_SU;
            row++;

            //PC工事特徴
            datasheetexcel.Pos(col, row).Value = bukeninf_dalrivo.PC_TOKUCHO;
            row++;

            //工事費_直接工事費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "00", null, null, true);

            //工事費_土工事材料費 
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "01");
            // Passing only a second-level code leaves the third code at its default, so this looks
            // up 01/0801/0000 and writes one row.
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "01", "0801");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "01", "0802");

            //杭工事材料費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", null, null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0201");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0202");
            // A full three-level code, 02/0202/8001, picks out a single sub-item; without the flag
            // it takes one row.
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0202", "8001");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0203");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0203", "8002");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0203", "8003");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0204");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0205");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0206");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0207");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0208");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0231");
            // A top-level code on its own means 88/0000/0000, written on a single row.
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "88");

            //杭工労務費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0209", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0210", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0211", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0212", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0213", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0214", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0215", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0216", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0217", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0218", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0219", null, true);
            // The third-level codes are written in call order, not numeric order: 9010, 9020,
            // 9040, 9030, 9080. The template rows follow that order.
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0202", "9010", true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0202", "9020", true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0202", "9040", true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0202", "9030", true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0202", "9080", true);

            //杭工その他の経費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0220", null, true);
            // A parent code and one of its sub-items are written one after the other, each on
            // three rows because of the flag.
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0220", "8004", true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0221", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0222", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0223", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0224", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "02", "0224", "8005", true);
            // The top-level total 89/0000/0000 closes the other-expenses block on three rows.
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "89", null, null, true);

            //コンクリート材料費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "90");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "90", "0803");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "90", "0804");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "90", "0805");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "90", "0806");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "90", "0807");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "90", "0808");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "90", "0809");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "90", "0810");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "91");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "91", "0811");
            // With the flag this entry takes three rows, which moves every later cost row down by
            // two compared with an unflagged call.
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "91", "0812", null, true);
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "91", "0813", null, true);

            //型枠材料費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "92");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "92", "0814");
            // Unlike its neighbours, this lookup uses the codes 59/0815/0806, and its amount goes
            // on the row between 0814 and 0816.
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "59", "0815", "0806");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "92", "0816");
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "92", "0817");

            //鉄筋材料費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "93");

            //鉄筋材料（主材）
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "62");

            //鉄筋材料（その他の材料）
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "63");

            //鉄骨工事材料費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "94");

            //柱工材料費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "95");

            //壁工材料費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "96");

            //床工材料費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "97");

            //梁工材料費
            row = Output_kojikingaku(koujikoumokuList, datasheetexcel, col, row, "98");

            // The flag is set on the creator once all values are written; the caller then saves
            // the book with CloseBook(true).
            datasheetexcel.FullCalcOnLoad = true;
            return true;
        }

        /// <summary>
        /// Requests overview data for one property through the shared BhHttpClient instance,
        /// passing the window and the property number. It returns null when the service reports NG
        /// and otherwise returns the deserialized WsBukenGaiyo.
        /// </summary>
        private async Task<WsBukenGaiyo> getBukenInfAsync_Brinetro(int? bukenNo)
        {

            var client = BhHttpClient.Instance;
            var response = await client.SendRequestAsync(this, "B010_BukenGaiyo.svc/GetBukenGaiyoData_Brinetro", bukenNo);

            //戻り値に応じた処理を行う
            string status = ServiceUtility.GetStatus(response);
            // The status text is turned into the enum by member name. Enum.Parse throws
            // ArgumentException for a name that matches no member, and that ends the export
            // through the outer handler. Only NG leads to null; every other member goes on to
            // deserialization.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return null;
            }

            // The response body is read as WsBukenGaiyo, whose BukenInf and BukenDALRIVOInf parts
            // the caller uses.
            WsBukenGaiyo ret = ServiceUtility.GetResponseObject<WsBukenGaiyo>(response);

            return ret;
        }


        /// <summary>
        /// Fetches the cost items for one property. The request wraps that property in a one-item
        /// list, and the reply's KojiKomokuBrinetro is filtered again by property number in the
        /// caller.
        /// </summary>
        private async Task<WsKojiKingakuSet> Getkojikamokufujita(UdtBukenInf bukeninf)
        {
            // The request field TorikomiBukenInfList takes a sequence, so the single property is
            // put into a one-item list.
            List<UdtBukenInf> buken_inflist = new List<UdtBukenInf>();
            buken_inflist.Add(bukeninf);
            IEnumerable<UdtBukenInf> buken_inf_list = buken_inflist;

            WsKojiKingakuSet kojiKingakuSet = new WsKojiKingakuSet();
            kojiKingakuSet.TorikomiBukenInfList = buken_inf_list;

            var client = K_BH_CLIENT.Common.Utility.BhHttpClient.Instance;

            // The request object is sent whole to the cost service and goes through the same
            // status check as the overview call.
            var response = await client.SendRequestAsync(this, "C010_KojiKg.svc/Getkojikamoku_dalrivo", kojiKingakuSet);

            //戻り値に応じた処理を行う
            string status = ServiceUtility.GetStatus(response);
            // Same status handling as the overview call: NG gives null, which the caller turns
            // into an aborting exception, and an unknown status name throws.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return null;
            }

            // The whole cost set is returned; narrowing it to this property's items is left to the
            // caller.
            WsKojiKingakuSet result = ServiceUtility.GetResponseObject<WsKojiKingakuSet>(response);
            return result;
        }

        /// <summary>
        /// Sends the same overview request with the property number and reads the response as
        /// UdtUchiwakeDetail_DALRIVO, returning null on NG status.
        /// </summary>
        private async Task<UdtUchiwakeDetail_DALRIVO> readUchiwakedetail_brinetro(int? bukenNo)
        {

            var client = BhHttpClient.Instance;
            var response = await client.SendRequestAsync(this, "B010_BukenGaiyo.svc/GetBukenGaiyoData_Brinetro", bukenNo);

            //戻り値に応じた処理を行う
            string status = ServiceUtility.GetStatus(response);
            // An NG status gives null here, with the same parsing rule as the other two calls.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return null;
            }

            UdtUchiwakeDetail_DALRIVO ret = ServiceUtility.GetResponseObject<UdtUchiwakeDetail_DALRIVO>(response);

            return ret;
        }
        /// <summary>
        /// Rounds a nullable decimal to the number of decimals chosen by mode, and passes null
        /// through unchanged. Math.Round on decimal rounds ties to the even digit by default: with
        /// mode 2, 2.345 becomes 2.34 and 2.355 becomes 2.36; with mode 0, 2.5 becomes 2 and 3.5
        /// becomes 4.
        /// </summary>
        private Decimal? Roundoutputdata(Decimal? suchi, int mode)
        {
            if (suchi == null) { return null;}
            switch (mode)
            {
                case 1:
                    return Math.Round(suchi.Value, 1);
                case 2:
                    return Math.Round(suchi.Value, 2);
                case 0:
                    return Math.Round(suchi.Value, 0);
                // Any mode other than 0, 1 or 2 returns null, so the written value is null rather
                // than the unrounded number. Every call in datasheetexprot passes 0, 1 or 2.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Writes the cost amount for one code triple at (col, row) and returns the next free row.
        /// With gaibunaibuFlg set it also writes the internal and external parts on the two rows
        /// below. A missing code means 00, 0000 or 0000 at its level.
        /// </summary>
        private int Output_kojikingaku(IEnumerable<UdtKojiKomoku_DALRIVO> koujikoumokuList, XlsxCreator datasheetexcel, int col,  int row, string shumokucd = "00",string kamokucd = "0000", string saimokucd = "0000", Boolean gaibunaibuFlg=false)
        {
            // Null is mapped to the same value as the parameter default. This lets callers pass
            // null to get a default while still giving a later argument, as the labour calls do
            // with null, true.
            if (shumokucd == null)
            {
                shumokucd = "00";
            }
            if (kamokucd == null)
            {
                kamokucd = "0000";
            }
            if (saimokucd == null)
            {
                saimokucd = "0000";
            }

            // The first item whose three codes all match supplies NAIBU_KG plus GAIBU_KG. When
            // nothing matches, FirstOrDefault gives the default of the summed type. For example,
            // internal 300 and external 200 give 500 in this row.
            datasheetexcel.Pos(col, row).Value = koujikoumokuList.Where(x => x.SHUMOKU_CD == shumokucd && x.KAMOKU_CD == kamokucd && x.SAIMOKU_CD == saimokucd
                                                                             ).Select(x => x.NAIBU_KG + x.GAIBU_KG).FirstOrDefault();
            row++;

            // With the flag set, the internal amount goes on the next row and the external amount
            // on the one after it. Both are looked up with the same three codes as the total.
            if (gaibunaibuFlg)
            {
                //内部
                datasheetexcel.Pos(col, row).Value = koujikoumokuList.Where(x => x.SHUMOKU_CD == shumokucd && x.KAMOKU_CD == kamokucd && x.SAIMOKU_CD == saimokucd
                                                                             ).Select(x => x.NAIBU_KG).FirstOrDefault();
                row++;

                //外部
                datasheetexcel.Pos(col, row).Value = koujikoumokuList.Where(x => x.SHUMOKU_CD == shumokucd && x.KAMOKU_CD == kamokucd && x.SAIMOKU_CD == saimokucd
                                                                             ).Select(x => x.GAIBU_KG).FirstOrDefault();
                row++;
            }


            // Without the flag, a call starting at row 300 returns 301. With the flag it writes
            // rows 300, 301 and 302 and returns 303.
            return row;
        }
        /// <summary>
        /// Recursively deletes the given folder and ignores any failure. A folder that cannot be
        /// deleted is left behind without an error, and the export result stays the same.
        /// </summary>
        private void deleteDirectory(DirectoryInfo delDir)
        {
            try
            {
                // フォルダ丸ごと削除
                delDir.Delete(true);
            }
            catch
            {
                // 削除に失敗しても無視して進める
            }
        }

        /// <summary>
        /// Receives the directory part of the chosen save path and opens it after a successful
        /// export.
        /// </summary>
        private static void OpenExplorer(string path)
        {
            // If the folder no longer exists, a fixed error message is shown and nothing is
            // started. The export itself has already succeeded at this point.
            if (!Directory.Exists(path))
            {
                MessageBox.Show("指定したフォルダが存在しません", string.Empty, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // The folder path is handed directly to Process.Start.
            System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// Each report name is tied to an explicit integer from 0 to 5.
        /// </summary>
        private enum CHOHYOLIST : int
        {
            NETTUBOTANKA = 0,
            KOUZOUBUGAKARI = 1,
            KOUZOUZISEKI = 2,
            ZISEKIDETA = 3,
            TUBOTANKAZISEKI = 4,
            BUKENHIKAKU = 5,
        }

    }
}
