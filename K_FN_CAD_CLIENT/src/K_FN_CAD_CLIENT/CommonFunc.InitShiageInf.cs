/*
 * Resets UdtShiageHeyaInf and UdtShiageLandaniaInf records to a blank state before reuse. Each
 * assignment writes an empty string to a text field and null to the other fields each method
 * names. Both methods take the record by ref, so they change the caller's own variable; the
 * argument must be an assignable variable, not a property. The two methods share no state and can
 * be called in any order. Both clear SHIAGE_HEYA_NO and KARI_SHIAGE_HEYA_NO, so a reset room and a
 * reset detail hold no value in either field.
 */
using SOLREMEX;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 共通関数クラスです
    /// </summary>
    internal static partial class CommonFunc
    {
        /// <summary>
        /// udt仕上部屋情報初期化メソッドです
        /// </summary>
        /// <param name="HeyaInf">仕上部屋情報</param>
        public static void InitShiageHeyaInf(ref UdtShiageHeyaInf HeyaInf)
        {
            // Text fields get "" and the rest get null, so code that checks whether a reset record
            // is empty must test "" on the text fields and null on the others.
            HeyaInf.UPDATE_CD = "";
            HeyaInf.TYPE_BETSU_FLG = null;
            HeyaInf.SHIAGE_HEYA_NO = null;
            HeyaInf.NARABI_JUN = null;
            HeyaInf.DATA_ID = "";
            HeyaInf.SHIAGE_KBN = null;
            HeyaInf.BRIMENIX_CD_S = "";
            HeyaInf.BRIMENIX_CD_E = "";
            HeyaInf.TYPE_CD = "";
            HeyaInf.HEYA_NO = null;
            HeyaInf.HEYA_NM_CD_KBN = null;
            HeyaInf.HEYA_NM = "";
            HeyaInf.BASHO_NM_CD_KBN = null;
            HeyaInf.BASHO_NM = "";
            HeyaInf.KASHO = null;
            HeyaInf.MAX_SUNPO_X = null;
            HeyaInf.MAX_SUNPO_Y = null;
            HeyaInf.GAIBU_KEIJO_TYPE = null;
            HeyaInf.ZOGEN_SUNPO_X = null;
            HeyaInf.ZOGEN_SUNPO_Y = null;
            HeyaInf.TENJO = null;
            HeyaInf.HABAKI = null;
            HeyaInf.KOUBAI_KEISU = null;
            HeyaInf.BUBUN_CD_KBN = null;
            // The area and count fields are cleared along with the size fields above, so no value
            // from the earlier contents stays in the record.
            HeyaInf.YUKA_MENSEKI = null;
            HeyaInf.SHUCHO = null;
            HeyaInf.KABE_MENSEKI_HABAKI_GEN = null;
            HeyaInf.YUKA_SU = null;
            HeyaInf.YUKA_YUKA_MENSEKI_ATARI = null;
            HeyaInf.HABAKI_SU = null;
            HeyaInf.HABAKI_SHUCHO_ATARI = null;
            HeyaInf.MAWARIBUCHI_SU = null;
            HeyaInf.MAWARIBUCHI_SHUCHO_ATARI = null;
            HeyaInf.TENJO_SU = null;
            HeyaInf.TENJO_YUKA_MENSEKI_ATARI = null;
            HeyaInf.KABE_SU = null;
            HeyaInf.KABE_KABE_MENSEKI_ATARI = null;
            HeyaInf.KABE_YUKA_MENSEKI_ATARI = null;
            HeyaInf.KABE_MENSEKI = null;
            HeyaInf.BIKO = "";
            HeyaInf.TANTOSHA_NM = "";
            HeyaInf.SHOT_NO = null;
            HeyaInf.CATEGORY_KBN = null;
            HeyaInf.SAIMOKU_SHIAGE_KBN = null;
            HeyaInf.SAIMOKU_NAIGAI_KBN = null;
            HeyaInf.HASHIRA_KETSUJO_KBN = null;
            HeyaInf.SHITEI_COLOR = null;
            HeyaInf.GYO_NO = null;
            HeyaInf.USER_NM = "";
            HeyaInf.KARI_SHIAGE_HEYA_NO = null;
            // Any UdtShiageHeyaInf field not assigned in this method keeps whatever value it had
            // before the call.
            HeyaInf.TATEMONO_TYPE_NO = null;
        }

        /// <summary>
        /// udt仕上広位置情報初期化メソッドです
        /// </summary>
        /// <param name="LandaniaInf">仕上広位置情報</param>
        public static void InitShiageLandaniaInf(ref UdtShiageLandaniaInf LandaniaInf)
        {
            // This follows the same pattern as InitShiageHeyaInf: "" for text fields, null for the
            // others, with the caller's variable changed through ref.
            LandaniaInf.UPDATE_CD = "";
            LandaniaInf.TYPE_BETSU_FLG = null;
            LandaniaInf.SHIAGE_HEYA_NO = null;
            LandaniaInf.SHIAGE_MEISAI_NO = null;
            LandaniaInf.SAIMOKU_LANDANIA_KBN = null;
            LandaniaInf.SAIMOKU_SHIAGE_KBN = null;
            LandaniaInf.SAIMOKU_NAIGAI_KBN = null;
            LandaniaInf.DATA_ID = "";
            LandaniaInf.BUI_CD_KBN = null;
            LandaniaInf.SHIAGE_CD = "";
            LandaniaInf.EDA_NO = null;
            LandaniaInf.SHIAGE_CD_MOJIJUN = "";
            LandaniaInf.MEMO = "";
            LandaniaInf.AUTO_ENZAN_NO = null;
            // ZOGEN_SHIKI and its three KEISAN fields are all cleared, so none of them keeps text
            // from the record's earlier contents.
            LandaniaInf.ZOGEN_SHIKI = "";
            LandaniaInf.ZOGEN_SHIKI_KEISAN = "";
            LandaniaInf.ZOGEN_SHIKI_KEISAN2 = "";
            LandaniaInf.ZOGEN_SHIKI_KEISAN3 = "";
            LandaniaInf.MEMORY_KIGO = "";
            LandaniaInf.GYO_KEI = null;
            LandaniaInf.BUI_SHIAGE_KEI = null;
            LandaniaInf.KAIBAI_KEI = null;
            LandaniaInf.MINUS_BUI_CD_KBN = null;
            // MINUS_SHIAGE_CD is cleared together with MINUS_BUI_CD_KBN and MINUS_SHIAGE_KEI, so
            // none of the MINUS fields keeps an old value.
            LandaniaInf.MINUS_SHIAGE_CD = "";
            LandaniaInf.MINUS_SHIAGE_KEI = null;
            LandaniaInf.SHITEI_COLOR = null;
            LandaniaInf.GYO_NO = null;
            LandaniaInf.GYONO_SUB = null;
            LandaniaInf.MEISAI_NARABI_JUN = null;
            LandaniaInf.LIST_NARABI_JUN = null;
            LandaniaInf.KARI_SHIAGE_HEYA_NO = null;
            LandaniaInf.MINUS_BUI_NM = "";
            // Any UdtShiageLandaniaInf field not assigned in this method keeps its prior value.
            LandaniaInf.SHIAGE_KEI = null;
        }
    }
}
