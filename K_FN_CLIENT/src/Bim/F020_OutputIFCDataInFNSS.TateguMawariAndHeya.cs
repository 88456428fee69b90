/*
 * Turns the section data in _sectionList into output records for the class. createTateguMawariData
 * joins each fitting's opening-surround rows to their material rows. For each such row it appends
 * one surround record and one spec record to ifcRegist, using the shared TateguMawariWork and
 * TateguMawariKikakuWork fields as scratch objects. createHeyaData chooses one of two
 * room-building paths from _heyaLandania. In the flagged path createKabeMenZahyo runs first and
 * fills kabeHenList with a centre line and two offset face lines per wall, with thickness taken
 * from getKabeAtsu.
 */
namespace K_FN_CLIENT.Bim
{
    using GALBELOR.Constant;
    using GALBELOR.DataObject;
    using GALBELOR.Utility;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.WebService;
    using SOLREMEX.Utility;
    using K_FN_CLIENT.Resource;
    using ZENRARIA.Constant;
    using ZENRARIA.DataObject;
    using ZENRARIA.DataObject.UserDataType;
    using ZENRARIA.Utility;
    using RALVELOR;
    using K_FN_CAD_CLIENT.Common;
    using PRINELIX;
    using PRINELIX.Utility;
    using SOLRADOR;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Linq;
    using StringUtility = GALBELOR.Utility.StringUtility;
    using NumericUtility = GALBELOR.Utility.NumericUtility;
    using LogUtility = GALBELOR.Utility.LogUtility;
    using Message = K_FN_CLIENT.Resource.Message;

    public partial class F020_OutputIFCDataInFNSS
    {

