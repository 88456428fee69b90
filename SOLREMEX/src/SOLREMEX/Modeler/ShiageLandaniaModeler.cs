/*
 * Builds blank records and view-model rows for a room-by-room takeoff screen. It decides which
 * rooms and detail rows hold user input, splits detail rows into blocks that each begin at a row
 * with a finishing code, and compares edited records against saved copies. The Create methods
 * yield templates that the IsBlank checks treat as empty, so a freshly added row counts as blank
 * until something is typed into it. The QueryLast, block and Filter methods all build on those
 * IsBlank checks. Each IsChanged method looks up the saved record by key and then compares fields
 * one by one; every member is static and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENRARIA.Utility;

namespace SOLREMEX.Modeler
{
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using SOLREMEX.ViewEnum;
    using System.Windows.Controls;

    /// <summary>
    /// 内部積上集計表で使用するＤＡＯ処理
    /// </summary>
    public class ShiageLandaniaModeler
    {
        /// <summary>
        /// 積上集計構成情報（部毎積上集計表）の初期化
        /// </summary>
        /// <returns></returns>
        public static UdtShiageHeyaInf CreateBlankShiageHeyaInf()
        {
            // Every nullable field starts null, every text field empty and TYPE_BETSU_FLG false,
            // with UPDATE_CD "Z" and SHOT_NO 0. Each field IsBlankHeyaInf reads is null or empty
            // here, so the template counts as blank for any naigaiKbn and with or without
            // execptBasho.
            return new UdtShiageHeyaInf
            {
                UPDATE_CD = "Z",
                TYPE_BETSU_FLG = false,
                SHIAGE_HEYA_NO = null,
                NARABI_JUN = null,
                DATA_ID = string.Empty,
                SHIAGE_KBN = null,
                BRIMENIX_CD_S = string.Empty,
                BRIMENIX_CD_E = string.Empty,
                TYPE_CD = string.Empty,
                HEYA_NO = null,
                HEYA_NM_CD_KBN = null,
                HEYA_NM = string.Empty,
                BASHO_NM_CD_KBN = null,
                BASHO_NM = string.Empty,
                KASHO = null,
                MAX_SUNPO_X = null,
                MAX_SUNPO_Y = null,
                GAIBU_KEIJO_TYPE = null,
                ZOGEN_SUNPO_X = null,
                ZOGEN_SUNPO_Y = null,
                TENJO = null,
                HABAKI = null,
                KOUBAI_KEISU = null,
                BUBUN_CD_KBN = null,
                YUKA_MENSEKI = null,
                SHUCHO = null,
                KABE_MENSEKI_HABAKI_GEN = null,
                YUKA_SU = null,
                YUKA_YUKA_MENSEKI_ATARI = null,
                HABAKI_SU = null,
                HABAKI_SHUCHO_ATARI = null,
                MAWARIBUCHI_SU = null,
                MAWARIBUCHI_SHUCHO_ATARI = null,
                TENJO_SU = null,
                TENJO_YUKA_MENSEKI_ATARI = null,
                KABE_SU = null,
                KABE_KABE_MENSEKI_ATARI = null,
                KABE_YUKA_MENSEKI_ATARI = null,
                KABE_MENSEKI = null,
                BIKO = string.Empty,
                TANTOSHA_NM = string.Empty,
                SHOT_NO = 0,
                CATEGORY_KBN = null,
                SAIMOKU_SHIAGE_KBN = null,
                SAIMOKU_NAIGAI_KBN = null,
                HASHIRA_KETSUJO_KBN = null,
                SHITEI_COLOR = null,
                GYO_NO = null,
                USER_NM = string.Empty,
                KARI_SHIAGE_HEYA_NO = null,
                TATEMONO_TYPE_NO = null
            };
        }
        /// <summary>
        /// 積上集計（品軸積上内訳RDB）の初期化
        /// </summary>
        /// <returns></returns>
        public static UdtShiageLandaniaInf CreateBlankShiageLandaniaInf()
        {
            // Same pattern for a detail record. MEMO, AUTO_ENZAN_NO, ZOGEN_SHIKI, MEMORY_KIGO,
            // MINUS_BUI_CD_KBN, MINUS_SHIAGE_CD and MINUS_BUI_NM are all empty, so a row built
            // from this passes the detail part of IsBlankLandaniaMergeInf.
            return new UdtShiageLandaniaInf
            {
                UPDATE_CD = "Z",
                TYPE_BETSU_FLG = false,
                SHIAGE_HEYA_NO= null,
                SHIAGE_MEISAI_NO= null,
                SAIMOKU_LANDANIA_KBN= null,
                SAIMOKU_SHIAGE_KBN= null,
                SAIMOKU_NAIGAI_KBN= null,
                DATA_ID= string.Empty,
                BUI_CD_KBN = null,
                SHIAGE_CD = string.Empty,
                EDA_NO = null,
                SHIAGE_CD_MOJIJUN = string.Empty,
                MEMO = string.Empty,
                AUTO_ENZAN_NO = null,
                ZOGEN_SHIKI = string.Empty,
                ZOGEN_SHIKI_KEISAN = string.Empty,
                ZOGEN_SHIKI_KEISAN2 = string.Empty,
                ZOGEN_SHIKI_KEISAN3 = string.Empty,
                MEMORY_KIGO = string.Empty,
                GYO_KEI = null,
                BUI_SHIAGE_KEI = null,
                KAIBAI_KEI = null,
                MINUS_BUI_CD_KBN = null,
                MINUS_SHIAGE_CD = string.Empty,
                MINUS_SHIAGE_KEI = null,
                SHITEI_COLOR = null,
                GYO_NO = null,
                GYONO_SUB = null,
                MEISAI_NARABI_JUN = null,
                LIST_NARABI_JUN = null,
                KARI_SHIAGE_HEYA_NO = null,
                MINUS_BUI_NM = string.Empty,
                SHIAGE_KEI = null
            };
        }
        /// <summary>
        /// 積上集計表（品軸積上表RDB）の初期化
        /// </summary>
        /// <returns></returns>
        public static UdtShiageListInf CreateBlankShiageListInf()
        {
            // SHIRYO_UMU_FLG, GOSEI_FLG, KETSUGO_FLG and GOSEI_SHUKEI_FLG start false rather than
            // null. IsBlankShiageList treats a flag as content only when it is true, so this
            // template still reads as blank.
            return new UdtShiageListInf
            {
                UPDATE_CD = "Z",
                SHIAGE_LIST_NO = null,
                DATA_ID = string.Empty,
                SAIMOKU_LANDANIA_KBN = null,
                BUI_CD_KBN = null,
                SHIAGE_CD = string.Empty,
                EDA_NO = null,
                SHIAGE_CD_MOJIJUN = string.Empty,
                SHIAGE_LIST_TANI_CD = string.Empty,
                BASHO_NM_CD_KBN = null,
                BASHO_NM = string.Empty,
                SHIAGE_NM_CD_KBN_KAMOKU = null,
                SHIAGE_NM_CD_KBN_SHIAGE = null,
                SHIAGE_NM_JODAN = string.Empty,
                SHIAGE_NM_GEDAN = string.Empty,
                KAMOKU_CD_KBN = null,
                SHIRYO_UMU_FLG = false,
                SHUKEI_CD_KBN = null,
                TANI_CD = string.Empty,
                HENKAN_KEISU = null,
                OUTPUT_JUN = null,
                TANKA = null,
                BIKO = string.Empty,
                SHUKEISAKI_BUI_CD_KBN = null,
                GOSEI_FLG = false,
                KETSUGO_FLG = false,
                GOSEI_SHUKEI_FLG = false,
                SHITEI_COLOR = null,
                GYO_NO = null,
                TANI_NM = string.Empty,
                SHIAGE_CD_SORT = string.Empty,
                KARI_SHIAGE_LIST_NO = null
            };
        }
        /// <summary>
        /// 積上集計表（品軸積上表 規格分RDB）の初期化
        /// </summary>
        /// <returns></returns>
        public static UdtShiageListKikakuInf CreateBlankShiageListKikakuInf()
        {
            // Both code fields are null and both name texts are empty, so IsBlankLandaniaKikakuInf
            // and the spec part of IsBlankShiageList both return true for this record.
            return new UdtShiageListKikakuInf
            {
                UPDATE_CD = "Z",
                SHIAGE_LIST_NO = null,
                EDA_NO = null,
                KIKAKU_NM_CD_KBN_KAMOKU = null,
                KIKAKU_NM_CD_KBN_KIKAKU = null,
                KIKAKU_NM_JODAN = string.Empty,
                KIKAKU_NM_GEDAN = string.Empty,
                SHIAGE_LIST_SHITEI_COLOR = null,
                SHIAGE_LANDANIA_SHITEI_COLOR = null,
                NARABI_JUN = null,
                KARI_SHIAGE_LIST_NO = null
            };
        }
        /// <summary>
        /// 新規追加時の初期状態（ブランク行）を設定する
        /// </summary>
        /// <returns></returns>
        public static VmShiageLandaniaViewContent CreateBlankRoomList()
        {
            // Assembles the content for a new entry: one placeholder room, one room shape and
            // empty lists for pillars, memory formulas, shots and shot coordinates.
            VmShiageLandaniaViewContent blanks = new VmShiageLandaniaViewContent();
            // Only UPDATE_CD and SHOT_NO are set here. Every other room field keeps what the
            // UdtShiageHeyaInf constructor gives, unlike the fuller template from
            // CreateBlankShiageHeyaInf.
            blanks.RoomBase = new UdtShiageHeyaInf[] {
                    new UdtShiageHeyaInf() { UPDATE_CD = "Z", SHOT_NO = 0 },
            };
            blanks.Figure = new List<UdtHeyaKeijoInf>(new[] {
                new UdtHeyaKeijoInf() {
                    // Each KEIJO_KBN code and HEYA_KEIJHO_KBN start at 0. The HEN_ fields and the
                    // position fields are left to the constructor.
                    HIDARI_UE_KEIJO_KBN = 0,
                    UE_NAKA_KEIJO_KBN = 0,
                    MIGI_UE_KEIJO_KBN = 0,
                    MIGI_NAKA_KEIJO_KBN = 0,
                    MIGI_SHITA_KEIJO_KBN = 0,
                    SHITA_NAKA_KEIJO_KBN = 0,
                    HIDARI_SHITA_KEIJO_KBN = 0,
                    HIDARI_NAKA_KEIJO_KBN = 0,
                    HEYA_KEIJHO_KBN = 0
                }
            });
            blanks.PillarShape = new List<UdtHashiraGataInf>();
            blanks.MemoryFormula = new List<UdtMemoryBukenInf>();
            blanks.Shot = new List<UdtShotInf>();
            blanks.ShotCoordinates = new List<UdtShotZahyoInf>();
            // LandaniaList stays null rather than empty, so code reading it from this blank
            // content must handle null.
            blanks.LandaniaList = null;

            return blanks;
        }
        /// <summary>
        /// 新規読み込みや、表示までの計算処理の初期状態を作成
        /// </summary>
        /// <returns></returns>
        public static VmShiageRoomInf CreateBlankRoom()
        {
            var blanks = new VmShiageRoomInf();
            // Room starts from the blank room template passed through DeepCopy. RoomCopy is left
            // null instead of holding a second template.
            blanks.Room  = CreateBlankShiageHeyaInf().DeepCopy();
            blanks.RoomCopy  = null;

            return blanks;
        }
        /// <summary>
        /// 建屋構成毎の品軸内訳の新規で出来上がる計算用の初期状態を作成
        /// </summary>
        /// <returns></returns>
        public static VmShiageLandaniaInf CreateBlankShiageLandaniaList()
        {
            // Builds a new detail row: no part code and an empty finishing code at the view-model
            // level, plus detail, list and spec records each taken from its template. With every
            // template blank, IsBlankLandaniaMergeInf returns true for this row under default
            // arguments, and QueryShiageCdRowIndex passes over it because ShiageCode is empty.
            var blanks = new VmShiageLandaniaInf();

            blanks.BuiCodeKbn = null;
            blanks.ShiageCode = string.Empty;

            blanks.MeisaiInfo  = CreateBlankShiageLandaniaInf().DeepCopy();
            blanks.ShiageInfo = CreateBlankShiageListInf().DeepCopy();
            blanks.KikakuInfo = CreateBlankShiageListKikakuInf().DeepCopy();
 
            return blanks;
        }
        /// <summary>
        /// 登録対象となっているかをチェック
        /// </summary>
        /// <param name="heyaList"></param>
        /// <param name="naigaiKbn"></param>
        /// <param name="notFound"></param>
        /// <returns></returns>
        public static int QueryLastAlivedHeyaListRowIndex(IList<VmShiageRoomInf> heyaList, G100_NAIGAI_KBN naigaiKbn, int notFound = -1)
        {
            // Walks from the end towards the start and stops at the first room IsBlankHeyaInf
            // reports as filled, so trailing blank rows are skipped. Example: with five rooms
            // where rows 0 to 2 are filled and rows 3 and 4 are blank templates, it returns 2. An
            // empty or all-blank list returns notFound, which is -1 by default.
            for (var idx = heyaList.Count - 1; idx > -1; idx--)
            {
                // Rows are judged by Room alone. naigaiKbn matters because the NAIBU kind also
                // counts the three code fields.
                if (!IsBlankHeyaInf(heyaList[idx].Room, naigaiKbn))
                {
                    return idx;
                }
            }
            return notFound;
        }

        /// <summary>
        /// 部屋情報が空白がどうかをチェック
        /// </summary>
        /// <param name="heya"></param>
        /// <param name="execptBasho">場所を除外</param>
        /// <returns></returns>
        public static bool IsBlankHeyaInf(UdtShiageHeyaInf heya, G100_NAIGAI_KBN naigaiKbn, bool execptBasho = false)
        {
            // Any non-null SHIAGE_KBN marks the room as filled before any other field is looked
            // at.
            if (heya.SHIAGE_KBN != null) return false;

            // The BRIMENIX and TYPE_CD fields count only for the NAIBU kind. For any other kind,
            // text in them does not stop a room from being blank.
            if (naigaiKbn == G100_NAIGAI_KBN.NAIBU)
            {
                if (!string.IsNullOrWhiteSpace(heya.BRIMENIX_CD_S)) return false;
                if (!string.IsNullOrWhiteSpace(heya.BRIMENIX_CD_E)) return false;
                if (!string.IsNullOrWhiteSpace(heya.TYPE_CD)) return false;
            }
            if (heya.HEYA_NO != null) return false;
            if (heya.HEYA_NM_CD_KBN != null) return false;
            // Names use IsNullOrEmpty, so a name made only of spaces counts as content. The code
            // fields above use IsNullOrWhiteSpace and treat spaces as blank.
            if (!string.IsNullOrEmpty(heya.HEYA_NM)) return false;
            // With execptBasho true, a room whose only input is a place code or place name still
            // counts as blank.
            if (!execptBasho)
            {
                if (heya.BASHO_NM_CD_KBN != null) return false;
                if (!string.IsNullOrEmpty(heya.BASHO_NM)) return false;
            }
            // KASHO counts as content whenever it has a value, zero included.
            if (heya.KASHO.HasValue) return false;
            if (!string.IsNullOrEmpty(heya.BIKO)) return false;
            if (!string.IsNullOrEmpty(heya.TANTOSHA_NM)) return false;

            // Size, area and count fields are not read, so a room holding only such values is
            // still blank.
            return true;
        }

        /// <summary>
        ///外部へ出力、登録対象となっているかをチェック
        /// </summary>
        /// <param name="meisaiList"></param>
        /// <returns></returns>
        public static int QueryLastAlivedLandaniaRowIndex(IList<VmShiageLandaniaInf> meisaiList, int notFound = -1, bool execptKikaku = false,bool execpList = false)
        {
            // Same backward scan as for rooms, but over detail rows using IsBlankLandaniaMergeInf.
            // execptKikaku and execpList pass straight through, so with execpList true only the
            // detail fields decide.
            for (var idx = meisaiList.Count - 1; idx > -1; idx--)
            {
                if (!IsBlankLandaniaMergeInf(meisaiList[idx], execptKikaku, execpList))
                {
                    return idx;
                }
            }
            return notFound;
        }
        /// <summary>
        /// 登録対象となっているかをチェック
        /// </summary>
        /// <param name="meisaiList"></param>
        /// <returns></returns>
        public static int QueryLastShiageList(IList<VmShiageLandaniaInf> meisaiList, int notFound = -1)
        {
            for (var idx = meisaiList.Count - 1; idx > -1; idx--)
            {
                // Passes the list and spec records with every exclusion off and ignores
                // MeisaiInfo. A row with only a memo or formula is therefore blank here, though
                // QueryLastAlivedLandaniaRowIndex would count it.
                if (!IsBlankShiageList(meisaiList[idx].ShiageInfo, meisaiList[idx].KikakuInfo,false,false,false,false))
                {
                    return idx;
                }
            }
            return notFound;
        }

        /// <summary>
        /// 積上集計表情報が空白がどうかをチェック
        /// </summary>
        /// <param name="merge"></param>
        /// <returns></returns>
        public static bool IsBlankLandaniaMergeInf(VmShiageLandaniaInf merge,bool execptKikaku = false, bool execpList = false)
        {
            // Detail fields are checked first, and the first non-empty one returns false.
            bool check = true;

            // MeisaiInfo is dereferenced with no null test, so every row passed in must carry one.
            if (!string.IsNullOrWhiteSpace(merge.MeisaiInfo.MEMO))
                return false;
            if (merge.MeisaiInfo.AUTO_ENZAN_NO != null)
                return false;
            if (!string.IsNullOrWhiteSpace(merge.MeisaiInfo.ZOGEN_SHIKI))
                return false;
            if (!string.IsNullOrWhiteSpace(merge.MeisaiInfo.MEMORY_KIGO))
                return false;
            if (merge.MeisaiInfo.MINUS_BUI_CD_KBN != null)               
                return false;

            if (!string.IsNullOrWhiteSpace(merge.MeisaiInfo.MINUS_SHIAGE_CD) )
            {//0が一個でも空白とみなされるため
                // After trimming, leading zeros are dropped. Example: "000" and " 0 " both end up
                // empty and stay blank, while "0120" becomes "120" and marks the row as filled.
                if (merge.MeisaiInfo.MINUS_SHIAGE_CD.Trim().TrimStart('0') != string.Empty)
                    return false;
            }
            // After this last detail field, the list and spec records decide through
            // IsBlankShiageList unless execpList is true. In that case check, which is never
            // changed from true, is returned.
            if (!string.IsNullOrWhiteSpace(merge.MeisaiInfo.MINUS_BUI_NM))
                return false;

            //--積上集計表情報データ記載
            if (!execpList)
                return IsBlankShiageList(merge.ShiageInfo, merge.KikakuInfo, execptKikaku);


            return check;
        }

        /// <summary>
        /// 積上集計表（品軸積上表RDB）が空白がどうかをチェック
        /// </summary>
        /// <param name="shiage"></param>
        /// <returns></returns>
        public static bool IsBlankShiageList(UdtShiageListInf shiage, UdtShiageListKikakuInf KikakuInfo=null,bool execptKikaku=false, bool execptShiage = false, bool execptTanka = false, bool execptBiko = false)
        {

            // A missing list record counts as blank. The spec record is optional too: when it is
            // null or execptKikaku is true, its fields are not read.
            if (shiage == null) return true;

            if (shiage.BUI_CD_KBN.HasValue) return false;
            // execptShiage lets a caller ignore the finishing code, so a record holding only a
            // code still counts as blank.
            if (!execptShiage&&!string.IsNullOrWhiteSpace(shiage.SHIAGE_CD)) return false;
            if (shiage.BASHO_NM_CD_KBN.HasValue) return false;
            if (!string.IsNullOrWhiteSpace(shiage.BASHO_NM)) return false;
            if (shiage.SHIAGE_NM_CD_KBN_KAMOKU.HasValue) return false;
            if (shiage.SHIAGE_NM_CD_KBN_SHIAGE.HasValue) return false;
            if (!string.IsNullOrWhiteSpace(shiage.SHIAGE_NM_JODAN)) return false;
            if (!string.IsNullOrWhiteSpace(shiage.SHIAGE_NM_GEDAN)) return false;
            if (shiage.KAMOKU_CD_KBN.HasValue) return false;
            // Nullable flags count only when true. False and null both stay blank, so the
            // template's false values do not mark a record as filled.
            if (shiage.SHIRYO_UMU_FLG ==true && shiage.SHIRYO_UMU_FLG.HasValue ) return false;
            if (shiage.SHUKEI_CD_KBN.HasValue) return false;
            if (!string.IsNullOrWhiteSpace(shiage.TANI_CD)) return false;
            if (shiage.HENKAN_KEISU.HasValue) return false;
            // execptTanka and execptBiko drop the unit price and the note from the test, the same
            // way execptShiage drops the code.
            if (!execptTanka && shiage.TANKA.HasValue) return false;
            if (!execptBiko  && !string.IsNullOrWhiteSpace(shiage.BIKO)) return false;
            if (shiage.SHUKEISAKI_BUI_CD_KBN.HasValue) return false;
            if (shiage.GOSEI_FLG == true && shiage.GOSEI_FLG.HasValue) return false;
            if (shiage.KETSUGO_FLG == true && shiage.KETSUGO_FLG.HasValue) return false;
            // OUTPUT_JUN, GOSEI_SHUKEI_FLG and SHITEI_COLOR are not read, so they never make a
            // record non-blank. Text fields here use IsNullOrWhiteSpace, so spaces alone are
            // blank.
            if (!string.IsNullOrWhiteSpace(shiage.TANI_NM)) return false;
            if (!execptKikaku&& KikakuInfo != null)
            {
                if (KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU.HasValue) return false;
                if (KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU.HasValue) return false;
                if (!string.IsNullOrWhiteSpace(KikakuInfo.KIKAKU_NM_JODAN)) return false;
                if (!string.IsNullOrWhiteSpace(KikakuInfo.KIKAKU_NM_GEDAN)) return false;
            }

            return true;
        }
        //付属規格データ
        public static bool IsFuzokuKikakuData(VmShiageLandaniaInf data)
        {
            // Returns true only when ShiageCode and every list field tested below are empty and at
            // least one spec field is set. Example: ShiageCode empty, no list fields and
            // KIKAKU_NM_JODAN holding text gives true. The same row with BASHO_NM filled gives
            // false before the spec fields are reached. A null row gives false.
            if (data == null)
                return false;
            if (!string.IsNullOrEmpty(data.ShiageCode))
                return false;
            //--以下積上集計表
            if (data.GOSEI_FLG==true && data.GOSEI_FLG.HasValue)
                return false;
            if (data.KETSUGO_FLG == true && data.KETSUGO_FLG.HasValue)
                return false;
            if (data.BASHO_NM_CD_KBN.HasValue)
                return false;
            if (!string.IsNullOrEmpty(data.BASHO_NM))
                return false;
            if (data.SHIAGE_NM_CD_KBN_KAMOKU.HasValue)
                return false;
            if (data.SHIAGE_NM_CD_KBN_SHIAGE.HasValue)
                return false;
            if (!string.IsNullOrEmpty(data.SHIAGE_NM_JODAN))
                return false;
            if (!string.IsNullOrEmpty(data.SHIAGE_NM_GEDAN))
                return false;
            if (data.KAMOKU_CD_KBN.HasValue)
                return false;
            if (data.SHUKEI_CD_KBN.HasValue)
                return false;
            // TANI_CD is the only text here tested with IsNullOrWhiteSpace. The other texts use
            // IsNullOrEmpty, so spaces in them count as content.
            if (!string.IsNullOrWhiteSpace(data.TANI_CD))
                return false;
            if (data.HENKAN_KEISU.HasValue)
                return false;
            if (data.SHUKEISAKI_BUI_CD_KBN.HasValue)
                return false;
            // From here the order flips: the first spec field found set returns true, and a row
            // with none of them set falls through to false.
            if (data.KIKAKU_NM_CD_KBN_KAMOKU.HasValue)
                return true;
            if (data.KIKAKU_NM_CD_KBN_KIKAKU.HasValue)
                return true;
            if (!string.IsNullOrEmpty(data.KIKAKU_NM_JODAN))
                return true;
            if (!string.IsNullOrEmpty(data.KIKAKU_NM_GEDAN))
                return true;

            return false;
        }


        /// <summary>
        /// 積上集計表（品軸積上表 規格分RDB）が空白がどうかをチェック
        /// </summary>
        /// <param name="kikaku"></param>
        /// <returns></returns>
        public static bool IsBlankLandaniaKikakuInf(UdtShiageListKikakuInf kikaku)
        {

            // Only the two spec codes and the two spec names decide, and a null record counts as
            // blank. Names use IsNullOrEmpty here but IsNullOrWhiteSpace in IsBlankShiageList, so
            // a name of spaces is filled here but blank there.
            if (kikaku == null) return true;

            if (kikaku.KIKAKU_NM_CD_KBN_KAMOKU.HasValue) return false;
            if (kikaku.KIKAKU_NM_CD_KBN_KIKAKU.HasValue) return false;
            if (!string.IsNullOrEmpty(kikaku.KIKAKU_NM_JODAN)) return false;
            if (!string.IsNullOrEmpty(kikaku.KIKAKU_NM_GEDAN)) return false;

            return true;
        }

        /// <summary>
        /// 積上集計表（品軸積上表RDB）で「次」候補をチェック
        /// </summary>
        /// <param name="meisaiList"></param>
        /// <param name="startCount"></param>
        /// <param name="flg"></param>
        /// <returns></returns>

        public static int QueryShiageCdRowIndex(IList<VmShiageLandaniaInf> meisaiList, int startCount, bool flg = false)
        {
            // Starts one past startCount and looks for the first row whose ShiageCode has
            // non-space text. Without flg it returns that row; with flg it returns the row before
            // it, which ends the current block. Example: codes at rows 0, 3 and 7 of ten rows with
            // startCount 0 give 3, or 2 with flg.
            for (var idx = startCount + 1; idx < meisaiList.Count; idx++)
            {
                if (!string.IsNullOrWhiteSpace(meisaiList[idx].ShiageCode))
                {
                    if (flg)

                        return idx - 1;
                    else
                        return idx;
                }
            }
            // When no later code exists, it falls back on the last filled row over the whole list,
            // plus one without flg. With the rows above and row 8 the last filled one, startCount
            // 7 gives 9, or 8 with flg. If every row is blank it gives 0, or -1 with flg.
            if(flg)
                return QueryLastAlivedLandaniaRowIndex(meisaiList) ;
            else
                return QueryLastAlivedLandaniaRowIndex(meisaiList) + 1;


        }
        /// <summary>
        /// Maps the first row of each block to the start of the next block, using
        /// QueryShiageCdRowIndex without flg. The do-while adds one entry before testing, and the
        /// loop ends once next reaches Count or lands on a blank row.
        /// </summary>
        public static Dictionary<int, int> shiageListBlocks(IList<VmShiageLandaniaInf> list)
        {
            int start = 0;
            int next = 0;
            Dictionary<int, int> dic = new Dictionary<int, int>();

            do
            {
                // Trace with codes at rows 0, 3 and 7, rows 3 and 7 filled, and row 8 the last
                // filled row of ten: the map gets 0 to 3, then 3 to 7, then 7 to 9, and row 9 is
                // blank so the loop stops. An empty list gives the single entry 0 to 0, because
                // next is 0 and is not below Count.
                next = QueryShiageCdRowIndex(list, start);
                dic.Add(start, next);
                start = next;
            } while (next<list.Count && (!IsBlankLandaniaMergeInf(list[next])&&(next < list.Count)));

            return dic;
        }
        /// <summary>
        /// 集約情報一覧（部毎積上集計表）の取得
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<UdtBuiShiage> getBuiShiageList(IEnumerable<VmShiageLandaniaInf> list)
        {
            IList<UdtBuiShiage> result = new List<UdtBuiShiage>();
            // Groups rows by the pair of part code and finishing code and emits one record per
            // pair, in order of first appearance. Pairs with no part code and an empty or null
            // finishing code are skipped. Null and empty ShiageCode are different keys, so the
            // same part code with each gives two records.
            var grpBuiList = list.GroupBy(x => new { x.BuiCodeKbn, x.ShiageCode });

            foreach (var grpBui in grpBuiList)
            {
                // The group's first row supplies the codes, which equal the group key.
                if (grpBui.FirstOrDefault() == null) continue;
                if (grpBui.FirstOrDefault().BuiCodeKbn.HasValue ||
                    !string.IsNullOrEmpty(grpBui.FirstOrDefault().ShiageCode))
                {
                    var buiShiage = new UdtBuiShiage();
                    buiShiage.BUI_CD_KBN = grpBui.FirstOrDefault().BuiCodeKbn;
                    buiShiage.SHIAGE_CD = grpBui.FirstOrDefault().ShiageCode;
                    result.Add(buiShiage);
                }
            }
            return result;
        }
        /// <summary>
        /// 集約情報一覧（部毎積上集計表）の取得
        /// </summary>
        /// <returns></returns>
        public static Dictionary<int, UdtBuiShiage> getBuShiage(IEnumerable<VmShiageLandaniaInf> list)
        {
            Dictionary<int,UdtBuiShiage> result = new Dictionary<int,UdtBuiShiage>();

            // Unlike getBuiShiageList, duplicates are kept. Every row with a part code or a
            // non-empty finishing code gets its own entry, keyed by its zero-based position in the
            // input. Example: rows with codes at positions 0 and 2 and a blank row at 1 give keys
            // 0 and 2.
            var kvp = list.Select((x, i) => new { idx = i, data = x });
            foreach (var k in kvp)
            {
                if (k.data.BuiCodeKbn.HasValue || !string.IsNullOrEmpty(k.data.ShiageCode))
                {
                    var buiShiage = new UdtBuiShiage();
                    buiShiage.BUI_CD_KBN = k.data.BuiCodeKbn;
                    buiShiage.SHIAGE_CD = k.data.ShiageCode;
                    result.Add(k.idx, buiShiage);
                }
            }

            return result;
        }

        /// <summary>
        /// 存在する室部データのフィルタリング
        /// </summary>
        /// <param name="heya"></param>
        /// <returns></returns>
        public static IEnumerable<UdtShiageHeyaInf> FilterAlivedRoomList(IEnumerable<VmShiageRoomInf> heya, G100_NAIGAI_KBN naigaiKbn)
        {
            IList<UdtShiageHeyaInf> result = new List<UdtShiageHeyaInf>();

            // Keeps the Room of each row that IsBlankHeyaInf sees as filled, in input order. The
            // same Room objects are added rather than new ones, and place fields count because
            // execptBasho stays false.
            foreach (var room in heya)
            {
                if (!ShiageLandaniaModeler.IsBlankHeyaInf(room.Room, naigaiKbn))
                {
                    result.Add(room.Room);
                }
            }
            return result;
        }

        /// <summary>
        /// 存在する積上内訳データのフィルタリング
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IEnumerable<VmShiageLandaniaInf> FilterAlivedLandaniaList(IEnumerable<VmShiageLandaniaInf> list)
        {
            // Default arguments apply, so list and spec fields count. ToArray runs the filter once
            // here instead of on every enumeration.
            return list.Where(x => !ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x)).ToArray();
        }

        /// <summary>
        /// 空白部分を抽出
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<VmShiageLandaniaInf> FilterEmptyLandaniaList(IEnumerable<VmShiageLandaniaInf> list)
        {
            // Exact complement of FilterAlivedLandaniaList: each row lands in one result or the
            // other.
            return list.Where(x => ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x)).ToArray();
        }

        /// <summary>
        /// 編集された部屋情報
        /// アップデート判定
        /// </summary>
        /// <param name="heya"></param>
        /// <param name="heyaListSave"></param>
        /// <returns></returns>
        public static bool IsChangedHeya(UdtShiageHeyaInf heya, IEnumerable<UdtShiageHeyaInf> heyaListSave)
        {
            // Looks up the saved room with the same room number and kind flag. Nullable fields
            // compare by value with !=, so null equals null but differs from 0. Strings compare by
            // content, so null differs from an empty string.
            var heyaFind = (from a in heyaListSave
                            where a.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO
                                  && a.TYPE_BETSU_FLG == heya.TYPE_BETSU_FLG
                            select a).FirstOrDefault();
            // No saved match returns true, the same result as a match with no differing field. A
            // null heyaListSave is not handled here and makes the query throw.
            if (heyaFind == null)
            {
                return true;
            }
            // Each listed field is compared in turn, and the first difference returns false.
            // Unlisted fields such as DATA_ID, UPDATE_CD, CATEGORY_KBN and GYO_NO do not affect
            // the result.
            if (heya.TYPE_BETSU_FLG != heyaFind.TYPE_BETSU_FLG) return false;
            if (heya.NARABI_JUN != heyaFind.NARABI_JUN) return false;
            if (heya.SHIAGE_KBN != heyaFind.SHIAGE_KBN) return false;
            if (heya.BRIMENIX_CD_S != heyaFind.BRIMENIX_CD_S) return false;
            if (heya.BRIMENIX_CD_E != heyaFind.BRIMENIX_CD_E) return false;
            if (heya.TYPE_CD != heyaFind.TYPE_CD) return false;
            if (heya.HEYA_NO != heyaFind.HEYA_NO) return false;
            if (heya.HEYA_NM_CD_KBN != heyaFind.HEYA_NM_CD_KBN) return false;
            if (heya.HEYA_NM != heyaFind.HEYA_NM) return false;
            if (heya.BASHO_NM_CD_KBN != heyaFind.BASHO_NM_CD_KBN) return false;
            if (heya.BASHO_NM != heyaFind.BASHO_NM) return false;
            if (heya.KASHO != heyaFind.KASHO) return false;
            if (heya.MAX_SUNPO_X != heyaFind.MAX_SUNPO_X) return false;
            if (heya.MAX_SUNPO_Y != heyaFind.MAX_SUNPO_Y) return false;
            if (heya.GAIBU_KEIJO_TYPE != heyaFind.GAIBU_KEIJO_TYPE) return false;
            if (heya.ZOGEN_SUNPO_X != heyaFind.ZOGEN_SUNPO_X) return false;
            if (heya.ZOGEN_SUNPO_Y != heyaFind.ZOGEN_SUNPO_Y) return false;
            if (heya.TENJO != heyaFind.TENJO) return false;
            if (heya.HABAKI != heyaFind.HABAKI) return false;
            if (heya.KOUBAI_KEISU != heyaFind.KOUBAI_KEISU) return false;
            if (heya.BUBUN_CD_KBN != heyaFind.BUBUN_CD_KBN) return false;
            if (heya.YUKA_MENSEKI != heyaFind.YUKA_MENSEKI) return false;
            if (heya.SHUCHO != heyaFind.SHUCHO) return false;
            if (heya.KABE_MENSEKI_HABAKI_GEN != heyaFind.KABE_MENSEKI_HABAKI_GEN) return false;
            if (heya.YUKA_SU != heyaFind.YUKA_SU) return false;
            if (heya.YUKA_YUKA_MENSEKI_ATARI != heyaFind.YUKA_YUKA_MENSEKI_ATARI) return false;
            if (heya.HABAKI_SU != heyaFind.HABAKI_SU) return false;
            if (heya.HABAKI_SHUCHO_ATARI != heyaFind.HABAKI_SHUCHO_ATARI) return false;
            if (heya.MAWARIBUCHI_SU != heyaFind.MAWARIBUCHI_SU) return false;
            if (heya.MAWARIBUCHI_SHUCHO_ATARI != heyaFind.MAWARIBUCHI_SHUCHO_ATARI) return false;
            if (heya.TENJO_SU != heyaFind.TENJO_SU) return false;
            if (heya.TENJO_YUKA_MENSEKI_ATARI != heyaFind.TENJO_YUKA_MENSEKI_ATARI) return false;
            if (heya.KABE_SU != heyaFind.KABE_SU) return false;
            if (heya.KABE_KABE_MENSEKI_ATARI != heyaFind.KABE_KABE_MENSEKI_ATARI) return false;
            if (heya.KABE_YUKA_MENSEKI_ATARI != heyaFind.KABE_YUKA_MENSEKI_ATARI) return false;
            if (heya.KABE_MENSEKI != heyaFind.KABE_MENSEKI) return false;
            if (heya.BIKO != heyaFind.BIKO) return false;
            if (heya.TANTOSHA_NM != heyaFind.TANTOSHA_NM) return false;
            if (heya.SHOT_NO != heyaFind.SHOT_NO) return false;
            if (heya.SHITEI_COLOR != heyaFind.SHITEI_COLOR) return false;
            if (heya.KOUBAI_KEISU_F1 != heyaFind.KOUBAI_KEISU_F1) return false;
            if (heya.KOUBAI_KEISU_F2 != heyaFind.KOUBAI_KEISU_F2) return false;
            if (heya.KOUBAI_KEISU_F != heyaFind.KOUBAI_KEISU_F) return false;
            if (heya.SOKUMEN_MENSEKI != heyaFind.SOKUMEN_MENSEKI) return false;
            if (heya.TAKASA != heyaFind.TAKASA) return false;

            // Reaching here means every compared field matches the saved copy.
            return true;
        }
        /// <summary>
        /// Projects each view-model row to its Room so that the list overload above does the
        /// comparison.
        /// </summary>
        public static bool IsChangedHeya(UdtShiageHeyaInf initData, IEnumerable<VmShiageRoomInf> observableCollection)
        {
            return IsChangedHeya(initData, observableCollection.Select(x => x.Room));
        }

        /// <summary>
        /// 編集された積上内訳情報
        /// アップデート判定
        /// </summary>
        /// <param name="landania"></param>
        /// <param name="landaniaListSave"></param>
        /// <returns></returns>
        public static bool IsChangedLandaniaList(UdtShiageLandaniaInf landania, IEnumerable<UdtShiageLandaniaInf> landaniaListSave)
        {
            // Unlike IsChangedHeya, a null saved list returns false instead of reaching the query.
            if (landaniaListSave == null)
            {
                return false;
            }
            // A saved detail row must match on room number, detail number and kind flag together.
            var hiroInf = (from a in landaniaListSave
                           where a.SHIAGE_HEYA_NO == landania.SHIAGE_HEYA_NO
                               && a.SHIAGE_MEISAI_NO == landania.SHIAGE_MEISAI_NO
                               && a.TYPE_BETSU_FLG == landania.TYPE_BETSU_FLG
                           select a).FirstOrDefault();
            if (hiroInf == null)
            {
                return true;
            }


            // DATA_ID, UPDATE_CD, GYO_NO and GYONO_SUB are not among the compared fields, so
            // changes to them leave the result true.
            if (landania.BUI_CD_KBN != hiroInf.BUI_CD_KBN) return false;
            if (landania.SHIAGE_CD != hiroInf.SHIAGE_CD) return false;
            if (landania.EDA_NO != hiroInf.EDA_NO) return false;
            if (landania.SHIAGE_CD_MOJIJUN != hiroInf.SHIAGE_CD_MOJIJUN) return false;
            if (landania.MEMO != hiroInf.MEMO) return false;
            if (landania.AUTO_ENZAN_NO != hiroInf.AUTO_ENZAN_NO) return false;
            if (landania.ZOGEN_SHIKI != hiroInf.ZOGEN_SHIKI) return false;
            if (landania.ZOGEN_SHIKI_KEISAN != hiroInf.ZOGEN_SHIKI_KEISAN) return false;
            if (landania.ZOGEN_SHIKI_KEISAN2 != hiroInf.ZOGEN_SHIKI_KEISAN2) return false;
            if (landania.ZOGEN_SHIKI_KEISAN3 != hiroInf.ZOGEN_SHIKI_KEISAN3) return false;
            if (landania.MEMORY_KIGO != hiroInf.MEMORY_KIGO) return false;
            if (landania.GYO_KEI != hiroInf.GYO_KEI) return false;
            if (landania.BUI_SHIAGE_KEI != hiroInf.BUI_SHIAGE_KEI) return false;
            if (landania.KAIBAI_KEI != hiroInf.KAIBAI_KEI) return false;
            if (landania.MINUS_BUI_CD_KBN != hiroInf.MINUS_BUI_CD_KBN) return false;
            if (landania.MINUS_SHIAGE_CD != hiroInf.MINUS_SHIAGE_CD) return false;
            if (landania.MINUS_SHIAGE_KEI != hiroInf.MINUS_SHIAGE_KEI) return false;
            if (landania.MEISAI_NARABI_JUN != hiroInf.MEISAI_NARABI_JUN) return false;
            if (landania.LIST_NARABI_JUN != hiroInf.LIST_NARABI_JUN) return false;
            if (landania.MINUS_BUI_NM != hiroInf.MINUS_BUI_NM) return false;
            if (landania.SHIAGE_KEI != hiroInf.SHIAGE_KEI) return false;
            if (landania.SHITEI_COLOR != hiroInf.SHITEI_COLOR) return false;

            return true;
        }

        /// <summary>
        /// 編集された空間毎部屋形状情報
        /// アップデート判定
        /// </summary>
        /// <param name="figure"></param>
        /// <param name="figureListSave"></param>
        /// <returns></returns>
        public static bool IsChangedHeyaKeijo(UdtHeyaKeijoInf figure, IEnumerable<UdtHeyaKeijoInf> figureListSave)
        {
            // A null saved list returns false, as in IsChangedLandaniaList.
            if (figureListSave == null)
            {
                return false;
            }
            // Matches on room number alone, taking the first saved shape found. TYPE_BETSU_FLG is
            // then a compared field, so a saved shape of the same room with the other flag value
            // gives false.
            var figureInf = (from a in figureListSave
                             where a.SHIAGE_HEYA_NO == figure.SHIAGE_HEYA_NO
                             select a).FirstOrDefault();
            if (figureInf == null)
            {
                return true;
            }

            if (figure.TYPE_BETSU_FLG != figureInf.TYPE_BETSU_FLG) return false;
            // The HEN_ fields, then the X, Y and Z position fields, then the KEIJO_KBN codes and
            // the DAIKEI_ fields are compared in that order. Any single difference returns false.
            if (figure.HEN_A != figureInf.HEN_A) return false;
            if (figure.HEN_B != figureInf.HEN_B) return false;
            if (figure.HEN_C != figureInf.HEN_C) return false;
            if (figure.HEN_D != figureInf.HEN_D) return false;
            if (figure.HEN_E != figureInf.HEN_E) return false;
            if (figure.HEN_F != figureInf.HEN_F) return false;
            if (figure.HEN_G != figureInf.HEN_G) return false;
            if (figure.HEN_H != figureInf.HEN_H) return false;
            if (figure.HEN_I != figureInf.HEN_I) return false;
            if (figure.HEN_J != figureInf.HEN_J) return false;
            if (figure.HEN_K != figureInf.HEN_K) return false;
            if (figure.HEN_L != figureInf.HEN_L) return false;
            if (figure.HEN_M != figureInf.HEN_M) return false;
            if (figure.HEN_N != figureInf.HEN_N) return false;
            if (figure.HEN_O != figureInf.HEN_O) return false;
            if (figure.HEN_P != figureInf.HEN_P) return false;
            if (figure.HEN_Q != figureInf.HEN_Q) return false;
            if (figure.HEN_R != figureInf.HEN_R) return false;
            if (figure.HEN_S != figureInf.HEN_S) return false;
            if (figure.HEN_T != figureInf.HEN_T) return false;
            if (figure.HEN_U != figureInf.HEN_U) return false;
            if (figure.HEN_V != figureInf.HEN_V) return false;
            if (figure.HEN_W != figureInf.HEN_W) return false;
            if (figure.HEN_X != figureInf.HEN_X) return false;
            if (figure.HIDARI_UE_X != figureInf.HIDARI_UE_X) return false;
            if (figure.HIDARI_UE_Y != figureInf.HIDARI_UE_Y) return false;
            if (figure.HIDARI_UE_Z != figureInf.HIDARI_UE_Z) return false;
            if (figure.HIDARI_SHITA_X != figureInf.HIDARI_SHITA_X) return false;
            if (figure.HIDARI_SHITA_Y != figureInf.HIDARI_SHITA_Y) return false;
            if (figure.HIDARI_SHITA_Z != figureInf.HIDARI_SHITA_Z) return false;
            if (figure.MIGI_UE_X != figureInf.MIGI_UE_X) return false;
            if (figure.MIGI_UE_Y != figureInf.MIGI_UE_Y) return false;
            if (figure.MIGI_UE_Z != figureInf.MIGI_UE_Z) return false;
            if (figure.MIGI_SHITA_X != figureInf.MIGI_SHITA_X) return false;
            if (figure.MIGI_SHITA_Y != figureInf.MIGI_SHITA_Y) return false;
            if (figure.MIGI_SHITA_Z != figureInf.MIGI_SHITA_Z) return false;
            if (figure.UE_NAKA_X != figureInf.UE_NAKA_X) return false;
            if (figure.UE_NAKA_Y != figureInf.UE_NAKA_Y) return false;
            if (figure.SHITA_NAKA_X != figureInf.SHITA_NAKA_X) return false;
            if (figure.SHITA_NAKA_Y != figureInf.SHITA_NAKA_Y) return false;
            if (figure.HIDARI_NAKA_X != figureInf.HIDARI_NAKA_X) return false;
            if (figure.HIDARI_NAKA_Y != figureInf.HIDARI_NAKA_Y) return false;
            if (figure.MIGI_NAKA_X != figureInf.MIGI_NAKA_X) return false;
            if (figure.MIGI_NAKA_Y != figureInf.MIGI_NAKA_Y) return false;
            if (figure.HIDARI_UE_KEIJO_KBN != figureInf.HIDARI_UE_KEIJO_KBN) return false;
            if (figure.HIDARI_SHITA_KEIJO_KBN != figureInf.HIDARI_SHITA_KEIJO_KBN) return false;
            if (figure.MIGI_UE_KEIJO_KBN != figureInf.MIGI_UE_KEIJO_KBN) return false;
            if (figure.MIGI_SHITA_KEIJO_KBN != figureInf.MIGI_SHITA_KEIJO_KBN) return false;
            if (figure.UE_NAKA_KEIJO_KBN != figureInf.UE_NAKA_KEIJO_KBN) return false;
            if (figure.SHITA_NAKA_KEIJO_KBN != figureInf.SHITA_NAKA_KEIJO_KBN) return false;
            if (figure.HIDARI_NAKA_KEIJO_KBN != figureInf.HIDARI_NAKA_KEIJO_KBN) return false;
            if (figure.MIGI_NAKA_KEIJO_KBN != figureInf.MIGI_NAKA_KEIJO_KBN) return false;
            if (figure.HEYA_KEIJHO_KBN != figureInf.HEYA_KEIJHO_KBN) return false;            
            if (figure.DAIKEI_HIDARI != figureInf.DAIKEI_HIDARI) return false;
            if (figure.DAIKEI_CHUO != figureInf.DAIKEI_CHUO) return false;
            if (figure.DAIKEI_MIGI != figureInf.DAIKEI_MIGI) return false;

            return true;
        }

        /// <summary>
        /// 編集された柱形状情報
        /// アップデート判定
        /// </summary>
        /// <param name="hasira"></param>
        /// <param name="hasiraListSave"></param>
        /// <returns></returns>
        public static bool IsChangedHashiraGata(UdtHashiraGataInf hasira, IEnumerable<UdtHashiraGataInf> hasiraListSave)
        {
            // Saved pillar rows are matched by EDA_NO alone, and TYPE_BETSU_FLG is then one of the
            // compared fields.
            var hasiraFind = (from a in hasiraListSave
                              where a.EDA_NO == hasira.EDA_NO
                              select a).FirstOrDefault();
            if (hasiraFind == null)
            {
                return true;
            }
            if (hasira.TYPE_BETSU_FLG != hasiraFind.TYPE_BETSU_FLG) return false;
            if (hasira.SHUCHO_KIGO != hasiraFind.SHUCHO_KIGO) return false;
            if (hasira.MAX_SUNPO_X != hasiraFind.MAX_SUNPO_X) return false;
            if (hasira.MAX_SUNPO_Y != hasiraFind.MAX_SUNPO_Y) return false;
            if (hasira.MENSEKI != hasiraFind.MENSEKI) return false;
            if (hasira.SHUCHO != hasiraFind.SHUCHO) return false;

            return true;
        }

        /// <summary>
        /// 編集されたメモリ部件情報
        /// アップデート判定
        /// </summary>
        /// <param name="memory"></param>
        /// <param name="memoryListSave"></param>
        /// <returns></returns>
        public static bool IsChangedMemoryBuken(UdtMemoryBukenInf memory, IEnumerable<UdtMemoryBukenInf> memoryListSave)
        {
            // Matched by EDA_NO alone, so SHIAGE_HEYA_NO and TYPE_BETSU_FLG become compared
            // fields. A saved row with the same EDA_NO under another room number gives false.
            var memoryFind = (from a in memoryListSave
                              where a.EDA_NO == memory.EDA_NO
                              select a).FirstOrDefault();
            if (memoryFind == null)
            {
                return true;
            }

            if (memory.TYPE_BETSU_FLG != memoryFind.TYPE_BETSU_FLG) return false;
            if (memory.SHIAGE_HEYA_NO != memoryFind.SHIAGE_HEYA_NO) return false;
            if (memory.MEMORY_SHIKI_KIGO != memoryFind.MEMORY_SHIKI_KIGO) return false;
            if (memory.KEISAN_SHIKI != memoryFind.KEISAN_SHIKI) return false;
            if (memory.KEISAN_KEI != memoryFind.KEISAN_KEI) return false;
            if (memory.COMMENT != memoryFind.COMMENT) return false;

            return true;
        }

        /// <summary>
        /// 編集されたショット情報
        /// アップデート判定
        /// </summary>
        /// <param name="shot"></param>
        /// <param name="shotListSave"></param>
        /// <returns></returns>
        public static bool IsChangedShot(UdtShotInf shot, IEnumerable<UdtShotInf> shotListSave)
        {
            // A null shot returns true whatever the saved list holds. With entries it returns
            // here; with an empty list the query never reads shot.SHOT_NO and finds nothing.
            if (shot == null && shotListSave.Any())
            {
                return true;
            }

            // Matched by SHOT_NO, and only the four fields below are compared.
            var shotFind = (from a in shotListSave
                            where a.SHOT_NO == shot.SHOT_NO
                            select a).FirstOrDefault();
            if (shotFind == null)
            {
                return true;
            }

            if (shot.MENSEKI != shotFind.MENSEKI) return false;
            if (shot.SHUCHO != shotFind.SHUCHO) return false;
            if (shot.MOJI_SIZE != shotFind.MOJI_SIZE) return false;
            if (shot.HENKO_FLG != shotFind.HENKO_FLG) return false;

            return true;
        }

        /// <summary>
        /// 編集されたショット座標情報
        /// アップデート判定
        /// </summary>
        /// <param name="shotZahyo"></param>
        /// <param name="shotZahyoListSave"></param>
        /// <returns></returns>
        public static bool IsChangedShotZahyo(UdtShotZahyoInf shotZahyo, IEnumerable<UdtShotZahyoInf> shotZahyoListSave)
        {
            // Matched by EDA_NO alone. Every field listed below is compared and the first
            // difference returns false, while a row with no saved match returns true.
            var shotZahyoFind = (from a in shotZahyoListSave
                                 where a.EDA_NO == shotZahyo.EDA_NO
                                 select a).FirstOrDefault();
            if (shotZahyoFind == null)
            {
                return true;
            }

            if (shotZahyo.SHOT_HEN_KIGO != shotZahyoFind.SHOT_HEN_KIGO) return false;
            if (shotZahyo.HEN_NAGASA != shotZahyoFind.HEN_NAGASA) return false;
            if (shotZahyo.ENKO_FLG != shotZahyoFind.ENKO_FLG) return false;
            if (shotZahyo.SHITEN_X_ZAHYO != shotZahyoFind.SHITEN_X_ZAHYO) return false;
            if (shotZahyo.SHITEN_Y_ZAHYO != shotZahyoFind.SHITEN_Y_ZAHYO) return false;
            if (shotZahyo.SHUTEN_X_ZAHYO != shotZahyoFind.SHUTEN_X_ZAHYO) return false;
            if (shotZahyo.SHUTEN_Y_ZAHYO != shotZahyoFind.SHUTEN_Y_ZAHYO) return false;
            if (shotZahyo.CENTER_X_ZAHYO != shotZahyoFind.CENTER_X_ZAHYO) return false;
            if (shotZahyo.CENTER_Y_ZAHYO != shotZahyoFind.CENTER_Y_ZAHYO) return false;
            if (shotZahyo.HANKEI != shotZahyoFind.HANKEI) return false;
            if (shotZahyo.SHIKAKU != shotZahyoFind.SHIKAKU) return false;
            if (shotZahyo.SHUKAKU != shotZahyoFind.SHUKAKU) return false;
            if (shotZahyo.HENKO_FLG != shotZahyoFind.HENKO_FLG) return false;

            return true;
        }

    }
}
