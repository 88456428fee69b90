/*
 * Fills ifcRegist.ShiageListInf, and appends to ifcRegist.ShiageListKikakuInf, from the joined
 * tables in _sectionList. The work runs as up to four passes in a fixed order: ordinary bui rows,
 * wall rows whose hasseimoto is "2", the same wall rows again as "柱型"/"梁型" records, and lPartition
 * rows. The last two passes run only when _heyaLandania is set. All passes share one running
 * SHIAGE_LIST_NO counter and one sakuseiArray of already-built keys, so a later pass continues the
 * numbering and can skip what an earlier pass produced. Each record's code, name and kamoku values
 * come from setShiageListCdDic, byteCut, getBuiCode, getBuiTani and the kamoku lookup methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using GALBELOR.Utility;
using GALBELOR.DataObject;

namespace K_FN_CLIENT.Bim
{
    public partial class F020_OutputIFCDataInFNSS
    {
        #region [private]
        /// <summary>
        /// Builds every list record in a single call. It writes into the fields ShiageListWork and
        /// ShiageListKikakuWork and then adds them, so a new instance is created before each record
        /// is filled. A record already added is never touched again.
        /// </summary>
        private void createShiageListData()
        {
            try
            {
                // When lShiageList is empty, nothing is built and ifcRegist.ShiageListInf keeps
                // whatever value it had before.
                if (_sectionList.lShiageList.Count > 0)
                {
                    // ShiageListInf is replaced here, but ShiageListKikakuInf is only appended to
                    // below, so it must already be non-null when this method runs.
                    ifcRegist.ShiageListInf = new List<UdtShiageListInf>();
                    // Holds one key per group that has been output, across all four passes. The
                    // value is unused; only ContainsKey and Add matter. Pass 1 and pass 4 use
                    // buiNm + shiageShitaziNo as the key, pass 2 appends kabeKozoTai, and pass 3
                    // uses the literal "柱梁型" + shiageShitaziNo + kabeKozoTai.
                    System.Collections.Generic.Dictionary<string, string> sakuseiArray = new System.Collections.Generic.Dictionary<string, string>();
                    // Set on the first row of a group when that group's key is already in
                    // sakuseiArray. While it is true, the remaining rows of the same group are
                    // skipped as well.
                    bool misaiki = false;
                    // These are inner joins, so a bui row with no matching shiage, buzai or heya
                    // row is dropped. Walls with hasseimoto "2" are excluded here and handled by
                    // pass 2. "カーテンウォール" is always excluded, and "雑" is excluded unless
                    // _zatsuTorikomiFlg is set. ParseInt gives numeric ordering, so "10" sorts
                    // after "9", and rows of one shiageShitaziNo come out in kose order.
                    var ShiageListWorkNoLinq = from bui in _sectionList.lBuiInfo
                                               join s in _sectionList.lShiageList
                                               on bui.siageShitaziListNo equals s.shiageShitaziNo
                                               join buzai in _sectionList.lBuzaiShiyo
                                               on s.buzaiCd equals buzai.buzaiCd
                                               join h in _sectionList.lHeyaInfo
                                               on bui.heyaInfoNo equals h.heyaInfoNo
                                               where !(bui.buiNm.Equals("壁") && bui.hasseimoto.Equals("2")) &&
                                                     !(bui.buiNm.Equals("カーテンウォール")) &&
                                                     (_zatsuTorikomiFlg || !bui.buiNm.Equals("雑"))
                                               orderby GALBELOR.Utility.NumericUtility.ParseInt(bui.heyaInfoNo), GALBELOR.Utility.NumericUtility.ParseInt(bui.buiInfoNo), GALBELOR.Utility.NumericUtility.ParseInt(bui.siageShitaziListNo), GALBELOR.Utility.NumericUtility.ParseInt(s.shiageShitaziKoseNo)
                                               select new { s, bui, buzai, h };

                    // Running SHIAGE_LIST_NO for every record from all passes. Kikaku records
                    // reuse the current value to point at their list record.
                    int shiageListCount = 0;
                    // Branch number written to EDA_NO. Passes 1 and 4 reset it to 0 per group and
                    // pre-increment it per record, so it runs 1, 2, 3 across all records of a
                    // group.
                    int edaCount = 0;
                    string shiageNo = "";
                    int edaWork;
                    // True only while handling the first row of a group. That row's records get
                    // TANI_CD and SHIRYO_UMU_FLG = true; later rows get a null TANI_CD and false.
                    bool heyaEdaFlg = true;
                    string[] sozaiHinName;
                    string[] sozaiHinKikaku;
                    foreach (var ShiageListWorkNoLinqMaster in ShiageListWorkNoLinq)
                    {
                        // Rows whose hasseimoto is "1" are skipped unless _heyaLandania is set.
                        if (!(!_heyaLandania && ShiageListWorkNoLinqMaster.bui.hasseimoto.Equals("1")))
                        {
                            // Any row whose buiNm + shiageShitaziNo is already in _shiageCdDic is
                            // skipped entirely, including its effect on grouping and on misaiki.
                            if (!_shiageCdDic.ContainsKey(ShiageListWorkNoLinqMaster.bui.buiNm + ShiageListWorkNoLinqMaster.s.shiageShitaziNo))
                            {
                                // A new group starts when the kose number is "1" or when
                                // shiageShitaziNo differs from the previous row's. For example,
                                // shiage numbers 5, 5, 7 with kose numbers 1, 2, 1 give groups
                                // {5/1, 5/2} and {7/1}.
                                if (ShiageListWorkNoLinqMaster.s.shiageShitaziKoseNo.Equals("1") || !ShiageListWorkNoLinqMaster.s.shiageShitaziNo.Equals(shiageNo))
                                {
                                    heyaEdaFlg = true;
                                    shiageNo = ShiageListWorkNoLinqMaster.s.shiageShitaziNo;
                                    // A group whose key was already built, earlier in this pass or
                                    // in another pass, produces nothing. That holds for this row
                                    // and, through misaiki, for the rest of its rows.
                                    if (sakuseiArray.ContainsKey(ShiageListWorkNoLinqMaster.bui.buiNm + ShiageListWorkNoLinqMaster.s.shiageShitaziNo))
                                    {
                                        misaiki = true;
                                        continue;
                                    }
                                    else
                                    {
                                        misaiki = false;
                                        sakuseiArray.Add(ShiageListWorkNoLinqMaster.bui.buiNm + ShiageListWorkNoLinqMaster.s.shiageShitaziNo, "");
                                        // On a group's first row, the name becomes a single entry
                                        // with each '■' turned into ',', and kikaku a single entry
                                        // with each '■' turned into a space. For example, hinmei1
                                        // "A■B" yields one record named "A,B".
                                        sozaiHinName = new string[] { ShiageListWorkNoLinqMaster.buzai.hinmei1.Replace('■', ',') };
                                        sozaiHinKikaku = new string[] { ShiageListWorkNoLinqMaster.buzai.kikakuShiyo1.Replace('■', ' ') };
                                        edaCount = 0;
                                    }
                                }
                                else
                                {
                                    // A continuation row of the current group. It is emitted only
                                    // if the group's first row was not a duplicate.
                                    heyaEdaFlg = false;
                                    if (misaiki)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // On continuation rows the name is split on '■', one
                                        // record per piece. For example, "A■B" yields records "A"
                                        // and "B", and kikaku pieces are matched to them by
                                        // position.
                                        sozaiHinName = ShiageListWorkNoLinqMaster.buzai.hinmei1.Split('■');
                                        sozaiHinKikaku = ShiageListWorkNoLinqMaster.buzai.kikakuShiyo1.Split('■');
                                    }
                                }

                                // Zero-based position within the current row's name pieces. It
                                // indexes sozaiHinKikaku and becomes the kikaku EDA_NO, while the
                                // list record itself uses the one-based edaCount.
                                edaWork = 0;
                                foreach (string sozainm in sozaiHinName)
                                {
                                    ShiageListWork = new UdtShiageListInf();

                                    // Pre-increment keeps the first record at 1, and the number is
                                    // never reused within this method.
                                    ShiageListWork.SHIAGE_LIST_NO = ++shiageListCount;
                                    ShiageListWork.DATA_ID = "B1";
                                    ShiageListWork.EDA_NO = ++edaCount;
                                    ShiageListWork.BUI_CD_KBN = getBuiCode(ShiageListWorkNoLinqMaster.bui.buiNm);
                                    // The value from setShiageListCdDic is zero-padded to ten
                                    // digits, so 42 becomes "0000000042".
                                    ShiageListWork.SHIAGE_CD = String.Format("{0:D10}", setShiageListCdDic(ShiageListWorkNoLinqMaster.s.shiageShitaziNo));
                                    // getBuiTani is applied in both branches; only TANI_CD and
                                    // SHIRYO_UMU_FLG depend on whether this is the group's first
                                    // row.
                                    if (heyaEdaFlg)
                                    {
                                        ShiageListWork.SHIAGE_LIST_TANI_CD = getBuiTani(ShiageListWorkNoLinqMaster.bui.buiNm);
                                        ShiageListWork.TANI_CD = getBuiTani(ShiageListWorkNoLinqMaster.bui.buiNm);
                                        ShiageListWork.SHIRYO_UMU_FLG = true;
                                    }
                                    else
                                    {
                                        ShiageListWork.SHIAGE_LIST_TANI_CD = getBuiTani(ShiageListWorkNoLinqMaster.bui.buiNm);
                                        ShiageListWork.TANI_CD = null;
                                        ShiageListWork.SHIRYO_UMU_FLG = false;
                                    }

                                    // byteCut is indexed at [0] and [1] for the upper and lower
                                    // name fields. It is called once for each field on the same
                                    // input.
                                    ShiageListWork.SHIAGE_NM_JODAN = byteCut(sozainm)[0];
                                    ShiageListWork.SHIAGE_NM_GEDAN = byteCut(sozainm)[1];

                                    // A kikaku record is added only when a kikaku piece exists at
                                    // this position and is not blank after trimming. A name with
                                    // more pieces than kikaku simply gets no kikaku for the extra
                                    // pieces.
                                    if (sozaiHinKikaku.Length > edaWork && sozaiHinKikaku[edaWork].Trim().Length != 0)
                                    {
                                        ShiageListKikakuWork = new UdtShiageListKikakuInf();

                                        ShiageListKikakuWork.SHIAGE_LIST_NO = shiageListCount;
                                        // The kikaku EDA_NO is the zero-based piece position, not
                                        // the list record's EDA_NO, so the first piece is 0 here
                                        // while its list record has EDA_NO 1 or more.
                                        ShiageListKikakuWork.EDA_NO = edaWork;
                                        ShiageListKikakuWork.KIKAKU_NM_JODAN = byteCut(sozaiHinKikaku[edaWork])[0];
                                        ShiageListKikakuWork.KIKAKU_NM_GEDAN = byteCut(sozaiHinKikaku[edaWork])[1];
                                        ShiageListKikakuWork.NARABI_JUN = 1;
                                        ifcRegist.ShiageListKikakuInf.Add(ShiageListKikakuWork);
                                    }

                                    ++edaWork;

                                    // Tries the kamoku code from the buzai's koshuKamokuNm first.
                                    // When that lookup returns 999, the code is taken from
                                    // getGakushuMstKamokuCode on this record's name instead.
                                    ShiageListWork.KAMOKU_CD_KBN = getZairyoKamokuCd(ShiageListWorkNoLinqMaster.buzai.koshuKamokuNm);
                                    if (ShiageListWork.KAMOKU_CD_KBN == 999)
                                    {
                                        ShiageListWork.KAMOKU_CD_KBN = getGakushuMstKamokuCode(sozainm);
                                    }

                                    // biko1 is passed through PadRightB with width 20.
                                    ShiageListWork.BIKO = GALBELOR.Utility.StringUtility.PadRightB(ShiageListWorkNoLinqMaster.buzai.biko1, 20);
                                    ShiageListWork.SAIMOKU_LANDANIA_KBN = 1;
                                    // The same key is passed to setShiageListCdDic a second time
                                    // here, and its result's ToString() fills this field.
                                    ShiageListWork.SHIAGE_CD_MOJIJUN = setShiageListCdDic(ShiageListWorkNoLinqMaster.s.shiageShitaziNo).ToString();
                                    ShiageListWork.GOSEI_SHUKEI_FLG = false;
                                    ShiageListWork.GOSEI_FLG = false;
                                    ShiageListWork.KETSUGO_FLG = false;

                                    ifcRegist.ShiageListInf.Add(ShiageListWork);
                                }
                            }
                        }
                    }

                    // Pass 2 uses the same joins and ordering as pass 1 but selects only the wall
                    // rows with hasseimoto "2" that pass 1 excluded.
                    var elm2 = from bui in _sectionList.lBuiInfo
                               join s in _sectionList.lShiageList on bui.siageShitaziListNo equals s.shiageShitaziNo
                               join buzai in _sectionList.lBuzaiShiyo on s.buzaiCd equals buzai.buzaiCd
                               join h in _sectionList.lHeyaInfo on bui.heyaInfoNo equals h.heyaInfoNo
                               where (bui.buiNm.Equals("壁") && bui.hasseimoto.Equals("2"))
                               orderby GALBELOR.Utility.NumericUtility.ParseInt(bui.heyaInfoNo), GALBELOR.Utility.NumericUtility.ParseInt(bui.buiInfoNo), GALBELOR.Utility.NumericUtility.ParseInt(bui.siageShitaziListNo), GALBELOR.Utility.NumericUtility.ParseInt(s.shiageShitaziKoseNo)
                               select new { s, bui, buzai, h };

                    // Resetting shiageNo forces this pass's first row to start a new group.
                    // misaiki and heyaEdaFlg are reassigned on that first row, so their values
                    // from pass 1 do not carry over.
                    shiageNo = "";
                    foreach (var w in elm2)
                    {
                        if (!_shiageCdDic.ContainsKey(w.bui.buiNm + w.s.shiageShitaziNo))
                        {
                            string[] skinName;

                            // Grouping is the same as in pass 1, but the duplicate key also
                            // includes the room's kabeKozoTai. The same shiage under a different
                            // wall composition therefore still produces records.
                            if (w.s.shiageShitaziKoseNo.Equals("1") || !w.s.shiageShitaziNo.Equals(shiageNo))
                            {
                                heyaEdaFlg = true;
                                shiageNo = w.s.shiageShitaziNo;
                                if (sakuseiArray.ContainsKey(w.bui.buiNm + w.s.shiageShitaziNo + w.h.kabeKozoTai))
                                {
                                    misaiki = true;
                                    continue;
                                }
                                else
                                {
                                    misaiki = false;
                                    sakuseiArray.Add(w.bui.buiNm + w.s.shiageShitaziNo + w.h.kabeKozoTai, "");
                                    // Unlike pass 1, edaCount starts at 1 and is incremented once
                                    // per continuation row, not once per record. Every wall piece
                                    // emitted for one row shares the same EDA_NO.
                                    edaCount = 1;
                                }
                            }
                            else
                            {
                                heyaEdaFlg = false;
                                if (misaiki)
                                {
                                    continue;
                                }
                                ++edaCount;
                            }
                            // kabeKozoTai is split on '■' and one record is considered per wall
                            // piece.
                            string[] kabeName = w.h.kabeKozoTai.Split('■');
                            // With more than one wall piece, names and kikaku are split on '■' and
                            // paired with wall pieces by position. For example, kabe "X■Y" with
                            // hinmei1 "A■B" gives X→A and Y→B. With a single piece, names and
                            // kikaku are joined as in pass 1.
                            if (kabeName.Count() > 1)
                            {
                                skinName = w.buzai.hinmei1.Split('■');
                                sozaiHinKikaku = w.buzai.kikakuShiyo1.Split('■');
                            }
                            else
                            {
                                skinName = new string[] { w.buzai.hinmei1.Replace('■', ',') };
                                sozaiHinKikaku = new string[] { w.buzai.kikakuShiyo1.Replace('■', ' ') };
                            }
                            edaWork = 0;

                            foreach (string kabeStr in kabeName)
                            {
                                // Wall pieces beyond the number of name pieces are silently
                                // dropped. Because edaWork is only incremented inside this block,
                                // once it stops matching, no later piece of this row is emitted.
                                if (skinName.Length > edaWork)
                                {
                                    // A key of the form shiageShitaziNo:heyaInfoNo:kabeStr found
                                    // in _skipKabeShiageDic suppresses that one wall piece.
                                    // edaWork still advances so that the following pieces keep
                                    // their name positions.
                                    Dictionary<string, string> exceptionalDic = new Dictionary<string, string>(_skipKabeShiageDic);
                                    if (exceptionalDic.ContainsKey(w.s.shiageShitaziNo + ":" + w.h.heyaInfoNo + ":" + kabeStr))
                                    {
                                        ++edaWork;
                                        continue;
                                    }

                                    ShiageListWork = new UdtShiageListInf();

                                    string bui = "";

                                    bui = w.bui.buiNm;

                                    if (heyaEdaFlg)
                                    {
                                        ShiageListWork.SHIAGE_LIST_TANI_CD = getBuiTani(bui);
                                        ShiageListWork.TANI_CD = getBuiTani(bui);
                                        ShiageListWork.SHIRYO_UMU_FLG = true;
                                    }
                                    else
                                    {
                                        ShiageListWork.SHIAGE_LIST_TANI_CD = getBuiTani(bui);
                                        ShiageListWork.TANI_CD = null;
                                        ShiageListWork.SHIRYO_UMU_FLG = false;
                                    }

                                    ShiageListWork.SHIAGE_LIST_NO = ++shiageListCount;
                                    ShiageListWork.DATA_ID = "B1";
                                    // All wall pieces of one row share this same edaCount value as
                                    // their EDA_NO.
                                    ShiageListWork.EDA_NO = edaCount;

                                    ShiageListWork.BUI_CD_KBN = getBuiCode(bui);
                                    // The code key is per room and per wall piece, for example
                                    // "12:3:X", instead of the bare shiageShitaziNo used in pass
                                    // 1. The same shiage therefore gets separate codes for
                                    // different rooms and walls.
                                    ShiageListWork.SHIAGE_CD = String.Format("{0:D10}", setShiageListCdDic(w.s.shiageShitaziNo + ":" + w.h.heyaInfoNo + ":" + kabeStr));

                                    // skinName[edaWork] is within range because the check above
                                    // confirmed skinName is longer than edaWork.
                                    ShiageListWork.SHIAGE_NM_JODAN = byteCut(skinName[edaWork])[0];
                                    ShiageListWork.SHIAGE_NM_GEDAN = byteCut(skinName[edaWork])[1];

                                    if (sozaiHinKikaku.Length > edaWork && sozaiHinKikaku[edaWork].Trim().Length != 0)
                                    {
                                        ShiageListKikakuWork = new UdtShiageListKikakuInf();

                                        ShiageListKikakuWork.SHIAGE_LIST_NO = shiageListCount;
                                        ShiageListKikakuWork.EDA_NO = edaWork;
                                        ShiageListKikakuWork.KIKAKU_NM_JODAN = byteCut(sozaiHinKikaku[edaWork])[0];
                                        ShiageListKikakuWork.KIKAKU_NM_GEDAN = byteCut(sozaiHinKikaku[edaWork])[1];
                                        ShiageListKikakuWork.NARABI_JUN = 1;
                                        ifcRegist.ShiageListKikakuInf.Add(ShiageListKikakuWork);
                                    }

                                    ShiageListWork.KAMOKU_CD_KBN = getZairyoKamokuCd(w.buzai.koshuKamokuNm);
                                    if (ShiageListWork.KAMOKU_CD_KBN == 999)
                                    {
                                        ShiageListWork.KAMOKU_CD_KBN = getGakushuMstKamokuCode(skinName[edaWork]);
                                    }

                                    ShiageListWork.BIKO = GALBELOR.Utility.StringUtility.PadRightB(w.buzai.biko1, 20);
                                    ShiageListWork.SAIMOKU_LANDANIA_KBN = 1;
                                    ShiageListWork.SHIAGE_CD_MOJIJUN = setShiageListCdDic(w.s.shiageShitaziNo + ":" + w.h.heyaInfoNo + ":" + kabeStr).ToString();
                                    ++edaWork;
                                    ShiageListWork.GOSEI_SHUKEI_FLG = false;
                                    ShiageListWork.GOSEI_FLG = false;
                                    ShiageListWork.KETSUGO_FLG = false;
                                    ifcRegist.ShiageListInf.Add(ShiageListWork);
                                }
                            }
                        }
                    }

                    // Pass 3 runs only when _heyaLandania is set.
                    if (_heyaLandania)
                    {
                        bool bukimi_HasseiHaichiFlag = false;
                        bool keta_bukimi_HasseiHaichiFlag = false;
                        // These queries only answer whether any bui is named "柱型" or "梁型". The
                        // loops below set a flag on the first match and stop.
                        var bui_bukimi = _sectionList.lBuiInfo.Where(bui => bui.buiNm.Equals("柱型"));
                        var keta_bui_bukimi = _sectionList.lBuiInfo.Where(bui => bui.buiNm.Equals("梁型"));
                        foreach (var tempBui in bui_bukimi)
                        {
                            bukimi_HasseiHaichiFlag = true;

                            if (bukimi_HasseiHaichiFlag)
                            {
                                break;
                            }
                        }

                        foreach (var tempBui in keta_bui_bukimi)
                        {
                            keta_bukimi_HasseiHaichiFlag = true;

                            if (keta_bukimi_HasseiHaichiFlag)
                            {
                                break;
                            }
                        }

                        // When neither name occurs in lBuiInfo, no "柱型"/"梁型" records are created
                        // at all.
                        if (bukimi_HasseiHaichiFlag || keta_bukimi_HasseiHaichiFlag)
                        {
                            // Pass 3 reads the same wall rows as pass 2. It emits records under
                            // the fixed bui names "柱型" and/or "梁型" instead of the row's own buiNm.
                            var kbui = from bui in _sectionList.lBuiInfo
                                       join s in _sectionList.lShiageList on bui.siageShitaziListNo equals s.shiageShitaziNo
                                       join buzai in _sectionList.lBuzaiShiyo on s.buzaiCd equals buzai.buzaiCd
                                       join h in _sectionList.lHeyaInfo on bui.heyaInfoNo equals h.heyaInfoNo
                                       where (bui.buiNm.Equals("壁") && bui.hasseimoto.Equals("2"))
                                       orderby GALBELOR.Utility.NumericUtility.ParseInt(bui.heyaInfoNo), GALBELOR.Utility.NumericUtility.ParseInt(bui.buiInfoNo), GALBELOR.Utility.NumericUtility.ParseInt(bui.siageShitaziListNo), GALBELOR.Utility.NumericUtility.ParseInt(s.shiageShitaziKoseNo)
                                       select new { s, bui, buzai, h };

                            // Restarts grouping for this pass. Its duplicate keys carry the "柱梁型"
                            // prefix, so they never collide with the wall keys from pass 2.
                            shiageNo = "";
                            foreach (var m in kbui)
                            {
                                if (!_shiageCdDic.ContainsKey(m.bui.buiNm + m.s.shiageShitaziNo))
                                {
                                    string[] kabeName;
                                    string[] skinName;

                                    if (m.s.shiageShitaziKoseNo.Equals("1") || !m.s.shiageShitaziNo.Equals(shiageNo))
                                    {
                                        heyaEdaFlg = true;
                                        shiageNo = m.s.shiageShitaziNo;
                                        // This key does not depend on which of "柱型"/"梁型" is
                                        // emitted, so both are governed together by one duplicate
                                        // check.
                                        if (sakuseiArray.ContainsKey("柱梁型" + m.s.shiageShitaziNo + m.h.kabeKozoTai))
                                        {
                                            misaiki = true;
                                            continue;
                                        }
                                        else
                                        {
                                            misaiki = false;
                                            sakuseiArray.Add("柱梁型" + m.s.shiageShitaziNo + m.h.kabeKozoTai, "");
                                            edaCount = 1;
                                        }
                                    }
                                    else
                                    {
                                        heyaEdaFlg = false;
                                        if (misaiki)
                                        {
                                            continue;
                                        }
                                        ++edaCount;
                                    }

                                    // Splitting and pairing work as in pass 2, but only the first
                                    // position is used below.
                                    kabeName = m.h.kabeKozoTai.Split('■');
                                    if (kabeName.Count() > 1)
                                    {
                                        skinName = m.buzai.hinmei1.Split('■');
                                        sozaiHinKikaku = m.buzai.kikakuShiyo1.Split('■');
                                    }
                                    else
                                    {
                                        skinName = new string[] { m.buzai.hinmei1.Replace('■', ',') };
                                        sozaiHinKikaku = new string[] { m.buzai.kikakuShiyo1.Replace('■', ' ') };
                                    }
                                    edaWork = 0;

                                    foreach (string kabeStr in kabeName)
                                    {
                                        // The edaWork <= 0 condition limits output to wall piece
                                        // 0. If piece 0 is listed in _skipKabeShiageDic, edaWork
                                        // becomes 1 and this row produces nothing.
                                        if (skinName.Length > edaWork && edaWork <= 0)
                                        {
                                            Dictionary<string, string> exceptionalDic = new Dictionary<string, string>(_skipKabeShiageDic);
                                            if (exceptionalDic.ContainsKey(m.s.shiageShitaziNo + ":" + m.h.heyaInfoNo + ":" + kabeStr))
                                            {
                                                ++edaWork;
                                                continue;
                                            }

                                            // With both flags set, each qualifying row yields two
                                            // records, "柱型" then "梁型". Each takes its own
                                            // SHIAGE_LIST_NO but shares EDA_NO, the SHIAGE_CD key
                                            // and the name at index 0.
                                            if (bukimi_HasseiHaichiFlag)
                                            {
                                                ShiageListWork = new UdtShiageListInf();

                                                string bui = "";

                                                bui = "柱型";

                                                if (heyaEdaFlg)
                                                {
                                                    ShiageListWork.SHIAGE_LIST_TANI_CD = getBuiTani(bui);
                                                    ShiageListWork.TANI_CD = getBuiTani(bui);
                                                    ShiageListWork.SHIRYO_UMU_FLG = true;
                                                }
                                                else
                                                {
                                                    ShiageListWork.SHIAGE_LIST_TANI_CD = getBuiTani(bui);
                                                    ShiageListWork.TANI_CD = null;
                                                    ShiageListWork.SHIRYO_UMU_FLG = false;
                                                }

                                                ShiageListWork.SHIAGE_LIST_NO = ++shiageListCount;
                                                ShiageListWork.DATA_ID = "B1";
                                                // As in pass 2, edaCount is per source row, not per
                                                // record.
                                                ShiageListWork.EDA_NO = edaCount;

                                                ShiageListWork.BUI_CD_KBN = getBuiCode(bui);
                                                ShiageListWork.SHIAGE_CD = String.Format("{0:D10}", setShiageListCdDic(m.s.shiageShitaziNo + ":" + m.h.heyaInfoNo + ":" + kabeStr));

                                                ShiageListWork.SHIAGE_NM_JODAN = byteCut(skinName[edaWork])[0];
                                                ShiageListWork.SHIAGE_NM_GEDAN = byteCut(skinName[edaWork])[1];

                                                if (sozaiHinKikaku.Length > edaWork && sozaiHinKikaku[edaWork].Trim().Length != 0)
                                                {
                                                    ShiageListKikakuWork = new UdtShiageListKikakuInf();

                                                    ShiageListKikakuWork.SHIAGE_LIST_NO = shiageListCount;
                                                    ShiageListKikakuWork.EDA_NO = edaWork;
                                                    ShiageListKikakuWork.KIKAKU_NM_JODAN = byteCut(sozaiHinKikaku[edaWork])[0];
                                                    ShiageListKikakuWork.KIKAKU_NM_GEDAN = byteCut(sozaiHinKikaku[edaWork])[1];
                                                    ShiageListKikakuWork.NARABI_JUN = 1;
                                                    ifcRegist.ShiageListKikakuInf.Add(ShiageListKikakuWork);
                                                }

                                                // This pass goes straight to getGakushuMstKamokuCode
                                                // on the name and does not consult koshuKamokuNm.
                                                ShiageListWork.KAMOKU_CD_KBN = getGakushuMstKamokuCode(skinName[edaWork]);
                                                ShiageListWork.BIKO = GALBELOR.Utility.StringUtility.PadRightB(m.buzai.biko1, 20);
                                                ShiageListWork.SAIMOKU_LANDANIA_KBN = 1;
                                                ShiageListWork.SHIAGE_CD_MOJIJUN = setShiageListCdDic(m.s.shiageShitaziNo + ":" + m.h.heyaInfoNo + ":" + kabeStr).ToString();
                                                ShiageListWork.GOSEI_SHUKEI_FLG = false;
                                                ShiageListWork.GOSEI_FLG = false;
                                                ShiageListWork.KETSUGO_FLG = false;
                                                ifcRegist.ShiageListInf.Add(ShiageListWork);
                                            }

                                            // This block repeats the "柱型" block for "梁型",
                                            // including its own kikaku record at the same piece
                                            // position.
                                            if (keta_bukimi_HasseiHaichiFlag)
                                            {
                                                ShiageListWork = new UdtShiageListInf();

                                                string bui = "";

                                                bui = "梁型";

                                                if (heyaEdaFlg)
                                                {
                                                    ShiageListWork.SHIAGE_LIST_TANI_CD = getBuiTani(bui);
                                                    ShiageListWork.TANI_CD = getBuiTani(bui);
                                                    ShiageListWork.SHIRYO_UMU_FLG = true;
                                                }
                                                else
                                                {
                                                    ShiageListWork.SHIAGE_LIST_TANI_CD = getBuiTani(bui);
                                                    ShiageListWork.TANI_CD = null;
                                                    ShiageListWork.SHIRYO_UMU_FLG = false;
                                                }

                                                ShiageListWork.SHIAGE_LIST_NO = ++shiageListCount;
                                                ShiageListWork.DATA_ID = "B1";
                                                ShiageListWork.EDA_NO = edaCount;

                                                ShiageListWork.BUI_CD_KBN = getBuiCode(bui);
                                                ShiageListWork.SHIAGE_CD = String.Format("{0:D10}", setShiageListCdDic(m.s.shiageShitaziNo + ":" + m.h.heyaInfoNo + ":" + kabeStr));

                                                ShiageListWork.SHIAGE_NM_JODAN = byteCut(skinName[edaWork])[0];
                                                ShiageListWork.SHIAGE_NM_GEDAN = byteCut(skinName[edaWork])[1];

                                                if (sozaiHinKikaku.Length > edaWork && sozaiHinKikaku[edaWork].Trim().Length != 0)
                                                {
                                                    ShiageListKikakuWork = new UdtShiageListKikakuInf();

                                                    ShiageListKikakuWork.SHIAGE_LIST_NO = shiageListCount;
                                                    ShiageListKikakuWork.EDA_NO = edaWork;
                                                    ShiageListKikakuWork.KIKAKU_NM_JODAN = byteCut(sozaiHinKikaku[edaWork])[0];
                                                    ShiageListKikakuWork.KIKAKU_NM_GEDAN = byteCut(sozaiHinKikaku[edaWork])[1];
                                                    ShiageListKikakuWork.NARABI_JUN = 1;
                                                    ifcRegist.ShiageListKikakuInf.Add(ShiageListKikakuWork);
                                                }

                                                ShiageListWork.KAMOKU_CD_KBN = getGakushuMstKamokuCode(skinName[edaWork]);
                                                ShiageListWork.BIKO = GALBELOR.Utility.StringUtility.PadRightB(m.buzai.biko1, 20);
                                                ShiageListWork.SAIMOKU_LANDANIA_KBN = 1;
                                                ShiageListWork.SHIAGE_CD_MOJIJUN = setShiageListCdDic(m.s.shiageShitaziNo + ":" + m.h.heyaInfoNo + ":" + kabeStr).ToString();
                                                ShiageListWork.GOSEI_SHUKEI_FLG = false;
                                                ShiageListWork.GOSEI_FLG = false;
                                                ShiageListWork.KETSUGO_FLG = false;
                                                ifcRegist.ShiageListInf.Add(ShiageListWork);
                                            }

                                            // Reaching 1 here closes the edaWork <= 0 check, so
                                            // the loop emits nothing for the remaining wall
                                            // pieces.
                                            ++edaWork;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Pass 4 runs only when _heyaLandania is set and takes its rows from
                    // lPartition instead of lBuiInfo.
                    if (_heyaLandania)
                    {
                        // Partition rows are joined only to the shiage and buzai tables, with no
                        // room join. They are ordered numerically by mazikiriInfoNo, then shiage
                        // number, then kose number.
                        var mazikiriLinq = from p in _sectionList.lPartition
                                       join s in _sectionList.lShiageList on p.siageShitaziListNo equals s.shiageShitaziNo
                                       join b in _sectionList.lBuzaiShiyo on s.buzaiCd equals b.buzaiCd
                                       orderby GALBELOR.Utility.NumericUtility.ParseInt(p.mazikiriInfoNo),
                                               GALBELOR.Utility.NumericUtility.ParseInt(s.shiageShitaziNo),
                                               GALBELOR.Utility.NumericUtility.ParseInt(s.shiageShitaziKoseNo)
                                       select new { p, s, b };

                        // Grouping restarts for this pass. The duplicate keys use p.buiNm +
                        // shiageShitaziNo, the same form as pass 1, so a combination already built
                        // in pass 1 is skipped here.
                        shiageNo = "";
                        foreach (var m in mazikiriLinq)
                        {
                            if (!_shiageCdDic.ContainsKey(m.p.buiNm + m.s.shiageShitaziNo))
                            {
                                if (m.s.shiageShitaziKoseNo.Equals("1") || !m.s.shiageShitaziNo.Equals(shiageNo))
                                {
                                    heyaEdaFlg = true;
                                    shiageNo = m.s.shiageShitaziNo;
                                    // Grouping and splitting follow pass 1: the first row of a
                                    // group gives one joined name, and later rows give one record
                                    // per '■' piece.
                                    if (sakuseiArray.ContainsKey(m.p.buiNm + m.s.shiageShitaziNo))
                                    {
                                        misaiki = true;
                                        continue;
                                    }
                                    else
                                    {
                                        misaiki = false;
                                        sakuseiArray.Add(m.p.buiNm + m.s.shiageShitaziNo, "");
                                        sozaiHinName = new string[] { m.b.hinmei1.Replace('■', ',') };
                                        sozaiHinKikaku = new string[] { m.b.kikakuShiyo1.Replace('■', ' ') };
                                        // edaCount restarts at 0 and is pre-incremented per
                                        // record, so a group's records are numbered from 1.
                                        edaCount = 0;
                                    }
                                }
                                else
                                {
                                    heyaEdaFlg = false;
                                    if (misaiki)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        sozaiHinName = m.b.hinmei1.Split('■');
                                        sozaiHinKikaku = m.b.kikakuShiyo1.Split('■');
                                    }
                                }

                                edaWork = 0;
                                foreach (string sozainm in sozaiHinName)
                                {
                                    ShiageListWork = new UdtShiageListInf();

                                    ShiageListWork.SHIAGE_LIST_NO = ++shiageListCount;
                                    ShiageListWork.DATA_ID = "B1";
                                    ShiageListWork.EDA_NO = ++edaCount;

                                    ShiageListWork.BUI_CD_KBN = getBuiCode(m.p.buiNm);
                                    ShiageListWork.SHIAGE_CD = String.Format("{0:D10}", setShiageListCdDic(m.s.shiageShitaziNo));

                                    if (heyaEdaFlg)
                                    {
                                        ShiageListWork.SHIAGE_LIST_TANI_CD = getBuiTani(m.p.buiNm);
                                        ShiageListWork.TANI_CD = getBuiTani(m.p.buiNm);
                                        ShiageListWork.SHIRYO_UMU_FLG = true;
                                    }
                                    else
                                    {
                                        ShiageListWork.SHIAGE_LIST_TANI_CD = getBuiTani(m.p.buiNm);
                                        ShiageListWork.TANI_CD = null;
                                        ShiageListWork.SHIRYO_UMU_FLG = false;
                                    }
                                    ShiageListWork.SHIAGE_NM_JODAN = byteCut(sozainm)[0];
                                    ShiageListWork.SHIAGE_NM_GEDAN = byteCut(sozainm)[1];

                                    if (sozaiHinKikaku.Length > edaWork && sozaiHinKikaku[edaWork].Trim().Length != 0)
                                    {
                                        ShiageListKikakuWork = new UdtShiageListKikakuInf();

                                        ShiageListKikakuWork.SHIAGE_LIST_NO = shiageListCount;
                                        ShiageListKikakuWork.EDA_NO = edaWork;
                                        ShiageListKikakuWork.KIKAKU_NM_JODAN = byteCut(sozaiHinKikaku[edaWork])[0];
                                        ShiageListKikakuWork.KIKAKU_NM_GEDAN = byteCut(sozaiHinKikaku[edaWork])[1];
                                        ShiageListKikakuWork.NARABI_JUN = 1;
                                        ifcRegist.ShiageListKikakuInf.Add(ShiageListKikakuWork);
                                    }

                                    ++edaWork;
                                    // Partition records take the kamoku code only from
                                    // getGakushuMstKamokuCode, and BIKO is not set on them.
                                    ShiageListWork.KAMOKU_CD_KBN = getGakushuMstKamokuCode(sozainm);
                                    ShiageListWork.SAIMOKU_LANDANIA_KBN = 1;
                                    ShiageListWork.SHIAGE_CD_MOJIJUN = setShiageListCdDic(m.s.shiageShitaziNo).ToString();
                                    ShiageListWork.GOSEI_SHUKEI_FLG = false;
                                    ShiageListWork.GOSEI_FLG = false;
                                    ShiageListWork.KETSUGO_FLG = false;
                                    ifcRegist.ShiageListInf.Add(ShiageListWork);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is inserted into Message.EA002_020 and logged at level "E".
                var msg1 = string.Format(Message.EA002_020, ex.Message);
                GALBELOR.Utility.LogUtility.WriteLog("E", msg1, true);
                // A bare throw rethrows the original exception with its stack trace. Records added
                // before the failure stay in ifcRegist's lists.
                throw;
            }
        }

        #endregion

    }
}
