/*
 * Gathers compile-time string constants for exporting and importing: file extensions with their
 * file-dialog filters, folder keys, a master-file name and the keys that name each table. Because
 * every member is const, its value is copied into each assembly that reads it at build time, so
 * changing a value here takes effect only after those assemblies are rebuilt. Table keys are
 * grouped by blank lines, and some names share one value.
 */
namespace TELMETIA.Constant
{
    /// <summary>
    /// Exp Imp関連の定数
    /// </summary>
    public class ExpImpConstant
    {
        /// <summary>
        /// This extension and the pattern in the next filter must stay in step: ".exb" here matches
        /// "*.exb" there, so a file saved with this extension shows up when the dialog filters for
        /// it.
        /// </summary>
        public const string EXT_EXP = ".exb";
        /// <summary>
        /// The filter text follows the display-text|pattern form used by the standard file dialog
        /// Filter property: the part before the bar is shown, and the part after it selects files.
        /// </summary>
        public const string EXPORT_FILTER_STRING = "Exports Library File (.EXB)|*.exb";
        /// <summary>
        /// This is the zip variant of the pair above, and the same rule holds between ".zip" and
        /// "*.zip" in the next filter.
        /// </summary>
        public const string EXT_ZIP = ".zip";
        public const string EXPORT_FILTER_STRING_ZIP = "Exports Library File (.ZIP)|*.zip";
        /// <summary>
        /// These folder keys and the master-file name hold bare names with no separator or
        /// extension.
        /// </summary>
        public const string EXPORT_DIRECTORY_STRING = "exportDir";
        public const string DATA_DIRECTORY_STRING = "dataDir";
        public const string EXPORT_SYSTEM_MST_FILE_NAME = "mstSystem";
        public const string EXCEL_TEMPLATE_STRING = "excelTemplateDir";

        /// <summary>
        /// Table keys from here on use the value's name minus its Udt prefix, in upper case, with a
        /// _STRING suffix.
        /// </summary>
        public const string UCHIWAKE_INF_STRING = "UdtUchiwakeInf";
        public const string UCHIWAKE_DETAIL_STRING = "UdtUchiwakeDetail";
        public const string UCHIWAKE_TEKIYO_STRING = "UdtUchiwakeTekiyo";
        public const string UCHIWAKE_KEIHI_INF_STRING = "UdtUchiwakeKeihiInf";

        public const string MEISAI_INF_STRING = "UdtMeisaiInf";
        public const string MEISAI_DETAIL_STRING = "UdtMeisaiDetail";
        public const string MEISAI_TEKIYO_STRING = "UdtMeisaiTekiyo";
        public const string KOHI_DETAIL_STRING = "UdtKohiDetail";
        public const string ISHIKI_DETAIL_STRING = "UdtIshikiDetail";
        public const string LINK_MEISAI_INF_STRING = "UdtLinkMeisaiInf";
        public const string LINK_MEISAI_DETAIL_STRING = "UdtLinkMeisaiDetail";
        public const string LINK_MEISAI_TEKIYO_STRING = "UdtLinkMeisaiTekiyo";

        /// <summary>
        /// Values in this group end in a B suffix, except UCHIWAKE_ROMU_INF_STRING at its end; the
        /// suffix is part of the key and must be kept exactly when matching.
        /// </summary>
        public const string YOTOSEKO_BUGAKARI_STRING = "UdtYotosekoBugakariB";
        public const string SETSUBI_IKATSU_STRING = "UdtSetsubiIkatsuB";
        public const string SIZE_TANKA_STRING = "UdtSizeTankaB";
        public const string ROMU_TANKA_STRING = "UdtRomuTankaB";
        public const string MAKER_KAKE_RT_STRING = "UdtMakerKakeRtB";
        public const string ISHIKI_STRING = "UdtIshikiB";
        public const string KEIHI_STRING = "UdtKeihiB";
        public const string INJI_JUN_STRING = "UdtInjijunB";
        public const string DANNETSU_TOSO_STRING = "UdtDannetsuTosoB";
        public const string ISHIKI_SHUYAKU_STRING = "UdtIshikiShuyakuB";
        public const string KAISO_HASU_STRING = "UdtKaisoHasuB";
        public const string ISHIKI_SEIGYO_STRING = "UdtIshikiSeigyoB";
        public const string KINGAKU_TAISHOGAI_STRING = "UdtKingakuTaishogaiB";
        public const string SIZE_ISHIKI_KAKE_STRING = "UdtSizeIshikiKakeB";
        public const string YAKAN_KBN_STRING = "UdtYakanKbnB";
        public const string UCHIWAKE_ROMU_INF_STRING = "UdtUchiwakeRomuInf";