        ///<summary>
        ///建具まわりデータ作成処理
        ///</summary>
        ///<param name="tateguHontaiDic">建具・建具回り番号</param>
        private void createTateguMawariData(Dictionary<string, int> tateguHontaiDic)
        {
            string shinaMei;
            string kikaku;
            try
            {
                // An empty dictionary produces no rows. Each key is matched against tateguKaikoNo,
                // and its value becomes TATEGU_HONTAI_NO on every record built for that key.
                if (tateguHontaiDic.Count > 0)
                {
                    List<string> keys = new List<string>(tateguHontaiDic.Keys);
                    foreach (string key in keys)
                    {
                        // h1 numbers the surround rows of one fitting from 1, so branch numbers
                        // restart for each key.
                        int h1 = 0;
                        int h2 = 0;

                        // The join is rebuilt for every key. Opening rows whose buzaiCd has no
                        // match in lBuzaiShiyo are dropped.
                        var chk = from t in _sectionList.lTateguKaiko
                                  join b in _sectionList.lBuzaiShiyo
                                  on t.buzaiCd equals b.buzaiCd
                                  select new { t = t, b = b };
                        // Only opening kinds "2" to "6" are kept. They are sorted by the sub
                        // number parsed as an integer and then by kind, and that order fixes the
                        // branch numbers. For example, sub numbers "10" and "2" come out as 2 then
                        // 10, not in text order.
                        var ttechk = from a in chk
                                     orderby NumericUtility.ParseInt(a.t.tateguKaikoSubNo), a.t.tateguKaikoKbn
                                     where a.t.tateguKaikoNo == key && (a.t.tateguKaikoKbn == "2" || a.t.tateguKaikoKbn == "3" || a.t.tateguKaikoKbn == "4" || a.t.tateguKaikoKbn == "5" || a.t.tateguKaikoKbn == "6")
                                     select new
                                     {
                                         t = a.t,
                                         b = a.b
                                     };
                        foreach (var tate in ttechk)
                        {
                            // New objects are made for each row because the same references are
                            // added to the lists below. Reusing one instance would make every list
                            // entry the same object.
                            TateguMawariWork = new UdtTateguMawariInf();
                            TateguMawariKikakuWork = new UdtTateguMawariKikakuInf();
                            TateguMawariWork.TYPE_BETSU_FLG = false;
                            TateguMawariWork.DATA_ID = "C1";
                            TateguMawariWork.TATEGU_HONTAI_NO = tateguHontaiDic[key];
                            TateguMawariWork.TATEGU_MAWARI_EDA_NO = ++h1;
                            // The symbol code is set only on branch 1 of each fitting. Later rows
                            // keep whatever the new object holds.
                            if (h1.Equals(1))
                            {
                                TateguMawariWork.SAIMOKU_TATEGU_KIGO_CD = StringUtility.ConvertKigo(tate.t.kigo, "");
                            }
                            // The name joins two parts. The first is hinmei1 with ■ turned into a
                            // comma and padded by PadRightB to 32. The second is hinmei2 with ■
                            // turned into a space and cut by LeftB to 32.
                            shinaMei = StringUtility.PadRightB(tate.b.hinmei1.Replace('■', ','), 32) +
                                       StringUtility.LeftB(tate.b.hinmei2.Replace('■', ' '), 32);
                            TateguMawariWork.KAMOKU_CD_KBN = getTateguMawariKamoku(tate.b.koshuKamokuNm, tate.t.tateguKaikoKbn);
                            // The kind maps to a BUNRUI_KBN one lower ("2" gives 1 up to "6" gives
                            // 5), and that same number, as text, picks the unit through
                            // getTateguTani. Kinds 2–3 use the area formula W*H, kinds 4–5 the
                            // perimeter (W+H)*2, and kind 6 the fixed count 1. The filter above
                            // lets no other kind through.
                            switch (tate.t.tateguKaikoKbn)
                            {
                                case "2":
                                    TateguMawariWork.BUNRUI_KBN = 1;
                                    TateguMawariWork.TANI_CD = getTateguTani("1");
                                    TateguMawariWork.KEISAN_SHIKI = "W*H";
                                    break;

                                case "3":
                                    TateguMawariWork.BUNRUI_KBN = 2;
                                    TateguMawariWork.TANI_CD = getTateguTani("2");
                                    TateguMawariWork.KEISAN_SHIKI = "W*H";
                                    break;
                                case "4":
                                    TateguMawariWork.BUNRUI_KBN = 3;
                                    TateguMawariWork.TANI_CD = getTateguTani("3");
                                    TateguMawariWork.KEISAN_SHIKI = "(W+H)*2";
                                    break;
                                case "5":
                                    TateguMawariWork.BUNRUI_KBN = 4;
                                    TateguMawariWork.TANI_CD = getTateguTani("4");
                                    TateguMawariWork.KEISAN_SHIKI = "(W+H)*2";
                                    break;
                                case "6":
                                    TateguMawariWork.BUNRUI_KBN = 5;
                                    TateguMawariWork.TANI_CD = getTateguTani("5");
                                    TateguMawariWork.KEISAN_SHIKI = "1";
                                    break;

                            }
                            // byteCut is called twice on the same string. Element 0 fills the
                            // upper name line and element 1 the lower.
                            TateguMawariWork.SHIAGE_NM_JODAN = byteCut(shinaMei)[0];
                            TateguMawariWork.SHIAGE_NM_GEDAN = byteCut(shinaMei)[1];

                            kikaku = StringUtility.PadRightB(tate.b.kikakuShiyo1.Replace('■', ' '), 32) +
                                     StringUtility.LeftB(tate.b.kikakuShiyo2.Replace('■', ' '), 32);
                            // h2 is zeroed just before its only increment, so every spec record
                            // gets EDA_NO 1. There is exactly one spec record per surround record,
                            // linked to it by the same fitting number and branch number.
                            h2 = 0;
                            TateguMawariKikakuWork.TYPE_BETSU_FLG = false;
                            TateguMawariKikakuWork.TATEGU_HONTAI_NO = TateguMawariWork.TATEGU_HONTAI_NO;
                            TateguMawariKikakuWork.TATEGU_MAWARI_EDA_NO = TateguMawariWork.TATEGU_MAWARI_EDA_NO;
                            TateguMawariKikakuWork.EDA_NO = ++h2;
                            TateguMawariKikakuWork.KIKAKU_NM_JODAN = byteCut(kikaku)[0];
                            TateguMawariKikakuWork.KIKAKU_NM_GEDAN = byteCut(kikaku)[1];
                            TateguMawariKikakuWork.NARABI_JUN = TateguMawariKikakuWork.EDA_NO;
                            // The sort order equals the branch number, so records keep the order
                            // of the query.
                            TateguMawariWork.NARABI_JUN = TateguMawariWork.TATEGU_MAWARI_EDA_NO;
                            // Both records are appended together, which keeps the two lists in
                            // step.
                            ifcRegist.TateguMawariInf.Add(TateguMawariWork);
                            ifcRegist.TateguMawariKikakuInf.Add(TateguMawariKikakuWork);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends processing of all remaining keys. It is logged as an "E" entry
                // and not rethrown, and records appended before the failure stay in ifcRegist.
                string sMsg = string.Format(Message.EA002_019, ex.Message);
                LogUtility.AddMsgList("E", sMsg);
            }
        }

        ///<summary>
        ///部屋作成処理　部屋形状有無により作成処理変更
        ///</summary>
        private void createHeyaData()
        {
            // When the flag is set, wall face coordinates go into kabeHenList before
            // createShiageLandaniaData runs. Otherwise createShiageHeyaTeikei and then
            // createTateguBimData run, in that order.
            if (_heyaLandania)
            {
                createKabeMenZahyo();
                createShiageLandaniaData();
            }
            else
            {
                createShiageHeyaTeikei();
                createTateguBimData();
            }
        }

        /// <summary>
        /// 壁厚さを取得する
        /// </summary>
        /// <returns></returns>
        private int getKabeAtsu(string ifcIdentifier)
        {
            // Returns 0 when no row of lKabeDanmen has the identifier. With several matching rows,
            // only the first in list order is parsed.
            int kabeAtu = 0;
            var wkKabe = from kabe in _sectionList.lKabeDanmen
                         where kabe.ifcIdentifier == ifcIdentifier
                         select kabe.kabeAtu;
            if (wkKabe.Count() > 0)
            {
                kabeAtu = NumericUtility.ParseInt(wkKabe.First());
            }
            return kabeAtu;
        }

        /// <summary>
        /// Groups wall segments by ifcIdentifier and brimenixHyojiCd, then orders the ends of one
        /// segment per group. For that segment it appends a centre line and two face lines, each
        /// offset by half the wall thickness plus one.
        /// </summary>
        private void createKabeMenZahyo()
        {
            // 壁心　面毎の点座標を取得
            var query = from kabe in _sectionList.lKabeChotenZahyo.OrderBy(kabe => kabe.ifcIdentifier).ThenBy(kabe => kabe.brimenixHyojiCd).ThenBy(kabe => kabe.shitenZahyoZ)
                        where kabe.shitenZahyoZ == kabe.shutenZahyoZ //Z座標一定のみ
                        group kabe by new { kabe.ifcIdentifier, kabe.brimenixHyojiCd } into g // kabiIDで集約
                        select g;

            // Only segments whose stored start Z equals their end Z reach the groups. Within each
            // group only the first segment in the sort order is used, and any other segments of
            // that group are ignored.
            foreach (var aList in query)
            {
                if (aList.Count() > 0)
                {
                    // The centre line gets centerFlg true and the direction code. Both face lines
                    // keep tynKbn 0 and centerFlg false.
                    kabeHen kabe = new kabeHen(), kabeMen = new kabeHen(), kabeMen2 = new kabeHen();
                    kabe.ifcIdentifier = aList.Key.ifcIdentifier;
                    kabe.brimenix = aList.Key.brimenixHyojiCd;
                    kabe.centerFlg = true;
                    kabe.tynKbn = 0;
                    kabe.start = new point();
                    kabe.end = new point();
                    kabeMen.ifcIdentifier = aList.Key.ifcIdentifier;
                    kabeMen.brimenix = aList.Key.brimenixHyojiCd;
                    kabeMen.centerFlg = false;
                    kabeMen.tynKbn = 0;
                    kabeMen.start = new point();
                    kabeMen.end = new point();
                    kabeMen2.ifcIdentifier = aList.Key.ifcIdentifier;
                    kabeMen2.brimenix = aList.Key.brimenixHyojiCd;
                    kabeMen2.centerFlg = false;
                    kabeMen2.tynKbn = 0;
                    kabeMen2.start = new point();
                    kabeMen2.end = new point();

                    var wkAList = aList.First();
                    // tynKbn adds 2 when X changes and 1 when Y changes. So 2 is a line along the
                    // X axis, 1 a line along the Y axis, 3 a slanted line, and 0 means both ends
                    // share X and Y.
                    if (wkAList.sitenZahyoX != wkAList.shutenZahyoX)
                    {
                        // 始点・終点のX座標が違う場合、X軸に並行
                        kabe.tynKbn = kabe.tynKbn + 2;
                    }
                    if (wkAList.sitenZahyoY != wkAList.shutenZahyoY)
                    {
                        // 始点・終点のY座標が違う場合、Y軸に並行
                        kabe.tynKbn = kabe.tynKbn + 1;
                    }

                    // 壁中地点はSTART,ENDで良さそう。
                    if ((NumericUtility.ParseInt(wkAList.sitenZahyoX) < NumericUtility.ParseInt(wkAList.shutenZahyoX)) ||
                    ((NumericUtility.ParseInt(wkAList.sitenZahyoX) == NumericUtility.ParseInt(wkAList.shutenZahyoX)) && (NumericUtility.ParseInt(wkAList.sitenZahyoY) <= NumericUtility.ParseInt(wkAList.shutenZahyoY))))
                    {
                        // 始点＜終点
                        kabe.start.x = NumericUtility.ParseInt(wkAList.sitenZahyoX);
                        // This branch runs when the stored start already has the smaller X, or the
                        // same X and no larger Y. The else branch swaps the ends so start is
                        // always that point. For example, stored (1000,0)→(0,0) becomes start
                        // (0,0), end (1000,0).
                        kabe.start.y = NumericUtility.ParseInt(wkAList.sitenZahyoY);
                        kabe.start.z = NumericUtility.ParseInt(wkAList.shitenZahyoZ);
                        kabe.end.x = NumericUtility.ParseInt(wkAList.shutenZahyoX);
                        kabe.end.y = NumericUtility.ParseInt(wkAList.shutenZahyoY);
                        kabe.end.z = NumericUtility.ParseInt(wkAList.shutenZahyoZ);
                    }
                    else
                    {
                        // 始点＞終点 逆に直す
                        kabe.end.x = NumericUtility.ParseInt(wkAList.sitenZahyoX);
                        kabe.end.y = NumericUtility.ParseInt(wkAList.sitenZahyoY);
                        kabe.end.z = NumericUtility.ParseInt(wkAList.shitenZahyoZ);
                        kabe.start.x = NumericUtility.ParseInt(wkAList.shutenZahyoX);
                        kabe.start.y = NumericUtility.ParseInt(wkAList.shutenZahyoY);
                        kabe.start.z = NumericUtility.ParseInt(wkAList.shutenZahyoZ);
                    }
                    // 壁の厚みを取得して、長さを1/2
                    int kabeAtu = this.getKabeAtsu(aList.Key.ifcIdentifier);
                    // Uses integer division. A thickness of 120 gives 61 and 105 gives 53. A wall
                    // with no section row has thickness 0 and gives 1.
                    int kabeLength = kabeAtu / 2 + 1;
                    // For a Y-axis line the faces shift along X, kabeMen toward smaller X and
                    // kabeMen2 toward larger X. Z and length stay as on the centre line.
                    if (kabe.tynKbn == 1)
                    {
                        // X座標が一定=>Y軸並行
                        kabeMen.start.x = kabe.start.x - kabeLength;
                        kabeMen.start.y = kabe.start.y;
                        kabeMen.start.z = kabe.start.z;
                        kabeMen.end.x = kabe.end.x - kabeLength;
                        kabeMen.end.y = kabe.end.y;
                        kabeMen.end.z = kabe.end.z;

                        kabeMen2.start.x = kabe.start.x + kabeLength;
                        kabeMen2.start.y = kabe.start.y;
                        kabeMen2.start.z = kabe.start.z;
                        kabeMen2.end.x = kabe.end.x + kabeLength;
                        kabeMen2.end.y = kabe.end.y;
                        kabeMen2.end.z = kabe.end.z;
                    }
                    else if (kabe.tynKbn == 2)
                    {
                        // Y座標が一定=>X軸並行
                        kabeMen.start.x = kabe.start.x;
                        // For an X-axis line kabeMen moves to larger Y and kabeMen2 to smaller Y.
                        kabeMen.start.y = kabe.start.y + kabeLength;
                        kabeMen.start.z = kabe.start.z;
                        kabeMen.end.x = kabe.end.x;
                        kabeMen.end.y = kabe.end.y + kabeLength;
                        kabeMen.end.z = kabe.end.z;

                        kabeMen2.start.x = kabe.start.x;
                        kabeMen2.start.y = kabe.start.y - kabeLength;
                        kabeMen2.start.z = kabe.start.z;
                        kabeMen2.end.x = kabe.end.x;
                        kabeMen2.end.y = kabe.end.y - kabeLength;
                        kabeMen2.end.z = kabe.end.z;
                    }
                    else
                    {
                        // XとY座標が共に違う場合
                        if (kabe.start.y > kabe.end.y)
                        {
                            //始点Y＞終点Y
                            kabeMen.start.x = kabe.start.x + kabeLength;
                            // A slanted line whose start is higher than its end moves kabeMen by
                            // +kabeLength on both X and Y, and kabeMen2 by −kabeLength on both.
                            // For example, start (0,1000), end (1000,0) and thickness 120 give
                            // kabeMen from (61,1061) to (1061,61).
                            kabeMen.start.y = kabe.start.y + kabeLength;
                            kabeMen.start.z = kabe.start.z;
                            kabeMen.end.x = kabe.end.x + kabeLength;
                            kabeMen.end.y = kabe.end.y + kabeLength;
                            kabeMen.end.z = kabe.end.z;

                            kabeMen2.start.x = kabe.start.x - kabeLength;
                            kabeMen2.start.y = kabe.start.y - kabeLength;
                            kabeMen2.start.z = kabe.start.z;
                            kabeMen2.end.x = kabe.end.x - kabeLength;
                            kabeMen2.end.y = kabe.end.y - kabeLength;
                            kabeMen2.end.z = kabe.end.z;
                        }
                        else
                        {
                            //始点Y＜終点Y
                            kabeMen.start.x = kabe.start.x - kabeLength;
                            // This branch covers a rising slanted line and also a tynKbn 0 line,
                            // since equal Y lands here. kabeMen shifts to smaller X and larger Y,
                            // and kabeMen2 the opposite way, both by kabeLength on each axis.
                            kabeMen.start.y = kabe.start.y + kabeLength;
                            kabeMen.start.z = kabe.start.z;
                            kabeMen.end.x = kabe.end.x - kabeLength;
                            kabeMen.end.y = kabe.end.y + kabeLength;
                            kabeMen.end.z = kabe.end.z;

                            kabeMen2.start.x = kabe.start.x + kabeLength;
                            kabeMen2.start.y = kabe.start.y - kabeLength;
                            kabeMen2.start.z = kabe.start.z;
                            kabeMen2.end.x = kabe.end.x + kabeLength;
                            kabeMen2.end.y = kabe.end.y - kabeLength;
                            kabeMen2.end.z = kabe.end.z;
                        }
                    }
                    // Each group adds three entries in the order centre, kabeMen2, kabeMen. This
                    // method does not clear kabeHenList, so repeated calls keep appending.
                    kabeHenList.Add(kabe);
                    kabeHenList.Add(kabeMen2);
                    kabeHenList.Add(kabeMen);
                    // 同一座標の存在は考慮しない。
                }
            }
        }
    }
}
