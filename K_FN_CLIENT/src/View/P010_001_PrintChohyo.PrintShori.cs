    /*
     * Prints one report, picked by a number, from this print form. If that report's checkbox is
     * ticked, a report-specific printer object is given the caller's XlsxCreator and the form's
     * chohyoOutputInf, its print method is awaited, the output info is read back, and
     * PrintUtility.NextExcelOpen runs before the next report. After the switch, the ResultFlg left
     * in chohyoOutputInf decides the result: -1 shows an error box and returns false, Normal adds
     * a success line naming the report to outPrintInf, and Error returns false. chohyoOutputInf is
     * a form field that is cleared at the start and read back after each printer, so calls must
     * not overlap.
     */
    using JalvoRia.ExcelCreator.Xlsx;
    using K_FN_CLIENT.Resource;
    using K_FN_CLIENT.Utility;
    using System;
    using System.Threading.Tasks;
    using System.Windows;

    namespace K_FN_CLIENT.View
    {

        /// <summary>
        /// P010_001_PrintChohyo.xaml の相互作用ロジック
        /// </summary>
        public partial class P010_001_PrintChohyo
        {
            /// <summary>
            /// 印刷処理
            /// </summary>
            private async Task<bool> PrintShori(XlsxCreator excelCreator, int? chohyoKbn, string chohyoNm)
            {
                // 帳票出力情報初期化
                chohyoOutputInf.ResultFlg = null;

                // 印刷中画面表示
                var progress = new Z670_001_PrintProgress(true, this);

                // チェックをつけていたら帳票印刷する
                switch (chohyoKbn)
                {
                    // 部位別資料
                    case 1:
                        // Convert.ToBoolean turns a null IsChecked into false, so only a ticked
                        // box prints. If the box is not ticked the case just breaks, ResultFlg
                        // keeps the null set at the top, and the method returns true without
                        // adding anything to outPrintInf.
                        if (Convert.ToBoolean(this.buiBetsuSiryo.IsChecked) == true)
                        {
                            //資料作成はエクセル２帳票出力(改ページ無し)
                            P010_001_PrintBuiSiryo f001 = new P010_001_PrintBuiSiryo();
                            // The printer gets the XlsxCreator the caller passed in, so every case
                            // in this method writes through that same creator instance.
                            f001.excelCreator = excelCreator;
                            // The printer starts from the form's output info, whose ResultFlg was
                            // cleared to null at the top of this method.
                            f001.ChohyoOutInf = chohyoOutputInf;
                            // Awaited so that reading back the output info and calling
                            // NextExcelOpen happen only after this printer has finished; the form
                            // itself is passed as the argument.
                            await f001.print(this);
                            // Reading ChohyoOutInf back points the form's field at whatever object
                            // the printer holds now. NextExcelOpen and the ResultFlg checks after
                            // the switch both read that field.
                            this.chohyoOutputInf = f001.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                // NextExcelOpen takes the field by ref, so it may replace the
                                // object. When it returns false the method returns false here,
                                // before the ResultFlg checks, so this method shows no message box
                                // and adds no success line.
                                return false;
                            }
                        }
                        // A normal break leads to the ResultFlg checks after the switch, so even a
                        // printed report can still end as cancel or error there.
                        break;

                    // 科目別集計
                    case 2:
                        // Runs the same inline steps as case 1, using the kamokubetsuShukei
                        // checkbox and the P010_011 printer. Each case repeats the sequence, so a
                        // change to it must be made in all fifteen cases.
                        if (Convert.ToBoolean(this.kamokubetsuShukei.IsChecked) == true)
                        {
                            //資料作成はエクセル２帳票出力(改ページ無し)
                            P010_011_PrintKamokuShukei f011 = new P010_011_PrintKamokuShukei();
                            f011.excelCreator = excelCreator;
                            f011.ChohyoOutInf = chohyoOutputInf;
                            await f011.print(this);
                            this.chohyoOutputInf = f011.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                // As in case 1, a false from NextExcelOpen skips the result
                                // checks.
                                return false;
                            }
                        }
                        break;

                    // 科細目別集計
                    case 3:
                        // Case 3 pairs the kaikamokubetsuShukei checkbox with the P010_012
                        // printer, so the case number, checkbox and printer class do not follow
                        // one numbering scheme.
                        if (Convert.ToBoolean(this.kaikamokubetsuShukei.IsChecked) == true)
                        {
                            //資料作成はエクセル２帳票出力(改ページ無し)
                            P010_012_PrintBrimenixKamokuShukei f012 = new P010_012_PrintBrimenixKamokuShukei();
                            f012.excelCreator = excelCreator;
                            f012.ChohyoOutInf = chohyoOutputInf;
                            await f012.print(this);
                            this.chohyoOutputInf = f012.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // 部位別集計
                    case 4:
                        if (Convert.ToBoolean(this.buiBetsuShukei.IsChecked) == true)
                        {
                            //資料作成はエクセル２帳票出力(改ページ無し)
                            P010_002_PrintBuiShukeiHyo f002 = new P010_002_PrintBuiShukeiHyo();
                            f002.excelCreator = excelCreator;
                            f002.ChohyoOutInf = chohyoOutputInf;
                            // This printer is started through prn, not print. The entry-point name
                            // differs between printer classes, so the call must match the class
                            // used.
                            await f002.prn(this);
                            this.chohyoOutputInf = f002.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // 仕上げ計算書
                    case 5:
                        if (Convert.ToBoolean(this.shiageKeisansho.IsChecked) == true)
                        {
                            //資料作成はエクセル３帳票出力(改ページ無し)
                            P010_003_PrintShiageKeisansho f003 = new P010_003_PrintShiageKeisansho();
                            // The P010_003 printer's creator member is named excelCreater, and it
                            // is started through Print with a capital P.
                            f003.excelCreater = excelCreator;
                            f003.ChohyoOutInf = chohyoOutputInf;
                            await f003.Print(this);
                            this.chohyoOutputInf = f003.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // 仕上げ部屋数量比較
                    case 6:
                        if (Convert.ToBoolean(this.shiageHeyaSuryoHikaku.IsChecked) == true)
                        {
                            //資料作成はエクセル４帳票出力(改ページ無し)
                            P010_004_PrintShiageHeyaHikaku f004 = new P010_004_PrintShiageHeyaHikaku();
                            f004.excelCreator = excelCreator;
                            f004.ChohyoOutInf = chohyoOutputInf;
                            await f004.print(this);
                            this.chohyoOutputInf = f004.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // たて_本体集計
                    case 7:
                        if (Convert.ToBoolean(this.tateguHontaiShukei.IsChecked) == true)
                        {
                            //資料作成はエクセル６帳票出力(改ページ無し)
                            P010_006_PrintTateguHontaiShukei f006 = new P010_006_PrintTateguHontaiShukei();
                            // In cases 7 to 9 the printers expose the creator as ExcelCreator with
                            // a capital E.
                            f006.ExcelCreator = excelCreator;
                            f006.ChohyoOutInf = chohyoOutputInf;
                            await f006.print(this);
                            this.chohyoOutputInf = f006.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // たて集計
                    case 8:
                        if (Convert.ToBoolean(this.tateguShukei.IsChecked) == true)
                        {
                            //資料作成はエクセル７帳票出力(改ページ無し)
                            P010_007_PrintTateguShukei f007 = new P010_007_PrintTateguShukei();
                            f007.ExcelCreator = excelCreator;
                            f007.ChohyoOutInf = chohyoOutputInf;
                            // The P010_007 printer is started through PrintProc rather than print.
                            await f007.PrintProc(this);
                            this.chohyoOutputInf = f007.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // たて_開別集計
                    case 9:
                        if (Convert.ToBoolean(this.tateguKaibetsuShukei.IsChecked) == true)
                        {
                            //資料作成はエクセル８帳票出力(改ページ無し)
                            P010_008_PrintTateguBrimenixShukei f008 = new P010_008_PrintTateguBrimenixShukei();
                            f008.ExcelCreator = excelCreator;
                            f008.ChohyoOutInf = chohyoOutputInf;
                            await f008.print(this);
                            this.chohyoOutputInf = f008.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // たて計算書
                    case 10:
                        if (Convert.ToBoolean(this.tateguKeisansho.IsChecked) == true)
                        {
                            //資料作成はエクセル５帳票出力(改ページ無し)
                            P010_005_PrintTateguKeisansho f005 = new P010_005_PrintTateguKeisansho();
                            // Case 10 uses the P010_005 printer even though its case number comes
                            // after cases that use P010_006 to P010_008.
                            f005.excelCreator = excelCreator;
                            f005.ChohyoOutInf = chohyoOutputInf;
                            await f005.print(this);
                            this.chohyoOutputInf = f005.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // 木材集計
                    case 11:
                        if (Convert.ToBoolean(this.mokuzaiShukei.IsChecked) == true)
                        {
                            //資料作成はエクセル９帳票出力(改ページ無し)
                            P010_009_PrintMokuzaiShukei f009 = new P010_009_PrintMokuzaiShukei();
                            f009.excelCreator = excelCreator;
                            f009.ChohyoOutInf = chohyoOutputInf;
                            await f009.print(this);
                            this.chohyoOutputInf = f009.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // 木材計算書
                    case 12:
                        if (Convert.ToBoolean(this.mokuzaiKeisansho.IsChecked) == true)
                        {
                            //資料作成はエクセル１０帳票出力(改ページ無し)
                            P010_010_PrintMokuzaiKeisansho f010 = new P010_010_PrintMokuzaiKeisansho();
                            f010.excelCreator = excelCreator;
                            f010.ChohyoOutInf = chohyoOutputInf;
                            await f010.print(this);
                            this.chohyoOutputInf = f010.ChohyoOutInf;

                            //次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref this.chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // 仕上げ部屋数量一覧
                    case 13:
                        // From case 13 on, chohyoOutputInf is written without this., but it is the
                        // same form field as in the earlier cases.
                        if (Convert.ToBoolean(this.shiageList.IsChecked) == true)
                        {
                            // 資料作成はエクセル１６帳票出力(改ページ無し)
                            var f016 = new P010_016_PrintShiageList();
                            f016.excelCreator = excelCreator;
                            f016.ChohyoOutInf = chohyoOutputInf;
                            await f016.print(this);
                            chohyoOutputInf = f016.ChohyoOutInf;

                            // 次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // 仕上げ表
                    case 14:
                        // Case 14 uses the shiageHyo checkbox and the P010_024 printer and follows
                        // the same sequence.
                        if (Convert.ToBoolean(this.shiageHyo.IsChecked) == true)
                        {
                            // 資料作成はエクセル24帳票出力(改ページ無し)
                            var f024 = new P010_024_PrintShiageHyo();
                            f024.excelCreator = excelCreator;
                            f024.ChohyoOutInf = chohyoOutputInf;
                            await f024.print(this);
                            chohyoOutputInf = f024.ChohyoOutInf;

                            // 次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }
                        break;

                    // 保管エラーリスト
                    case 15:
                        // Case 15 is the last report kind and uses the P010_014 printer. A
                        // chohyoKbn that is null or outside 1 to 15 matches no case, so only the
                        // ResultFlg checks run, on the null set at the top, and the method returns
                        // true.
                        if (Convert.ToBoolean(this.errorList.IsChecked) == true)
                        {
                            // 資料作成は保管エラーリスト出力(改ページ無し)
                            var f026 = new P010_014_PrintErrorList();
                            f026.excelCreator = excelCreator;
                            f026.ChohyoOutInf = chohyoOutputInf;
                            await f026.print(this);
                            chohyoOutputInf = f026.ChohyoOutInf;

                            // 次帳票印刷処理
                            if (PrintUtility.NextExcelOpen(ref chohyoOutputInf, excelCreator, false) == false)
                            {
                                return false;
                            }
                        }

                        // Once the switch ends, the flag in chohyoOutputInf tells cancel, success
                        // and error apart; a null flag means no report set a result.
                        break;

                }

                // キャンセルの場合はfalseを返す
                if (chohyoOutputInf.ResultFlg != null && (int)chohyoOutputInf.ResultFlg == -1)
                {
                    // A ResultFlg of -1 counts as cancellation: Message.EZ999_005 is shown in an
                    // error box with an OK button, titled with this form's Title.
                    MessageBox.Show(Message.EZ999_005
                                   , this.Title, MessageBoxButton.OK, MessageBoxImage.Error);

                    // Both this branch and the Error branch return false, but only this one shows
                    // a message. If the flag equals Normal, the next branch adds Message.IP010_056
                    // formatted with chohyoNm to outPrintInf; Error returns false without a
                    // message; null or any other value returns true.
                    return false;
                }
                else if (chohyoOutputInf.ResultFlg != null && (int)chohyoOutputInf.ResultFlg == (int)SOLREMEX.ViewEnum.RESULT_KBN.Normal)
                {
                    // 処理成功
                    outPrintInf.Add(
                        string.Format(Message.IP010_056
                                     , chohyoNm));
                }
                else if (chohyoOutputInf.ResultFlg != null && (int)chohyoOutputInf.ResultFlg == (int)SOLREMEX.ViewEnum.RESULT_KBN.Error)
                {
                    // エラーの場合
                    return false;
                }

                // ここまできたらTRUEを返す
                return true;
            }
        }
    }
