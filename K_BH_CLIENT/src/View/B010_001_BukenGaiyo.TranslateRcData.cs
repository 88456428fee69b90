/*
 * Fills the window's property data from imported RC data and totals finish quantities from FN
 * data. translateRcData sets audit fields on bukenInf and, when rcData is present, offers values
 * from the first RC BukenGaiyo row to its header fields through getValueIfEmpty.
 * createBrimenixKijunData_RC rebuilds the floor list from RC rows. The two member builders turn
 * every earlier row into a copy marked UPDATE_CD "D" and append RC-derived rows marked "I". They
 * resolve RC codes to sequence codes and names through lookup helpers that read rcData without a
 * null check, so those helpers run only after the builders confirm rcData is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.Ribbon;
using ZENRARIA.DataObject.UserDataType;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using JALNOLIO.DataObject.WebService.RC;
using JALNOLIO.DataObject.WebService.FN;
using QUARIDOR.DataObject.UserDataType;
namespace K_BH_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenGaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        /// <summary>
        /// FNデータ情報
        /// </summary>
        private WsFNCollection fnData { get; set; }
        /// <summary>
        /// RCデータ情報
        /// </summary>
        private WsRCCollection rcData { get; set; }
        /// <summary>
        /// 部位集計と階部材数量集計データ作成フラグ
        /// </summary>
        private bool brimenixKijunSakuseiFlg { get; set; }
        #region ■部位集計の計算

        /// <summary>
        /// 部位集計の計算
        /// </summary>
        /// <param name="SEQ_NO">階SEQ</param>
        /// <param name="NAIGAI_KBN">内外区分</param>
        /// <returns></returns>
        private Decimal? GetShiageSuryo(int SEQ_NO, Nullable<int> NAIGAI_KBN)
        {
            Nullable<int> from1 = default(int?);
            Nullable<int> to1 = default(int?);
            Nullable<int> from2 = default(int?);
            Nullable<int> to2 = default(int?);
            Decimal? ret = default(int?);

            // The ranges start at 0..0, so when no master row matches only items with BUI_CD_KBN 0
            // are summed. ret starts at 0, so a call that matches no items returns 0 rather than
            // null.
            from1 = 0;
            to1 = 0;
            from2 = 0;
            to2 = 0;
            ret = 0;

            // If several master rows match SEQ and NAIGAI_KBN, the ranges of the last one win. A
            // null bound on that row makes its range match nothing, because lifted comparisons
            // against null are false.
            foreach (var item in MstBuiShukeiData.Where(x => x.SEQ == SEQ_NO).Where(y => y.NAIGAI_KBN == NAIGAI_KBN))
            {
                from1 = item.SHUKEI_BUI_CD_FROM_1;
                to1 = item.SHUKEI_BUI_CD_TO_1;
                from2 = item.SHUKEI_BUI_CD_FROM_2;
                to2 = item.SHUKEI_BUI_CD_TO_2;
            }

            // Only rows with KOSU_FLG false are counted. A row with a null BUI_CD_KBN falls in
            // neither range.
            foreach (var item in fnData.BuiShiryoSuryoInf.Where(x => x.KOSU_FLG == false))
            {
                // ①部位CD1 <= ????》部位CD AND ????》部位CD <= 部位CD2※FROM
                if (item.BUI_CD_KBN >= from1 && item.BUI_CD_KBN <= to1)
                {
                    ret = ret + item.SHIAGE_SU;
                    // The continue keeps an item that lies in both ranges from being added twice.
                    // Example: ranges 10–19 and 15–30 with items 17 (SHIAGE_SU 5), 25 (3) and 40
                    // (7) give 5 + 3 = 8, with 17 counted once.
                    continue;
                }

                // ②部位CD1 <= ????》部位CD AND ????》部位CD <= 部位CD2※TO
                if (item.BUI_CD_KBN >= from2 && item.BUI_CD_KBN <= to2)
                {
                    ret = ret + item.SHIAGE_SU;
                }
            }

            return ret;
        }

        #endregion

        #region ■RC用の変換処理
        /// <summary>
        /// RC情報から図面(最上部)にコピー
        /// </summary>
        private void translateRcData()
        {
            #region **建物概要取得**
            UdtBukenInf _bukenInfLocal = bukenInf;

            // Flags and counters get a fixed fallback of 0 or false on every call, whether or not
            // RC data exists.
            _bukenInfLocal.SEDAI_KANRI_NO = this.getValueIfEmpty<int>(_bukenInfLocal.SEDAI_KANRI_NO, 0);
            _bukenInfLocal.DELETE_FLG = this.getValueIfEmpty<bool>(_bukenInfLocal.DELETE_FLG, false);
            _bukenInfLocal.UPDATE_LOGIN_ID = DObjClientUserInfo.Instance.UserId;
            _bukenInfLocal.UPDATE_PG = DObjClientUserInfo.Instance.SysName;
            _bukenInfLocal.KANMIN_KBN = this.getValueIfEmpty<int>(_bukenInfLocal.KANMIN_KBN, 0);
            _bukenInfLocal.FUKUGO_FLG = this.getValueIfEmpty<bool>(_bukenInfLocal.FUKUGO_FLG, false);
            _bukenInfLocal.HAITA_MODE_KBN = this.getValueIfEmpty<int>(_bukenInfLocal.HAITA_MODE_KBN, 0);
            // The CREATE_ fields are written only when newFlg is INSERT, so other modes leave the
            // creator values as they were.
            if (this.newFlg == B010_001_BukenGaiyo.NEW_FLG.INSERT)
            {
                _bukenInfLocal.CREATE_LOGIN_ID = DObjClientUserInfo.Instance.UserId;
                _bukenInfLocal.CREATE_PG = DObjClientUserInfo.Instance.SysName;
            }

            if (this.rcData != null)
            {
                // Only the first BukenGaiyo row is used. An empty collection gives a fresh
                // UdtBukenGaiyo, so the fallbacks below become that object's default values
                // instead of failing on null.
                var bukenGaiyoLocal = this.rcData.BukenGaiyo.FirstOrDefault() ?? new UdtBukenGaiyo();

                _bukenInfLocal.BUKEN_NM_1 = getValueIfEmpty(_bukenInfLocal.BUKEN_NM_1, bukenGaiyoLocal.KOJI_NM);
                // The year, month and day parts are joined as text with no separator or padding,
                // so parts 1, 12 and 3 give "1123".
                _bukenInfLocal.MITSUMORICODE_TXT = getValueIfEmpty(_bukenInfLocal.MITSUMORICODE_TXT, bukenGaiyoLocal.KOJI_NO_YEAR.ToString() + bukenGaiyoLocal.KOJI_NO_MONTH.ToString() + bukenGaiyoLocal.KOJI_NO_DAY.ToString());
                _bukenInfLocal.TATEMONO_YOTO_NM_1 = getValueIfEmpty(_bukenInfLocal.TATEMONO_YOTO_NM_1, bukenGaiyoLocal.YOTO_NM);
                _bukenInfLocal.KOZO_KBN_NM_1 = getValueIfEmpty(_bukenInfLocal.KOZO_KBN_NM_1, bukenGaiyoLocal.KOZO_NM);
                _bukenInfLocal.TO_SU = getValueIfEmpty(_bukenInfLocal.TO_SU, bukenGaiyoLocal.KOJI_NO_TOU);
                _bukenInfLocal.CHIKA_BRIMENIX_SU = this.getValueIfEmpty<int>(_bukenInfLocal.CHIKA_BRIMENIX_SU, bukenGaiyoLocal.BRIMENIX_KOSEI_CHIKA);
                _bukenInfLocal.CHIJO_BRIMENIX_SU = this.getValueIfEmpty<int>(_bukenInfLocal.CHIJO_BRIMENIX_SU, bukenGaiyoLocal.BRIMENIX_KOSEI_IPAN);
                _bukenInfLocal.TOYA_BRIMENIX_SU = this.getValueIfEmpty<int>(_bukenInfLocal.TOYA_BRIMENIX_SU, bukenGaiyoLocal.BRIMENIX_KOSEI_PENT);
                _bukenInfLocal.KENCHIKU_MENSEKI = this.getValueIfEmpty<Decimal>(_bukenInfLocal.KENCHIKU_MENSEKI, bukenGaiyoLocal.KENCHIKU_MENSEKI);
                _bukenInfLocal.NOBEYUKA_MENSEKI = this.getValueIfEmpty<Decimal>(_bukenInfLocal.NOBEYUKA_MENSEKI, bukenGaiyoLocal.NOBE_YUKA_MENSEKI);
                _bukenInfLocal.NOBEYOSEKI = this.getValueIfEmpty<Decimal>(_bukenInfLocal.NOBEYOSEKI, bukenGaiyoLocal.NOBE_YOSEKI);
                // Each comment slot receives the RC title text followed directly by its comment
                // text; the fifth pair goes to COMMENT_BIKO.
                _bukenInfLocal.COMMENT_1 = getValueIfEmpty(_bukenInfLocal.COMMENT_1, bukenGaiyoLocal.TITLE_1 + bukenGaiyoLocal.COMMENT_1);
                _bukenInfLocal.COMMENT_2 = getValueIfEmpty(_bukenInfLocal.COMMENT_2, bukenGaiyoLocal.TITLE_2 + bukenGaiyoLocal.COMMENT_2);
                _bukenInfLocal.COMMENT_3 = getValueIfEmpty(_bukenInfLocal.COMMENT_3, bukenGaiyoLocal.TITLE_3 + bukenGaiyoLocal.COMMENT_3);
                _bukenInfLocal.COMMENT_4 = getValueIfEmpty(_bukenInfLocal.COMMENT_4, bukenGaiyoLocal.TITLE_4 + bukenGaiyoLocal.COMMENT_4);
                _bukenInfLocal.COMMENT_BIKO = getValueIfEmpty(_bukenInfLocal.COMMENT_BIKO, bukenGaiyoLocal.TITLE_5 + bukenGaiyoLocal.COMMENT_5);
            }

            // UPDATE_CD becomes empty in UPDATE mode and "I" for any other newFlg value.
            _bukenInfLocal.UPDATE_CD = this.newFlg == NEW_FLG.UPDATE ? string.Empty : "I";
            // The handler is attached after all the assignments above, so they are not reported
            // through this subscription. Each call adds one more subscription.
            _bukenInfLocal.PropertyChanged += bukenInf_PropertyChanged;
            #endregion
        }
        /// <summary>
        /// RCデータを使用して新規の階基準情報を作成する。
        /// </summary>
        private void createBrimenixKijunData_RC()
        {
            // With RC data the floor list is rebuilt from RC rows alone. Without RC data the
            // non-RC builder runs only in INSERT mode, and for any other newFlg the list is left
            // untouched.
            if (this.rcData != null)
            {
                // 既に存在していた場合、新規作成モードでは入力されていないものとする。
                var brimenixKijunInfLocal = this.brimenixKijunInf.ToList();
                // Replacing the list drops every earlier floor row outright. Unlike the two member
                // builders, no "D" rows are kept for them.
                this.brimenixKijunInf = new List<UdtBrimenixKijunInf>();
                var brimenixKijunInfItemLocal = new UdtBrimenixKijunInf();

                // RC rows whose SUICHOKU_BRIMENIX_CD is null, empty or whitespace are skipped, so
                // the new list can be shorter than rcData.BrimenixKijun. BUKEN_NO is taken from
                // bukenInf, not from the RC row.
                foreach (var rcBrimenixKijunItem in this.rcData.BrimenixKijun.Where((x) => { return !string.IsNullOrWhiteSpace(x.SUICHOKU_BRIMENIX_CD); }))
                {
                    brimenixKijunInfItemLocal = new UdtBrimenixKijunInf()
                    {
                        BUKEN_NO = this.bukenInf.BUKEN_NO,
                        BRIMENIX_SEQ = rcBrimenixKijunItem.BRIMENIX_SEQ,
                        SUICHOKU_BRIMENIX_CD = rcBrimenixKijunItem.SUICHOKU_BRIMENIX_CD,
                        SUICHOKU_BRIMENIX_NM = rcBrimenixKijunItem.SUICHOKU_BRIMENIX_NM,
                        SUIHEI_BRIMENIX_CD = rcBrimenixKijunItem.SUIHEI_BRIMENIX_CD,
                        SUIHEI_BRIMENIX_NM = rcBrimenixKijunItem.SUIHEI_BRIMENIX_NM,
                        KAIDAKA = rcBrimenixKijunItem.KAIDAKA,
                        SUICHOKU_BRIMENIX_CON_KYODO_CD = rcBrimenixKijunItem.SUICHOKU_BRIMENIX_CON_KYODO_CD,
                        SUIHEI_BRIMENIX_CON_KYODO_CD = rcBrimenixKijunItem.SUIHEI_BRIMENIX_CON_KYODO_CD,
                        MENSEKI = rcBrimenixKijunItem.MENSEKI,
                        G_SUNPO = rcBrimenixKijunItem.G_SUNPO,
                        B_SUNPO = rcBrimenixKijunItem.B_SUNPO,
                        SLAB_ATSU = rcBrimenixKijunItem.SLAB_ATSU,
                        SEQ = rcBrimenixKijunItem.SEQ
                    };

                    this.brimenixKijunInf.Add(brimenixKijunInfItemLocal);
                }
            }
            else if (this.newFlg == NEW_FLG.INSERT)
            {
                createBrimenixKijunData();
            }

            // The flag is cleared on every path, including when neither branch above runs.
            brimenixKijunSakuseiFlg = false;

        }

        /// <summary>
        /// RCデータを使用して新規の部材数量情報を作成する。
        /// </summary>
        private void createBuiBrimenixBetsuData_RC()
        {
            var BrimenixBuiBetsuInfLocal = this.BrimenixBuiBetsuInf.ToList();
            // The list is replaced before the rcData check. With rcData null the method therefore
            // returns with BrimenixBuiBetsuInf empty and no "D" rows for the earlier entries.
            this.BrimenixBuiBetsuInf = new List<UdtBrimenixBuiBetsuInf>();
            var BrimenixBuiBetsuInfItemLocal = new UdtBrimenixBuiBetsuInf();
            Nullable<int> _preRcBuzaiCd = null;
            int? _zaiSeq = 0;

            if (this.rcData == null) return;
            // 既に存在していた場合、新規作成モードでは入力されていないものとし、全て物理削除レコードに設定する。

            foreach (var BrimenixBuiBetsuInfItem in BrimenixBuiBetsuInfLocal)
            {
                // Each earlier row is copied field by field with UPDATE_CD "D" and keeps its own
                // BUKEN_NO. The resulting list holds the deletes first, then the RC inserts.
                BrimenixBuiBetsuInfItemLocal = new UdtBrimenixBuiBetsuInf()
                    {
                        BUKEN_NO = BrimenixBuiBetsuInfItem.BUKEN_NO,
                        BUZAI_CD = BrimenixBuiBetsuInfItem.BUZAI_CD,
                        BUZAI_SEQ = BrimenixBuiBetsuInfItem.BUZAI_SEQ,
                        BRIMENIX_CD = BrimenixBuiBetsuInfItem.BRIMENIX_CD,
                        BUI_CD = BrimenixBuiBetsuInfItem.BUI_CD,
                        CON_KYODO_NM = BrimenixBuiBetsuInfItem.CON_KYODO_NM,
                        KATASHU_NM = BrimenixBuiBetsuInfItem.KATASHU_NM,
                        TEKIN_TYPE = BrimenixBuiBetsuInfItem.TEKIN_TYPE,
                        TEKIN_ZAI_NM = BrimenixBuiBetsuInfItem.TEKIN_ZAI_NM,
                        KEI_1 = BrimenixBuiBetsuInfItem.KEI_1,
                        KEI_2 = BrimenixBuiBetsuInfItem.KEI_2,
                        SURYO = BrimenixBuiBetsuInfItem.SURYO,
                        UPDATE_CD = "D"
                    };
                this.BrimenixBuiBetsuInf.Add(BrimenixBuiBetsuInfItemLocal);
            }



            // A null BuiBrimenixShukei leaves only the "D" rows.
            if (rcData.BuiBrimenixShukei != null)
            {
                // Ordering by BUZAI_CD groups equal codes so that BUZAI_SEQ restarts per code.
                // OrderBy is stable, so rows with the same code keep their RC order. Example:
                // codes 2, 1, 1 become (1,1), (1,2), (2,1).
                foreach (var rcBuiBrimenixShukeiItem in rcData.BuiBrimenixShukei.OrderBy(x => x.BUZAI_CD))
                {
                    //前のレコードと番号が同じならSequenceをインクリメントする
                    if (rcBuiBrimenixShukeiItem.BUZAI_CD == _preRcBuzaiCd)
                    {
                        // _zaiSeq starts at 0 and _preRcBuzaiCd at null. Null codes, which OrderBy
                        // puts first, therefore match the starting null here and are numbered 1,
                        // 2, and so on, like any other code.
                        _zaiSeq += 1;
                    }
                    else
                    {
                        _zaiSeq = 1;
                    }

                    // New rows use childNo as BUKEN_NO. BRIMENIX_CD is looked up without a BUI_CD,
                    // so no sequence shift is applied.
                    BrimenixBuiBetsuInfItemLocal = new UdtBrimenixBuiBetsuInf()
                        {
                            BUKEN_NO = childNo,
                            BUZAI_CD = rcBuiBrimenixShukeiItem.BUZAI_CD,
                            BUZAI_SEQ = _zaiSeq,
                            BRIMENIX_CD = GetSuichokuBrimenixCd(rcBuiBrimenixShukeiItem.BRIMENIX_SEQ),
                            BUI_CD = rcBuiBrimenixShukeiItem.BUI_CD,
                            CON_KYODO_NM = GetConKyodo(rcBuiBrimenixShukeiItem.CON_KYODO_CD),
                            KATASHU_NM = GetKatawaku(rcBuiBrimenixShukeiItem.KATASHU_CD),
                            TEKIN_TYPE = GetTekinType(rcBuiBrimenixShukeiItem.BUZAI_CD, rcBuiBrimenixShukeiItem.RENBAN),
                            TEKIN_ZAI_NM = GetTekinZaisyu(rcBuiBrimenixShukeiItem.BUZAI_CD, rcBuiBrimenixShukeiItem.ZAI_CD, rcBuiBrimenixShukeiItem.KIKAISHIKI_ZAI_CD, rcBuiBrimenixShukeiItem.YOSETSU_TGT_ZAI_CD),
                            KEI_1 = GetKei1(rcBuiBrimenixShukeiItem.BUZAI_CD, rcBuiBrimenixShukeiItem.RENBAN),
                            KEI_2 = GetKei2(rcBuiBrimenixShukeiItem.BUZAI_CD, rcBuiBrimenixShukeiItem.RENBAN),
                            SURYO = rcBuiBrimenixShukeiItem.SURYO,
                            UPDATE_CD = "I"
                        };
                    BrimenixBuiBetsuInf.Add(BrimenixBuiBetsuInfItemLocal);

                    // The code is stored after the add so the next row can tell whether it
                    // continues the same code.
                    _preRcBuzaiCd = rcBuiBrimenixShukeiItem.BUZAI_CD;
                }
            }
        }

        /// <summary>
        /// RCデータを使用して新規の鉄骨部材数量情報を作成する。
        /// </summary>
        private void createTekotsuBuiBrimenixBetsuData_RC()
        {
            var TekotsuBrimenixBuiBetsuInfLocal = this.TekotsuBrimenixBuiBetsuInf.ToList();
            // As in the RC member builder, the list is emptied before the rcData check, so a null
            // rcData leaves it empty.
            this.TekotsuBrimenixBuiBetsuInf = new List<UdtTekotsuBrimenixBuiBetsuInf>();
            var TekotsuBrimenixBuiBetsuInfItemLocal = new UdtTekotsuBrimenixBuiBetsuInf();
            int _zaiSeq = 0;

            if (this.rcData == null) return;

            // 既に存在していた場合、新規作成モードでは入力されていないものとし、全て物理削除レコードに設定する。
            foreach (var TekotsuBrimenixBuiBetsuInfItem in TekotsuBrimenixBuiBetsuInfLocal)
            {
                // Earlier steel rows are kept as "D" copies with their own BUKEN_NO.
                TekotsuBrimenixBuiBetsuInfItemLocal = new UdtTekotsuBrimenixBuiBetsuInf()
                {
                    BUKEN_NO = TekotsuBrimenixBuiBetsuInfItem.BUKEN_NO,
                    BUZAI_CD = TekotsuBrimenixBuiBetsuInfItem.BUZAI_CD,
                    BUZAI_SEQ = TekotsuBrimenixBuiBetsuInfItem.BUZAI_SEQ,
                    BRIMENIX_CD = TekotsuBrimenixBuiBetsuInfItem.BRIMENIX_CD,
                    BUI_CD = TekotsuBrimenixBuiBetsuInfItem.BUI_CD,
                    NM = TekotsuBrimenixBuiBetsuInfItem.NM,
                    KIKAKU_1 = TekotsuBrimenixBuiBetsuInfItem.KIKAKU_1,
                    KIKAKU_2 = TekotsuBrimenixBuiBetsuInfItem.KIKAKU_2,
                    TEKOTSU_SURYO = TekotsuBrimenixBuiBetsuInfItem.TEKOTSU_SURYO,
                    TEKOTSU_JURYO = TekotsuBrimenixBuiBetsuInfItem.TEKOTSU_JURYO,
                    UPDATE_CD = "D"
                };
                this.TekotsuBrimenixBuiBetsuInf.Add(TekotsuBrimenixBuiBetsuInfItemLocal);
            }

            if (rcData.SCalc != null)
            {
                // Rows are numbered 1, 2, 3 and so on in RENBAN order across the whole SCalc set,
                // not per code. Every new row gets BUZAI_CD 99.
                foreach (var rcBuiBrimenixShukeiItem in rcData.SCalc.OrderBy(x => x.RENBAN))
                {
                    ++_zaiSeq;

                    TekotsuBrimenixBuiBetsuInfItemLocal = new UdtTekotsuBrimenixBuiBetsuInf();

                    TekotsuBrimenixBuiBetsuInfItemLocal.BUKEN_NO = childNo;
                    TekotsuBrimenixBuiBetsuInfItemLocal.BUZAI_CD = 99;
                    TekotsuBrimenixBuiBetsuInfItemLocal.BUZAI_SEQ = _zaiSeq;
                    // BUI_CD is passed here, so GetSuichokuBrimenixCd may shift the sequence down
                    // by one before the lookup.
                    TekotsuBrimenixBuiBetsuInfItemLocal.BRIMENIX_CD = GetSuichokuBrimenixCd(rcBuiBrimenixShukeiItem.BRIMENIX_CD, rcBuiBrimenixShukeiItem.BUI_CD);
                    TekotsuBrimenixBuiBetsuInfItemLocal.BUI_CD = rcBuiBrimenixShukeiItem.BUI_CD;
                    TekotsuBrimenixBuiBetsuInfItemLocal.NM = GetZaisyu(rcBuiBrimenixShukeiItem.ZAISHU_CD);
                    TekotsuBrimenixBuiBetsuInfItemLocal.KIKAKU_1 = GetKikaku1(rcBuiBrimenixShukeiItem.ZAISHITSU_TGT_CD);
                    TekotsuBrimenixBuiBetsuInfItemLocal.KIKAKU_2 = GetKikaku2(rcBuiBrimenixShukeiItem.RENBAN);
                    TekotsuBrimenixBuiBetsuInfItemLocal.TEKOTSU_SURYO = rcBuiBrimenixShukeiItem.SURYO;
                    // The weight is the conversion rate times the quantity; for example, 0.5 and
                    // 20 give 10.
                    TekotsuBrimenixBuiBetsuInfItemLocal.TEKOTSU_JURYO = rcBuiBrimenixShukeiItem.TANJU_KANSAN_RT * rcBuiBrimenixShukeiItem.SURYO;
                    TekotsuBrimenixBuiBetsuInfItemLocal.UPDATE_CD = "I";

                    this.TekotsuBrimenixBuiBetsuInf.Add(TekotsuBrimenixBuiBetsuInfItemLocal);
                }
            }
        }

        /// <summary>
        /// 水直階CDを取得する
        /// </summary>
        /// <param name="Input_BRIMENIX_SEQ">入力された値</param>
        /// <param name="buiCd">部位CD</param>
        /// <returns></returns>
        private string GetSuichokuBrimenixCd(Nullable<int> Input_BRIMENIX_SEQ, Nullable<int> buiCd = null)
        {
            // Without a buiCd the given sequence is used as is.
            if (buiCd != null)
            {
                // With a buiCd other than 6, the sequence moves down by one unless it is 1. For
                // example, 3 becomes 2, while 3 with buiCd 6 stays 3. A null sequence stays null
                // through the decrement.
                if (buiCd != 6 && Input_BRIMENIX_SEQ != 1)
                {
                    Input_BRIMENIX_SEQ--;
                }
            }
            // Returns the SUICHOKU_BRIMENIX_CD of the first RC floor row with that sequence. A
            // null sequence matches nothing and yields null.
            foreach (var rent in this.rcData.BrimenixKijun.Where(x => Input_BRIMENIX_SEQ.HasValue && x.BRIMENIX_SEQ == Input_BRIMENIX_SEQ))
            {
                return rent.SUICHOKU_BRIMENIX_CD;
            }

            return null;
        }

        /// <summary>
        /// コン工区名称を取得する
        /// </summary>
        /// <param name="Input">入力された値</param>
        /// <returns></returns>
        private string GetConKyodo(string Input)
        {
            // Returns the HENKO_NM of the first matching RC row, or null when no code matches. A
            // null Input matches rows whose code is also null.
            foreach (var rent in rcData.ConKyodo.Where(x => x.CON_KYODO_CD == Input))
            {
                return rent.HENKO_NM;
            }

            return null;
        }

        /// <summary>
        /// 型枠種別名称を取得する
        /// </summary>
        /// <param name="Input">入力された値</param>
        /// <returns></returns>
        private string GetKatawaku(string Input)
        {
            // Same first-match-or-null lookup as GetConKyodo, over the formwork rows.
            foreach (var rent in rcData.KatawakuShubetsu.Where(x => x.KATASHU_CD == Input))
            {
                return rent.HENKO_NM;
            }

            return null;
        }

        /// <summary>
        /// CS保留_955 対応
        /// 貼区分を取得する
        /// </summary>
        /// <param name="Input">入力された値</param>
        /// <param name="Input_Renban">連番</param>
        /// <returns></returns>
        private Nullable<int> GetTekinType(Nullable<int> Input, Nullable<int> Input_Renban)
        {
            // Searches all RC summary rows with the given RENBAN and a non-null
            // SUICHOKU_BRIMENIX_CD, not only the current row, and decides on the first one. Input
            // is the caller's BUZAI_CD.
            foreach (var rent in rcData.BuiBrimenixShukei.Where(x => x.SUICHOKU_BRIMENIX_CD != null).Where(y => y.RENBAN == Input_Renban))
            {
                // if文内で数値型の等号は「==」が使用できなかった為、コードを変更
                if (!((Input != 1) && (Input != 2) && (Input != 3) && (Input != 4)))
                {
                    // The negated chain is true exactly for Input 1 to 4, which take TEKIN_TYPE. A
                    // code of 7 takes KIKAISHIKI_TEKIN_TYPE and 9 takes YOSETSU_TGT_TEKIN_TYPE.
                    return rent.TEKIN_TYPE;
                }
                else if (Input == 7)
                {
                    return rent.KIKAISHIKI_TEKIN_TYPE;
                }
                else if (Input == 9)
                {
                    return rent.YOSETSU_TGT_TEKIN_TYPE;
                }
            }

            // Any other code, including null, passes every row without returning, so the result is
            // null. The same happens when no row qualifies for the RENBAN.
            return null;
        }

        /// <summary>
        /// 貼材種を取得する
        /// </summary>
        /// <param name="Input_BUZAI_CD">入力された値1</param>
        /// <param name="Input_ZAI_CD">入力された値2</param>
        /// <param name="Input_KIKAISHIKI_ZAI_CD">入力された値3</param>
        /// <param name="Input_YOSETSU_TGT_ZAI_CD">入力された値4</param>
        /// <returns></returns>
        private string GetTekinZaisyu(Nullable<int> Input_BUZAI_CD, string Input_ZAI_CD, string Input_KIKAISHIKI_ZAI_CD, string Input_YOSETSU_TGT_ZAI_CD)
        {
            // Chooses which RC material code to look up by BUZAI_CD, using the same 1–4, 7 and 9
            // split as GetTekinType. For example, BUZAI_CD 7 uses the KIKAISHIKI code.
            string rcZAI_CD = null;

            // if文内で数値型の等号は「==」が使用できなかった為、コードを変更
            if (!((Input_BUZAI_CD != 1) && (Input_BUZAI_CD != 2) && (Input_BUZAI_CD != 3) && (Input_BUZAI_CD != 4)))
            {
                rcZAI_CD = Input_ZAI_CD;
            }
            else if (Input_BUZAI_CD == 7)
            {
                rcZAI_CD = Input_KIKAISHIKI_ZAI_CD;
            }
            else if (Input_BUZAI_CD == 9)
            {
                rcZAI_CD = Input_YOSETSU_TGT_ZAI_CD;
            }

            // For any other BUZAI_CD, rcZAI_CD stays null, so only TekinZaishu rows whose ZAI_CD
            // is null can match; otherwise the result is null.
            foreach (var rent in rcData.TekinZaishu.Where(x => x.ZAI_CD == rcZAI_CD))
            {
                return rent.HENKO_NM;
            }

            return null;
        }
        #endregion

        #region ■RC用の関数部分　※破棄？※

        /// <summary>
        /// 階別部材で利用する躯体数量情報を取得する
        /// </summary>
        /// <param name="Buken_No"></param>
        /// <returns></returns>
        private async Task<WsKutaiSuryo> getKutaiSuryoDataBrimenixBuiBetsu(int? Buken_No)
        {
            // 階部位別の躯体数量を取得する
            return await this.getBrimenixBuiBetsuSuryo(Buken_No);
        }

        /// <summary>
        /// 鉄骨階別部材で利用する躯体数量情報を取得する
        /// </summary>
        /// <param name="Buken_No"></param>
        /// <returns></returns>
        private async Task<WsKutaiSuryo> getKutaiSuryoDataTekotsuBuiBrimenixBetsu(int? Buken_No)
        {
            // 鉄骨階部位別の躯体数量を取得する
            return await this.getTekotsuBuiBetsuSuryo(Buken_No);
        }

        #endregion
    }
}
