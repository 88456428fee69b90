/*
 * Evaluates the calculation formula of each memory part row, where each row pairs a memory symbol
 * with a formula. Every token of a formula is checked and replaced by a room dimension value, a
 * room shape value, a shot coordinate length or another row's result, and then the joined string
 * is computed. A first pass numbers the rows and splits each formula into tokens, which are kept
 * both per symbol and as flat symbol–token pairs for the cycle walk. The main pass checks and
 * computes each row, adds error entries to errorList, and defers any row that refers to a memory
 * row not yet computed. A final loop of at most ten passes retries the deferred rows from the
 * results gathered in memoryCodes, so row order does not have to follow reference order.
 */
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using ZENRARIA.Utility;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// 仕上広さ履歴処理！
    /// </summary>
    public partial class ShiageLandania
    {
        /// <summary>
        /// 仕上広さ履歴：メモリ部品情報グリッド生計算処理
        /// </summary>
        /// <param name="wmMemory">メモリ部品情報モデル</param>
        /// <param name="errorList">エラーリストモデル</param>
        /// <param name="heyaKeijo">部屋形状情報モデル</param>
        /// <param name="shiageRoom">仕上部屋情報モデル</param>
        /// <param name="kobaiKeisu">工倍計数</param>
        /// <param name="shotZahyoInf">ショット座標情報モデル</param>
        /// <param name="targetMemoryBukenInf">対象メモリ部品情報）</param>
        /// <param name="errorSrt">エラーコード</param>
        /// <returns></returns>
        public static int CalcMemoryShiki(ObservableCollection<VmMemoryBukenInf> wmMemory, List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errorList,
            IEnumerable<UdtHeyaKeijoInf> heyaKeijo, UdtShiageHeyaInf shiageRoom, int kobaiKeisu, IEnumerable<UdtShotZahyoInf> shotZahyoInf,
            UdtMemoryBukenInf targetMemoryBukenInf = null, List<L010_CAL_ERROR> errorSrt = null)
        {
            // Returned to the caller; it is set to 1 by every error branch from the blank-formula
            // check onwards, and it stays 0 when no such branch runs.
            int iRet = 0;
            // Sequence used only for EDA_NO in the first pass; it is independent of eda, which
            // numbers the errorList entries.
            int cnt = 1;
            string workStr = null;
            string workStr2 = null;
            List<string> workShiki = null;
            bool memoryCheck = false;
            decimal? keisanKei = 0;
            // The caller's list, when given, receives the codes of the first processed row only;
            // each later row gets a fresh list after its entry is added.
            if (errorSrt == null)
            {
                errorSrt = new List<L010_CAL_ERROR>();
            }

            // The Shift_JIS byte count sorts tokens: 1 means a lone single-byte character, and 2
            // means a lone double-byte character or two single-byte ones.
            Encoding _enc = System.Text.Encoding.GetEncoding("Shift_JIS");

            // 数式分解
            List<VmCodeNamePair<string, List<string>>> tryShiki = new List<VmCodeNamePair<string, List<string>>>();
            // Flat (symbol, token) pairs with one entry per token, used by the cycle walk to find
            // the tokens of any referenced symbol.
            List<VmCodeNamePair<string, string>> tryShiki2 = new List<VmCodeNamePair<string, string>>();
            bool hasMemory = false;
            // Rows whose formula refers to a memory symbol that has no result yet, kept with their
            // partly replaced token lists for the retry passes.
            List<VmCodeNamePair<VmMemoryBukenInf, List<string>>> calcSer = new List<VmCodeNamePair<VmMemoryBukenInf, List<string>>>();
            // First row registered for each symbol; the retry passes and later rows read its
            // ResultSumRow and KEISAN_KEI.
            var memoryCodes = new Dictionary<string, VmMemoryBukenInf>();

            #region 数式分解

            // Numbers and tokenizes every row before any evaluation, so the cycle walk can see
            // formulas of rows that come later in the collection.
            foreach (var data in wmMemory)
            {
                if (data.MemoryBukenInf.MEMORY_SHIKI_KIGO != null)
                {
                    // Only rows with a non-null symbol consume a number, so with rows [A, null, B]
                    // the numbers are 1 and 2.
                    data.MemoryBukenInf.EDA_NO = cnt;
                    cnt++;
                    VmCodeNamePair<string, List<string>> s = new VmCodeNamePair<string, List<string>>();
                    s.Code = data.MemoryBukenInf.MEMORY_SHIKI_KIGO;
                    // A null formula is tokenized as an empty string, so tryShiki still gets an
                    // entry for this symbol.
                    s.Name = CheckCommon.shikiDisassembly(data.MemoryBukenInf.KEISAN_SHIKI ?? string.Empty);
                    tryShiki.Add(s);

                    foreach (var tmp in s.Name)
                    {
                        tryShiki2.Add(new VmCodeNamePair<string, string> { Code = s.Code, Name = tmp });
                    }
                }
                // Normalizes the formula so that later string checks and CountChar never see null.
                data.MemoryBukenInf.KEISAN_SHIKI = data.MemoryBukenInf.KEISAN_SHIKI ?? string.Empty;
            }// end foreach MemoryBukenInf
            #endregion
            #region メインループ

            // Error-entry code; it advances once per row that reaches an entry-adding branch, so
            // skipped rows leave no gap.
            int eda = 1;
            foreach (var item in wmMemory)
            {
                // With a target given, only rows with the same symbol are processed; other rows
                // never enter memoryCodes, so references to them stay deferred through every retry
                // pass.
                if (targetMemoryBukenInf == null || targetMemoryBukenInf.MEMORY_SHIKI_KIGO == item.MemoryBukenInf.MEMORY_SHIKI_KIGO)
                {
                    // Every row starts as computable; any failed check below clears this flag, and
                    // the value steers both the final calculation and what dependent rows do.
                    item.ResultSumRow = true;
                    // 記号チェック
                    //            文字が入力されていない場合
                    if (string.IsNullOrWhiteSpace(item.MemoryBukenInf.MEMORY_SHIKI_KIGO))
                    {
                        // A blank symbol is stored as empty so later symbol comparisons do not
                        // meet null or whitespace.
                        item.MemoryBukenInf.MEMORY_SHIKI_KIGO = string.Empty;
                        //               数式も入力されてない場合
                        if (string.IsNullOrWhiteSpace(item.MemoryBukenInf.KEISAN_SHIKI))
                        {
                            // A row with neither symbol nor formula is treated as an unused line:
                            // its result is cleared and it takes no eda number and no error entry.
                            item.MemoryBukenInf.KEISAN_KEI = null;
                            continue;
                        }
                        else
                        {
                            // NGの場合、エラーとして格納する
                            errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIKI_KIGO_ERROR_M);
                            // Neither eda nor errorSrt is advanced here and there is no continue,
                            // so one of the branches below adds a second entry for this row with
                            // the same eda and the same list.
                            errorList.Add(new VmCodeNamePair<int, List<L010_CAL_ERROR>> { Code = eda, Name = errorSrt });
                        }
                    }
                    else if (string.IsNullOrWhiteSpace(item.MemoryBukenInf.KEISAN_SHIKI))
                    {
                        // A symbol without a formula has no result; the row's entry is added and
                        // the scan moves on.
                        item.MemoryBukenInf.KEISAN_KEI = null;
                        // NGの場合、エラーとして格納する
                        errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIKI_KIGO_ERROR_M);
                        errorList.Add(new VmCodeNamePair<int, List<L010_CAL_ERROR>> { Code = eda, Name = errorSrt });
                        iRet = 1;
                        eda++;
                        errorSrt = new List<L010_CAL_ERROR>();
                        continue;
                    }

                    // メモリ記号チェック
                    if (!CheckCommon.CheckMemoryShikiKigo(item.MemoryBukenInf.MEMORY_SHIKI_KIGO))
                    {
                        // NGの場合、エラーとして格納する
                        errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIKI_KIGO_ERROR_M);
                        // No continue follows this branch, but it skips the tokenizing branch
                        // below, so the row gets no further checks and keeps its earlier
                        // KEISAN_KEI.
                        errorList.Add(new VmCodeNamePair<int, List<L010_CAL_ERROR>> { Code = eda, Name = errorSrt });
                        iRet = 1;
                        eda++;
                        errorSrt = new List<L010_CAL_ERROR>();
                        item.ResultSumRow = false;
                    }
                    //カッコの数が合致しているか確認する
                    else if (CheckCommon.CountChar(item.MemoryBukenInf.KEISAN_SHIKI, '(') != CheckCommon.CountChar(item.MemoryBukenInf.KEISAN_SHIKI, ')'))
                    {
                        // NGの場合、エラーとして格納する
                        errorSrt.Add(L010_CAL_ERROR.PARE_KIGO_ERROR_M);
                        // Equal counts only; the order of the brackets is checked per token in the
                        // scan below.
                        errorList.Add(new VmCodeNamePair<int, List<L010_CAL_ERROR>> { Code = eda, Name = errorSrt });
                        iRet = 1;
                        eda++;
                        errorSrt = new List<L010_CAL_ERROR>();
                        item.ResultSumRow = false;
                    }
                    else if (!string.IsNullOrWhiteSpace(item.MemoryBukenInf.KEISAN_SHIKI))
                    {
                        // One match reuses the tokens from the first pass, and that list object is
                        // edited in place below, because CalShiki refers to the same list; two or
                        // more rows with this symbol cause a fresh split instead.
                        var vm = tryShiki.Where(x => x.Code == item.MemoryBukenInf.MEMORY_SHIKI_KIGO).ToList();
                        if (vm.Count == 1)
                        {
                            // 取得した一件を数式にいれる
                            workShiki = tryShiki.Where(x => x.Code == item.MemoryBukenInf.MEMORY_SHIKI_KIGO).Select(x => x.Name).First();
                        }
                        else
                        {
                            // 数式を分解する
                            workShiki = CheckCommon.shikiDisassembly(item.MemoryBukenInf.KEISAN_SHIKI);
                        }

                        // ３．数式判別
                        //      一つ一つ置き換えて、何に当てはまるか確認する
                        // ３－１：仕上げ座標の数式記号置き換え
                        //         記号とスラッシュの記号置き換え
                        //         文字が当てはまっている場合、３－２：メモリ部品情報．計算式-記号へ
                        //         当てはまらない場合は、３－３：スラッシュ記号へ
                        // ３－３：スラッシュ記号
                        //         梁形状で使用できる記号かどうか確認する
                        //         当てはまらない場合は、当該メモリ部品情報．計算式-記号 = 0 とし、処理終了する
                        //         当てはまる場合は、3-1へ戻り、置き換えを行う
                        // ３－２：メモリ部品情報の数式記号置き換え
                        //         自分自身を参照していないかを確認する
                        //         その後、仕上げ座標の数式記号置き換えを行い、文字を数値変換する
                        //             文字が入っている場合は、３－１を行う
                        //         文字が当てはまっていない場合は、エラーとして格納し、処理終了する

                        // ３－１
                        var CalShiki = workShiki;
                        // Errors do not stop the scan: every token is checked, so one row can
                        // collect several error codes in errorSrt.
                        for (int s = 0; s < CalShiki.Count(); s++)
                        {
                            // Tokens for which CheckAlphaCharacter returns 0 are resolved to
                            // values by symbol type; all other tokens go to the operator and
                            // bracket checks.
                            if (CheckCommon.CheckAlphaCharacter(CalShiki[s]) == 0)
                            {
                                // A single-byte token is either an upper-case letter (a room
                                // dimension or memory reference) or some other symbol looked up in
                                // the room shape data.
                                if (_enc.GetByteCount(CalShiki[s]) == 1)
                                {
                                    // 一単語の文字
                                    // アルファベットか
                                    if (CheckCommon.IsUpperAlpha(CalShiki[s][0]))
                                    {
                                        // 部屋寸法記号か
                                        if (CheckCommon.CheckHeyaSunpouKigo(CalShiki[s]))
                                        {
                                            workStr = null;
                                            // 仕上部屋寸法記号置き換え
                                            workStr = ReplaceHeyaSunpoKigo(CalShiki[s], shiageRoom, kobaiKeisu);
                                            // An empty replacement or the string "0" counts as a
                                            // failed replacement, so a dimension that equals zero
                                            // is reported as HEYA_SUNPO_ERROR_M.
                                            if (!string.IsNullOrEmpty(workStr) && workStr != "0")
                                            {
                                                // 置き換えが成功した場合は数式の記号を置き換える
                                                CalShiki[s] = workStr;
                                            }
                                            else
                                            {
                                                errorSrt.Add(L010_CAL_ERROR.HEYA_SUNPO_ERROR_M);
                                                iRet = 1;
                                                item.ResultSumRow = false;
                                            }
                                        }
                                        // 仕上部屋計数記号か
                                        else
                                        {
                                            // 何かの記号（大文字）が残っていた場合は、メモリであると判別する
                                            // もしメモリではなかった場合、以下の処理内でエラーへと流れる
                                            // メモリSERの確認
                                            memoryCheck = wmMemory.Any(x => x.MemoryBukenInf.MEMORY_SHIKI_KIGO == CalShiki[s]);
                                            // 存在するか
                                            if (memoryCheck)
                                            {
                                                // 循環チェック本体
                                                Dictionary<string, string> checkCalShiki = new Dictionary<string, string>();
                                                // Breadth-first walk starting from the referenced
                                                // symbol's tokens. Each level's tokens go into
                                                // checkCalShiki, and the next level is made from the
                                                // tokens of those tokens.
                                                IEnumerable<string> tmpresult = tryShiki2.Where(x => x.Code == CalShiki[s]).Select(x => x.Name).Distinct().ToList();
                                                // The walk ends when a level yields no tokens, or
                                                // when a cycle is found and workresult is set to
                                                // null.
                                                while (tmpresult != null && tmpresult.Count() > 0)
                                                {
                                                    var workresult = new List<string>();
                                                    foreach (var chk in tmpresult)
                                                    {
                                                        // 自分自身を参照していないか
                                                        if (chk == CalShiki[s] || (item.MemoryBukenInf.MEMORY_SHIKI_KIGO == CalShiki[s]))
                                                        {
                                                            errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIKI_CIRCULATION_ERROR_M);
                                                            iRet = 1;
                                                            item.ResultSumRow = false;
                                                            workresult = null;
                                                            break;
                                                        }

                                                        // Every token string is recorded, operators and
                                                        // numbers included, and meeting any recorded string
                                                        // again ends the walk with a circulation error. For
                                                        // example, if the tokens ["+"] appear at two levels,
                                                        // the second "+" triggers the error.
                                                        if (!checkCalShiki.ContainsKey(chk))
                                                        {
                                                            // 次の文字検索用に検索を行う
                                                            workresult.AddRange(tryShiki2.Where(x => x.Code == chk).Select(x => x.Name).Distinct().ToList());
                                                            checkCalShiki.Add(chk, null);
                                                        }
                                                        else
                                                        {
                                                            // 循環参照エラー用にエラー文を変更する
                                                            errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIKI_CIRCULATION_ERROR_M);
                                                            iRet = 1;
                                                            item.ResultSumRow = false;
                                                            workresult = null;
                                                            break;
                                                        }
                                                    }
                                                    tmpresult = workresult;
                                                }
                                                // Skipped if this or any earlier token already
                                                // failed, so a failed row never looks up or defers
                                                // references.
                                                if (item.ResultSumRow == true)
                                                {
                                                    // すでに結果が入っていないか確認
                                                    if (memoryCodes.ContainsKey(CalShiki[s]))
                                                    {
                                                        // The referenced row was computed earlier in the
                                                        // main pass, so its rounded result replaces the
                                                        // symbol in the token list.
                                                        if (memoryCodes[CalShiki[s]].ResultSumRow == true)
                                                        {
                                                            CalShiki[s] = memoryCodes[CalShiki[s]].MemoryBukenInf.KEISAN_KEI.ToString();
                                                        }
                                                        else
                                                        {
                                                            // A failed referenced row makes this row fail too,
                                                            // but without adding an error code of its own.
                                                            item.ResultSumRow = false;
                                                            // 処理せず戻る
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // 計算できなかったフラグ
                                                        // skip用のflgを立てる
                                                        hasMemory = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // 記号チェックを通過しているのでここに入ることはないはずだが条件文は残しておく
                                                errorSrt.Add(L010_CAL_ERROR.MEMORY_SHIKI_KIGO_ERROR_M);
                                                iRet = 1;
                                                item.ResultSumRow = false;
                                            }
                                        }
                                    }// end of アルファベット
                                    else
                                    {
                                        // 梁形状計数記号か
                                        workStr = null;
                                        // Single-byte non-letter tokens are passed to the room
                                        // shape lookup; the same empty-or-"0" rule as above
                                        // decides failure.
                                        workStr = ReplaceHeyaKeijyoKigo(CalShiki[s], heyaKeijo);
                                        if (!string.IsNullOrEmpty(workStr) && workStr != "0")
                                        {
                                            // 置き換えが成功した場合は数式の記号を置き換える
                                            CalShiki[s] = workStr;
                                        }
                                        else
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.HEYA_KEIJYO_ERROR_M);
                                            iRet = 1;
                                            item.ResultSumRow = false;
                                        }
                                    }
                                }
                                else if (_enc.GetByteCount(CalShiki[s]) == 2)
                                {
                                    // ショット状態の場合は、ショット座標情報の図心のチェックを行う
                                    if (CheckCommon.NotShotKigo(CalShiki[s]))
                                    {
                                        // Takes HEN_NAGASA from the first shot coordinate with
                                        // this symbol; no match or a null length gives
                                        // SHOT_ERROR_M.
                                        var tmpKei = shotZahyoInf.Where(x => x.SHOT_KEISHIKI_KIGO == CalShiki[s]).Select(x => x.HEN_NAGASA).FirstOrDefault();
                                        if (tmpKei != null)
                                        {
                                            CalShiki[s] = tmpKei.ToString();
                                        }
                                        else
                                        {
                                            // エラー処理
                                            errorSrt.Add(L010_CAL_ERROR.SHOT_ERROR_M);
                                            iRet = 1;
                                            item.ResultSumRow = false;
                                        }
                                    }
                                    else if (CheckCommon.ChkHashiraGataKigo(CalShiki[s]))
                                    {
                                        // A symbol accepted by ChkHashiraGataKigo is rejected in a
                                        // memory formula.
                                        errorSrt.Add(L010_CAL_ERROR.HASHIRAGATA_ERROR_M);
                                        iRet = 1;
                                        item.ResultSumRow = false;
                                    }
                                    else
                                    {
                                        errorSrt.Add(L010_CAL_ERROR.NOT_MEMORY_TATEGU_KIGO_ERROR_M);
                                        iRet = 1;
                                        item.ResultSumRow = false;
                                    }
                                }
                                else
                                {
                                    // Tokens longer than two Shift_JIS bytes are rejected as
                                    // symbols that are not allowed here.
                                    errorSrt.Add(L010_CAL_ERROR.NOT_MEMORY_TATEGU_KIGO_ERROR_M);
                                    iRet = 1;
                                    item.ResultSumRow = false;
                                }
                            }
                            else if (_enc.GetByteCount(CalShiki[s]) == 1 && !CheckCommon.CheckSuchi(CalShiki[s]))
                            {
                                // 記号文字の場合は、連続して記号が使われていないか調べる
                                if (CheckCommon.CheckKigo(CalShiki[s]))
                                {
                                    // 演算子が二つつながっていないか確認する
                                    if (s - 1 > 0)
                                    {
                                        // The preceding-token check needs s - 1 > 0, so it is
                                        // skipped for an operator at index 0 or 1.
                                        if (CheckCommon.CheckKigo(CalShiki[s - 1]))
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR_M);
                                            iRet = 1;
                                            item.ResultSumRow = false;
                                        }
                                        else if (CalShiki[s - 1] == "(")
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR_M);
                                            iRet = 1;
                                            item.ResultSumRow = false;
                                        }
                                        else
                                        {
                                            // When the preceding token is fine, continue skips the
                                            // following-token check, so that check runs only at
                                            // index 0 or 1 or after a preceding-token error.
                                            continue;
                                        }
                                    }

                                    // Rejects an operator that is followed by another operator or
                                    // directly by ")".
                                    if (s + 1 < CalShiki.Count())
                                    {
                                        if (CheckCommon.CheckKigo(CalShiki[s + 1]))
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR_M);
                                            iRet = 1;
                                            item.ResultSumRow = false;
                                        }
                                        else if (CalShiki[s + 1] == ")")
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR_M);
                                            iRet = 1;
                                            item.ResultSumRow = false;
                                        }
                                    }
                                }
                                else if (CalShiki[s] == "(".ToString())
                                {
                                    // 開かれたカッコの次にカッコ以外があるか確認する
                                    if (s + 1 < CalShiki.Count())
                                    {
                                        // Rejects "(" followed by an operator or directly closed,
                                        // as in "()".
                                        if (CheckCommon.CheckKigo(CalShiki[s + 1]))
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR_M);
                                            iRet = 1;
                                            item.ResultSumRow = false;
                                        }
                                        else if (CalShiki[s + 1] == ")")
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR_M);
                                            iRet = 1;
                                            item.ResultSumRow = false;
                                        }
                                    }
                                }
                                else if (CalShiki[s] == ")".ToString())
                                {
                                    // 開かれたカッコの後ろにカッコ以外があるか確認する
                                    if (s - 1 > 0)
                                    {
                                        // Same preceding-token rule as for operators: ")" after an
                                        // operator or after "(" fails, and a valid predecessor
                                        // skips the following check through continue.
                                        if (CheckCommon.CheckKigo(CalShiki[s - 1]))
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR_M);
                                            iRet = 1;
                                            item.ResultSumRow = false;
                                        }
                                        else if (CalShiki[s - 1] == "(")
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR_M);
                                            iRet = 1;
                                            item.ResultSumRow = false;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }

                                    if (s + 1 < CalShiki.Count())
                                    {
                                        if (CheckCommon.CheckKigo(CalShiki[s + 1]))
                                        {
                                            errorSrt.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR_M);
                                            iRet = 1;
                                            item.ResultSumRow = false;
                                        }
                                    }
                                }
                                else
                                {
                                    // Any other single-byte non-numeric token, that is, one that
                                    // is not an operator or a bracket, is an invalid symbol.
                                    errorSrt.Add(L010_CAL_ERROR.SHIKI_KIGO_ERROR_M);
                                    iRet = 1;
                                    item.ResultSumRow = false;
                                }
                            }
                        }  // end of 数値判定

                        //計算続行可能
                        if (item.ResultSumRow == true && !hasMemory)
                        {
                            // 再度結合して計算する
                            workStr2 = null;
                            // Joins the tokens after replacement; for example, ["1200", "*", "2"]
                            // becomes "1200*2" for calculateString.
                            for (int rebuild = 0; rebuild < CalShiki.Count(); rebuild++)
                            {
                                workStr2 += CalShiki[rebuild];
                            }

                            // 内部関数で計算する
                            var KeisanKei = CheckCommon.calculateString(workStr2);

                            // calculateString returns null when the joined string cannot be
                            // evaluated; the row is cleared without adding an error code.
                            if (KeisanKei == null)
                            {
                                // 値がおかしい
                                item.MemoryBukenInf.KEISAN_KEI = null;
                                item.ResultSumRow = false;
                            }
                            else
                            {
                                // 全て計算できるので計算結果を入力し、計算判定のフラグを立てる
                                keisanKei = CommonUtility.EffectiveDigit(KeisanKei.ToDecimal(), 2, CommonUtility.EFFECTIVE_TYPE.ROUND);
                                // The value is stored after CommonUtility.EffectiveDigit with 2
                                // and ROUND, and this stored value is what dependent rows later
                                // substitute.
                                item.MemoryBukenInf.KEISAN_KEI = keisanKei;
                                item.ResultSumRow = true;
                            }
                        }
                        else if (item.ResultSumRow == true && hasMemory != false)
                        {
                            // The token list is queued with every replacement made so far, so the
                            // retry passes only have to resolve the remaining memory symbols.
                            calcSer.Add(new VmCodeNamePair<VmMemoryBukenInf, List<string>> { Code = item, Name = CalShiki });
                        }
                        else if (item.ResultSumRow == false)
                        {
                            // A failed row always ends with no result, even if an earlier
                            // calculation had stored one.
                            item.MemoryBukenInf.KEISAN_KEI = null;
                        }

                        // Deferred rows are not registered here; they are registered by the retry
                        // pass that computes them. With duplicate symbols, the first registered
                        // row wins.
                        if (!memoryCodes.ContainsKey(item.MemoryBukenInf.MEMORY_SHIKI_KIGO) && hasMemory == false)
                        {
                            // 配列に格納しておく
                            memoryCodes.Add(item.MemoryBukenInf.MEMORY_SHIKI_KIGO, item);
                        }
                        // Every row that reaches this branch gets exactly one entry here, even
                        // with an empty list, so eda stays matched to the processed rows.
                        errorList.Add(new VmCodeNamePair<int, List<L010_CAL_ERROR>> { Code = eda, Name = errorSrt });
                        eda++;
                        errorSrt = new List<L010_CAL_ERROR>();
                        // Clears the defer flag so that the next row starts with a clean state.
                        hasMemory = false;
                    }// end if 計算処理
                }
            }
            #endregion
            #region メモリの中にメモリがあった場合の記号の置き換え
            // Each pass computes the deferred rows whose references now have results. For example,
            // with rows A = B*2 and B = C+1 deferred and C = 3 computed, pass 1 computes B = 4
            // while A waits, and pass 2 computes A = 8. Rows still queued after ten passes keep
            // ResultSumRow true and are not changed here.
            for (int i = 0; calcSer.Count > 0 && i < 10; i++)
            {
                var workSer = new List<VmCodeNamePair<VmMemoryBukenInf, List<string>>>();
                foreach (var calc in calcSer)
                {
                    // Stays true only if every token could be turned into text for the joined
                    // string.
                    bool kugiri = true;
                    workStr2 = null;
                    for (int ss = 0; ss < calc.Name.Count(); ss++)
                    {
                        decimal test = 0;
                        // Numbers, operators and brackets are copied unchanged; anything else must
                        // be a registered memory symbol.
                        if (decimal.TryParse(calc.Name[ss], out test))
                        {
                            workStr2 += calc.Name[ss];
                        }
                        else if (CheckCommon.CheckKigo(calc.Name[ss]))
                        {
                            workStr2 += calc.Name[ss];
                        }
                        else if (calc.Name[ss] == "(" || calc.Name[ss] == ")")
                        {
                            workStr2 += calc.Name[ss];
                        }
                        else if (memoryCodes.ContainsKey(calc.Name[ss]))
                        {
                            // The referenced row has a result, so its stored KEISAN_KEI value is
                            // put into the string.
                            if (memoryCodes[calc.Name[ss]].ResultSumRow == true)
                            {
                                // 数値を代替する
                                workStr2 += memoryCodes[calc.Name[ss]].MemoryBukenInf.KEISAN_KEI;
                            }
                            else
                            {
                                // 使えない！
                                calc.Code.MemoryBukenInf.KEISAN_KEI = null;
                                // A failed referenced row makes this row fail for good: it is not
                                // queued again and not registered.
                                calc.Code.ResultSumRow = false;
                                kugiri = false;
                                break;

                            }
                        }
                        else
                        {
                            // The symbol has no result yet; the row is queued for the next pass
                            // with its original token list.
                            workSer.Add(new VmCodeNamePair<VmMemoryBukenInf, List<string>> { Code = calc.Code, Name = calc.Name });
                            kugiri = false;
                            break;
                        }
                    }
                    // 計算
                    if (kugiri)
                    {
                        // Same evaluation and null handling as in the main pass.
                        var KeisanKei = CheckCommon.calculateString(workStr2);

                        if (KeisanKei == null)
                        {
                            // 値がおかしい
                            calc.Code.MemoryBukenInf.KEISAN_KEI = null;
                            calc.Code.ResultSumRow = false;
                        }
                        else
                        {
                            // 全て計算できるので計算結果を入力し、計算判定のフラグを立てる
                            keisanKei = CommonUtility.EffectiveDigit(KeisanKei.ToDecimal(), 2, CommonUtility.EFFECTIVE_TYPE.ROUND);
                            // The stored result can now be used by rows still queued for later
                            // passes.
                            calc.Code.MemoryBukenInf.KEISAN_KEI = keisanKei;
                            calc.Code.ResultSumRow = true;
                        }
                        // 同じコードが入っているか確認
                        if (!memoryCodes.ContainsKey(calc.Code.MemoryBukenInf.MEMORY_SHIKI_KIGO))
                        {
                            // 配列に格納しておく
                            memoryCodes.Add(calc.Code.MemoryBukenInf.MEMORY_SHIKI_KIGO, calc.Code);
                        }
                    }
                }
                // Only rows queued in this pass are retried; the loop ends when none remain or
                // after the tenth pass.
                calcSer = workSer;
            }

            #endregion

            // 1 means at least one error code was recorded for a processed row; failures found
            // only by calculateString or by the retry passes leave it at 0.
            return iRet;
        }
    }
}
