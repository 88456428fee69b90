/*
 * Turns the modeler's edited merge rows back into change records, and separately parses
 * tab-separated text into a grid and into view content. DecomposeMawariMergeToWriteData filters
 * TateguMawariMergeInf, compares the kept rows with the loaded TateguMawariInf and
 * TateguMawariKikakuInf lists, renumbers NARABI_JUN, and collects records tagged "D", "U" or "I"
 * through the two make...StackData helpers. ConvertToTsvGrid splits text into rows and columns and
 * returns null when rows differ in column count. ConvertToViewContent runs that grid through
 * per-column validation and builds one VmTateguLandaniaViewContent per row. The first method reads
 * instance state and writes NARABI_JUN and EDA_NO through each kept row's KikakuInfo, while the
 * static methods share no state.
 */
namespace SOLREMEX.Modeler
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using ZENRARIA.Utility;

    /// <summary>
    /// 建具配付指定モデラー。
    /// </summary>
    public partial class TateguLandaniaModeler
    {
        /// <returns>load時の原本に対し、差分を追加更新削除するために使われる形式でdecomposeされたデータのバッグ</returns>
        public DObjTateguMawariDataSet DecomposeMawariMergeToWriteData()
        {
            // Decides which merge rows survive. Any row with RowKind 3 is dropped. A RowKind 2 row
            // is dropped when both kikaku code fields are null and both name fields are null or
            // empty. Every other row is kept, including every RowKind 1 row.
            Func<VmTateguMawariMergeInf, bool> hasDataItem = (marge) =>
            {
                if (marge.RowKind == 3)
                {
                    return false;
                }
                else if (marge.RowKind == 2
                                        && marge.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU == null
                                        && marge.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU == null
                                        && string.IsNullOrEmpty(marge.KikakuInfo.KIKAKU_NM_JODAN)
                                        && string.IsNullOrEmpty(marge.KikakuInfo.KIKAKU_NM_GEDAN))
                {
                    return false;
                }

                return true;
            };

            // データの足りないレコード行の除去。
            IList<VmTateguMawariMergeInf> copyMawariMergeInfo = new List<VmTateguMawariMergeInf>(this.TateguMawariMergeInf.Where(x => hasDataItem(x)));
            // Despite the name, these two lists collect every outgoing record: "D" ones first,
            // then "U" and "I" ones. They become MawariData and KikakuData of the result.
            IList<UdtTateguMawariInf> deleteTateguMawariInf = new List<UdtTateguMawariInf>();
            IList<UdtTateguMawariKikakuInf> deleteTateguMawariKikakuInf = new List<UdtTateguMawariKikakuInf>();

            // (1) 削除、更新を処理する。image -> 差分補正 -> insert
            // 元は存在してコピーには含まれていない、つまり削除。
            foreach (UdtTateguMawariInf mawari in this.TateguMawariInf)
            {
                // An original counts as removed when no kept merge row holds it, compared with ==,
                // as MawariInfoCopy. Because the filter ran first, originals behind dropped rows
                // are also tagged "D".
                if (!copyMawariMergeInfo.Where(i => i.MawariInfoCopy == mawari).Any())
                {
                    deleteTateguMawariInf.Add(this.makeTateguMawariInfStackData(mawari, "D"));
                }
            }

            // Runs the same check for kikaku originals against KikakuInfoCopy. It runs
            // independently of the mawari loop, so a row's kikaku can be tagged "D" while its
            // mawari is kept, and the reverse.
            foreach (UdtTateguMawariKikakuInf kikaku in this.TateguMawariKikakuInf)
            {
                if (!copyMawariMergeInfo.Where(i => i.KikakuInfoCopy == kikaku).Any())
                {
                    deleteTateguMawariKikakuInf.Add(this.makeTateguMawariKikakuInfStackData(kikaku, "D"));
                }
            }

            // (2) 追加、更新、差分補正を行う。
            Func<VmTateguMawariMergeInf, bool> checkMawariDiff = (merge) =>
                {
                    // Compares the loaded snapshot with the edited object field by field. Any one
                    // difference among the ten listed fields marks the row as changed; fields not
                    // listed here never cause an update record.
                    UdtTateguMawariInf origin = merge.MawariInfoCopy;
                    UdtTateguMawariInf current = merge.MawariInfo;

                    if (origin.SHIAGE_NM_JODAN != current.SHIAGE_NM_JODAN ||
                        origin.SHIAGE_NM_GEDAN != current.SHIAGE_NM_GEDAN ||
                        origin.TANI_CD != current.TANI_CD ||
                        origin.KEISAN_SHIKI != current.KEISAN_SHIKI ||
                        origin.TATEGU_BAISU != current.TATEGU_BAISU ||
                        origin.SU != current.SU ||
                        origin.KASHO != current.KASHO ||
                        origin.GOKEI_SU != current.GOKEI_SU ||
                        origin.MEMO != current.MEMO ||
                        origin.GYO_NO != current.GYO_NO)
                    {
                        return true;
                    }

                    return false;
                };

            Func<VmTateguMawariMergeInf, bool> checkKikakuDiff = (merge) =>
                {
                    // Only NARABI_JUN and the two name fields are compared, so a change to the
                    // kikaku code fields alone produces no "U" record.
                    UdtTateguMawariKikakuInf origin = merge.KikakuInfoCopy;
                    UdtTateguMawariKikakuInf current = merge.KikakuInfo;

                    if (origin.NARABI_JUN != current.NARABI_JUN ||
                        origin.KIKAKU_NM_JODAN != current.KIKAKU_NM_JODAN ||
                        origin.KIKAKU_NM_GEDAN != current.KIKAKU_NM_GEDAN)
                    {
                        return true;
                    }

                    return false;
                };

            // 行ごとの再採番。
            int narabinumOfItems = 1;

            // Numbering restarts at 1 on every RowKind 1 row and counts up across the rows that
            // follow. For kinds 1,2,2,1,2 the NARABI_JUN values become 1,2,3,1,2. Dropped rows
            // consume no number. This loop must run before the diff loop, because checkKikakuDiff
            // compares NARABI_JUN.
            foreach (VmTateguMawariMergeInf marge in copyMawariMergeInfo)
            {
                if (marge.RowKind == 1)
                {
                    narabinumOfItems = 1;
                }

                marge.KikakuInfo.NARABI_JUN = narabinumOfItems;

                narabinumOfItems++;
            }

            // コピーされたマージ情報が配付詳細/配付形状に対しどうであるか。
            foreach (VmTateguMawariMergeInf marge in copyMawariMergeInfo)
            {
                // Mawari changes are checked only on RowKind 1 rows. The edited MawariInfo is what
                // gets stacked, so the "U" record carries the current values.
                if (marge.RowKind == 1
                    && checkMawariDiff(marge))
                {
                    // 差分あり。
                    deleteTateguMawariInf.Add(this.makeTateguMawariInfStackData(marge.MawariInfo, "U"));
                }

                // A row whose KikakuInfo is already marked "I" skips the diff check. EDA_NO is
                // cleared on the live object before stacking, so the "I" record carries a null
                // EDA_NO.
                if (marge.KikakuInfo.UPDATE_CD == "I")
                {
                    // 結合先が新しくなった場合。
                    marge.KikakuInfo.EDA_NO = null;
                    deleteTateguMawariKikakuInf.Add(this.makeTateguMawariKikakuInfStackData(marge.KikakuInfo, "I"));
                }
                else if (checkKikakuDiff(marge))
                {
                    // 差分あり。
                    deleteTateguMawariKikakuInf.Add(this.makeTateguMawariKikakuInfStackData(marge.KikakuInfo, "U"));
                }

                // for-if-elseなので新規分は差分補正をしないので注意。
            }

            // Each list keeps the order in which records were added: deletions in the order of the
            // loaded lists, then updates and inserts in merge-row order.
            return new DObjTateguMawariDataSet()
            {
                MawariData = deleteTateguMawariInf,
                KikakuData = deleteTateguMawariKikakuInf
            };
        }

        /// <param name="mawari">[in] 詳細情報コピー。</param>
        /// <param name="updateCode">[in] システム更新コード。</param>
        /// <returns>stackに配付詳細、配付形状情報を積むためのデータ。</returns>
        private UdtTateguMawariInf makeTateguMawariInfStackData(UdtTateguMawariInf mawari, string updateCode)
        {
            // The result of CommonUtility.DeepCopy, not the argument, receives the update code and
            // is returned.
            UdtTateguMawariInf deleteData = CommonUtility.DeepCopy(mawari);
            deleteData.UPDATE_CD = updateCode;

            return deleteData;
        }

        /// <param name="kikaku">[in] 形状情報コピー。</param>
        /// <param name="updateCode">[in] システム更新コード。</param>
        /// <returns>stackに配付形状情報を積むためのデータ。</returns>
        private UdtTateguMawariKikakuInf makeTateguMawariKikakuInfStackData(UdtTateguMawariKikakuInf kikaku, string updateCode)
        {
            // Uses the same shape for kikaku records. Callers pass "D" for loaded originals and
            // "U" or "I" for edited rows.
            UdtTateguMawariKikakuInf deleteData = CommonUtility.DeepCopy(kikaku);
            deleteData.UPDATE_CD = updateCode;

            return deleteData;
        }

        /// <param name="tsvData">[in] TSVデータ。</param>
        /// <returns>TSVテキストを行x列に分けたもの。見当たらなければnull</returns>
        [Obsolete("K_FN_CLIENT.Utility.CopyAndPasteUtilityに移管")]
        public static IList<IList<string>> ConvertToTsvGrid(string tsvData)
        {
            // Rows are added in text order. A single column-count mismatch abandons the whole grid
            // and returns null.
            IList<IList<string>> tsvGrid = new List<IList<string>>();

            // Trimすると先頭の改行で空文字になってしまうので使わない。
            string extractedTsv = tsvData;

            // Excelのtsvの形式のために、最終行のみ改行が入る作りになっている。
            // セル中のタブ区切りのない改行、つまり\rが含まれることもあり得るなら
            // \r\nと考えてはいけなく、「改行は必ず入ること」「末尾に一度しか現れないこと」と
            // 改行自体に制約を設けるやり方しかできない。
            if (extractedTsv.Contains("\t"))
            {
                // When tabs are present, every trailing CRLF is stripped. For example,
                // "a\tb\r\nc\td\r\n\r\n" becomes "a\tb\r\nc\td" and yields two rows of two cells.
                // tsvData must be non-null because Contains is called on it first.
                while (extractedTsv.EndsWith("\r\n"))
                {
                    // removeLength is the index where the final two characters start; Remove drops
                    // exactly those two.
                    int removeLength = extractedTsv.Length - "\r\n".Length;
                    extractedTsv = extractedTsv.Remove(removeLength, "\r\n".Length);
                }
            }
            else
            {
                // Without tabs, only one trailing CRLF is removed. For example, "x\r\n\r\n"
                // becomes "x\r\n" and splits into two single-column rows, "x" and an empty one.
                if (extractedTsv.EndsWith("\r\n"))
                {
                    int removeLength = extractedTsv.Length - "\r\n".Length;
                    extractedTsv = extractedTsv.Remove(removeLength, "\r\n".Length);
                }
            }

            string[] newLineAnchor = new string[] { "\r\n" };
            string[] columnSplitAnchor = new string[] { "\t" };
            // A value of -1 means no row has been seen yet. After that, each row must match the
            // previous row's column count.
            int supposeColumCount = -1;

            // Splitting keeps empty entries, so an empty input gives one row with one empty cell,
            // not an empty grid. An input such as "a\tb\r\nc" returns null because its second row
            // has one cell.
            foreach (string row in extractedTsv.Split(newLineAnchor, StringSplitOptions.None))
            {
                string[] columns = row.Split(columnSplitAnchor, StringSplitOptions.None);
                IList<string> columnList = new List<string>(columns);

                if (supposeColumCount != -1
                    && supposeColumCount != columnList.Count)
                {
                    return null;
                }

                tsvGrid.Add(columnList);
                supposeColumCount = columnList.Count;
            }

            return tsvGrid;
        }

        /// <summary>
        /// 整地平取込TSVデータとoptionalなその他BindItemからListViewModelを構築。
        /// コードが見つからなければはそのセルを未入力でインスタンス化する。
        /// </summary>
        /// <param name="tsv">[in] 取込データ。</param>
        /// <returns>コード上にエラーがなく再構築されたリストデータ。入力データがおかしい、つまりカラムの定義数に数が合わない場合nullを返す。</returns>
        [Obsolete("未使用")]
        public static IList<VmTateguLandaniaViewContent> ConvertToViewContent(
            string tsv,
            int jodanLength,
            int gedanLength,
            IList<VmMappedImage<int?>> tateguPattern,
            IList<VmCodeNamePair<string, string>> floorList,
            IList<UdtGaiyo3TypeInf> typeList,
            IList<UdtMstHanyoNmInf> nakgaiKubunList,
            Func<string, string> funcTrimBrimenixCode,
            Func<string, string> funcTrimTypeCode)
        {
            IList<IList<string>> cellData = ConvertToTsvGrid(tsv);

            // Null here means the grid had rows of different widths. A count of zero is also
            // rejected.
            if (cellData == null || cellData.Count == 0)
            {
                return null;
            }

            // Only the first row is checked for 26 columns, which is enough because
            // ConvertToTsvGrid already guarantees that every row has the same count.
            if (cellData[0].Count != 26)
            {
                return null;
            }

            // Each enum value except _END is cast to int and used directly as a column index, so
            // those values must lie from 0 to 25 to stay within the checked row width.
            IList<EXCEL_TSV_HONTAI_FIELDS> fields = Enum.GetValues(typeof(EXCEL_TSV_HONTAI_FIELDS)).Cast<EXCEL_TSV_HONTAI_FIELDS>().Where(x => x != EXCEL_TSV_HONTAI_FIELDS._END).ToList();
            IList<VmTateguLandaniaViewContent> rootList = new List<VmTateguLandaniaViewContent>();
            int narabiJun = 1;

            foreach (IList<string> row in cellData)
            {
                // Fresh records are built with "I" for each row. Any cell that fails validation
                // below leaves whatever MakeHontaiInf set for that field.
                UdtTateguHontaiInf hontai = MakeHontaiInf("I");
                UdtTateguHontaiKikakuInf hontaiKikaku = MakeHontaiKikakuInf("I");

                foreach (EXCEL_TSV_HONTAI_FIELDS field in fields)
                {
                    string cell = row[(int)field];

                    switch (field)
                    {
                        case EXCEL_TSV_HONTAI_FIELDS.TATEGU_KIGO_CD:
                            {
                                // The code is cut by CutByteStrings to 8 before the format check,
                                // and is stored only when IsMatchTateguKigoFormat accepts it.
                                cell = CutByteStrings(cell, 8);

                                if (IsMatchTateguKigoFormat(cell))
                                {
                                    hontai.TATEGU_KIGO_CD = cell;
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.TATEGU_KEIJO_TYPE_CD:
                            {
                                int? parse = null;
                                bool trimNull = true;

                                // Needs both a successful ParseIntegerValue and an entry in
                                // tateguPattern whose Code equals the parsed value. If either
                                // fails, the field is not touched.
                                if (ParseIntegerValue(cell, ref parse, 0, trimNull) && tateguPattern.Any(x => x.Code == parse))
                                {
                                    hontai.TATEGU_KEIJO_TYPE_CD = parse;
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.HABA:
                            {
                                int? pokeHaba = null;
                                const int MAX_DIGIT = 6;
                                bool trimNull = true;

                                // HABA, TAKASA, ZOGEN_HABA and ZOGEN_TAKASA share this shape. On a
                                // successful parse with limit 6, the field gets the parsed value,
                                // or null when the parse yields none. On a failed parse, the field
                                // is left unchanged.
                                if (ParseIntegerValue(cell, ref pokeHaba, MAX_DIGIT, trimNull))
                                {
                                    if (pokeHaba.HasValue)
                                    {
                                        hontai.HABA = pokeHaba.Value;
                                    }
                                    else
                                    {
                                        hontai.HABA = null;
                                    }
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.TAKASA:
                            {
                                int? pokeTakasa = null;
                                const int MAX_DIGIT = 6;
                                bool trimNull = true;

                                if (ParseIntegerValue(cell, ref pokeTakasa, MAX_DIGIT, trimNull))
                                {
                                    if (pokeTakasa.HasValue)
                                    {
                                        hontai.TAKASA = pokeTakasa.Value;
                                    }
                                    else
                                    {
                                        hontai.TAKASA = null;
                                    }
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.ZOGEN_HABA:
                            {
                                int? parse = null;
                                const int MAX_DIGIT = 6;
                                bool trimNull = true;

                                if (ParseIntegerValue(cell, ref parse, MAX_DIGIT, trimNull))
                                {
                                    if (parse.HasValue)
                                    {
                                        hontai.ZOGEN_HABA = parse;
                                    }
                                    else
                                    {
                                        hontai.ZOGEN_HABA = null;
                                    }
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.ZOGEN_TAKASA:
                            {
                                int? parse = null;
                                const int MAX_DIGIT = 6;
                                bool trimNull = true;

                                if (ParseIntegerValue(cell, ref parse, MAX_DIGIT, trimNull))
                                {
                                    if (parse.HasValue)
                                    {
                                        hontai.ZOGEN_TAKASA = parse;
                                    }
                                    else
                                    {
                                        hontai.ZOGEN_TAKASA = null;
                                    }
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.SHIAGE_KBN:
                            {
                                int? parse = null;
                                const int MAX_DIGIT = 3;
                                bool trimNull = true;

                                // SHIAGE_KBN and KASHO take the parsed value, null included,
                                // whenever parsing with limit 3 succeeds.
                                if (ParseIntegerValue(cell, ref parse, MAX_DIGIT, trimNull))
                                {
                                    hontai.SHIAGE_KBN = parse;
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.BRIMENIX_CD:
                            {
                                bool cellValueIsValid = true;

                                // An empty cell counts as valid and is stored unchanged. A
                                // non-empty cell is passed through funcTrimBrimenixCode and stored
                                // only if the result is non-null and equals a Code in floorList.
                                if (!string.IsNullOrEmpty(cell))
                                {
                                    cellValueIsValid = false;

                                    if ((cell = funcTrimBrimenixCode(cell)) != null)
                                    {
                                        cellValueIsValid = floorList.Any(i => i.Code == cell);
                                    }
                                }

                                if (cellValueIsValid)
                                {
                                    hontai.BRIMENIX_CD_S = cell;
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.TYPE_CD:
                            {
                                bool cellValueIsValid = true;

                                // Follows the same rule as the BRIMENIX_CD case, using
                                // funcTrimTypeCode and TYPE_CD in typeList.
                                if (!string.IsNullOrEmpty(cell))
                                {
                                    cellValueIsValid = false;

                                    if ((cell = funcTrimTypeCode(cell)) != null)
                                    {
                                        cellValueIsValid = typeList.Any(i => i.TYPE_CD == cell);
                                    }
                                }

                                if (cellValueIsValid)
                                {
                                    hontai.TYPE_CD = cell;
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.NAIGAI_KBN:
                            {
                                int? parse = null;
                                const int MAX_DIGIT = 0;
                                bool trimNull = true;

                                // The value is stored only when parsing with limit 0 succeeds and
                                // nakgaiKubunList has an entry whose HANYO_MEISHO_KBN equals the
                                // parsed value.
                                if (ParseIntegerValue(cell, ref parse, MAX_DIGIT, trimNull)
                                    && nakgaiKubunList.Any(i => i.HANYO_MEISHO_KBN == parse))
                                {
                                    hontai.NAIGAI_KBN = parse;
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.KASHO:
                            {
                                int? pokeKasho = null;
                                const int MAX_DIGIT = 3;
                                bool trimNull = true;

                                if (ParseIntegerValue(cell, ref pokeKasho, MAX_DIGIT, trimNull))
                                {
                                    hontai.KASHO = pokeKasho;
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.SHIAGE_NM_JODAN:
                            // The four name cells are only truncated by CutByteStrings to the
                            // caller's jodanLength or gedanLength, with no other check.
                            hontai.SHIAGE_NM_JODAN = CutByteStrings(cell, jodanLength);
                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.SHIAGE_NM_GEDAN:
                            hontai.SHIAGE_NM_GEDAN = CutByteStrings(cell, gedanLength);
                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.KIKAKU_NM_JODAN:
                            hontaiKikaku.KIKAKU_NM_JODAN = CutByteStrings(cell, jodanLength);
                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.KIKAKU_NM_GEDAN:
                            hontaiKikaku.KIKAKU_NM_GEDAN = CutByteStrings(cell, gedanLength);
                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.KAMOKU_CD_KBN:
                            {
                                int? parse = null;
                                const int MAX_DIGIT = 3;
                                bool trimNull = true;
                                // Unlike the other integer fields, KAMOKU_CD_KBN and SHUKEI_CD_KBN
                                // are set only when the parse gives a value, so an empty cell
                                // keeps the value from MakeHontaiInf.
                                if (ParseIntegerValue(cell, ref parse, MAX_DIGIT, trimNull)
                                    && parse.HasValue)
                                {
                                    hontai.KAMOKU_CD_KBN = parse.Value;
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.SHUKEI_CD_KBN:
                            {
                                int? parse = null;
                                const int MAX_DIGIT = 3;
                                bool trimNull = true;

                                if (ParseIntegerValue(cell, ref parse, MAX_DIGIT, trimNull)
                                    && parse.HasValue)
                                {
                                    hontai.SHUKEI_CD_KBN = parse.Value;
                                }
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.HABAKI_KETSUJO_FLG:
                            bool haba;

                            // bool.TryParse accepts only "True" or "False" in any letter case,
                            // with surrounding whitespace allowed. Any other text leaves
                            // HABAKI_KETSUJO_FLG unchanged.
                            if (!string.IsNullOrEmpty(cell) && bool.TryParse(cell, out haba))
                            {
                                hontai.HABAKI_KETSUJO_FLG = haba;
                            }

                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.KEISAN_SHIKI:
                            // The calculation expression is only truncated, to 30, by
                            // CutByteStrings.
                            hontai.KEISAN_SHIKI = CutByteStrings(cell, 30);
                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.TATEGU_MENSEKI:
                            // [案1号]発注者提出用CSV(エクセル) -> Mosaic
                            // EXCELからのCSV読取では結果を採用しない。
                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.GOKEI_SU:
                            // [案1号]発注者提出用CSV(エクセル) -> Mosaic
                            // EXCELからのCSV読取では結果を採用しない。
                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.GYO_NO:
                            // [案1号]発注者提出用CSV(エクセル) -> Mosaic
                            // EXCELからのCSV読取では結果を採用しない。
                            break;
                        case EXCEL_TSV_HONTAI_FIELDS.USER_NM:
                            // 未使用な箇所。
                            break;
                        default:
                            break;
                    }
                }

                // The flag is written to both records. It is true only when BRIMENIX_CD_S is null
                // or empty and TYPE_CD is not; a row with both codes filled gets false.
                hontai.TYPE_BETSU_FLG = hontaiKikaku.TYPE_BETSU_FLG = string.IsNullOrEmpty(hontai.BRIMENIX_CD_S) && !string.IsNullOrEmpty(hontai.TYPE_CD);
                // Rows are numbered 1, 2, 3 and so on in TSV order, starting again at 1 on each
                // call.
                hontai.NARABI_JUN = narabiJun;
                narabiJun++;

                // 名順1の固定にしちゃう。
                hontaiKikaku.NARABI_JUN = 1;

                // 取得データがこの方法だけであるため、仮建著書番号を合わせておく。
                hontai.KARI_TATEGU_HONTAI_NO = hontai.NARABI_JUN;
                // Both records share the row's number in KARI_TATEGU_HONTAI_NO, so the third row
                // gets 3 on the hontai and on its single kikaku.
                hontaiKikaku.KARI_TATEGU_HONTAI_NO = hontai.NARABI_JUN;

                // Each TSV row becomes one entry, with a one-element HontaiKikaku list and empty
                // Mawari and MawariKikaku lists.
                rootList.Add(
                    new VmTateguLandaniaViewContent
                    {
                        Hontai = hontai,
                        HontaiKikaku = new List<UdtTateguHontaiKikakuInf>() { hontaiKikaku },
                        Mawari = new List<UdtTateguMawariInf>(), // upsert対象とならない。
                        MawariKikaku = new List<UdtTateguMawariKikakuInf>() // upsert対象とならない。
                    });
            }

            // The list holds one entry per TSV row, in row order. Null is returned only by the two
            // input checks above.
            return rootList;
        }
    }
}
