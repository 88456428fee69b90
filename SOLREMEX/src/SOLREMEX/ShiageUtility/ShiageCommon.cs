/*
 * Builds the rows of a finish pick-up grid from three flat record sets. Detail rows are grouped by
 * MEISAI_NARABI_JUN, finish list rows are matched to each group by BUI_CD_KBN and finish code, and
 * spec rows are matched to each finish row by SHIAGE_LIST_NO. CreateShiageLandaniaMeisai first
 * lays down each group's detail rows. It then rewinds a shared cursor to the group's first row and
 * attaches one finish row, plus its specs, per row, appending or inserting rows when the detail
 * rows run out. convertShiageLandaniaData builds grid rows from list view models instead, and
 * TrimAndZeroSuppress normalizes the code used to match finish rows.
 */
using ZENRARIA.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace SOLREMEX.ShiageUtility
{
    public class ShiageCommon
    {
        /// <summary>
        /// Returns the rows group by group. In each group the first row carries BuiCodeKbn and
        /// ShiageCode, and the last row carries the group's ResultSumBuiShiage. A non-null
        /// udtBuiShiage replaces the codes taken from the group's first detail row, both on that
        /// row and when choosing finish rows. The calculation flag changes only how specs after the
        /// first are placed.
        /// </summary>
        public static ObservableCollection<VmShiageLandaniaInf> CreateShiageLandaniaMeisai(
            IEnumerable<UdtShiageLandaniaInf> udtShiageLandaniaInf,
            IEnumerable<UdtShiageListInf> udtShiageListInf,
            IEnumerable<UdtShiageListKikakuInf> udtShiageListKikakuInf,
            UdtBuiShiage udtBuiShiage,
            bool calculation = false)
        {
            int meisaiNo = 0;
            int saveIndex;
            int index;
            int? BUI_CD_KBN = null;
            string SHIAGE_CD = null;
            List<int> DistNo = new List<int>();
            VmShiageLandaniaInf vmShiageLandaniaInf = null;
            ObservableCollection<VmShiageLandaniaInf> vmShiageLandaniaInf_Work = new ObservableCollection<VmShiageLandaniaInf>();

            IEnumerable<UdtShiageLandaniaInf> udtShiageLandaniaInf_Work = new List<UdtShiageLandaniaInf>();
            // These before* variables are reused across all loops; after the detail loop,
            // beforeUdtShiageLandaniaInf holds the group's last detail row, which supplies
            // TYPE_BETSU_FLG and SHIAGE_HEYA_NO to rows appended later.
            UdtShiageLandaniaInf beforeUdtShiageLandaniaInf = new UdtShiageLandaniaInf();
            IEnumerable<UdtShiageListInf> udtShiageListInf_Work = new List<UdtShiageListInf>();
            UdtShiageListInf beforeUdtShiageListInf = new UdtShiageListInf();
            IEnumerable<UdtShiageListKikakuInf> udtShiageListKikakuInf_Work = new List<UdtShiageListKikakuInf>();
            UdtShiageListKikakuInf beforeUdtShiageListKikakuInf = new UdtShiageListKikakuInf();

            // Blank templates are created once per call, and every use passes them through
            // CommonUtility.DeepCopy instead of assigning the template itself.
            UdtShiageLandaniaInf blankUdtShiageLandaniaInf = ShiageLandaniaModeler.CreateBlankShiageLandaniaInf();
            UdtShiageListInf blankUdtShiageListInf = ShiageLandaniaModeler.CreateBlankShiageListInf();
            UdtShiageListKikakuInf blankUdtShiageListKikakuInf = ShiageLandaniaModeler.CreateBlankShiageListKikakuInf();

            // Rows whose MEISAI_NARABI_JUN is null never join a group, so they never appear in the
            // result.
            foreach (var item in udtShiageLandaniaInf.Select(x => x.MEISAI_NARABI_JUN).Distinct())
            {
                if (item.HasValue)
                {
                    DistNo.Add(item.Value);
                }
            }

            foreach (var meisai in DistNo)
            {
                meisaiNo = meisai;

                // Ordering by LIST_NARABI_JUN puts the group's rows in list order, which the
                // cursor walk and the LIST_NARABI_JUN check further down depend on.
                udtShiageLandaniaInf_Work = udtShiageLandaniaInf
                                            .Where(x => x.MEISAI_NARABI_JUN == meisaiNo)
                                            .OrderBy(x => x.MEISAI_NARABI_JUN)
                                            .ThenBy(x => x.LIST_NARABI_JUN)
                                            .ToList();

                // The group is never empty, because meisaiNo was taken from these same rows, so
                // FirstOrDefault returns a row here.
                BUI_CD_KBN = udtShiageLandaniaInf_Work.FirstOrDefault().BUI_CD_KBN;
                // SHIAGE_CD_MOJIJUN wins when non-null and is only trimmed; otherwise SHIAGE_CD is
                // trimmed and zero-suppressed, e.g. " 0012 " becomes "12".
                SHIAGE_CD = udtShiageLandaniaInf_Work.FirstOrDefault().SHIAGE_CD_MOJIJUN != null ? udtShiageLandaniaInf_Work.FirstOrDefault().SHIAGE_CD_MOJIJUN.Trim() : ShiageCommon.TrimAndZeroSuppress(udtShiageLandaniaInf_Work.FirstOrDefault().SHIAGE_CD);

                // Index of this group's first row in the output; the finish pass rewinds to it and
                // the summary move at the end reads from it.
                saveIndex = vmShiageLandaniaInf_Work.Count;

                index = 0;

                // 詳細データの移し替え
                foreach (UdtShiageLandaniaInf item in udtShiageLandaniaInf_Work)
                {
                    beforeUdtShiageLandaniaInf = item;
                    vmShiageLandaniaInf = new VmShiageLandaniaInf();


                    // Only the group's first row gets the codes; later detail rows get null for
                    // both.
                    if (index == 0)
                    {
                        if (udtBuiShiage == null)
                        {
                            vmShiageLandaniaInf.BuiCodeKbn = BUI_CD_KBN;
                            vmShiageLandaniaInf.ShiageCode = SHIAGE_CD;
                        }
                        else if (udtBuiShiage != null)
                        {
                            vmShiageLandaniaInf.BuiCodeKbn = udtBuiShiage.BUI_CD_KBN;
                            vmShiageLandaniaInf.ShiageCode = udtBuiShiage.SHIAGE_CD;
                        }
                    }
                    else
                    {
                        vmShiageLandaniaInf.BuiCodeKbn = null;
                        vmShiageLandaniaInf.ShiageCode = null;
                    }

                    // MeisaiInfo gets the DeepCopy result, while MeisaiInfoCopy keeps the input
                    // object itself.
                    vmShiageLandaniaInf.MeisaiInfo = CommonUtility.DeepCopy<UdtShiageLandaniaInf>(beforeUdtShiageLandaniaInf);
                    vmShiageLandaniaInf.MeisaiInfoCopy = beforeUdtShiageLandaniaInf;
                    // Left null here; the finish and spec passes, or the blank fill before
                    // returning, set them.
                    vmShiageLandaniaInf.ShiageInfo = null;
                    vmShiageLandaniaInf.KikakuInfo = null;
                    vmShiageLandaniaInf_Work.Add(vmShiageLandaniaInf);
                    index++;
                }

                // 仕上データの移し替え
                udtShiageListInf_Work = udtShiageListInf.Where(x => x.BUI_CD_KBN == (udtBuiShiage != null ? udtBuiShiage.BUI_CD_KBN : BUI_CD_KBN)
                                                && x.SHIAGE_CD.Trim() == (udtBuiShiage != null ? udtBuiShiage.SHIAGE_CD : SHIAGE_CD)).OrderBy(x => x.EDA_NO).ToList();

                // Rewinds the cursor so finish rows pair with the group's detail rows in order.
                // The finish rows are those whose BUI_CD_KBN and trimmed SHIAGE_CD equal the group
                // key (override or derived), ordered by EDA_NO; SHIAGE_CD must be non-null there
                // for the Trim.
                index = saveIndex;

                int count_Kikaku = 1;
                if (calculation)
                {
                    // count_Kikaku is how many existing detail rows later specs may still claim in
                    // calculation mode; e.g. 5 detail rows and 2 finish rows leave 3, and zero or
                    // below makes every later spec insert a new row.
                    count_Kikaku = udtShiageLandaniaInf_Work.Count() - udtShiageListInf_Work.Count();
                }

                // 仕上データの移し替え
                foreach (var itemB in udtShiageListInf_Work)
                {
                    beforeUdtShiageListInf = CommonUtility.DeepCopy<UdtShiageListInf>(itemB);

                    // The cursor has passed all of the group's rows, so a new row is appended; its
                    // blank detail is stamped with meisaiNo so it still belongs to this group.
                    if (index == vmShiageLandaniaInf_Work.Count())
                    {
                        vmShiageLandaniaInf = new VmShiageLandaniaInf();
                        vmShiageLandaniaInf.BuiCodeKbn = null;
                        vmShiageLandaniaInf.ShiageCode = string.Empty;

                        vmShiageLandaniaInf.MeisaiInfo = CommonUtility.DeepCopy<UdtShiageLandaniaInf>(blankUdtShiageLandaniaInf);
                        vmShiageLandaniaInf.MeisaiInfo.MEISAI_NARABI_JUN = meisaiNo;
                        vmShiageLandaniaInf.ShiageInfo = beforeUdtShiageListInf;
                        vmShiageLandaniaInf.KikakuInfo = null;

                        // TYPE_BETSU_FLG and SHIAGE_HEYA_NO come from the group's last detail row
                        // unless the blank template already set both.
                        if (vmShiageLandaniaInf.MeisaiInfo.TYPE_BETSU_FLG != null
                            && vmShiageLandaniaInf.MeisaiInfo.SHIAGE_HEYA_NO != null)
                        {
                            // Nullの場合のみ情報を格納する
                        }
                        else
                        {
                            if (udtShiageLandaniaInf != null)
                            {
                                vmShiageLandaniaInf.MeisaiInfo.TYPE_BETSU_FLG = beforeUdtShiageLandaniaInf.TYPE_BETSU_FLG;
                                vmShiageLandaniaInf.MeisaiInfo.SHIAGE_HEYA_NO = beforeUdtShiageLandaniaInf.SHIAGE_HEYA_NO;
                            }
                        }
                        vmShiageLandaniaInf_Work.Add(vmShiageLandaniaInf);
                    }
                    else if (index <= vmShiageLandaniaInf_Work.Count() - 1)
                    {
                        vmShiageLandaniaInf = new VmShiageLandaniaInf();
                        vmShiageLandaniaInf = vmShiageLandaniaInf_Work[index];
                        vmShiageLandaniaInf.ShiageInfo = beforeUdtShiageListInf;
                    }

                    // 企画を移し替える
                    udtShiageListKikakuInf_Work = udtShiageListKikakuInf.Where(x => x.SHIAGE_LIST_NO == itemB.SHIAGE_LIST_NO).OrderBy(x => x.NARABI_JUN).ToList();

                    // With no specs, or when the first spec's NARABI_JUN is above 1, the finish
                    // row's own line gets a blank spec and the cursor advances, so every finish
                    // row takes at least one row.
                    if (udtShiageListKikakuInf_Work.Count() == 0 || udtShiageListKikakuInf_Work.First().NARABI_JUN > 1)
                    {
                        // 企画を持たない・先頭の企画が1件目でない場合
                        vmShiageLandaniaInf = new VmShiageLandaniaInf();
                        vmShiageLandaniaInf = vmShiageLandaniaInf_Work[index];
                        vmShiageLandaniaInf.KikakuInfo = CommonUtility.DeepCopy<UdtShiageListKikakuInf>(blankUdtShiageListKikakuInf);

                        index++;
                    }

                    // 企画を移し替える
                    int indexCount = 0;
                    // indexCount holds the LIST_NARABI_JUN of the row that last received a spec,
                    // so the next spec can test whether the following detail row continues that
                    // sequence.
                    foreach (UdtShiageListKikakuInf kikaku in udtShiageListKikakuInf_Work)
                    {
                        beforeUdtShiageListKikakuInf = CommonUtility.DeepCopy<UdtShiageListKikakuInf>(kikaku);

                        if (calculation)
                        {
                            // A later spec (NARABI_JUN above 1) reuses the row under the cursor
                            // only when that row exists, its LIST_NARABI_JUN equals indexCount + 1
                            // and count_Kikaku is still positive. Otherwise a new row is inserted
                            // at the cursor, pushing the remaining detail rows down. E.g. after a
                            // row with LIST_NARABI_JUN 2, spec 2 claims the next row only if its
                            // LIST_NARABI_JUN is 3.
                            if (kikaku.NARABI_JUN > 1
                                && !(index < vmShiageLandaniaInf_Work.Count && indexCount + 1 == vmShiageLandaniaInf_Work[index].MeisaiInfo.LIST_NARABI_JUN && count_Kikaku > 0))
                            {
                                // データと合わない場合は新規作成
                                vmShiageLandaniaInf = new VmShiageLandaniaInf();
                                vmShiageLandaniaInf.BuiCodeKbn = null;
                                vmShiageLandaniaInf.ShiageCode = string.Empty;

                                vmShiageLandaniaInf.MeisaiInfo = CommonUtility.DeepCopy<UdtShiageLandaniaInf>(blankUdtShiageLandaniaInf);
                                vmShiageLandaniaInf.MeisaiInfo.MEISAI_NARABI_JUN = meisaiNo;
                                vmShiageLandaniaInf.ShiageInfo = CommonUtility.DeepCopy<UdtShiageListInf>(blankUdtShiageListInf);
                                // The new row has blank detail and finish data and holds only this
                                // spec.
                                vmShiageLandaniaInf.KikakuInfo = beforeUdtShiageListKikakuInf;
                                if (vmShiageLandaniaInf.MeisaiInfo.TYPE_BETSU_FLG != null
                                        && vmShiageLandaniaInf.MeisaiInfo.SHIAGE_HEYA_NO != null)
                                {
                                    // Nullの場合のみ情報を格納する
                                }
                                else
                                {
                                    if (udtShiageLandaniaInf != null)
                                    {
                                        vmShiageLandaniaInf.MeisaiInfo.TYPE_BETSU_FLG = beforeUdtShiageLandaniaInf.TYPE_BETSU_FLG;
                                        vmShiageLandaniaInf.MeisaiInfo.SHIAGE_HEYA_NO = beforeUdtShiageLandaniaInf.SHIAGE_HEYA_NO;
                                    }
                                }
                                if (index >= vmShiageLandaniaInf_Work.Count)
                                {
                                    vmShiageLandaniaInf_Work.Add(vmShiageLandaniaInf);
                                }
                                else
                                {
                                    vmShiageLandaniaInf_Work.Insert(index, vmShiageLandaniaInf);
                                }
                            }
                            else
                            {
                                // Only later specs use up the count_Kikaku budget; the first spec
                                // always takes the row under the cursor.
                                if (kikaku.NARABI_JUN > 1)
                                {
                                    count_Kikaku--;
                                }

                                // 企画を移し替える
                                vmShiageLandaniaInf = new VmShiageLandaniaInf();
                                vmShiageLandaniaInf = vmShiageLandaniaInf_Work[index];
                                vmShiageLandaniaInf.KikakuInfo = beforeUdtShiageListKikakuInf;
                            }
                        }
                        else
                        {
                            // Outside calculation mode each spec simply takes the next row,
                            // appending one with blank detail and finish data once the group's
                            // rows run out.
                            if (index >= vmShiageLandaniaInf_Work.Count())
                            {
                                // 企画を移し替える
                                vmShiageLandaniaInf = new VmShiageLandaniaInf();
                                vmShiageLandaniaInf.BuiCodeKbn = null;
                                vmShiageLandaniaInf.ShiageCode = string.Empty;

                                vmShiageLandaniaInf.MeisaiInfo = CommonUtility.DeepCopy<UdtShiageLandaniaInf>(blankUdtShiageLandaniaInf);
                                vmShiageLandaniaInf.MeisaiInfo.MEISAI_NARABI_JUN = meisaiNo;
                                vmShiageLandaniaInf.ShiageInfo = CommonUtility.DeepCopy<UdtShiageListInf>(blankUdtShiageListInf);
                                vmShiageLandaniaInf.KikakuInfo = beforeUdtShiageListKikakuInf;
                                vmShiageLandaniaInf_Work.Add(vmShiageLandaniaInf);
                            }
                            else if (index < vmShiageLandaniaInf_Work.Count())
                            {
                                // 企画を移し替える
                                vmShiageLandaniaInf = new VmShiageLandaniaInf();
                                vmShiageLandaniaInf = vmShiageLandaniaInf_Work[index];
                                vmShiageLandaniaInf.KikakuInfo = beforeUdtShiageListKikakuInf;
                            }
                        }

                        // Reads the row the spec was just placed on; a null LIST_NARABI_JUN counts
                        // as indexCount + 1, so the sequence still advances by one.
                        int ListNarabiJunIn = vmShiageLandaniaInf_Work[index].MeisaiInfo.LIST_NARABI_JUN == null
                                            ? indexCount + 1 : (int)vmShiageLandaniaInf_Work[index].MeisaiInfo.LIST_NARABI_JUN;

                        indexCount = ListNarabiJunIn;
                        // The cursor never moves more than one past the last row, so it stays
                        // within 0..Count.
                        index++;
                    }
                }

                // No3+が余っている場合の移し替え
                if (index <= vmShiageLandaniaInf_Work.Count() - 1)
                {
                    vmShiageLandaniaInf = new VmShiageLandaniaInf();

                    // Detail rows that no finish row or spec reached get a blank finish and a
                    // blank spec; the loop leaves the cursor equal to the row count.
                    for (; index < vmShiageLandaniaInf_Work.Count; index++)
                    {
                        vmShiageLandaniaInf = vmShiageLandaniaInf_Work[index];
                        vmShiageLandaniaInf.ShiageInfo = CommonUtility.DeepCopy<UdtShiageListInf>(blankUdtShiageListInf);

                        // When the group matched no finish rows at all, a row whose detail has
                        // EDA_NO 1 gets BUI_CD_KBN and EDA_NO copied into its blank finish, with
                        // SHIAGE_CD_MOJIJUN used for both code fields.
                        if (!udtShiageListInf_Work.Any())
                        {
                            if (vmShiageLandaniaInf.MeisaiInfo != null && vmShiageLandaniaInf.MeisaiInfo.EDA_NO == 1)
                            {
                                vmShiageLandaniaInf.ShiageInfo.SHIAGE_CD = vmShiageLandaniaInf.MeisaiInfo.SHIAGE_CD_MOJIJUN;
                                vmShiageLandaniaInf.ShiageInfo.SHIAGE_CD_MOJIJUN = vmShiageLandaniaInf.MeisaiInfo.SHIAGE_CD_MOJIJUN;
                                vmShiageLandaniaInf.ShiageInfo.BUI_CD_KBN = vmShiageLandaniaInf.MeisaiInfo.BUI_CD_KBN;
                                vmShiageLandaniaInf.ShiageInfo.EDA_NO = vmShiageLandaniaInf.MeisaiInfo.EDA_NO;
                            }
                        }
                        vmShiageLandaniaInf.KikakuInfo = CommonUtility.DeepCopy<UdtShiageListKikakuInf>(blankUdtShiageListKikakuInf);
                    }
                }

                // 集計を移し替える
                vmShiageLandaniaInf_Work[index - 1].ResultSumBuiShiage = vmShiageLandaniaInf_Work[saveIndex].ResultSumBuiShiage;
                // The cursor now equals the row count, so index - 1 is the group's last row.
                // ResultSumBuiShiage has moved from the group's first row to its last, and the
                // first is cleared only when they differ, so a single-row group keeps its value.
                if (index - 1 != saveIndex)
                {
                    vmShiageLandaniaInf_Work[saveIndex].ResultSumBuiShiage = null;
                }
            }

            // 設定先の仕上げ設定がない場合は、空の仕上げ設定を設定する。
            foreach (var item in vmShiageLandaniaInf_Work)
            {
                // After this, no returned row has a null ShiageInfo, in any group.
                if (item.ShiageInfo == null)
                {
                    item.ShiageInfo = CommonUtility.DeepCopy<UdtShiageListInf>(blankUdtShiageListInf);
                }
            }

            return vmShiageLandaniaInf_Work;
        }

        /// <summary>
        /// 仕上げリスト情報から仕上げ拾い情報に変換
        /// </summary>
        /// <param name="ShiageListInf">仕上げリスト情報（VmShiageListInf）</param>
        /// <returns>仕上げ拾い情報（VmShiageLandaniaInf）</returns>
        public static IEnumerable<VmShiageLandaniaInf> convertShiageLandaniaData(IEnumerable<VmShiageListInf> ShiageListInf)
        {
            List<VmShiageLandaniaInf> vmShiageLandaniaInf = new List<VmShiageLandaniaInf>();
            foreach (VmShiageListInf data in ShiageListInf)
            {
                // Each list row becomes one grid row with a blank detail. Its finish and spec
                // records are copied field by field into new objects, with UPDATE_CD set to "Z"
                // and KARI_SHIAGE_LIST_NO cleared; data.ShiageInf and data.KikakuInf must be
                // non-null.
                vmShiageLandaniaInf.Add(new VmShiageLandaniaInf()
                {
                    BuiCodeKbn = data.BuiCodeKbn,
                    ShiageCode = data.ShiageCode,
                    MeisaiInfo = CommonUtility.DeepCopy<UdtShiageLandaniaInf>(ShiageLandaniaModeler.CreateBlankShiageLandaniaInf()),
                    ShiageInfo = new UdtShiageListInf()
                    {
                        UPDATE_CD = "Z",
                        SHIAGE_LIST_NO = data.ShiageInf.SHIAGE_LIST_NO,
                        DATA_ID = data.ShiageInf.DATA_ID,
                        SAIMOKU_LANDANIA_KBN = data.ShiageInf.SAIMOKU_LANDANIA_KBN,
                        BUI_CD_KBN = data.ShiageInf.BUI_CD_KBN,
                        SHIAGE_CD = data.ShiageInf.SHIAGE_CD,
                        EDA_NO = data.ShiageInf.EDA_NO,
                        SHIAGE_CD_MOJIJUN = data.ShiageInf.SHIAGE_CD_MOJIJUN,
                        SHIAGE_LIST_TANI_CD = data.ShiageInf.SHIAGE_LIST_TANI_CD,
                        BASHO_NM_CD_KBN = data.ShiageInf.BASHO_NM_CD_KBN,
                        BASHO_NM = data.ShiageInf.BASHO_NM,
                        SHIAGE_NM_CD_KBN_KAMOKU = data.ShiageInf.SHIAGE_NM_CD_KBN_KAMOKU,
                        SHIAGE_NM_CD_KBN_SHIAGE = data.ShiageInf.SHIAGE_NM_CD_KBN_SHIAGE,
                        SHIAGE_NM_JODAN = data.ShiageInf.SHIAGE_NM_JODAN,
                        SHIAGE_NM_GEDAN = data.ShiageInf.SHIAGE_NM_GEDAN,
                        KAMOKU_CD_KBN = data.ShiageInf.KAMOKU_CD_KBN,
                        SHIRYO_UMU_FLG = data.ShiageInf.SHIRYO_UMU_FLG,
                        SHUKEI_CD_KBN = data.ShiageInf.SHUKEI_CD_KBN,
                        TANI_CD = data.ShiageInf.TANI_CD,
                        HENKAN_KEISU = data.ShiageInf.HENKAN_KEISU,
                        OUTPUT_JUN = data.ShiageInf.OUTPUT_JUN,
                        TANKA = data.ShiageInf.TANKA,
                        BIKO = data.ShiageInf.BIKO,
                        SHUKEISAKI_BUI_CD_KBN = data.ShiageInf.SHUKEISAKI_BUI_CD_KBN,
                        GOSEI_FLG = data.ShiageInf.GOSEI_FLG,
                        KETSUGO_FLG = data.ShiageInf.KETSUGO_FLG,
                        GOSEI_SHUKEI_FLG = data.ShiageInf.GOSEI_SHUKEI_FLG,
                        GYO_NO = data.ShiageInf.GYO_NO,
                        TANI_NM = data.ShiageInf.TANI_NM,
                        SHIAGE_CD_SORT = data.ShiageInf.SHIAGE_CD_SORT,
                        KARI_SHIAGE_LIST_NO = null,
                    },
                    KikakuInfo = new UdtShiageListKikakuInf()
                    {
                        UPDATE_CD = "Z",
                        SHIAGE_LIST_NO = data.KikakuInf.SHIAGE_LIST_NO,
                        NARABI_JUN = data.KikakuInf.NARABI_JUN,
                        EDA_NO = data.KikakuInf.EDA_NO,
                        KIKAKU_NM_CD_KBN_KAMOKU = data.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU,
                        KIKAKU_NM_CD_KBN_KIKAKU = data.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU,
                        KIKAKU_NM_JODAN = data.KikakuInf.KIKAKU_NM_JODAN,
                        KIKAKU_NM_GEDAN = data.KikakuInf.KIKAKU_NM_GEDAN,
                        KARI_SHIAGE_LIST_NO = null,
                    },
                });
            }
            // The rows are built eagerly and returned as a List, one per input element and in
            // input order.
            return vmShiageLandaniaInf;
        }

        /// <summary>
        /// トリムと前ゼロ抑制
        /// </summary>
        /// <param name="prm">埋め文字用データ</param>
        /// <returns>編集結果</returns>
        public static string TrimAndZeroSuppress(string prm)
        {
            // Null passes through as null, not as an empty string.
            if (prm == null)
            {
                return null;
            }

            // Only leading zeros go, e.g. " 00120 " gives "120"; an all-zero code such as "000"
            // gives an empty string.
            return prm.Trim().TrimStart("0".ToCharArray());
        }
    }
}
