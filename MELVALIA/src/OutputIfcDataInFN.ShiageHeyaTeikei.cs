/*
 * Fills the O_仕上部屋定型 table with one row per room finish, taken from the section list's room
 * entries (lHeyaInfo) and part entries (lBuiInfo), and inserts it in one call at the end. Rooms
 * are handled in numeric room-number order. A room with no internal parts (hasseimoto "2") gets a
 * single placeholder row; otherwise it gets one row per distinct non-wall part finish, then wall
 * rows expanded from the room's kabeKozoTai codes. A running counter fills キー１ and ＳＥＱＮＯ, and two
 * per-room maps assign 行ＮＯ. Any exception is logged, not rethrown.
 */
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.DataBase;
using MELVALIA.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace MELVALIA
{
    public partial class OutputIfcDataInFN : Base.OutputBase
    {
        #region *** 仕上部屋定形 ***

        /// <summary>
        /// 仕上部屋定形取込用のCSVを出力する
        /// </summary>
        private void createShiageHeyaTeikei()
        {
            // Any failure here, whether opening the database, building rows or inserting, ends in
            // the catch below, so the caller only learns of it through the log; rows built before
            // the failure are not inserted, because the insert is the last step.
            try
            {
                //部屋情報がない場合は処理しない
                if (_sectionList.lHeyaInfo.Count > 0)
                {
                    // dt holds what getDataTableAll returns for the table; new rows are added to
                    // it and the whole table goes to insertDataTable once all rooms are done,
                    // before both objects are disposed.
                    using (var dba = new DataBaseAccess(createConnectionString(_bukkenName)))
                    using (var dt = dba.getDataTableAll("O_仕上部屋定型"))
                    {
                        // Room number to 行ＮＯ for rooms whose naigaiKbn is not 1, so every row of
                        // one room carries the same 行ＮＯ. Numbers are handed out 1, 2, 3… in order
                        // of first appearance, which is numeric room order; rooms 3, 10 and 12
                        // would get 1, 2 and 3.
                        var brimenixDic = new Dictionary<string, int>();
                        // The same map for rooms with naigaiKbn 1, numbered in its own sequence
                        // from 1, so a room in each group can both have 行ＮＯ 1.
                        var genBrimenixDic = new Dictionary<string, int>();
                        // Last 行ＮＯ issued in each sequence; each is only raised when a room number
                        // is seen for the first time in its group.
                        var inBrimenixNo = 0;
                        var inGenBrimenixNo = 0;

                        //加工する前に部屋ＮＯを数値にし数値昇順にソート
                        var lHeya = _sectionList.lHeyaInfo.OrderBy(h => NumericUtility.ParseInt(h.heyaInfoNo));

                        //レコード数
                        int cnt = 0;

                        //室数分処理
                        foreach (var heya in lHeya)
                        {
                            //既にある仕上のリスト
                            var lAlreadyExits = new Dictionary<string, string>();
                            //処理を行う上で必要な文字
                            string searchWord = "";

                            //部位が内部にあればデータ作成
                            var builist = _sectionList.lHeyaInfo.Join(_sectionList.lBuiInfo, h => h.heyaInfoNo, b => b.heyaInfoNo, (h, b) => new { h, b })
                                    .Where(b => b.h.heyaInfoNo == heya.heyaInfoNo && b.b.hasseimoto.Equals("2") && (_zatsuTorikomiFlg || !b.b.buiNm.Equals("雑"))).Select(b => b.b);

                            // A room with no matching parts still gets one row, with empty 部位コード
                            // and 仕上コード. cnt runs across all rooms: if this placeholder takes キー１
                            // 1, a following room with two part rows gets 2 and 3, and ＳＥＱＮＯ
                            // always equals キー１.
                            if (builist.Count() == 0)
                            {
                                //部位が１つもない場合は、ダミーレコード出力(部屋天井仕上のみ出力)
                                var datarow = dt.NewRow();

                                //タイプ区分
                                datarow["タイプ区分"] = 0;

                                //キー１
                                datarow["キー１"] = ++cnt;

                                //内外区分が1なら内外区分は2で固定、階の管理のリストには追加しない
                                var naigaiFlg = NumericUtility.ParseInt(heya.naigaiKbn);
                                // Only a parsed value of exactly 1 takes the "GG" branch; every
                                // other value of naigaiKbn goes to the else branch.
                                if (naigaiFlg == 1)
                                {
                                    //内外区分
                                    datarow["内外区分"] = 2;

                                    //階コード１
                                    datarow["階コード１"] = "GG";

                                    // A room number can already be in the map if lHeyaInfo holds
                                    // more than one entry with the same heyaInfoNo; it then keeps
                                    // its first number.
                                    if (genBrimenixDic.ContainsKey(heya.heyaInfoNo))
                                    {
                                        datarow["行ＮＯ"] = genBrimenixDic[heya.heyaInfoNo];
                                    }
                                    else
                                    {
                                        //行ＮＯ
                                        ++inGenBrimenixNo;
                                        // Pre-increment, so the first room in this group gets 1,
                                        // not 0.
                                        datarow["行ＮＯ"] = inGenBrimenixNo;
                                        genBrimenixDic.Add(heya.heyaInfoNo, inGenBrimenixNo);
                                    }
                                }
                                else
                                {
                                    //内外区分
                                    datarow["内外区分"] = 1;

                                    //階コード１
                                    datarow["階コード１"] = getBrimenixName(heya.brimenixHyojiCd);

                                    // Same lookup as above, but in the sequence for rooms whose
                                    // naigaiKbn is not 1.
                                    if (brimenixDic.ContainsKey(heya.heyaInfoNo))
                                    {
                                        datarow["行ＮＯ"] = brimenixDic[heya.heyaInfoNo];
                                    }
                                    else
                                    {
                                        // Raised before use, so this sequence also starts at 1.
                                        ++inBrimenixNo;
                                        //行ＮＯ
                                        datarow["行ＮＯ"] = inBrimenixNo;
                                        brimenixDic.Add(heya.heyaInfoNo, inBrimenixNo);
                                    }
                                }

                                //仕上区分コード
                                datarow["仕上区分コード"] = 0;

                                //階コード２
                                datarow["階コード２"] = "";

                                //部屋ＮＯ
                                datarow["部屋ＮＯ"] = NumericUtility.ParseInt(heya.heyaInfoNo);

                                //部屋名称コード
                                datarow["部屋名称コード"] = "";
                                //部屋名称
                                if (heya.heyaNm.Equals(""))
                                {
                                    // An empty room name is replaced by this fixed text so the
                                    // column is never blank.
                                    datarow["部屋名称"] = "名称未設定";
                                }
                                else
                                {
                                    datarow["部屋名称"] = StringUtility.LeftB(heya.heyaNm, 40); //40byteで囲って渡す
                                }
                                //個所
                                datarow["個所"] = "";
                                //部位コード
                                datarow["部位コード"] = "";
                                //仕上コード
                                datarow["仕上コード"] = "";
                                //ＳＥＱＮＯ
                                datarow["ＳＥＱＮＯ"] = cnt;

                                // The ceiling value is divided by 10 and rounded half away from
                                // zero: 2455 gives 245.5 and then 246, 2454 gives 245.
                                var tyojo = Math.Round(NumericUtility.ParseDecimal(heya.tenjoDaka) / 10, MidpointRounding.AwayFromZero).ToString();
                                // Pads to at least three digits, so 25 becomes "025"; values of
                                // 1000 or more keep all their digits.
                                tyojo = string.Format("{0:D3}", NumericUtility.ParseInt(tyojo));
                                // The padded string goes through TryPaserIntRetString with 99999
                                // and 5; 巾木 below passes habakiTakasa to the same call without the
                                // division or padding.
                                datarow["天井"] = StringUtility.TryPaserIntRetString(tyojo, 99999, 5);

                                //巾木
                                datarow["巾木"] = StringUtility.TryPaserIntRetString(heya.habakiTakasa, 99999, 5);

                                //ショットコード
                                datarow["ショットコード"] = NumericUtility.ParseInt(heya.heyaInfoNo);


                                //レコード追加
                                dt.Rows.Add(datarow);
                            }
                            else
                            {
                                //壁以外の部位は「部位コード」別に仕上げコードをソートして出力する
                                var sortList = _sectionList.lHeyaInfo.Join(_sectionList.lBuiInfo, h => h.heyaInfoNo, b => b.heyaInfoNo, (h, b) => new { h, b })
                                        .Where(b => !b.b.buiNm.Equals("壁") && b.b.hasseimoto.Equals("2") && b.h.heyaInfoNo == heya.heyaInfoNo && (_zatsuTorikomiFlg || !b.b.buiNm.Equals("雑"))).OrderBy(b => NumericUtility.ParseInt(b.h.heyaInfoNo)).ThenBy(b => getBuiCode(b.b.buiNm)).Select(b => new { h = b.h, b = b.b });

                                // Same join as builist but without walls. Every element already
                                // has this room's number, so the order is set by getBuiCode; since
                                // OrderBy is stable, parts with equal codes stay in lBuiInfo
                                // order.
                                foreach (var decision in sortList)
                                {
                                    //レコード重複チェック用
                                    searchWord = decision.h.heyaInfoNo + decision.b.buiNm + changeShiageCd(decision.b.buiNm, decision.b.siageShitaziListNo);
                                    // Key is room number + part name + converted finish code, so
                                    // two entries with the same part and finish in one room give
                                    // only one row. lAlreadyExits is new for each room and is
                                    // shared with the wall rows below.
                                    if (!lAlreadyExits.ContainsKey(searchWord))
                                    {
                                        //レコード重複判定用追加
                                        lAlreadyExits.Add(searchWord, "");
                                        // Row fields match the placeholder row except 部位コード and
                                        // 仕上コード, which come from the part.
                                        var datarow = dt.NewRow();

                                        //タイプ区分
                                        datarow["タイプ区分"] = 0;

                                        //キー１
                                        datarow["キー１"] = ++cnt;

                                        //内外区分が1なら内外区分は2で固定
                                        var naigaiFlg = NumericUtility.ParseInt(decision.h.naigaiKbn);
                                        // Same 行ＮＯ rules as the placeholder branch, so non-wall
                                        // and wall rows of one room share a 行ＮＯ.
                                        if (naigaiFlg == 1)
                                        {
                                            //内外区分
                                            datarow["内外区分"] = 2;

                                            //階コード１
                                            datarow["階コード１"] = "GG";

                                            // After a room's first row the lookup always succeeds,
                                            // so only that first row raises the sequence.
                                            if (genBrimenixDic.ContainsKey(decision.h.heyaInfoNo))
                                            {
                                                datarow["行ＮＯ"] = genBrimenixDic[decision.h.heyaInfoNo];
                                            }
                                            else
                                            {
                                                //行ＮＯ
                                                ++inGenBrimenixNo;
                                                datarow["行ＮＯ"] = inGenBrimenixNo;
                                                genBrimenixDic.Add(decision.h.heyaInfoNo, inGenBrimenixNo);
                                            }
                                        }
                                        else
                                        {
                                            //内外区分
                                            datarow["内外区分"] = 1;

                                            //階コード１
                                            datarow["階コード１"] = getBrimenixName(decision.h.brimenixHyojiCd);

                                            // Lookup in the sequence for rooms whose naigaiKbn is
                                            // not 1, same as above.
                                            if (brimenixDic.ContainsKey(decision.h.heyaInfoNo))
                                            {
                                                datarow["行ＮＯ"] = brimenixDic[decision.h.heyaInfoNo];
                                            }
                                            else
                                            {
                                                ++inBrimenixNo;
                                                //行ＮＯ
                                                datarow["行ＮＯ"] = inBrimenixNo;
                                                brimenixDic.Add(decision.h.heyaInfoNo, inBrimenixNo);
                                            }
                                        }

                                        //仕上区分コード
                                        datarow["仕上区分コード"] = 0;

                                        //階コード２
                                        datarow["階コード２"] = "";

                                        //部屋ＮＯ
                                        datarow["部屋ＮＯ"] = NumericUtility.ParseInt(decision.h.heyaInfoNo);

                                        //部屋名称コード
                                        datarow["部屋名称コード"] = "";
                                        //部屋名称
                                        if (decision.h.heyaNm.Equals(""))
                                        {
                                            // Same placeholder name rule as for rooms without
                                            // parts.
                                            datarow["部屋名称"] = "名称未設定";
                                        }
                                        else
                                        {
                                            datarow["部屋名称"] = StringUtility.LeftB(decision.h.heyaNm, 40); //40byteで囲って渡す
                                        }
                                        //個所
                                        datarow["個所"] = "";
                                        //部位コード
                                        datarow["部位コード"] = getBuiCode(decision.b.buiNm);

                                        //仕上コード
                                        datarow["仕上コード"] = string.Format("{0:D10}", getShiageListCdDic(changeShiageCd(decision.b.buiNm, decision.b.siageShitaziListNo)));

                                        //ＳＥＱＮＯ
                                        datarow["ＳＥＱＮＯ"] = cnt;

                                        // Same ceiling conversion as above: divide by 10, round
                                        // half away from zero, pad to three digits.
                                        var tyojo = Math.Round(NumericUtility.ParseDecimal(decision.h.tenjoDaka) / 10, MidpointRounding.AwayFromZero).ToString();
                                        tyojo = string.Format("{0:D3}", NumericUtility.ParseInt(tyojo));
                                        datarow["天井"] = StringUtility.TryPaserIntRetString(tyojo, 99999, 5);

                                        //巾木
                                        datarow["巾木"] = StringUtility.TryPaserIntRetString(decision.h.habakiTakasa, 99999, 5);

                                        //ショットコード
                                        datarow["ショットコード"] = NumericUtility.ParseInt(decision.h.heyaInfoNo);

                                        //レコード追加
                                        dt.Rows.Add(datarow);
                                    }
                                }

                                //室の面情報があれば、小壁を出力
                                var lKabeKouzouTai = _sectionList.lHeyaInfo.Join(_sectionList.lBuiInfo, h => h.heyaInfoNo, b => b.heyaInfoNo, (h, b) => new { h, b })
                                        .Where(b => b.b.buiNm.Equals("壁") && b.b.hasseimoto.Equals("2") && b.h.heyaInfoNo == heya.heyaInfoNo).OrderBy(b => NumericUtility.ParseInt(b.h.heyaInfoNo)).ThenBy(b => getBuiCode(b.b.buiNm)).Select(b => new { h = b.h, b = b.b });
                                // Wall parts of this room only. No 雑 filter is needed, since buiNm
                                // must equal 壁. Each distinct wall finish is expanded into one row
                                // per code listed in the room's kabeKozoTai.
                                foreach (var decision in lKabeKouzouTai)
                                {
                                    //レコード重複チェック用
                                    searchWord = decision.h.heyaInfoNo + decision.b.buiNm + changeShiageCd(decision.b.buiNm, decision.b.siageShitaziListNo);
                                    // The part-level key goes into the same dictionary used for
                                    // non-wall rows, so a repeated wall part and finish in this
                                    // room is expanded only once.
                                    if (!lAlreadyExits.ContainsKey(searchWord))
                                    {
                                        //レコード重複判定用追加
                                        lAlreadyExits.Add(searchWord, "");

                                        // kabeKozoTai holds several codes joined by '■'; each
                                        // piece becomes one candidate finish.
                                        var kabeKouzou = decision.h.kabeKozoTai.Split('■');
                                        foreach (var code in kabeKouzou)
                                        {
                                            // Composite key of list number, room number and code
                                            // joined by ':', e.g. "12:5:A" for list 12, room 5 and
                                            // code A.
                                            var reShiageCode = decision.b.siageShitaziListNo + ":" + decision.h.heyaInfoNo + ":" + code;
                                            // _skipKabeShiageDic can redirect a composite key to
                                            // another key; when it has no entry, the key is used
                                            // as built.
                                            if (_skipKabeShiageDic.ContainsKey(reShiageCode))
                                            {
                                                reShiageCode = _skipKabeShiageDic[reShiageCode];
                                            }

                                            //小壁の場合はコード存在しないパターンもあるので省く。
                                            //また小壁をループさせるたびに小壁２回目されてしまうためスキップ対応
                                            if (getShiageListCdDic(reShiageCode) != 0 && !lAlreadyExits.ContainsKey(reShiageCode))
                                            {
                                                // Recorded only once a row will be written. Several
                                                // wall parts can be redirected to the same key, and
                                                // this entry keeps that key from producing a second
                                                // row; a candidate whose code lookup returns 0
                                                // writes no row and is not recorded.
                                                lAlreadyExits.Add(reShiageCode, "");
                                                // Same fields as the non-wall rows; only 仕上コード
                                                // differs, taken from the composite key checked
                                                // above.
                                                var datarow = dt.NewRow();

                                                //タイプ区分
                                                datarow["タイプ区分"] = 0;

                                                //キー１
                                                datarow["キー１"] = ++cnt;

                                                //内外区分が1なら内外区分は2で固定
                                                var naigaiFlg = NumericUtility.ParseInt(decision.h.naigaiKbn);
                                                // Same 行ＮＯ assignment as for the other rows, so wall
                                                // rows join the room's existing number.
                                                if (naigaiFlg == 1)
                                                {
                                                    //内外区分
                                                    datarow["内外区分"] = 2;

                                                    //階コード１
                                                    datarow["階コード１"] = "GG";

                                                    // By now the room usually already has a number from
                                                    // its earlier rows, so this lookup mostly succeeds.
                                                    if (genBrimenixDic.ContainsKey(decision.h.heyaInfoNo))
                                                    {
                                                        datarow["行ＮＯ"] = genBrimenixDic[decision.h.heyaInfoNo];
                                                    }
                                                    else
                                                    {
                                                        //行ＮＯ
                                                        ++inGenBrimenixNo;
                                                        datarow["行ＮＯ"] = inGenBrimenixNo;
                                                        genBrimenixDic.Add(decision.h.heyaInfoNo, inGenBrimenixNo);
                                                    }
                                                }
                                                else
                                                {
                                                    //内外区分
                                                    datarow["内外区分"] = 1;

                                                    //階コード１
                                                    datarow["階コード１"] = getBrimenixName(decision.h.brimenixHyojiCd);

                                                    if (brimenixDic.ContainsKey(decision.h.heyaInfoNo))
                                                    {
                                                        datarow["行ＮＯ"] = brimenixDic[decision.h.heyaInfoNo];
                                                    }
                                                    else
                                                    {
                                                        // Reached only if this wall row is the room's first
                                                        // row, which happens when the room has no non-wall
                                                        // parts.
                                                        ++inBrimenixNo;
                                                        //行ＮＯ
                                                        datarow["行ＮＯ"] = inBrimenixNo;
                                                        brimenixDic.Add(decision.h.heyaInfoNo, inBrimenixNo);
                                                    }
                                                }

                                                //仕上区分コード
                                                datarow["仕上区分コード"] = 0;

                                                //階コード２
                                                datarow["階コード２"] = "";

                                                //部屋ＮＯ
                                                datarow["部屋ＮＯ"] = NumericUtility.ParseInt(decision.h.heyaInfoNo);

                                                //部屋名称コード
                                                datarow["部屋名称コード"] = "";
                                                //部屋名称
                                                if (decision.h.heyaNm.Equals(""))
                                                {
                                                    // Same placeholder name rule as above.
                                                    datarow["部屋名称"] = "名称未設定";
                                                }
                                                else
                                                {
                                                    datarow["部屋名称"] = StringUtility.LeftB(decision.h.heyaNm, 40); //40byteで囲って渡す
                                                }
                                                //個所
                                                datarow["個所"] = "";
                                                //部位コード
                                                datarow["部位コード"] = getBuiCode(decision.b.buiNm);

                                                //仕上コード
                                                datarow["仕上コード"] = string.Format("{0:D10}", getShiageListCdDic(reShiageCode));

                                                //ＳＥＱＮＯ
                                                datarow["ＳＥＱＮＯ"] = cnt;

                                                // Same ceiling conversion as the other two branches,
                                                // so every row of a room gets the same 天井 value.
                                                var tyojo = Math.Round(NumericUtility.ParseDecimal(decision.h.tenjoDaka) / 10, MidpointRounding.AwayFromZero).ToString();
                                                tyojo = string.Format("{0:D3}", NumericUtility.ParseInt(tyojo));
                                                datarow["天井"] = StringUtility.TryPaserIntRetString(tyojo, 99999, 5);

                                                //巾木
                                                datarow["巾木"] = StringUtility.TryPaserIntRetString(decision.h.habakiTakasa, 99999, 5);

                                                //ショットコード
                                                datarow["ショットコード"] = NumericUtility.ParseInt(decision.h.heyaInfoNo);

                                                //レコード追加
                                                dt.Rows.Add(datarow);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        //データ保存
                        dba.insertDataTable("O_仕上部屋定型", dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is put into the EA002_021 resource text; the stack
                // trace is not kept.
                string msg = string.Format(Resources.EA002_021, ex.Message);
                // Logged with category "E"; the method then returns normally.
                LogUtility.AddMsgList("E", msg);
            }
        }

        #endregion *** 仕上部屋定形 ***
    }
}
