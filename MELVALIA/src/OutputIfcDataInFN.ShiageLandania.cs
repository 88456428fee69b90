/*
 * Builds the finish-schedule take-off rows for the FN quantity output and writes them to two
 * database tables through one connection. The first stage groups the room list with its part
 * records and adds one D1 header row per room to O_仕上拾Ｄ１. After those come one D1 row per
 * partition floor code, numbered after the highest room number. The second stage walks rooms,
 * parts, finish lists and material specs in a fixed sort order and adds D9 detail rows to O_仕上拾Ｄ９,
 * tied to the headers by room number, with partition finishes last. Counters and the heyaWall and
 * AreaOfWall dictionaries carry over between iterations, so the sort order decides which rows are
 * skipped and how キー２ and キー３ are numbered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MELVALIA.Base;
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.DataBase;
using MELVALIA.Properties;

namespace MELVALIA
{
    /// <summary>
    /// FN数量データ出力
    /// </summary>
    public partial class OutputIfcDataInFN : OutputBase
    {
       
        /// <summary>
        /// 仕上表出力データ作成
        /// </summary>
        private void createShiageLandaniaData()
        {
            try
            {
                // Both stages depend on this check, so with no rooms neither table gets rows, even
                // when lPartition holds partitions.
                if (_sectionList.lHeyaInfo.Count > 0)
                {
                    // The connection string is built from _bukkenName. The access object stays
                    // open for both stages and is disposed only after the second insert has run.
                    using (DataBaseAccess access = new DataBaseAccess(createConnectionString(_bukkenName)))
                    {
                        // getDataTableAll supplies the DataTable whose columns NewRow follows; the
                        // new rows are added to it and the whole table is handed to
                        // insertDataTable.
                        using (DataTable table0054 = access.getDataTableAll("O_仕上拾Ｄ１"))
                        {
                            // The inner join keeps only rooms with at least one part record.
                            // Grouping by the room object gives one group per room entry, so a
                            // room with five parts still yields a single D1 row. Rooms are sorted
                            // by floor display code, then room number, then name, and both codes
                            // are compared as integers from NumericUtility.ParseInt rather than as
                            // text.
                            var query1 = from h in _sectionList.lHeyaInfo
                                         join b in _sectionList.lBuiInfo
                                         on h.heyaInfoNo equals b.heyaInfoNo
                                         orderby NumericUtility.ParseInt(h.brimenixHyojiCd), NumericUtility.ParseInt(h.heyaInfoNo), h.heyaNm
                                         group b
                                         by h
                                             into g
                                         select g;

                            // iCt is the running 連番, also stored as キー２. Room rows and the
                            // partition rows after them share it, so numbering is continuous: five
                            // rooms and two partition floors give 1 to 7.
                            int iCt = 0;
                            // After the room loop, iRoomCt holds the largest room number seen, or
                            // 0 if none is positive. The partition rows below take their room
                            // numbers by counting up from it.
                            int iRoomCt = 0;
                            foreach (var dataGroup in query1)
                            {
                                // Reset for every room, so a room without a ceiling height cannot
                                // inherit the previous room's value into its area figures.
                                decimal ceilingHeight = 0;
                                decimal skirtingBoardHeight = 0;
                                decimal shuuChouManMenseki = 0;
                                DataRow dr01 = table0054.NewRow();
                                // Keeps the maximum rather than the last room number. Rows are
                                // ordered by floor first, so a lower floor can hold a higher room
                                // number than the room processed last.
                                if (iRoomCt < NumericUtility.ParseInt(dataGroup.Key.heyaInfoNo))
                                {
                                    iRoomCt = NumericUtility.ParseInt(dataGroup.Key.heyaInfoNo);
                                }
                                // Empty columns are filled with string.Format alignment. {0,4} of
                                // an empty string gives four spaces, and {0,4} of "12" gives "
                                // 12", right aligned.
                                dr01["区分"] = "D1";
                                dr01["連番"] = ++iCt;
                                dr01["枝番"] = int.Parse("0");
                                dr01["仕上区分ｺｰﾄﾞ"] = 0;
                                dr01["階ｺｰﾄﾞ2"] = string.Format("{0,2}", "");
                                // The room number goes into 部屋ＮＯ as text, right aligned to four
                                // characters. キー１ below stores the parsed integer, which is the
                                // value D9 rows use to refer back to this header.
                                dr01["部屋ＮＯ"] = string.Format("{0,4}", dataGroup.Key.heyaInfoNo);
                                dr01["元の部屋階"] = string.Format("{0,2}", "");
                                dr01["元の部屋部屋ＮＯ"] = string.Format("{0,4}", "");
                                dr01["部屋名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                // An empty room name is replaced by the placeholder 名称未設定. Both
                                // branches pass the name through StringUtility.PadRightB with
                                // width 24.
                                if (dataGroup.Key.heyaNm.Equals(""))
                                {
                                    dr01["部屋名称"] = StringUtility.PadRightB("名称未設定", 24);
                                }
                                else
                                {
                                    dr01["部屋名称"] = StringUtility.PadRightB(dataGroup.Key.heyaNm, 24);
                                }
                                dr01["場所名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                dr01["場所名称"] = string.Format("{0,24}", "");
                                dr01["個所"] = string.Format("{0,3}", "");
                                dr01["最大寸法Ｘ"] = string.Format("{0,5}", "");
                                dr01["最大寸法Ｙ"] = string.Format("{0,5}", "");
                                dr01["ﾀｲﾌﾟ"] = string.Format("{0,1}", "");
                                dr01["増減寸法Ｘ"] = string.Format("{0,5}", "");
                                dr01["増減寸法Ｙ"] = string.Format("{0,5}", "");
                                // The ceiling height is divided by 10 and rounded half away from
                                // zero to a whole number: 2455 becomes 245.5, then 246. Any input
                                // whose tenth rounds to zero, such as 4, gives "0". In that case
                                // the column becomes five spaces and the height used for the areas
                                // is zero.
                                string tempTenjoDaka = Math.Round((NumericUtility.ParseDecimal(dataGroup.Key.tenjoDaka) / 10), MidpointRounding.AwayFromZero).ToString();
                                if (tempTenjoDaka.Equals("0"))
                                {
                                    tempTenjoDaka = string.Format("{0,5}", "");
                                    ceilingHeight = 0;
                                }
                                else
                                {
                                    // Otherwise the rounded value is formatted by
                                    // TryPaserDecimalRetString with cap 99999 and width 5. The
                                    // height is read back from that string and divided by 100, so
                                    // 246 gives 2.46, which feeds both area figures below.
                                    tempTenjoDaka = StringUtility.TryPaserDecimalRetString(tempTenjoDaka, 99999, 5);
                                    ceilingHeight = (NumericUtility.TryPaserDecimalRetDecimal(tempTenjoDaka, 99999, 0) / 100);
                                }
                                dr01["天井"] = tempTenjoDaka;
                                // The skirting height is taken from habakiTakasa with cap 999. It
                                // is formatted to three characters for the 巾木 column and divided
                                // by 1000 for the area arithmetic, so 100 gives 0.1.
                                string tempHabakiTakasa = StringUtility.TryPaserIntRetString(dataGroup.Key.habakiTakasa, 999, 3);
                                skirtingBoardHeight = (NumericUtility.TryPaserDecimalRetDecimal(dataGroup.Key.habakiTakasa, 999, 0) / 1000);
                                dr01["巾木"] = tempHabakiTakasa;
                                dr01["部分別ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                dr01["床面積"] = NumericUtility.ParseDecimal(dataGroup.Key.yukaMenseki);
                                // shucho is the room perimeter as returned by
                                // NumericUtility.ConvertMeter. It is stored as is and used as the
                                // multiplier for both wall areas.
                                decimal shucho = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(dataGroup.Key.shutyo));
                                dr01["周長"] = shucho;
                                // Wall area is perimeter times the height between skirting and
                                // ceiling, rounded to two decimals half away from zero. Perimeter
                                // 20, ceiling 2.46 and skirting 0.1 give 20 × 2.36 = 47.2. With no
                                // ceiling height but a skirting height set, the product is
                                // negative: 20 × (0 − 0.1) = −2.
                                decimal kabeMenseki = shucho * (ceilingHeight - skirtingBoardHeight);
                                kabeMenseki = (Math.Round((kabeMenseki * 100), MidpointRounding.AwayFromZero) / 100);
                                dr01["壁面積"] = kabeMenseki;
                                // Every quantity and per-area ratio column starts at zero; this
                                // stage fills in only the room geometry.
                                dr01["床数量"] = 0;
                                dr01["床床面積当"] = 0;
                                dr01["巾木数量"] = 0;
                                dr01["巾木周長当"] = 0;
                                dr01["廻縁数量"] = 0;
                                dr01["廻縁周長当"] = 0;
                                dr01["天井数量"] = 0;
                                dr01["天井床面積当"] = 0;
                                dr01["壁数量"] = 0;
                                dr01["壁壁面積当"] = 0;
                                dr01["壁床面積当"] = 0;
                                // SEQNO, D1_Chk and the part-summary edit columns are written as
                                // DBNull rather than empty strings or zeros.
                                dr01["ＳＥＱＮＯ"] = DBNull.Value;
                                dr01["ＬＯＧＩＮ"] = "";
                                dr01["排他区分"] = 0;
                                // キー１ holds the parsed room number. D9 rows store the same number
                                // in キー１ and 連番Ｄ１, which is how details find this header. キー２
                                // holds the running 連番.
                                dr01["キー１"] = NumericUtility.ParseInt(dataGroup.Key.heyaInfoNo);
                                dr01["キー２"] = iCt;
                                dr01["D1_Chk"] = DBNull.Value;
                                dr01["部位別集計編集ﾌﾗｸﾞ1"] = DBNull.Value;
                                dr01["部位別集計編集ﾌﾗｸﾞ2"] = DBNull.Value;
                                dr01["部位別集計編集キー１"] = DBNull.Value;
                                // The corner, mid-point and shape columns are all written as zero;
                                // no plan coordinates are produced for these rows.
                                dr01["左上X"] = 0;
                                dr01["左上Y"] = 0;
                                dr01["左上Z"] = 0;
                                dr01["左下X"] = 0;
                                dr01["左下Y"] = 0;
                                dr01["左下Z"] = 0;
                                dr01["右上X"] = 0;
                                dr01["右上Y"] = 0;
                                dr01["右上Z"] = 0;
                                dr01["右下X"] = 0;
                                dr01["右下Y"] = 0;
                                dr01["右下Z"] = 0;
                                dr01["上中X"] = 0;
                                dr01["上中Y"] = 0;
                                dr01["下中X"] = 0;
                                dr01["下中Y"] = 0;
                                dr01["左中X"] = 0;
                                dr01["左中Y"] = 0;
                                dr01["右中X"] = 0;
                                dr01["右中Y"] = 0;
                                dr01["左上形状"] = 0;
                                dr01["左下形状"] = 0;
                                dr01["右上形状"] = 0;
                                dr01["右下形状"] = 0;
                                dr01["上中形状"] = 0;
                                dr01["下中形状"] = 0;
                                dr01["左中形状"] = 0;
                                dr01["右中形状"] = 0;
                                // 壁巾木影響無 is the wall area without deducting skirting: perimeter
                                // times ceiling height, rounded to two decimals. With the figures
                                // above, 20 × 2.46 = 49.2.
                                shuuChouManMenseki = shucho * ceilingHeight;
                                shuuChouManMenseki = Math.Round(shuuChouManMenseki * 100, MidpointRounding.AwayFromZero) / 100;
                                dr01["壁巾木影響無"] = shuuChouManMenseki;
                                dr01["備考"] = string.Format("{0,50}", "");
                                dr01["編集者"] = string.Format("{0,20}", "");
                                dr01["新旧フラグ"] = 1;
                                // naigaiKbn 1 gives category 1, floor code "GG" and shot code 0.
                                // Every other value gives category 0, the floor name from
                                // getBrimenixName for the room's display code, and the room number
                                // as shot code.
                                switch (NumericUtility.ParseInt(dataGroup.Key.naigaiKbn))
                                {
                                    case 1:
                                        dr01["ｶﾃｺﾞﾘ"] = 1;
                                        dr01["階ｺｰﾄﾞ1"] = "GG";
                                        dr01["ショットコード"] = 0;
                                        break;
                                    default:
                                        dr01["ｶﾃｺﾞﾘ"] = 0;
                                        dr01["階ｺｰﾄﾞ1"] = getBrimenixName(dataGroup.Key.brimenixHyojiCd);
                                        dr01["ショットコード"] = NumericUtility.ParseInt(dataGroup.Key.heyaInfoNo);
                                        break;
                                }

                                // 控除区分 is set only when the application name is FKSFN80. For other
                                // application names this column is not touched here.
                                if (_sectionList._appName.Equals("FKSFN80"))
                                {
                                    dr01["控除区分"] = 0;
                                }

                                // Rows are only collected in table0054 at this point. Nothing
                                // reaches the database until insertDataTable runs after the
                                // partition rows.
                                table0054.Rows.Add(dr01);
                            }
                            //間仕切のみの階
                            var oQueryPat = (from p in _sectionList.lPartition
                                             orderby NumericUtility.ParseInt(p.brimenixHyojiCd)
                                             group p by p.brimenixHyojiCd
                                                 into g
                                                 select g);

                            // Adds one header per distinct floor code in lPartition, in ascending
                            // parsed order. Each is named 間仕切 and takes the next room number after
                            // the highest real one: maximum room 12 and floors 1 and 3 give 13 and
                            // 14. The D9 stage recomputes these numbers independently, so the
                            // grouping and counting here must stay in step with it.
                            foreach (var pData in oQueryPat)
                            {
                                iRoomCt++;
                                DataRow dr02 = table0054.NewRow();
                                dr02["区分"] = "D1";
                                dr02["連番"] = ++iCt;
                                dr02["枝番"] = int.Parse("0");
                                dr02["仕上区分ｺｰﾄﾞ"] = 0;
                                dr02["階ｺｰﾄﾞ1"] = getBrimenixName(pData.Key);
                                dr02["階ｺｰﾄﾞ2"] = string.Format("{0,2}", "");
                                // 部屋ＮＯ here is the assigned counter, right aligned to four
                                // characters, not a value read from the partition data.
                                dr02["部屋ＮＯ"] = string.Format("{0,4}", iRoomCt.ToString());
                                dr02["元の部屋階"] = string.Format("{0,2}", "");
                                dr02["元の部屋部屋ＮＯ"] = string.Format("{0,4}", "");
                                dr02["部屋名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                dr02["部屋名称"] = StringUtility.PadRightB("間仕切", 24);
                                dr02["場所名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                dr02["場所名称"] = string.Format("{0,24}", "");
                                dr02["個所"] = string.Format("{0,3}", "");
                                dr02["最大寸法Ｘ"] = string.Format("{0,5}", "");
                                dr02["最大寸法Ｙ"] = string.Format("{0,5}", "");
                                dr02["ﾀｲﾌﾟ"] = string.Format("{0,1}", "");
                                dr02["増減寸法Ｘ"] = string.Format("{0,5}", "");
                                dr02["増減寸法Ｙ"] = string.Format("{0,5}", "");
                                // Ceiling and skirting are five spaces, and floor area, perimeter,
                                // wall areas and the no-skirting wall area are all zero, because a
                                // partition floor row carries no room geometry.
                                dr02["天井"] = string.Format("{0,5}", "");
                                dr02["巾木"] = string.Format("{0,5}", "");
                                dr02["部分別ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                dr02["床面積"] = 0;
                                dr02["周長"] = 0;
                                dr02["壁面積"] = 0;
                                dr02["床数量"] = 0;
                                dr02["床床面積当"] = 0;
                                dr02["巾木数量"] = 0;
                                dr02["巾木周長当"] = 0;
                                dr02["廻縁数量"] = 0;
                                dr02["廻縁周長当"] = 0;
                                dr02["天井数量"] = 0;
                                dr02["天井床面積当"] = 0;
                                dr02["壁数量"] = 0;
                                dr02["壁壁面積当"] = 0;
                                dr02["壁床面積当"] = 0;
                                dr02["ＳＥＱＮＯ"] = DBNull.Value;
                                dr02["ＬＯＧＩＮ"] = "";
                                dr02["排他区分"] = 0;
                                // キー１ receives the same assigned number as 部屋ＮＯ. Partition D9 rows
                                // later store it in キー１ and 連番Ｄ１.
                                dr02["キー１"] = iRoomCt;
                                dr02["キー２"] = iCt;
                                dr02["D1_Chk"] = DBNull.Value;
                                dr02["部位別集計編集ﾌﾗｸﾞ1"] = DBNull.Value;
                                dr02["部位別集計編集ﾌﾗｸﾞ2"] = DBNull.Value;
                                dr02["部位別集計編集キー１"] = DBNull.Value;
                                dr02["左上X"] = 0;
                                dr02["左上Y"] = 0;
                                dr02["左上Z"] = 0;
                                dr02["左下X"] = 0;
                                dr02["左下Y"] = 0;
                                dr02["左下Z"] = 0;
                                dr02["右上X"] = 0;
                                dr02["右上Y"] = 0;
                                dr02["右上Z"] = 0;
                                dr02["右下X"] = 0;
                                dr02["右下Y"] = 0;
                                dr02["右下Z"] = 0;
                                dr02["上中X"] = 0;
                                dr02["上中Y"] = 0;
                                dr02["下中X"] = 0;
                                dr02["下中Y"] = 0;
                                dr02["左中X"] = 0;
                                dr02["左中Y"] = 0;
                                dr02["右中X"] = 0;
                                dr02["右中Y"] = 0;
                                dr02["左上形状"] = 0;
                                dr02["左下形状"] = 0;
                                dr02["右上形状"] = 0;
                                dr02["右下形状"] = 0;
                                dr02["上中形状"] = 0;
                                dr02["下中形状"] = 0;
                                dr02["左中形状"] = 0;
                                dr02["右中形状"] = 0;
                                dr02["壁巾木影響無"] = 0;
                                dr02["備考"] = string.Format("{0,50}", "");
                                dr02["編集者"] = string.Format("{0,20}", "");
                                // Shot code and category are fixed at 0 for partition rows,
                                // whereas room rows set them from naigaiKbn.
                                dr02["ショットコード"] = 0;
                                dr02["新旧フラグ"] = 1;
                                dr02["ｶﾃｺﾞﾘ"] = 0;

                                if (_sectionList._appName.Equals("FKSFN80"))
                                {
                                    dr02["控除区分"] = 0;
                                }

                                table0054.Rows.Add(dr02);
                            }

                            // All D1 rows are written in one call before the D9 stage begins. A
                            // failure in the D9 stage is caught at the end of the method and does
                            // not repeat or reverse this call.
                            access.insertDataTable("O_仕上拾Ｄ１", table0054);
                        }//end of using (DataTable table0054 = access.getDataTableAll("O_仕上拾Ｄ１"))
                        {
                            // Keys are the room number and part name concatenated without a
                            // separator. A key is added when a part has a hasseimoto "1" row.
                            // Later rows of that room and part with any other hasseimoto value are
                            // then dropped. Only the keys are read; values are empty strings.
                            Dictionary<string, string> heyaWall = new Dictionary<string, string>();
                            // Maps a room:part:structure key of a floor to the area sum passed to
                            // createZogenShiki. Its presence also marks the key as written. It is
                            // never cleared, so this holds for the whole run, across rooms.
                            Dictionary<string, decimal> AreaOfWall = new Dictionary<string, decimal>();
                            using (DataTable table0055 = access.getDataTableAll("O_仕上拾Ｄ９"))
                            {
                                // shitaziCt saves iCount when a wall finish starts, so later
                                // constituents of the same finish can rewind to it and repeat the
                                // same キー２ values.
                                int shitaziCt = 0;
                                // iCount becomes キー２ of D9 rows. It counts finish groups within a
                                // room and is reset when the room changes. iTemp becomes キー３, and
                                // usually 枝番, counting rows within one group.
                                int iCount = 0;
                                int iTemp = 0;
                                // A separate counter from the first stage's iRoomCt. It follows
                                // the highest room number seen and is reassigned from iRoomBase
                                // for every partition floor.
                                int iRoomCt = 0;
                                // prevShitazi and prevHeya hold the previous row's finish list
                                // number and room number. Group starts and room changes are
                                // detected by comparing with them, so both depend on the sort
                                // order of the query below.
                                string prevShitazi = "";
                                string prevHeya = "";
                                // Loaded from getPropertyShiage on each room change. It maps
                                // room:part:structure keys to prepared finish items, each a
                                // dictionary read here for 枝番, 仕上部位ｺｰﾄﾞ, 仕上仕上ｺｰﾄﾞ, 振替科目, 仕上名称 and
                                // 規格名称.
                                Dictionary<string, List<Dictionary<string, string>>> dicWallFinish = new Dictionary<string, List<Dictionary<string, string>>>();
                                // Holds the part number of the last part written from prepared
                                // finishes. Consecutive join rows of the same part are recognised
                                // by comparing with it.
                                string prevBuiInfoNo = "";
                                // True for the row that opens a finish group (constituent "1" or a
                                // new finish list number) and false for its follow-on
                                // constituents. This flag decides whether codes, unit and formula
                                // are filled.
                                bool bInsertShiage = true;
                                // A four-way inner join from rooms to parts, parts to finish lists
                                // on siageShitaziListNo, and finish lists to material specs on
                                // buzaiCd, so a part lacking either link produces no D9 rows.
                                // カーテンウォール parts are always excluded, and 雑 parts unless
                                // _zatsuTorikomiFlg is set. Sorting by hasseimoto as text within a
                                // room and part code places "1" rows before "2" rows, which the
                                // heyaWall checks depend on.
                                foreach (var dataGroup
                                    in from h in _sectionList.lHeyaInfo
                                       join bui in _sectionList.lBuiInfo
                                       on h.heyaInfoNo equals bui.heyaInfoNo
                                       join s in _sectionList.lShiageList
                                       on bui.siageShitaziListNo equals s.shiageShitaziNo
                                       join b in _sectionList.lBuzaiShiyo
                                       on s.buzaiCd equals b.buzaiCd
                                       where !bui.buiNm.Equals("カーテンウォール") && (_zatsuTorikomiFlg || !bui.buiNm.Equals("雑"))
                                       orderby NumericUtility.ParseInt(h.heyaInfoNo), getBuiCode(bui.buiNm), bui.hasseimoto, NumericUtility.ParseInt(bui.zahyoKoseNo), NumericUtility.ParseInt(bui.buiInfoNo), NumericUtility.ParseInt(s.shiageShitaziNo), NumericUtility.ParseInt(s.shiageShitaziKoseNo)
                                       select new
                                       {
                                           // Each element carries the room, the part, the finish
                                           // list constituent and its material spec, so one part
                                           // appears once per constituent of its finish list.
                                           h,
                                           bui,
                                           s,
                                           b
                                       })
                                {
                                    // Filled only for hasseimoto "1" rows, where it is the key
                                    // looked up in dicWallFinish and AreaOfWall.
                                    string shiageKozoTai = "";
                                    // True when TryPaserIntRetString formats the skirting height
                                    // as three spaces. It is passed to every createZogenShiki call
                                    // for this room.
                                    bool habakiNashi = StringUtility.TryPaserIntRetString(dataGroup.h.habakiTakasa, 999, 3) == "   ";
                                    // On a room change, the group counter and the previous part
                                    // number are reset and the room's prepared finishes are
                                    // loaded. prevHeya is updated only when a row is written, so
                                    // rows skipped before the room's first output pass through
                                    // this reset again and reload the same data.
                                    if (!prevHeya.Equals(dataGroup.h.heyaInfoNo))
                                    {
                                        iCount = 0;
                                        prevBuiInfoNo = "";
                                        dicWallFinish = getPropertyShiage(dataGroup.h.heyaInfoNo);
                                    }

                                    // Walls with hasseimoto "2" take the structure branch. If a
                                    // hasseimoto "1" wall row of the same room came first, every
                                    // "2" wall row of that room is skipped.
                                    if (dataGroup.bui.buiNm.Equals("壁") && dataGroup.bui.hasseimoto.Equals("2"))
                                    {
                                        if (heyaWall.ContainsKey(dataGroup.bui.heyaInfoNo + dataGroup.bui.buiNm))
                                        {
                                            continue;
                                        }

                                        #region 壁の構造体ごとの仕上の取込
                                        // kabeCt indexes the name and spec pieces, one per
                                        // structure. It advances only when a row for a structure
                                        // has been written.
                                        int kabeCt = 0;
                                        // A new finish starts at constituent "1" or on a new
                                        // finish list number, and the counter is saved in
                                        // shitaziCt. A follow-on constituent rewinds iCount to
                                        // that value. Without goseiMakeFlg, a two-structure finish
                                        // gets キー２ 1 and 2 with キー３ 1 on its first constituent,
                                        // and 1 and 2 again with キー３ 2 on its second.
                                        if (dataGroup.s.shiageShitaziKoseNo.Equals("1") || !dataGroup.s.shiageShitaziNo.Equals(prevShitazi))
                                        {
                                            prevShitazi = dataGroup.s.shiageShitaziNo;
                                            bInsertShiage = true;
                                            shitaziCt = iCount;
                                            iTemp = 1;
                                        }
                                        else
                                        {
                                            bInsertShiage = false;
                                            iCount = shitaziCt;
                                            iTemp++;
                                        }

                                        // Raises the stage's room counter to this room's number
                                        // when it is higher, the same maximum rule used in the
                                        // header stage.
                                        if (iRoomCt < NumericUtility.ParseInt(dataGroup.h.heyaInfoNo))
                                        {
                                            iRoomCt = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                        }

                                        // kabeKozoTai lists the room's wall structures separated
                                        // by ■. With more than one structure, material names and
                                        // specs are split on ■ as well, so the n-th piece goes
                                        // with the n-th structure. With one structure, the pieces
                                        // are merged into a single entry, names joined by commas
                                        // and specs by spaces: "A■B" becomes "A,B".
                                        string[] kozoTaiArray = dataGroup.h.kabeKozoTai.Split('■');
                                        string[] kabeHinmeiArray;
                                        string[] kabeKikakuArray;
                                        if (kozoTaiArray.Count() > 1)
                                        {
                                            kabeHinmeiArray = dataGroup.b.hinmei1.Split('■');
                                            kabeKikakuArray = dataGroup.b.kikakuShiyo1.Split('■');
                                        }
                                        else
                                        {
                                            kabeHinmeiArray = new string[1];
                                            kabeHinmeiArray[0] = dataGroup.b.hinmei1.Replace('■', ',');
                                            kabeKikakuArray = new string[1];
                                            kabeKikakuArray[0] = dataGroup.b.kikakuShiyo1.Replace('■', ' ');
                                        }

                                        // Each structure that has a name piece at its position
                                        // gets one row, or two on a group start with goseiMakeFlg.
                                        // Structures beyond the number of name pieces produce
                                        // nothing, because kabeCt stops advancing.
                                        foreach (string kozoTai in kozoTaiArray)
                                        {
                                            if (kabeHinmeiArray.Length > kabeCt)
                                            {
                                                // The key joins finish list number, room number and
                                                // structure with colons: list 12, room 3 and
                                                // structure A give "12:3:A". If _skipKabeShiageDic
                                                // holds that key, its mapped value replaces it
                                                // before the finish code lookup.
                                                string shiageKey = dataGroup.s.shiageShitaziNo + ":" + dataGroup.h.heyaInfoNo + ":" + kozoTai;
                                                if (_skipKabeShiageDic.ContainsKey(shiageKey))
                                                {
                                                    shiageKey = _skipKabeShiageDic[shiageKey];
                                                }
                                                DataRow dr4 = table0055.NewRow();
                                                // The combined row is flagged 合成ﾌﾗｸﾞ 1 and carries
                                                // the list codes, with the formula on the first
                                                // structure only. A new DataRow is then taken for
                                                // the normal row, and iTemp is raised by one so the
                                                // normal row sits one step below.
                                                if (goseiMakeFlg && bInsertShiage)
                                                {
                                                    #region 結合表示用
                                                    dr4["区分"] = "D9";
                                                    dr4["連番Ｄ１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                                    dr4["連番Ｄ９"] = int.Parse("0");
                                                    dr4["枝番"] = iTemp;
                                                    dr4["仕上部位ｺｰﾄﾞ"] = getBuiCode(dataGroup.bui.buiNm);
                                                    // The code from getShiageListCdDic is zero-padded to
                                                    // ten digits by the D10 format, so 123 becomes
                                                    // 0000000123.
                                                    dr4["仕上仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", getShiageListCdDic(shiageKey));
                                                    dr4["仕上ﾘｽﾄｺｰﾄﾞ部位"] = getBuiCode(dataGroup.bui.buiNm);
                                                    dr4["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = string.Format("{0:D10}", getShiageListCdDic(shiageKey));
                                                    dr4["資料有無"] = "1";
                                                    dr4["単位"] = getBuiTani(dataGroup.bui.buiNm);
                                                    dr4["メモ"] = string.Format("{0,20}", "");
                                                    dr4["罫線指示"] = "1";
                                                    if (kabeCt == 0)
                                                    {
                                                        // Only the first structure gets the quantity formula
                                                        // from createZogenShiki, so a multi-structure wall
                                                        // does not repeat it. {0,-1024} left aligns and pads
                                                        // to at least 1024 characters, but does not cut
                                                        // longer text.
                                                        dr4["増減式"] = string.Format("{0,-1024}", createZogenShiki(dataGroup.h, dataGroup.bui, habakiNashi, false, 0));
                                                    }
                                                    else
                                                    {
                                                        dr4["増減式"] = string.Format("{0,-1024}", "");
                                                    }
                                                    dr4["場所名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                    dr4["場所名称"] = string.Format("{0,24}", "");
                                                    dr4["仕上名称コード科目"] = string.Format("{0,3}", "");
                                                    dr4["仕上名称コード材料"] = int.Parse("0");
                                                    dr4["集計ｺｰﾄﾞ"] = string.Format("{0,2}", "");
                                                    // The name piece for this structure, padded by
                                                    // PadRightB to _shiageMaxByte. 振替科目 is looked up
                                                    // from the same piece through
                                                    // getGakushuMstKamokuCode.
                                                    dr4["仕上名称"] = StringUtility.PadRightB(kabeHinmeiArray[kabeCt], _shiageMaxByte);
                                                    dr4["振替科目"] = getGakushuMstKamokuCode(kabeHinmeiArray[kabeCt]);
                                                    if (kabeKikakuArray.Length > kabeCt)
                                                    {
                                                        dr4["規格名称"] = StringUtility.PadRightB(kabeKikakuArray[kabeCt], _shiageMaxByte);
                                                    }
                                                    else
                                                    {
                                                        dr4["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                                    }
                                                    dr4["規格名称ｺｰﾄﾞ分類"] = string.Format("{0,3}", "");
                                                    dr4["規格名称ｺｰﾄﾞ規格"] = int.Parse("0");
                                                    dr4["変換係数"] = string.Format("{0,6}", "");
                                                    dr4["自動演算"] = string.Format("{0,1}", "");
                                                    dr4["行計"] = "";
                                                    dr4["計"] = "";
                                                    dr4["ＳＥＱＮＯ"] = DBNull.Value;
                                                    dr4["ＳＥＱＮＯＳｕｂ"] = DBNull.Value;
                                                    dr4["キー１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                                    // The combined row takes the next キー２. The normal
                                                    // row below reuses that value instead of
                                                    // incrementing again, so both rows share one group
                                                    // number.
                                                    dr4["キー２"] = ++iCount;
                                                    dr4["キー３"] = iTemp;
                                                    dr4["集計先部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                    dr4["ﾏｲﾅｽ部位"] = string.Format("{0,3}", "");
                                                    dr4["ﾏｲﾅｽ仕上"] = string.Format("{0,10}", "");
                                                    dr4["ﾏｲﾅｽ仕上計"] = string.Format("{0,1}", "");
                                                    dr4["合成ﾌﾗｸﾞ"] = int.Parse("1");
                                                    dr4["結合ﾌﾗｸﾞ"] = int.Parse("0");
                                                    table0055.Rows.Add(dr4);
                                                    dr4 = table0055.NewRow();
                                                    iTemp++;
                                                    #endregion
                                                }
                                                #region 通常表示用
                                                // On a group start with goseiMakeFlg, the list codes
                                                // are blank because the combined row already holds
                                                // them. Without goseiMakeFlg, they are filled here,
                                                // with the formula on the first structure. Follow-on
                                                // constituents leave codes, unit, memo and formula
                                                // blank.
                                                if (bInsertShiage)
                                                {
                                                    if (goseiMakeFlg)
                                                    {
                                                        dr4["仕上ﾘｽﾄｺｰﾄﾞ部位"] = "   ";
                                                        dr4["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = "          ";
                                                        dr4["資料有無"] = " ";
                                                        dr4["単位"] = getBuiTani(dataGroup.bui.buiNm);
                                                        dr4["メモ"] = string.Format("{0,20}", "");
                                                        dr4["罫線指示"] = "0";
                                                        dr4["増減式"] = string.Format("{0,-1024}", "");
                                                    }
                                                    else
                                                    {
                                                        dr4["仕上ﾘｽﾄｺｰﾄﾞ部位"] = getBuiCode(dataGroup.bui.buiNm);
                                                        dr4["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = string.Format("{0:D10}", getShiageListCdDic(shiageKey));
                                                        dr4["資料有無"] = "1";
                                                        dr4["単位"] = getBuiTani(dataGroup.bui.buiNm);
                                                        dr4["メモ"] = string.Format("{0,20}", "");
                                                        dr4["罫線指示"] = "1";
                                                        if (kabeCt == 0)
                                                        {
                                                            dr4["増減式"] = string.Format("{0,-1024}", createZogenShiki(dataGroup.h, dataGroup.bui, habakiNashi, false, 0));
                                                        }
                                                        else
                                                        {
                                                            dr4["増減式"] = string.Format("{0,-1024}", "");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    dr4["仕上ﾘｽﾄｺｰﾄﾞ部位"] = string.Format("{0,3}", "");
                                                    dr4["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = string.Format("{0,10}", "");
                                                    dr4["資料有無"] = string.Format("{0,1}", "");
                                                    dr4["単位"] = string.Format("{0,1}", "");
                                                    dr4["メモ"] = "";
                                                    dr4["罫線指示"] = "0";
                                                    dr4["増減式"] = string.Format("{0,-1024}", "");
                                                }
                                                // Fields common to every normal wall row follow.
                                                // 仕上仕上ｺｰﾄﾞ is always filled, even on rows whose list
                                                // code columns were left blank above.
                                                dr4["区分"] = "D9";
                                                dr4["連番Ｄ１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                                dr4["連番Ｄ９"] = int.Parse("0");
                                                dr4["枝番"] = iTemp;
                                                dr4["仕上部位ｺｰﾄﾞ"] = getBuiCode(dataGroup.bui.buiNm);
                                                dr4["仕上仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", getShiageListCdDic(shiageKey));
                                                dr4["場所名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                dr4["場所名称"] = string.Format("{0,24}", "");
                                                dr4["仕上名称コード科目"] = string.Format("{0,3}", "");
                                                dr4["仕上名称コード材料"] = int.Parse("0");
                                                dr4["集計ｺｰﾄﾞ"] = string.Format("{0,2}", "");
                                                dr4["仕上名称"] = StringUtility.PadRightB(kabeHinmeiArray[kabeCt], _shiageMaxByte);
                                                dr4["振替科目"] = getGakushuMstKamokuCode(kabeHinmeiArray[kabeCt]);
                                                if (kabeKikakuArray.Length > kabeCt)
                                                {
                                                    dr4["規格名称"] = StringUtility.PadRightB(kabeKikakuArray[kabeCt], _shiageMaxByte);
                                                }
                                                else
                                                {
                                                    dr4["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                                }
                                                // kabeCt advances only here, after this structure's
                                                // name and spec have been taken, so the next
                                                // structure reads the next piece.
                                                kabeCt++;
                                                dr4["規格名称ｺｰﾄﾞ分類"] = string.Format("{0,3}", "");
                                                dr4["規格名称ｺｰﾄﾞ規格"] = int.Parse("0");
                                                dr4["変換係数"] = string.Format("{0,6}", "");
                                                dr4["自動演算"] = string.Format("{0,1}", "");
                                                dr4["行計"] = "";
                                                dr4["計"] = "";
                                                dr4["ＳＥＱＮＯ"] = DBNull.Value;
                                                dr4["ＳＥＱＮＯＳｕｂ"] = DBNull.Value;
                                                dr4["キー１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                                // On a group start with goseiMakeFlg, iCount already
                                                // advanced for the combined row. In every other
                                                // case, each structure row advances it.
                                                if (goseiMakeFlg && bInsertShiage)
                                                {
                                                    dr4["キー２"] = iCount;
                                                }
                                                else
                                                {
                                                    dr4["キー２"] = ++iCount;
                                                }
                                                dr4["キー３"] = iTemp;
                                                dr4["集計先部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                dr4["ﾏｲﾅｽ部位"] = string.Format("{0,3}", "");
                                                dr4["ﾏｲﾅｽ仕上"] = string.Format("{0,10}", "");
                                                dr4["ﾏｲﾅｽ仕上計"] = string.Format("{0,1}", "");
                                                dr4["合成ﾌﾗｸﾞ"] = int.Parse("0");
                                                dr4["結合ﾌﾗｸﾞ"] = int.Parse("0");
                                                table0055.Rows.Add(dr4);
                                                #endregion
                                            }
                                        }
                                        #endregion
                                        // The structure branch ends here. The prepared-finish and
                                        // general branches below are not reached for these rows.
                                        prevHeya = dataGroup.h.heyaInfoNo;
                                        continue;
                                    }
                                    else
                                    {
                                        // Any row other than a hasseimoto "2" wall: a hasseimoto
                                        // "1" row registers its room and part in heyaWall. A row
                                        // with any other value is dropped if that room and part is
                                        // already registered.
                                        if (dataGroup.bui.hasseimoto.Equals("1"))
                                        {
                                            if (!heyaWall.ContainsKey(dataGroup.bui.heyaInfoNo + dataGroup.bui.buiNm))
                                            {
                                                heyaWall.Add(dataGroup.bui.heyaInfoNo + dataGroup.bui.buiNm, "");
                                            }
                                        }
                                        else
                                        {
                                            if (heyaWall.ContainsKey(dataGroup.bui.heyaInfoNo + dataGroup.bui.buiNm))
                                            {
                                                continue;
                                            }
                                        }
                                    }

                                    #region 部位ごとの室内仕上の取込
                                    // A hasseimoto "1" row whose room:part:structure key exists
                                    // among the room's prepared finishes is written from
                                    // dicWallFinish; room 3, part 床 and structure symbol K give
                                    // "3:床:K". Keys not found there fall through to the general
                                    // branch.
                                    if (dataGroup.bui.hasseimoto.Equals("1"))
                                    {
                                        shiageKozoTai = dataGroup.h.heyaInfoNo + ":" + dataGroup.bui.buiNm + ":" + dataGroup.bui.kozotaiKigo;
                                        if (dicWallFinish.ContainsKey(shiageKozoTai))
                                        {
                                            // The join yields one row per finish constituent, but
                                            // the prepared list already holds all of them. Repeats
                                            // of the previous part number are therefore skipped.
                                            // Keys present in AreaOfWall, which only floors enter,
                                            // are skipped too, so a floor key is written at most
                                            // once in the whole run.
                                            if (dataGroup.bui.buiInfoNo.Equals(prevBuiInfoNo) || AreaOfWall.ContainsKey(shiageKozoTai))
                                            {
                                                continue;
                                            }
                                            prevBuiInfoNo = dataGroup.bui.buiInfoNo;

                                            if (iRoomCt < NumericUtility.ParseInt(dataGroup.h.heyaInfoNo))
                                            {
                                                iRoomCt = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                            }

                                            bool bChangeFlag = false;
                                            decimal AreaOfChangeWall = 0;
                                            // For a floor, this sums the areas of the room's
                                            // ceiling and wall parts that have hasseimoto "2" and
                                            // a zahyoKoseNo other than "1", but only when the
                                            // room's typeKbnCd is "3". Areas "3.5" and "1.25" give
                                            // 4.75. bChangeFlag is true for every floor row, even
                                            // when the sum is 0, and both values go to
                                            // createZogenShiki.
                                            if (dataGroup.bui.buiNm == "床")
                                            {
                                                var oQuerylist_02 = from h in _sectionList.lHeyaInfo
                                                                    join bui in _sectionList.lBuiInfo
                                                                    on h.heyaInfoNo equals bui.heyaInfoNo
                                                                    where h.heyaInfoNo.Equals(dataGroup.h.heyaInfoNo) && h.typeKbnCd.Equals("3") && (bui.buiNm.Equals("天井") || bui.buiNm.Equals("壁")) && !bui.zahyoKoseNo.Equals("1") && bui.hasseimoto.Equals("2")
                                                                    select new
                                                                    {
                                                                        h,
                                                                        bui
                                                                    };
                                                var oQuery02 = from b in oQuerylist_02
                                                               select b.bui.menseki;

                                                foreach (string data in oQuery02)
                                                {
                                                    AreaOfChangeWall += NumericUtility.ParseDecimal(data);
                                                }
                                                // Dictionary.Add throws on a duplicate key. The
                                                // AreaOfWall check above keeps a floor key from
                                                // reaching this point twice.
                                                AreaOfWall.Add(shiageKozoTai, AreaOfChangeWall);
                                                bChangeFlag = true;
                                            }
                                            else
                                            {
                                                bChangeFlag = false;
                                            }

                                            // Each prepared item becomes one normal row. With
                                            // goseiMakeFlg, an item whose 枝番 is "1" is preceded by
                                            // a combined row.
                                            foreach (Dictionary<string, string> dicShiageItem in dicWallFinish[shiageKozoTai])
                                            {
                                                DataRow dr03 = table0055.NewRow();

                                                // The combined row opens a new group: iCount
                                                // advances and iTemp restarts at 1. Its formula
                                                // includes the floor area sum when bChangeFlag is
                                                // set.
                                                if (goseiMakeFlg && dicShiageItem["枝番"].Equals("1"))
                                                {
                                                    dr03["区分"] = "D9";
                                                    dr03["連番Ｄ１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                                    dr03["連番Ｄ９"] = int.Parse("0");
                                                    dr03["仕上部位ｺｰﾄﾞ"] = dicShiageItem["仕上部位ｺｰﾄﾞ"];
                                                    dr03["仕上仕上ｺｰﾄﾞ"] = dicShiageItem["仕上仕上ｺｰﾄﾞ"];
                                                    iCount++;
                                                    iTemp = 1;
                                                    dr03["枝番"] = dicShiageItem["枝番"];
                                                    dr03["仕上ﾘｽﾄｺｰﾄﾞ部位"] = dicShiageItem["仕上部位ｺｰﾄﾞ"];
                                                    dr03["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = dicShiageItem["仕上仕上ｺｰﾄﾞ"];
                                                    dr03["資料有無"] = "1";
                                                    dr03["単位"] = getBuiTani(dataGroup.bui.buiNm);
                                                    dr03["メモ"] = string.Format("{0,20}", "");
                                                    dr03["罫線指示"] = "1";
                                                    dr03["増減式"] = string.Format("{0,-1024}", createZogenShiki(dataGroup.h, dataGroup.bui, habakiNashi, bChangeFlag, AreaOfChangeWall));
                                                    dr03["場所名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                    dr03["場所名称"] = string.Format("{0,24}", "");
                                                    dr03["仕上名称コード科目"] = string.Format("{0,3}", "");
                                                    dr03["仕上名称コード材料"] = int.Parse("0");
                                                    dr03["振替科目"] = dicShiageItem["振替科目"];
                                                    dr03["集計ｺｰﾄﾞ"] = string.Format("{0,2}", "");
                                                    dr03["仕上名称"] = dicShiageItem["仕上名称"];
                                                    dr03["規格名称"] = dicShiageItem["規格名称"];
                                                    dr03["規格名称ｺｰﾄﾞ分類"] = string.Format("{0,3}", "");
                                                    dr03["規格名称ｺｰﾄﾞ規格"] = int.Parse("0");
                                                    dr03["変換係数"] = string.Format("{0,6}", "");
                                                    dr03["自動演算"] = string.Format("{0,1}", "");
                                                    dr03["行計"] = "";
                                                    dr03["計"] = "";
                                                    dr03["ＳＥＱＮＯ"] = DBNull.Value;
                                                    dr03["ＳＥＱＮＯＳｕｂ"] = DBNull.Value;
                                                    dr03["キー１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                                    dr03["キー２"] = iCount;
                                                    dr03["キー３"] = iTemp;
                                                    dr03["集計先部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                    dr03["ﾏｲﾅｽ部位"] = string.Format("{0,3}", "");
                                                    dr03["ﾏｲﾅｽ仕上"] = string.Format("{0,10}", "");
                                                    dr03["ﾏｲﾅｽ仕上計"] = string.Format("{0,1}", "");
                                                    dr03["合成ﾌﾗｸﾞ"] = int.Parse("1");
                                                    dr03["結合ﾌﾗｸﾞ"] = int.Parse("0");
                                                    table0055.Rows.Add(dr03);
                                                    prevHeya = dataGroup.h.heyaInfoNo;
                                                }
                                                // With goseiMakeFlg, a new DataRow is taken because
                                                // dr03 may already be in the table. When no combined
                                                // row was built, the first row is simply not added.
                                                if (goseiMakeFlg)
                                                {
                                                    dr03 = table0055.NewRow();
                                                }
                                                dr03["区分"] = "D9";
                                                dr03["連番Ｄ１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                                dr03["連番Ｄ９"] = int.Parse("0");
                                                dr03["仕上部位ｺｰﾄﾞ"] = dicShiageItem["仕上部位ｺｰﾄﾞ"];
                                                dr03["仕上仕上ｺｰﾄﾞ"] = dicShiageItem["仕上仕上ｺｰﾄﾞ"];
                                                // The 枝番 column copies the item's own value, while
                                                // キー３ counts rows. Without goseiMakeFlg, items 1, 2
                                                // and 3 get キー３ 1, 2 and 3 under a new キー２. With
                                                // goseiMakeFlg, the combined row has キー３ 1 and the
                                                // items get 2, 3 and 4.
                                                if (dicShiageItem["枝番"].Equals("1"))
                                                {
                                                    if (goseiMakeFlg)
                                                    {
                                                        iTemp++;
                                                    }
                                                    else
                                                    {
                                                        iCount++;
                                                        iTemp = 1;
                                                    }
                                                    dr03["枝番"] = dicShiageItem["枝番"];
                                                    if (goseiMakeFlg)
                                                    {
                                                        dr03["仕上ﾘｽﾄｺｰﾄﾞ部位"] = "   ";
                                                        dr03["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = "          ";
                                                        dr03["資料有無"] = " ";
                                                        dr03["単位"] = getBuiTani(dataGroup.bui.buiNm);
                                                        // The memo comes from getMemo for the part, left
                                                        // aligned to at least 20 characters. It is written
                                                        // only on the row that opens the group.
                                                        dr03["メモ"] = string.Format("{0,-20}", getMemo(dataGroup.bui));
                                                        dr03["罫線指示"] = "0";
                                                        dr03["増減式"] = string.Format("{0,-1024}", "");
                                                    }
                                                    else
                                                    {
                                                        dr03["仕上ﾘｽﾄｺｰﾄﾞ部位"] = dicShiageItem["仕上部位ｺｰﾄﾞ"];
                                                        dr03["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = dicShiageItem["仕上仕上ｺｰﾄﾞ"];
                                                        dr03["資料有無"] = "1";
                                                        dr03["単位"] = getBuiTani(dataGroup.bui.buiNm);
                                                        dr03["メモ"] = string.Format("{0,-20}", getMemo(dataGroup.bui));
                                                        dr03["罫線指示"] = "1";
                                                        dr03["増減式"] = string.Format("{0,-1024}", createZogenShiki(dataGroup.h, dataGroup.bui, habakiNashi, bChangeFlag, AreaOfChangeWall));
                                                    }
                                                }
                                                else
                                                {
                                                    // A follow-on item only advances キー３ and leaves
                                                    // codes, unit, memo and formula blank under the same
                                                    // キー２.
                                                    iTemp += 1;
                                                    dr03["枝番"] = dicShiageItem["枝番"];
                                                    dr03["仕上ﾘｽﾄｺｰﾄﾞ部位"] = string.Format("{0,3}", "");
                                                    dr03["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = string.Format("{0,10}", "");
                                                    dr03["資料有無"] = string.Format("{0,1}", "");
                                                    dr03["単位"] = string.Format("{0,1}", "");
                                                    dr03["メモ"] = "";
                                                    dr03["罫線指示"] = "0";
                                                    dr03["増減式"] = string.Format("{0,-1024}", "");
                                                }
                                                dr03["場所名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                dr03["場所名称"] = string.Format("{0,24}", "");
                                                dr03["仕上名称コード科目"] = string.Format("{0,3}", "");
                                                dr03["仕上名称コード材料"] = int.Parse("0");
                                                dr03["振替科目"] = dicShiageItem["振替科目"];
                                                dr03["集計ｺｰﾄﾞ"] = string.Format("{0,2}", "");
                                                dr03["仕上名称"] = dicShiageItem["仕上名称"];
                                                dr03["規格名称"] = dicShiageItem["規格名称"];
                                                dr03["規格名称ｺｰﾄﾞ分類"] = string.Format("{0,3}", "");
                                                dr03["規格名称ｺｰﾄﾞ規格"] = int.Parse("0");
                                                dr03["変換係数"] = string.Format("{0,6}", "");
                                                dr03["自動演算"] = string.Format("{0,1}", "");
                                                dr03["行計"] = "";
                                                dr03["計"] = "";
                                                dr03["ＳＥＱＮＯ"] = DBNull.Value;
                                                dr03["ＳＥＱＮＯＳｕｂ"] = DBNull.Value;
                                                dr03["キー１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                                dr03["キー２"] = iCount;
                                                dr03["キー３"] = iTemp;
                                                dr03["集計先部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                dr03["ﾏｲﾅｽ部位"] = string.Format("{0,3}", "");
                                                dr03["ﾏｲﾅｽ仕上"] = string.Format("{0,10}", "");
                                                dr03["ﾏｲﾅｽ仕上計"] = string.Format("{0,1}", "");
                                                dr03["合成ﾌﾗｸﾞ"] = int.Parse("0");
                                                dr03["結合ﾌﾗｸﾞ"] = int.Parse("0");
                                                table0055.Rows.Add(dr03);
                                                prevHeya = dataGroup.h.heyaInfoNo;
                                            }
                                            // All rows for this key came from the prepared list,
                                            // so the general branch below is skipped.
                                            continue;
                                        }
                                    }
                                    #endregion

                                    #region データ作成
                                    // Reached by hasseimoto "1" rows with no prepared finish, and
                                    // by other rows not dropped above. Each becomes one or more
                                    // rows taken from the finish list constituent and its material
                                    // spec.
                                    if (iRoomCt < NumericUtility.ParseInt(dataGroup.h.heyaInfoNo))
                                    {
                                        iRoomCt = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                    }

                                    string[] hinmeiArray;
                                    string[] kikakuArray;
                                    // A finish's first constituent appears as one merged name,
                                    // pieces joined by commas and specs by spaces, and opens a
                                    // group. A follow-on constituent is split on ■ into one row
                                    // per piece. Without goseiMakeFlg, "A" then "B■C" gives キー３ 1,
                                    // 2 and 3 under one キー２.
                                    if (dataGroup.s.shiageShitaziKoseNo.Equals("1") || !dataGroup.s.shiageShitaziNo.Equals(prevShitazi))
                                    {
                                        prevShitazi = dataGroup.s.shiageShitaziNo;
                                        bInsertShiage = true;
                                        #region 仕上図の材料から取得
                                        hinmeiArray = new string[1];
                                        hinmeiArray[0] = dataGroup.b.hinmei1.Replace('■', ',');
                                        kikakuArray = new string[1];
                                        kikakuArray[0] = dataGroup.b.kikakuShiyo1.Replace('■', ' ');
                                        #endregion
                                    }
                                    else
                                    {
                                        bInsertShiage = false;
                                        #region 仕上図の材料から取得
                                        hinmeiArray = dataGroup.b.hinmei1.Split('■');
                                        kikakuArray = dataGroup.b.kikakuShiyo1.Split('■');
                                        #endregion
                                    }

                                    int i = 0;
                                    foreach (string s in hinmeiArray)
                                    {
                                        DataRow dr3 = table0055.NewRow();
                                        // A combined row is built only on a group start, where
                                        // hinmeiArray has a single entry, so at most one combined
                                        // row per group.
                                        if (bInsertShiage && goseiMakeFlg)
                                        {
                                            #region 結合表示用
                                            dr3["区分"] = "D9";
                                            dr3["連番Ｄ１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                            dr3["連番Ｄ９"] = int.Parse("0");
                                            dr3["仕上部位ｺｰﾄﾞ"] = getBuiCode(dataGroup.bui.buiNm);
                                            // The finish code first passes through changeShiageCd
                                            // with the part name, then through getShiageListCdDic,
                                            // and is zero-padded to ten digits.
                                            dr3["仕上仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", getShiageListCdDic(changeShiageCd(dataGroup.bui.buiNm, dataGroup.s.shiageShitaziNo)));
                                            iCount++;
                                            iTemp = 1;
                                            dr3["枝番"] = iTemp;
                                            dr3["仕上ﾘｽﾄｺｰﾄﾞ部位"] = getBuiCode(dataGroup.bui.buiNm);
                                            dr3["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = string.Format("{0:D10}", getShiageListCdDic(changeShiageCd(dataGroup.bui.buiNm, dataGroup.s.shiageShitaziNo)));
                                            dr3["資料有無"] = "1";
                                            dr3["単位"] = getBuiTani(dataGroup.bui.buiNm);
                                            dr3["メモ"] = string.Format("{0,20}", "");
                                            dr3["罫線指示"] = "1";
                                            dr3["増減式"] = string.Format("{0,-1024}", createZogenShiki(dataGroup.h, dataGroup.bui, habakiNashi, false, 0));
                                            dr3["場所名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                            dr3["場所名称"] = string.Format("{0,24}", "");
                                            dr3["仕上名称コード科目"] = string.Format("{0,3}", "");
                                            dr3["仕上名称コード材料"] = int.Parse("0");
                                            dr3["振替科目"] = getGakushuMstKamokuCode(s);
                                            dr3["集計ｺｰﾄﾞ"] = string.Format("{0,2}", "");
                                            dr3["仕上名称"] = StringUtility.PadRightB(s, _shiageMaxByte);
                                            if (kikakuArray.Length > i)
                                            {
                                                dr3["規格名称"] = StringUtility.PadRightB(kikakuArray[i], _shiageMaxByte);
                                            }
                                            else
                                            {
                                                dr3["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                            }
                                            dr3["規格名称ｺｰﾄﾞ分類"] = string.Format("{0,3}", "");
                                            dr3["規格名称ｺｰﾄﾞ規格"] = int.Parse("0");
                                            dr3["変換係数"] = string.Format("{0,6}", "");
                                            dr3["自動演算"] = string.Format("{0,1}", "");
                                            dr3["行計"] = "";
                                            dr3["計"] = "";
                                            dr3["ＳＥＱＮＯ"] = DBNull.Value;
                                            dr3["ＳＥＱＮＯＳｕｂ"] = DBNull.Value;
                                            dr3["キー１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                            dr3["キー２"] = iCount;
                                            dr3["キー３"] = iTemp;
                                            dr3["集計先部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                            dr3["ﾏｲﾅｽ部位"] = string.Format("{0,3}", "");
                                            dr3["ﾏｲﾅｽ仕上"] = string.Format("{0,10}", "");
                                            dr3["ﾏｲﾅｽ仕上計"] = string.Format("{0,1}", "");
                                            dr3["合成ﾌﾗｸﾞ"] = int.Parse("1");
                                            dr3["結合ﾌﾗｸﾞ"] = int.Parse("0");
                                            table0055.Rows.Add(dr3);
                                            #endregion
                                        }
                                        #region 通常表示用
                                        // With goseiMakeFlg, the normal row gets its own DataRow,
                                        // because the one above may already be added.
                                        if (goseiMakeFlg)
                                        {
                                            dr3 = table0055.NewRow();
                                        }
                                        dr3["区分"] = "D9";
                                        dr3["連番Ｄ１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                        dr3["連番Ｄ９"] = int.Parse("0");
                                        dr3["仕上部位ｺｰﾄﾞ"] = getBuiCode(dataGroup.bui.buiNm);
                                        dr3["仕上仕上ｺｰﾄﾞ"] = string.Format("{0:D10}", getShiageListCdDic(changeShiageCd(dataGroup.bui.buiNm, dataGroup.s.shiageShitaziNo)));
                                        // On a group start with goseiMakeFlg, the combined row
                                        // already advanced キー２, so only キー３ moves, to 2. Without
                                        // goseiMakeFlg, this row advances キー２ and restarts キー３ at
                                        // 1.
                                        if (bInsertShiage)
                                        {
                                            if (goseiMakeFlg)
                                            {
                                                iTemp++;
                                            }
                                            else
                                            {
                                                iCount++;
                                                iTemp = 1;
                                            }
                                            dr3["枝番"] = iTemp;
                                            if (goseiMakeFlg)
                                            {
                                                dr3["仕上ﾘｽﾄｺｰﾄﾞ部位"] = "   ";
                                                dr3["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = "          ";
                                                dr3["資料有無"] = " ";
                                                dr3["単位"] = getBuiTani(dataGroup.bui.buiNm);
                                                dr3["メモ"] = string.Format("{0,-20}", getMemo(dataGroup.bui));
                                                dr3["罫線指示"] = "0";
                                                dr3["増減式"] = string.Format("{0,-1024}", "");
                                            }
                                            else
                                            {
                                                dr3["仕上ﾘｽﾄｺｰﾄﾞ部位"] = getBuiCode(dataGroup.bui.buiNm);
                                                dr3["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = string.Format("{0:D10}", getShiageListCdDic(changeShiageCd(dataGroup.bui.buiNm, dataGroup.s.shiageShitaziNo)));
                                                dr3["資料有無"] = "1";
                                                dr3["単位"] = getBuiTani(dataGroup.bui.buiNm);
                                                dr3["メモ"] = string.Format("{0,-20}", getMemo(dataGroup.bui));
                                                dr3["罫線指示"] = "1";
                                                dr3["増減式"] = string.Format("{0,-1024}", createZogenShiki(dataGroup.h, dataGroup.bui, habakiNashi, false, 0));
                                            }
                                        }
                                        else
                                        {
                                            // A follow-on piece only advances キー３ and leaves
                                            // codes, unit, memo and formula blank.
                                            iTemp++;
                                            dr3["枝番"] = iTemp;
                                            dr3["仕上ﾘｽﾄｺｰﾄﾞ部位"] = string.Format("{0,3}", "");
                                            dr3["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = string.Format("{0,10}", "");
                                            dr3["資料有無"] = string.Format("{0,1}", "");
                                            dr3["単位"] = string.Format("{0,1}", "");
                                            dr3["メモ"] = "";
                                            dr3["罫線指示"] = "0";
                                            dr3["増減式"] = string.Format("{0,-1024}", "");
                                        }
                                        dr3["場所名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                        dr3["場所名称"] = string.Format("{0,24}", "");
                                        dr3["仕上名称コード科目"] = string.Format("{0,3}", "");
                                        dr3["仕上名称コード材料"] = int.Parse("0");
                                        dr3["振替科目"] = getGakushuMstKamokuCode(s);
                                        dr3["集計ｺｰﾄﾞ"] = string.Format("{0,2}", "");
                                        dr3["仕上名称"] = StringUtility.PadRightB(s, _shiageMaxByte);
                                        if (kikakuArray.Length > i)
                                        {
                                            dr3["規格名称"] = StringUtility.PadRightB(kikakuArray[i], _shiageMaxByte);
                                        }
                                        else
                                        {
                                            dr3["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                        }
                                        // i pairs each name piece with the spec piece at the same
                                        // position. A missing spec gives a blank field of
                                        // _shiageMaxByte characters.
                                        i++;
                                        dr3["規格名称ｺｰﾄﾞ分類"] = string.Format("{0,3}", "");
                                        dr3["規格名称ｺｰﾄﾞ規格"] = int.Parse("0");
                                        dr3["変換係数"] = string.Format("{0,6}", "");
                                        dr3["自動演算"] = string.Format("{0,1}", "");
                                        dr3["行計"] = "";
                                        dr3["計"] = "";
                                        dr3["ＳＥＱＮＯ"] = DBNull.Value;
                                        dr3["ＳＥＱＮＯＳｕｂ"] = DBNull.Value;
                                        dr3["キー１"] = NumericUtility.ParseInt(dataGroup.h.heyaInfoNo);
                                        dr3["キー２"] = iCount;

                                        dr3["キー３"] = iTemp;
                                        dr3["集計先部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                        dr3["ﾏｲﾅｽ部位"] = string.Format("{0,3}", "");
                                        dr3["ﾏｲﾅｽ仕上"] = string.Format("{0,10}", "");
                                        dr3["ﾏｲﾅｽ仕上計"] = string.Format("{0,1}", "");
                                        dr3["合成ﾌﾗｸﾞ"] = int.Parse("0");
                                        dr3["結合ﾌﾗｸﾞ"] = int.Parse("0");
                                        table0055.Rows.Add(dr3);
                                        #endregion
                                    }
                                    #endregion
                                    // The room is recorded only after its rows are written, so the
                                    // next row's room-change check compares against this room.
                                    prevHeya = dataGroup.h.heyaInfoNo;
                                }
                                //間仕切を登録
                                var partitionListShiage =
                                    from p in _sectionList.lPartition
                                    join s in _sectionList.lShiageList
                                    on p.siageShitaziListNo equals s.shiageShitaziNo
                                    join b in _sectionList.lBuzaiShiyo
                                    on s.buzaiCd equals b.buzaiCd
                                    orderby NumericUtility.ParseInt(p.brimenixHyojiCd)
                                    group new
                                    {
                                        p,
                                        s,
                                        b
                                    }
                                    by p.brimenixHyojiCd
                                        into g
                                        select g;
                                // Cleared so the first partition finish always opens a group,
                                // whatever the last room row used.
                                prevShitazi = "";
                                // Recomputes the highest room number the header stage saw,
                                // counting only rooms that have parts, with 0 when there are none
                                // or the maximum is negative. Partition rows then reuse the 間仕切
                                // header numbers: with maximum room 12 and partition floors 1 and
                                // 3, floor 3 gets 12 + 1 + 1 = 14.
                                int iRoomBase = Math.Max(0, (from h in _sectionList.lHeyaInfo
                                                             join b in _sectionList.lBuiInfo
                                                             on h.heyaInfoNo equals b.heyaInfoNo
                                                             select NumericUtility.ParseInt(h.heyaInfoNo)).DefaultIfEmpty(0).Max());
                                // Built from every partition, not only those with a finish list.
                                // The index therefore matches the header stage even when a floor
                                // produces no detail rows.
                                List<string> partitionKeys = (from p in _sectionList.lPartition
                                                              orderby NumericUtility.ParseInt(p.brimenixHyojiCd)
                                                              group p by p.brimenixHyojiCd
                                                                  into g
                                                                  select g.Key).ToList();
                                // iCount restarts for each partition floor. iTemp and prevShitazi
                                // carry over between floors until the next group start resets
                                // them.
                                foreach (var dataGroup in partitionListShiage)
                                {
                                    iRoomCt = iRoomBase + partitionKeys.IndexOf(dataGroup.Key) + 1;
                                    iCount = 0;
                                    #region データ作成
                                    foreach (var data in dataGroup)
                                    {
                                        string[] hinmeiArray;
                                        string[] kikakuArray;
                                        // Same group rule as for rooms. Here iTemp restarts at 0,
                                        // because every row below increments it before use.
                                        if (data.s.shiageShitaziKoseNo.Equals("1") || !data.s.shiageShitaziNo.Equals(prevShitazi))
                                        {
                                            prevShitazi = data.s.shiageShitaziNo;
                                            bInsertShiage = true;
                                            #region 仕上図の材料から取得
                                            hinmeiArray = new string[1];
                                            hinmeiArray[0] = data.b.hinmei1.Replace('■', ',');
                                            kikakuArray = new string[1];
                                            kikakuArray[0] = data.b.kikakuShiyo1.Replace('■', ' ');
                                            #endregion
                                            iTemp = 0;
                                        }
                                        else
                                        {
                                            bInsertShiage = false;
                                            #region 仕上図の材料から取得
                                            hinmeiArray = data.b.hinmei1.Split('■');
                                            kikakuArray = data.b.kikakuShiyo1.Split('■');
                                            #endregion
                                        }

                                        int i = 0;
                                        foreach (string s in hinmeiArray)
                                        {
                                            DataRow dr3 = table0055.NewRow();
                                            // On a group start with goseiMakeFlg, the combined row
                                            // takes 枝番 and キー３ from ++iTemp, so it sits at 1 and
                                            // its normal row at 2.
                                            if (goseiMakeFlg)
                                            {
                                                if (bInsertShiage)
                                                {
                                                    dr3["区分"] = "D9";
                                                    dr3["連番Ｄ１"] = iRoomCt;
                                                    dr3["連番Ｄ９"] = int.Parse("0");
                                                    dr3["枝番"] = ++iTemp;
                                                    dr3["仕上部位ｺｰﾄﾞ"] = getBuiCode(data.p.buiNm);
                                                    dr3["仕上仕上ｺｰﾄﾞ"] =
                                                        String.Format("{0:D10}",
                                                                      getShiageListCdDic(changeShiageCd(data.p.buiNm, data.s.shiageShitaziNo)));
                                                    iCount++;
                                                    dr3["仕上ﾘｽﾄｺｰﾄﾞ部位"] = getBuiCode(data.p.buiNm);
                                                    dr3["仕上ﾘｽﾄｺｰﾄﾞ仕上"] =
                                                        string.Format("{0:D10}",
                                                                      getShiageListCdDic(changeShiageCd(data.p.buiNm,
                                                                                                        data.s.
                                                                                                            shiageShitaziNo)));
                                                    dr3["資料有無"] = "1";
                                                    dr3["単位"] = getBuiTani(data.p.buiNm);
                                                    dr3["罫線指示"] = "1";
                                                    string zogenShiki = "";
                                                    string memoStr = "";
                                                    // The formula is the quantity suryo when length or
                                                    // height is blank. Otherwise it is length*height:
                                                    // 3.6 and 2.4 give "3.6*2.4".
                                                    if (data.p.nagasa.Trim().Equals("") ||
                                                        data.p.takasa.Trim().Equals(""))
                                                    {
                                                        zogenShiki = data.p.suryo;
                                                    }
                                                    else
                                                    {
                                                        zogenShiki = data.p.nagasa + "*" + data.p.takasa;
                                                    }
                                                    // heyaInfoNo can list several room numbers separated
                                                    // by commas. Each room found adds its name to the
                                                    // memo, comma separated. Every listed number, found
                                                    // or not, appends the output of
                                                    // createZogenShiki_TateguKaiko for this partition
                                                    // and part to the formula.
                                                    List<string> heyaList = new List<string>(data.p.heyaInfoNo.Split(','));
                                                    foreach (string heyaInfoNo in heyaList)
                                                    {
                                                        var heyaDataList = _sectionList.lHeyaInfo;
                                                        // DefaultIfEmpty().First() returns null when no room
                                                        // has this number, and the null check below skips
                                                        // the name for that number.
                                                        var heyaData = (from heya in heyaDataList
                                                                        where heya.heyaInfoNo == heyaInfoNo
                                                                        select heya).DefaultIfEmpty().First();
                                                        if (heyaData != null)
                                                        {
                                                            memoStr = memoStr + ((memoStr.Equals("")) ? "" : ",") + heyaData.heyaNm;
                                                        }
                                                        zogenShiki = zogenShiki + createZogenShiki_TateguKaiko(heyaInfoNo, data.p.mazikiriInfoNo, data.p.buiNm, "");
                                                    }
                                                    // The memo is left aligned to 20 and then passed
                                                    // through PadRightB at 20. The formula gets the same
                                                    // treatment at 1024.
                                                    dr3["メモ"] = StringUtility.PadRightB(string.Format("{0,-20}", memoStr), 20);
                                                    dr3["増減式"] = StringUtility.PadRightB(string.Format("{0,-1024}", zogenShiki), 1024);
                                                    dr3["場所名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                    dr3["場所名称"] = string.Format("{0,24}", "");
                                                    dr3["仕上名称コード科目"] = string.Format("{0,3}", "");
                                                    dr3["仕上名称コード材料"] = int.Parse("0");
                                                    dr3["振替科目"] = getGakushuMstKamokuCode(s);
                                                    dr3["集計ｺｰﾄﾞ"] = string.Format("{0,2}", "");
                                                    dr3["仕上名称"] = StringUtility.PadRightB(s, _shiageMaxByte);
                                                    if (kikakuArray.Length > i)
                                                    {
                                                        dr3["規格名称"] = StringUtility.PadRightB(kikakuArray[i], _shiageMaxByte);
                                                    }
                                                    else
                                                    {
                                                        dr3["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                                    }
                                                    dr3["規格名称ｺｰﾄﾞ分類"] = string.Format("{0,3}", "");
                                                    dr3["規格名称ｺｰﾄﾞ規格"] = int.Parse("0");
                                                    dr3["変換係数"] = string.Format("{0,6}", "");
                                                    dr3["自動演算"] = string.Format("{0,1}", "");
                                                    dr3["行計"] = "";
                                                    dr3["計"] = "";
                                                    dr3["ＳＥＱＮＯ"] = DBNull.Value;
                                                    dr3["ＳＥＱＮＯＳｕｂ"] = DBNull.Value;
                                                    dr3["キー１"] = iRoomCt;
                                                    dr3["キー２"] = iCount;
                                                    dr3["キー３"] = iTemp;
                                                    dr3["集計先部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                                    dr3["ﾏｲﾅｽ部位"] = string.Format("{0,3}", "");
                                                    dr3["ﾏｲﾅｽ仕上"] = string.Format("{0,10}", "");
                                                    dr3["ﾏｲﾅｽ仕上計"] = string.Format("{0,1}", "");
                                                    dr3["合成ﾌﾗｸﾞ"] = int.Parse("1");
                                                    dr3["結合ﾌﾗｸﾞ"] = int.Parse("0");
                                                    table0055.Rows.Add(dr3);
                                                    // The normal partition row that follows is built on
                                                    // a new DataRow.
                                                    dr3 = table0055.NewRow();
                                                }

                                            }
                                            dr3["区分"] = "D9";
                                            dr3["連番Ｄ１"] = iRoomCt;
                                            dr3["連番Ｄ９"] = int.Parse("0");
                                            // Every normal partition row advances iTemp. In the
                                            // room branches, by contrast, a group start without
                                            // goseiMakeFlg resets it.
                                            dr3["枝番"] = ++iTemp;
                                            dr3["仕上部位ｺｰﾄﾞ"] = getBuiCode(data.p.buiNm);
                                            dr3["仕上仕上ｺｰﾄﾞ"] =
                                                String.Format("{0:D10}",
                                                              getShiageListCdDic(changeShiageCd(data.p.buiNm, data.s.shiageShitaziNo)));
                                            // Without goseiMakeFlg, the group start row advances
                                            // キー２ and carries codes, memo and formula, built the
                                            // same way as in the combined row. With goseiMakeFlg,
                                            // those fields are blank here.
                                            if (bInsertShiage)
                                            {
                                                if (goseiMakeFlg)
                                                {
                                                    dr3["仕上ﾘｽﾄｺｰﾄﾞ部位"] = "   ";
                                                    dr3["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = "          ";
                                                    dr3["資料有無"] = " ";
                                                    dr3["単位"] = getBuiTani(data.p.buiNm);
                                                    dr3["メモ"] = string.Format("{0,-20}", "");
                                                    dr3["罫線指示"] = "0";
                                                    dr3["増減式"] = string.Format("{0,-1024}", "");
                                                }
                                                else
                                                {
                                                    iCount++;
                                                    dr3["仕上ﾘｽﾄｺｰﾄﾞ部位"] = getBuiCode(data.p.buiNm);
                                                    dr3["仕上ﾘｽﾄｺｰﾄﾞ仕上"] =
                                                        string.Format("{0:D10}",
                                                                      getShiageListCdDic(changeShiageCd(data.p.buiNm,
                                                                                                        data.s.shiageShitaziNo)));
                                                    dr3["資料有無"] = "1";
                                                    dr3["単位"] = getBuiTani(data.p.buiNm);
                                                    dr3["罫線指示"] = "1";
                                                    string zogenShiki = "";
                                                    string memoStr = "";
                                                    if (data.p.nagasa.Trim().Equals("") ||
                                                        data.p.takasa.Trim().Equals(""))
                                                    {
                                                        zogenShiki = data.p.suryo;
                                                    }
                                                    else
                                                    {
                                                        zogenShiki = data.p.nagasa + "*" + data.p.takasa;
                                                    }
                                                    List<string> heyaList = new List<string>(data.p.heyaInfoNo.Split(','));
                                                    foreach (string heyaInfoNo in heyaList)
                                                    {
                                                        var heyaDataList = _sectionList.lHeyaInfo;
                                                        var heyaData = (from heya in heyaDataList
                                                                        where heya.heyaInfoNo == heyaInfoNo
                                                                        select heya).DefaultIfEmpty().First();
                                                        if (heyaData != null)
                                                        {
                                                            memoStr = memoStr + ((memoStr.Equals("")) ? "" : ",") + heyaData.heyaNm;
                                                        }
                                                        zogenShiki = zogenShiki + createZogenShiki_TateguKaiko(heyaInfoNo, data.p.mazikiriInfoNo, data.p.buiNm, "");
                                                    }
                                                    dr3["メモ"] = StringUtility.PadRightB(string.Format("{0,-20}", memoStr), 20);
                                                    dr3["増減式"] = StringUtility.PadRightB(string.Format("{0,-1024}", zogenShiki), 1024);
                                                }
                                            }
                                            else
                                            {
                                                // Follow-on pieces of a partition finish leave
                                                // codes, unit, memo and formula blank and share the
                                                // group's キー２.
                                                dr3["仕上ﾘｽﾄｺｰﾄﾞ部位"] = string.Format("{0,3}", "");
                                                dr3["仕上ﾘｽﾄｺｰﾄﾞ仕上"] = string.Format("{0,10}", "");
                                                dr3["資料有無"] = string.Format("{0,1}", "");
                                                dr3["単位"] = string.Format("{0,1}", "");
                                                dr3["メモ"] = "";
                                                dr3["罫線指示"] = "0";
                                                dr3["増減式"] = string.Format("{0,-1024}", "");
                                            }
                                            dr3["場所名称ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                            dr3["場所名称"] = string.Format("{0,24}", "");
                                            dr3["仕上名称コード科目"] = string.Format("{0,3}", "");
                                            dr3["仕上名称コード材料"] = int.Parse("0");
                                            dr3["振替科目"] = getGakushuMstKamokuCode(s);
                                            dr3["集計ｺｰﾄﾞ"] = string.Format("{0,2}", "");
                                            dr3["仕上名称"] = StringUtility.PadRightB(s, _shiageMaxByte);
                                            if (kikakuArray.Length > i)
                                            {
                                                dr3["規格名称"] = StringUtility.PadRightB(kikakuArray[i], _shiageMaxByte);
                                            }
                                            else
                                            {
                                                dr3["規格名称"] = string.Format("{0,-" + _shiageMaxByte.ToString() + "}", "");
                                            }
                                            // Advances the spec position in step with the name
                                            // piece just written.
                                            i++;
                                            dr3["規格名称ｺｰﾄﾞ分類"] = string.Format("{0,3}", "");
                                            dr3["規格名称ｺｰﾄﾞ規格"] = int.Parse("0");
                                            dr3["変換係数"] = string.Format("{0,6}", "");
                                            dr3["自動演算"] = string.Format("{0,1}", "");
                                            dr3["行計"] = "";
                                            dr3["計"] = "";
                                            dr3["ＳＥＱＮＯ"] = DBNull.Value;
                                            dr3["ＳＥＱＮＯＳｕｂ"] = DBNull.Value;
                                            // キー１ and 連番Ｄ１ hold the computed partition room
                                            // number, which ties these rows to the 間仕切 header of
                                            // the same floor.
                                            dr3["キー１"] = iRoomCt;
                                            dr3["キー２"] = iCount;
                                            dr3["キー３"] = iTemp;
                                            dr3["集計先部位ｺｰﾄﾞ"] = string.Format("{0,3}", "");
                                            dr3["ﾏｲﾅｽ部位"] = string.Format("{0,3}", "");
                                            dr3["ﾏｲﾅｽ仕上"] = string.Format("{0,10}", "");
                                            dr3["ﾏｲﾅｽ仕上計"] = string.Format("{0,1}", "");
                                            dr3["合成ﾌﾗｸﾞ"] = int.Parse("0");
                                            dr3["結合ﾌﾗｸﾞ"] = int.Parse("0");
                                            // Rows are only collected here; all D9 rows are
                                            // written by a single insertDataTable call after the
                                            // partition loop.
                                            table0055.Rows.Add(dr3);
                                        }

                                    }
                                    #endregion
                                }
                              
                                //データベースにインサート
                                access.insertDataTable("O_仕上拾Ｄ９", table0055);
                            
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is formatted into the EA002_023 resource text and added to
                // the message list at level "E". The method then returns normally.
                string msgStr = string.Format(Resources.EA002_023, ex.Message);
                LogUtility.AddMsgList("E", msgStr);
            }
        }

    }
}