        public const string KAGAMI_STRING = "UdtKagami";
        public const string YOKOSHO_STRING = "UdtYokosho";
        public const string YOKO_DETAIL_STRING = "UdtYokoDetail";
        public const string BUKEN_SETEI_STRING = "UdtBukenSetei";
        public const string BUKEN_SETEI_DETAIL_STRING = "UdtBukenSeteiDetail";
        public const string PRINT_SETEI_STRING = "UdtPrintSetei";
        public const string PRINT_SETEI_DETAIL_STRING = "UdtPrintSeteiDetail";
        public const string PRINT_KAISO_SETEI_STRING = "UdtPrintKaisoSetei";
        public const string PRINT_BIKO_SETEI_STRING = "UdtPrintBikoSetei";
        public const string PRINT_ISHIKI_SETEI_STRING = "UdtPrintIshikiSetei";
        public const string SHITA_MITSUMORI_GYOSHA_STRING = "UdtShitamitsumoriGyoshaToroku";

        public const string HYOSHI_LIST_STRING = "UdtHyoshiList";
        public const string HYOSHI_INF_STRING = "UdtHyoshiInf";
        public const string HYOSHI_DETAIL_STRING = "UdtHyoshiDetail";
        public const string HYOSHI_TEKIYO_STRING = "UdtHyoshiTekiyo";

        /// <summary>
        /// Both values in this group carry Mst, as several master keys further down do.
        /// </summary>
        public const string BANGO_TYPE_STRING = "UdtMstBangoType";
        public const string UCHIWAKE_KIGO_STRING = "UdtMstUchiwakeKigo";

