/*
 * Builds finishing-list rows of type "B1" from the in-memory section lists and inserts them into
 * the project database table "O_仕上ﾘｽﾄB1". The work runs in up to four passes that append to one
 * DataTable in order: general parts, walls whose hasseimoto is "2" (split per wall structure),
 * 柱型/梁型 rows derived from those same wall rows, and partitions. The last two passes run only when
 * _heyaLandania is set. All passes share the running キー１ counter, the branch counter edaKey, the
 * head-of-group state (oldShiageShitaziNo, buiCdWrite, flag) and the duplicate-key dictionary dic.
 * Because of this sharing, the order of the passes fixes both the key sequence and which pass
 * claims a duplicate first. The collected table is written with a single insertDataTable call, and
 * any exception is logged and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.Base;
using MELVALIA.DataBase;

namespace MELVALIA
{
    /// <summary>
    /// IFC情報データ出力クラス
    /// </summary>
    public partial class OutputIfcDataInFN : OutputBase
    {

        /// <summary>
        /// 仕上リストデータ作成
        /// </summary>
        private void createShiageListData()
        {

            // Any failure while reading, building rows or inserting is logged with the EA002_020
            // resource message and rethrown, so the caller still sees the exception.
            try
            {
                // With an empty lShiageList every join below would produce nothing, so the
                // database is not opened and no insert is attempted.
                if (_sectionList.lShiageList.Count > 0)
                {
                    // The connection string is built from _bukkenName. The using block disposes
                    // the access object after the insert at the end, so all four passes must
                    // finish inside it.
                    using (var db = new DataBaseAccess(createConnectionString(_bukkenName)))
                    {
                        // The table obtained here serves as the schema source for every NewRow
                        // call and as the collector of all rows built below. The whole table is
                        // handed to insertDataTable once at the end.
                        using (var dt = db.getDataTableAll("O_仕上ﾘｽﾄB1"))
                        {

                            // Set of group keys already written, shared by all four passes; only
                            // the keys matter, the values are always "". Each pass builds its keys
                            // differently: part name plus finishing number, the same plus
                            // kabeKozoTai for walls, the prefix "柱梁型" plus number plus
                            // kabeKozoTai, and partition part name plus number. Because keys from
                            // one pass can collide with keys from a later pass, a group already
                            // written earlier is skipped later.
                            var dic = new Dictionary<string, string>();

                            // True while the current group's head was found to be a duplicate. The
                            // group's later component rows are then skipped as well, because they
                            // are not heads and would otherwise be written without their head.
                            var flag = false;
                            //仕上リストデータ
                            //--壁（発生元「2」）・カーテンウォール以外（雑は雑工事取込みフラグが「1」の場合のみ）
                            var query = _sectionList.lBuiInfo
                                                          .Join(
                                                            _sectionList.lShiageList,
                                                            bui => bui.siageShitaziListNo,
                                                            s => s.shiageShitaziNo,
                                                            (bui, s) => new { bui, s }
                                                          )
                                                          .Join(
                                                            _sectionList.lBuzaiShiyo,
                                                            b => b.s.buzaiCd,
                                                            buzai => buzai.buzaiCd,
                                                            (b, buzai) => new { b, buzai }
                                                          )
                                                          .Join(
                                                            _sectionList.lHeyaInfo,
                                                            b => b.b.bui.heyaInfoNo,
                                                            h => h.heyaInfoNo,
                                                            (b, h) => new { b, h }
                                                          )
                                                          .Where(b => !(b.b.b.bui.buiNm.Equals("壁") && b.b.b.bui.hasseimoto.Equals("2"))
                                                                    && !b.b.b.bui.buiNm.Equals("カーテンウォール")
                                                                    && (_zatsuTorikomiFlg || !b.b.b.bui.buiNm.Equals("雑")))
                                                          .OrderBy(b => NumericUtility.ParseInt(b.b.b.bui.heyaInfoNo))
                                                          .ThenBy(b => NumericUtility.ParseInt(b.b.b.bui.buiInfoNo))
                                                          .ThenBy(b => NumericUtility.ParseInt(b.b.b.bui.siageShitaziListNo))
                                                          .ThenBy(b => NumericUtility.ParseInt(b.b.b.s.shiageShitaziKoseNo))
                                                          .Select(b => new { s = b.b.b.s, bui = b.b.b.bui, buzai = b.b.buzai, h = b.h });



                            // Running value for キー１, incremented before each row is added and
                            // never reset between passes. The first row gets 1 and every row in
                            // the table gets a distinct, increasing key.
                            int key = 0;
                            // Branch number (枝番) within one finishing group. Each pass resets it
                            // at a group head: to 0 before pre-increment in the general and
                            // partition passes, and to 1 in the wall-based passes.
                            int edaKey = 0;
                            // Finishing number of the last group head. A change in this value
                            // starts a new group even when the component number is not "1". Each
                            // pass resets it to "" so its first row always counts as a head.
                            string oldShiageShitaziNo = "";
                            // True for the head row of a finishing group, which carries the list
                            // part code, finishing code, unit and rule flag. Continuation rows get
                            // blank fixed-width fields instead.
                            bool buiCdWrite = true;
                            // Enumerating runs the query built above. It inner-joins parts to
                            // finishing entries, materials and rooms, so a part with no match in
                            // any list yields nothing. It excludes walls with hasseimoto "2"
                            // (handled in the next pass), curtain walls, and 雑 unless
                            // _zatsuTorikomiFlg is set. Sorting parses the numbers with ParseInt,
                            // so "10" sorts after "2".
                            foreach (var result in query)
                            {
                                // Rows with hasseimoto "1" are written only when _heyaLandania is
                                // set; otherwise they are skipped without touching the group
                                // state.
                                if (!_heyaLandania && result.bui.hasseimoto.Equals("1"))
                                {
                                    continue;
                                }
                                // Groups already present in _shiageCdDic under part name plus
                                // finishing number are not written again by this pass. This check
                                // is separate from dic and happens before head detection, so a
                                // skipped row does not update oldShiageShitaziNo.
                                if (_shiageCdDic.ContainsKey(result.bui.buiNm + result.s.shiageShitaziNo))
                                {
                                    continue;
                                }

                                string[] names;
                                string[] kikakus;
                                //仕上仕様形成の１件目は部位コードを出力する。以降は追加レコードとして出力
                                if (result.s.shiageShitaziKoseNo.Equals("1") || !result.s.shiageShitaziNo.Equals(oldShiageShitaziNo))
                                {
                                    buiCdWrite = true;
                                    oldShiageShitaziNo = result.s.shiageShitaziNo;
                                    // A group whose key is already in dic was written earlier,
                                    // either in this pass or through a colliding key. Setting flag
                                    // makes its continuation rows skip too.
                                    if (dic.ContainsKey(result.bui.buiNm + result.s.shiageShitaziNo))
                                    {
                                        flag = true;
                                        continue;
                                    }
                                    flag = false;
                                    // The key is registered before any row is built, so a later
                                    // row with the same part name and finishing number is treated
                                    // as a duplicate.
                                    dic.Add(result.bui.buiNm + result.s.shiageShitaziNo, "");

                                    // A head row writes one combined line: the ■-separated
                                    // material names are joined with commas and the specifications
                                    // with spaces. For example, "A■B" becomes the single name
                                    // "A,B".
                                    names = new string[] { result.buzai.hinmei1.Replace('■', ',') };
                                    kikakus = new string[] { result.buzai.kikakuShiyo1.Replace('■', ' ') };
                                    // Starts at 0 because the row loops pre-increment, so the
                                    // first row of a group gets 枝番 1.
                                    edaKey = 0;
                                }
                                else
                                {
                                    // A continuation row in the same group prints no codes.
                                    buiCdWrite = false;
                                    // The group head was a duplicate, so this component is dropped
                                    // along with it.
                                    if (flag)
                                    {
                                        continue;
                                    }
                                    // A continuation row is expanded into one output row per
                                    // ■-separated name. For example, "A■B" gives two rows whose
                                    // specifications are matched by position from kikakuShiyo1.
                                    names = result.buzai.hinmei1.Split('■');
                                    kikakus = result.buzai.kikakuShiyo1.Split('■');
                                }

                                // Position into kikakus that pairs each name with its
                                // specification. It advances only in the ordinary-row loop.
                                int kikakuCnt = 0;
                                // When goseiMakeFlg is set, a component-"1" row first gets an
                                // extra composite row with 合成ﾌﾗｸﾞ 1. Component "1" always makes
                                // the row a head, so names holds one combined entry here and the
                                // break leaves exactly one composite row.
                                if (goseiMakeFlg && result.s.shiageShitaziKoseNo.Equals("1"))
                                {
                                    foreach (string name in names)
                                    {
                                        //部材の仕上リストデータを部材の数だけ作成
                                        var newRowSection = dt.NewRow();
                                        // Pre-increment continues the global key across groups and
                                        // passes.
                                        newRowSection["キー１"] = ++key;
                                        newRowSection["区分"] = "B1";
                                        newRowSection["連番"] = 0;
                                        // The composite row takes the first branch number, so the
                                        // ordinary head row after it gets the next one.
                                        newRowSection["枝番"] = ++edaKey;
                                        newRowSection["仕上表部位ｺｰﾄﾞ"] = getBuiCode(result.bui.buiNm);
                                        // setShiageListCdDic returns an integer code that D10
                                        // formats as ten digits with zero padding, so 42 becomes
                                        // "0000000042". Both the table-side and list-side
                                        // finishing codes use it.
                                        newRowSection["仕上表仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo));

                                        // A head row shows the list part code, finishing code,
                                        // unit, the material flag "1" and a rule flag of 1.
                                        if (buiCdWrite)
                                        {
                                            //新しい仕上名称の場合
                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = getBuiCode(result.bui.buiNm);
                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo));

                                            newRowSection["単位"] = getBuiTani(result.bui.buiNm);
                                            newRowSection["資料有無"] = "1";
                                            newRowSection["罫線指示"] = 1;
                                        }
                                        else
                                        {
                                            // Non-head rows fill the list fields with blanks of
                                            // fixed width: 3 and 10 spaces for the codes, and one
                                            // space each for unit and material flag.
                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0,10}", "");
                                            newRowSection["単位"] = string.Format("{0,1}", "");
                                            newRowSection["資料有無"] = string.Format("{0,1}", "");
                                            newRowSection["罫線指示"] = 0;
                                        }
                                        // The name is padded with PadRightB to _shiageMaxByte so
                                        // the column has a fixed width.
                                        newRowSection["仕上名称"] = name.PadRightB(_shiageMaxByte);
                                        // When there are fewer specifications than names, the
                                        // missing one becomes _shiageMaxByte spaces. The format
                                        // "{0,-N}" left-aligns an empty string into N characters.
                                        if (kikakus.Length > kikakuCnt)
                                        {
                                            newRowSection["規格名称"] = kikakus[kikakuCnt].PadRightB(_shiageMaxByte);
                                        }
                                        else
                                        {
                                            newRowSection["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                        }
                                        // setDrB1 receives the material name and the first remark
                                        // and fills the remaining B1 columns.
                                        setDrB1(newRowSection, name, result.buzai.biko1);
                                        // The composite row is the only one flagged 合成ﾌﾗｸﾞ 1. No
                                        // row in this method sets 結合ﾌﾗｸﾞ to anything but 0.
                                        newRowSection["合成ﾌﾗｸﾞ"] = 1; //仕様形成対象
                                        newRowSection["結合ﾌﾗｸﾞ"] = 0;
                                        dt.Rows.Add(newRowSection);
                                        // Ends after the first name, so at most one composite row
                                        // is written per group.
                                        break;
                                    }
                                }
                                // Ordinary rows are written one per name. A head has a single
                                // combined name, and a continuation row has one name per
                                // ■-separated part.
                                foreach (string name in names)
                                {
                                    //部材の仕上リストデータを部材の数だけ作成
                                    var newRowSection = dt.NewRow();
                                    newRowSection["キー１"] = ++key;
                                    newRowSection["区分"] = "B1";
                                    newRowSection["連番"] = 0;
                                    newRowSection["枝番"] = ++edaKey;
                                    newRowSection["仕上表部位ｺｰﾄﾞ"] = getBuiCode(result.bui.buiNm);
                                    newRowSection["仕上表仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo));

                                    if (buiCdWrite)
                                    {
                                        //新しい仕上名称の場合
                                        if (result.s.shiageShitaziKoseNo.Equals("1") && goseiMakeFlg)
                                        {
                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = "   ";
                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = "          ";
                                            newRowSection["単位"] = getBuiTani(result.bui.buiNm);
                                            newRowSection["資料有無"] = " ";
                                            newRowSection["罫線指示"] = 0;
                                        }
                                        else
                                        {
                                            // Without a composite row, the ordinary head row
                                            // itself carries the codes, the unit, the material
                                            // flag "1" and the rule flag 1.
                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = getBuiCode(result.bui.buiNm);
                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo));
                                            newRowSection["単位"] = getBuiTani(result.bui.buiNm);
                                            newRowSection["資料有無"] = "1";
                                            newRowSection["罫線指示"] = 1;
                                        }
                                    }
                                    else
                                    {
                                        // Continuation rows repeat only the table-side codes, and
                                        // their list fields are blanks of fixed width.
                                        newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                        newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0,10}", "");
                                        newRowSection["単位"] = string.Format("{0,1}", "");
                                        newRowSection["資料有無"] = string.Format("{0,1}", "");
                                        newRowSection["罫線指示"] = 0;
                                    }
                                    newRowSection["仕上名称"] = name.PadRightB(_shiageMaxByte);
                                    if (kikakus.Length > kikakuCnt)
                                    {
                                        newRowSection["規格名称"] = kikakus[kikakuCnt].PadRightB(_shiageMaxByte);
                                    }
                                    else
                                    {
                                        newRowSection["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                    }


                                    // Advances the specification index so the next name pairs with
                                    // the next ■-separated specification.
                                    kikakuCnt++;
                                    setDrB1(newRowSection, name, result.buzai.biko1);
                                    // Ordinary rows are never composite rows.
                                    newRowSection["合成ﾌﾗｸﾞ"] = 0;
                                    newRowSection["結合ﾌﾗｸﾞ"] = 0;
                                    dt.Rows.Add(newRowSection);
                                }


                            }

                            //仕上リストデータ
                            //--内装パネル・コンクリートはつり・コンクリート化粧打放し
                            query = _sectionList.lBuiInfo
                                                          .Join(
                                                            _sectionList.lShiageList,
                                                            bui => bui.siageShitaziListNo,
                                                            s => s.shiageShitaziNo,
                                                            (bui, s) => new { bui, s }
                                                          )
                                                          .Join(
                                                            _sectionList.lBuzaiShiyo,
                                                            b => b.s.buzaiCd,
                                                            buzai => buzai.buzaiCd,
                                                            (b, buzai) => new { b, buzai }
                                                          )
                                                          .Join(
                                                             _sectionList.lHeyaInfo,
                                                            b => b.b.bui.heyaInfoNo,
                                                            h => h.heyaInfoNo,
                                                            (b, h) => new { b, h }
                                                          )
                                                          .Where(b => b.b.b.bui.buiNm.Equals("壁")
                                                                  && b.b.b.bui.hasseimoto.Equals("2"))
                                                          .OrderBy(b => NumericUtility.ParseInt(b.b.b.bui.heyaInfoNo))
                                                          .ThenBy(b => NumericUtility.ParseInt(b.b.b.bui.buiInfoNo))
                                                          .ThenBy(b => NumericUtility.ParseInt(b.b.b.bui.siageShitaziListNo))
                                                          .ThenBy(b => NumericUtility.ParseInt(b.b.b.s.shiageShitaziKoseNo))
                                                          .Select(b => new { s = b.b.b.s, bui = b.b.b.bui, buzai = b.b.buzai, h = b.h });


                            // The second pass takes the same joins and ordering but keeps only
                            // walls with hasseimoto "2". It applies no hasseimoto "1" or
                            // _heyaLandania filter. The group tracker is reset so this pass's
                            // first row is a head, while key, dic and flag carry over.
                            oldShiageShitaziNo = "";
                            foreach (var result in query)
                            {

                                // The same _shiageCdDic exclusion as the first pass, keyed by part
                                // name and finishing number without the structure.
                                if (_shiageCdDic.ContainsKey(result.bui.buiNm + result.s.shiageShitaziNo))
                                {
                                    continue;
                                }

                                //仕上仕様形成の１件目は部位コードを出力する。以降は追加レコードとして出力
                                if (result.s.shiageShitaziKoseNo.Equals("1") || !result.s.shiageShitaziNo.Equals(oldShiageShitaziNo))
                                {
                                    buiCdWrite = true;
                                    oldShiageShitaziNo = result.s.shiageShitaziNo;
                                    // The wall key adds the room's kabeKozoTai. The same finishing
                                    // in rooms with different structure lists therefore produces
                                    // separate groups, while repeats with an identical structure
                                    // list are skipped.
                                    if (dic.ContainsKey(result.bui.buiNm + result.s.shiageShitaziNo + result.h.kabeKozoTai))
                                    {
                                        flag = true;
                                        continue;
                                    }
                                    flag = false;
                                    dic.Add(result.bui.buiNm + result.s.shiageShitaziNo + result.h.kabeKozoTai, "");
                                    // In this pass a head starts 枝番 at 1 directly, because the
                                    // rows below assign edaKey without pre-incrementing.
                                    edaKey = 1;
                                }
                                else
                                {
                                    buiCdWrite = false;
                                    if (flag)
                                    {
                                        continue;
                                    }
                                    // A continuation row raises 枝番 by one per source row. All
                                    // structure rows written for that source row share the same
                                    // branch number.
                                    edaKey = edaKey + 1;
                                }

                                // Splits the room's structure list; each structure yields its own
                                // output row.
                                var kabeKozoTais = result.h.kabeKozoTai.Split('■');

                                string[] names;
                                string[] kikakus;
                                // With several structures, names and specifications are split so
                                // the i-th structure takes the i-th name. With one structure, they
                                // are combined into a single entry as for a head row. For example,
                                // structures "X■Y" with names "A■B" give X→A and Y→B.
                                if (kabeKozoTais.Count() > 1)
                                {
                                    names = result.buzai.hinmei1.Split('■');
                                    kikakus = result.buzai.kikakuShiyo1.Split('■');
                                }
                                else
                                {
                                    names = new string[] { result.buzai.hinmei1.Replace('■', ',') };
                                    kikakus = new string[] { result.buzai.kikakuShiyo1.Replace('■', ' ') };
                                }

                                // Index into names and kikakus for the current structure. It also
                                // advances when a structure is skipped, so the pairing by position
                                // holds.
                                int cnt = 0;
                                foreach (string name in kabeKozoTais)
                                {
                                    //構造体ごとの結合なしレコードを別の仕上名でも出力する
                                    if (names.Length > cnt)
                                    {
                                        // A structure listed in _skipKabeShiageDic under
                                        // "finishing number:room number:structure" is left out,
                                        // but its name slot is still consumed.
                                        if (_skipKabeShiageDic.ContainsKey(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name))
                                        {
                                            cnt = cnt + 1;
                                            continue;
                                        }


                                        //コンクリート
                                        var newRowSection = dt.NewRow();
                                        // For component "1" with goseiMakeFlg, a composite row is
                                        // written first with 枝番 1, and the ordinary row that
                                        // follows gets 枝番 2. edaKey is reset for every structure,
                                        // so each structure's pair starts again at 1.
                                        if (result.s.shiageShitaziKoseNo.Equals("1") && goseiMakeFlg)
                                        {
                                            edaKey = 1;
                                            if (buiCdWrite)
                                            {
                                                //新しい仕上名称の場合
                                                newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = getBuiCode(result.bui.buiNm);
                                                // The finishing code here is requested under the
                                                // combined "number:room:structure" key, so each
                                                // structure of each room is coded separately from
                                                // the plain finishing number used in the general
                                                // pass.
                                                newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));

                                                newRowSection["単位"] = getBuiTani(result.bui.buiNm);
                                                newRowSection["資料有無"] = "1";
                                                newRowSection["罫線指示"] = 1;
                                            }
                                            else
                                            {
                                                newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0,10}", "");
                                                newRowSection["単位"] = string.Format("{0,1}", "");
                                                newRowSection["資料有無"] = string.Format("{0,1}", "");
                                                newRowSection["罫線指示"] = 0;
                                            }
                                            newRowSection["キー１"] = ++key;
                                            newRowSection["区分"] = "B1";
                                            newRowSection["連番"] = 0;
                                            newRowSection["枝番"] = edaKey;
                                            newRowSection["仕上表部位ｺｰﾄﾞ"] = getBuiCode(result.bui.buiNm);
                                            newRowSection["仕上表仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));
                                            newRowSection["仕上名称"] = names[cnt].PadRightB(_shiageMaxByte);
                                            if (kikakus.Length > cnt)
                                            {
                                                newRowSection["規格名称"] = kikakus[cnt].PadRightB(_shiageMaxByte);
                                            }
                                            else
                                            {
                                                newRowSection["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                            }
                                            setDrB1(newRowSection, names[cnt], result.buzai.biko1);
                                            newRowSection["合成ﾌﾗｸﾞ"] = 1; //仕様形成対象
                                            newRowSection["結合ﾌﾗｸﾞ"] = 0;
                                            dt.Rows.Add(newRowSection);
                                            // A fresh row is needed because the composite row has
                                            // already been added to the table.
                                            newRowSection = dt.NewRow();
                                            edaKey = edaKey + 1;
                                        }


                                        // The ordinary row of a head defers the codes to the
                                        // composite row when one was written; otherwise it carries
                                        // them itself with rule flag 1.
                                        if (buiCdWrite)
                                        {
                                            //新しい仕上名称の場合
                                            if (result.s.shiageShitaziKoseNo.Equals("1") && goseiMakeFlg)
                                            {
                                                newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = "   ";
                                                newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = "          ";
                                                newRowSection["単位"] = getBuiTani(result.bui.buiNm);
                                                newRowSection["資料有無"] = " ";
                                                newRowSection["罫線指示"] = 0;
                                            }
                                            else
                                            {
                                                newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = getBuiCode(result.bui.buiNm);
                                                newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));

                                                newRowSection["単位"] = getBuiTani(result.bui.buiNm);
                                                newRowSection["資料有無"] = "1";
                                                newRowSection["罫線指示"] = 1;
                                            }
                                        }
                                        else
                                        {
                                            // Continuation rows of a wall group keep blank list
                                            // fields of fixed width.
                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0,10}", "");
                                            newRowSection["単位"] = string.Format("{0,1}", "");
                                            newRowSection["資料有無"] = string.Format("{0,1}", "");
                                            newRowSection["罫線指示"] = 0;
                                        }
                                        // Key and branch are assigned after the list fields in
                                        // this pass. This changes only the assignment order on the
                                        // row, not the values.
                                        newRowSection["キー１"] = ++key;
                                        newRowSection["区分"] = "B1";
                                        newRowSection["連番"] = 0;
                                        newRowSection["枝番"] = edaKey;
                                        newRowSection["仕上表部位ｺｰﾄﾞ"] = getBuiCode(result.bui.buiNm);
                                        newRowSection["仕上表仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));


                                        // Uses the name paired with this structure by position
                                        // rather than the structure string itself.
                                        newRowSection["仕上名称"] = names[cnt].PadRightB(_shiageMaxByte);
                                        if (kikakus.Length > cnt)
                                        {
                                            newRowSection["規格名称"] = kikakus[cnt].PadRightB(_shiageMaxByte);
                                        }
                                        else
                                        {
                                            newRowSection["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                        }
                                        setDrB1(newRowSection, names[cnt], result.buzai.biko1);
                                        // Advances the pairing index only after a row is written,
                                        // matching the increment on the skip path.
                                        cnt = cnt + 1;
                                        newRowSection["合成ﾌﾗｸﾞ"] = 0;
                                        newRowSection["結合ﾌﾗｸﾞ"] = 0;
                                        dt.Rows.Add(newRowSection);
                                    }

                                }

                            }

                            //仕上リストデータ
                            //--広域用の柱型・梁型
                            if (_heyaLandania)
                            {

                                // The third pass runs only when lBuiInfo contains at least one 柱型
                                // or 梁型 part. flg1 and flg2 record which of the two exist.
                                var flg1 = false;
                                var flg2 = false;
                                var chk1 = _sectionList.lBuiInfo.Where(bui => bui.buiNm.Equals("柱型"));
                                var chk2 = _sectionList.lBuiInfo.Where(bui => bui.buiNm.Equals("梁型"));

                                // Becomes true on the first 柱型 part and stops; it stays false when
                                // there is none.
                                foreach (var chk in chk1)
                                {
                                    flg1 = true;
                                    if (flg1)
                                    {
                                        break;
                                    }
                                }

                                // Becomes true on the first 梁型 part and stops; it stays false when
                                // there is none.
                                foreach (var chk in chk2)
                                {
                                    flg2 = true;
                                    if (flg2)
                                    {
                                        break;
                                    }
                                }

                                // The wall rows with hasseimoto "2" are read again and rewritten
                                // under the part names 柱型 and/or 梁型, using the same
                                // structure-based codes as the wall pass.
                                if (flg1 || flg2)
                                {
                                    //柱型・梁型
                                    //広域用の壁（外壁２）と同じ作り
                                    query = _sectionList.lBuiInfo
                                                                  .Join(
                                                                    _sectionList.lShiageList,
                                                                    bui => bui.siageShitaziListNo,
                                                                    s => s.shiageShitaziNo,
                                                                    (bui, s) => new { bui, s }
                                                                  )
                                                                  .Join(
                                                                    _sectionList.lBuzaiShiyo,
                                                                    b => b.s.buzaiCd,
                                                                    buzai => buzai.buzaiCd,
                                                                    (b, buzai) => new { b, buzai }
                                                                  )
                                                                  .Join(
                                                                     _sectionList.lHeyaInfo,
                                                                    b => b.b.bui.heyaInfoNo,
                                                                    h => h.heyaInfoNo,
                                                                    (b, h) => new { b, h }
                                                                  )
                                                                  .Where(b => b.b.b.bui.buiNm.Equals("壁")
                                                                          && b.b.b.bui.hasseimoto.Equals("2"))
                                                                  .OrderBy(b => NumericUtility.ParseInt(b.b.b.bui.heyaInfoNo))
                                                                  .ThenBy(b => NumericUtility.ParseInt(b.b.b.bui.buiInfoNo))
                                                                  .ThenBy(b => NumericUtility.ParseInt(b.b.b.bui.siageShitaziListNo))
                                                                  .ThenBy(b => NumericUtility.ParseInt(b.b.b.s.shiageShitaziKoseNo))
                                                                  .Select(b => new { s = b.b.b.s, bui = b.b.b.bui, buzai = b.b.buzai, h = b.h });


                                    // Resets the group tracker so this pass starts with a head.
                                    oldShiageShitaziNo = "";
                                    foreach (var result in query)
                                    {

                                        // The exclusion check still uses the source wall's own
                                        // part name, not 柱型 or 梁型.
                                        if (_shiageCdDic.ContainsKey(result.bui.buiNm + result.s.shiageShitaziNo))
                                        {
                                            continue;
                                        }

                                        //仕上仕様形成の１件目は部位コードを出力する。以降は追加レコードとして出力
                                        if (result.s.shiageShitaziKoseNo.Equals("1") || !result.s.shiageShitaziNo.Equals(oldShiageShitaziNo))
                                        {
                                            buiCdWrite = true;
                                            oldShiageShitaziNo = result.s.shiageShitaziNo;
                                            // The "柱梁型" prefix keeps these keys apart from the
                                            // wall pass's keys, so the same wall groups are not
                                            // treated as duplicates of themselves. One key covers
                                            // both 柱型 and 梁型 output.
                                            if (dic.ContainsKey("柱梁型" + result.s.shiageShitaziNo + result.h.kabeKozoTai))
                                            {
                                                flag = true;
                                                continue;
                                            }
                                            flag = false;
                                            dic.Add("柱梁型" + result.s.shiageShitaziNo + result.h.kabeKozoTai, "");
                                            edaKey = 1;
                                        }
                                        else
                                        {
                                            buiCdWrite = false;
                                            if (flag)
                                            {
                                                continue;
                                            }
                                            edaKey = edaKey + 1;
                                        }

                                        var kabeKozoTais = result.h.kabeKozoTai.Split('■');

                                        string[] names;
                                        string[] kikakus;

                                        if (kabeKozoTais.Count() > 1)
                                        {
                                            names = result.buzai.hinmei1.Split('■');
                                            kikakus = result.buzai.kikakuShiyo1.Split('■');
                                        }
                                        else
                                        {
                                            names = new string[] { result.buzai.hinmei1.Replace('■', ',') };
                                            kikakus = new string[] { result.buzai.kikakuShiyo1.Replace('■', ' ') };
                                        }


                                        int cnt = 0;
                                        foreach (string name in kabeKozoTais)
                                        {
                                            //構造体ごとの結合なしレコードを別の仕上名でも出力する
                                            if (names.Length > cnt && 0 >= cnt)
                                            {
                                                // The same skip key as the wall pass, so a structure
                                                // left out for walls is also left out here.
                                                if (_skipKabeShiageDic.ContainsKey(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name))
                                                {
                                                    cnt = cnt + 1;
                                                    continue;
                                                }

                                                // With flg1 set, 柱型 rows are written. When flg2 is
                                                // also set, 梁型 rows follow with the same 枝番 values,
                                                // because the 梁型 branch resets edaKey only when a
                                                // composite row is made.
                                                if (flg1)
                                                {
                                                    //柱型
                                                    var newRowSection = dt.NewRow();
                                                    // The fixed part name drives getBuiCode and
                                                    // getBuiTani in place of the wall name.
                                                    var buiNm = "柱型";
                                                    // The composite-then-ordinary layout matches the
                                                    // wall pass: 枝番 1 for the composite row and 2 for
                                                    // the ordinary row.
                                                    if (result.s.shiageShitaziKoseNo.Equals("1") && goseiMakeFlg)
                                                    {
                                                        edaKey = 1;
                                                        if (buiCdWrite)
                                                        {
                                                            //新しい仕上名称の場合
                                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = getBuiCode(buiNm);
                                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));

                                                            newRowSection["単位"] = getBuiTani(buiNm);
                                                            newRowSection["資料有無"] = "1";
                                                            newRowSection["罫線指示"] = 1;
                                                        }
                                                        else
                                                        {
                                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0,10}", "");
                                                            newRowSection["単位"] = string.Format("{0,1}", "");
                                                            newRowSection["資料有無"] = string.Format("{0,1}", "");
                                                            newRowSection["罫線指示"] = 0;
                                                        }
                                                        newRowSection["キー１"] = ++key;
                                                        newRowSection["区分"] = "B1";
                                                        newRowSection["連番"] = 0;
                                                        newRowSection["枝番"] = edaKey;
                                                        newRowSection["仕上表部位ｺｰﾄﾞ"] = getBuiCode(buiNm);
                                                        newRowSection["仕上表仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));
                                                        newRowSection["仕上名称"] = names[cnt].PadRightB(_shiageMaxByte);
                                                        if (kikakus.Length > cnt)
                                                        {
                                                            newRowSection["規格名称"] = kikakus[cnt].PadRightB(_shiageMaxByte);
                                                        }
                                                        else
                                                        {
                                                            newRowSection["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                                        }
                                                        setDrB1(newRowSection, names[cnt], result.buzai.biko1);
                                                        newRowSection["合成ﾌﾗｸﾞ"] = 1; //仕様形成対象
                                                        newRowSection["結合ﾌﾗｸﾞ"] = 0;
                                                        dt.Rows.Add(newRowSection);
                                                        newRowSection = dt.NewRow();
                                                        edaKey = edaKey + 1;
                                                    }


                                                    // The ordinary 柱型 row follows the same head and
                                                    // continuation rules as the wall pass.
                                                    if (buiCdWrite)
                                                    {
                                                        //新しい仕上名称の場合
                                                        if (result.s.shiageShitaziKoseNo.Equals("1") && goseiMakeFlg)
                                                        {
                                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = "   ";
                                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = "          ";
                                                            newRowSection["単位"] = getBuiTani(buiNm);
                                                            newRowSection["資料有無"] = " ";
                                                            newRowSection["罫線指示"] = 0;
                                                        }
                                                        else
                                                        {
                                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = getBuiCode(buiNm);
                                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));

                                                            newRowSection["単位"] = getBuiTani(buiNm);
                                                            newRowSection["資料有無"] = "1";
                                                            newRowSection["罫線指示"] = 1;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                        newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0,10}", "");
                                                        newRowSection["単位"] = string.Format("{0,1}", "");
                                                        newRowSection["資料有無"] = string.Format("{0,1}", "");
                                                        newRowSection["罫線指示"] = 0;
                                                    }
                                                    newRowSection["キー１"] = ++key;
                                                    newRowSection["区分"] = "B1";
                                                    newRowSection["連番"] = 0;
                                                    newRowSection["枝番"] = edaKey;
                                                    newRowSection["仕上表部位ｺｰﾄﾞ"] = getBuiCode(buiNm);
                                                    newRowSection["仕上表仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));
                                                    newRowSection["仕上名称"] = names[cnt].PadRightB(_shiageMaxByte);
                                                    if (kikakus.Length > cnt)
                                                    {
                                                        newRowSection["規格名称"] = kikakus[cnt].PadRightB(_shiageMaxByte);
                                                    }
                                                    else
                                                    {
                                                        newRowSection["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                                    }

                                                    setDrB1(newRowSection, names[cnt], result.buzai.biko1);
                                                    newRowSection["合成ﾌﾗｸﾞ"] = 0;
                                                    newRowSection["結合ﾌﾗｸﾞ"] = 0;
                                                    dt.Rows.Add(newRowSection);

                                                }
                                                // The 梁型 rows are independent of the 柱型 block and
                                                // reuse the same name, specification and code key.
                                                if (flg2)
                                                {
                                                    //梁型
                                                    var newRowSection = dt.NewRow();
                                                    // The fixed part name selects the code and unit for
                                                    // 梁型.
                                                    var buiNm = "梁型";
                                                    // When a composite row is made, edaKey restarts at
                                                    // 1, so the 梁型 pair repeats the 柱型 pair's 枝番 values.
                                                    if (result.s.shiageShitaziKoseNo.Equals("1") && goseiMakeFlg)
                                                    {
                                                        edaKey = 1;
                                                        if (buiCdWrite)
                                                        {
                                                            //新しい仕上名称の場合
                                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = getBuiCode(buiNm);
                                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));

                                                            newRowSection["単位"] = getBuiTani(buiNm);
                                                            newRowSection["資料有無"] = "1";
                                                            newRowSection["罫線指示"] = 1;
                                                        }
                                                        else
                                                        {
                                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0,10}", "");
                                                            newRowSection["単位"] = string.Format("{0,1}", "");
                                                            newRowSection["資料有無"] = string.Format("{0,1}", "");
                                                            newRowSection["罫線指示"] = 0;
                                                        }
                                                        newRowSection["キー１"] = ++key;
                                                        newRowSection["区分"] = "B1";
                                                        newRowSection["連番"] = 0;
                                                        newRowSection["枝番"] = edaKey;
                                                        newRowSection["仕上表部位ｺｰﾄﾞ"] = getBuiCode(buiNm);
                                                        newRowSection["仕上表仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));
                                                        newRowSection["仕上名称"] = names[cnt].PadRightB(_shiageMaxByte);
                                                        if (kikakus.Length > cnt)
                                                        {
                                                            newRowSection["規格名称"] = kikakus[cnt].PadRightB(_shiageMaxByte);
                                                        }
                                                        else
                                                        {
                                                            newRowSection["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                                        }
                                                        setDrB1(newRowSection, names[cnt], result.buzai.biko1);
                                                        newRowSection["合成ﾌﾗｸﾞ"] = 1; //仕様形成対象
                                                        newRowSection["結合ﾌﾗｸﾞ"] = 0;
                                                        dt.Rows.Add(newRowSection);
                                                        newRowSection = dt.NewRow();
                                                        edaKey = edaKey + 1;
                                                    }


                                                    // The ordinary 梁型 row follows the same head and
                                                    // continuation rules as the wall pass.
                                                    if (buiCdWrite)
                                                    {
                                                        //新しい仕上名称の場合
                                                        if (result.s.shiageShitaziKoseNo.Equals("1") && goseiMakeFlg)
                                                        {
                                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = "   ";
                                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = "          ";
                                                            newRowSection["単位"] = getBuiTani(buiNm);
                                                            newRowSection["資料有無"] = " ";
                                                            newRowSection["罫線指示"] = 0;
                                                        }
                                                        else
                                                        {
                                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = getBuiCode(buiNm);
                                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));

                                                            newRowSection["単位"] = getBuiTani(buiNm);
                                                            newRowSection["資料有無"] = "1";
                                                            newRowSection["罫線指示"] = 1;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                        newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0,10}", "");
                                                        newRowSection["単位"] = string.Format("{0,1}", "");
                                                        newRowSection["資料有無"] = string.Format("{0,1}", "");
                                                        newRowSection["罫線指示"] = 0;
                                                    }
                                                    newRowSection["キー１"] = ++key;
                                                    newRowSection["区分"] = "B1";
                                                    newRowSection["連番"] = 0;
                                                    newRowSection["枝番"] = edaKey;
                                                    newRowSection["仕上表部位ｺｰﾄﾞ"] = getBuiCode(buiNm);
                                                    newRowSection["仕上表仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo + ":" + result.h.heyaInfoNo + ":" + name));
                                                    newRowSection["仕上名称"] = names[cnt].PadRightB(_shiageMaxByte);
                                                    if (kikakus.Length > cnt)
                                                    {
                                                        newRowSection["規格名称"] = kikakus[cnt].PadRightB(_shiageMaxByte);
                                                    }
                                                    else
                                                    {
                                                        newRowSection["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                                    }

                                                    setDrB1(newRowSection, names[cnt], result.buzai.biko1);
                                                    newRowSection["合成ﾌﾗｸﾞ"] = 0;
                                                    newRowSection["結合ﾌﾗｸﾞ"] = 0;
                                                    dt.Rows.Add(newRowSection);
                                                }


                                                // Advances past the first structure, which ends
                                                // output for this source row through the "0 >= cnt"
                                                // check.
                                                cnt = cnt + 1;

                                            }

                                        }

                                    }

                                }

                            }

                            //仕上リストデータ
                            //--間仕切り
                            if (_heyaLandania)
                            {
                                // The fourth pass runs only with _heyaLandania and reads
                                // partitions. It joins them to finishing entries and materials
                                // without any room join, and orders them numerically by partition
                                // number, finishing number and component number.
                                var query2 = _sectionList.lPartition
                                                           .Join(
                                                             _sectionList.lShiageList,
                                                             p => p.siageShitaziListNo,
                                                             s => s.shiageShitaziNo,
                                                             (p, s) => new { p, s }
                                                           )
                                                           .Join(
                                                             _sectionList.lBuzaiShiyo,
                                                             b => b.s.buzaiCd,
                                                             buzai => buzai.buzaiCd,
                                                             (b, buzai) => new { b, buzai }
                                                           )
                                                           .OrderBy(b => NumericUtility.ParseInt(b.b.p.mazikiriInfoNo))
                                                           .ThenBy(b => NumericUtility.ParseInt(b.b.s.shiageShitaziNo))
                                                           .ThenBy(b => NumericUtility.ParseInt(b.b.s.shiageShitaziKoseNo))
                                                           .Select(b => new { s = b.b.s, p = b.b.p, buzai = b.buzai });

                                // Resets the group tracker for the partition pass; key, dic and
                                // flag carry over.
                                oldShiageShitaziNo = "";
                                foreach (var result in query2)
                                {
                                    // Partitions use their own part name in the _shiageCdDic
                                    // exclusion key.
                                    if (_shiageCdDic.ContainsKey(result.p.buiNm + result.s.shiageShitaziNo))
                                    {
                                        continue;
                                    }

                                    string[] names;
                                    string[] kikakus;
                                    //仕上仕様形成の１件目は部位コードを出力する。以降は追加レコードとして出力
                                    if (result.s.shiageShitaziKoseNo.Equals("1") || !result.s.shiageShitaziNo.Equals(oldShiageShitaziNo))
                                    {
                                        buiCdWrite = true;
                                        oldShiageShitaziNo = result.s.shiageShitaziNo;
                                        // Uses the same key form as the general pass, so a
                                        // partition group with the same part name and finishing
                                        // number as an earlier part is skipped.
                                        if (dic.ContainsKey(result.p.buiNm + result.s.shiageShitaziNo))
                                        {
                                            flag = true;
                                            continue;
                                        }
                                        flag = false;
                                        dic.Add(result.p.buiNm + result.s.shiageShitaziNo, "");

                                        // As in the general pass, a head combines its names and
                                        // specifications into one entry.
                                        names = new string[] { result.buzai.hinmei1.Replace('■', ',') };
                                        kikakus = new string[] { result.buzai.kikakuShiyo1.Replace('■', ' ') };
                                        edaKey = 0;
                                    }
                                    else
                                    {
                                        buiCdWrite = false;
                                        if (flag)
                                        {
                                            continue;
                                        }
                                        names = result.buzai.hinmei1.Split('■');
                                        kikakus = result.buzai.kikakuShiyo1.Split('■');
                                    }
                                    // Pairs names with specifications by position in the
                                    // ordinary-row loop.
                                    int kikakuCnt = 0;

                                    // Unlike the general pass there is no break, but component "1"
                                    // always makes the row a head with a single combined name, so
                                    // one composite row results.
                                    if (result.s.shiageShitaziKoseNo.Equals("1") && goseiMakeFlg)
                                    {
                                        foreach (string name in names)
                                        {
                                            //部材の仕上リストデータを部材の数だけ作成
                                            var newRowSection = dt.NewRow();
                                            newRowSection["キー１"] = ++key;
                                            newRowSection["区分"] = "B1";
                                            newRowSection["連番"] = 0;
                                            newRowSection["枝番"] = ++edaKey;
                                            newRowSection["仕上表部位ｺｰﾄﾞ"] = getBuiCode(result.p.buiNm);
                                            newRowSection["仕上表仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo));

                                            if (buiCdWrite)
                                            {
                                                //新しい仕上名称の場合
                                                newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = getBuiCode(result.p.buiNm);
                                                newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo));

                                                newRowSection["単位"] = getBuiTani(result.p.buiNm);
                                                newRowSection["資料有無"] = "1";
                                                newRowSection["罫線指示"] = 1;
                                            }
                                            else
                                            {
                                                newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0,10}", "");
                                                newRowSection["単位"] = string.Format("{0,1}", "");
                                                newRowSection["資料有無"] = string.Format("{0,1}", "");
                                                newRowSection["罫線指示"] = 0;
                                            }
                                            newRowSection["仕上名称"] = name.PadRightB(_shiageMaxByte);
                                            if (kikakus.Length > kikakuCnt)
                                            {
                                                newRowSection["規格名称"] = kikakus[kikakuCnt].PadRightB(_shiageMaxByte);
                                            }
                                            else
                                            {
                                                newRowSection["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                            }


                                            // Partitions pass an empty remark to setDrB1 instead
                                            // of the material's first remark.
                                            setDrB1(newRowSection, name, "");
                                            newRowSection["合成ﾌﾗｸﾞ"] = 1; //仕様形成対象
                                            newRowSection["結合ﾌﾗｸﾞ"] = 0;
                                            dt.Rows.Add(newRowSection);
                                        }
                                    }
                                    // One ordinary row per name, laid out as in the general pass.
                                    foreach (string name in names)
                                    {
                                        //部材の仕上リストデータを部材の数だけ作成
                                        var newRowSection = dt.NewRow();
                                        newRowSection["キー１"] = ++key;
                                        newRowSection["区分"] = "B1";
                                        newRowSection["連番"] = 0;
                                        newRowSection["枝番"] = ++edaKey;
                                        newRowSection["仕上表部位ｺｰﾄﾞ"] = getBuiCode(result.p.buiNm);
                                        newRowSection["仕上表仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo));

                                        if (buiCdWrite)
                                        {
                                            //新しい仕上名称の場合
                                            if (result.s.shiageShitaziKoseNo.Equals("1") && goseiMakeFlg)
                                            {
                                                newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = "   ";
                                                newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = "          ";
                                                newRowSection["単位"] = getBuiTani(result.p.buiNm);
                                                newRowSection["資料有無"] = " ";
                                                newRowSection["罫線指示"] = 0;
                                            }
                                            else
                                            {
                                                newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = getBuiCode(result.p.buiNm);
                                                newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", setShiageListCdDic(result.s.shiageShitaziNo));
                                                newRowSection["単位"] = getBuiTani(result.p.buiNm);
                                                newRowSection["資料有無"] = "1";
                                                newRowSection["罫線指示"] = 1;
                                            }
                                        }
                                        else
                                        {
                                            newRowSection["仕上ﾘｽﾄ部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                            newRowSection["仕上ﾘｽﾄ仕上ｺｰﾄﾞ"] = string.Format("{0,10}", "");
                                            newRowSection["単位"] = string.Format("{0,1}", "");
                                            newRowSection["資料有無"] = string.Format("{0,1}", "");
                                            newRowSection["罫線指示"] = 0;
                                        }
                                        newRowSection["仕上名称"] = name.PadRightB(_shiageMaxByte);
                                        if (kikakus.Length > kikakuCnt)
                                        {
                                            newRowSection["規格名称"] = kikakus[kikakuCnt].PadRightB(_shiageMaxByte);
                                        }
                                        else
                                        {
                                            newRowSection["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                        }


                                        // Moves the specification index to the next name's entry.
                                        kikakuCnt++;
                                        setDrB1(newRowSection, name, "");
                                        newRowSection["合成ﾌﾗｸﾞ"] = 0;
                                        newRowSection["結合ﾌﾗｸﾞ"] = 0;
                                        dt.Rows.Add(newRowSection);
                                    }
                                }
                            }
                            // All rows collected across the four passes are written in one call.
                            // An exception here skips no logging, because it is handled by the
                            // surrounding catch.
                            db.insertDataTable("O_仕上ﾘｽﾄB1", dt);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error text is built from the EA002_020 resource with the exception message
                // inserted.
                var errMsg = String.Format(Properties.Resources.EA002_020, e.Message);
                LogUtility.WriteLog("E", errMsg, true);
                // A bare throw rethrows the original exception with its stack trace after the
                // error is logged.
                throw;
            }
        }
    }
}
