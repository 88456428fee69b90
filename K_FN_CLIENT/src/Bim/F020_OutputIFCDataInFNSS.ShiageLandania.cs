/*
 * Turns the section lists in _sectionList into finishing-room records (DATA_ID "D1") in
 * ifcRegist.ShiageHeyaInf and finishing-detail records ("D9") in ifcRegist.ShiageLandaniaInf. It
 * runs in four passes. Rooms joined to their part info each give one D1 record. Partition groups
 * each get a D1 record, numbered on from the highest room number. A room, part, finish list and
 * material join gives the room D9 rows, where walls whose hasseimoto is "2" are split by
 * structural segment and parts whose hasseimoto is "1" may take their rows from getPropertyShiage
 * instead. Last, partition D9 rows are numbered to match the partition D1 records. Counters such
 * as rno, eda, no and beforeshiageCd carry state from one iteration to the next, and the fields
 * ShiageHeyaWork and ShiageLandaniaWork serve as scratch records.
 */
namespace K_FN_CLIENT.Bim
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    using GALBELOR.DataObject;
    using GALBELOR.Utility;
    using SOLREMEX.DataObject;
    using SOLREMEX.DataObject.UserDataType;
    using K_FN_CLIENT.Resource;
    public partial class F020_OutputIFCDataInFNSS
    {
        /// <summary>
        /// Returns nothing; its whole result is what it appends to the two ifcRegist lists. All
        /// passes, including both partition passes, sit inside the room-count check, so when
        /// lHeyaInfo is empty no records are produced, even if partitions exist.
        /// </summary>
        private void createShiageLandaniaData()
        {
            // Any exception, including a NullReferenceException from a null name or code string,
            // is logged and not rethrown. Records appended before the failure stay in the lists,
            // so the output can be partial.
            try
            {
                if (_sectionList.lHeyaInfo.Count > 0)
                {
                    // Inner join, so a room with no matching lBuiInfo row gets no D1 record.
                    // Grouping by the room object h gives one group per room however many parts it
                    // has, and the groups keep the order set by the sort: display code, then room
                    // number, then name.
                    var heyaList = from h in _sectionList.lHeyaInfo
                                   join b in _sectionList.lBuiInfo on h.heyaInfoNo equals b.heyaInfoNo
                                   orderby NumericUtility.ParseInt(h.brimenixHyojiCd)
                                   , NumericUtility.ParseInt(h.heyaInfoNo)
                                   , h.heyaNm
                                   group b by h into g
                                   select g;


                    // rno is the running NARABI_JUN shared by room and partition D1 records. no
                    // ends as the highest room number seen.
                    int rno = 0;
                    int no = 0;
                    var roomSetTenjo = new decimal(0);
                    var roomSetHabaki = new decimal(0);
                    var shutyo = new decimal(0);
                    foreach (var item in heyaList)
                    {
                        roomSetTenjo = 0;
                        roomSetHabaki = 0;
                        shutyo = 0;
                        ShiageHeyaWork = new UdtShiageHeyaInf();

                        // Keeps the maximum, not the last, room number. For rooms 3, 7 and 5, no
                        // ends at 7, so partitions are numbered from 8.
                        if (no < NumericUtility.ParseInt(item.Key.heyaInfoNo))
                        {
                            no = NumericUtility.ParseInt(item.Key.heyaInfoNo);
                        }

                        //判別ﾌﾗｸﾞ
                        ShiageHeyaWork.TYPE_BETSU_FLG = false;
                        //データID
                        ShiageHeyaWork.DATA_ID = "D1";
                        //仕上室番号
                        ShiageHeyaWork.SHIAGE_HEYA_NO = NumericUtility.ParseInt(item.Key.heyaInfoNo);

                        // rno rises once per room, so the first room gets NARABI_JUN 1.
                        rno++;
                        //室番号
                        ShiageHeyaWork.HEYA_NO = NumericUtility.ParseInt(item.Key.heyaInfoNo);


                        // An empty name is replaced with the fixed placeholder. Either way the
                        // value is padded by PadRightB to width 24.
                        if (item.Key.heyaNm.Equals(""))
                            ShiageHeyaWork.HEYA_NM = StringUtility.PadRightB("名称未設定", 24);
                        else
                            ShiageHeyaWork.HEYA_NM = StringUtility.PadRightB(item.Key.heyaNm, 24);

                        // The ceiling height is divided by 10 and rounded half away from zero. For
                        // "2405", 240.5 becomes 241.
                        decimal rounding = Math.Round(NumericUtility.ParseDecimal(item.Key.tenjoDaka) / 10, MidpointRounding.AwayFromZero);
                        string roomHeight = rounding.ToString(); //室高さ

                        // When the rounded value prints as "0", the height string is five blanks
                        // and TENJO stays 0, so both wall areas below come out as 0 or negative.
                        if (roomHeight.Equals("0"))
                        {
                            roomHeight = string.Format("{0,5}", "");
                            roomSetTenjo = 0;
                        }
                        else
                        {
                            roomHeight = StringUtility.TryPaserDecimalRetString(roomHeight, 99999, 5); //天井高処理
                            // The processed height string is divided by 100, so a value of 241
                            // gives TENJO 2.41, which the wall-area formulas treat as metres.
                            roomSetTenjo = NumericUtility.TryPaserDecimalRetDecimal(roomHeight, 99999, 0) / 100; //天井高m単位計算
                        }
                        //天井高
                        ShiageHeyaWork.TENJO = roomSetTenjo;

                        // HABAKI is parsed back from this fixed-width string. roomSetHabaki is the
                        // same height divided by 1000, so 100 gives 0.1 for the area formula.
                        string habaki = StringUtility.TryPaserIntRetString(item.Key.habakiTakasa, 999, 3);  //巾木高
                        roomSetHabaki = NumericUtility.TryPaserDecimalRetDecimal(item.Key.habakiTakasa, 999, 0) / 1000;


                        //0～3数値変換、小数点切捨て
                        ShiageHeyaWork.HABAKI = NumericUtility.ParseDecimal(habaki);

                        //常にmm単位でくるかどうか
                        ShiageHeyaWork.YUKA_MENSEKI = NumericUtility.ParseDecimal(item.Key.yukaMenseki);

                        //周長
                        shutyo = NumericUtility.ConvertMeter(NumericUtility.ParseDecimal(item.Key.shutyo));
                        // The perimeter is converted by ConvertMeter and then used in both
                        // wall-area products.
                        ShiageHeyaWork.SHUCHO = shutyo;

                        decimal shiageKabeMenseki = 0;

                        //仕上壁面積(減耗) ＝ 室周囲長 × (天井高 － 巾木高)
                        shiageKabeMenseki = shutyo * (roomSetTenjo - roomSetHabaki);
                        // Wall area less the skirting is rounded half away from zero to two
                        // decimals. With perimeter 20, ceiling 2.41 and skirting 0.1: 20 × 2.31 =
                        // 46.2.
                        shiageKabeMenseki = Math.Round(shiageKabeMenseki * 100, MidpointRounding.AwayFromZero) / 100; //小数点２桁

                        //仕上壁面積(減耗)
                        ShiageHeyaWork.KABE_MENSEKI_HABAKI_GEN = shiageKabeMenseki;

                        //並び順
                        ShiageHeyaWork.NARABI_JUN = rno;

                        decimal kabeMenseki = 0;

                        //仕上壁面積 ＝ 室周囲長 × 天井高
                        kabeMenseki = shutyo * roomSetTenjo;
                        // Full wall area is rounded the same way. With the same numbers: 20 × 2.41
                        // = 48.2.
                        kabeMenseki = Math.Round(kabeMenseki * 100, MidpointRounding.AwayFromZero) / 100; //小数点２桁

                        //仕上壁面積
                        ShiageHeyaWork.KABE_MENSEKI = kabeMenseki;

                        //0.外部,1.内部
                        int sotonaika = NumericUtility.ParseInt(item.Key.naigaiKbn);
                        // Only a parsed value of 1 marks the record as category 1, with the fixed
                        // code "GG" and SHOT_NO 0. Any other value gives category 0, the name
                        // looked up from the display code, and SHOT_NO equal to the room number.
                        if (sotonaika == 1)
                        {
                            ShiageHeyaWork.CATEGORY_KBN = 1;
                            ShiageHeyaWork.BRIMENIX_CD_S = "GG";
                            ShiageHeyaWork.SHOT_NO = 0;
                        }
                        else
                        {
                            ShiageHeyaWork.CATEGORY_KBN = 0;
                            ShiageHeyaWork.BRIMENIX_CD_S = getBrimenixName(item.Key.brimenixHyojiCd);
                            ShiageHeyaWork.SHOT_NO = NumericUtility.ParseInt(item.Key.heyaInfoNo);

                        }

                        // A new UdtShiageHeyaInf is created at the top of each iteration, so
                        // reusing the field does not overwrite records already added.
                        ifcRegist.ShiageHeyaInf.Add(ShiageHeyaWork);
                    }

                    // Partitions are sorted by their parsed display code and then grouped on the
                    // raw code string. The groups keep first-appearance order, so they follow the
                    // sort, and strings such as "01" and "1" form separate groups.
                    var heyaList2 = (from p in _sectionList.lPartition 
                                      orderby NumericUtility.ParseInt(p.brimenixHyojiCd)
                                      select p).GroupBy(p => p.brimenixHyojiCd);
                    // Saved because no is incremented below. The partition D9 pass rebuilds the
                    // same numbers from this base.
                    int heyaNoBase = no; // 間仕切の部屋番号は部屋の最大番号の次から階ごとに振る
                    foreach (var part in heyaList2)
                    {
                        // Each partition group takes the next number. With a highest room number
                        // of 7, the groups become 8, 9 and so on.
                        no++;

                        //判別ﾌﾗｸﾞ
                        ShiageHeyaWork = new UdtShiageHeyaInf();
                        ShiageHeyaWork.TYPE_BETSU_FLG = false;
                        //データID
                        ShiageHeyaWork.DATA_ID = "D1";
                        //仕上室番号
                        ShiageHeyaWork.SHIAGE_HEYA_NO = no;

                        // rno continues from the room loop, so partition records sort after all
                        // rooms.
                        rno++;
                        //室名
                        ShiageHeyaWork.BRIMENIX_CD_S = getBrimenixName(part.Key);


                        //室番号
                        ShiageHeyaWork.HEYA_NO = no;

                        // Only the fixed name and the numbering are set. Heights, areas and
                        // perimeter keep the defaults of a new UdtShiageHeyaInf.
                        ShiageHeyaWork.HEYA_NM = StringUtility.PadRightB("間仕切", 24);

                        //並び順
                        ShiageHeyaWork.NARABI_JUN = rno;

                        ShiageHeyaWork.SHOT_NO = 0;

                        //0.外部,1.内部
                        ShiageHeyaWork.CATEGORY_KBN = 0;

                        ifcRegist.ShiageHeyaInf.Add(ShiageHeyaWork);

                    }

                    // Holds room number plus part name for every part already seen with hasseimoto
                    // "1". Rows for the same room and part from another source are then skipped.
                    // This works because the sort below puts "1" before "2" within the same room
                    // and part code.
                    Dictionary<string, string> kabeCategory = new Dictionary<string, string>();
                    // Property keys whose floor rows were already emitted with a summed area.
                    // Later rows with the same key are skipped, which also keeps the Add below
                    // from meeting a duplicate key.
                    Dictionary<string, decimal> SetexclusionKikan = new Dictionary<string, decimal>();

                    // The D9 pass starts its numbering afresh; rno, eda and no are reset here and
                    // reused per room.
                    rno = 0;
                    int eda = 0;
                    int x = 0;
                    no = 0;
                    string wkHeyaNo = "";
                    // Replaced by getPropertyShiage each time the room changes. Keyed
                    // "room:part:kozotaiKigo", and each list entry carries the part code, finish
                    // code and branch number.
                    Dictionary<string, List<Dictionary<string, string>>> shiageKikan = new Dictionary<string, List<Dictionary<string, string>>>();
                    // All joins are inner joins, so a part with no finish list or material entry
                    // yields no D9 rows. Curtain-wall parts are always excluded, and "雑" parts are
                    // kept only when _zatsuTorikomiFlg is set.
                    var res1 = from h in _sectionList.lHeyaInfo
                               join bui in _sectionList.lBuiInfo on h.heyaInfoNo equals bui.heyaInfoNo
                               join s in _sectionList.lShiageList on bui.siageShitaziListNo equals s.shiageShitaziNo
                               join buzai in _sectionList.lBuzaiShiyo on s.buzaiCd equals buzai.buzaiCd
                               where !bui.buiNm.Equals("カーテンウォール") &&
                               (_zatsuTorikomiFlg || !bui.buiNm.Equals("雑"))

                               orderby NumericUtility.ParseInt(h.heyaInfoNo), getBuiCode(bui.buiNm), bui.hasseimoto,
                               NumericUtility.ParseInt(bui.zahyoKoseNo), NumericUtility.ParseInt(bui.buiInfoNo), NumericUtility.ParseInt(s.shiageShitaziNo),
                               NumericUtility.ParseInt(s.shiageShitaziKoseNo)
                               select new
                               {
                                   h,
                                   bui,
                                   s,
                                   buzai
                               };

                    // These carry over between rows. A row whose kose number is "1", or whose
                    // finish number differs from the previous one, starts a new detail line. Any
                    // other row extends the current line as further branches.
                    string beforeshiageCd = "";
                    string beforeBuiInfoNo = "";
                    bool FirstData = true;
                    foreach (var item in res1)
                    {
                        //土間の場合、入っているｺｰﾄﾞを０で判断
                        bool kabeSkipFlg = false;
                        // A skirting height that renders as three blanks sets kabeSkipFlg, which
                        // is passed on to createZogenShiki.
                        if (StringUtility.TryPaserIntRetString(item.h.habakiTakasa, 999, 3) == "   ")
                        {
                            kabeSkipFlg = true;
                        }
                        else
                        {
                            kabeSkipFlg = false;
                        }

                        // On a room change the order counter and the last part number are reset
                        // and that room's property lists are reloaded.
                        if (!wkHeyaNo.Equals(item.h.heyaInfoNo))
                        {
                            rno = 0;
                            beforeBuiInfoNo = "";
                            shiageKikan = getPropertyShiage(item.h.heyaInfoNo);
                        }


                        // Wall rows from source "2" are dropped when the same room already had a
                        // wall row from source "1".
                        if (item.bui.buiNm.Equals("壁") && item.bui.hasseimoto.Equals("2") )
                        {
                            if(kabeCategory.ContainsKey(item.bui.heyaInfoNo + item.bui.buiNm))
                            {
                                continue;
                            }

                            // Counts the rows emitted for this item. It caps the rows at the
                            // number of hinmei entries, and only its zero value carries the
                            // increase/decrease formula.
                            long skipCounter = 0;



                            // On a new line, x remembers rno and eda starts at 1. On a
                            // continuation, rno is rewound to x so the segments reuse the same
                            // order numbers. Example: two segments give rno 1 and 2 with eda 1;
                            // the next continuation row again gives 1 and 2, now with eda 2.
                            if (item.s.shiageShitaziKoseNo.Equals("1") || !item.s.shiageShitaziNo.Equals(beforeshiageCd))
                            {
                                beforeshiageCd = item.s.shiageShitaziNo;

                                FirstData = true;
                                x = rno;
                                eda = 1;
                            }
                            else
                            {
                                FirstData = false;
                                rno = x;
                                eda++;
                            }
#region 集計

                            if (no < NumericUtility.ParseInt(item.h.heyaInfoNo))
                            {
                                no = NumericUtility.ParseInt(item.h.heyaInfoNo);
                            }
#endregion
                            // When kabeKozoTai has more than one ■ segment, the name is split per
                            // segment. Otherwise the single name is kept whole with ■ turned into
                            // commas.
                            string[] hinmeik = item.h.kabeKozoTai.Split('■');
                            string[] hinmei;
                            string[] kika;
                            if (hinmeik.Count() > 1)
                            {
                                hinmei = item.buzai.hinmei1.Split('■');
                                kika = item.buzai.kikakuShiyo1.Split('■');
                            }
                            else
                            {
                                hinmei = new string[1] { item.buzai.hinmei1.Replace('■', ',') };
                                kika = new string[1] { item.buzai.kikakuShiyo1.Replace('■', ' ') };

                            }
                            foreach (string skeya in hinmeik)
                            {
                                // Rows are emitted only while name entries remain. Three segments
                                // against two names give two rows.
                                if (hinmei.Length  > skipCounter)
                                {

                                    // The key is "finish number:room number:segment" and may be
                                    // swapped for its mapped value in _skipKabeShiageDic before
                                    // the finish code lookup.
                                    string key = item.s.shiageShitaziNo + ":" + item.h.heyaInfoNo + ":" + skeya.ToString();
                                    if (_skipKabeShiageDic.ContainsKey(key))
                                    {
                                        key = _skipKabeShiageDic[key];
                                    }


                                    ShiageLandaniaWork = new UdtShiageLandaniaInf();

                                    // Only the first segment of a new line carries the
                                    // increase/decrease formula.
                                    if (FirstData && skipCounter.Equals(0))
                                    {
                                        ShiageLandaniaWork.ZOGEN_SHIKI = createZogenShiki(item.h, item.bui, kabeSkipFlg, false, 0);
                                    }

                                    //判別ﾌﾗｸﾞ
                                    ShiageLandaniaWork.TYPE_BETSU_FLG = false;
                                    //データID
                                    ShiageLandaniaWork.DATA_ID = "D9";

                                    //仕上室番号
                                    ShiageLandaniaWork.SHIAGE_HEYA_NO = NumericUtility.ParseInt(item.h.heyaInfoNo);

                                    //仕上明細番号
                                    ShiageLandaniaWork.SHIAGE_MEISAI_NO = 0;

                                    ShiageLandaniaWork.EDA_NO = eda;

                                    //仕上部位ｺｰﾄﾞ
                                    ShiageLandaniaWork.BUI_CD_KBN = getBuiCode(item.bui.buiNm);

                                    //仕上C
                                    ShiageLandaniaWork.SHIAGE_CD = string.Format("{0:D10}", getShiageListCdDic(key));

                                    skipCounter++;

                                    //並び順
                                    ShiageLandaniaWork.MEISAI_NARABI_JUN = ++rno;
                                    //枝番
                                    ShiageLandaniaWork.LIST_NARABI_JUN = eda;

                                    ifcRegist.ShiageLandaniaInf.Add(ShiageLandaniaWork);
                                }
                            }
                        }
                        else
                        {
                            // Source "1" rows register their room and part. Rows from other
                            // sources are skipped once that room and part is registered, which
                            // lets source "1" take precedence.
                            if (item.bui.hasseimoto.Equals("1"))
                            {
                                if (!kabeCategory.ContainsKey(item.bui.heyaInfoNo + item.bui.buiNm))
                                {
                                    kabeCategory.Add(item.bui.heyaInfoNo + item.bui.buiNm, "");
                                }
                            }
                            else if (kabeCategory.ContainsKey(item.bui.heyaInfoNo + item.bui.buiNm))
                            {
                                continue;
                            }

                            if (item.bui.hasseimoto.Equals("1"))
                            {
                                // If getPropertyShiage supplied a list for this room, part and
                                // symbol, the rows come from that list instead of the joined
                                // finish data.
                                string propertyKey = item.h.heyaInfoNo + ":" + item.bui.buiNm + ":" + item.bui.kozotaiKigo;
                                if (shiageKikan.ContainsKey(propertyKey))
                                {
                                    // A row is skipped when it repeats the previous part info
                                    // number (reset on room change) or when its floor key was
                                    // already emitted with a summed area.
                                    if (item.bui.buiInfoNo.Equals(beforeBuiInfoNo) || SetexclusionKikan.ContainsKey(propertyKey))
                                    {
                                        continue;
                                    }
                                    beforeBuiInfoNo = item.bui.buiInfoNo;

                                    if (no < NumericUtility.ParseInt(item.h.heyaInfoNo))
                                    {
                                        no = NumericUtility.ParseInt(item.h.heyaInfoNo);
                                    }

                                    bool yukaFlg = false;
                                    decimal yukaMenseki = 0;
                                    // For a floor, the area of every part in the room with the
                                    // same name and symbol is summed. "12.5" and "7.5" give 20.
                                    // The key is then recorded so the remaining floor rows for it
                                    // are skipped.
                                    if (item.bui.buiNm == "床")
                                    {
                                        var mensekiList = from h in _sectionList.lHeyaInfo
                                                          join bui in _sectionList.lBuiInfo on h.heyaInfoNo equals bui.heyaInfoNo
                                                          where bui.heyaInfoNo == item.h.heyaInfoNo
                                                          && bui.buiNm == item.bui.buiNm
                                                          && bui.kozotaiKigo == item.bui.kozotaiKigo
                                                          select bui.menseki;
                                        foreach (string menseki in mensekiList)
                                        {
                                            yukaMenseki += NumericUtility.ParseDecimal(menseki);
                                        }
                                        SetexclusionKikan.Add(propertyKey, yukaMenseki);
                                        yukaFlg = true;
                                    }
                                    else
                                    {
                                        yukaFlg = false;
                                    }

                                    // A branch value of "1" starts a new line: rno rises and the
                                    // memo and formula are set. Other values extend eda. EDA_NO
                                    // comes from the list entry, while LIST_NARABI_JUN comes from
                                    // the eda counter.
                                    foreach (Dictionary<string, string> kikan in shiageKikan[propertyKey])
                                    {
                                        ShiageLandaniaWork = new UdtShiageLandaniaInf();

                                        //判別ﾌﾗｸﾞ
                                        ShiageLandaniaWork.TYPE_BETSU_FLG = false;
                                        //データID
                                        ShiageLandaniaWork.DATA_ID = "D9";

                                        //仕上室番号
                                        ShiageLandaniaWork.SHIAGE_HEYA_NO = NumericUtility.ParseInt(item.h.heyaInfoNo);

                                        //仕上明細番号
                                        ShiageLandaniaWork.SHIAGE_MEISAI_NO = 0;

                                        //仕上部位ｺｰﾄﾞ
                                        ShiageLandaniaWork.BUI_CD_KBN = NumericUtility.ParseInt(kikan["仕上部位ｺｰﾄﾞ"]);

                                        //仕上C
                                        ShiageLandaniaWork.SHIAGE_CD = kikan["仕上仕上ｺｰﾄﾞ"];

                                        if (kikan["枝番"].Equals("1"))
                                        {
                                            eda = 1;
                                            rno++;
                                            ShiageLandaniaWork.EDA_NO = NumericUtility.ParseInt(kikan["枝番"]);
                                            ShiageLandaniaWork.MEMO = getMemo(item.bui);
                                            ShiageLandaniaWork.ZOGEN_SHIKI = createZogenShiki(item.h, item.bui, kabeSkipFlg, yukaFlg, yukaMenseki);
                                        }
                                        else
                                        {
                                            eda++;
                                            ShiageLandaniaWork.EDA_NO = NumericUtility.ParseInt(kikan["枝番"]);
                                        }

                                        //並び順
                                        ShiageLandaniaWork.MEISAI_NARABI_JUN = rno;
                                        //枝番
                                        ShiageLandaniaWork.LIST_NARABI_JUN = eda;

                                        ifcRegist.ShiageLandaniaInf.Add(ShiageLandaniaWork);

                                        // Needed here because the continue below bypasses the
                                        // room-number update at the end of the loop.
                                        wkHeyaNo = item.h.heyaInfoNo;
                                    }
                                    continue;
                                }
                            }

                            if (no < NumericUtility.ParseInt(item.h.heyaInfoNo))
                            {
                                no = NumericUtility.ParseInt(item.h.heyaInfoNo);
                            }

                            // A new line yields one row, with the name's ■ turned into commas. A
                            // continuation splits the name and yields one row per entry. "A■B"
                            // therefore gives one row as a new line and two rows as a
                            // continuation.
                            string[] hinmei;
                            if (item.s.shiageShitaziKoseNo.Equals("1") || !item.s.shiageShitaziNo.Equals(beforeshiageCd))
                            {
                                beforeshiageCd = item.s.shiageShitaziNo;
                                FirstData = true;
                                hinmei = new string[1] { item.buzai.hinmei1.Replace('■', ',') };
                                string kikaku = item.buzai.kikakuShiyo1.Replace('■', ' ');
                            }
                            else
                            {
                                FirstData = false;
                                hinmei = item.buzai.hinmei1.Split('■');
                                string[] kikaku = item.buzai.kikakuShiyo1.Split('■');
                            }

                            foreach (string hinmeiItem in hinmei)
                            {
                                ShiageLandaniaWork = new UdtShiageLandaniaInf();

                                //判別ﾌﾗｸﾞ
                                ShiageLandaniaWork.TYPE_BETSU_FLG = false;
                                //データID
                                ShiageLandaniaWork.DATA_ID = "D9";

                                //仕上室番号
                                ShiageLandaniaWork.SHIAGE_HEYA_NO = NumericUtility.ParseInt(item.h.heyaInfoNo);

                                //仕上明細番号
                                ShiageLandaniaWork.SHIAGE_MEISAI_NO = 0;

                                //仕上部位ｺｰﾄﾞ
                                ShiageLandaniaWork.BUI_CD_KBN = getBuiCode(item.bui.buiNm);

                                //仕上C
                                ShiageLandaniaWork.SHIAGE_CD = string.Format("{0:D10}", getShiageListCdDic(changeShiageCd(item.bui.buiNm, item.s.shiageShitaziNo)));

                                // The first row of a line takes a new order number, branch 1, the
                                // memo and the formula. Later rows only raise the branch.
                                if (FirstData)
                                {
                                    rno++;
                                    eda = 1;
                                    ShiageLandaniaWork.EDA_NO = eda;
                                    ShiageLandaniaWork.MEMO = getMemo(item.bui);
                                    ShiageLandaniaWork.ZOGEN_SHIKI = createZogenShiki(item.h, item.bui, kabeSkipFlg, false, 0);
                                }
                                else
                                {
                                    eda++;
                                    ShiageLandaniaWork.EDA_NO = eda;
                                }

                                //並び順
                                ShiageLandaniaWork.MEISAI_NARABI_JUN = rno;
                                //枝番
                                ShiageLandaniaWork.LIST_NARABI_JUN = eda;

                                ifcRegist.ShiageLandaniaInf.Add(ShiageLandaniaWork);
                            }
                        }
                        

                        wkHeyaNo = item.h.heyaInfoNo;
                    }

                    // Only partitions with finish and material entries appear here, so a group's
                    // position in this query can differ from its position in partitionKeys.
                    var res2 = from p in _sectionList.lPartition
                               join s in _sectionList.lShiageList on p.siageShitaziListNo equals s.shiageShitaziNo
                               join buzai in _sectionList.lBuzaiShiyo on s.buzaiCd equals buzai.buzaiCd
                               orderby NumericUtility.ParseInt(p.brimenixHyojiCd)
                               group new
                               {
                                   p,
                                   s,
                                   buzai
                               } by p.brimenixHyojiCd into g
                               select g;

                    // Reset so the first partition row starts a new line. FirstData needs no reset
                    // because every row assigns it.
                    beforeshiageCd = "";
                    List<string> partitionKeys = heyaList2.Select(g => g.Key).ToList();
                    foreach (var rr in res2)
                    {
                        // 部屋(D1)で振った間仕切の部屋番号と合わせる
                        no = heyaNoBase + partitionKeys.IndexOf(rr.Key) + 1;
                        // Order numbers restart for each partition group.
                        rno = 0;

                        foreach (var item in rr)
                        {
                            string[] hinmei;
                            if (item.s.shiageShitaziKoseNo.Equals("1") || !item.s.shiageShitaziNo.Equals(beforeshiageCd))
                            {
                                beforeshiageCd = item.s.shiageShitaziNo;
                                FirstData = true;
                                hinmei = new string[1] { item.buzai.hinmei1.Replace('■', ',') };
                                string kikaku = item.buzai.kikakuShiyo1.Replace('■', ' ');
                                // eda resets only on a new line. EDA_NO = ++eda then gives 1 for
                                // that row and 2, 3 and so on for its continuation rows.
                                eda = 0;
                            }
                            else
                            {
                                FirstData = false;
                                hinmei = item.buzai.hinmei1.Split('■');
                                string[] kikaku = item.buzai.kikakuShiyo1.Split('■');
                            }


                            foreach (string hinmeiItem in hinmei)
                            {

                                ShiageLandaniaWork = new UdtShiageLandaniaInf();

                                //判別ﾌﾗｸﾞ
                                ShiageLandaniaWork.TYPE_BETSU_FLG = false;
                                //データID
                                ShiageLandaniaWork.DATA_ID = "D9";

                                //仕上室番号
                                ShiageLandaniaWork.SHIAGE_HEYA_NO = no;

                                //仕上明細番号
                                ShiageLandaniaWork.SHIAGE_MEISAI_NO = 0;

                                ShiageLandaniaWork.EDA_NO = ++eda;

                                //仕上部位ｺｰﾄﾞ
                                ShiageLandaniaWork.BUI_CD_KBN = getBuiCode(item.p.buiNm);

                                //仕上C
                                ShiageLandaniaWork.SHIAGE_CD = string.Format("{0:D10}", getShiageListCdDic(changeShiageCd(item.p.buiNm,item.s.shiageShitaziNo)));


                                if (FirstData)
                                {
                                    rno++;
                                    string buiKigo = "";
                                    string buiMemo = "";
                                    // With a blank length or height the quantity is used;
                                    // otherwise the formula is "length*height", such as "3.6*2.4".
                                    if (item.p.nagasa.Trim().Equals("") ||
                                        item.p.takasa.Trim().Equals(""))
                                    {
                                        buiKigo = item.p.suryo;
                                    }
                                    else
                                    {
                                        buiKigo = item.p.nagasa + "*" + item.p.takasa;
                                    }

                                    // heyaInfoNo may list several rooms separated by commas. Each
                                    // one adds its fittings/openings part to the formula, and each
                                    // room found in lHeyaInfo adds its name to the memo.
                                    List<string> code = new List<string>(item.p.heyaInfoNo.Split((char)','));

                                    foreach (string roomCode in code)
                                    {
                                        var heya = (from heyaInfo in _sectionList.lHeyaInfo where heyaInfo.heyaInfoNo == roomCode select heyaInfo).FirstOrDefault();
                                        if (heya != null)
                                        {
                                            buiMemo = buiMemo + (buiMemo.Equals("") ? "" : ",") + heya.heyaNm;
                                        }
                                        buiKigo += createZogenShiki_TateguKaiko(roomCode,item.p.mazikiriInfoNo,item.p.buiNm,"");
                                    }

                                    // The memo is fitted to 20 and the formula to 1024 by
                                    // PadRightB, then trailing blanks are trimmed.
                                    ShiageLandaniaWork.MEMO = StringUtility.PadRightB(string.Format("{0,-20}", buiMemo), 20).Trim();
                                    ShiageLandaniaWork.ZOGEN_SHIKI = StringUtility.PadRightB(string.Format("{0,-1024}", buiKigo), 1024).Trim();

                                }

                                //並び順
                                ShiageLandaniaWork.MEISAI_NARABI_JUN = rno;
                                //枝番
                                ShiageLandaniaWork.LIST_NARABI_JUN = eda;

                                ifcRegist.ShiageLandaniaInf.Add(ShiageLandaniaWork);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // The exception text is placed into the EA002_023 message and added to the log as
                // an "E" entry.
                string msg = string.Format(Message.EA002_023, ex.Message);
                LogUtility.AddMsgList("E", msg);

            }
        }

    }

}
