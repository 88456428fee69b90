/*
 * Builds the "O_建具拾１" rows for door and opening records and writes them to the project database in
 * one insert. It left-joins the openings to their wall openings and wall objects, keeps kind "1"
 * records and kind "12" records with a symbol (sub number "1" only), and sorts them so that
 * records sharing symbol, inside/outside class, floor code and W/H sit next to each other. Each
 * run of such records becomes one row carrying a count, an area and a display formula. Each kind
 * "12" record gets a row of its own. The serial number of each row is stored against the opening
 * number that started it, and that dictionary feeds createTateguMawariData when _tateguMawari is
 * set.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.DataBase;
using MELVALIA.Properties;

namespace MELVALIA
{
    /// <summary>
    /// 内部建具拾１情報出力クラス
    /// </summary>
    public partial class OutputIfcDataInFN : Base.OutputBase
    {
        #region「 建具拾１情報出力クラス 」

        /// <summary>
        /// 「建具拾１情報出力クラス」
        /// </summary>
        private void createTateguLandaniaData()
        {
            // Any exception is only logged at the end. Because the table is inserted after the
            // loop, a failure while building rows means nothing from this method reaches "O_建具拾１",
            // and the surround data step is skipped.
            try
            {
                //連番と建具記号をキーに持つ枝番を探す用Dictionary
                Dictionary<String, int> oTateguKigoDic = new Dictionary<string, int>();

                // DB接続
                using (DataBaseAccess oDb = new DataBaseAccess(createConnectionString(_bukkenName)))
                {
                    // 建具拾１テーブルのスキーマを取得
                    using (DataTable dt = oDb.getDataTableAll("O_建具拾１"))
                    {
                        // 一時変数
                        var query = from t in _sectionList.lTateguKaiko
                                    join kkaiko in _sectionList.lKabeKaiko
                                    on t.tateguKaikoNo equals kkaiko.tateguKaikoNo into temp
                                    from kkaiko in temp.DefaultIfEmpty(new KabeKaiko(AuthorTemplate.ANCHOR))
                                    join kobj in _sectionList.lKabeObject
                                    on kkaiko.danmenNo equals kobj.danmenNo into temp2
                                    from kobj in temp2.DefaultIfEmpty(new KabeObject(ParentType.WALL))
                                    orderby StringUtility.ConvertKigo(t.kigo, ""), t.naigaiKbn, _tateguKaibetsuShukei ? NumericUtility.ParseInt(kobj.brimenixHyojiCd) : 0, t.lengthW ?? "0", t.lengthH ?? "0"
                                    where (t.tateguKaikoKbn == "1" ||
                                        (t.tateguKaikoKbn == "12" && StringUtility.ConvertKigo(t.kigo, "") != string.Empty))
                                        && t.tateguKaikoSubNo == "1"
                                    select new { t, kobj, kkaiko };
                        // 出力用データ作成用一時変数
                        int iRenban = 0;                                // 通番
                        // These sentinels make the first sorted record differ from the "previous"
                        // one, so the first row is always written, unless a field really holds the
                        // same text. Since the query sorts by the same key fields, comparing each
                        // record with the last written one merges a whole run of equal records
                        // into one row.
                        string rKigo = "初期値";                        // 建具記号
                        string rKaikoCode = "初期値";                   // 階コード
                        string rNaigaiKbn = "初期値";                   // 内外区分
                        string rTateguKaikoW = "初期値";                // 建具開口幅
                        string rTateguKaikoH = "初期値";                // 建具開口高さ
                        // The same variables hold the rounded display value first and then the
                        // meter-converted value used for the area, so their meaning changes
                        // partway through a row.
                        decimal valW = 0.0M;                            // 一時建具開口幅
                        decimal valH = 0.0M;                            // 一時建具開口高さ
                        // A and B are the deduction width and height, used only by the shape that
                        // subtracts an A×B part.
                        decimal valA = 0.0M;                            // 一時建具開口幅増減量
                        decimal valB = 0.0M;                            // 一時建具開口高さ増減量
                        decimal w_men = 0.0M;                           // 一時建具面積
                        // Count of pieces for the current row, written both as the place count and
                        // as the multiplier.
                        int iKosuu = 1;                                 // 個数

                        // メイン処理
                        foreach (var v in query)
                        {
                            // A record is used only if its wall-opening match has an opening
                            // number set. Kind "12" records pass even without one.
                            if (v.kkaiko.tateguKaikoNo != null || v.t.tateguKaikoKbn == "12")
                            {
                                // Records are compared and counted by this converted symbol, not
                                // by the raw kigo text.
                                string tateguKigo = StringUtility.ConvertKigo(v.t.kigo, "");

                                // 記号、内外区分、(階別集計時は階)、W、Hのいずれかが前レコードと異なる場合、または建具廻りの場合に出力する
                                if (v.t.tateguKaikoKbn == "12" ||
                                    ((!tateguKigo.Equals(rKigo)
                                    || !v.t.naigaiKbn.Equals(rNaigaiKbn)
                                    || !v.kobj.brimenixHyojiCd.Equals(rKaikoCode)
                                    || !v.t.lengthW.Equals(rTateguKaikoW)
                                    || !v.t.lengthH.Equals(rTateguKaikoH)) && _tateguKaibetsuShukei) ||
                                    ((!tateguKigo.Equals(rKigo)
                                    || !v.t.naigaiKbn.Equals(rNaigaiKbn)
                                    || !v.t.lengthW.Equals(rTateguKaikoW)
                                    || !v.t.lengthH.Equals(rTateguKaikoH)) && !_tateguKaibetsuShukei))
                                {
                                    // Remember the key of the row being written, so that the next
                                    // records with the same key are skipped as part of it.
                                    rKigo = tateguKigo;
                                    rKaikoCode = v.kobj.brimenixHyojiCd;
                                    rNaigaiKbn = v.t.naigaiKbn;
                                    rTateguKaikoW = v.t.lengthW;
                                    rTateguKaikoH = v.t.lengthH;

                                    // Reset the work values so that nothing from the previous row
                                    // leaks into this one when a shape branch leaves them unset.
                                    valW = 0;
                                    valH = 0;
                                    valA = 0;
                                    valB = 0;
                                    w_men = 0;

                                    // Default count, replaced by one of the two count queries just
                                    // below.
                                    iKosuu = 1;

                                    // 階別集計の場合、階ごとに個数を数える。iKosuu :　材料の数。
                                    if (_tateguKaibetsuShukei)
                                    {
                                        // Counts every opening with the same W, H, inside/outside
                                        // class, converted symbol, kind and floor code. For the
                                        // TIGIRE_KABE_KUGI kind, the door number must also match.
                                        // These are inner joins, so only openings with a wall
                                        // opening and wall object are counted, and each join match
                                        // adds one.
                                        var a = from t in _sectionList.lTateguKaiko
                                                join kkaiko in _sectionList.lKabeKaiko
                                                on t.tateguKaikoNo equals kkaiko.tateguKaikoNo
                                                join kobj in _sectionList.lKabeObject
                                                on kkaiko.danmenNo equals kobj.danmenNo
                                                where v.t.lengthW == t.lengthW && v.t.lengthH == t.lengthH && v.t.naigaiKbn == t.naigaiKbn && kobj.brimenixHyojiCd == v.kobj.brimenixHyojiCd
                                                && StringUtility.ConvertKigo(t.kigo, "") == tateguKigo
                                                && t.tateguKaikoKbn == v.t.tateguKaikoKbn
                                                &&
                                                ((t.tateguKaikoKbn == AuthorTemplate.TIGIRE_KABE_KUGI && t.tateguBango == v.t.tateguBango) ||
                                                    t.tateguKaikoKbn != AuthorTemplate.TIGIRE_KABE_KUGI
                                                )
                                                select t;

                                        // For example, three matching openings on the same floor
                                        // give iKosuu = 3.
                                        iKosuu = a.Count();
                                    }
                                    else
                                    {
                                        // The same count without the floor condition, so equal
                                        // openings on every floor add up into one row.
                                        var b = from t in _sectionList.lTateguKaiko
                                                join kkaiko in _sectionList.lKabeKaiko
                                                on t.tateguKaikoNo equals kkaiko.tateguKaikoNo
                                                join kobj in _sectionList.lKabeObject
                                                on kkaiko.danmenNo equals kobj.danmenNo
                                                where v.t.lengthW == t.lengthW && v.t.lengthH == t.lengthH && v.t.naigaiKbn == t.naigaiKbn
                                                && StringUtility.ConvertKigo(t.kigo, "") == tateguKigo
                                                && t.tateguKaikoKbn == v.t.tateguKaikoKbn
                                                &&
                                                ((t.tateguKaikoKbn == AuthorTemplate.TIGIRE_KABE_KUGI && t.tateguBango == v.t.tateguBango) ||
                                                    t.tateguKaikoKbn != AuthorTemplate.TIGIRE_KABE_KUGI
                                                )
                                                select t;
                                        iKosuu = b.Count();
                                    }
                                    // Surround records are always written as a single piece,
                                    // whatever the query counted.
                                    if (v.t.tateguKaikoKbn == "12")
                                    {
                                        iKosuu = 1;
                                    }

                                    // The new row takes the column layout of the table that was
                                    // read from "O_建具拾１".
                                    DataRow dr = dt.NewRow();
                                    dr["区分"] = "C1";
                                    // The serial number goes up only when a row is written, and it
                                    // is reused for キー１, キー２ and the dictionary entry.
                                    dr["連番"] = ++iRenban;
                                    dr["枝番"] = 0;
                                    // The output symbol is left-aligned and padded to at least 8
                                    // characters.
                                    dr["建具記号"] = string.Format("{0,-8}", StringUtility.ConvertKigoOutLog(v.t.kigo, "", true, v.t.ifcIdentifier));
                                    dr["タイプ１"] = string.Format("{0,2}", "");
                                    dr["タイプ２"] = string.Format("{0,2}", "");
                                    dr["仕上区分コード"] = 0;
                                    // The floor name goes in only for per-floor tallying of
                                    // non-surround records. Otherwise two spaces are written.
                                    if (_tateguKaibetsuShukei && v.t.tateguKaikoKbn != "12")
                                    {
                                        dr["階コード1"] = string.Format("{0,2}", getBrimenixName(v.kobj.brimenixHyojiCd));
                                    }
                                    else
                                    {
                                        dr["階コード1"] = string.Format("{0,2}", "");
                                    }
                                    dr["階コード2"] = string.Format("{0,2}", "");
                                    // The subject and tally codes come from the material kind and
                                    // the converted symbol.
                                    dr["本体科目コード"] = string.Format("{0,3}", getTateguKamokuCd(v.t.tateguKaikoZaisituKbn, tateguKigo));
                                    dr["本体場所名称コード"] = string.Format("{0,3}", "");
                                    dr["本体材料名称コード"] = string.Format("{0,6}", "");
                                    dr["本体規格名称コード"] = string.Format("{0,6}", "");
                                    dr["本体集計コード"] = string.Format("{0,2}", getTateguShukeiCd(v.t.tateguKaikoZaisituKbn, tateguKigo));

                                    //--    端数が出たら小数点以下を四捨五入する。  --//
                                    valW = NumericUtility.TryPaserDecimalRetDecimal(v.t.lengthW, 999999M, 0.0M);

                                    // Display values are rounded half away from zero, so a width
                                    // of 800.5 is written as 801.
                                    valW = Math.Round(valW, MidpointRounding.AwayFromZero);
                                    dr["本体巾"] = StringUtility.TryPaserDecimalRetString(valW.ToString(), 999999M, 6);

                                    // 計算用にメートル変換する。
                                    valW = NumericUtility.ConvertMeter(NumericUtility.TryPaserDecimalRetDecimal(
                                       v.t.lengthW, 999999M, 0.0M));

                                    // Height follows the same pattern: the rounded value is
                                    // written to the row, then an unrounded meter value is used
                                    // for the area.
                                    valH = Math.Round(NumericUtility.TryPaserDecimalRetDecimal(v.t.lengthH, 999999M, 0.0M), MidpointRounding.AwayFromZero);
                                    dr["本体高さ"] = StringUtility.TryPaserDecimalRetString(valH.ToString(), 999999M, 6);

                                    valH = NumericUtility.ConvertMeter(NumericUtility.TryPaserDecimalRetDecimal(
                                        v.t.lengthH, 999999M, 0.0M));

                                    // The deduction width and height follow the same
                                    // round-then-convert order as W and H.
                                    valA = NumericUtility.TryPaserDecimalRetDecimal(v.t.lengthA, 999999M, 0.0M);

                                    valA = Math.Round(valA, MidpointRounding.AwayFromZero);
                                    // The deduction sizes go through the integer variant of the
                                    // string helper, unlike width and height.
                                    dr["本体増減巾"] = StringUtility.TryPaserIntRetString(valA.ToString(), 999999, 6);

                                    valB = Math.Round(NumericUtility.TryPaserDecimalRetDecimal(v.t.lengthB, 999999M, 0.0M), MidpointRounding.AwayFromZero);

                                    dr["本体増減高さ"] = StringUtility.TryPaserIntRetString(valB.ToString(), 999999, 6);

                                    valA = NumericUtility.ConvertMeter(NumericUtility.TryPaserDecimalRetDecimal(
                                        v.t.lengthA, 999999M, 0.0M));
                                    valB = NumericUtility.ConvertMeter(NumericUtility.TryPaserDecimalRetDecimal(
                                        v.t.lengthB, 999999M, 0.0M));

                                    // An empty or "1" shape is a plain rectangle. Its area is W×H
                                    // rounded to two decimals, so 0.8 × 2.05 = 1.64.
                                    if (v.t.keijo.Equals("") || v.t.keijo.Equals("1"))
                                    {
                                        dr["建具形状"] = string.Format("{0,1}", "");

                                        // If either side is zero, the formula and total are left
                                        // empty and the area is null, instead of writing a zero
                                        // area.
                                        if (!valW.Equals(0) && !valH.Equals(0))
                                        {
                                            dr["表示計算式"] = valW.ToString() + "*" + valH.ToString();
                                            //--    小数点以下二位に四捨五入
                                            w_men = Math.Round((valW * valH * 100), MidpointRounding.AwayFromZero) / 100;
                                            // The area column gets a decimal, while the total
                                            // below gets text.
                                            dr["建具面積"] = w_men;
                                            // The total is area times count. For example, 1.64 × 3
                                            // gives "4.92".
                                            dr["合計数量"] = Convert.ToString((w_men * iKosuu));
                                        }
                                        else
                                        {
                                            dr["表示計算式"] = "";
                                            dr["建具面積"] = DBNull.Value;
                                            dr["合計数量"] = "";
                                        }
                                    }
                                    else if (v.t.keijo.Equals("2"))
                                    {
                                        // Shape "2" is a circle with shape code "13". Width 1 is
                                        // only a minimum, so both characters are written.
                                        dr["建具形状"] = string.Format("{0,1}", "13");
                                        if (!valW.Equals(0))
                                        {
                                            // The circle area is W×W×3.14. For example, 0.5 × 0.5
                                            // × 3.14 = 0.785, which ×100 is 78.5, rounded away
                                            // from zero to 79, and /100 gives 0.79.
                                            dr["表示計算式"] = valW.ToString() + "*" + valW.ToString() + "*3.14";
                                            //--    小数点以下二位に四捨五入
                                            w_men = Math.Round((valW * valW * 3.14M * 100), MidpointRounding.AwayFromZero) / 100;
                                            dr["建具面積"] = w_men;
                                            dr["合計数量"] = Convert.ToString((w_men * iKosuu));
                                        }
                                        else
                                        {
                                            dr["表示計算式"] = "";
                                            dr["建具面積"] = DBNull.Value;
                                            dr["合計数量"] = "";
                                        }
                                    }
                                    else
                                    {
                                        // Any other shape value is a rectangle with a deduction,
                                        // given shape code "1".
                                        dr["建具形状"] = string.Format("{0,1}", "1");
                                        // All four sizes must be non-zero. Otherwise no area is
                                        // written, even if W and H alone are set.
                                        if (!valW.Equals(0) && !valH.Equals(0) && !valA.Equals(0) && !valB.Equals(0))
                                        {
                                            // For example, 0.9 × 2.0 − 0.3 × 0.4 = 1.8 − 0.12,
                                            // which gives an area of 1.68.
                                            dr["表示計算式"] = valW.ToString() + "*" + valH.ToString() + "-" + valA.ToString() + "*" + valB.ToString();
                                            //--    小数点以下二位に四捨五入
                                            w_men = Math.Round(((valW * valH) - (valA * valB)) * 100, MidpointRounding.AwayFromZero) / 100;
                                            dr["建具面積"] = w_men;
                                            dr["合計数量"] = Convert.ToString((w_men * iKosuu));
                                        }
                                        else
                                        {
                                            dr["表示計算式"] = "";
                                            dr["建具面積"] = DBNull.Value;
                                            dr["合計数量"] = "";
                                        }
                                    }

                                    // "外" maps to "1" and "内" to "0". Any other value becomes a
                                    // single space.
                                    if (v.t.naigaiKbn.Equals("外"))
                                    {
                                        dr["内外"] = "1";
                                    }
                                    else if (v.t.naigaiKbn.Equals("内"))
                                    {
                                        dr["内外"] = "0";
                                    }
                                    else
                                    {
                                        dr["内外"] = " ";
                                    }

                                    // A count of zero leaves the field blank instead of printing
                                    // 0. Otherwise the count is right-aligned in 3 characters.
                                    if (!iKosuu.Equals(0))
                                    {
                                        // 3桁に右寄せし文字列に変換
                                        dr["本体個所"] = string.Format("{0,3}", iKosuu);
                                    }
                                    else
                                    {
                                        dr["本体個所"] = string.Format("{0,3}", "");
                                    }

                                    // The baseboard flag is set for surround records and for
                                    // wall-opening positions "7", "8" and "9".
                                    if (v.t.tateguKaikoKbn == "12" ||
                                        v.kkaiko.kaikoIchi.Equals("7") ||
                                        v.kkaiko.kaikoIchi.Equals("8") ||
                                        v.kkaiko.kaikoIchi.Equals("9"))
                                    {

                                        dr["巾木指示"] = string.Format("{0,1}", "1");
                                    }
                                    else
                                    {
                                        dr["巾木指示"] = string.Format("{0,1}", "");
                                    }

                                    // All attached-material columns are written as blank fields of
                                    // fixed width.
                                    dr["附属科目コード"] = string.Format("{0,3}", "");
                                    dr["材料区分"] = string.Format("{0,1}", "");
                                    dr["附属材料名称コード"] = string.Format("{0,6}", "");
                                    dr["附属規格名称コード"] = string.Format("{0,6}", "");
                                    dr["指示係数"] = string.Format("{0,2}", "");
                                    dr["材料形状"] = string.Format("{0,1}", "");
                                    dr["単位"] = string.Format("{0,1}", "");
                                    dr["符号"] = string.Format("{0,1}", "");
                                    dr["附属巾"] = string.Format("{0,6}", "");
                                    dr["附属高さ"] = string.Format("{0,6}", "");
                                    dr["附属個所"] = string.Format("{0,3}", "");
                                    dr["附属集計コード"] = string.Format("{0,2}", "");

                                    // 空欄   
                                    dr["本体場所名称"] = "";

                                    // 部材指定入力ファイルが存在し記号と対照するレコードが存在するか調べ処理を行います。
                                    if (!v.t.buzaiCd.Equals(""))
                                    {
                                        // Looks up part specifications whose design symbol matches
                                        // and whose spec 1 and spec 2 values, after ConvertMeterM,
                                        // equal the parsed W and H.
                                        var k = from buzai in _sectionList.lBuzaiShiyo
                                                where buzai.sekkeiKigo == StringUtility.ConvertKigo(v.t.kigo, "") &&
                                                NumericUtility.TryPaserDecimalRetDecimal(v.t.lengthW, 999999M, 0.0M) == NumericUtility.ConvertMeterM(buzai.kikakuShiyo1) &&
                                                NumericUtility.TryPaserDecimalRetDecimal(v.t.lengthH, 999999M, 0.0M) == NumericUtility.ConvertMeterM(buzai.kikakuShiyo2)
                                                select buzai;
                                        // If several specifications match, each one overwrites the
                                        // previous, so the last match wins. If none match, both
                                        // name columns stay unset.
                                        foreach (var kjh in k)
                                        {
                                            // Each half is fitted to 32 bytes and joined into a
                                            // 64-byte field. In the first product name ■ becomes a
                                            // comma, and elsewhere it becomes a space.
                                            String Val = StringUtility.PadRightB(kjh.hinmei1.Replace('■', ','), 32) + StringUtility.LeftB(kjh.hinmei2.Replace('■', ' '), 32);
                                            dr["本体材料名称"] = Val;
                                            String Valk = StringUtility.PadRightB(kjh.kikakuShiyo1.Replace('■', ' '), 32) + StringUtility.LeftB(kjh.kikakuShiyo2.Replace('■', ' '), 32);
                                            dr["本体規格名称"] = Valk;
                                        }

                                    }
                                    else
                                    {
                                        // 空欄スペース32桁
                                        dr["本体材料名称"] = string.Format("{0,32}", "");
                                        // With no part code, both name columns get 32 spaces.
                                        dr["本体規格名称"] = string.Format("{0,32}", "");
                                    }
                                    dr["附属材料名称"] = "";
                                    dr["附属規格名称"] = "";
                                    // 空欄スペース20桁
                                    dr["数量"] = string.Format("{0,20}", "");
                                    dr["細目"] = string.Format("{0,8}", "");
                                    // Detail number and sequence number are stored as null here.
                                    dr["細目枝番"] = DBNull.Value;
                                    dr["SEQNO"] = DBNull.Value;
                                    dr["LOGIN"] = string.Format("{0,20}", "");
                                    // Every row is written with exclusive class 1.
                                    dr["排他区分"] = 1;
                                    // Both keys repeat the serial number of the row.
                                    dr["キー１"] = iRenban;
                                    dr["キー２"] = iRenban;
                                    dr["計算式"] = "";
                                    // The multiplier equals the piece count, matching the total
                                    // computed above.
                                    dr["倍数"] = iKosuu;
                                    dr["附属計算式"] = DBNull.Value;
                                    dr["附属倍数"] = DBNull.Value;
                                    dr["附属合計数量"] = DBNull.Value;
                                    // データを登録
                                    dt.Rows.Add(dr);

                                    // Only the first serial number for an opening number is kept.
                                    // Later rows with the same opening number do not replace it.
                                    if (!oTateguKigoDic.ContainsKey(v.t.tateguKaikoNo))
                                    {
                                        oTateguKigoDic.Add(v.t.tateguKaikoNo, iRenban);
                                    }
                                }
                            }
                        }

                        // All rows built in memory are inserted in one call, after the loop.
                        oDb.insertDataTable("O_建具拾１", dt); // 登録
                    }
                }

                // The surround step runs after the connection above has been disposed, and it
                // receives the opening-number-to-serial map built here.
                if (_tateguMawari)
                {
                    createTateguMawariData(oTateguKigoDic);
                }
            }
            catch(System.Exception ex)
            {
                // エラーメセージをログリストへ追加
                string strMsg = string.Format(Resources.EA002_018,
                    new object[] { ex.Message });
                // The error is logged with level "E" and the exception's message, and it is not
                // rethrown, so the caller carries on.
                LogUtility.AddMsgList("E", strMsg);
            }
        }
        #endregion
    }
}