        /// <summary>
        /// Some values carry IO (UdtIOProjectBukenInf, UdtIOBukenSetei) while PROJECT_INF_STRING
        /// and BUKEN_SETEI_STRING map to values without it, so the two families are distinct keys.
        /// </summary>
        public const string PROJECT_BUKEN_INF_STRING = "UdtIOProjectBukenInf";
        public const string PROJECT_INF_STRING = "UdtProjectInf";
        public const string USER_STRING = "UdtMstUser";
        public const string PRINT_TEMPLATE_STRING = "UdtMstPrintTemplate";
        public const string MST_PRINT_SETEI_STRING = "UdtMstPrintSetei";
        public const string MST_PRINT_SETEI_DETAIL_STRING = "UdtMstPrintSeteiDetail";
        public const string MST_PRINT_KAISO_SETEI_STRING = "UdtMstPrintKaisoSetei";
        public const string MST_PRINT_BIKO_SETEI_STRING = "UdtMstPrintBikoSetei";
        public const string MST_PRINT_ISHIKI_SETEI_STRING = "UdtMstPrintIshikiSetei";
        public const string HASU_KBN_STRING = "UdtMstHasuKbn";
        public const string HASU_KBN_DETAIL_STRING = "UdtMstHasuKbnDetail";
        public const string IO_BUKEN_SETEI_STRING = "UdtIOBukenSetei";
        public const string IO_BUKEN_SETEI_DETAIL_STRING = "UdtIOBukenSeteiDetail";
        public const string MST_TANI_STRING = "UdtMstTani";
        public const string SETTING_COLOR_STRING = "UdtSettingColor";
        public const string BEHAVIOR_SETTINGS_STRING = "UdtBehaviorSettings";
        /// <summary>
        /// This constant's name does not echo its value the way the others do, so search by the
        /// value when tracing where this key is read.
        /// </summary>
        public const string NISHI_BEHAVIOR_SETTINGS_STRING = "UdtZennomexBehaviorSettings";
        public const string EXCEL_TEIKYO_STRING = "UdtExcelTeikyo";
        public const string MST_KAGAMI_STRING = "UdtMstKagami";
        public const string MST_YOKOSHO_STRING = "UdtMstYokosho";
        public const string MST_YOKO_DETAIL_STRING = "UdtMstYokoDetail";
        public const string TANI_STRING = "UdtTani";
        public const string TANI_I_STRING = "UdtBukenTani";
        public const string BUKEN_HASU_KBN_STRING = "UdtHasuKbn";
        public const string BUKEN_HASU_KBN_DETAIL_STRING = "UdtHasuKbnDetail";
        public const string DAT_JOKEN_STRING = "UdtDatJoken";
        /// <summary>
        /// The name is spelled DETAIIL while its value reads UdtDatJokenDetail, so references must
        /// use the name exactly as spelled.
        /// </summary>
        public const string DAT_JOKEN_DETAIIL_STRING = "UdtDatJokenDetail";
        public const string SOKATSU_UCHIWAKE_STRING = "UdtSokatsuUchiwake";
        public const string SOKATSU_HEIRETSU_STRING = "UdtSokatsuHeiretsu";
        public const string SOKATSU_TOU_STRING = "UdtSokatsuTou";
        public const string SOKATSU_TOU_UCHIWAKE_STRING = "UdtSokatsuTouUchiwake";
        public const string SOKATSU_HEI_UCHI_KG_STRING = "UdtSokatsuHeiUchiKg";
        public const string SOKATSU_TOU_UCHI_KG_STRING = "UdtSokatsuTouUchiKg";
        /// <summary>
        /// The value carries an extra Mst and a trailing B that the name TEIKAKE_STRING does not
        /// show.
        /// </summary>
        public const string TEIKAKE_STRING = "UdtMstTeiKakeritsuB";
        /// <summary>
        /// This and the next five constants drop the _STRING suffix; SETSUBI_SIMUATION is spelled
        /// as it stands, and its value is UdtSetsubiSimulationInf.
        /// </summary>
        public const string MEISAI_FUZOKU_DETAIL = "UdtMeisaiFuzokuDetail";
        public const string SETSUBI_SIMUATION = "UdtSetsubiSimulationInf";
        public const string SETSUBI_SHOKEIHI = "UdtShokeihiShosai";
        public const string SETSUBI_GENKA_SHUKEI = "UdtIOSimulationGenkashukeiT";
        public const string UCHIWAKE_GROUP_SIMULATION = "UdtUchiwakeGroupSimulation";
        public const string BUKEN_GROUP_SIMULATION = "UdtBukenGroupSimulation";
        public const string COLUMN_PATTERN_STRING = "UdtIOColumnPattern";
        public const string COLUMN_PATTERN_HEADER_STRING = "UdtIOColumnPatternHeader";
        public const string COLUMN_PATTERN_DETAIL_STRING = "UdtIOColumnPatternDetail";
        public const string KEISAN_PATTERN_STRING = "UdtMstKeisanPattern";

        public const string DAT_BUKEN_STRING = "UdtBukenInf";
        public const string DAT_KAIKIJUN_STRING = "UdtBrimenixKijunInf";
        public const string DAT_SHIAGESURYO_STRING = "UdtShiageSuryoInf";
        public const string DAT_TATEGUSURYO_STRING = "UdtTateguSuryoInf";
        public const string DAT_KAIBUIBETSU_STRING = "UdtBrimenixBuiBetsuInf";
        public const string DAT_TEKOTSU_KAIBUIBETSU_STRING = "UdtTekotsuBrimenixBuiBetsuInf";
        /// <summary>
        /// This and the next constant repeat the values of UCHIWAKE_INF_STRING and
        /// UCHIWAKE_DETAIL_STRING. A dictionary keyed by these values accepts only one of each
        /// pair, and a switch cannot list both names as separate cases, since duplicate case labels
        /// fail to compile.
        /// </summary>
        public const string DAT_UCHIWAKE_INF_STRING = "UdtUchiwakeInf";
        public const string DAT_UCHIWAKE_DETAIL_STRING = "UdtUchiwakeDetail";
    }
}
