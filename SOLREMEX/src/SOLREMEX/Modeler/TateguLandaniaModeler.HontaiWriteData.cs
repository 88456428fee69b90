/*
 * Turns the figure's surroundings and standard-type rows into row lists for the type-entry screen,
 * decides what a type body record needs on save, and builds the work datasets that carry that
 * decision. QueryHontaiEditMeasureType compares the body's current values with its stored snapshot
 * (HontaiCopy, KikakuCare) and returns INSERT, REFORM, UPDATE, NO_CHANGE, EXCEPT or ZERO_DATA.
 * HontaiMergeToWriteData maps that result to HontaiMawariToInsertData or HontaiMawariToUpdateData.
 * Those deep-copy the screen rows and mark each copy with UPDATE_CD "I", "U" or "D", and
 * MawariMergeToWriteData turns the surroundings rows into their part of the dataset.
 * AdjustHontaiInfo fills defaults on a body and is meant to run before the edit type is chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.Modeler {
    /// <summary>
    /// 型入力フロー統括サービス
    /// </summary>
    public partial class TateguLandaniaModeler {

        /// <summary>
        /// 図形の周囲情報 → 型入力画面テーブル結合リスト変換サービス
        /// </summary>
        /// <param name="mawari">図形周囲</param>
        /// <param name="kikaku">図形周囲規格</param>
        /// <param name="kyTYPE_BETSU_FLG">近似類フラグ</param>
        /// <param name="kyTATEGU_HONTAI_NO">型名称本体NO</param>
        /// <param name="kyTATEGU_MAWARI_EDA_NO">型名称周囲NO</param>
        /// <returns>型入力画面テーブル結合リスト</returns>
        public static IList<VmTateguMawariMergeInf> ConvertToMawariMerge(
          IEnumerable<UdtMstSugatazuMawariInf> mawari, 
          IEnumerable<UdtMstSugatazuMawariKikakuInf> kikaku, 
          Boolean kyTYPE_BETSU_FLG,
          int? kyTATEGU_HONTAI_NO,
          int? kyTATEGU_MAWARI_EDA_NO) {

            // Each screen row gets a new object from MakeMawariMergeInf_BlankData, so fields left
            // unset in a row stay blank.
            IList<VmTateguMawariMergeInf> mawariTableData = new List<VmTateguMawariMergeInf>();
            // A left join: surroundings ordered by NARABI_JUN, each with its matching standard
            // rows ordered the same way, and DefaultIfEmpty gives one row with a null KikakuInf
            // when a surroundings row has no standard. Example: A with two standards and B with
            // none gives (A,k1), (A,k2), (B,null). The query is deferred and runs in the foreach.
            var sugatazuMawariMergeList =
                from m in mawari.OrderBy(x => x.NARABI_JUN) // 周囲情報
                from k in kikaku.Where(x => x.SUGATAZU_NO == m.SUGATAZU_NO && x.SUGATAZU_MAWARI_NO == m.SUGATAZU_MAWARI_NO).OrderBy(x => x.NARABI_JUN).DefaultIfEmpty() // 周囲規格情報
                select new VmSugatazuMawariMergeInf { MawariInf = m, KikakuInf = k };


            // kikakuNo is the 1-based position inside the current surroundings group, and
            // prevMawariInf holds the group's surroundings object so the loop can spot where the
            // next group starts.
            int kikakuNo = 0;
            UdtMstSugatazuMawariInf prevMawariInf = null;

            foreach (var v in sugatazuMawariMergeList) {
                

                // This increment gives the running position inside a group; on the first row of a
                // new group it is overwritten with 1 below.
                kikakuNo++;

                //型周囲規格レコードが登場するたびに内容が初期化されるようにする。
                //但し、周囲情報に含まれる項目は省く。
                VmTateguMawariMergeInf table = MakeMawariMergeInf_BlankData();


                // TYPE_BETSU_FLG, 型本体NO,　型枝NO
                table.MawariInfo.TYPE_BETSU_FLG = kyTYPE_BETSU_FLG;
                table.KikakuInfo.TYPE_BETSU_FLG = kyTYPE_BETSU_FLG;
                table.MawariInfo.TATEGU_HONTAI_NO = kyTATEGU_HONTAI_NO;
                table.KikakuInfo.TATEGU_HONTAI_NO = kyTATEGU_HONTAI_NO;
                table.MawariInfo.TATEGU_MAWARI_EDA_NO = kyTATEGU_MAWARI_EDA_NO;
                table.KikakuInfo.TATEGU_MAWARI_EDA_NO = kyTATEGU_MAWARI_EDA_NO;

                // Surroundings rows always get order 0, and only the standard part carries an
                // order. For A,A,B above, the standard orders come out 1, 2, 1.
                table.MawariInfo.NARABI_JUN = 0;
                table.KikakuInfo.NARABI_JUN = kikakuNo;



                //周囲明細に変化があった場合。
                if (!object.ReferenceEquals(v.MawariInf, prevMawariInf)) {
                    // The from/from query hands back the same surroundings instance for every
                    // standard it joins, so a reference check finds the first row of each group.
                    // Only that row gets the surroundings fields; later rows of the group keep
                    // them blank, so the screen shows each surroundings entry once.
                    table.MawariInfo.KAMOKU_CD_KBN = v.MawariInf.KAMOKU_CD_KBN;
                    table.MawariInfo.BUNRUI_KBN = v.MawariInf.ZAIRYO_KBN;
                    table.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU = v.MawariInf.SHIAGE_NM_CD_KBN_KAMOKU;
                    table.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE = v.MawariInf.SHIAGE_NM_CD_KBN_SHIAGE;
                    table.MawariInfo.SHIAGE_NM_JODAN = v.MawariInf.SHIAGE_NM_JODAN;
                    table.MawariInfo.SHIAGE_NM_GEDAN = v.MawariInf.SHIAGE_NM_GEDAN;
                    table.MawariInfo.SHUKEI_CD_KBN = v.MawariInf.SHUKEI_CD_KBN;
                    table.MawariInfo.TANI_CD = v.MawariInf.TANI_CD;
                    table.MawariInfo.KEISAN_SHIKI = v.MawariInf.KEISAN_SHIKI;
                    table.MawariInfo.TATEGU_BAISU = v.MawariInf.TATEGU_BAISU;

                    // Applied only when surroundings values were copied in; rows left blank are
                    // not passed through it.
                    AdjustMawariCharTypeFields(table.MawariInfo);

                    prevMawariInf = v.MawariInf;
                    // Restarts the count for the new group, because the increment above had
                    // carried on from the previous group's total.
                    kikakuNo = 1;
                    table.KikakuInfo.NARABI_JUN = kikakuNo;
                }

                // A null here comes from DefaultIfEmpty for a surroundings row with no standard,
                // and the row keeps blank standard fields but is still added.
                if (v.KikakuInf != null) {
                    table.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = v.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU;
                    table.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = v.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU;
                    table.KikakuInfo.KIKAKU_NM_JODAN = v.KikakuInf.KIKAKU_NM_JODAN;
                    table.KikakuInfo.KIKAKU_NM_GEDAN = v.KikakuInf.KIKAKU_NM_GEDAN;

                    AdjustMawariKikakuCharTypeFields(table.KikakuInfo);
                }

                mawariTableData.Add(table);
            }

            return mawariTableData;
        }

        /// <summary>
        /// 標準型データ → 型入力画面テーブル結合リスト変換サービス
        /// </summary>
        /// <param name="tategu">標準型データ</param>
        /// <param name="kyTYPE_BETSU_FLG">近似類フラグ</param>
        /// <param name="kyTATEGU_HONTAI_NO">型名称本体NO</param>
        /// <param name="kyTATEGU_MAWARI_EDA_NO">型名称周囲NO</param>
        /// <returns>型入力画面テーブル結合リスト</returns>
        public static IList<VmTateguMawariMergeInf> ConvertToMawariMerge(
          IEnumerable<UdtMstTateguKanrenInf> tategu,
          Boolean kyTYPE_BETSU_FLG,
          int? kyTATEGU_HONTAI_NO,
          int? kyTATEGU_MAWARI_EDA_NO) {

            // The standard-type rows are flat, with one record holding both surroundings and
            // standard values, so there is no grouping here: every row repeats its surroundings
            // fields.
            IList<VmTateguMawariMergeInf> mawariTableData = new List<VmTateguMawariMergeInf>();

            int kikakuNo = 0;

            foreach (var v in tategu) {


                // Unlike the overload above, this count never resets, so standard orders run 1..n
                // across all rows.
                kikakuNo++;

                //型周囲規格レコードが登場するたびに内容が初期化されるようにする。
                //但し、周囲情報に含まれる項目は省く。
                VmTateguMawariMergeInf table = MakeMawariMergeInf_BlankData();


                // TYPE_BETSU_FLG, 型本体NO,　型枝NO
                table.MawariInfo.TYPE_BETSU_FLG = kyTYPE_BETSU_FLG;
                table.KikakuInfo.TYPE_BETSU_FLG = kyTYPE_BETSU_FLG;
                table.MawariInfo.TATEGU_HONTAI_NO = kyTATEGU_HONTAI_NO;
                table.KikakuInfo.TATEGU_HONTAI_NO = kyTATEGU_HONTAI_NO;
                table.MawariInfo.TATEGU_MAWARI_EDA_NO = kyTATEGU_MAWARI_EDA_NO;
                table.KikakuInfo.TATEGU_MAWARI_EDA_NO = kyTATEGU_MAWARI_EDA_NO;

                table.MawariInfo.NARABI_JUN = 0;
                table.KikakuInfo.NARABI_JUN = kikakuNo;

                // 周囲情報
                table.MawariInfo.KAMOKU_CD_KBN = v.KAMOKU_CD_KBN;
                table.MawariInfo.BUNRUI_KBN = v.ZAIRYO_KBN;
                table.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU = v.SHIAGE_NM_CD_KBN_KAMOKU;
                table.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE = v.SHIAGE_NM_CD_KBN_SHIAGE;
                table.MawariInfo.SHIAGE_NM_JODAN = v.SHIAGE_NM_JODAN;
                table.MawariInfo.SHIAGE_NM_GEDAN = v.SHIAGE_NM_GEDAN;
                table.MawariInfo.SHUKEI_CD_KBN = v.SHUKEI_CD_KBN;
                table.MawariInfo.TANI_CD = v.TANI_CD;
                table.MawariInfo.KEISAN_SHIKI = v.KEISAN_SHIKI;
                table.MawariInfo.TATEGU_BAISU = v.TATEGU_BAISU;

                // 周囲規格情報
                table.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = v.KIKAKU_NM_CD_KBN_KAMOKU;
                table.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = v.KIKAKU_NM_CD_KBN_KIKAKU;
                table.KikakuInfo.KIKAKU_NM_JODAN = v.KIKAKU_NM_JODAN;
                table.KikakuInfo.KIKAKU_NM_GEDAN = v.KIKAKU_NM_GEDAN;

                // Both char-type adjustments run on every row here, since every row has both parts
                // filled.
                AdjustMawariCharTypeFields(table.MawariInfo);
                AdjustMawariKikakuCharTypeFields(table.KikakuInfo);

                mawariTableData.Add(table);
            }

            return mawariTableData;
        }


        // ------------------------------------------------------
        public static HONTAI_EDIT_MEASURE_TYPE QueryHontaiEditMeasureType(VmTateguHontaiMergeInf hontaiData, IEnumerable<VmTateguMawariMergeInf> mawariData, bool isAll = false) {
            // Wraps the body-only check: an EXCEPT body with no surroundings rows becomes
            // ZERO_DATA, while an EXCEPT body that still has rows stays EXCEPT. mawariData must
            // not be null, because Any would throw.
            var editMeasureType = QueryHontaiEditMeasureType(hontaiData, isAll);
            if (editMeasureType == HONTAI_EDIT_MEASURE_TYPE.EXCEPT && !mawariData.Any()) {
                return HONTAI_EDIT_MEASURE_TYPE.ZERO_DATA;
            }
            return editMeasureType;
        }
        public static HONTAI_EDIT_MEASURE_TYPE QueryHontaiEditMeasureType(VmTateguHontaiMergeInf hontaiData, bool isAll = false) {

            // A body still marked "Z" is a new screen entry that has not been stored yet. It is
            // dropped only when its shown fields are blank and it holds just one standard that is
            // itself still "Z"; any other new body is inserted.
            if (hontaiData.HontaiInfo.UPDATE_CD == "Z") {
                // ------------------------------------------------------
                // 型入力画面新規作成
                // ------------------------------------------------------

                // 型本体が表示項目が空かつ、規格が新規作成かつ、規格項目が空且つ、有る場合は追加不要
                if (IsBlankHontaiMergeInf(hontaiData) &&
                    hontaiData.KikakuList.Count == 1 &&
                    (hontaiData.KikakuList[0].UPDATE_CD == "Z")) {

                    // 全部空なら除外。
                    return HONTAI_EDIT_MEASURE_TYPE.EXCEPT;
                }

                //残りは追加処理
                return HONTAI_EDIT_MEASURE_TYPE.INSERT;

            } else {

                // Compares whether a type code is now entered with the flag on the stored
                // snapshot. Example: the snapshot flag is false and the user typed a type code, so
                // true != false and the body switches kind and needs REFORM (delete and
                // re-insert).
                if ((!string.IsNullOrEmpty(hontaiData.HontaiInfo.TYPE_CD)) != hontaiData.HontaiCopy.TYPE_BETSU_FLG) {
                    // ------------------------------------------------------
                    // 標準型 ⇔ 型別類で変更があった場合。古いデータを削除し、新しいデータを挿入する。
                    // ------------------------------------------------------
                    return HONTAI_EDIT_MEASURE_TYPE.REFORM;
                }

                // The result is nullable, and a null is treated the same as no change to the body.
                var chg = IsChangedHontaiInf(hontaiData);
                if (chg.HasValue && chg.Value) {
                    // ------------------------------------------------------
                    // 型本体の情報に変更があった場合。型本体表示内容を更新し、規格は差分のみで再登録。
                    // ------------------------------------------------------
                    return HONTAI_EDIT_MEASURE_TYPE.UPDATE;
                }

                // ------------------------------------------------------
                // 規格の情報に変更があった場合。型本体表示内容を更新し、規格は差分のみで再登録。
                // ------------------------------------------------------
                if (hontaiData.KikakuCare != null) {

                    // Any changed standard among the stored ones is enough to return UPDATE.
                    foreach (var k in hontaiData.KikakuCare) {
                        if (IsChangedHontaiKikakuInf(k)) {
                            return HONTAI_EDIT_MEASURE_TYPE.UPDATE;
                        }
                    }
                }

                // ------------------------------------------------------
                // 物理的、または型入力最終保存値には影響無し。
                // ------------------------------------------------------
                if (isAll) {

                    // 規格の順序変化・増減判定
                    int kikakuOrgCnt = hontaiData.KikakuCare != null ? hontaiData.KikakuCare.Count() : 0;
                    // The checks below run only when isAll is set, and they also catch changes the
                    // field checks above miss: reordering, added standards and removed standards.
                    int kikakuScrCnt = hontaiData.KikakuList != null ? hontaiData.KikakuList.Count() : 0;

                    // Walks positions up to the longer list and compares stored and screen
                    // standards by index. Example: 2 stored and 3 on screen compares positions 0
                    // and 1, then at i=2 only the screen has a row, so UPDATE is returned.
                    int count = Math.Max(kikakuOrgCnt, kikakuScrCnt);
                    for (int i = 0; i < count; i++) {

                        // 増減判定
                        if (kikakuOrgCnt > i && kikakuScrCnt > i) {
                            // Because the match is by position, swapping two standards with the
                            // same contents still differs in NARABI_JUN or name and counts as
                            // UPDATE.
                            if (hontaiData.KikakuCare[i].KikakuCopy.NARABI_JUN != hontaiData.KikakuList[i].NARABI_JUN ||
                                hontaiData.KikakuCare[i].KikakuCopy.KIKAKU_NM_JODAN != hontaiData.KikakuList[i].KIKAKU_NM_JODAN ||
                                hontaiData.KikakuCare[i].KikakuCopy.KIKAKU_NM_GEDAN != hontaiData.KikakuList[i].KIKAKU_NM_GEDAN) {

                                return HONTAI_EDIT_MEASURE_TYPE.UPDATE;
                            }
                        } else if (kikakuOrgCnt <= i && kikakuScrCnt > i) {
                            return HONTAI_EDIT_MEASURE_TYPE.UPDATE;

                        } else if (kikakuOrgCnt > i && kikakuScrCnt <= i) {
                            return HONTAI_EDIT_MEASURE_TYPE.UPDATE;
                        }
                    }
                }

                // Reached only when no check above found a difference, and also when isAll is
                // false and the field checks found none.
                return HONTAI_EDIT_MEASURE_TYPE.NO_CHANGE;
            }
        }



        /// <summary>
        /// Changes the body in place: the kind flag always follows whether TYPE_CD has text, while
        /// NAIGAI_KBN and KAMOKU_CD_KBN are filled only when null, so values already set are kept.
        /// </summary>
        public static void AdjustHontaiInfo(UdtTateguHontaiInf hontai, int? HONTAI_KAMOKU_CD_KBN) {

            // TYPE_BETSU_FLG
            // 型情報(型CD、型名))に1文字は入っている場合はTrue、それ以外はFalse
            hontai.TYPE_BETSU_FLG = !string.IsNullOrEmpty(hontai.TYPE_CD);

            // 型内外区分
            if (hontai.NAIGAI_KBN == null) {
                hontai.NAIGAI_KBN = 2;
            }

            if (hontai.KAMOKU_CD_KBN == null) {
                hontai.KAMOKU_CD_KBN = HONTAI_KAMOKU_CD_KBN;
            }
        }

        /// <summary>
        /// 型入力相当の表示情報を、新規登録ワーク保存用に変換する。
        /// </summary>
        /// <param name="merge">任意の一行を表すデータ</param>
        /// <param name="isHontaiReform">本体再登録か？</param>
        /// <param name="isEditModeAll">型入力モード（画面入力状態に依存）</param>
        /// <returns>新規登録用テーブルに行更新するためのモデル</returns>
        public static DObjTateguHontaiDataSet HontaiMawariToInsertData(
              VmTateguHontaiMergeInf merge,
              IList<VmTateguMawariMergeInf> mawariData,
              bool isHontaiReform,
            bool isEditModeAll) {

            // Builds insert work rows; with isHontaiReform, a delete row for the old body goes in
            // first, so HontaiData holds the "D" row before the "I" row.
            IList<UdtTateguHontaiInf> addHontaiData = new List<UdtTateguHontaiInf>();
            IList<UdtTateguHontaiKikakuInf> addKikakuData = new List<UdtTateguHontaiKikakuInf>();

            if (isHontaiReform) {
                // 型本体の作成方法変更の場合は旧データ削除ワークを作成する。
                var delHonaiData = CommonUtility.DeepCopy(merge.HontaiCopy);
                delHonaiData.UPDATE_CD = "D";
                addHontaiData.Add(delHonaiData);
            }

            // 新規規格, UPDATE_CD = I
            var newHontaiData = CommonUtility.DeepCopy(merge.HontaiInfo);
            newHontaiData.UPDATE_CD = "I";
            newHontaiData.TATEGU_HONTAI_NO = null; // 本体NOはNULLで再登録。後に返却してくる。
            // KARI_TATEGU_HONTAI_NO links the new body to its standard rows while the real number
            // is null. A plain insert uses 0, and a reform reuses the old body number.
            if (!isHontaiReform) {
                // 常に新規作成する場合は、新規には0固定。
                newHontaiData.KARI_TATEGU_HONTAI_NO = 0;
            } else {
                // 本体再登録場合は、旧の元本体NOを指定。
                newHontaiData.KARI_TATEGU_HONTAI_NO = merge.HontaiInfo.TATEGU_HONTAI_NO;
            }

            addHontaiData.Add(newHontaiData);

            // 新規規格, UPDATE_CD = I

            // 規格情報
            foreach (var k in merge.KikakuList) {
                // Every standard on screen is re-inserted as a deep copy, so merge.KikakuList is
                // not changed. Its number and EDA_NO are cleared, and it takes the new body's kind
                // flag and link number.
                var newKikakuData = CommonUtility.DeepCopy(k);
                newKikakuData.UPDATE_CD = "I";
                newKikakuData.TYPE_BETSU_FLG = newHontaiData.TYPE_BETSU_FLG;
                newKikakuData.TATEGU_HONTAI_NO = null; // 本体NOはNULLで再登録。
                newKikakuData.EDA_NO = null;
                newKikakuData.KARI_TATEGU_HONTAI_NO = newHontaiData.KARI_TATEGU_HONTAI_NO;
                addKikakuData.Add(newKikakuData);
            }

            // 周囲

            DObjTateguMawariDataSet mawariDataSet = null;

            
            // Surroundings work: reform in all-rows mode sends an empty set, reform in one-row
            // mode builds it from mawariData for the new body, and a plain insert builds it in the
            // initializer below the same way.
            if (isHontaiReform && isEditModeAll) {
                //標準法の再作成で全部入力モードの時は、
                //Insertに渡すデータは無い。
                //本体INSERTで、型入力画面で入力した周囲は保存される。

                mawariDataSet = new DObjTateguMawariDataSet();

            } else if (isHontaiReform && (!isEditModeAll)) {
                //型別法の再作成で、一行入力のモードで通ったときは、周囲を登録する。
                //それ以外では、本体INSERTのみで、型入力画面で入力した周囲は保存される。
                mawariDataSet = MawariMergeToWriteData(mawariData, newHontaiData);
            }

            //周囲保存データが本体再登録の場合は退避しておいた本体データを、含まない
            var x = new DObjTateguHontaiDataSet {
                HontaiData = addHontaiData,
                KikakuData = addKikakuData,
                MawariDataSet = isHontaiReform ? mawariDataSet : MawariMergeToWriteData(mawariData, newHontaiData)
            };

            return x;
        }

         
        /// <param name="isEditModeAll">型入力モード（画面入力状態に依存）</param>
        public static DObjTateguHontaiDataSet HontaiMawariToUpdateData(
              VmTateguHontaiMergeInf merge,
              IList<VmTateguMawariMergeInf> mawariData,
              bool isHontaiUpdate,
              WsQueryTateguMawariResult reuest,
            bool isEditModeAll) {

            // Builds update work as differences against the stored snapshot: the body only when
            // isHontaiUpdate, then deleted, changed and new standards, then the surroundings rows.
            IList<UdtTateguHontaiInf> updHontaiData =
                new List<UdtTateguHontaiInf>();
            IList<UdtTateguHontaiKikakuInf> updKikakuData = new List<UdtTateguHontaiKikakuInf>();

            // ------------------------------------------------------
            // 型本体、変更があった場合はワーク作成
            // それなくば、ワークに含めない。
            // ------------------------------------------------------
            if (isHontaiUpdate) {
                var updHontaiData1 = CommonUtility.DeepCopy(merge.HontaiInfo);
                updHontaiData1.UPDATE_CD = "U";
                updHontaiData.Add(updHontaiData1);
            }


            // ------------------------------------------------------
            // 規格削除があった場合は削除フラグをつける。
            // ------------------------------------------------------
            if (merge.KikakuCare!=null){
                // A stored standard whose KikakuData is no longer in the screen list becomes a "D"
                // row built from its stored copy. One that is still listed and changed becomes a
                // "U" row built from its current data. Unchanged ones add nothing.
                foreach (var k in merge.KikakuCare) {
                    if (!merge.KikakuList.Contains(k.KikakuData)) {
                        var delKikakuData = CommonUtility.DeepCopy(k.KikakuCopy);
                        delKikakuData.UPDATE_CD = "D";
                        delKikakuData.KARI_TATEGU_HONTAI_NO = null;
                        updKikakuData.Add(delKikakuData);
                        continue;
                    } else if (IsChangedHontaiKikakuInf(k)) {
                        var updKikakuData1 = CommonUtility.DeepCopy(k.KikakuData);
                        updKikakuData1.UPDATE_CD = "U";
                        updKikakuData1.KARI_TATEGU_HONTAI_NO = null;
                        updKikakuData.Add(updKikakuData1);
                    }
                }

            }
            // ------------------------------------------------------
            // 新規の項目を、とりあえず、登録する。
            // ------------------------------------------------------
            foreach (var newKikakuData in
                merge.KikakuList.Where(
                    x => x.UPDATE_CD == "Z").Select(
                        x => CommonUtility.DeepCopy(x)).ToList()) {
                // Only standards still marked "Z" are new here, and they are copied before being
                // marked "I", so the screen rows keep "Z". Unlike the insert path, they attach
                // straight to the existing body number.
                newKikakuData.UPDATE_CD = "I";

                newKikakuData.TYPE_BETSU_FLG = merge.HontaiInfo.TYPE_BETSU_FLG;
                newKikakuData.TATEGU_HONTAI_NO = merge.HontaiInfo.TATEGU_HONTAI_NO;
                newKikakuData.KARI_TATEGU_HONTAI_NO = null;
                
                updKikakuData.Add(newKikakuData);
            }

            // ------------------------------------------------------
            // 周囲関連情報に本体No等も含める
            // ------------------------------------------------------
            foreach (var m in mawariData) {
                // These assignments change the caller's surroundings rows themselves, not copies,
                // so the caller sees the body number and kind flag on them after this returns.
                m.MawariInfo.TYPE_BETSU_FLG = merge.HontaiInfo.TYPE_BETSU_FLG;
                m.KikakuInfo.TYPE_BETSU_FLG = merge.HontaiInfo.TYPE_BETSU_FLG;
                m.MawariInfo.TATEGU_HONTAI_NO = merge.HontaiInfo.TATEGU_HONTAI_NO;
                m.KikakuInfo.TATEGU_HONTAI_NO = merge.HontaiInfo.TATEGU_HONTAI_NO;

                m.MawariInfo.KARI_TATEGU_HONTAI_NO = null;
                m.KikakuInfo.KARI_TATEGU_HONTAI_NO = null;
            }



            // This overload of MawariMergeToWriteData also gets the stored surroundings result and
            // the entry mode, and the body's current values are passed as they stand, not as a
            // copy.
            var x = new DObjTateguHontaiDataSet {
                HontaiData = updHontaiData,
                KikakuData = updKikakuData,
                MawariDataSet = MawariMergeToWriteData(mawariData, merge.HontaiInfo, reuest, isEditModeAll),
            };
            return x;
        }


        public static DObjTateguHontaiDataSet HontaiMergeToWriteData(
            HONTAI_EDIT_MEASURE_TYPE editMeasureType,
            VmTateguHontaiMergeInf hontaiData,
            IList<VmTateguMawariMergeInf> mawariData,
            WsQueryTateguMawariResult mawariRequest,
            bool isEditModeAll) {

            // REFORM and INSERT share the insert builder, which the flag switches between the two;
            // UPDATE and NO_CHANGE share the update builder.
            switch (editMeasureType) {
                case HONTAI_EDIT_MEASURE_TYPE.INSERT:
                    // 型本体新規登録
                    return HontaiMawariToInsertData(hontaiData, mawariData, false, isEditModeAll);
                case HONTAI_EDIT_MEASURE_TYPE.REFORM:
                    // 型別⇔標準型再登録
                    return HontaiMawariToInsertData(hontaiData, mawariData, true, isEditModeAll);
                case HONTAI_EDIT_MEASURE_TYPE.UPDATE:
                    // 型本体更新
                    return HontaiMawariToUpdateData(hontaiData, mawariData, true, mawariRequest, isEditModeAll);
                // NO_CHANGE still returns a dataset, with no body row, so standard and
                // surroundings work is still produced.
                case HONTAI_EDIT_MEASURE_TYPE.NO_CHANGE:
                    //変更やが無くても、型下向きの作成も行う場合を鑑みて。
                    return HontaiMawariToUpdateData(hontaiData, mawariData, false, mawariRequest, isEditModeAll);
                // EXCEPT, and any other value such as ZERO_DATA, gives null, so callers must check
                // for null before using the result.
                case HONTAI_EDIT_MEASURE_TYPE.EXCEPT:
                default:
                    return null;
            }
        }



        /// <summary>
        /// ユーザ操作からの型入力行列情報を作業用テーブル登録用の型に変換する。
        /// (型入力画面から登録前に実施する、型周囲入力から行わないと、行数が飽和エラー発生
        /// </summary>
        /// <param name="merge"></param>
        /// <param name="HONTAI_KAMOKU_CD_KBN">科目区分</param>
        /// <param name="DoAllWayNew"></param>
        /// <returns></returns>
        [Obsolete("未使用")]
        public static DObjTateguHontaiDataSet HontaiMergeToWriteData(
            IList<VmTateguHontaiMergeInf> merge,
            int? HONTAI_KAMOKU_CD_KBN,  // 科目区分
            bool DoAllWayNew) {

            // データセット
            IEnumerable<UdtTateguHontaiInf> addHontaiData = new List<UdtTateguHontaiInf>();
            // The loop below adds no rows to mawariData, so each call below builds its
            // surroundings work from an empty list, and the result drops it by setting
            // MawariDataSet to null.
            IEnumerable<UdtTateguHontaiKikakuInf> addKikakuData = new List<UdtTateguHontaiKikakuInf>();
            IList<VmTateguMawariMergeInf> mawariData = new List<VmTateguMawariMergeInf>();

            WsQueryTateguMawariResult mawariRequest = new WsQueryTateguMawariResult();

            bool isEditModeAll = false;



            // Each body is adjusted in place before its edit type is chosen, because the kind-flag
            // check in QueryHontaiEditMeasureType reads what AdjustHontaiInfo set.
            foreach (var m in merge) {

                // まずは、型情報の補正を行う。
                AdjustHontaiInfo(m.HontaiInfo, HONTAI_KAMOKU_CD_KBN);


                //現状の型本体の状態から現時点で必要な処理の填法などを鑑みる。
                HONTAI_EDIT_MEASURE_TYPE editMeasureType = QueryHontaiEditMeasureType(m, false);

                // One excluded body makes the whole batch return null, and rows gathered from
                // earlier bodies are dropped.
                if (editMeasureType == HONTAI_EDIT_MEASURE_TYPE.EXCEPT) {
                    // 対象外
                    return null;
                }

                // The override comes after the exclusion check, so excluded bodies still stop the
                // batch even when every body is forced to INSERT.
                if (DoAllWayNew) {
                    //誘導法から呼ぶ場合は、常に、新規登録。
                    editMeasureType = HONTAI_EDIT_MEASURE_TYPE.INSERT;
                }


                DObjTateguHontaiDataSet writeData = HontaiMergeToWriteData(editMeasureType, m, mawariData, mawariRequest, isEditModeAll);
                if (writeData == null) {
                    // 対象外
                    return null;
                }

                // 結合
                addHontaiData = addHontaiData.Concat(writeData.HontaiData);
                // Concat only chains lazy sequences, so the merged rows are read from each body's
                // lists when the caller enumerates the result.
                addKikakuData = addKikakuData.Concat(writeData.KikakuData);

            }


            // 返却
            return new DObjTateguHontaiDataSet {
                HontaiData = addHontaiData, KikakuData = addKikakuData, MawariDataSet = null
            };
        }
    }
}
