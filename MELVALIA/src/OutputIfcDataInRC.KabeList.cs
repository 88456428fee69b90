/*
 * Builds the RC wall schedule table "壁リスト" from the wall sections in _sectionList and writes it to
 * the project database found through _bukkenName. createKabeListData filters and sorts the
 * sections, then keeps one row per wall symbol, filling each row's fixed-width columns. Before
 * adding each row it calls chkTekinKabeList, which resets any wall-bar group whose diameters or
 * pitch are empty or zero. chkTekinYukaList applies the same reset rule to the eight slab top and
 * bottom bar groups of a row. Both check methods swallow every exception, while createKabeListData
 * logs its failures.
 */
using System;
using System.Linq;
// 以下５行は個別設定
using MELVALIA.Base;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.DataBase;
using System.Data;

namespace MELVALIA
{
    /// <summary>
    /// ＲＣ壁ＩＦＣ公開用FBデータ出力クラス
    /// </summary>
    public partial class OutputIfcDataInRC : OutputBase
    {
        /// <summary>
        /// 与えられた補足材リスト情報の上端筋、下端筋（補足材）の径ピッチ情報が不正な
        /// 場合はデフォルト値で上書きする（端数丸め処理併用）
        ///
        /// 短辺上中央径
        /// 長辺上中央径
        ///
        /// 短辺下中央径
        /// 長辺下中央径
        /// </summary>
        /// <param name="dr">1行分の補足材情報（ヘッダ名をキーとしたデータ）</param>
        private void chkTekinYukaList(DataRow dr)
        {
            // The empty catch means an unknown column name or a failing helper leaves the row
            // half-normalised: groups handled before the failure keep their new values and later
            // groups stay untouched, with no error reported.
            try
            {
                // A group is reset when both diameters are empty or zero, or when the pitch alone
                // is. For example, 径１ "13", 径２ blank and pitch "200" is kept, but the same
                // diameters with pitch "0" cause all five fields of the group to be overwritten.
                if ((IsEmptyOrZero(dr["短辺上中央径１"]) && IsEmptyOrZero(dr["短辺上中央径２"])) ||
                    IsEmptyOrZero(dr["短辺上中央ピッチ"]))
                {
                    // Each diameter must be assigned before its material code, because
                    // getAndChkTekkinZaishuCode reads the diameter just stored in the row.
                    dr["短辺上中央径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["短辺上中央材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["短辺上中央径１"]);
                    dr["短辺上中央径２"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["短辺上中央材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["短辺上中央径２"]);
                    // The pitch default uses mode 3 of ConvertKeiPitch, while both diameters here
                    // use mode 1.
                    dr["短辺上中央ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }

                // Same reset rule for the short-side top column-strip group.
                if ((IsEmptyOrZero(dr["短辺上柱列径１"]) && IsEmptyOrZero(dr["短辺上柱列径２"])) ||
                    IsEmptyOrZero(dr["短辺上柱列ピッチ"]))
                {
                    dr["短辺上柱列径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["短辺上柱列材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["短辺上柱列径１"]);
                    dr["短辺上柱列径２"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["短辺上柱列材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["短辺上柱列径２"]);
                    dr["短辺上柱列ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }

                // Long-side top centre group; the short- and long-side groups are checked
                // independently, so one can be reset while the other keeps its values.
                if ((IsEmptyOrZero(dr["長辺上中央径１"]) && IsEmptyOrZero(dr["長辺上中央径２"])) ||
                    IsEmptyOrZero(dr["長辺上中央ピッチ"]))
                {
                    dr["長辺上中央径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["長辺上中央材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["長辺上中央径１"]);
                    dr["長辺上中央径２"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["長辺上中央材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["長辺上中央径２"]);
                    dr["長辺上中央ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }

                if ((IsEmptyOrZero(dr["長辺上柱列径１"]) && IsEmptyOrZero(dr["長辺上柱列径２"])) ||
                    IsEmptyOrZero(dr["長辺上柱列ピッチ"]))
                {
                    dr["長辺上柱列径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["長辺上柱列材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["長辺上柱列径１"]);
                    dr["長辺上柱列径２"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["長辺上柱列材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["長辺上柱列径２"]);
                    dr["長辺上柱列ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }

                // The bottom-bar groups repeat the top-bar rule with the 下 column names.
                if ((IsEmptyOrZero(dr["短辺下中央径１"]) && IsEmptyOrZero(dr["短辺下中央径２"])) ||
                    IsEmptyOrZero(dr["短辺下中央ピッチ"]))
                {
                    dr["短辺下中央径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["短辺下中央材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["短辺下中央径１"]);
                    dr["短辺下中央径２"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["短辺下中央材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["短辺下中央径２"]);
                    dr["短辺下中央ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }

                if ((IsEmptyOrZero(dr["短辺下柱列径１"]) && IsEmptyOrZero(dr["短辺下柱列径２"])) ||
                    IsEmptyOrZero(dr["短辺下柱列ピッチ"]))
                {
                    dr["短辺下柱列径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["短辺下柱列材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["短辺下柱列径１"]);
                    dr["短辺下柱列径２"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["短辺下柱列材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["短辺下柱列径２"]);
                    dr["短辺下柱列ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }

                if ((IsEmptyOrZero(dr["長辺下中央径１"]) && IsEmptyOrZero(dr["長辺下中央径２"])) ||
                    IsEmptyOrZero(dr["長辺下中央ピッチ"]))
                {
                    dr["長辺下中央径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["長辺下中央材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["長辺下中央径１"]);
                    dr["長辺下中央径２"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["長辺下中央材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["長辺下中央径２"]);
                    dr["長辺下中央ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }

                // Last group: long-side bottom column strip.
                if ((IsEmptyOrZero(dr["長辺下柱列径１"]) && IsEmptyOrZero(dr["長辺下柱列径２"])) ||
                    IsEmptyOrZero(dr["長辺下柱列ピッチ"]))
                {
                    dr["長辺下柱列径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["長辺下柱列材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["長辺下柱列径１"]);
                    dr["長辺下柱列径２"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["長辺下柱列材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["長辺下柱列径２"]);
                    dr["長辺下柱列ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates one schedule row per distinct wall symbol and inserts them all in a single call.
        /// Any exception is logged as an error and nothing is inserted, but the process continues.
        /// If lKabeDanmen is empty, no database connection is opened at all.
        /// </summary>
        private void createKabeListData()
        {
            try
            {
                // Skipping the database work when there are no wall sections avoids opening a
                // connection and reading the table for nothing.
                if (_sectionList.lKabeDanmen.Count > 0)
                {
                    // 同じ囲み記号のものは、階表示コードが小さいものをキーにしてデータを作成する
                    using (DataBaseAccess dbAccess = new DataBaseAccess(createConnectionString(_bukkenName)))
                    using (DataTable dt = dbAccess.getDataTableAll("壁リスト"))
                    {
                        // Sections with buiKbn "54" are dropped. Sorting by the converted symbol
                        // first and then by the numeric display code puts each symbol's entry with
                        // the smallest display code first, and that entry is the one the loop
                        // keeps.
                        var cols = _sectionList.lKabeDanmen.Where(s => s.buiKbn != "54")    // 54は杭符号なので除外
                                                            .OrderBy(s => StringUtility.ConvertKigoOutLog(s.kigo, s.buiKbn, false, s.ifcIdentifier))
                                                            .ThenBy(s => NumericUtility.ParseInt(s.brimenixHyojiCd));

                        // Sequence counter: pre-incremented, so the first row gets key 1.
                        int iSeq = 0;
                        // Sentinel compared against the first converted symbol; as long as no
                        // symbol converts to this text, the first section always starts a row.
                        string preValue = "初期値";  //上で囲み符号でOrderByしているので、初期値を入れると最初のデータが取得できない為

                        // Only consecutive sections with equal ConvertKigo output are collapsed,
                        // so the de-duplication depends on the sort above placing equal symbols
                        // next to each other.
                        foreach (KabeDanmen col in cols)
                        {
                            // Grouping uses ConvertKigo, while the sort key and the written 記号 use
                            // ConvertKigoOutLog.
                            string curValue = StringUtility.ConvertKigo(col.kigo, col.buiKbn);
                            if (!curValue.Equals(preValue))
                            {
                                preValue = curValue;

                                // The row is created from dt so it carries the table's schema; the
                                // braces below only group the column assignments.
                                DataRow dr = dt.NewRow();
                                {
                                    // キー holds the number, while ＳＥＱ holds the same number
                                    // right-aligned in four characters, e.g. iSeq 7 gives "   7".
                                    dr["キー"] = ++iSeq;
                                    dr["ＳＥＱ"] = $"{ iSeq,4}";
                                    dr["区分Ｗ１"] = "W1";
                                    // The output symbol is left-aligned and padded with spaces to
                                    // eight characters.
                                    dr["記号"] = $"{StringUtility.ConvertKigoOutLog(col.kigo, col.buiKbn, true, col.ifcIdentifier),-8}";
                                    // Floor range from "F " to _maxSuityokuBrimenix, so each wall
                                    // row spans up to that stored upper floor value.
                                    dr["階１"] = "F ";
                                    dr["階２"] = _maxSuityokuBrimenix;
                                    dr["コンクリート強度"] = getConcreteKyodoCode(col.concreteKyodo);
                                    dr["ＳＷＴ"] = StringUtility.ConvertHaikinType(col.haikinType);
                                    // First diameters go through ConvertKeiPitch mode 1, second
                                    // diameters through getK2, and pitches through mode 3. Each
                                    // material code is derived from the diameter already written
                                    // to the row.
                                    dr["縦筋外径１"] = StringUtility.ConvertKeiPitch(col.tatekin1ZenmenKei, 1);
                                    dr["縦筋外材種１"] = getAndChkTekkinZaishuCode(col.tatekin1ZenmenZaishu, dr["縦筋外径１"]);
                                    dr["縦筋外径２"] = getK2(col.tatekin2ZenmenKei);
                                    dr["縦筋外材種２"] = getAndChkTekkinZaishuCode(col.tatekin2ZenmenZaishu, dr["縦筋外径２"]);
                                    dr["縦筋外ピッチ"] = StringUtility.ConvertKeiPitch(col.tatekinZenmenPitch, 3);
                                    dr["横筋外径１"] = StringUtility.ConvertKeiPitch(col.yokokin1ZenmenKei, 1);
                                    dr["横筋外材種１"] = getAndChkTekkinZaishuCode(col.yokokin1ZenmenZaishu, dr["横筋外径１"]);
                                    dr["横筋外径２"] = getK2(col.yokokin2ZenmenKei);
                                    dr["横筋外材種２"] = getAndChkTekkinZaishuCode(col.yokokin2ZenmenZaishu, dr["横筋外径２"]);
                                    dr["横筋外ピッチ"] = StringUtility.ConvertKeiPitch(col.yokokinZenmenPitch, 3);
                                    dr["巾止径"] = StringUtility.ConvertKei(col.habadomekinKei);
                                    dr["巾止材種"] = getAndChkTekkinZaishuCode(col.habadomekinZaishu, dr["巾止径"]);
                                    // The helper receives 9999 and 4 as its other arguments; the
                                    // result is then shortened by one character.
                                    string dwTmp = StringUtility.TryPaserIntRetString(col.habadomekinPitch, 9999, 4);
                                    // Dropping the last character trims the value as the trailing
                                    // comment describes. If the helper ever returned an empty
                                    // string, Substring would throw and the outer catch would
                                    // abandon the whole list.
                                    dr["巾止ピッチ"] = dwTmp.Substring(0, dwTmp.Length - 1); //4ケタ内に収まるように配符の小数部は切り捨て
                                    dr["開口縦径"] = StringUtility.ConvertKeiPitch(col.kaikoHokyoTateKei, 1);
                                    dr["開口縦材種"] = getAndChkTekkinZaishuCode(col.kaikoHokyoTateZaishu, dr["開口縦径"]);
                                    // FKSRC90
                                    if (_sectionList._appName.Equals("FKSRC90"))
                                        dr["開口縦本数"] = StringUtility.ConvertKeiPitch(col.kaikoHokyoTateHonsu, 5);
                                    else
                                        dr["開口縦本数"] = StringUtility.ConvertKeiPitch(col.kaikoHokyoTateHonsu, 4);
                                    dr["開口横径"] = StringUtility.ConvertKeiPitch(col.kaikoHokyoYokoKei, 1);
                                    dr["開口横材種"] = getAndChkTekkinZaishuCode(col.kaikoHokyoYokoZaishu, dr["開口横径"]);
                                    // FKSRC90
                                    if (_sectionList._appName.Equals("FKSRC90"))
                                        dr["開口横本数"] = StringUtility.ConvertKeiPitch(col.kaikoHokyoYokoHonsu, 5);
                                    else
                                        dr["開口横本数"] = StringUtility.ConvertKeiPitch(col.kaikoHokyoYokoHonsu, 4);
                                    dr["開口斜径"] = StringUtility.ConvertKeiPitch(col.kaikoHokyoNanameKei, 1);
                                    dr["開口斜材種"] = getAndChkTekkinZaishuCode(col.kaikoHokyoNanameZaishu, dr["開口斜径"]);
                                    // FKSRC90
                                    if (_sectionList._appName.Equals("FKSRC90"))
                                        dr["開口斜本数"] = StringUtility.ConvertKeiPitch(col.kaikoHokyoNanameHonsu, 5);
                                    else
                                        dr["開口斜本数"] = StringUtility.ConvertKeiPitch(col.kaikoHokyoNanameHonsu, 4);
                                    // Interpolating an empty string with a width produces that
                                    // many spaces, e.g. $"{"",3}" is "   ". Columns with no source
                                    // data are therefore written as blanks of their fixed width
                                    // rather than left null.
                                    dr["上下外タイプ"] = $"{"",1}";
                                    dr["上下外材種"] = $"{"",1}";
                                    dr["上下外径"] = $"{"",2}";
                                    dr["上下外ピッチ"] = $"{"",3}";
                                    dr["上下外長さ"] = $"{"",4}";
                                    dr["スリット縦材種"] = $"{"",1}";
                                    dr["スリット縦径"] = $"{"",2}";
                                    dr["スリット縦本数"] = $"{"",1}";
                                    dr["スリット横材種"] = $"{"",1}";
                                    dr["スリット横径"] = $"{"",2}";
                                    dr["スリット横ピッチ"] = $"{"",3}";
                                    dr["区分Ｗ２"] = "W2";
                                    // Wall thickness goes through the same helper as the 巾止 pitch,
                                    // with 9999 and 4 as arguments, but is not trimmed.
                                    dr["厚"] = StringUtility.TryPaserIntRetString(col.kabeAtu, 9999, 4);
                                    dr["空白１"] = $"{"",2}";
                                    // The formwork type code is taken only from the front-face
                                    // (Zenmen) value.
                                    dr["型枠種別"] = getKatawakuShubetsuCode(col.katawakuShubetuZenmen);
                                    dr["耐力壁指示"] = $"{"",1}";
                                    dr["縦筋内径１"] = StringUtility.ConvertKeiPitch(col.tatekin1HaimenKei, 1);
                                    dr["縦筋内材種１"] = getAndChkTekkinZaishuCode(col.tatekin1HaimenZaishu, dr["縦筋内径１"]);
                                    dr["縦筋内径２"] = getK2(col.tatekin2HaimenKei);
                                    dr["縦筋内材種２"] = getAndChkTekkinZaishuCode(col.tatekin2HaimenZaishu, dr["縦筋内径２"]);
                                    dr["縦筋内ピッチ"] = StringUtility.ConvertKeiPitch(col.tatekinHaimenPitch, 3);
                                    dr["横筋内径１"] = StringUtility.ConvertKeiPitch(col.yokokin1HaimenKei, 1);
                                    dr["横筋内材種１"] = getAndChkTekkinZaishuCode(col.yokokin1HaimenZaishu, dr["横筋内径１"]);
                                    dr["横筋内径２"] = getK2(col.yokokin2HaimenKei);
                                    dr["横筋内材種２"] = getAndChkTekkinZaishuCode(col.yokokin2HaimenZaishu, dr["横筋内径２"]);
                                    dr["横筋内ピッチ"] = StringUtility.ConvertKeiPitch(col.yokokinHaimenPitch, 3);
                                    dr["空白２"] = $"{"",2}";
                                    dr["コーナー上材種"] = $"{"",1}";
                                    dr["コーナー上径"] = $"{"",2}";
                                    dr["コーナー上本数"] = $"{"",1}";
                                    dr["コーナー下材種"] = $"{"",1}";
                                    dr["コーナー下径"] = $"{"",2}";
                                    dr["コーナー下本数"] = $"{"",1}";
                                    dr["コーナー縦材種"] = $"{"",1}";
                                    dr["コーナー縦径"] = $"{"",2}";
                                    dr["コーナー縦本数"] = $"{"",1}";
                                    dr["上下内タイプ"] = $"{"",1}";
                                    dr["上下内材種"] = $"{"",1}";
                                    dr["上下内径"] = $"{"",2}";
                                    dr["上下内ピッチ"] = $"{"",3}";
                                    dr["上下内長さ"] = $"{"",4}";
                                    // 行色属性 is the only column set to a database null instead of a
                                    // blank-filled string.
                                    dr["行色属性"] = DBNull.Value;
                                    dr["記号印刷"] = $"{"",1}";
                                    dr["集計部位"] = $"{"",2}";
                                    dr["スリット水平材種"] = $"{"",1}";
                                    dr["スリット水平径"] = $"{"",2}";
                                    dr["スリット水平ピッチ"] = $"{"",3}";
                                    dr["スリット軸補強横材種"] = $"{"",1}";
                                    dr["スリット軸補強横径"] = $"{"",2}";
                                    dr["スリット軸補強横本数"] = $"{"",1}";
                                    dr["壁種別"] = $"{"",1}";
                                    dr["PC厚"] = $"{"",3}";
                                    dr["縦筋上定着長さ１"] = $"{"",3}";
                                    dr["縦筋上定着長さ２"] = $"{"",4}";
                                    dr["縦筋下定着長さ１"] = $"{"",3}";
                                    dr["縦筋下定着長さ２"] = $"{"",4}";
                                    dr["縦筋梁成"] = $"{"",1}";
                                    dr["キャップ垂直材種１"] = $"{"",1}";
                                    dr["キャップ垂直径１"] = $"{"",2}";
                                    dr["キャップ垂直材種２"] = $"{"",1}";
                                    dr["キャップ垂直径２"] = $"{"",2}";
                                    dr["キャップ垂直ピッチ"] = $"{"",3}";
                                    dr["キャップ水平材種１"] = $"{"",1}";
                                    dr["キャップ水平径１"] = $"{"",2}";
                                    dr["キャップ水平材種２"] = $"{"",1}";
                                    dr["キャップ水平径２"] = $"{"",2}";
                                    dr["キャップ水平ピッチ"] = $"{"",3}";
                                    dr["キャップ定着長さ"] = $"{"",4}";
                                    // FKSRC主筋２段目項目追加
                                    if (_sectionList._appName.Equals("FKSRC90"))
                                    {
                                        // These second-layer opening columns and the wire columns
                                        // are filled only for FKSRC90; for other applications they
                                        // are not assigned and keep whatever default the table
                                        // schema gives them.
                                        dr["開口縦材種２"] = $"{"",1}";
                                        dr["開口縦径２"] = $"{"",2}";
                                        dr["開口縦本数２"] = $"{"",2}";
                                        dr["開口横材種２"] = $"{"",1}";
                                        dr["開口横径２"] = $"{"",2}";
                                        dr["開口横本数２"] = $"{"",2}";
                                        dr["開口斜材種２"] = $"{"",1}";
                                        dr["開口斜径２"] = $"{"",2}";
                                        dr["開口斜本数２"] = $"{"",2}";
                                        dr["ワイヤ１種別"] = $"{"",1}";
                                        dr["ワイヤ１個所"] = $"{"",1}";
                                        dr["ワイヤ２種別"] = $"{"",1}";
                                        dr["ワイヤ２個所"] = $"{"",1}";
                                    }
                                    // Must run after every wall-bar column above has been
                                    // assigned, because it reads those diameters and pitches and
                                    // may overwrite them before the row is added.
                                    chkTekinKabeList(dr); //補足材リストの鉄筋情報該当項目のゼロクリアチェック

                                }

                                // The row is added only when it starts a new symbol; sections with
                                // a repeated symbol produce no row.
                                dt.Rows.Add(dr);
                            }
                        }

                        // All collected rows are written in one call after the loop, so an
                        // exception during row building means none of them reach the database.
                        dbAccess.insertDataTable("壁リスト", dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is formatted into the EA002_008 resource text and logged
                // with level "E"; the exception is not rethrown.
                string msg = string.Format(Properties.Resources.EA002_008, ex.Message);
                LogUtility.AddMsgList("E", msg);
            }
        }

        /// <summary>
        /// 与えられた補足材リスト情報の壁筋（補足材）の径ピッチ情報が不正な
        /// 場合はデフォルト値で上書きする（端数丸め処理併用）
        ///
        /// 縦筋外径
        /// 横筋外
        ///
        /// 縦筋内径
        /// 横筋内
        /// </summary>
        /// <param name="dr">1行分の補足材情報（ヘッダ名をキーとしたデータ）</param>
        private void chkTekinKabeList(DataRow dr)
        {
            // As in chkTekinYukaList, any exception is swallowed, leaving earlier groups reset and
            // later ones unchanged.
            try
            {
                // Outer vertical bars are reset when both diameters or the pitch are empty or
                // zero. For example, pitch "0" with a valid 径１ still replaces all five fields.
                if ((IsEmptyOrZero(dr["縦筋外径１"]) && IsEmptyOrZero(dr["縦筋外径２"])) ||
                    IsEmptyOrZero(dr["縦筋外ピッチ"]))
                {
                    dr["縦筋外径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["縦筋外材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["縦筋外径１"]);
                    // Unlike the slab check, the second diameter here defaults through
                    // ConvertKeiPitch mode 2 rather than mode 1.
                    dr["縦筋外径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["縦筋外材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["縦筋外径２"]);
                    dr["縦筋外ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }

                // Outer horizontal bars follow the same rule on their own columns.
                if ((IsEmptyOrZero(dr["横筋外径１"]) && IsEmptyOrZero(dr["横筋外径２"])) ||
                    IsEmptyOrZero(dr["横筋外ピッチ"]))
                {
                    dr["横筋外径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["横筋外材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["横筋外径１"]);
                    dr["横筋外径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["横筋外材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["横筋外径２"]);
                    dr["横筋外ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }

                // Inner (背面) vertical bars use the same rule and defaults as the outer ones.
                if ((IsEmptyOrZero(dr["縦筋内径１"]) && IsEmptyOrZero(dr["縦筋内径２"])) ||
                    IsEmptyOrZero(dr["縦筋内ピッチ"]))
                {
                    dr["縦筋内径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["縦筋内材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["縦筋内径１"]);
                    dr["縦筋内径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["縦筋内材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["縦筋内径２"]);
                    dr["縦筋内ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }

                // Inner horizontal bars are the last of the four groups checked.
                if ((IsEmptyOrZero(dr["横筋内径１"]) && IsEmptyOrZero(dr["横筋内径２"])) ||
                    IsEmptyOrZero(dr["横筋内ピッチ"]))
                {
                    dr["横筋内径１"] = StringUtility.ConvertKeiPitch(string.Empty, 1);
                    dr["横筋内材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["横筋内径１"]);
                    dr["横筋内径２"] = StringUtility.ConvertKeiPitch(string.Empty, 2);
                    dr["横筋内材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["横筋内径２"]);
                    dr["横筋内ピッチ"] = StringUtility.ConvertKeiPitch(string.Empty, 3);
                }
            }
            catch
            {
            }
        }
    }
}
