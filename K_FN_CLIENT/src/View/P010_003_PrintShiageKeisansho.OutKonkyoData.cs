/*
 * Fills the basis section and helper parts of a calculation printout. outKonkyoData takes one
 * room's basis rows from the shared shotKonkyoInf, writes them into two 40-row columns starting at
 * sheet row 8, and then writes the total area from shotInf. Along the way it moves the shared
 * currentRow field. createLabelList builds a fresh set of letter labels for formula display.
 * updateProgress sends one progress step to the UI thread. The last three helpers pick detail
 * records that share one block key, which uses BRIMENIX_KOSEI_NO or TYPE_CD depending on
 * typeBetsuFlg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows;
using System.Drawing;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Documents;
using ZENRARIA.Utility;
using SOLREMEX.Utility;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Resource;
using DataUtility = ZENRARIA.Utility.CommonUtility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 集計計算印刷画面描画クラス
    /// </summary>
    public partial class P010_003_PrintShiageKeisansho
    {
        /// <summary>
        /// 根拠記載
        /// </summary>
        /// <param name="heya"></param>
        private void outKonkyoData(UdtShiageKeisanHeyaInf heya)
        {
            // 根拠記載データの抽出
            var _linqKonkyo = from x in shotKonkyoInf
                                where x.SHOT_NO == heya.SHOT_NO
                                orderby x.EDA_NO
                                select x;

            // Materializing once keeps the query from running again and fixes the EDA_NO ascending
            // order, so the printed serial numbers follow that order.
            var Konkyos = _linqKonkyo.ToArray();

            // This is the 1-based serial printed in the first cell of each row and also the
            // counter that decides when to switch columns. It is not reset at the switch, so the
            // right column continues at 41.
            int konkyoCnt = 1;
            // False while writing the left block (columns 10 to 15) and true for the right block
            // (columns 16 to 23); once set, it never goes back within a call.
            bool konkyoColFlg = false;

            // 根拠記載欄
            int konkyoMaxRowCnt = 40; // 1列に40件登録可
            // Both columns start at sheet row 8. currentRow is a shared field, so after this
            // method it points one row past the last basis row written.
            currentRow = 8; // 開始行

            // At most 80 records (40 per column) are printed; any records after the 80th are
            // skipped by the break below.
            foreach (var shotKon in Konkyos)
            {
                // Left column: serial in 10, side lengths in 11, 12 or 13, and 14, and area in 15.
                if (!konkyoColFlg)
                {
                    // 根拠記載 左列
                    // 000:整理番号呼称
                    setCellNum(10, currentRow, konkyoCnt);
                    // Here the serial cell gets a cellMerge call with the second argument 2 and a
                    // one-cell range, while the value cells below pass 9.
                    cellMerge(konkyoCnt.ToString(), 2, 10, currentRow, 10, currentRow);
                    // 006:１面目
                    setCellStr(11, currentRow, roundToFormatShosu4(shotKon.HEN_CHO_1, 4));
                    // The three side lengths pass 4 to roundToFormatShosu4, and the area below
                    // passes 3, so the same value string is built again for each setCellStr and
                    // cellMerge call.
                    cellMerge(roundToFormatShosu4(shotKon.HEN_CHO_1, 4), 9, 11, currentRow, 11, currentRow);
                    // 007:２面目
                    if (cellMerge(roundToFormatShosu4(shotKon.HEN_CHO_2, 4), 9, 12, currentRow,
                    13, currentRow))
                    {
                        // cellMerge returned true for the two-cell range 12–13, so the value goes
                        // into the range's first cell, 12.
                        setCellStr(12, currentRow, roundToFormatShosu4(shotKon.HEN_CHO_2, 4));
                    }
                    else 
                    { 
                        // cellMerge returned false, so the value is written to column 13 instead;
                        // either way exactly one of the two cells receives it.
                        setCellStr(13, currentRow, roundToFormatShosu4(shotKon.HEN_CHO_2, 4)); 
                    }
                    // 009:３面目
                    setCellStr(14, currentRow, roundToFormatShosu4(shotKon.HEN_CHO_3, 4));
                    // Third side length occupies a single cell, column 14.
                    cellMerge(roundToFormatShosu4(shotKon.HEN_CHO_3, 4), 9, 14, currentRow, 14, currentRow);
                    // 010:面積
                    setCellStr(15, currentRow, roundToFormatShosu4(shotKon.MENSEKI, 3));
                    // Area is column 15, which is the same column used for the total area row
                    // written after the loop.
                    cellMerge(roundToFormatShosu4(shotKon.MENSEKI, 3), 9, 15, currentRow, 15, currentRow);

                    // Row and serial advance together, so row = 7 + serial within the left column
                    // (serial 1 at row 8, serial 40 at row 47).
                    currentRow += 1;
                    // After this increment, konkyoCnt holds the serial of the next record, not of
                    // the one just written.
                    konkyoCnt = konkyoCnt + 1;

                    // After the 40th record konkyoCnt becomes 41, which is greater than 40, so the
                    // next record starts the right column.
                    if (konkyoCnt > konkyoMaxRowCnt)
                    {
                        // 左列まで描写した場合
                        konkyoColFlg = true;
                        // The right column reuses rows from 8, so serial 41 lands beside serial 1.
                        currentRow = 8;
                    }
                }
                else
                {
                    // 根拠記載 右列
                    // 000:整理番号呼称
                    setCellNum(16, currentRow, konkyoCnt);
                    // 006:１面目
                    setCellStr(17, currentRow, roundToFormatShosu4(shotKon.HEN_CHO_1, 4));
                    // Right column uses columns 16, 17, 19, 21 and 22–23, skipping 18 and 20. Its
                    // serial cell gets no cellMerge call, unlike the left one.
                    cellMerge(roundToFormatShosu4(shotKon.HEN_CHO_1, 4), 9, 17, currentRow, 17, currentRow);
                    // 007:２面目
                    setCellStr(19, currentRow, roundToFormatShosu4(shotKon.HEN_CHO_2, 4));
                    // Second side length goes to a single cell, column 19, with no choice of
                    // column here, unlike the left block.
                    cellMerge(roundToFormatShosu4(shotKon.HEN_CHO_2, 4), 9, 19, currentRow, 19, currentRow);
                    // 009:３面目
                    setCellStr(21, currentRow, roundToFormatShosu4(shotKon.HEN_CHO_3, 4));
                    // Third side length goes to column 21.
                    cellMerge(roundToFormatShosu4(shotKon.HEN_CHO_3, 4), 9, 21, currentRow, 21, currentRow);
                    // 010:面積
                    if (cellMerge(roundToFormatShosu4(shotKon.MENSEKI, 3), 9, 22, currentRow, 23, currentRow))
                    {
                        // cellMerge returned true for range 22–23, so the area goes into 22.
                        setCellStr(22, currentRow, roundToFormatShosu4(shotKon.MENSEKI, 3));
                    }
                    else
                    {
                        // cellMerge returned false, so the area goes into 23 instead.
                        setCellStr(23, currentRow, roundToFormatShosu4(shotKon.MENSEKI, 3));
                    }

                    // Same row/serial pairing as the left block: serial 41 at row 8, serial 80 at
                    // row 47.
                    currentRow += 1;
                    konkyoCnt = konkyoCnt + 1;

                    // After the 80th record konkyoCnt is 81 > 80, so the loop ends and any later
                    // records are not printed.
                    if (konkyoCnt > konkyoMaxRowCnt * 2)
                    {
                        // The loop is left here with currentRow at 48 when both columns are full.
                        break;
                    }
                }
            }

            // 根拠記載/部位別集計

            var _shotInf = shotInf.Where(x => x.SHOT_NO == heya.SHOT_NO).FirstOrDefault();

            // FirstOrDefault yields null when no shot matches heya.SHOT_NO; the total area cell is
            // then left untouched.
            if (_shotInf != null)
            {
                // 098:根拠記載合計面積
                string menseki = "";
                // DataUtility.EffectiveDigit is called with 2; when it returns null, menseki stays
                // an empty string and the cell is written blank.
                decimal? menDec = DataUtility.EffectiveDigit(_shotInf.MENSEKI, 2);
                if (menDec != null)
                {
                    // The "0.00" format always shows two decimals, e.g. 12.5 becomes "12.50" and 3
                    // becomes "3.00".
                    menseki = menDec.Value.ToString("0.00");
                }

                // The total goes in column 15, the left block's area column, on the fixed row
                // ROW_KONKYO_GOUKEI_MENSEKI rather than at currentRow.
                setCellStr(15, ROW_KONKYO_GOUKEI_MENSEKI, menseki);
            }
            // 100:根拠記載式
            setTextbox(11, 5, Display.TXT_KONKYO_SHIKI);
        }

        /// <summary>
        /// 計算式内の変長用ラベル作成
        /// </summary>
        /// <returns></returns>
        private List<System.Windows.Controls.Label> createLabelList()
        {
            // Builds 24 labels, one for each letter a through x, all with the same style. New
            // Label objects are created on every call, so each caller gets instances that are not
            // yet attached to any parent element, which a WPF element needs before it can be added
            // to a container.
            List<System.Windows.Controls.Label> labelList = new List<System.Windows.Controls.Label>
            {
                // 0061 a
                // 000 ラベル追加
                new System.Windows.Controls.Label
                {
                        // Each label's Name is "Hen" plus the upper-case letter and its Content is
                        // the lower-case letter, so a label can be found by either one.
                        Name = "HenA", // 001 ラベル名
                        Content = "a", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // 004 フォントサイズ
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"), // 005 フォント名
                        Foreground = System.Windows.Media.Brushes.Black // 006 文字色
                },
                // 0062 b
                new System.Windows.Controls.Label
                {
                        Name = "HenB", // 001 ラベル名
                        Content = "b", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 0063 c
                new System.Windows.Controls.Label
                {
                        Name = "HenC", // 001 ラベル名
                        Content = "c", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 0064 d
                new System.Windows.Controls.Label
                {
                        Name = "HenD", // 001 ラベル名
                        Content = "d", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 0065 e
                new System.Windows.Controls.Label
                {
                        Name = "HenE", // 001 ラベル名
                        Content = "e", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 0066 f
                new System.Windows.Controls.Label
                {
                        Name = "HenF", // 001 ラベル名
                        Content = "f", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 0067 g
                new System.Windows.Controls.Label
                {
                        Name = "HenG", // 001 ラベル名
                        Content = "g", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 0068 h
                new System.Windows.Controls.Label
                {
                        Name = "HenH", // 001 ラベル名
                        Content = "h", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 0069 i
                new System.Windows.Controls.Label
                {
                        Name = "HenI", // 001 ラベル名
                        Content = "i", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00610 j
                new System.Windows.Controls.Label
                {
                        Name = "HenJ", // 001 ラベル名
                        Content = "j", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00611 k
                new System.Windows.Controls.Label
                {
                        Name = "HenK", // 001 ラベル名
                        Content = "k", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00612 l
                new System.Windows.Controls.Label
                {
                        Name = "HenL", // 001 ラベル名
                        Content = "l", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00613 m
                new System.Windows.Controls.Label
                {
                        Name = "HenM", // 001 ラベル名
                        Content = "m", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00614 n
                new System.Windows.Controls.Label
                {
                        Name = "HenN", // 001 ラベル名
                        Content = "n", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00615 o
                new System.Windows.Controls.Label
                {
                        Name = "HenO", // 001 ラベル名
                        Content = "o", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00616 p
                new System.Windows.Controls.Label
                {
                        Name = "HenP", // 001 ラベル名
                        Content = "p", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00617 q
                new System.Windows.Controls.Label
                {
                        Name = "HenQ", // 001 ラベル名
                        Content = "q", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00618 r
                new System.Windows.Controls.Label
                {
                        Name = "HenR", // 001 ラベル名
                        Content = "r", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00619 s
                new System.Windows.Controls.Label
                {
                        Name = "HenS", // 001 ラベル名
                        Content = "s", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00620 t
                new System.Windows.Controls.Label
                {
                        Name = "HenT", // 001 ラベル名
                        Content = "t", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00621 u
                new System.Windows.Controls.Label
                {
                        Name = "HenU", // 001 ラベル名
                        Content = "u", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00622 v
                new System.Windows.Controls.Label
                {
                        Name = "HenV", // 001 ラベル名
                        Content = "v", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00623 w
                new System.Windows.Controls.Label
                {
                        Name = "HenW", // 001 ラベル名
                        Content = "w", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                },
                // 00624 x
                new System.Windows.Controls.Label
                {
                        Name = "HenX", // 001 ラベル名
                        Content = "x", // 002 TEXT
                        HorizontalAlignment = System.Windows.HorizontalAlignment.Center, // 中央配置
                        FontSize = 20.0, // (20.0ﾎﾟｲﾝﾄ)(25.4 mm/72 pt)= 7.055 mm
                        FontFamily = new System.Windows.Media.FontFamily("ＭＳ 明朝"),
                        Foreground = System.Windows.Media.Brushes.Black
                }
            };
            // The list order matches the alphabet, so index 0 is "a" and index 23 is "x".
            return labelList;
        }

        /// <summary>
        /// プログレスバー更新のデリゲート用
        /// </summary>
        /// <returns></returns>
        private void updateProgress()
        {
            // Dispatcher.Invoke runs ProgressNext synchronously on the UI thread and blocks the
            // calling thread until it returns. This is needed when the caller runs on another
            // thread, because WPF controls can only be changed from the thread that owns them.
            Application.Current.Dispatcher.Invoke(new Action(printProgress.ProgressNext));
        }

        /// <summary>
        /// 明細の単位欄には連続して同一項目のブロック内トップレコードのみを表記する
        /// </summary>
        /// <returns>連続する同一項目トップレコード</returns>
        private string getTopRecordTaniSameBuiShiageBlock(UdtShiageKeisanMeisaiInf mei, IEnumerable<UdtShiageKeisanMeisaiInf> LinqMei)
        {
            // Stays null when no record in the block has a unit name, so callers must handle null.
            string retTopTani = null;

            // The block key is seven fields. When typeBetsuFlg is false the key uses
            // BRIMENIX_KOSEI_NO; when it is true, TYPE_CD takes its place. The other six fields
            // are the same in both branches.
            if (!typeBetsuFlg)
            {
                // 屋外＋部位別仕上区分＋階＋構成＋仕上区分＋部位コード＋仕上コードの明細レコードの抽出で仕上違い
                var _linqFindMeisaiRecordTop = LinqMei.Where(x => x.NAIGAI_KBN == mei.NAIGAI_KBN &&
                                            x.SHIAGE_KBN == mei.SHIAGE_KBN &&
                                            x.BRIMENIX_KOSEI_NO == mei.BRIMENIX_KOSEI_NO &&
                                            x.SHIAGE_HEYA_NO == mei.SHIAGE_HEYA_NO &&
                                            x.BUI_CD_KBN == mei.BUI_CD_KBN &&
                                            x.SHIAGE_CD == mei.SHIAGE_CD &&
                                            x.MEISAI_NARABI_JUN == mei.MEISAI_NARABI_JUN &&
                                            !string.IsNullOrEmpty(x.TANI_NM)).FirstOrDefault();

                // FirstOrDefault returns the first match in LinqMei's own enumeration order, so
                // which unit name is returned depends on how the caller ordered that sequence.
                // Records with a null or empty TANI_NM are passed over.
                if (_linqFindMeisaiRecordTop != null)
                {
                    // Only the unit name is taken; the matched record itself is not returned.
                    retTopTani = _linqFindMeisaiRecordTop.TANI_NM;
                }
            }
            else
            {
                // 屋外＋仕上区分＋塗装色・下地コード＋部屋＋部位＋数量名称コードの明細レコードの抽出で仕上違い
                var _linqFindMeisaiRecordTop = LinqMei.Where(x => x.NAIGAI_KBN == mei.NAIGAI_KBN &&
                                            x.SHIAGE_KBN == mei.SHIAGE_KBN &&
                                            x.TYPE_CD == mei.TYPE_CD &&
                                            x.SHIAGE_HEYA_NO == mei.SHIAGE_HEYA_NO &&
                                            x.BUI_CD_KBN == mei.BUI_CD_KBN &&
                                            x.SHIAGE_CD == mei.SHIAGE_CD &&
                                            x.MEISAI_NARABI_JUN == mei.MEISAI_NARABI_JUN &&
                                            !string.IsNullOrEmpty(x.TANI_NM)).FirstOrDefault();

                if (_linqFindMeisaiRecordTop != null)
                {
                    retTopTani = _linqFindMeisaiRecordTop.TANI_NM;
                }
            }
            // Returns the first non-empty unit name in the block, or null.
            return retTopTani;
        }

        /// <summary>
        /// Returns true when any record in LinqMei with the same seven-field block key as mei has a
        /// KEISAN_SHIKI that, after stringTrim with TRIM_PRM.NONE, equals TOTAL. Any stops at the
        /// first match.
        /// </summary>
        private bool hasKeiGyoSameBuiShiageBlock(UdtShiageKeisanMeisaiInf mei, IEnumerable<UdtShiageKeisanMeisaiInf> LinqMei)
        {
            // Stays false when LinqMei is empty or nothing matches.
            bool ret = false;

            if (!typeBetsuFlg)
            {
                // 屋外＋部位別仕上区分＋階＋構成＋仕上区分＋部位コード＋仕上コードの明細レコードの抽出で仕上違い
                var _linqFindMeisaiRecordTop = LinqMei.Where(x => x.NAIGAI_KBN == mei.NAIGAI_KBN &&
                                            x.SHIAGE_KBN == mei.SHIAGE_KBN &&
                                            x.BRIMENIX_KOSEI_NO == mei.BRIMENIX_KOSEI_NO &&
                                            x.SHIAGE_HEYA_NO == mei.SHIAGE_HEYA_NO &&
                                            x.BUI_CD_KBN == mei.BUI_CD_KBN &&
                                            x.SHIAGE_CD == mei.SHIAGE_CD &&
                                            x.MEISAI_NARABI_JUN == mei.MEISAI_NARABI_JUN &&                                            
                                            stringTrim(x.KEISAN_SHIKI, TRIM_PRM.NONE) == TOTAL).Any();

                // Same key as the non-type branch of getTopRecordTaniSameBuiShiageBlock, with the
                // TOTAL formula test in place of the unit-name test.
                ret = _linqFindMeisaiRecordTop;
            }
            else
            {
                // 屋外＋仕上区分＋塗装色・下地コード＋部屋＋部位＋数量名称コードの明細レコードの抽出で仕上違い
                var _linqFindMeisaiRecordTop = LinqMei.Where(x => x.NAIGAI_KBN == mei.NAIGAI_KBN &&
                                            x.SHIAGE_KBN == mei.SHIAGE_KBN &&
                                            x.TYPE_CD == mei.TYPE_CD &&
                                            x.SHIAGE_HEYA_NO == mei.SHIAGE_HEYA_NO &&
                                            x.BUI_CD_KBN == mei.BUI_CD_KBN &&
                                            x.SHIAGE_CD == mei.SHIAGE_CD &&
                                            x.MEISAI_NARABI_JUN == mei.MEISAI_NARABI_JUN &&
                                            stringTrim(x.KEISAN_SHIKI, TRIM_PRM.NONE) == TOTAL).Any();

                // TYPE_CD replaces BRIMENIX_KOSEI_NO here, matching the other helpers' type-based
                // branch.
                ret = _linqFindMeisaiRecordTop;
            }
            // The result depends only on what is in LinqMei, not on the order of its records.
            return ret;
        }

        /// <summary>
        /// 同一部位の集成計算明細の取得
        /// </summary>
        /// <param name="mei"></param>
        /// <returns></returns>
        private IEnumerable<UdtShiageKeisanMeisaiInf> getDouheyaMeisai(UdtShiageKeisanMeisaiInf mei)
        {
            // Unlike the two helpers above, this one filters the shared keisanMeisaiInf field
            // instead of taking the sequence as an argument.
            IEnumerable<UdtShiageKeisanMeisaiInf> ret;

            // Same key choice as the helpers above: BRIMENIX_KOSEI_NO when typeBetsuFlg is false,
            // TYPE_CD when it is true.
            if (!typeBetsuFlg)
            {

                var _LinqMei = from x in keisanMeisaiInf
                               where x.NAIGAI_KBN == mei.NAIGAI_KBN &&
                                   x.SHIAGE_KBN == mei.SHIAGE_KBN &&
                                   x.BRIMENIX_KOSEI_NO == mei.BRIMENIX_KOSEI_NO &&
                                   x.SHIAGE_HEYA_NO == mei.SHIAGE_HEYA_NO &&
                                   x.BUI_CD_KBN == mei.BUI_CD_KBN &&
                                   x.SHIAGE_CD == mei.SHIAGE_CD &&
                                   x.MEISAI_NARABI_JUN == mei.MEISAI_NARABI_JUN
                               select x;

                // ToArray takes a snapshot of the matches, so a later change to keisanMeisaiInf
                // does not change the returned records, and enumerating the result more than once
                // does not run the filter again.
                ret = _LinqMei.ToArray();
            }
            else
            { 
                var _LinqMei = from x in keisanMeisaiInf
                               where x.NAIGAI_KBN == mei.NAIGAI_KBN &&
                                   x.SHIAGE_KBN == mei.SHIAGE_KBN &&
                                   x.TYPE_CD == mei.TYPE_CD &&
                                   x.SHIAGE_HEYA_NO == mei.SHIAGE_HEYA_NO &&
                                   x.BUI_CD_KBN == mei.BUI_CD_KBN &&
                                   x.SHIAGE_CD == mei.SHIAGE_CD &&
                                   x.MEISAI_NARABI_JUN == mei.MEISAI_NARABI_JUN
                               select x;

                // The same snapshot rule applies in the type-based branch.
                ret = _LinqMei.ToArray();
            }
            // Never null: when nothing matches, an empty array is returned. mei itself is included
            // whenever it is an element of keisanMeisaiInf.
            return ret;
        }
    }
}
