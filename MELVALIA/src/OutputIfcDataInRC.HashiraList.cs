/*
 * Builds the rows of the 柱リスト table from the column sections in _sectionList and writes them to
 * the project database named by _bukkenName. The sections are sorted by output symbol and then by
 * numeric floor code. A row is made only when the converted symbol or the floor code changes, so
 * consecutive duplicates collapse into the first one. Each row merges paired main-bar groups into
 * main-bar, 径違い and 補強 slots, maps hoop and diamond bar counts to type codes through two lookup
 * tables, and pads the fixed columns with blanks. Rows are checked by chkTekinHashiraList, added
 * to the DataTable read from the database, and inserted together after the loop. Any exception is
 * logged rather than rethrown.
 */
using System;
using System.Data;
using System.Linq;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.Base;
using MELVALIA.DataBase;
using MELVALIA.Properties;

namespace MELVALIA
{
    /// <summary>
    ///     RC断面リストのデータを出力
    /// </summary>
    public partial class OutputIfcDataInRC : OutputBase
    {
        /// <summary>
        ///     柱データ格納
        /// </summary>
        private void createHashiraListData()
        {
            // Everything, including the final insertDataTable call, runs inside this try. An
            // exception raised while building any row therefore skips the insert, so none of the
            // rows built so far are written. The error is only recorded in the log list and never
            // reaches the caller.
            try
            {
                // 柱データがあれば
                if (_sectionList.lHashiraDanmen.Count > 0)
                {
                    // 物件DB名をセットし、コネクションを作成
                    using (var dataBaseAcess = new DataBaseAccess(createConnectionString(_bukkenName)))
                    {
                        // 柱列データの取得
                        using (DataTable dataTable = dataBaseAcess.getDataTableAll("柱リスト"))
                        {
                            // 柱データを取得
                            var hashiraDanmenOrder = _sectionList.lHashiraDanmen
                                // 並び替え ASC
                                // 変換あり
                                .OrderBy(s => StringUtility.ConvertKigoOutLog(s.kigo, s.buiKbn, false, s.ifcIdentifier))
                                .ThenBy(s => NumericUtility.ParseInt(s.brimenixHyojiCd));

                            // SEQ
                            var SEQ = 0;

                            // 複合コードから対象コードへ変換
                            string[,] fukugoTayoTaishoTable =
                            {
                                {"A", "E", "B", "K"},
                                {"F", "G", "I", "M"},
                                {"C", "J", "D", "O"},
                                {"L", "N", "P", "Q"}
                            };
                            // The diamond-hoop table is 3×3 and is indexed directly by the diamond
                            // X and Y counts. The hoop table above is 4×4 and is indexed by each
                            // hoop count minus 2. Some cells of this table hold a single space, so
                            // a valid index can still produce a blank type.
                            string[,] hoshoTayoTaishoTable =
                            {
                                {"X", "E", "G"},
                                {"D", "C", " "},
                                {"F", " ", "H"}
                            };

                            // チェック変数の設定
                            var kigoTmp = "初期値";
                            // kigoTmp starts as a placeholder that a real converted symbol is not
                            // expected to equal, and kaisoTmp starts empty. Together they make the
                            // first section produce a row.
                            var kaisoTmp = "";
                            // The sequence is sorted by symbol and then floor, so sections with
                            // the same converted symbol and floor code are adjacent. Only the
                            // first of each such run passes the change test below and becomes a
                            // row; the rest are skipped entirely.
                            foreach (HashiraDanmen hashiraDanmen in hashiraDanmenOrder)
                            {
                                // 変換された記号を取得
                                var kigo = StringUtility.ConvertKigo(hashiraDanmen.kigo, hashiraDanmen.buiKbn);

                                // 記号が違うか
                                if (!kigo.Equals(kigoTmp) || !hashiraDanmen.brimenixHyojiCd.Equals(kaisoTmp))
                                {
                                    // チェック変数の更新
                                    kigoTmp = kigo;
                                    // The remembered pair is updated before the row is built, so
                                    // the next section is compared against this one. The four slot
                                    // flags declared next are reset for every row. They record
                                    // which optional slots this row fills, and the blanking step
                                    // near the end reads them.
                                    kaisoTmp = hashiraDanmen.brimenixHyojiCd;

                                    // 以下のチェック用変数の初期化
                                    // 主筋_径違い１
                                    var flg_1stacged = false;
                                    // 主筋_径違い２
                                    var flg_2ndacged = false;
                                    // 補強筋１
                                    var flg_hokyo1 = false;
                                    // 補強筋２
                                    var flg_hokyo2 = false;

                                    // 新規に行を作成する
                                    DataRow row = dataTable.NewRow();
                                    // キー
                                    row["キー"] = ++SEQ;
                                    // SEQ
                                    row["ＳＥＱ"] = string.Format("{0,4}", SEQ);
                                    // 区分Ｃ１
                                    row["区分Ｃ１"] = "C1";
                                    // 記号
                                    row["記号"] = string.Format("{0,-8}",
                                        StringUtility.ConvertKigoOutLog(hashiraDanmen.kigo, hashiraDanmen.buiKbn, true,
                                            hashiraDanmen.ifcIdentifier));
                                    // 階１
                                    row["階１"] = _suityokuBrimenixDic[hashiraDanmen.brimenixHyojiCd];
                                    // 階２
                                    row["階２"] = string.Format("{0,2}", "");
                                    // コンクリート強度
                                    row["コンクリート強度"] = getConcreteKyodoCode(hashiraDanmen.concreteKyodo);
                                    // 型枠種別
                                    row["型枠種別"] = string.Format("{0,1}", "");

                                    // 形状コード
                                    if (NumericUtility.ParseInt(hashiraDanmen.keijo) == 2)
                                    {
                                        // A shape code of 2 is written as "R". Any other value,
                                        // including one that does not parse, leaves the shape
                                        // column as a single blank.
                                        row["形状コード"] = "R";
                                    }
                                    else
                                    {
                                        // The blank is formatted to the column's fixed width of
                                        // one character, as with every other padded blank in this
                                        // row.
                                        row["形状コード"] = string.Format("{0,1}", "");
                                    }

                                    // 断面短辺
                                    row["断面短辺"] = StringUtility.TryPaserIntRetString(hashiraDanmen.danmenLengthX, 9999,
                                        4);

                                    // 現段階では円柱を扱えないので円柱の場合は、断面持辺に空白を入れる
                                    // 断面長辺
                                    if (NumericUtility.ParseInt(hashiraDanmen.keijo) == 2)
                                    {
                                        // For shape 2 the long side is left as four blanks, and
                                        // only the short side (danmenLengthX) is written. The
                                        // surrounding comment describes this case as a round
                                        // column.
                                        row["断面長辺"] = string.Format("{0,4}", "");
                                    }
                                    else
                                    {
                                        // The long side uses the same helper and arguments (9999,
                                        // 4) as the short side, so both dimensions share the same
                                        // four-character format.
                                        row["断面長辺"] = StringUtility.TryPaserIntRetString(hashiraDanmen.danmenLengthY, 9999,
                                            4);
                                    }

                                    // 本数を数値に変換
                                    var tyutoShukin1Honsu = NumericUtility.ParseInt(hashiraDanmen.tyutoShukin1Honsu);
                                    // The four counts are parsed up front so the arithmetic below
                                    // can use them. The emptiness checks that follow test the
                                    // original strings instead, so an empty field can be told
                                    // apart from an explicit zero.
                                    var tyukyakuShukin1Honsu = NumericUtility.ParseInt(hashiraDanmen.tyukyakuShukin1Honsu);
                                    // Bar count 3 for the tyuto side is paired with count 1. It is
                                    // used both in the perimeter formula and as the fallback when
                                    // count 1 is missing.
                                    var tyutoShukin3Honsu = NumericUtility.ParseInt(hashiraDanmen.tyutoShukin3Honsu);
                                    // This is the tyukyaku side's counterpart of count 3, paired
                                    // with tyukyakuShukin1Honsu.
                                    var tyukyakuShukin3Honsu = NumericUtility.ParseInt(hashiraDanmen.tyukyakuShukin3Honsu);

                                    // 指示１、指示３の中数チェック
                                    // 指示１の中数がNULLか
                                    var chkTyutoShukin1 = true;
                                    // The tyuto group counts as missing only when both of its
                                    // count strings are empty. A group with just one filled count
                                    // is still treated as present.
                                    if (hashiraDanmen.tyutoShukin1Honsu == "" && hashiraDanmen.tyutoShukin3Honsu == "")
                                    {
                                        // When this flag is false, the group's computed count is
                                        // replaced by the other group's value further down. If the
                                        // other group is missing too, the count is left blank.
                                        chkTyutoShukin1 = false;
                                    }
                                    // 指示３の中数がNULLか
                                    var chkTyutoShukin3 = true;
                                    // The same both-empty test is applied to the tyukyaku group.
                                    // Despite the variable's name, it checks the tyukyaku counts 1
                                    // and 3.
                                    if (hashiraDanmen.tyukyakuShukin1Honsu == "" && hashiraDanmen.tyukyakuShukin3Honsu == "")
                                    {
                                        // This flag marks the tyukyaku group as missing for the
                                        // fill-in and blank-count logic below.
                                        chkTyutoShukin3 = false;
                                    }

                                    // 中子・中辺での本数を計算（中辺×2-4）
                                    // 指示１
                                    var tyutoShukin1HonsuCal = 0;
                                    // When both counts of a group are non-zero, the total is
                                    // computed as (count1 + count3) × 2 − 4. For example, 3 and 4
                                    // give (3+4)×2−4 = 10.
                                    if (tyutoShukin1Honsu != 0 && tyutoShukin3Honsu != 0)
                                    {
                                        // The result is not range-checked here. The
                                        // TryPaserIntRetString(…, 99, 2) calls that write it later
                                        // receive the value as it is.
                                        tyutoShukin1HonsuCal = ((tyutoShukin1Honsu + tyutoShukin3Honsu)*2) - 4;
                                    }
                                    else
                                    {
                                        // When either count is zero, the non-zero one passes
                                        // through unchanged. For example, 5 and 0 give 5, and 0
                                        // and 0 give 0.
                                        tyutoShukin1HonsuCal = tyutoShukin1Honsu + tyutoShukin3Honsu;
                                    }
                                    // 指示３
                                    var tyukyakuShukin1HonsuCal = 0;
                                    // The tyukyaku group is totalled with the same rule, so the
                                    // two sides can be compared directly afterwards.
                                    if (tyukyakuShukin1Honsu != 0 && tyukyakuShukin3Honsu != 0)
                                    {
                                        // For example, tyukyaku counts of 4 and 4 give (4+4)×2−4 =
                                        // 12.
                                        tyukyakuShukin1HonsuCal = ((tyukyakuShukin1Honsu + tyukyakuShukin3Honsu) * 2) - 4;
                                    }
                                    else
                                    {
                                        // If one count is zero the result is simply the sum, just
                                        // as for the tyuto group.
                                        tyukyakuShukin1HonsuCal = tyukyakuShukin1Honsu + tyukyakuShukin3Honsu;
                                    }

                                    // 指示１、指示３の計算本数
                                    var chkShukin1HonsuCal = true;
                                    // 指示１がnull -AND- 指示３がnull
                                    if (chkTyutoShukin1 == false && chkTyutoShukin3 == false)
                                    {
                                        // With both groups missing, the count is unknown. The
                                        // equal-count and count-difference branches below are then
                                        // skipped, and the fallback branch writes a blank 主筋１本数.
                                        chkShukin1HonsuCal = false;
                                    }
                                        // 指示１がnull -OR- 指示３がnull
                                    else if (chkTyutoShukin1 == false || chkTyutoShukin3 == false)
                                    {
                                        // Exactly one group is missing here. Its computed count,
                                        // which is built from missing values, is overwritten with
                                        // the present group's count.
                                        if (chkTyutoShukin1)
                                        {
                                            // After this copy both counts are equal, so a missing
                                            // tyukyaku group never triggers the 補強
                                            // count-difference branch.
                                            tyukyakuShukin1HonsuCal = tyutoShukin1HonsuCal;
                                        }
                                        else
                                        {
                                            // The tyuto group is the missing one, so it takes the
                                            // tyukyaku total. For example, with tyukyaku at 12,
                                            // the tyuto count also becomes 12.
                                            tyutoShukin1HonsuCal = tyukyakuShukin1HonsuCal;
                                        }
                                    }

                                    // フラグ変数
                                    var flg_keiCalTyuto = true;

                                    // The effective tyuto diameter comes from count 1's diameter
                                    // field. Only when that raw field is an empty string does it
                                    // use count 3's diameter. The chosen value goes through
                                    // ConvertKei in both cases.
                                    var wkKeiTyukoto1 = "";
                                    // 中子１径
                                    if (hashiraDanmen.tyutoShukin1Kei == "")
                                    {
                                        // The fallback applies only to an empty raw field. A
                                        // non-empty value that converts to blank is not replaced
                                        // here; the blank-diameter step below handles that case.
                                        wkKeiTyukoto1 = StringUtility.ConvertKei(hashiraDanmen.tyutoShukin3Kei);
                                    }
                                    else
                                    {
                                        // The diameter of count 1 is preferred whenever it is
                                        // given.
                                        wkKeiTyukoto1 = StringUtility.ConvertKei(hashiraDanmen.tyutoShukin1Kei);
                                    }

                                    // 中辺３径
                                    var wkKeiTyukoto3 = "";
                                    // The tyukyaku diameter follows the same preference: count 1
                                    // first, count 3 only when count 1's raw field is empty.
                                    if (hashiraDanmen.tyukyakuShukin1Kei == "")
                                    {
                                        // The result can still be two blanks when both of the
                                        // side's diameter fields are empty or convert to blank.
                                        wkKeiTyukoto3 = StringUtility.ConvertKei(hashiraDanmen.tyukyakuShukin3Kei);
                                    }
                                    else
                                    {
                                        // This converted value is what gets compared against the
                                        // tyuto diameter to detect a diameter difference.
                                        wkKeiTyukoto3 = StringUtility.ConvertKei(hashiraDanmen.tyukyakuShukin1Kei);
                                    }

                                    // 中子１と中辺３の径または中辺１と中辺３の径の径が”空白”、つまり片方が指示３から持ってきたという事
                                    if (wkKeiTyukoto1 == "  "  ||  wkKeiTyukoto3 == "  ")
                                    {
                                        // ”空”＆”空”
                                        if (wkKeiTyukoto1 == "  "  &&  wkKeiTyukoto3 == "  ")
                                        {
                                            // フラグ立てる
                                            flg_keiCalTyuto = false;
                                        }
                                        // 中子３or中辺１径が空
                                        else if (wkKeiTyukoto3 == "  ")
                                        {
                                            // The tyukyaku diameter is blank, so it takes the
                                            // tyuto diameter. After this copy the two sides
                                            // compare equal, and the 径違い branch cannot be entered
                                            // for this row.
                                            wkKeiTyukoto3 = wkKeiTyukoto1;
                                        }
                                        // 中子１or中辺１径が空
                                        else
                                        {
                                            // The tyuto diameter is blank, so it takes the
                                            // tyukyaku diameter. When both are blank,
                                            // flg_keiCalTyuto is cleared instead and they stay
                                            // equal at two blanks.
                                            wkKeiTyukoto1 = wkKeiTyukoto3;
                                        }
                                    }

                                    // 材種中子１
                                    var wkZaisyuTyuto1 = "";
                                    // The material code follows the same field preference as the
                                    // diameter. It is validated against the effective diameter
                                    // computed above, so the diameter copying must happen before
                                    // this step.
                                    if (hashiraDanmen.tyutoShukin1Zaishu == "")
                                    {
                                        // The count-3 material is paired with the possibly copied
                                        // diameter wkKeiTyukoto1.
                                        wkZaisyuTyuto1 = getAndChkTekkinZaishuCode(hashiraDanmen.tyutoShukin3Zaishu,wkKeiTyukoto1);
                                    }
                                    else
                                    {
                                        // The count-1 material is used whenever its raw field is
                                        // not empty.
                                        wkZaisyuTyuto1 = getAndChkTekkinZaishuCode(hashiraDanmen.tyutoShukin1Zaishu,wkKeiTyukoto1);
                                    }

                                    // 材質中辺３
                                    var wkZaisyuTyuto3 = "";
                                    // The tyukyaku material is chosen the same way and checked
                                    // against the tyukyaku side's effective diameter.
                                    if (hashiraDanmen.tyukyakuShukin1Zaishu == "")
                                    {
                                        // This is the fallback to the count-3 material of the
                                        // tyukyaku side.
                                        wkZaisyuTyuto3 = getAndChkTekkinZaishuCode(hashiraDanmen.tyukyakuShukin3Zaishu, wkKeiTyukoto3);
                                    }
                                    else
                                    {
                                        // The count-1 material of the tyukyaku side is preferred
                                        // when it is given.
                                        wkZaisyuTyuto3 = getAndChkTekkinZaishuCode(hashiraDanmen.tyukyakuShukin1Zaishu, wkKeiTyukoto3);
                                    }

                                    // 空白の場合、空白で上書きされないように処理
                                    if (wkZaisyuTyuto1 == " ")
                                    {
                                        // A single-space material code is treated as missing and
                                        // is taken from the other side. If both are a single
                                        // space, both stay blank.
                                        wkZaisyuTyuto1 = wkZaisyuTyuto3;
                                    }
                                    // This runs after the previous copy. If both codes were blank,
                                    // the tyuto code is still blank here, so copying it back
                                    // changes nothing.
                                    if (wkZaisyuTyuto3 == " ")
                                    {
                                        // The tyukyaku side takes the tyuto material code so that
                                        // both sides carry the same non-blank material when one
                                        // exists.
                                        wkZaisyuTyuto3 = wkZaisyuTyuto1;
                                    }

                                    // 径が片側同じ
                                    if (wkKeiTyukoto1 == wkKeiTyukoto3 && tyutoShukin1HonsuCal == tyukyakuShukin1HonsuCal && flg_keiCalTyuto != false && chkShukin1HonsuCal != false)
                                    {
                                        // All four conditions hold here: same diameter, same
                                        // count, a known diameter and a known count. One main-bar
                                        // entry then describes both sides, and no 径違い or 補強 slot
                                        // is used.
                                        row["主筋１材種"] = wkZaisyuTyuto1;
                                        // The two sides are equal in this case, so the tyuto
                                        // diameter stands for both.
                                        row["主筋１径"] = wkKeiTyukoto1;
                                        // The tyuto total is written because it equals the
                                        // tyukyaku total here. For example, 10 and 10 give 10.
                                        row["主筋１本数"] = StringUtility.TryPaserIntRetString(tyutoShukin1HonsuCal.ToString(), 99, 2);
                                    }
                                    // 中子と中辺の径違い
                                    else if (wkKeiTyukoto1 != wkKeiTyukoto3 && flg_keiCalTyuto != false)
                                    {
                                        // Two different non-blank diameters reach this branch,
                                        // because a single blank would already have been copied
                                        // over. The first 径違い slot records the change, and the
                                        // flag stops the later blanking step from erasing it.
                                        flg_1stacged = true;
                                        // The main-bar entry takes the tyuto side's material.
                                        row["主筋１材種"] = wkZaisyuTyuto1;
                                        // The main-bar diameter is the tyuto side's diameter. It
                                        // is repeated below as the upper diameter of the 径違い slot.
                                        row["主筋１径"] = wkKeiTyukoto1;
                                        // The main-bar count is always the tyuto total, whichever
                                        // side is larger.
                                        row["主筋１本数"] = StringUtility.TryPaserIntRetString(tyutoShukin1HonsuCal.ToString(), 99, 2);
                                        // The lower half of the slot takes the tyukyaku side and
                                        // the upper half takes the tyuto side.
                                        row["径違い１下材種"] = wkZaisyuTyuto3;
                                        // This is the tyukyaku side's effective diameter.
                                        row["径違い１下径"] = wkKeiTyukoto3;
                                        // This is the tyuto side's material, the same value
                                        // written to the main-bar material.
                                        row["径違い１上材種"] = wkZaisyuTyuto1;
                                        // This is the tyuto side's diameter, the same value
                                        // written to the main-bar diameter.
                                        row["径違い１上径"] = wkKeiTyukoto1;

                                        // 本数チェック
                                        if (tyutoShukin1HonsuCal < tyukyakuShukin1HonsuCal)
                                        {
                                            // The 径違い count is the smaller of the two totals. For
                                            // example, tyuto 8 and tyukyaku 12 give 8.
                                            row["径違い１本数"] = StringUtility.TryPaserIntRetString(tyutoShukin1HonsuCal.ToString(), 99, 2);
                                        }
                                        else
                                        {
                                            // If the totals are equal or tyukyaku is smaller, the
                                            // tyukyaku total is used. For example, 12 and 10 give
                                            // 10.
                                            row["径違い１本数"] = StringUtility.TryPaserIntRetString(tyukyakuShukin1HonsuCal.ToString(), 99, 2);
                                        }
                                    }
                                    // 本数違い
                                    else if (tyutoShukin1HonsuCal != tyukyakuShukin1HonsuCal && chkShukin1HonsuCal != false)
                                    {
                                        // 補強筋１を使用
                                        flg_hokyo1 = true;
                                        // This is reached when the diameters match, or are both
                                        // blank, but the known totals differ. The smaller side
                                        // becomes the main bar, and the extra bars go into 補強 slot
                                        // 1 marked L or H.
                                        if (tyutoShukin1HonsuCal < tyukyakuShukin1HonsuCal)
                                        {
                                            // 主筋１行目
                                            row["主筋１材種"] = wkZaisyuTyuto1;
                                            // The tyuto side is the smaller one here, so its
                                            // diameter is used for the main bar.
                                            row["主筋１径"] = wkKeiTyukoto1;
                                            // The main-bar count is the smaller tyuto total.
                                            row["主筋１本数"] = StringUtility.TryPaserIntRetString(tyutoShukin1HonsuCal.ToString(), 99, 2);

                                            // L marks that the tyuto total was the smaller one.
                                            // The other side writes H.
                                            row["補強１指示"] = "L";
                                            // The reinforcement takes the larger side's material
                                            // and diameter.
                                            row["補強１材種"] = wkZaisyuTyuto3;
                                            // This is the larger side's effective diameter.
                                            row["補強１径"] = wkKeiTyukoto3;
                                            // No length is derived, so the column is four blanks.
                                            row["補強１長さ"] = string.Format("{0,4}", "");
                                            // The reinforcement count is the difference between
                                            // the totals. For example, tyuto 8 and tyukyaku 12
                                            // give 12 − 8 = 4.
                                            var wkHonsu = tyukyakuShukin1HonsuCal - tyutoShukin1HonsuCal;
                                            // The difference is always positive in this branch,
                                            // because the smaller total was subtracted from the
                                            // larger.
                                            row["補強１本数"] = StringUtility.TryPaserIntRetString(wkHonsu.ToString(), 99, 2);
                                        }
                                        else
                                        {
                                            // 主筋１行目
                                            row["主筋１材種"] = wkZaisyuTyuto3;
                                            // The tyukyaku total is the smaller one here, so its
                                            // diameter becomes the main-bar diameter.
                                            row["主筋１径"] = wkKeiTyukoto3;
                                            // The main-bar count is the smaller tyukyaku total.
                                            row["主筋１本数"] = StringUtility.TryPaserIntRetString(tyukyakuShukin1HonsuCal.ToString(), 99, 2);

                                            // H marks that the tyuto total was the larger one.
                                            row["補強１指示"] = "H";
                                            // The extra bars take the tyuto side's material.
                                            row["補強１材種"] = wkZaisyuTyuto1;
                                            // The extra bars take the tyuto side's diameter.
                                            row["補強１径"] = wkKeiTyukoto1;
                                            // The length is left as four blanks, as in the L case.
                                            row["補強１長さ"] = string.Format("{0,4}", "");
                                            // For example, tyuto 14 and tyukyaku 10 give 4
                                            // reinforcement bars.
                                            var wkHonsu = tyutoShukin1HonsuCal - tyukyakuShukin1HonsuCal;
                                            // The difference is formatted with the same 99, 2
                                            // arguments as every other count.
                                            row["補強１本数"] = StringUtility.TryPaserIntRetString(wkHonsu.ToString(), 99, 2);
                                        }
                                    }
                                    else
                                    {
                                        // The fallback covers two cases: both diameters blank with
                                        // equal counts, and an unknown count. The tyuto values are
                                        // written.
                                        row["主筋１材種"] = wkZaisyuTyuto1;
                                        // This can be the two-blank diameter when neither side
                                        // gave one.
                                        row["主筋１径"] = wkKeiTyukoto1;
                                        // An unknown count is written as blanks rather than as the
                                        // 0 that the arithmetic would produce.
                                        if (!chkShukin1HonsuCal)
                                        {
                                            // This fires only when both count groups were missing.
                                            row["主筋１本数"] = string.Format("{0,2}", "");
                                        }
                                        else
                                        {
                                            // The totals are known, so the tyuto total is written.
                                            // It equals the tyukyaku total whenever the counts
                                            // were compared above.
                                            row["主筋１本数"] = StringUtility.TryPaserIntRetString(tyutoShukin1HonsuCal.ToString(), 99, 2);
                                        }
                                    }

                                    // 本数を数値に変換
                                    var tyutoShukin2Honsu = NumericUtility.ParseInt(hashiraDanmen.tyutoShukin2Honsu);
                                    // The second main-bar pair repeats the whole first-pair
                                    // procedure with counts 2 and 4. Only slot selection differs:
                                    // it uses the second 径違い or 補強 slot when the first pair
                                    // already took slot 1.
                                    var tyukyakuShukin2Honsu = NumericUtility.ParseInt(hashiraDanmen.tyukyakuShukin2Honsu);
                                    // Count 4 of the tyuto side is paired with count 2.
                                    var tyutoShukin4Honsu = NumericUtility.ParseInt(hashiraDanmen.tyutoShukin4Honsu);
                                    // Count 4 of the tyukyaku side is paired with count 2.
                                    var tyukyakuShukin4Honsu = NumericUtility.ParseInt(hashiraDanmen.tyukyakuShukin4Honsu);

                                    // 指示２、指示４の中数チェック
                                    // 指示２の中数がNULLか
                                    var chkTyutoShukin2 = true;
                                    // As for the first pair, the tyuto group counts as missing
                                    // only when both count strings are empty.
                                    if (hashiraDanmen.tyutoShukin2Honsu == "" && hashiraDanmen.tyutoShukin4Honsu == "")
                                    {
                                        // This flag feeds the fill-in step that copies the other
                                        // group's total.
                                        chkTyutoShukin2 = false;
                                    }
                                    // 指示４の中数がNULLか
                                    var chkTyutoShukin4 = true;
                                    // This is the both-empty test for the tyukyaku counts 2 and 4.
                                    if (hashiraDanmen.tyukyakuShukin2Honsu == "" && hashiraDanmen.tyukyakuShukin4Honsu == "")
                                    {
                                        // It marks the tyukyaku group as missing.
                                        chkTyutoShukin4 = false;
                                    }

                                    // 中子・中辺での本数を計算（中辺×2-4）
                                    // 指示２
                                    var wkHonsuTyutoShukin2 = 0;
                                    // Both non-zero gives (count2 + count4) × 2 − 4. For example,
                                    // 2 and 3 give 6.
                                    if (tyutoShukin2Honsu != 0 && tyutoShukin4Honsu != 0)
                                    {
                                        // The same formula is used as for the first pair.
                                        wkHonsuTyutoShukin2 = ((tyutoShukin2Honsu + tyutoShukin4Honsu) * 2) - 4;
                                    }
                                    else
                                    {
                                        // If either count is zero, the result is the plain sum.
                                        wkHonsuTyutoShukin2 = tyutoShukin2Honsu + tyutoShukin4Honsu;
                                    }
                                    // 指示４
                                    var wkHonsuTyuyakuShukin2 = 0;
                                    // The tyukyaku pair is totalled the same way.
                                    if (tyukyakuShukin2Honsu != 0 && tyukyakuShukin4Honsu != 0)
                                    {
                                        // For example, 3 and 3 give (3+3)×2−4 = 8.
                                        wkHonsuTyuyakuShukin2 = ((tyukyakuShukin2Honsu + tyukyakuShukin4Honsu) * 2) - 4;
                                    }
                                    else
                                    {
                                        // With a zero present, the result is the sum.
                                        wkHonsuTyuyakuShukin2 = tyukyakuShukin2Honsu + tyukyakuShukin4Honsu;
                                    }

                                    // 指示２、指示４の計算本数
                                    var chkShukin2HonsuCal = true;
                                    // 指示２がnull -AND- 指示４がnull
                                    if (chkTyutoShukin2 == false && chkTyutoShukin4 == false)
                                    {
                                        // With both groups missing, the 主筋２本数 column is written as
                                        // blanks.
                                        chkShukin2HonsuCal = false;
                                    }
                                        // 指示２がnull -OR- 指示４がnull
                                    else if (chkTyutoShukin2 == false || chkTyutoShukin4 == false)
                                    {
                                        // One group is missing. It takes the present group's
                                        // total, which makes the counts equal.
                                        if (chkTyutoShukin2)
                                        {
                                            // After this copy, a missing tyukyaku group cannot
                                            // trigger the 補強 branch for the second pair.
                                            wkHonsuTyuyakuShukin2 = wkHonsuTyutoShukin2;
                                        }
                                        else
                                        {
                                            // The tyuto total takes the tyukyaku value.
                                            wkHonsuTyutoShukin2 = wkHonsuTyuyakuShukin2;
                                        }
                                    }

                                    // フラグ変数
                                    var flg_keiCalTyuto2 = true;

                                    // The tyuto diameter comes from count 2, or from count 4 when
                                    // count 2's raw field is an empty string.
                                    var wkKeiTyukoto2 = "";
                                    // 中子２径
                                    if (hashiraDanmen.tyutoShukin2Kei == "")
                                    {
                                        // This is the count-4 fallback.
                                        wkKeiTyukoto2 = StringUtility.ConvertKei(hashiraDanmen.tyutoShukin4Kei);
                                    }
                                    else
                                    {
                                        // The count-2 diameter is preferred.
                                        wkKeiTyukoto2 = StringUtility.ConvertKei(hashiraDanmen.tyutoShukin2Kei);
                                    }

                                    // 中辺４径
                                    var wkKeiTyukoto4 = "";
                                    // The tyukyaku diameter uses the same preference order.
                                    if (hashiraDanmen.tyukyakuShukin2Kei == "")
                                    {
                                        // This is the tyukyaku count-4 fallback.
                                        wkKeiTyukoto4 = StringUtility.ConvertKei(hashiraDanmen.tyukyakuShukin4Kei);
                                    }
                                    else
                                    {
                                        // This is the tyukyaku count-2 diameter.
                                        wkKeiTyukoto4 = StringUtility.ConvertKei(hashiraDanmen.tyukyakuShukin2Kei);
                                    }

                                    // 中子２と中辺４の径または中辺２と中辺４の径の径が”空白”、つまり片方が指示４から持ってきたという事
                                    if (wkKeiTyukoto2 == "  " || wkKeiTyukoto4 == "  ")
                                    {
                                        // ”空”＆”空”
                                        if (wkKeiTyukoto2 == "  " && wkKeiTyukoto4 == "  ")
                                        {
                                            // フラグ立てる
                                            flg_keiCalTyuto2 = false;
                                        }
                                        // 中子４or中辺２径が空
                                        else if (wkKeiTyukoto4 == "  ")
                                        {
                                            // A blank tyukyaku diameter takes the tyuto value.
                                            // After this the 径違い branch cannot fire for this pair.
                                            wkKeiTyukoto4 = wkKeiTyukoto2;
                                        }
                                        // 中子２or中辺２径が空
                                        else
                                        {
                                            // A blank tyuto diameter takes the tyukyaku value.
                                            // When both are blank, flg_keiCalTyuto2 is cleared
                                            // instead.
                                            wkKeiTyukoto2 = wkKeiTyukoto4;
                                        }
                                    }

                                    // 材種中子２
                                    var wkZaisyuTyuto2 = "";
                                    // The material codes are chosen and checked against the
                                    // effective diameters, which must already be settled at this
                                    // point.
                                    if (hashiraDanmen.tyutoShukin2Zaishu == "")
                                    {
                                        // The count-4 material is paired with the effective
                                        // diameter wkKeiTyukoto2.
                                        wkZaisyuTyuto2 = getAndChkTekkinZaishuCode(hashiraDanmen.tyutoShukin4Zaishu, wkKeiTyukoto2);
                                    }
                                    else
                                    {
                                        // The count-2 material is preferred.
                                        wkZaisyuTyuto2 = getAndChkTekkinZaishuCode(hashiraDanmen.tyutoShukin2Zaishu,wkKeiTyukoto2);
                                    }

                                    // 材質中辺４
                                    var wkZaisyuTyuto4 = "";
                                    // The tyukyaku material is chosen the same way.
                                    if (hashiraDanmen.tyukyakuShukin2Zaishu == "")
                                    {
                                        // This is the tyukyaku count-4 material fallback.
                                        wkZaisyuTyuto4 = getAndChkTekkinZaishuCode(hashiraDanmen.tyukyakuShukin4Zaishu, wkKeiTyukoto4);
                                    }
                                    else
                                    {
                                        // This is the tyukyaku count-2 material.
                                        wkZaisyuTyuto4 = getAndChkTekkinZaishuCode(hashiraDanmen.tyukyakuShukin2Zaishu, wkKeiTyukoto4);
                                    }

                                    // 空白の場合、空白で上書きされないように処理
                                    if (wkZaisyuTyuto2 == " ")
                                    {
                                        // A single-space material is filled from the other side.
                                        // Both stay blank if neither side has a code.
                                        wkZaisyuTyuto2 = wkZaisyuTyuto4;
                                    }
                                    // This runs after the previous copy, so two blanks remain
                                    // blanks.
                                    if (wkZaisyuTyuto4 == " ")
                                    {
                                        // The tyukyaku side takes the tyuto code.
                                        wkZaisyuTyuto4 = wkZaisyuTyuto2;
                                    }

                                    // 径が片側同じ
                                    if (wkKeiTyukoto2 == wkKeiTyukoto4 && wkHonsuTyutoShukin2 == wkHonsuTyuyakuShukin2 && flg_keiCalTyuto2 != false && chkShukin2HonsuCal != false)
                                    {
                                        // Same diameter, same count, both known: a single main-bar
                                        // 2 entry is written, and no slot flag changes.
                                        row["主筋２材種"] = wkZaisyuTyuto2;
                                        // The two sides agree here, so the tyuto diameter stands
                                        // for both.
                                        row["主筋２径"] = wkKeiTyukoto2;
                                        // The tyuto total is written, and it equals the tyukyaku
                                        // total.
                                        row["主筋２本数"] = StringUtility.TryPaserIntRetString(wkHonsuTyutoShukin2.ToString(), 99, 2);
                                    }
                                    // 中子と中辺の径違い
                                    else if (wkKeiTyukoto2 != wkKeiTyukoto4 && flg_keiCalTyuto2 != false)
                                    {
                                        // Main bar 2 always takes the tyuto side in the
                                        // diameter-difference case.
                                        row["主筋２材種"] = wkZaisyuTyuto2;
                                        // This is the tyuto effective diameter.
                                        row["主筋２径"] = wkKeiTyukoto2;
                                        // This is the tyuto total, whichever side is larger.
                                        row["主筋２本数"] = StringUtility.TryPaserIntRetString(wkHonsuTyutoShukin2.ToString(), 99, 2);
                                        // 2nd
                                        if (flg_1stacged)
                                        {
                                            // Slot 1 already holds the first pair's diameter
                                            // change, so this pair uses slot 2. The flag keeps
                                            // slot 2 from being blanked later.
                                            flg_2ndacged = true;
                                            // Lower is the tyukyaku side.
                                            row["径違い２下材種"] = wkZaisyuTyuto4;
                                            // This is the tyukyaku diameter for the second pair.
                                            row["径違い２下径"] = wkKeiTyukoto4;
                                            // Upper is the tyuto side.
                                            row["径違い２上材種"] = wkZaisyuTyuto2;
                                            // This is the tyuto diameter, the same value as 主筋２径.
                                            row["径違い２上径"] = wkKeiTyukoto2;

                                            // 本数チェック
                                            if (wkHonsuTyutoShukin2 < wkHonsuTyuyakuShukin2)
                                            {
                                                // The slot count is the smaller of the two totals.
                                                // For example, 6 and 8 give 6.
                                                row["径違い２本数"] = StringUtility.TryPaserIntRetString(wkHonsuTyutoShukin2.ToString(), 99, 2);
                                            }
                                            else
                                            {
                                                // If the totals are equal or tyukyaku is smaller,
                                                // the tyukyaku total is used.
                                                row["径違い２本数"] = StringUtility.TryPaserIntRetString(wkHonsuTyuyakuShukin2.ToString(), 99, 2);
                                            }
                                        }
                                        // 1st
                                        else
                                        {
                                            // The first pair left slot 1 unused, so the second
                                            // pair's diameter change goes there, and slot 2 stays
                                            // blank.
                                            flg_1stacged = true;
                                            // Lower is the tyukyaku side.
                                            row["径違い１下材種"] = wkZaisyuTyuto4;
                                            // This is the tyukyaku diameter.
                                            row["径違い１下径"] = wkKeiTyukoto4;
                                            // Upper is the tyuto side.
                                            row["径違い１上材種"] = wkZaisyuTyuto2;
                                            // This is the tyuto diameter.
                                            row["径違い１上径"] = wkKeiTyukoto2;

                                            // 本数チェック
                                            if (wkHonsuTyutoShukin2 < wkHonsuTyuyakuShukin2)
                                            {
                                                // This takes the smaller total. For example, 6 and 8
                                                // give 6.
                                                row["径違い１本数"] = StringUtility.TryPaserIntRetString(wkHonsuTyutoShukin2.ToString(), 99, 2);
                                            }
                                            else
                                            {
                                                // Otherwise the tyukyaku total is used.
                                                row["径違い１本数"] = StringUtility.TryPaserIntRetString(wkHonsuTyuyakuShukin2.ToString(), 99, 2);
                                            }
                                        }
                                    }
                                    // 本数違い
                                    else if (wkHonsuTyutoShukin2 != wkHonsuTyuyakuShukin2 && chkShukin2HonsuCal != false)
                                    {
                                        // The totals differ with matching or blank diameters. The
                                        // smaller side becomes main bar 2, and the extra bars go
                                        // into whichever 補強 slot is still free.
                                        if (wkHonsuTyutoShukin2 < wkHonsuTyuyakuShukin2)
                                        {
                                            // 主筋２行目
                                            row["主筋２材種"] = wkZaisyuTyuto2;
                                            // The tyuto side is smaller, so its diameter is used.
                                            row["主筋２径"] = wkKeiTyukoto2;
                                            // The main-bar count is the smaller tyuto total.
                                            row["主筋２本数"] = StringUtility.TryPaserIntRetString(wkHonsuTyutoShukin2.ToString(), 99, 2);

                                            // 補強筋用のチェック
                                            // 補強筋１を使用済みの場合
                                            if (flg_hokyo1)
                                            {
                                                // The first pair already used 補強 slot 1, so slot 2
                                                // is taken.
                                                flg_hokyo2 = true;
                                                // L marks that tyuto was smaller.
                                                row["補強２指示"] = "L";
                                                // The reinforcement takes the larger side's
                                                // material.
                                                row["補強２材種"] = wkZaisyuTyuto4;
                                                // The reinforcement takes the larger side's
                                                // diameter.
                                                row["補強２径"] = wkKeiTyukoto4;
                                                // The length is left as four blanks.
                                                row["補強２長さ"] = string.Format("{0,4}", "");
                                                // For example, totals 6 and 8 give 2 extra bars.
                                                var wkHonsu = wkHonsuTyuyakuShukin2 - wkHonsuTyutoShukin2;
                                                // The difference is formatted with 99, 2.
                                                row["補強２本数"] = StringUtility.TryPaserIntRetString(wkHonsu.ToString(), 99, 2);
                                            }
                                            // 補強筋１が未使用
                                            else
                                            {
                                                // Slot 1 is still free, so it is used, and its flag
                                                // protects the entries from blanking.
                                                flg_hokyo1 = true;
                                                // L marks that tyuto was smaller.
                                                row["補強１指示"] = "L";
                                                // The larger side's material is used.
                                                row["補強１材種"] = wkZaisyuTyuto4;
                                                // The larger side's diameter is used.
                                                row["補強１径"] = wkKeiTyukoto4;
                                                // The length is left as four blanks.
                                                row["補強１長さ"] = string.Format("{0,4}", "");
                                                // This is the larger total minus the smaller one.
                                                var wkHonsu = wkHonsuTyuyakuShukin2 - wkHonsuTyutoShukin2;
                                                // The difference is formatted with 99, 2.
                                                row["補強１本数"] = StringUtility.TryPaserIntRetString(wkHonsu.ToString(), 99, 2);
                                            }
                                        }
                                        else
                                        {
                                            // 主筋２行目
                                            row["主筋２材種"] = wkZaisyuTyuto4;
                                            // The tyukyaku side is smaller, so main bar 2 takes
                                            // its diameter.
                                            row["主筋２径"] = wkKeiTyukoto4;
                                            // This is the smaller tyukyaku total.
                                            row["主筋２本数"] = StringUtility.TryPaserIntRetString(wkHonsuTyuyakuShukin2.ToString(), 99, 2);

                                            // 補強筋用のチェック
                                            // 補強筋１を使用済みの場合
                                            if (flg_hokyo1)
                                            {
                                                // Slot 1 is already taken by the first pair, so the
                                                // H entry goes into slot 2.
                                                flg_hokyo2 = true;
                                                // H marks that tyuto was larger.
                                                row["補強２指示"] = "H";
                                                // The tyuto side's material is used.
                                                row["補強２材種"] = wkZaisyuTyuto2;
                                                // The tyuto side's diameter is used.
                                                row["補強２径"] = wkKeiTyukoto2;
                                                // The length is left as four blanks.
                                                row["補強２長さ"] = string.Format("{0,4}", "");
                                                // For example, 10 and 6 give 4.
                                                var wkHonsu = wkHonsuTyutoShukin2 - wkHonsuTyuyakuShukin2;
                                                // The difference is formatted with 99, 2.
                                                row["補強２本数"] = StringUtility.TryPaserIntRetString(wkHonsu.ToString(), 99, 2);
                                            }
                                            // 補強筋１が未使用
                                            else
                                            {
                                                // Slot 1 is free, so the H entry goes there.
                                                flg_hokyo1 = true;
                                                // H marks that tyuto was larger.
                                                row["補強１指示"] = "H";
                                                // The tyuto side's material is used.
                                                row["補強１材種"] = wkZaisyuTyuto2;
                                                // The tyuto side's diameter is used.
                                                row["補強１径"] = wkKeiTyukoto2;
                                                // The length is left as four blanks.
                                                row["補強１長さ"] = string.Format("{0,4}", "");
                                                // This is the tyuto total minus the tyukyaku total.
                                                var wkHonsu = wkHonsuTyutoShukin2 - wkHonsuTyuyakuShukin2;
                                                // The difference is formatted with 99, 2.
                                                row["補強１本数"] = StringUtility.TryPaserIntRetString(wkHonsu.ToString(), 99, 2);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The fallback covers blank diameters with equal counts,
                                        // or unknown counts. The tyuto side is written.
                                        row["主筋２材種"] = wkZaisyuTyuto2;
                                        // This may be two blanks.
                                        row["主筋２径"] = wkKeiTyukoto2;
                                        // An unknown count is written as blanks rather than 0.
                                        if (!chkShukin2HonsuCal)
                                        {
                                            // Both count groups were missing here.
                                            row["主筋２本数"] = string.Format("{0,2}", "");
                                        }
                                        else
                                        {
                                            // The tyuto total is written because it is known.
                                            row["主筋２本数"] = StringUtility.TryPaserIntRetString(wkHonsuTyutoShukin2.ToString(), 99, 2);
                                        }
                                    }

                                    // フープ
                                    // フープの径かピッチが単数ある場合
                                    if (hashiraDanmen.hoopkinKei != "" || hashiraDanmen.hoopkinPitch != "")
                                    {
                                        // The type is looked up only when a hoop diameter or pitch
                                        // is given. Otherwise it is blank, whatever the counts
                                        // are.
                                        int x = 0, y = 0;
                                        // Subtracting 2 and clamping at 0 means counts of 0, 1 and
                                        // 2 all map to row 0. For example, X = 3 gives row 1.
                                        x = NumericUtility.ParseInt(hashiraDanmen.hoopkinXHonsu) - 2 < 0 ? 0 : NumericUtility.ParseInt(hashiraDanmen.hoopkinXHonsu) - 2;
                                        // The same shift applies to Y. For example, Y = 4 gives
                                        // column 2, so X = 3 and Y = 4 read the hoop table at row
                                        // 1, column 2.
                                        y = NumericUtility.ParseInt(hashiraDanmen.hoopkinYHonsu) - 2 < 0 ? 0 : NumericUtility.ParseInt(hashiraDanmen.hoopkinYHonsu) - 2;

                                        // After clamping, only the upper bound can fail. A count
                                        // of 6 or more on either axis leaves the type blank
                                        // instead of indexing out of range.
                                        if (0 <= x && x < 4 && 0 <= y && y < 4)
                                        {
                                            // The code is read from the 4×4 hoop table. The same
                                            // table serves the 仕口 hoop below.
                                            row["フープ一般タイプ"] = fukugoTayoTaishoTable[x,y];

                                        }
                                        else
                                        {
                                            // Counts outside the table give a one-character blank.
                                            row["フープ一般タイプ"] = string.Format("{0,1}", "");
                                        }
                                    }
                                    else
                                    {
                                        // No diameter or pitch given gives a blank type.
                                        row["フープ一般タイプ"] = string.Format("{0,1}", "");
                                    }

                                    // フープ一般径
                                    row["フープ一般径"] = StringUtility.ConvertKei(hashiraDanmen.hoopkinKei);
                                    // フープ一般材種
                                    row["フープ一般材種"] = getAndChkTekkinZaishuCode(hashiraDanmen.hoopkinZaishu,
                                        (string)row["フープ一般径"]);
                                    // フープピッチ
                                    row["フープ一般ピッチ"] = StringUtility.TryPaserIntRetString(hashiraDanmen.hoopkinPitch,
                                        999, 3);
                                    // フープ一般長さ
                                    row["フープ一般長さ"] = string.Format("{0,5}", "");
                                    // フープ一般溶接
                                    row["フープ一般溶接"] = string.Format("{0,1}", "");

                                    // フープ外廻りダイヤ
                                    // フープ外廻りダイヤ径かピッチが単数ある場合
                                    if (hashiraDanmen.daiaHoopkinKei != "" || hashiraDanmen.daiaHoopkinPitch != "")
                                    {
                                        // The diamond counts index the table directly, with no
                                        // shift or clamp.
                                        int x = 0, y = 0;
                                        // Without the −2 shift, an X count of 0 selects row 0.
                                        x = NumericUtility.ParseInt(hashiraDanmen.daiaHoopkinXHonsu);
                                        // The Y count likewise selects the column directly.
                                        y = NumericUtility.ParseInt(hashiraDanmen.daiaHoopkinYHonsu);

                                        // Negative or greater-than-2 counts blank the type, so
                                        // only 0 to 2 on each axis are looked up.
                                        if (0 <= x && x < 3 && 0 <= y && y < 3)
                                        {
                                            // The code is read from the 3×3 diamond table. Cells
                                            // holding a space also give a blank type.
                                            row["ダイヤタイプ"] = hoshoTayoTaishoTable[x, y];
                                        }
                                        else
                                        {
                                            // Counts outside 0 to 2 give a blank.
                                            row["ダイヤタイプ"] = string.Format("{0,1}", "");
                                        }
                                    }
                                    else
                                    {
                                        // No diamond diameter or pitch gives a blank type.
                                        row["ダイヤタイプ"] = string.Format("{0,1}", "");
                                    }

                                    // フープ外廻りダイヤ径
                                    row["ダイヤ径"] = StringUtility.ConvertKei(hashiraDanmen.daiaHoopkinKei);
                                    // フープ外廻りダイヤ材種
                                    row["ダイヤ材種"] = getAndChkTekkinZaishuCode(hashiraDanmen.daiaHoopkinZaishu,
                                        (string)row["ダイヤ径"]);
                                    // フープ外廻りダイヤピッチ
                                    row["ダイヤピッチ"] = StringUtility.TryPaserIntRetString(hashiraDanmen.daiaHoopkinPitch, 999, 3);
                                    // フープ外廻りダイヤ長さ
                                    row["ダイヤ長さ"] = string.Format("{0,5}", "");

                                    // 区分Ｃ２
                                    row["区分Ｃ２"] = "C2";
                                    // 参照記号
                                    row["参照記号"] = string.Format("{0,8}", "");
                                    // 参照階
                                    row["参照階"] = string.Format("{0,2}", "");
                                    // 空白１
                                    row["空白１"] = string.Format("{0,2}", "");
                                    // 空白２
                                    row["空白２"] = string.Format("{0,5}", "");


                                    // 補助筋径
                                    row["主筋３径"] = StringUtility.ConvertKei(hashiraDanmen.hokyokin2Kei);
                                    // 補助筋材種
                                    row["主筋３材種"] = getAndChkTekkinZaishuCode(hashiraDanmen.hokyokin2Zaishu, (string) row["主筋３径"]);
                                    // 補助筋本数
                                    row["主筋３本数"] = StringUtility.TryPaserIntRetString(hashiraDanmen.hokyokin2Honsu, 99, 2);

                                    // 径が片側同じも含む主筋用チェック
                                    // 径違いを使用していなかった場合、初期化する
                                    if (!flg_1stacged)
                                    {
                                        // Slot 1 was never filled, so its columns are set to
                                        // fixed-width blanks. Without this, the columns would keep
                                        // NewRow's default value instead of padded text.
                                        row["径違い１下材種"] = string.Format("{0,1}", "");
                                        // The diameter blank is two characters wide.
                                        row["径違い１下径"] = string.Format("{0,2}", "");
                                        // The material blank is one character wide.
                                        row["径違い１上材種"] = string.Format("{0,1}", "");
                                        // The diameter blank is two characters wide.
                                        row["径違い１上径"] = string.Format("{0,2}", "");
                                        // The count blank is two characters wide.
                                        row["径違い１本数"] = string.Format("{0,2}", "");
                                    }
                                    // Slot 2 is blanked when the second pair did not use it. It
                                    // can only have been filled if slot 1 was filled first.
                                    if (!flg_2ndacged)
                                    {
                                        // The material blank is one character wide.
                                        row["径違い２下材種"] = string.Format("{0,1}", "");
                                        // The diameter blank is two characters wide.
                                        row["径違い２下径"] = string.Format("{0,2}", "");
                                        // The material blank is one character wide.
                                        row["径違い２上材種"] = string.Format("{0,1}", "");
                                        // The diameter blank is two characters wide.
                                        row["径違い２上径"] = string.Format("{0,2}", "");
                                        // The count blank is two characters wide.
                                        row["径違い２本数"] = string.Format("{0,2}", "");
                                    }

                                    // 補強筋用チェック
                                    // 初期化　以下tureの場合は、上記で設定した値を入れる
                                    if (!flg_hokyo1)
                                    {
                                        // 補強 slot 1 is blanked unless a count difference filled
                                        // it. This reset depends on the flags set above, so it
                                        // must stay after both main-bar pairs.
                                        row["補強１指示"] = string.Format("{0,1}", "");
                                        // The material blank is one character wide.
                                        row["補強１材種"] = string.Format("{0,1}", "");
                                        // The diameter blank is two characters wide.
                                        row["補強１径"] = string.Format("{0,2}", "");
                                        // The length blank is four characters wide, matching the
                                        // width used when the slot is filled.
                                        row["補強１長さ"] = string.Format("{0,4}", "");
                                        // The count blank is two characters wide.
                                        row["補強１本数"] = string.Format("{0,2}", "");
                                    }

                                    // 補強 slot 2 is filled only when both pairs had count
                                    // differences. Otherwise it is blanked here.
                                    if (!flg_hokyo2)
                                    {
                                        // The flag is not read again after this point in the row.
                                        flg_hokyo2 = true;
                                        // The indicator blank is one character wide.
                                        row["補強２指示"] = string.Format("{0,1}", "");
                                        // The material blank is one character wide.
                                        row["補強２材種"] = string.Format("{0,1}", "");
                                        // The diameter blank is two characters wide.
                                        row["補強２径"] = string.Format("{0,2}", "");
                                        // The length blank is four characters wide.
                                        row["補強２長さ"] = string.Format("{0,4}", "");
                                        // The count blank is two characters wide.
                                        row["補強２本数"] = string.Format("{0,2}", "");
                                    }
                                    // 空白２
                                    row["空白２"] = string.Format("{0,5}", "");

                                    // フープ仕口
                                    // フープ仕口径かピッチが単数ある場合
                                    if (hashiraDanmen.hoopkinShigutiKei != "" || hashiraDanmen.hoopkinShigutiPitch != "")
                                    {
                                        // The 仕口 hoop type reuses the general hoop rule: it is
                                        // looked up only when a diameter or pitch is given.
                                        int x = 0, y = 0;
                                        // The count is reduced by 2 and clamped at 0. For example,
                                        // 2 gives row 0 and 5 gives row 3.
                                        x = NumericUtility.ParseInt(hashiraDanmen.hoopkinShigutiXHonsu) - 2 < 0 ? 0 : NumericUtility.ParseInt(hashiraDanmen.hoopkinShigutiXHonsu) - 2;
                                        // The Y count is handled the same way to give the column.
                                        y = NumericUtility.ParseInt(hashiraDanmen.hoopkinShigutiYHonsu) - 2 < 0 ? 0 : NumericUtility.ParseInt(hashiraDanmen.hoopkinShigutiYHonsu) - 2;

                                        // Only shifted counts from 0 to 3 are looked up. A raw
                                        // count of 6 or more gives a blank.
                                        if (0 <= x && x < 4 && 0 <= y && y < 4)
                                        {
                                            // The value is read from the same 4×4 table as the
                                            // general hoop.
                                            row["フープ仕口タイプ"] = fukugoTayoTaishoTable[x,y];

                                        }
                                        else
                                        {
                                            // An out-of-range count gives a blank.
                                            row["フープ仕口タイプ"] = string.Format("{0,1}", "");
                                        }
                                    }
                                    else
                                    {
                                        // No 仕口 diameter or pitch gives a blank.
                                        row["フープ仕口タイプ"] = string.Format("{0,1}", "");
                                    }

                                    // フープ仕口径
                                    row["フープ仕口径"] = StringUtility.ConvertKei(hashiraDanmen.hoopkinShigutiKei);
                                    // フープ仕口材種
                                    row["フープ仕口材種"] = getAndChkTekkinZaishuCode(hashiraDanmen.hoopkinShigutiZaishu,
                                        (string)row["フープ仕口径"]);
                                    // フープ仕口ピッチ
                                    row["フープ仕口ピッチ"] = StringUtility.TryPaserIntRetString(
                                        hashiraDanmen.hoopkinShigutiPitch, 999, 3);
                                    // フープ仕口長さ
                                    row["フープ仕口長さ"] = string.Format("{0,5}", "");
                                    // フープ仕口溶接
                                    row["フープ仕口溶接"] = string.Format("{0,1}", "");
                                    // Ｓサブタイプ
                                    row["Ｓサブタイプ"] = string.Format("{0,1}", "");
                                    // Ｓサブ材種
                                    row["Ｓサブ材種"] = string.Format("{0,1}", "");
                                    // Ｓサブ径
                                    row["Ｓサブ径"] = string.Format("{0,2}", "");
                                    // Ｓサブピッチ
                                    row["Ｓサブピッチ"] = string.Format("{0,3}", "");
                                    // Ｓサブ長さ
                                    row["Ｓサブ長さ"] = string.Format("{0,5}", "");
                                    // 行色属性
                                    row["行色属性"] = DBNull.Value;
                                    // 記号印刷
                                    row["記号印刷"] = string.Format("{0,1}", "");
                                    //フープ一般材種_中子 
                                    row["フープ一般材種_中子"] = string.Format("{0,1}", "");
                                    // フープ一般径_中子 
                                    row["フープ一般径_中子"] = string.Format("{0,2}", "");
                                    // フープ一般長さ_中子 
                                    row["フープ一般長さ_中子"] = string.Format("{0,5}", "");
                                    // フープ仕口材種_中子 
                                    row["フープ仕口材種_中子"] = string.Format("{0,1}", "");
                                    // フープ仕口径_中子 
                                    row["フープ仕口径_中子"] = string.Format("{0,2}", "");
                                    // フープ仕口長さ_中子 
                                    row["フープ仕口長さ_中子"] = string.Format("{0,5}", "");
                                    // 集計部位
                                    row["集計部位"] = string.Format("{0,2}", "");

                                    // 柱種別
                                    if (hashiraDanmen.zokusei.Contains("Steel") || hashiraDanmen.zokusei.Contains("鉄骨"))
                                    {
                                        // The steel checks run first. An attribute containing
                                        // "Steel" or "鉄骨" gets code 5 even if it also matches a
                                        // later pattern.
                                        row["柱種別"] = string.Format("{0,1}", "5");
                                    }
                                    else if (hashiraDanmen.zokusei == "S" || hashiraDanmen.zokusei.Contains("S_") ||hashiraDanmen.zokusei.Contains("CFT_"))
                                    {
                                        // The plain "S", "S_" and "CFT_" forms also map to 5.
                                        // Because this test precedes the SRC test, an attribute
                                        // containing both "S_" and "SRC_" gets 5.
                                        row["柱種別"] = string.Format("{0,1}", "5");
                                    }
                                    else if (hashiraDanmen.zokusei == "SRC" || hashiraDanmen.zokusei.Contains("SRC_"))
                                    {
                                        // "SRC", or any attribute containing "SRC_" and none of
                                        // the earlier patterns, gets code 4.
                                        row["柱種別"] = string.Format("{0,1}", "4");
                                    }
                                    else
                                    {
                                        // Any other attribute, including one written as RC or left
                                        // empty, leaves the type as a one-character blank.
                                        row["柱種別"] = string.Format("{0,1}", "");
                                    }

                                    // 入力なし
                                    // 拘束筋材種
                                    row["拘束筋材種"] = string.Format("{0,1}", "");
                                    // 拘束筋径
                                    row["拘束筋径"] = string.Format("{0,2}", "");
                                    // 拘束筋ピッチ
                                    row["拘束筋ピッチ"] = string.Format("{0,3}", "");
                                    // 拘束筋長さ
                                    row["拘束筋長さ"] = string.Format("{0,4}", "");
                                    // 拘束筋本数
                                    row["拘束筋本数"] = string.Format("{0,2}", "");

                                    // 摘要チェック
                                    chkTekinHashiraList(row);

                                    // 行を追加する
                                    dataTable.Rows.Add(row);
                                }
                            }

                            // 柱リストの更新
                            dataBaseAcess.insertDataTable("柱リスト", dataTable);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The resource format string receives the exception message. The exception is not
                // rethrown, so the caller cannot tell that the column list was left unwritten.
                var msg = string.Format(Resources.EA002_005, ex.Message);
                // The message is added to the log list with severity "E".
                LogUtility.AddMsgList("E", msg);
            }
        }
    }
}
