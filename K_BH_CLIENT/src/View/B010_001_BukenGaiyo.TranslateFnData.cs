/*
 * Prepares the property record held in bukenInf and rebuilds its child lists from the fields
 * bukenInf, fnData and newFlg. translateEsCp and translateFnData both fill default values, stamp
 * the current user and program, set UPDATE_CD and attach the change handler. translateFnData also
 * fills blank fields from the first Gaiyo1Inf entry of fnData. createBrimenixKijunData rebuilds
 * the level list from the three level counts on bukenInf, carrying over KAIDAKA and MENSEKI from
 * earlier rows whose code matches. createShiageSuryoData and createTateguSuryoData clear their
 * lists and refill them from fnData; the second sums quantities and appends ten rows through
 * CreateRecord.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using TELMETIA.DataObject;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using JALNOLIO.DataObject.WebService.FN;
using JALNOLIO.DataObject.UserDataType.FN;
using ZENRARIA.DataObject;
using RALVELOR;
using IG_CLIENT_CUSTOM;
using GC_CLIENT_CUSTOM;
namespace K_BH_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenGaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        /// <summary>
        /// DBデータエディタ　→　物件データ後処理
        /// </summary>
        private void translateEsCp()
        {
            UdtBukenInf entityData = this.bukenInf;

            // Each getValueIfEmpty call takes the current value and a fallback default, and the
            // field is overwritten with whatever it returns.
            entityData.SEDAI_KANRI_NO = getValueIfEmpty(entityData.SEDAI_KANRI_NO, 0);
            entityData.DELETE_FLG = getValueIfEmpty(entityData.DELETE_FLG, false);
            // Unlike the defaulted fields, the updating user and program are overwritten on every
            // call, whatever value they held before.
            entityData.UPDATE_LOGIN_ID = DObjClientUserInfo.Instance.UserId;
            entityData.UPDATE_PG = DObjClientUserInfo.Instance.SysName;
            entityData.KANMIN_KBN = getValueIfEmpty(entityData.KANMIN_KBN, 0);
            entityData.FUKUGO_FLG = getValueIfEmpty(entityData.FUKUGO_FLG, false);
            entityData.HAITA_MODE_KBN = getValueIfEmpty(entityData.HAITA_MODE_KBN, 0);

            // Creation stamps are written only for INSERT, so a record being updated keeps its
            // original creator and program.
            if (this.newFlg == NEW_FLG.INSERT)
            {
                entityData.CREATE_LOGIN_ID = DObjClientUserInfo.Instance.UserId;
                entityData.CREATE_PG = DObjClientUserInfo.Instance.SysName;
            }

            // UPDATE_CD is empty only for UPDATE; every other newFlg value, INSERT included, gives
            // "I".
            entityData.UPDATE_CD = this.newFlg == NEW_FLG.UPDATE ? string.Empty : "I";

            // エディタの変更履歴を追加チェック用に設定
            entityData.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.bukenInf_PropertyChanged);
        }

        /// <summary>
        /// 国交省データ　→　物件データ後処理
        /// </summary>
        private void translateFnData()
        {
            UdtBukenInf entityData = this.bukenInf;

            // The defaults and stamps here match translateEsCp line for line, so a change to one
            // method usually needs the same change in the other.
            entityData.SEDAI_KANRI_NO = getValueIfEmpty(entityData.SEDAI_KANRI_NO, 0);
            entityData.DELETE_FLG = getValueIfEmpty(entityData.DELETE_FLG, false);
            entityData.UPDATE_LOGIN_ID = DObjClientUserInfo.Instance.UserId;
            entityData.UPDATE_PG = DObjClientUserInfo.Instance.SysName;
            entityData.KANMIN_KBN = getValueIfEmpty(entityData.KANMIN_KBN, 0);
            entityData.FUKUGO_FLG = getValueIfEmpty(entityData.FUKUGO_FLG, false);
            entityData.HAITA_MODE_KBN = getValueIfEmpty(entityData.HAITA_MODE_KBN, 0);

            if (this.newFlg == NEW_FLG.INSERT)
            {
                entityData.CREATE_LOGIN_ID = DObjClientUserInfo.Instance.UserId;
                entityData.CREATE_PG = DObjClientUserInfo.Instance.SysName;
            }

            // Without fnData only the defaults and stamps above apply, and no field is taken from
            // the imported data.
            if (fnData != null)
            {
                // Only the first Gaiyo1Inf entry is used; when the list is empty a blank
                // UdtGaiyo1Inf stands in, so the reads below have an object to read from.
                var Gaiyo1 = fnData.Gaiyo1Inf.FirstOrDefault() ?? new UdtGaiyo1Inf();

                // The existing value is passed first and the imported value second, so data
                // already on the record is meant to win over the fnData value.
                entityData.BUKEN_NM_1 = getValueIfEmpty(entityData.BUKEN_NM_1, Gaiyo1.KOJI_NM);
                entityData.MITSUMORICODE_TXT = getValueIfEmpty(entityData.MITSUMORICODE_TXT, Gaiyo1.KOJI_NO);
                entityData.TATEMONO_YOTO_NM_1 = getValueIfEmpty(entityData.TATEMONO_YOTO_NM_1, Gaiyo1.YOTO_NM);
                entityData.KOZO_KBN_NM_1 = getValueIfEmpty(entityData.KOZO_KBN_NM_1, Gaiyo1.KOZO_NM);
                entityData.TO_SU = getValueIfEmpty(entityData.TO_SU, Gaiyo1.KOJI_TO);
                entityData.JUKO_SU = getValueIfEmpty(entityData.JUKO_SU, Gaiyo1.KO_SU);
                // The three level counts filled here are what createBrimenixKijunData later uses
                // to generate the level rows.
                entityData.CHIKA_BRIMENIX_SU = getValueIfEmpty(entityData.CHIKA_BRIMENIX_SU, Gaiyo1.BRIMENIX_KOSEI_CHIKA);
                entityData.CHIJO_BRIMENIX_SU = getValueIfEmpty(entityData.CHIJO_BRIMENIX_SU, Gaiyo1.BRIMENIX_KOSEI_IPAN);
                entityData.TOYA_BRIMENIX_SU = getValueIfEmpty(entityData.TOYA_BRIMENIX_SU, Gaiyo1.BRIMENIX_KOSEI_PH);
                entityData.KENCHIKU_MENSEKI = getValueIfEmpty(entityData.KENCHIKU_MENSEKI, Gaiyo1.KENCHIKU_MENSEKI);
                entityData.NOBEYUKA_MENSEKI = getValueIfEmpty(entityData.NOBEYUKA_MENSEKI, Gaiyo1.NOBE_YUKA_MENSEKI);
                entityData.NOBEYOSEKI = getValueIfEmpty(entityData.NOBEYOSEKI, Gaiyo1.NOBE_YOSEKI);
                // Each title is joined to its comment with no separator, so a title "A" and
                // comment "B" give "AB"; the fifth pair goes into COMMENT_BIKO.
                entityData.COMMENT_1 = getValueIfEmpty(entityData.COMMENT_1, Gaiyo1.TITLE_1 + Gaiyo1.COMMENT_1);
                entityData.COMMENT_2 = getValueIfEmpty(entityData.COMMENT_2, Gaiyo1.TITLE_2 + Gaiyo1.COMMENT_2);
                entityData.COMMENT_3 = getValueIfEmpty(entityData.COMMENT_3, Gaiyo1.TITLE_3 + Gaiyo1.COMMENT_3);
                entityData.COMMENT_4 = getValueIfEmpty(entityData.COMMENT_4, Gaiyo1.TITLE_4 + Gaiyo1.COMMENT_4);
                entityData.COMMENT_BIKO = getValueIfEmpty(entityData.COMMENT_BIKO, Gaiyo1.TITLE_5 + Gaiyo1.COMMENT_5);
                entityData.GAIHEKI_MENSEKI = getValueIfEmpty(entityData.GAIHEKI_MENSEKI, Gaiyo1.GAIHEKI_MENSEKI);
            }

            // Same UPDATE_CD rule as in translateEsCp.
            entityData.UPDATE_CD = this.newFlg == NEW_FLG.UPDATE ? string.Empty : "I";

            // エディタの変更履歴を追加チェック用に設定
            entityData.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.bukenInf_PropertyChanged);
        }

        /// <summary>
        /// 階基準作成
        /// </summary>
        private void createBrimenixKijunData()
        {
            // The old rows are copied before the field is replaced, so the carry-over loop below
            // can still read their KAIDAKA and MENSEKI.
            var tempBrimenixKijunInf = this.brimenixKijunInf.ToList();

            // If all three counts are below 1, the list stays empty and no earlier values survive.
            this.brimenixKijunInf = new List<UdtBrimenixKijunInf>();

            // no feeds both BRIMENIX_SEQ and SEQ; in each initializer BRIMENIX_SEQ reads no before
            // SEQ = no++ increments it, so both get the same number.
            int no = 1;

            // Example: CHIKA 2, CHIJO 3 and TOYA 1 give codes F, B2, B1, 1, 2, 3, P1 with sequence
            // 1 to 7; basement codes count down so the deepest one comes right after F.
            if ((this.bukenInf.CHIKA_BRIMENIX_SU >= 1) || (this.bukenInf.CHIJO_BRIMENIX_SU >= 1) || (this.bukenInf.TOYA_BRIMENIX_SU >= 1))
            {
                // ピット
                { this.brimenixKijunInf.Add(new UdtBrimenixKijunInf() { BUKEN_NO = this.bukenInf.BUKEN_NO, BRIMENIX_SEQ = no, SUICHOKU_BRIMENIX_CD = "F", SEQ = no++ }); }

                // 地下
                if (this.bukenInf.CHIKA_BRIMENIX_SU >= 1)
                    for (int i = (int)this.bukenInf.CHIKA_BRIMENIX_SU; i >= 1; i--)
                        { this.brimenixKijunInf.Add(new UdtBrimenixKijunInf() { BUKEN_NO = this.bukenInf.BUKEN_NO, BRIMENIX_SEQ = no, SUICHOKU_BRIMENIX_CD = "B" + i.ToString(), SEQ = no++ }); }

                // 地上
                if (this.bukenInf.CHIJO_BRIMENIX_SU >= 1)
                    for (int i = 1; i <= this.bukenInf.CHIJO_BRIMENIX_SU; i++)
                        { this.brimenixKijunInf.Add(new UdtBrimenixKijunInf() { BUKEN_NO = this.bukenInf.BUKEN_NO, BRIMENIX_SEQ = no, SUICHOKU_BRIMENIX_CD = i.ToString(), SEQ = no++ }); }

                // 塔屋
                if (this.bukenInf.TOYA_BRIMENIX_SU >= 1)
                    for (int i = 1; i <= this.bukenInf.TOYA_BRIMENIX_SU; i++)
                        { this.brimenixKijunInf.Add(new UdtBrimenixKijunInf() { BUKEN_NO = this.bukenInf.BUKEN_NO, BRIMENIX_SEQ = no, SUICHOKU_BRIMENIX_CD = "P" + i.ToString(), SEQ = no++ }); }
            }

            // 既存データがあるか１つでもＫＥＹが被っているか
            foreach (var brimenix in this.brimenixKijunInf)
            {
                // Every old row with a matching code overwrites the values, so with duplicate
                // codes in the old list the last match wins; old rows whose code is no longer
                // generated are dropped.
                foreach (var temp in tempBrimenixKijunInf)
                {
                    if (temp.SUICHOKU_BRIMENIX_CD == brimenix.SUICHOKU_BRIMENIX_CD)
                    {
                        brimenix.KAIDAKA = temp.KAIDAKA;
                        brimenix.MENSEKI = temp.MENSEKI;
                    }
                }
            }

            // The flag is cleared once the list has been rebuilt.
            this.brimenixKijunSakuseiFlg = false;
        }

        /// <summary>
        /// 仕上げ数量データ設定
        /// </summary>
        private void createShiageSuryoData()
        {
            var tempShiageSuryoInf = this.ShiageSuryoInf.ToList();
            // The list is cleared before the fnData check, so a null fnData leaves ShiageSuryoInf
            // empty.
            this.ShiageSuryoInf = new List<UdtShiageSuryoInf>();

            UdtShiageSuryoInf nestData = new UdtShiageSuryoInf();

            if (this.fnData == null)
            {
                return;
            }

            int seqNo = 0;
            int? naigaiKbnNo = 0;

            if (this.fnData.BuiShiryoSuryoInf != null)
            {
                // Sorting by NAIGAI_KBN keeps equal values together; seqNo restarts at 0 whenever
                // the value changes, so values 1, 1, 2 give SEQ_NO 0, 1, 0.
                foreach (var shi in this.fnData.BuiShiryoSuryoInf.OrderBy(o => o.NAIGAI_KBN))
                {
                    if (shi.NAIGAI_KBN != naigaiKbnNo)
                    {
                        seqNo = 0;
                        naigaiKbnNo = shi.NAIGAI_KBN;
                    }
                    else
                    {
                        seqNo += 1;
                    }

                    // Each row takes its quantity from GetShiageSuryo for the same sequence and
                    // NAIGAI_KBN, and every row is marked "I" for insert.
                    nestData = new UdtShiageSuryoInf()
                    {
                        BUKEN_NO = this.bukenInf.BUKEN_NO,
                        NAIGAI_KBN = shi.NAIGAI_KBN,
                        SEQ_NO = seqNo,
                        SHIAGE_SU = GetShiageSuryo(seqNo, shi.NAIGAI_KBN),
                        UPDATE_CD = "I"
                    };

                    this.ShiageSuryoInf.Add(nestData);
                }
            }
        }

        /// <summary>
        /// 建具集計情報設定
        /// </summary>
        private void createTateguSuryoData()
        {
            var tempTateguSuryoInf = this.TateguSuryoInf.ToList();
            // As in createShiageSuryoData, the list is cleared before the fnData check, so a null
            // fnData leaves it empty.
            this.TateguSuryoInf = new List<UdtTateguSuryoInf>();

            UdtTateguSuryoInf nestData = new UdtTateguSuryoInf();

            if (this.fnData == null)
            {
                return;
            }

            // The totals start at 0 and each addend passes through getValueIfEmpty with a fallback
            // of 0, so the nullable sums have a value to add to.
            decimal? soteiGaibuSu = 0;
            decimal? soteiGaibuKasho = 0;
            decimal? soteiGaibuTososu = 0;
            decimal? soteiGaibuGarasu = 0;
            decimal? soteiGaibuMorutaru = 0;
            decimal? soteiGaibuCaulking = 0;

            decimal? soteiNaibuSu = 0;
            decimal? soteiNaibuKasho = 0;
            decimal? soteiNaibuTososu = 0;
            decimal? soteiNaibuGarasu = 0;
            decimal? soteiNaibuMorutaru = 0;
            decimal? soteiNaibuCaulking = 0;

            // When BuiShiryoComInf is null no rows are created at all, not even zero-valued ones.
            if (this.fnData.BuiShiryoComInf != null)
            {
                foreach (var com in this.fnData.BuiShiryoComInf)
                {
                    // Example: two entries with GAIBU_SU 3 and 4 give soteiGaibuSu 7, which
                    // becomes TATEGU_SU on the row with NAIGAI_KBN 1 and SEQ_NO 0.
                    soteiGaibuSu = soteiGaibuSu + this.getValueIfEmpty(com.GAIBU_SU, 0);
                    soteiGaibuKasho = soteiGaibuKasho + this.getValueIfEmpty(com.GAIBU_KASHO, 0);
                    soteiGaibuTososu = soteiGaibuTososu + this.getValueIfEmpty(com.GAIBU_TOSO_SU, 0);
                    soteiGaibuGarasu = soteiGaibuGarasu + this.getValueIfEmpty(com.GAIBU_GARASU_SU, 0);
                    soteiGaibuMorutaru = soteiGaibuMorutaru + this.getValueIfEmpty(com.GAIBU_MORUTARU_SU, 0);
                    soteiGaibuCaulking = soteiGaibuCaulking + this.getValueIfEmpty(com.GAIBU_CAULKING_SU, 0);

                    soteiNaibuSu = soteiNaibuSu + this.getValueIfEmpty(com.NAIBU_SU, 0);
                    soteiNaibuKasho = soteiNaibuKasho + this.getValueIfEmpty(com.NAIBU_KASHO, 0);
                    soteiNaibuTososu = soteiNaibuTososu + this.getValueIfEmpty(com.NAIBU_TOSO_SU, 0);
                    soteiNaibuGarasu = soteiNaibuGarasu + this.getValueIfEmpty(com.NAIBU_GARASU_SU, 0);
                    soteiNaibuMorutaru = soteiNaibuMorutaru + this.getValueIfEmpty(com.NAIBU_MORUTARU_SU, 0);
                    soteiNaibuCaulking = soteiNaibuCaulking + this.getValueIfEmpty(com.NAIBU_CAULKING_SU, 0);
                }

                // rowNo is passed as the NAIGAI_KBN argument: 1 for the outer (GAIBU) totals and 2
                // for the inner (NAIBU) totals.
                int? rowNo = 1;

                // Only SEQ_NO 0 carries a count of places (KASHO); SEQ_NO 1 to 4 hold the
                // painting, glass, mortar and caulking totals with KASHO null.
                CreateRecord(rowNo, 0, soteiGaibuSu, soteiGaibuKasho);
                CreateRecord(rowNo, (0 + 1), soteiGaibuTososu, null);
                CreateRecord(rowNo, (0 + 1 + 1), soteiGaibuGarasu, null);
                CreateRecord(rowNo, (0 + 1 + 1 + 1), soteiGaibuMorutaru, null);
                CreateRecord(rowNo, (0 + 1 + 1 + 1 + 1), soteiGaibuCaulking, null);

                // The inner totals use the same SEQ_NO 0 to 4 layout as the outer ones, giving ten
                // rows in all.
                rowNo = 2;
                CreateRecord(rowNo, 0, soteiNaibuSu, soteiNaibuKasho);
                CreateRecord(rowNo, (0 + 1), soteiNaibuTososu, null);
                CreateRecord(rowNo, (0 + 1 + 1), soteiNaibuGarasu, null);
                CreateRecord(rowNo, (0 + 1 + 1 + 1), soteiNaibuMorutaru, null);
                CreateRecord(rowNo, (0 + 1 + 1 + 1 + 1), soteiNaibuCaulking, null);
            }
        }

        /// <summary>
        ///                 建具集計情報作成
        /// </summary>
        /// <param name="NAIGAI_KBN">            内外区分</param>
        /// <param name="SEQ_NO">                順序番号</param>
        /// <param name="SURYO">                 数量</param>
        /// <param name="KASHO">                 箇所</param>
        private void CreateRecord(int? NAIGAI_KBN, int? SEQ_NO, decimal? SURYO, decimal? KASHO)
        {
            UdtTateguSuryoInf nestData = new UdtTateguSuryoInf();
            nestData = new UdtTateguSuryoInf()
            {
                BUKEN_NO = this.bukenInf.BUKEN_NO,
                NAIGAI_KBN = NAIGAI_KBN,
                SEQ_NO = SEQ_NO,
                TATEGU_SU = SURYO,
                TATEGU_KASHO = KASHO,
                UPDATE_CD = "I"
            };

            // The row is appended, not merged, so the caller must reset TateguSuryoInf before the
            // first call, as createTateguSuryoData does.
            this.TateguSuryoInf.Add(nestData);
        }


        /// <summary>
        /// 部位集計マスタ取得
        /// </summary>
        private async void GetMstBuiShukei()
        {
            // As an async void method it cannot be awaited, so code after a call to it may run
            // before getSyukeiBuiCdMst has finished.
            var res_S = await getSyukeiBuiCdMst();
        }

    }
}
