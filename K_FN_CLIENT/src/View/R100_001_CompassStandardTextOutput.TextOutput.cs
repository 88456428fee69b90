/*
 * Builds the fixed-position text lines of an export: textOutput turns one detail record into one
 * line, and headerOutput turns the project summary into a header line. Each method appends fields
 * in a fixed order to a StringBuilder, so a field's column depends only on the widths of all the
 * fields before it; changing any width or the order shifts every later column. Many nullable
 * numbers fall back to 0 and many nullable strings to empty before formatting. Numbers are
 * zero-padded through format strings, and text is padded with spaces. Both methods read the export
 * options in vmCompassExport and the width MEISHO_HALF_BYTES, which belong to the rest of this
 * partial class.
 */
using System.Linq;
using System.Text;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// テキスト内容の取得
        /// </summary>
        /// <returns>テキスト内容</returns>
        private string textOutput(UdtUchiwakeMeisai meisai)
        {
            // The capacity is only an initial size hint: the builder grows if the line runs
            // longer, so it neither limits nor pads the record.
            StringBuilder outputText = new StringBuilder(2820);

            // 改合CD(1)
            outputText.Append($"{meisai.KAISO_CD1.Value:D2}");
            // データ1(1)
            outputText.Append($"{meisai.D1_KAISO1.Value:D4}");
            // データ2(1)
            outputText.Append($"{meisai.D2_KAISO1.Value:D4}");
            // データ3(1)
            outputText.Append($"{meisai.D3_KAISO1.Value:D4}");
            // データ4(1)
            outputText.Append($"{meisai.D4_KAISO1.Value:D4}");
            // データ5(1)
            outputText.Append($"{meisai.D5_KAISO1.Value:D4}");
            // データ6(1)
            outputText.Append($"{meisai.D6_KAISO1.Value:D4}");
            // データ7(1)
            outputText.Append($"{meisai.D7_KAISO1.Value:D4}");
            // データ8(1)
            outputText.Append($"{meisai.D8_KAISO1.Value:D4}");
            // データ9(1)
            outputText.Append($"{meisai.D9_KAISO1.Value:D4}");
            // データ10(1)
            outputText.Append($"{meisai.D10_KAISO1.Value:D4}");
            // データ11(1)
            outputText.Append($"{meisai.D11_KAISO1.Value:D4}");
            // データ12(1)
            outputText.Append($"{meisai.D12_KAISO1.Value:D4}");
            // データ13-16(1)
            outputText.Append(string.Empty.PadLeft(16, '0'));
            // 改合出力順(1)
            outputText.Append($"{meisai.KAISO_OUTPUT_JUN.Value:D4}");
            // データ種別(1)
            outputText.Append(meisai.DATA_SHUBETSU.TrimCrlf().PadRight(1, ' '));
            // 下段改合(1)
            outputText.Append($"{meisai.SHITA_KAISO ?? 0:D2}");
            // 下段データ種別(1)
            outputText.Append((meisai.SHITA_DATA_SHUBETSU ?? string.Empty).TrimCrlf().PadRight(1, ' '));
            // レコード属性(1)
            outputText.Append((meisai.RECORD_ZOKUSEI).TrimCrlf().PadRight(1, ' '));
            // 改ページ属性(1)
            outputText.Append((meisai.BRIMENIX_PAGE_ZOKUSEI ?? string.Empty).TrimCrlf().PadRight(1, ' '));
            // 番ナシ属性(1)
            outputText.Append((meisai.BANNASHI_ZOKUSEI ?? string.Empty).TrimCrlf().PadRight(1, ' '));
            // 明細タイプ(1)
            outputText.Append($"{meisai.MEISAI_TYPE ?? 0:D1}");
            // 番号CD(1)
            outputText.Append($"{meisai.BANGO_CD ?? 0:D1}");
            // 名称(32)
            if (vmCompassExport.DataOutputType != 4 || vmCompassExport.DataOutputType == null)
            {
                // For every DataOutputType other than 4, including null, the whole name is written
                // and padded to MEISHO_HALF_BYTES by CompassUtility.PadRight, the same helper used
                // for the other name and summary fields below.
                outputText.Append(CompassUtility.PadRight(meisai.BUI_NM.TrimCrlf(), MEISHO_HALF_BYTES, ' '));
            }
            else
            {
                // With DataOutputType 4 the name is cut by CompassUtility.SplitString with a size
                // of 20, and what goes into this field depends on how many pieces come back.
                var meshoList = CompassUtility.SplitString(meisai.BUI_NM.TrimCrlf(), 20);
                // More than one piece means the name ran past the first cut, so the first piece is
                // left out of this field.
                if (meshoList.Count > 1)
                {
                    // Dropping index 0 keeps the remaining pieces in their original order.
                    meshoList.RemoveAt(0);
                    // The remaining pieces are joined with no separator. For pieces A, B and C,
                    // the field holds BC padded to MEISHO_HALF_BYTES.
                    outputText.Append(CompassUtility.PadRight(string.Join(string.Empty, meshoList), MEISHO_HALF_BYTES, ' '));
                }
                else
                {
                    // A single piece is written whole, but padded with string.PadRight, which
                    // counts characters. This line needs the split to return at least one piece,
                    // since index 0 is read directly.
                    outputText.Append(meshoList[0].PadRight(MEISHO_HALF_BYTES, ' '));
                }
            }
            // 名称上(32)
            outputText.Append(CompassUtility.PadRight(meisai.MEISHO_UE.TrimCrlf(), MEISHO_HALF_BYTES, ' '));
            // 名称下(32)
            outputText.Append(CompassUtility.PadRight(meisai.MEISHO_SHITA.TrimCrlf(), MEISHO_HALF_BYTES, ' '));
            // 摘要上(32)
            outputText.Append(CompassUtility.PadRight(meisai.TEKIYO_UE.TrimCrlf(), MEISHO_HALF_BYTES, ' '));
            // 摘要下(32)
            outputText.Append(CompassUtility.PadRight(meisai.TEKIYO_SHITA.TrimCrlf(), MEISHO_HALF_BYTES, ' '));
            // 内訳１（内訳数量1）
            outputText.Append((meisai.UCHI_SURYO1 ?? 0).ToString(" 0000000.0000;-0000000.0000"));
            // 内訳１（単位1）
            outputText.Append(CompassUtility.PadRight(meisai.TANI1.TrimCrlf(), 4, ' '));
            // 内訳１（単価1）
            outputText.Append((meisai.TANKA1 ?? 0).ToString(" 000000000000.0;-000000000000.0"));
            // 内訳１（金額1）
            outputText.Append((meisai.KINGAKU1 ?? 0).ToString(" 000000000000;-000000000000"));
            // 内訳１（小数点表現1）
            outputText.Append($"{meisai.SHOSU_HYOGEN1 ?? 0:D1}");
            // 内訳１（単位CD1）
            outputText.Append($"{meisai.TANI_CD1 ?? 0:D2}");
            // 内訳１（単価科目1）
            outputText.Append((meisai.TAN_SHUMOKU1 ?? string.Empty).TrimCrlf().PadRight(2, ' '));
            // 内訳１（単価科目） 0（項目区切りコード）
            outputText.Append($"0{(meisai.TAN_KAMOKU1 ?? string.Empty).TrimCrlf().PadRight(3, ' ')}");
            // 内訳１（単価部位1）
            outputText.Append((meisai.TAN_BUI1 ?? string.Empty).TrimCrlf().PadRight(3, ' '));
            // 内訳１（単価材料1）
            outputText.Append((meisai.TAN_ZAIRYO1 ?? string.Empty).TrimCrlf().PadRight(3, ' '));
            // 内訳１（単価摘要1）
            outputText.Append((meisai.TAN_TEKIYO1 ?? string.Empty).TrimCrlf().PadRight(3, ' '));
            // 内訳１（採用単価区分1）
            outputText.Append($"{meisai.SAIYO_TAN_KBN1 ?? 0:D1}");
            // 内訳１（掲載年月1）
            outputText.Append((meisai.KEISAI_NENGETSU1 ?? string.Empty).TrimCrlf().PadRight(6, ' '));
            // 内訳１（掲載頁1）
            outputText.Append((meisai.KEISAI_PAGE1 ?? string.Empty).TrimCrlf().PadRight(4, ' '));
            // When SetSuryo is 2, breakdown 2's quantity, unit, price, amount, decimal and
            // unit-code fields become filler of equal width: 13 + 4 + 15 + 13 + 1 + 2 = 48
            // characters of data, against 45 blanks, '0' and 2 blanks. SetSuryo must hold a value,
            // since .Value is read. The custom formats widen rather than cut a value with more
            // integer digits than the pattern, for example a quantity of 10000000, which shifts
            // every later column.
            if (vmCompassExport.SetSuryo.Value != 2)
            {
                // 内訳２（内訳数量2）
                outputText.Append((meisai.UCHI_SURYO2 ?? 0).ToString(" 0000000.0000;-0000000.0000"));
                // 内訳２（単位2）
                outputText.Append(CompassUtility.PadRight(meisai.TANI2, 4, ' '));
                // 内訳２（単価2）
                outputText.Append((meisai.TANKA2 ?? 0).ToString(" 000000000000.0;-000000000000.0"));
                // 内訳２（金額2）
                outputText.Append((meisai.KINGAKU2 ?? 0).ToString(" 000000000000;-000000000000"));
                // 内訳２（小数点表現2）
                outputText.Append($"{meisai.SHOSU_HYOGEN2 ?? 0:D1}");
                // 内訳２（単位CD2）
                outputText.Append($"{meisai.TANI_CD2 ?? 0:D2}");

            }
            else
            {
                // 必要分(45)ブランク
                outputText.Append(string.Empty.PadLeft(45, ' '));
                // 採用単価区分(1)
                outputText.Append('0');
                // ブランク(2)
                outputText.Append(string.Empty.PadLeft(2, ' '));
            }
            // 内訳２（単価科目2）
            outputText.Append((meisai.TAN_SHUMOKU2 ?? string.Empty).TrimCrlf().PadRight(2, ' '));
            // 内訳２（単価科目2）0（項目区切りコード）
            outputText.Append($"0{(meisai.TAN_KAMOKU2 ?? string.Empty).TrimCrlf().PadRight(3, ' ')}");
            // 内訳２（単価部位2）
            outputText.Append((meisai.TAN_BUI2 ?? string.Empty).TrimCrlf().PadRight(3, ' '));
            // 内訳２（単価材料2）
            outputText.Append((meisai.TAN_ZAIRYO2 ?? string.Empty).TrimCrlf().PadRight(3, ' '));
            // 内訳２（単価摘要2）
            outputText.Append((meisai.TAN_TEKIYO2 ?? string.Empty).TrimCrlf().PadRight(3, ' '));
            // 内訳２（採用単価区分2）
            outputText.Append($"{meisai.SAIYO_TAN_KBN2 ?? 0:D1}");
            // 内訳２（掲載年月2）
            outputText.Append((meisai.KEISAI_NENGETSU2 ?? string.Empty).TrimCrlf().PadRight(6, ' '));
            // 内訳２（掲載頁2）
            outputText.Append((meisai.KEISAI_PAGE2 ?? string.Empty).TrimCrlf().PadRight(4, ' '));
            // Breakdown 3 follows the same SetSuryo rule: 48 characters of data or the
            // 48-character filler, so the price-item fields below keep their columns either way.
            if (vmCompassExport.SetSuryo.Value != 2)
            {
                // 内訳３（内訳数量3）
                outputText.Append((meisai.UCHI_SURYO3 ?? 0).ToString(" 0000000.0000;-0000000.0000"));
                // 内訳３（単位3）
                outputText.Append(CompassUtility.PadRight(meisai.TANI3, 4, ' '));
                // 内訳３（単価3）
                outputText.Append((meisai.TANKA3 ?? 0).ToString(" 000000000000.0;-000000000000.0"));
                // 内訳３（金額3）
                outputText.Append((meisai.KINGAKU3 ?? 0).ToString(" 000000000000;-000000000000"));
                // 内訳３（小数点表現3）
                outputText.Append($"{meisai.SHOSU_HYOGEN3 ?? 0:D1}");
                // 内訳３（単位CD3）
                outputText.Append($"{meisai.TANI_CD3 ?? 0:D2}");
            }
            else
            {
                // 必要分(45)ブランク
                outputText.Append(string.Empty.PadLeft(45, ' '));
                // 採用単価区分(1)
                outputText.Append('0');
                // ブランク(2)
                outputText.Append(string.Empty.PadLeft(2, ' '));
            }
            // 内訳３（単価科目3）
            outputText.Append((meisai.TAN_SHUMOKU3 ?? string.Empty).TrimCrlf().PadRight(2, ' '));
            // 内訳３（単価科目3）0（項目区切りコード）
            outputText.Append($"0{(meisai.TAN_KAMOKU3 ?? string.Empty).TrimCrlf().PadRight(3, ' ')}");
            // 内訳３（単価部位3）
            outputText.Append((meisai.TAN_BUI3 ?? string.Empty).TrimCrlf().PadRight(3, ' '));
            // 内訳３（単価材料3）
            outputText.Append((meisai.TAN_ZAIRYO3 ?? string.Empty).TrimCrlf().PadRight(3, ' '));
            // 内訳３（単価摘要3）
            outputText.Append((meisai.TAN_TEKIYO3 ?? string.Empty).TrimCrlf().PadRight(3, ' '));
            // 内訳３（採用単価区分3）
            outputText.Append($"{meisai.SAIYO_TAN_KBN3 ?? 0:D1}");
            // 内訳３（掲載年月3）
            outputText.Append((meisai.KEISAI_NENGETSU3 ?? string.Empty).TrimCrlf().PadRight(6, ' '));
            // 内訳３（掲載頁3）
            outputText.Append((meisai.KEISAI_PAGE3 ?? string.Empty).TrimCrlf().PadRight(4, ' '));
            // 備考上(20)
            outputText.Append(CompassUtility.PadRight(meisai.BIKO_UE.TrimCrlf(), 20, ' '));
            // 備考下(20)
            outputText.Append(CompassUtility.PadRight(meisai.BIKO_SHITA.TrimCrlf(), 20, ' '));
            // 計表現前(32)
            outputText.Append(CompassUtility.PadRight(meisai.KEI_HYOGEN_MAE.TrimCrlf(), MEISHO_HALF_BYTES, ' '));
            // This is the same output-type test as the name field: any type other than 4,
            // including null, writes the real text after the total.
            if (vmCompassExport.DataOutputType != 4 || vmCompassExport.DataOutputType == null)
            {
                // 計表現後(32)
                outputText.Append(CompassUtility.PadRight(meisai.KEI_HYOGEN_ATO.TrimCrlf(), MEISHO_HALF_BYTES, ' '));
            }
            else
            {
                // Type 4 writes blanks of the same MEISHO_HALF_BYTES width instead, so the
                // subordinate-row count and everything after it stay in place.
                outputText.Append(string.Empty.PadRight(MEISHO_HALF_BYTES, ' '));
            }
            // 従属ギョウ(2)
            outputText.Append($"{meisai.JUZOKU_GYO ?? 0:D2}");
            // 別紙分母(8)
            outputText.Append((meisai.BESHI_BUNBO ?? 0).ToString(" 000000.000;-000000.000"));
            // 集計コード（科目/部位/材料/摘要）(2)
            outputText.Append((meisai.SHUMOKU_CD_KBN == null ? string.Empty : $"{meisai.SHUMOKU_CD_KBN}").PadRight(2, ' '));
            // 2022/02/08 修正開始
            if (vmCompassExport.ShaBetsuControl == OPTION_CODE_TALBERA && vmCompassExport.DataOutputType != 4 && meisai.SHUKEI_CD_KBN != null && meisai.SHUKEI_CD_KBN != 0)
            {
                // 集計CD(4)
                outputText.Append(trim(vmCompassExport.CpShukeiCd).PadLeft(4, '0'));
            }
            else
            {
                // 科目CD(4)
                outputText.Append(string.IsNullOrEmpty(meisai.KAMOKU_CD) ? "0   " : meisai.KAMOKU_CD.TrimCrlf().PadLeft(4, '0'));
            }
            // 2022/02/08 修正終了

            // 部位CD(3)
            outputText.Append((meisai.BUI_CD ?? string.Empty).ToString().PadRight(3, ' '));
            // 下駄等用CD(3)
            outputText.Append(meisai.SHIAGE_NM_CD_KBN != null && meisai.SHIAGE_NM_CD_KBN != 0
                ? (meisai.SHIAGE_NM_CD_KBN).ToString().PadLeft(3, '0')
                : "   "
            );
            // 摘要CD(3)
            outputText.Append(meisai.TEKIYO_CD_KBN != null && meisai.TEKIYO_CD_KBN != 0
                ? (meisai.TEKIYO_CD_KBN).ToString().PadLeft(3, '0')
                : "   "
            );
            // 集計CD（科目/部位/材料/摘要）(3)
            outputText.Append((meisai.SHUKEI_CD_KBN ?? 0).ToString().PadLeft(3, '0'));
            // 内外区分(1)
            outputText.Append((meisai.NAIGAI_KBN ?? string.Empty).PadLeft(1, ' '));
            // リストCD(13)
            outputText.Append((meisai.LIST_CD ?? string.Empty).PadLeft(13, ' '));
            // 2022/02/08 修正開始
            if (vmCompassExport.ShaBetsuControl == OPTION_CODE_TALBERA && vmCompassExport.DataOutputType != 4 && meisai.DATA_SHUBETSU == "S")
            {
                // This branch runs only when ShaBetsuControl equals OPTION_CODE_TALBERA, the
                // output type is not 4 and DATA_SHUBETSU is exactly "S". The code slot above tests
                // SHUKEI_CD_KBN instead. Here the trimmed CpShukeiCd is zero-padded on the left to
                // 4, while the other branch pads U_CD1 on the right with spaces. PadLeft never
                // cuts, so a code longer than 4 characters widens the slot.
                outputText.Append(trim(vmCompassExport.CpShukeiCd).TrimCrlf().PadLeft(4, '0'));
            }
            else
            {
                // 科目をCDに編集する為のCD(4)
                outputText.Append((meisai.U_CD1 ?? string.Empty).TrimCrlf().PadRight(4, ' '));
            }
            // 2022/02/08 修正終了
            // 部位をCDに編集する為のCD(4)
            outputText.Append((meisai.U_CD2 ?? string.Empty).TrimCrlf().PadRight(4, ' '));
            // 材料をCDに編集する為のCD(4)
            outputText.Append((meisai.U_CD3 ?? string.Empty).TrimCrlf().PadRight(4, ' '));
            // 均等割り(1)
            outputText.Append($"{meisai.KINTO_WARI ?? 0}");
            // 別紙分母小数点位置(1)
            outputText.Append($"{meisai.BESHI_BUNBO_SHOSU ?? 0}");
            // ブランク(891)
            outputText.Append(string.Empty.PadLeft(891, ' '));
            // 見出付識別(1)
            outputText.Append(1.ToString());
            // ブランク(96)
            outputText.Append(string.Empty.PadLeft(96, ' '));
            // Breakdown 1's quantity, unit, price and amount are written a second time in this
            // later block, now under the same SetSuryo rule as breakdowns 2 and 3. The block is 48
            // characters in both branches, so the price-item fields, the 320 blanks and the
            // list-code suffix keep their columns.
            if (vmCompassExport.SetSuryo.Value != 2)
            {
                // 内訳１（内訳数量1）
                outputText.Append((meisai.UCHI_SURYO1 ?? 0).ToString(" 0000000.0000;-0000000.0000"));
                // 内訳１（単位1）
                outputText.Append(CompassUtility.PadRight(meisai.TANI1.TrimCrlf(), 4, ' '));
                // 内訳１（単価1）
                outputText.Append((meisai.TANKA1 ?? 0).ToString(" 000000000000.0;-000000000000.0"));
                // 内訳１（金額1）
                outputText.Append((meisai.KINGAKU1 ?? 0).ToString(" 000000000000;-000000000000"));
                // 内訳１（小数点表現1）
                outputText.Append($"{meisai.SHOSU_HYOGEN1 ?? 0:D1}");
                // 内訳１（単位CD1）
                outputText.Append($"{meisai.TANI_CD1 ?? 0:D2}");
            }
            else
            {
                // 内訳１（単価）ブランク(45)
                outputText.Append(string.Empty.PadLeft(45, ' '));
                // 採用単価区分(1)
                outputText.Append('0');
                // 内訳１（単価）ブランク(2)
                outputText.Append(string.Empty.PadLeft(2, ' '));
            }
            // 2022/02/08 修正開始
            // 内訳１（単価科目1）
            outputText.Append((meisai.TAN_SHUMOKU1 ?? string.Empty).PadRight(2, ' '));
            // 内訳１（単価科目） 0（項目区切りコード）
            outputText.Append($"0{(meisai.TAN_KAMOKU1 ?? string.Empty).PadRight(3, ' ')}");
            // 内訳１（単価部位1）
            outputText.Append((meisai.TAN_BUI1 ?? string.Empty).PadRight(3, ' '));
            // 内訳１（単価材料1）
            outputText.Append((meisai.TAN_ZAIRYO1 ?? string.Empty).PadRight(3, ' '));
            // 内訳１（単価摘要1）
            outputText.Append((meisai.TAN_TEKIYO1 ?? string.Empty).PadRight(3, ' '));
            // 内訳１（採用単価区分1）
            outputText.Append($"{meisai.SAIYO_TAN_KBN1 ?? 0:D1}");
            // ブランク(320）
            outputText.Append(string.Empty.PadLeft(320, ' '));
            // リストCD下3桁(10)
            outputText.Append((string.IsNullOrEmpty(meisai.LIST_CD) ? string.Empty : meisai.LIST_CD.PadLeft(13, '0').Substring(10, 3)).PadLeft(10, '0'));
            // ブランク(7)
            outputText.Append(string.Empty.PadLeft(7, ' '));
            // 2022/02/08 修正終了

            // 総合計欄を4回出力
            foreach (int _ in Enumerable.Range(0, 4))
            {
                // ブランク(42)
                outputText.Append(string.Empty.PadLeft(42, ' '));
                // 総合計欄（計）
                outputText.Append("000.0");
                // 総合計欄（内訳）
                outputText.Append(" 000000000000.0");
                // 総合計欄（コメント）
                outputText.Append(string.Empty.PadLeft(40, ' '));
            }

            // ブランク(81)
            outputText.Append(string.Empty.PadLeft(81, ' '));

            // 単価表欄を4回出力
            foreach (int _ in Enumerable.Range(0, 4))
            {
                // 単価表欄（内訳数量）
                outputText.Append("00000.00");
                // ブランク(6)
                outputText.Append(string.Empty.PadLeft(6, ' '));
                // 単価表欄（単価）
                outputText.Append("0000000.000");
                // ブランク(6)
                outputText.Append(string.Empty.PadLeft(6, ' '));
            }

            // ブランク(184)
            outputText.Append(string.Empty.PadLeft(184, ' '));

            // The marker character is chosen in this order: RECORD_ZOKUSEI "C" writes C; otherwise
            // SHITA_DATA_SHUBETSU "B" writes the resource text; otherwise RECORD_ZOKUSEI "S"
            // writes T; otherwise a space. The order settles overlaps, so a record with
            // RECORD_ZOKUSEI "C" and SHITA_DATA_SHUBETSU "B" gets C.
            if (meisai.RECORD_ZOKUSEI == "C")
            {
                // The value is already the single character C here, so PadRight(1) leaves it
                // unchanged.
                outputText.Append(meisai.RECORD_ZOKUSEI.PadRight(1, ' '));
            }
            else if (meisai.SHITA_DATA_SHUBETSU == "B")
            {
                // This marker is as wide as Resource.Display.TXT_ASTERISK, so the trailing zeros
                // move if that text is not one character long.
                outputText.Append(Resource.Display.TXT_ASTERISK);
            }
            else if (meisai.RECORD_ZOKUSEI == "S")
            {
                // A record whose attribute is S is marked with T in this position, not with S.
                outputText.Append("T".PadRight(1, ' '));
            }
            else
            {
                // A blank fills the one-character slot when no case applies, so the five trailing
                // zeros stay in their columns.
                outputText.Append(' ');
            }

            // ゼロ埋め(5)
            outputText.Append(string.Empty.PadLeft(5, '0'));

            // The line is returned without a line break; the five zeros written just above are its
            // last characters.
            return outputText.ToString();
        }

        /// <summary>
        /// テキスト内容の取得
        /// </summary>
        /// <returns>テキスト内容</returns>
        private string headerOutput(UdtGaiyo1Inf gaiyo1)
        {
            // This uses the same initial capacity hint as textOutput; the header's real length
            // comes only from the appends below.
            StringBuilder outputText = new StringBuilder(2820);

            // CompassUtility.SplitString cuts the project name into pieces of MEISHO_HALF_BYTES,
            // and only the first piece is used for the short name field. First() throws
            // InvalidOperationException if the split returns no pieces.
            var kojiNmList = CompassUtility.SplitString(gaiyo1.KOJI_NM, MEISHO_HALF_BYTES);
            // 32byte切出し
            var kojiNmOne = kojiNmList.First();
            // 分割後のバイト数
            var kojiNmOneCheckByte = CommonUtility.CheckStrLenB(kojiNmOne, MEISHO_HALF_BYTES);

            // CheckStrLenB measures the first piece against the MEISHO_HALF_BYTES limit. When the
            // piece is shorter, the gap is filled with spaces: a piece measuring 20 against a
            // limit of 32 gets 12 spaces.
            if (MEISHO_HALF_BYTES > kojiNmOneCheckByte)
            {
                // The pad count comes from the CheckStrLenB measure, not from kojiNmOne.Length, so
                // the field width follows that measure.
                kojiNmOne = kojiNmOne + string.Empty.PadRight(MEISHO_HALF_BYTES - kojiNmOneCheckByte, ' ');
            }

            // 全体を128byteに補填
            var sourceAllByte = CommonUtility.CheckStrLenB(gaiyo1.KOJI_NM, int.MaxValue);
            // The full name is measured with int.MaxValue as the limit, so the whole string is
            // counted, and then padded to 128 by the same rule. A name measuring more than 128
            // makes the count negative, and string.PadRight then throws
            // ArgumentOutOfRangeException.
            string kojiNmAll = gaiyo1.KOJI_NM + string.Empty.PadRight(128 - sourceAllByte, ' ');

            // 情報区分(70)
            outputText.Append(string.Empty.PadLeft(70, '0'));
            // ブランク(3)
            outputText.Append(" 00");
            // データ1(1)
            outputText.Append(string.Empty.PadLeft(4, ' '));
            // データ2(1)
            outputText.Append('0');
            // 改合CD(1)
            outputText.Append(1.ToString());
            // 工事名
            outputText.Append(kojiNmOne);
            // The name appears twice in a row: first the first piece padded to MEISHO_HALF_BYTES,
            // then the whole name padded to 128.
            outputText.Append(kojiNmAll);
            // Three identical empty breakdown blocks follow. Each is 12 + 4 + 11 + 13 + 3 + 14 + 1
            // + 10 = 68 characters with zero quantity, price and amount, so the three together
            // take 204 characters.
            foreach (int _ in Enumerable.Range(0, 3))
            {
                // 内訳数量(1)
                outputText.Append(" 0000000.000");
                // 単位(1)
                outputText.Append(string.Empty.PadLeft(4, ' '));
                // 単価(10)
                outputText.Append(" 0000000000");
                // 金額(12)
                outputText.Append(" 000000000000");
                // 採用単価区分(1)
                outputText.Append(string.Empty.PadLeft(3, '0'));
                // 単価科目(2)
                outputText.Append(string.Empty.PadLeft(14, ' '));
                // 単価科目区切り(1)
                outputText.Append('0');
                // 単価科目(10)
                outputText.Append(string.Empty.PadLeft(10, ' '));
            }
            // 総合計欄（計）
            outputText.Append(string.Empty.PadLeft(40, ' '));
            // 総合計欄（計項目）（32byte）
            outputText.Append(CompassUtility.PadRight("\u3000\u3000総\u3000\u3000合\u3000\u3000計", MEISHO_HALF_BYTES, ' '));
            // 総合計欄（金額）
            outputText.Append(string.Empty.PadLeft(MEISHO_HALF_BYTES, ' '));
            // 総合計欄（内訳）（3）
            outputText.Append(string.Empty.PadLeft(2, '0'));
            // 総合計欄（内訳）
            outputText.Append(" 000000.000");
            // 総合計欄（内訳）（4）
            outputText.Append(string.Empty.PadLeft(36, ' '));
            // 総合計欄（コメント）
            outputText.Append("0123");
            // 総合計欄（金額）
            outputText.Append(CompassUtility.PadRight("別紙明細", MEISHO_HALF_BYTES, ' '));
            // 総合計欄（内訳）
            outputText.Append(string.Empty.PadLeft(39, '0'));

            // ブランク(110)
            outputText.Append(string.Empty.PadLeft(110, ' '));
            // 総合計欄（item）
            outputText.Append('0');
            // ブランク(70)
            outputText.Append(string.Empty.PadLeft(70, ' '));
            // 総合計欄（金額）
            outputText.Append(string.Empty.PadLeft(9, '0'));
            // 総合計欄（金額単位）
            outputText.Append(string.Empty.PadLeft(MEISHO_HALF_BYTES, ' '));
            // 総合計欄（直接工事費）（1）
            outputText.Append($"{string.Empty.PadLeft(49, ' ')}0");
            // 総合計欄（直接工事費）（4）
            outputText.Append(string.Empty.PadLeft(100, ' '));
            // 総合計欄（共通仮設費）（1）
            outputText.Append($"{string.Empty.PadLeft(49, ' ')}0");
            // 総合計欄（直接工事費）（4）
            outputText.Append(string.Empty.PadLeft(5, '0'));
            // ブランク(1498)
            outputText.Append(string.Empty.PadLeft(1498, ' '));
            // データ3(1)
            outputText.Append(1.ToString());
            // ブランク(11)
            outputText.Append(string.Empty.PadLeft(11, '0'));
            // 総合計欄（人力）
            outputText.Append(string.Empty.PadLeft(20, ' '));
            // 総合計欄（人力管理費）（6）
            outputText.Append(string.Empty.PadLeft(6, '0'));
            // ブランク(181)
            outputText.Append(string.Empty.PadLeft(181, ' '));
            // 除却カウント
            outputText.Append('0');

            // The project name is the only value taken from gaiyo1. Every other position in the
            // header is a fixed literal, so the same name always yields the same header.
            return outputText.ToString();
        }
    }
}
