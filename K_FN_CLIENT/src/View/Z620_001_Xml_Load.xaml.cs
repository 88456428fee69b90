/*
 * Prepares finishing-room rows and their detail rows from imported XML data before they are merged
 * into the window's lists. The two room methods first check the incoming row with chkDBGaiyo3Type,
 * then look for a matching stored row in uIOrgShHeyaInf. A match is reused and marked "U".
 * Otherwise a fresh row is marked "I", reset by setNewD1Record (whose display order comes from
 * getNarabiJun) and given copies of wsShiage.MemoryFormula in uIMemBknInf. setDBShiageLandaniaInf
 * then stamps each imported detail row with its parent room's keys and order, and setShiageData
 * appends the extra branch rows for it. uIMemBknInf is rebuilt on every successful room call, so
 * the caller must read it before preparing the next room.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;

using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    public partial class Z620_001_Xml_Load : KXamRibbonWindow
    {
        #region << Xml取込  methods >>

        /// <summary>
        /// 仕上げ明細データ集計行を存在チェックし、あればそのレコードを取得する処理。
        /// </summary>
        /// <param name="uChkData">チェック対象行データ</param>
        /// <returns>見つかったデータ</returns>
        private UdtShiageHeyaInf getSearchSagHeyaInf(UdtShiageHeyaInf uChkData)
        {
            // A row matches only when all five keys are equal. Both BRIMENIX codes are compared
            // after trimming, with null treated as empty, so " A " matches "A" and null matches
            // "". The first match is returned, or null if there is none.
            var uSearchData = uIOrgShHeyaInf.Where(h =>
            {
                if ((h.SHIAGE_KBN == uChkData.SHIAGE_KBN)
                    && (h.BRIMENIX_CD_S ?? string.Empty).Trim() == (uChkData.BRIMENIX_CD_S ?? string.Empty).Trim()
                    && (h.BRIMENIX_CD_E ?? string.Empty).Trim() == (uChkData.BRIMENIX_CD_E ?? string.Empty).Trim()
                    && (h.HEYA_NO == uChkData.HEYA_NO)
                    && (h.TYPE_BETSU_FLG == uChkData.TYPE_BETSU_FLG))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }).FirstOrDefault();

            return uSearchData;
        }

        /// <summary>
        /// 追加（新規）部屋情報（存在する場合は更新）をDBから取得する。
        /// </summary>
        /// <param name="iShotNo">ファイルの取込対象のショット位置</param>
        /// <param name="uFromD1">D0の追加or新規行を作るためのD1データ</param>
        private bool setDBShiageHeyaInf(int? iShotNo, int iKariSHNo, ref UdtShiageHeyaInf uFromD1)
        {
            // uWkHeyaInf refers to the same object as uFromD1, not a separate copy.
            var uWkHeyaInf = uFromD1;
            UdtShiageHeyaInf uToAdd = null;

            // 役物などをチェック
            if (chkDBGaiyo3Type(uFromD1) == false)
            {
                // On a failed check, uFromD1 and uIMemBknInf are left as they were.
                return false;
            }
            
            // 既存行存在チェック
            var uSearchData = getSearchSagHeyaInf(uWkHeyaInf);

            if (uSearchData != null)
            {
                // The matched row keeps its SHIAGE_HEYA_NO and every field not listed below. Only
                // the key and display fields are taken from the imported row.
                uToAdd = CommonUtility.DeepCopy(uSearchData);
                // 既存行にデータをセット。
                uToAdd.UPDATE_CD = "U";
                uToAdd.TYPE_BETSU_FLG = uFromD1.TYPE_BETSU_FLG;
                uToAdd.SHIAGE_KBN = uFromD1.SHIAGE_KBN;
                uToAdd.BRIMENIX_CD_S = uFromD1.BRIMENIX_CD_S;
                uToAdd.BRIMENIX_CD_E = uFromD1.BRIMENIX_CD_E;
                uToAdd.HEYA_NO = uFromD1.HEYA_NO;
                uToAdd.HEYA_NM = uFromD1.HEYA_NM;
                uToAdd.BASHO_NM = uFromD1.BASHO_NM;
                uToAdd.KASHO = uFromD1.KASHO;
                uToAdd.MAX_SUNPO_X = uFromD1.MAX_SUNPO_X;
                uToAdd.MAX_SUNPO_Y = uFromD1.MAX_SUNPO_Y;
                uToAdd.TENJO = uFromD1.TENJO;
                uToAdd.HABAKI = uFromD1.HABAKI;

                // Existing rows get an empty memory-formula list. Only new rows receive formula
                // copies.
                uIMemBknInf = new List<UdtMemoryBukenInf>();
            }
            else
            {
                // 新規行
                uToAdd = CommonUtility.DeepCopy(uFromD1);
                // A new row has no real room number yet (0). It is identified by
                // KARI_SHIAGE_HEYA_NO, which is set further down.
                uToAdd.SHIAGE_HEYA_NO = 0;

                // This zeroes the counters and assigns NARABI_JUN from the row's trimmed
                // BRIMENIX_CD_S.
                setNewD1Record(uToAdd);

                uToAdd.UPDATE_CD = "I";

                /*
                 * メモリー算式部分の追加
                 */
                uIMemBknInf = new List<UdtMemoryBukenInf>();

                if (wsShiage.MemoryFormula.Count() > 0)
                {
                    UdtMemoryBukenInf uData;

                    // Each formula is copied and tied to the new row through the temporary room
                    // number and TYPE_BETSU_FLG, so it can be inserted alongside it.
                    foreach (var uWk in wsShiage.MemoryFormula)
                    {
                        uData = new UdtMemoryBukenInf();

                        uData = CommonUtility.DeepCopy(uWk);
                        uData.KARI_SHIAGE_HEYA_NO = iKariSHNo;
                        uData.TYPE_BETSU_FLG = uFromD1.TYPE_BETSU_FLG;
                        uData.UPDATE_CD = "I";

                        uIMemBknInf.Add(uData);
                    }
                }
            }

            // When ShuzenFlg is true, SHOT_NO is not overwritten. A reused row keeps its stored
            // value, and a new row keeps the one copied from uFromD1.
            if (DObjClientUserInfo.Instance.ShuzenFlg == false)
            {
                //*** 修繕申請時はショット位置再計算無し。
                uToAdd.SHOT_NO = iShotNo;
            }
            uToAdd.KARI_SHIAGE_HEYA_NO = iKariSHNo;
            
            // The caller's variable is replaced by the prepared row, so it should be read only
            // when this method returns true.
            uFromD1 = uToAdd;

            return true;
        }
        /// <summary>
        /// ShiageHeyaInfの追加（新規）部屋情報（存在する場合は更新）をDBから取得する。
        /// </summary>
        /// <param name="iTorikomi">取込タイプ　0：上書き・1:追加</param>
        /// <param name="iShotNo">ファイルの取込対象のショット位置</param>
        /// <param name="uFromD1">D0の追加or新規行を作るためのD1データ</param>
        private bool setDBShiageHeyaInfEx(int iTorikomi, int? iShotNo, int iKariSHNo, ref UdtShiageHeyaInf uFromD1)
        {
            var uWkHeyaInf = uFromD1;
            UdtShiageHeyaInf uToAdd = null;

            // 役物などをチェック
            if (chkDBGaiyo3Type(uFromD1) == false)
            {
                return false;
            }
            // 上書きならデータ転送TBLとのデータ存在チェック
            if (iTorikomi == 0)
            {
                // Overwrite mode (0) matches on SHIAGE_KBN, BRIMENIX_CD_S, HEYA_NO and
                // TYPE_BETSU_FLG, but not BRIMENIX_CD_E. Any other mode skips the lookup, so the
                // row is always built as new.
                var uOrgData =
                    uIOrgShHeyaInf.Where(h =>  (h.SHIAGE_KBN == uWkHeyaInf.SHIAGE_KBN)
                                           &&  (h.BRIMENIX_CD_S ?? string.Empty).Trim() == (uWkHeyaInf.BRIMENIX_CD_S ?? string.Empty).Trim()
                                           &&  (h.HEYA_NO == uWkHeyaInf.HEYA_NO)
                                           &&  (h.TYPE_BETSU_FLG == uWkHeyaInf.TYPE_BETSU_FLG)).FirstOrDefault();

                if (uOrgData != null)
                {
                    foreach (var r in uIOrgShHeyaInf.Where(h => (h.SHIAGE_KBN == uWkHeyaInf.SHIAGE_KBN)
                                           && (h.HEYA_NO == uWkHeyaInf.HEYA_NO)
                                           && (h.BRIMENIX_CD_S ?? string.Empty).Trim() == (uWkHeyaInf.BRIMENIX_CD_S ?? string.Empty).Trim()
                                           && (h.TYPE_BETSU_FLG == uWkHeyaInf.TYPE_BETSU_FLG)))
                    {
                        // Every stored row with these four keys is tagged with temporary number
                        // -99.
                        r.KARI_SHIAGE_HEYA_NO = -99;
                    }
                    /*
                     * DBから取得したのシアゲ部屋キーの部屋を"0"に更新できるよう、
                     * これから是の行をINSERTするので、DBデータと区別化を行う。
                     */
                    foreach (var r in uIOrgShHeyaInf.Where(h => h.SHIAGE_HEYA_NO == uOrgData.SHIAGE_HEYA_NO))
                    {
                        // Each stored row sharing the matched SHIAGE_HEYA_NO has its HEYA_NO
                        // negated (12 becomes -12), so the lookup above no longer finds it when
                        // the same room is imported again. This runs before the copy on the next
                        // line, so the copy also carries the negated number and the -99. Both are
                        // overwritten below by HEYA_NO from uFromD1 and by iKariSHNo.
                        r.HEYA_NO = r.HEYA_NO * -1;
                    }

                    uToAdd = CommonUtility.DeepCopy(uOrgData);
                }
            }

            // 既存行存在チェック
            if(uToAdd != null)
            {
                // 既存行にデータをセット。
                uToAdd.UPDATE_CD = "U";
                uToAdd.TYPE_BETSU_FLG = uFromD1.TYPE_BETSU_FLG;
                uToAdd.SHIAGE_KBN = uFromD1.SHIAGE_KBN;
                uToAdd.BRIMENIX_CD_S = uFromD1.BRIMENIX_CD_S;
                uToAdd.BRIMENIX_CD_E = uFromD1.BRIMENIX_CD_E;
                uToAdd.HEYA_NO = uFromD1.HEYA_NO;
                uToAdd.HEYA_NM = uFromD1.HEYA_NM;
                uToAdd.BASHO_NM = uFromD1.BASHO_NM;
                uToAdd.KASHO = uFromD1.KASHO;
                uToAdd.MAX_SUNPO_X = uFromD1.MAX_SUNPO_X;
                uToAdd.MAX_SUNPO_Y = uFromD1.MAX_SUNPO_Y;
                uToAdd.TENJO = uFromD1.TENJO;
                uToAdd.HABAKI = uFromD1.HABAKI;

                uIMemBknInf = new List<UdtMemoryBukenInf>();
            }
            else
            {
                // 新規行
                uToAdd = CommonUtility.DeepCopy(uFromD1);
                uToAdd.SHIAGE_HEYA_NO = 0;

                setNewD1Record(uToAdd);
                
                uToAdd.UPDATE_CD = "I";

                /*
                 * メモリー算式部分の追加
                 */
                uIMemBknInf = new List<UdtMemoryBukenInf>();

                if (wsShiage.MemoryFormula.Count() > 0)
                {
                    UdtMemoryBukenInf uData;

                    foreach (var uWk in wsShiage.MemoryFormula)
                    {
                        uData = new UdtMemoryBukenInf();

                        uData = CommonUtility.DeepCopy(uWk);
                        uData.KARI_SHIAGE_HEYA_NO = iKariSHNo;
                        uData.TYPE_BETSU_FLG = uFromD1.TYPE_BETSU_FLG;
                        uData.UPDATE_CD = "I";

                        uIMemBknInf.Add(uData);
                    }
                }
            }

            // Unlike setDBShiageHeyaInf, SHOT_NO is set whatever the value of ShuzenFlg.
            uToAdd.SHOT_NO = iShotNo;
            uToAdd.KARI_SHIAGE_HEYA_NO = iKariSHNo;
            
            uFromD1 = uToAdd;

            return true;
        }

        /// <summary>
        /// 明細行登録用の親行の入れ物初期化
        /// </summary>
        /// <param name="uNewData1"></param>
        private void setNewD1Record(UdtShiageHeyaInf uNewData1)
        {
            #region << 明細行の入れ物初期化 >>
            
            // Marks the row as a room row and zeroes every count and per-unit amount, so a new
            // room starts without totals.
            uNewData1.DATA_ID                           = L010_DATA_ID.SAGHEYA.ToString();   
            uNewData1.YUKA_SU                           = 0;
            uNewData1.YUKA_YUKA_MENSEKI_ATARI          = 0;
            uNewData1.HABAKI_SU                         = 0;
            uNewData1.HABAKI_SHUCHO_ATARI               = 0;
            uNewData1.MAWARIBUCHI_SU                    = 0;
            uNewData1.MAWARIBUCHI_SHUCHO_ATARI          = 0;
            uNewData1.TENJO_SU                          = 0;
            uNewData1.TENJO_YUKA_MENSEKI_ATARI         = 0;
            uNewData1.KABE_MENSEKI                      = 0;
            uNewData1.KABE_KABE_MENSEKI_ATARI          = 0;
            uNewData1.KABE_SU                           = 0;
            uNewData1.KABE_YUKA_MENSEKI_ATARI          = 0;
            // The order depends on the NARABI_JUN values already in wsShiage.RoomBase.
            uNewData1.NARABI_JUN                        = getNarabiJun(uNewData1);

            #endregion
        }

        /// <summary>
        /// 追加（新規）明細情報（存在する場合は上書き）をDBから取得し、明細行部屋配列[LINE_NO]に登録する
        /// </summary>
        /// <param name="intTorikomi">取込タイプ　1:追加</param>
        /// <param name="uShInf">明細の親となる部屋データ</param>
        /// <param name="uLIFromD9">集計行を作るためのD9データ</param>
        /// <returns>取込んだ明細の件数</returns>
        private int setDBShiageLandaniaInf(int intTorikomi, UdtShiageHeyaInf uShInf, ref List<UdtShiageLandaniaInf> uLIFromD9)
        {
            // iIdx counts the imported rows and becomes the return value. intWk is the order
            // offset they continue from.
            int iIdx = 0, intWk = 0;

            /*
             * 単独取込時できる場所
             */
            if (intTorikomi == 1)
            {
                // In add mode (1) numbering continues after this room's largest MEISAI_NARABI_JUN.
                // Max over a nullable selector yields null when there are no rows, which becomes
                // 0. For example, with an existing maximum of 7, three imported rows get 8, 9 and
                // 10. Other modes start at 1.
                var uWkData = wsShiage.LandaniaList.Where(x => x.SHIAGE_HEYA_NO == uShInf.SHIAGE_HEYA_NO
                                                            && x.TYPE_BETSU_FLG == uShInf.TYPE_BETSU_FLG);
                           
                // 表示順取得。
                intWk  = uWkData.Max(x => x.MEISAI_NARABI_JUN) ?? 0;
            }

            var uListAdd = new List<UdtShiageLandaniaInf>();

            // 取込み配列にデータをセット。
            foreach (var uData in uLIFromD9)
            {
                // Incremented before use, so the first row gets offset + 1.
                iIdx++;

                uData.UPDATE_CD = "I";
                uData.DATA_ID = L010_DATA_ID.SAGMEISAI.ToString();
                uData.SHIAGE_HEYA_NO = uShInf.SHIAGE_HEYA_NO;
                uData.TYPE_BETSU_FLG = uShInf.TYPE_BETSU_FLG;
                uData.MEISAI_NARABI_JUN = iIdx + intWk;
                uData.KARI_SHIAGE_HEYA_NO = uShInf.KARI_SHIAGE_HEYA_NO;
                // Leading zeros are stripped, so "00123" becomes "123" and "000" becomes "".
                // setShiageData matches template rows on this value.
                uData.SHIAGE_CD_MOJIJUN = (uData.SHIAGE_CD ?? string.Empty).TrimStart('0');
                // The imported row is always branch 1, and its list order equals that branch
                // number.
                uData.EDA_NO = 1;
                uData.LIST_NARABI_JUN = uData.EDA_NO;

                uListAdd.Add(uData);

                // The branch rows are added right after their row, so the output runs row,
                // branches, next row.
                setShiageData(uListAdd, uData);
            }
            // The caller's list is replaced by the expanded one. The returned count still covers
            // only the imported rows, not the added branches.
            uLIFromD9 = uListAdd;

            return iIdx;
        }

        /// <summary>
        /// リストにデータセットする
        /// </summary>
        /// <param name="uD9"></param>
        private void setShiageData(List<UdtShiageLandaniaInf> newData, UdtShiageLandaniaInf uD9)
        {
            // These counters are incremented inside the projection below, once per template row
            // and in source order. For example, seeds SHIAGE_MEISAI_NO 5, EDA_NO 1 and GYO_NO 3
            // with two templates give (6,2,4) and (7,3,5). A null seed stays null. LIST_NARABI_JUN
            // is assigned after EDA_NO within the initializer, so it equals the new branch number.
            int? iShotNo = uD9.SHIAGE_MEISAI_NO;
            int? iEdaNo = uD9.EDA_NO;
            int? iGyoNo = uD9.GYO_NO;

            // 作業変数です。
            List<UdtShiageLandaniaInf> uLandaniaInfo = uIShiageListInf
                .Where(x => x.BUI_CD_KBN == uD9.BUI_CD_KBN
                        && (x.SHIAGE_CD_MOJIJUN ?? string.Empty).Trim() == (uD9.SHIAGE_CD_MOJIJUN ?? string.Empty).Trim()
                        && x.EDA_NO != 1)
                .Select(x => new UdtShiageLandaniaInf()
                {
                    UPDATE_CD = "I",
                    TYPE_BETSU_FLG = uD9.TYPE_BETSU_FLG,
                    SHIAGE_HEYA_NO = uD9.SHIAGE_HEYA_NO,
                    KARI_SHIAGE_HEYA_NO = uD9.KARI_SHIAGE_HEYA_NO,
                    SHIAGE_MEISAI_NO = iShotNo = iShotNo + 1,
                    DATA_ID = uD9.DATA_ID,
                    BUI_CD_KBN = uD9.BUI_CD_KBN,
                    SHIAGE_CD = uD9.SHIAGE_CD,
                    EDA_NO = iEdaNo = iEdaNo + 1,
                    SHIAGE_CD_MOJIJUN = uD9.SHIAGE_CD_MOJIJUN,
                    GYO_NO = iGyoNo = iGyoNo + 1,
                    MEISAI_NARABI_JUN = uD9.MEISAI_NARABI_JUN,
                    LIST_NARABI_JUN = iEdaNo
                }).ToList();

            // Only templates with the same BUI_CD_KBN and trimmed SHIAGE_CD_MOJIJUN, and with
            // EDA_NO other than 1, get here. Branch 1 is the imported row itself.
            foreach (var item in uLandaniaInfo)
            {
                newData.Add(item);
            }
        }


        /// <summary>
        /// 部屋経表示順序を設定する。
        /// </summary>
        /// <param name="uShHeyaInf">仕上げ部屋情報</param>
        /// <returns></returns>
        private int getNarabiJun(UdtShiageHeyaInf uShHeyaInf)
        {
            int iWkNarabiJun;

            // タブ順序判定
            var sBrimenixS = (uShHeyaInf.BRIMENIX_CD_S ?? string.Empty).Trim();
            
            int sWk;
            // Order used for rooms whose code is neither numeric nor blank: they get 50001.
            int iNaraBj = 50000;

            switch (sBrimenixS)
            {
                // "GG" rooms are numbered from 10001, or one past the largest existing "GG" order
                // if that is already 10000 or more.
                case "GG":
                    iWkNarabiJun = wsShiage.RoomBase.Where(h => (h.BRIMENIX_CD_S ?? string.Empty).Trim() == sBrimenixS).Max(h => h.NARABI_JUN) ?? 0;
                    if (iWkNarabiJun < 10000)
                    {
                        // Falls through to the final return, which gives 10001.
                        iWkNarabiJun = 10000;
                    }
                    else
                    {
                        return iWkNarabiJun + 1;
                    }
                    break;
                // "ZZ" rooms work the same way in the 20000 range, so they sort after "GG".
                case "ZZ":
                    iWkNarabiJun = wsShiage.RoomBase.Where(h => (h.BRIMENIX_CD_S ?? string.Empty).Trim() == sBrimenixS).Max(h => h.NARABI_JUN) ?? 0;
                    if (iWkNarabiJun < 20000)
                    {
                        iWkNarabiJun = 20000;
                    }
                    else
                    {
                        return iWkNarabiJun + 1;
                    }
                    break;
                default:
                    #region "その他部屋"
                    // A blank code is treated as "0", so it counts as numeric.
                    if (sBrimenixS == "")
                    {
                        sBrimenixS = "0";
                    }

                    sWk = 0;
                    
                    if (int.TryParse(sBrimenixS, out sWk))
                    {
                        // Numeric codes take one past the largest order among all rows with a
                        // non-null code other than "GG" or "ZZ". This can be a value above 50000
                        // if such a non-numeric row exists. With no such rows the result is 1.
                        iWkNarabiJun = wsShiage.RoomBase.Where(h => h.BRIMENIX_CD_S != null && h.BRIMENIX_CD_S.Trim() != "GG" && h.BRIMENIX_CD_S != null && h.BRIMENIX_CD_S.Trim() != "ZZ").Max(h => h.NARABI_JUN) ?? 0;
                    }
                    else
                    {
                        iWkNarabiJun = iNaraBj;
                    }

                    return iWkNarabiJun + 1;
                    #endregion
            }
            // Reached only by the "GG" and "ZZ" floor cases, giving 10001 or 20001.
            return iWkNarabiJun + 1;
        }
        #endregion
    }
}
