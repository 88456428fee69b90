/*
 * Maps each server operation the client calls to a fixed path string: a service file name ending
 * in ".svc/" followed by the operation name. Each group declares one prefix constant for its
 * service and then public constants that append an operation name to it, so every operation of a
 * service shares one spelling of the service segment. Every member is a const, so each value is a
 * compile-time literal that the compiler copies into any assembly that reads it. Editing a value
 * therefore reaches only callers that are rebuilt. There are no methods and no state, and no call
 * order is required.
 */
namespace PRINELIX.Constant
{
    /// <summary>
    /// Holds only const string fields, so callers read members as ServiceConstant.NAME without
    /// making an instance, and nothing here changes at run time. Most prefix constants are private
    /// and exist only to build the public values. Where a prefix is public, as in the
    /// M010_BuibetsuShiageList, W030, W050, W060, W070, Z020 and Z999 groups, a caller can also
    /// read the bare service segment. C# allows a const to refer to one declared later in the
    /// class, so declaration order does not affect the values, but two consts that refer to each
    /// other do not compile.
    /// </summary>
    public class ServiceConstant
    {
        #region "A001_ログイン"
        /// <summary>
        /// Login service prefix. Each public constant below is this prefix plus an operation name;
        /// for example, A001_LOGIN_CHECK_USER evaluates to "A001_Login.svc/CheckUser". The trailing
        /// slash belongs to the prefix, so appended operation names start without one. An operation
        /// name that began with "/" would produce a doubled slash in the path.
        /// </summary>
        private const string A001_LOGIN = "A001_Login.svc/";
        /// <summary>
        /// The server sees only the string after the prefix, never the constant's identifier.
        /// Renaming a constant is invisible to the server, while changing the quoted text changes
        /// which operation is addressed. When a name and its text seem to disagree, trust the text.
        /// </summary>
        public const string A001_LOGIN_CHECK_CONNECTION = A001_LOGIN + "CheckConnection";
        public const string A001_LOGIN_GET_USER_NAME_LIST = A001_LOGIN + "GetUserNameList";
        public const string A001_LOGIN_CHECK_USER = A001_LOGIN + "CheckUser";
        public const string A001_LOGIN_START_SERVICE = A001_LOGIN + "StartService";
        public const string A001_LOGIN_LOGOUT = A001_LOGIN + "Logout";
        #endregion

        #region "B_物件画面"
        #region "B010_物件メニュー"
        /// <summary>
        /// Project menu service prefix. The operation names under it are not unique across the
        /// catalogue: "GetKihonInf" is also appended to the D010_ExtraBukenSansho,
        /// Q010_RCTateguTorikomi and Z020_OtherSystemKyotsu prefixes. The service segment alone
        /// decides which server endpoint answers, so copying an operation string between groups
        /// without its prefix changes the target.
        /// </summary>
        private const string B010_BUKEN_MENU = "B010_BukenMenu.svc/";
        public const string B010_BUKEN_MENU_GET_KIHON_INF = B010_BUKEN_MENU + "GetKihonInf";
        public const string B010_BUKEN_MENU_GET_BUKEN_LIST = B010_BUKEN_MENU + "GetBukenList";
        public const string B010_BUKEN_MENU_GET_MEISHO_DB_NAME = B010_BUKEN_MENU + "GetMeishoMasterDBName";
        public const string B010_BUKEN_MENU_CLEAR_MASTER_HAITA = B010_BUKEN_MENU + "ClearMasterHaita";
        /// <summary>
        /// Evaluates to "B010_BukenMenu.svc/DeleteFolder". This path is separate from the folder
        /// create and rename operations below, which go to the B010_InputFolderName service rather
        /// than this menu service.
        /// </summary>
        public const string B010_BUKEN_MENU_DEL_FOLDER = B010_BUKEN_MENU + "DeleteFolder";
        public const string B010_BUKEN_MENU_GET_DATA_FOLDER = B010_BUKEN_MENU + "GetDataFolder";
        public const string B010_BUKEN_MENU_READ_HDD_VOLUME = B010_BUKEN_MENU + "ReadHDDVolume";

        /// <summary>
        /// These two values are written out as full literals instead of being built from
        /// B010_BUKEN_MENU. They hold the same service segment as that prefix. If the prefix text
        /// is ever edited, these two literals keep the old segment unless they are edited as well.
        /// </summary>
        public const string B010_GET_BUKEN_FOR_COLLECT = "B010_BukenMenu.svc/ReadCollectionBukenRecords";
        public const string B010_GET_SQLSERVER_VERSION = "B010_BukenMenu.svc/GetSqlServerVersion";
        #endregion

        #region "B010_物件フォルダ名画面"
        /// <summary>
        /// Folder-name service prefix. The public names in this group leave out the service word:
        /// B010_CREATE_FOLDER evaluates to "B010_InputFolderName.svc/CreateFolder", and
        /// B010_RENAME_FOLDER evaluates to "B010_InputFolderName.svc/RenameFolder".
        /// </summary>
        private const string B010_INPUT_FOLDER_NAME = "B010_InputFolderName.svc/";
        public const string B010_GET_DEFAULT_FOLDER_NAME = B010_INPUT_FOLDER_NAME + "GetDefaultFolderName";
        public const string B010_CREATE_FOLDER = B010_INPUT_FOLDER_NAME + "CreateFolder";
        public const string B010_RENAME_FOLDER = B010_INPUT_FOLDER_NAME + "RenameFolder";
        #endregion

        #region "B010_物件オプション採用規格選択"
        /// <summary>
        /// Option-code service prefix. Its single operation evaluates to
        /// "B010_InputOptionCode.svc/UpdateKihoninf". The operation text is sent exactly as
        /// written, including its letter case, so it should not be made to match the spelling of
        /// "GetKihonInf" in other groups.
        /// </summary>
        private const string B010_INPUT_OPTION_CODE = "B010_InputOptionCode.svc/";
        public const string B010_INPUT_OPTION_CODE_UPDATE_KIHON_INF = B010_INPUT_OPTION_CODE + "UpdateKihoninf";
        #endregion

        #region "B110_物件編集状態"
        /// <summary>
        /// Edit-state service prefix. It has one operation, which evaluates to
        /// "B110_BukenEditState.svc/GetBukenEditStateList".
        /// </summary>
        private const string B110_BUKEN_EDIT_STATE = "B110_BukenEditState.svc/";
        public const string B110_BUKEN_EDIT_STATE_GET_BUKEN_EDIT_STATE_LIST = B110_BUKEN_EDIT_STATE + "GetBukenEditStateList";
        #endregion

        #region "B120_物件管理再作成"
        /// <summary>
        /// Although the region is B120, this prefix holds "Z010_BukenKanri.svc/", the same text as
        /// Z010_BUKEN_KANRI further down. B120_UPDATE_BUKEN_KANRI_INF and
        /// Z010_BUKEN_KANRI_UPDATE_BUKEN_KANRI_INF therefore both evaluate to
        /// "Z010_BukenKanri.svc/UpdateBukenKanriInf". Both identifiers reach one operation, and a
        /// change to either prefix must be mirrored in the other to keep them together.
        /// </summary>
        private const string B120_BUKEN_KANRI = "Z010_BukenKanri.svc/";
        public const string B120_UPDATE_BUKEN_KANRI_INF = B120_BUKEN_KANRI + "UpdateBukenKanriInf";
        #endregion

        #region "B122_物件管理ゴミ削除"
        private const string B122_TRASH_DATA_DALETE = "B122_TrashDataDalete.svc/";
        /// <summary>
        /// Evaluates to "B122_TrashDataDalete.svc/DeleteTrashFiles". The operation invoked is
        /// DeleteTrashFiles, whatever the identifier's wording suggests, and the service segment
        /// must stay as written to match the server's path.
        /// </summary>
        public const string B122_TRASH_DATA_DALETE_GET_TRASH_DATA_DALETE_LIST = B122_TRASH_DATA_DALETE + "DeleteTrashFiles";
        #endregion
        #endregion

        #region "C_工程_数量拾いメイン画面"

        #region "C010_工程メニュー"
        /// <summary>
        /// Process menu service prefix. C010_PROCESS_MENU_DB_CHECK appends "MeishoMasterCheck", so
        /// the identifier and the operation share no words. Search by the quoted operation text
        /// when tracing a call to the server.
        /// </summary>
        private const string C010_PROCESS_MENU = "C010_ProcessMenu.svc/";
        public const string C010_PROCESS_MENU_GET_EDIT_CHECK_INF = C010_PROCESS_MENU + "GetEditCheckInf";
        public const string C010_PROCESS_MENU_DB_CHECK = C010_PROCESS_MENU + "MeishoMasterCheck";

        #endregion

        #region "C100_建具記号一括置換"
        /// <summary>
        /// The batch replace screen uses two services. This prefix serves the two list reads, while
        /// the check and write steps go to the separate Result service declared next. For example,
        /// C100_TATEGU_KIGO_BATCH_REPLACE_READ evaluates to
        /// "C100_TateguKigoBatchReplace.svc/ReadTateguKigoBatchReplaceList".
        /// </summary>
        private const string C100_TATEGU_KIGO_BATCH_REPLACE = "C100_TateguKigoBatchReplace.svc/";
        public const string C100_TATEGU_KIGO_BATCH_REPLACE_READ_TATEGU_KIGO_LIST = C100_TATEGU_KIGO_BATCH_REPLACE + "ReadTateguKigoList";
        public const string C100_TATEGU_KIGO_BATCH_REPLACE_READ = C100_TATEGU_KIGO_BATCH_REPLACE + "ReadTateguKigoBatchReplaceList";
        #endregion

        #region "C100_建具記号一括置換結果"
        /// <summary>
        /// Result service prefix. C100_TATEGU_KIGO_BATCH_REPLACE_RESULT_WRITE evaluates to
        /// "C100_TateguKigoBatchReplaceResult.svc/WriteTateguKigoBatchReplaceList". Although the
        /// identifier begins with the same words as the previous group, it targets a different .svc
        /// segment.
        /// </summary>
        private const string C100_TATEGU_KIGO_BATCH_REPLACE_RESULT = "C100_TateguKigoBatchReplaceResult.svc/";
        public const string C100_TATEGU_KIGO_BATCH_REPLACE_RESULT_CHECK = C100_TATEGU_KIGO_BATCH_REPLACE_RESULT + "CheckTateguIkatsuShiageLandaniaList";
        public const string C100_TATEGU_KIGO_BATCH_REPLACE_RESULT_WRITE = C100_TATEGU_KIGO_BATCH_REPLACE_RESULT + "WriteTateguKigoBatchReplaceList";
        #endregion

        #region "D010_概要"
        /// <summary>
        /// Overview service prefix. It serves master reads for use and structure, plus three update
        /// operations. The GetPJGaiyo read is declared apart from the others but uses the same
        /// prefix, so it evaluates to "D010_Gaiyo.svc/GetPJGaiyo".
        /// </summary>
        private const string D010_GAIYO = "D010_Gaiyo.svc/";
        public const string D010_GAIYO_GET_YOTO_MASTER = D010_GAIYO + "GetYotoMaster";
        public const string D010_GAIYO_GET_KOZO_MASTER = D010_GAIYO + "GetKozoMaster";
        public const string D010_GAIYO_UPDATE_GAIYO1_INF = D010_GAIYO + "UpdateGaiyo1Inf";
        public const string D010_GAIYO_UPDATE_SHIAGE_KBN_SETEI = D010_GAIYO + "UpdateShiageKbnSetei";
        public const string D010_GAIYO_UPDATE_GAIYO3_TYPE_INF = D010_GAIYO + "UpdateGaiyo3TypeInf";

        public const string D010_GAIYO_GET_PJ_GAIYO_INF = D010_GAIYO + "GetPJGaiyo";
        #endregion

        #region "D010_集計パターン"
        /// <summary>
        /// Aggregation pattern service prefix. All three operations work on Gaiyo3Kamoku: two
        /// reads, one of which ends in "Sakusei", and one update,
        /// "D010_ShukeiPattern.svc/UpdateGaiyo3Kamoku".
        /// </summary>
        private const string D010_SHUKEI_PATTERN = "D010_ShukeiPattern.svc/";
        public const string D010_SHUKEI_PATTERN_GET_GAIYO3_KAMOKU = D010_SHUKEI_PATTERN + "GetGaiyo3Kamoku";
        public const string D010_SHUKEI_PATTERN_GET_GAIYO3_KAMOKU_SAKUSEI = D010_SHUKEI_PATTERN + "GetGaiyo3KamokuSakusei";
        public const string D010_SHUKEI_PATTERN_UPDATE_GAIYO3_KAMOKU = D010_SHUKEI_PATTERN + "UpdateGaiyo3Kamoku";
        #endregion

        #region "D010_他物件データ参照"
        /// <summary>
        /// Other-project reference service prefix. D010_EXTRA_READ_KIHON evaluates to
        /// "D010_ExtraBukenSansho.svc/GetKihonInf". It shares its operation name with the B010,
        /// Q010 and Z020 groups, and only this prefix sends it to the ExtraBukenSansho service.
        /// </summary>
        private const string D010_EXTRA_BUKEN = "D010_ExtraBukenSansho.svc/";
        public const string D010_EXTRA_READ_KIHON = D010_EXTRA_BUKEN + "GetKihonInf";
        public const string D010_EXTRA_GET_BUKEN = D010_EXTRA_BUKEN + "ReadExtraBukenList";
        public const string D010_EXTRA_GAIYO = D010_EXTRA_BUKEN + "GetGaiyo1Inf";
        #endregion

        #region "E010_仕上リスト
        /// <summary>
        /// Finish-list service prefix. It covers counts, reads, writes, the code transfer
        /// ShiageCodeFurikae and ShiageListBuiRecHaita.
        /// E010_SHIAGE_LIST_WRITE_BUIBETSU_SHUKEI_SHIAGE_LIST evaluates to
        /// "E010_ShiageList.svc/WriteBuiBetsuShukeiShiageList". That is a different path from the
        /// M010 operation of similar name that ends in "_Update".
        /// </summary>
        private const string E010_SHIAGE_LIST = "E010_ShiageList.svc/";
        public const string E010_SHIAGE_LIST_GET_SHIAGE_LIST_COUNT = E010_SHIAGE_LIST + "GetShiageListCount";
        public const string E010_SHIAGE_LIST_READ_SAIMOKU_LIST = E010_SHIAGE_LIST + "ReadSaimokuList";
        public const string E010_SHIAGE_LIST_READ_CALC_OPTION_LIST = E010_SHIAGE_LIST + "ReadCalcOptionList";
        public const string E010_SHIAGE_LIST_WRITE_SHIAGE_LIST = E010_SHIAGE_LIST + "WriteShiageList";
        public const string E010_SHIAGE_LIST_GET_SHIAGE_LANDANIA_NOT_DATA = E010_SHIAGE_LIST + "GetShiageLandaniaNotData";
        public const string E010_SHIAGE_LIST_READ_SHIAGE_LIST_BUI_LIST = E010_SHIAGE_LIST + "ReadShiageBuiList";
        public const string E010_SHIAGE_LIST_SHIAGE_CODE_FURIKAE = E010_SHIAGE_LIST + "ShiageCodeFurikae";
        public const string E010_SHIAGE_LIST_SHIAGE_LIST_BUI_REC_HAITA = E010_SHIAGE_LIST + "ShiageListBuiRecHaita";
        public const string E010_SHIAGE_LIST_WRITE_BUIBETSU_SHUKEI_SHIAGE_LIST = E010_SHIAGE_LIST + "WriteBuiBetsuShukeiShiageList";
        public const string E010_SHIAGE_LIST_READ_BUIBETSU_SHUKEI_YOKO_LIST = E010_SHIAGE_LIST + "ReadBuiBetsuShukeiYokoList";
        public const string E010_SHIAGE_LIST_GET_SHIAGE_LIST_DATA = E010_SHIAGE_LIST + "GetShiageListData";
        #endregion

        #region "E010_仕上リスト_キャンセル
        /// <summary>
        /// Saimoku copy service prefix, under a region labelled as the finish list's cancel screen.
        /// Its one operation evaluates to "E010_CopySaimoku.svc/WriteSaimokuCopyInf".
        /// </summary>
        private const string E010_COPY_SAIMOKU = "E010_CopySaimoku.svc/";
        public const string E010_COPY_SAIMOKU_WRITE_SAIMOKU_COPY_INF = E010_COPY_SAIMOKU + "WriteSaimokuCopyInf";
        #endregion
        #region "F010_建具一覧"
        /// <summary>
        /// Fitting-list service prefix. F010_TATEGU_COMMON_GET_TATEGU_HONTAI_LIST evaluates to
        /// "F010_TateguCommon.svc/GetTateguHontaiList". G100_GET_TATEGU_HONTAI_LIST sends the same
        /// operation name to "G100_ShiageLandania.svc/", so the two constants address different
        /// endpoints.
        /// </summary>
        private const string F010_TATEGU_COMMON = "F010_TateguCommon.svc/";
        public const string F010_TATEGU_COMMON_GET_TATEGU_HONTAI_LIST = F010_TATEGU_COMMON + "GetTateguHontaiList";
        public const string F010_TATEGU_COMMON_GET_TATEGU_HONTAI_LIST_IKATSU = F010_TATEGU_COMMON + "GetTateguHontaiListIkatsu";
        #endregion
        #region "F010_建具比較"
        /// <summary>
        /// Fitting comparison service prefix. It carries the reads, the edit check, the writes, the
        /// order and tag updates, and the paired Set/ClearExclusionTateguAll operations.
        /// F010_TATEGU_LANDANIA_GET_HONTAI_MAWARI_KIKAKU appends "GetTateguLandaniaInf", and
        /// F010_TATEGU_LANDANIA_GET_MASTER_DATA appends "GetTateguLandaniaMasterData".
        /// </summary>
        private const string F010_TATEGU_LANDANIA = "F010_TateguLandania.svc/";
        public const string F010_TATEGU_LANDANIA_GET_TATEGU_HONTAI_DATA = F010_TATEGU_LANDANIA + "GetTateguHontaiData";
        /// <summary>
        /// Evaluates to "F010_TateguLandania.svc/GetTateguMawariData". The batch update group also
        /// appends "GetTateguMawariData", but to its own "F010_TateguMawariForBatchUpdate.svc/"
        /// prefix, so the two paths differ.
        /// </summary>
        public const string F010_TATEGU_LANDANIA_GET_TATEGU_MAWARI_DATA = F010_TATEGU_LANDANIA + "GetTateguMawariData";
        public const string F010_TATEGU_LANDANIA_CHECK_EDITTING_TATEGU = F010_TATEGU_LANDANIA + "CheckEdittingTategu";
        public const string F010_TATEGU_LANDANIA_WRITE_TATEGU_DATA = F010_TATEGU_LANDANIA + "WriteTateguData";
        public const string F010_TATEGU_LANDANIA_WRITE_TATEGU_HONTAI_NARABI_JUN = F010_TATEGU_LANDANIA + "WriteTateguHontaiNarabiJun";
        public const string F010_TATEGU_LANDANIA_CLEAR_TATEGU_SAIMOKU = F010_TATEGU_LANDANIA + "ClearTateguSaimoku";
        public const string F010_TATEGU_LANDANIA_UPDATE_TATEGU_LANDANIA_HONTAI_FUSEN = F010_TATEGU_LANDANIA + "UpdateTateguLandaniaHontaiFusen";
        public const string F010_TATEGU_LANDANIA_GET_HONTAI_MAWARI_KIKAKU = F010_TATEGU_LANDANIA + "GetTateguLandaniaInf";
        public const string F010_TATEGU_LANDANIA_GET_MASTER_DATA = F010_TATEGU_LANDANIA + "GetTateguLandaniaMasterData";
        public const string F010_TATEGU_LANDANIA_SET_EXCLUSION_TATEGU_ALL = F010_TATEGU_LANDANIA + "SetExclusionTateguAll";
        public const string F010_TATEGU_LANDANIA_CLEAR_EXCLUSION_TATEGU_ALL = F010_TATEGU_LANDANIA + "ClearExclusionTateguAll";

        /// <summary>
        /// The identifier begins with F010_TATEGU_MAWARI, but the value is built from the
        /// F010_TATEGU_LANDANIA prefix. It evaluates to
        /// "F010_TateguLandania.svc/ReadTateguMawariAllKikakuAll", not to any Mawari service path.
        /// </summary>
        public const string F010_TATEGU_MAWARI_GET_MAWARI_ALL_KIKAKU_ALL = F010_TATEGU_LANDANIA + "ReadTateguMawariAllKikakuAll";
        #endregion
        #region "F010_建具記号入力"
        /// <summary>
        /// Fitting symbol input service prefix. Its one write operation evaluates to
        /// "F010_TateguKigoInput.svc/WriteTateguKigoList".
        /// </summary>
        private const string F010_TATEGU_KIGO_INPUT = "F010_TateguKigoInput.svc/";
        public const string F010_TATEGU_KIGO_INPUT_WRITE = F010_TATEGU_KIGO_INPUT + "WriteTateguKigoList";
        #endregion
        #region "F010_建具建具別数量入力"
        /// <summary>
        /// Per-fitting quantity service prefix. It has one read, one write and
        /// GetTateguKaibetsuSuryoDelete; the last evaluates to
        /// "F010_TateguKaibetsuSuryo.svc/GetTateguKaibetsuSuryoDelete".
        /// </summary>
        private const string F010_TATEGU_KAIBETSU_SURYO = "F010_TateguKaibetsuSuryo.svc/";
        public const string F010_TATEGU_KAIBETSU_SURYO_GET_TATEGU_KAIBETSU_SURYO = F010_TATEGU_KAIBETSU_SURYO + "GetTateguKaibetsuSuryo";
        public const string F010_TATEGU_KAIBETSU_SURYO_WRITE_TATEGU_KAIBETSU_SURYO = F010_TATEGU_KAIBETSU_SURYO + "WriteTateguKaibetsuSuryo";
        public const string F010_TATEGU_KAIBETSU_SURYO_GET_TATEGU_KAIBETSU_SURYO_DELETE = F010_TATEGU_KAIBETSU_SURYO + "GetTateguKaibetsuSuryoDelete";
        #endregion
        #region "F010_建具廻り値一括変更"
        /// <summary>
        /// Batch update service prefix. It holds only the surround data read, while the matching
        /// write is sent to the separate batch input service declared next.
        /// </summary>
        private const string F010_TATEGU_MAWARI_FOR_BATCH_UPDATE = "F010_TateguMawariForBatchUpdate.svc/";
        public const string F010_TATEGU_MAWARI_FOR_BATCH_UPDATE_GET_TATEGU_MAWARI_DATA = F010_TATEGU_MAWARI_FOR_BATCH_UPDATE + "GetTateguMawariData";
        #endregion
        #region "F010_建具廻り値一括入力"
        /// <summary>
        /// Batch input service prefix. F010_BATCH_INPUT_WRITE_MAWARI evaluates to
        /// "F010_TateguMawariForBatchInput.svc/WriteTateguMawariData".
        /// </summary>
        private const string F010_TATEGU_MAWARI_FOR_BATCH_INPUT = "F010_TateguMawariForBatchInput.svc/";
        public const string F010_BATCH_INPUT_WRITE_MAWARI = F010_TATEGU_MAWARI_FOR_BATCH_INPUT + "WriteTateguMawariData";
        #endregion
        #region "F010_建具廻り値参照"
        /// <summary>
        /// Reference and sort services each expose one operation. For example,
        /// F010_TATEGU_SORT_EXECUTE_SORTING_TATEGU_LIST evaluates to
        /// "F010_TateguSort.svc/ExecuteSortingTateguList".
        /// </summary>
        private const string F010_TATEGU_MAWARI_REFERENCE = "F010_TateguMawariReference.svc/";
        public const string F010_TATEGU_MAWARI_REFERENCE_GET_TATEGU_REFERENCE_DATA = F010_TATEGU_MAWARI_REFERENCE + "GetTateguReferenceData";
        #endregion
        #region "F010_建具並び順設定"
        private const string F010_TATEGU_SORT = "F010_TateguSort.svc/";
        public const string F010_TATEGU_SORT_EXECUTE_SORTING_TATEGU_LIST = F010_TATEGU_SORT + "ExecuteSortingTateguList";
        #endregion

        #region "G100_仕上比較"
        /// <summary>
        /// Finish comparison service prefix, the largest single service in this catalogue. Reads,
        /// writes, folder queries, deserialize operations and file moves all share this one prefix.
        /// Every G100_GET_*, G100_WRITE_* and similar constant in this region that uses it
        /// evaluates to "G100_ShiageLandania.svc/" plus its operation.
        /// </summary>
        private const string G100_SHIAGE_LANDANIA = "G100_ShiageLandania.svc/";
        public const string G100_SHIAGE_LANDANIA_GET_MST_MEMORY = G100_SHIAGE_LANDANIA + "GetMemoryFormulaMaster";
        public const string G100_SHIAGE_LANDANIA_GET_AUTO_BUI_SETTING = G100_SHIAGE_LANDANIA + "GetAutoBuiSetting";
        public const string G100_SHIAGE_LANDANIA_GET_ROOMDATA = G100_SHIAGE_LANDANIA + "GetShiageRoomData";
        /// <summary>
        /// Evaluates to "G100_ShiageLandania.svc/GetShiageLandaniaData". The same operation name appears
        /// under G100_ISHITSU_SHUKEI as "G100_IshitsuShukei.svc/GetShiageLandaniaData" and under L010
        /// as "L010_CheckCalc.svc/GetShiageLandaniaData". Three different endpoints share it, and only
        /// the prefix tells them apart.
        /// </summary>
        public const string G100_SHIAGE_LANDANIA_GET_HIROIDATA = G100_SHIAGE_LANDANIA + "GetShiageLandaniaData";
        public const string G100_GET_NEW_ROOMNO = G100_SHIAGE_LANDANIA + "GetNewRoomNo";
        public const string G100_GET_NEW_SHIAGE_CODE = G100_SHIAGE_LANDANIA + "GetNewShiageCode";
        public const string G100_GET_SHIAGE_LIST_EXIST_PARTS_DATA = G100_SHIAGE_LANDANIA + "GetShiageListExistPartsData";
        public const string G100_GET_TATEGU_HONTAI_LIST = G100_SHIAGE_LANDANIA + "GetTateguHontaiList";
        public const string G100_WRITE_ROOM_LIST_DATA = G100_SHIAGE_LANDANIA + "WriteRoomListData";
        public const string G100_UPDATE_SHIAGE_ROOM_LIST_FUSEN = G100_SHIAGE_LANDANIA + "UpdateShiageRoomListFusen";
        public const string G100_SORT_SHIAGE_ROOM_LIST = G100_SHIAGE_LANDANIA + "SortShiageRoomList";
        public const string G100_RE_WRITE_SHIAGE_LIST_DATA = G100_SHIAGE_LANDANIA + "ReWriteShiageListData";
        public const string G100_WRITE_SHOT_DATA = G100_SHIAGE_LANDANIA + "WriteShotData";
        public const string G100_WRITE_SHIAGE_LANDANIA_DATA = G100_SHIAGE_LANDANIA + "WriteShiageLandaniaData";
        public const string G100_GET_SHIAGE_TYPE_LINK = G100_SHIAGE_LANDANIA + "GetShiageTypeLink";
        public const string G100_GET_SYSTEM_FOLDER_FNSHOT = G100_SHIAGE_LANDANIA + "GetSystemFolderFnShot";
        public const string G100_GET_SYSTEM_FOLDER_RSS2 = G100_SHIAGE_LANDANIA + "GetSystemFolderRSS2";
        public const string G100_GET_SYSTEM_FOLDER_RSS = G100_SHIAGE_LANDANIA + "GetSystemFolderRSS";
        public const string G100_GET_FLUCTUATION_DATA = G100_SHIAGE_LANDANIA + "GetFluctuationData";
        public const string G100_GET_SHIAGE_LANDANIA_ALL_DATA = G100_SHIAGE_LANDANIA + "GetAllShiageLandaniaData";
        public const string G100_CHECK_EXIST_SHOT_FOLDER = G100_SHIAGE_LANDANIA + "ExistShotFolder";
        /// <summary>
        /// These five deserialize operations differ only in the word before "Deserialize":
        /// ShiageHeya, Landania, Shot, ShotZahyo and ShotKonkyo. Each one evaluates to
        /// "G100_ShiageLandania.svc/Get" followed by that word and "Deserialize".
        /// </summary>
        public const string G100_GET_SHIAGE_HEYA_DESERIALIZE = G100_SHIAGE_LANDANIA + "GetShiageHeyaDeserialize";
        public const string G100_GET_LANDANIA_DESERIALIZE = G100_SHIAGE_LANDANIA + "GetLandaniaDeserialize";
        public const string G100_GET_SHOT_DESERIALIZE = G100_SHIAGE_LANDANIA + "GetShotDeserialize";
        public const string G100_GET_SHOT_ZAHYO_DESERIALIZE = G100_SHIAGE_LANDANIA + "GetShotZahyoDeserialize";
        public const string G100_GET_SHOT_KONKYO_DESERIALIZE = G100_SHIAGE_LANDANIA + "GetShotKonkyoDeserialize";
        /// <summary>
        /// The operation text starts with a lowercase letter, "setDbgShotKonkyoEdaRenumber". It is
        /// sent exactly as written, so case should be kept when the line is edited. The same holds
        /// for other lowercase-led operations here, such as "getShiageCdSearchList" and
        /// "downloadBinaryData".
        /// </summary>
        public const string G100_SET_DBG_SHOT_KONKYO_EDA = G100_SHIAGE_LANDANIA + "setDbgShotKonkyoEdaRenumber";
        public const string G100_GET_ALL_TARGET_FILE_NAMES = G100_SHIAGE_LANDANIA + "GetAllTargetFileNames";
        public const string G100_CREATE_SHOT_FOLDER = G100_SHIAGE_LANDANIA + "CreateShotFolder";
        /// <summary>
        /// There are two move operations on the same service: "MoveFusezuToFNSHOT" and
        /// "CADMoveFusezuToFNSHOT". They are distinct paths that differ only by the leading "CAD".
        /// </summary>
        public const string G100_MOVE_FUSEZU_TO_FNSHOT = G100_SHIAGE_LANDANIA + "MoveFusezuToFNSHOT";
        public const string G100_CAD_MOVE_FUSEZU_TO_FNSHOT = G100_SHIAGE_LANDANIA + "CADMoveFusezuToFNSHOT";
        public const string G100_DOWNLOAD_FDR_FILE = G100_SHIAGE_LANDANIA + "DownloadFDRFile";

        #endregion

        #region "G100_仕上コード検索"
        /// <summary>
        /// Code search service prefix. G100_GET_SHIAGE_KBN_SETEI_INF evaluates to
        /// "G100_ShiageListCodeSearch.svc/GetShiageKbnSeteiInf".
        /// Z010_DATA_LOADER_GET_SHIAGE_KBN_SETEI_INF appends the same operation to the data loader
        /// prefix instead.
        /// </summary>
        private const string G100_SHIAGE_CODE_SEARCH = "G100_ShiageListCodeSearch.svc/";
        public const string G100_GET_SHIAGE_KBN_SETEI_INF = G100_SHIAGE_CODE_SEARCH + "GetShiageKbnSeteiInf";
        public const string G100_GET_GAIYO_3TYPE_INF = G100_SHIAGE_CODE_SEARCH + "GetGaiyo3TypeInf";
        #endregion

        #region "G100_仕上コード検索結果
        /// <summary>
        /// The search result is served by a different .svc segment from the search prefix above.
        /// Its value must stay exactly as written to match the server.
        /// G100_GET_SHIAGE_CD_SEARCH_LIST appends the lowercase-led "getShiageCdSearchList".
        /// </summary>
        private const string G100_SHIAGE_CODE_SEARCH_RESULT = "G100_ShiageListCodeSearchReault.svc/";
        public const string G100_GET_SHIAGE_CD_SEARCH_LIST = G100_SHIAGE_CODE_SEARCH_RESULT + "getShiageCdSearchList";

        #endregion

        #region "G100_他物件参照"
        /// <summary>
        /// Four small G100 services follow, each with a single operation: other-project reference,
        /// design aggregation, finish list reference and screen selection. G100_GET_BUKEN_LIST
        /// evaluates to "G100_OtherBukenSansho.svc/GetBukenList". That operation name is also used
        /// by the B010, Q010 and Z020 prefixes.
        /// </summary>
        private const string G100_OTHER_BUKEN_SANSHOU = "G100_OtherBukenSansho.svc/";
        public const string G100_GET_BUKEN_LIST = G100_OTHER_BUKEN_SANSHOU + "GetBukenList";

        #endregion
        #region "G100_意匠集計"
        private const string G100_ISHITSU_SHUKEI = "G100_IshitsuShukei.svc/";
        public const string G100_GET_SHIAGE_LANDANIA_DATA = G100_ISHITSU_SHUKEI + "GetShiageLandaniaData";
        #endregion
        #region "G100_仕上リスト参照"
        private const string G100_SHIAGE_LIST_SANSHOU = "G100_ShiageListSanshou.svc/";
        public const string G100_GET_SHIAGE_LIST_DATA = G100_SHIAGE_LIST_SANSHOU + "GetShiageListData";
        #endregion
        #region "G100_仕上画面選択"
        private const string G100_SHIAGE_LIST_SELECT = "G100_ShiageListSelect.svc/";
        public const string G100_GET_SHIAGE_LIST_SELECT_DATA = G100_SHIAGE_LIST_SELECT + "getShiageListSelectData";

        #endregion
        #region "G100_仕上部屋整列"
        /// <summary>
        /// Room ordering service prefix, with one read,
        /// "G100_ShiageRoomList.svc/GetShiageRoomList". The write-side room sort operation
        /// "SortShiageRoomList" is sent to the G100_ShiageLandania service instead.
        /// </summary>
        private const string G100_SHIAGE_ROOM_LIST = "G100_ShiageRoomList.svc/";
        public const string G100_GET_SHIAGE_ROOM_LIST = G100_SHIAGE_ROOM_LIST + "GetShiageRoomList";

        #endregion
        #region "G150_数式複写"
        /// <summary>
        /// The region is labelled G150, but both the identifier and the service segment use G100.
        /// Its two reads evaluate to "G100_MemoryFormulaCopy.svc/GetMemoryFormulaCopyList" and
        /// "…/GetMemoryFormulaCopyData".
        /// </summary>
        private const string G100_MEMORY_FORMULA_COPY = "G100_MemoryFormulaCopy.svc/";
        public const string G100_GET_MEMORY_FORMULA_COPY_LIST = G100_MEMORY_FORMULA_COPY + "GetMemoryFormulaCopyList";
        public const string G100_GET_MEMORY_FORMULA_COPY_DATA = G100_MEMORY_FORMULA_COPY + "GetMemoryFormulaCopyData";
        #endregion
        #region "G100_仕上拡張/基準"
        /// <summary>
        /// The prefix identifier says GET_SHIAGE, but its value is the service segment
        /// "G100_KakuninShiageList.svc/". G100_GET_SHIAGE_LIST evaluates to
        /// "G100_KakuninShiageList.svc/GetShiageList". That differs from S110_GET_SHIAGE_LIST,
        /// which sends "GetShiageList" to the S110 service.
        /// </summary>
        private const string G100_GET_SHIAGE = "G100_KakuninShiageList.svc/";
        public const string G100_GET_SHIAGE_LIST = G100_GET_SHIAGE + "GetShiageList";
        public const string G100_GET_SHIAGE_LIST_KIKAKU = G100_GET_SHIAGE + "GetShiageListKikaku";

        #endregion

        #region "H100_造作品比較"
        /// <summary>
        /// Woodwork comparison service prefix. H100_MOKUZAI_LANDANIA_GET_HONTAI_MAWARI_KIKAKU appends
        /// "GetMokuzaiLandaniaData", and H100_MOKUZAI_LANDANIA_SAIMOKU_CLEAR appends
        /// "UpdateMokuzaiSaimokuClear". In both cases the quoted operation, not the identifier,
        /// names the server call.
        /// </summary>
        private const string H100_MOKUZAI_LANDANIA = "H100_MokuzaiLandania.svc/";
        public const string H100_MOKUZAI_LANDANIA_GET_HEYA = H100_MOKUZAI_LANDANIA + "GetMokuzaiHeyaInf";
        public const string H100_MOKUZAI_LANDANIA_GET_LANDANIA = H100_MOKUZAI_LANDANIA + "GetMokuzaiLandaniaInf";
        public const string H100_MOKUZAI_LANDANIA_GET_LANDANIA_LIST = H100_MOKUZAI_LANDANIA + "GetMokuzaiLandaniaList";
        public const string H100_MOKUZAI_LANDANIA_UPDATE_LANDANIA = H100_MOKUZAI_LANDANIA + "UpdateMokuzaiLandaniaInf";
        public const string H100_MOKUZAI_LANDANIA_HEYA_HAITA_CLEAR = H100_MOKUZAI_LANDANIA + "MokuzaiHeyaHaitaClear";
        public const string H100_MOKUZAI_LANDANIA_UPDATE_HEYA_NARABI_JUN = H100_MOKUZAI_LANDANIA + "UpdateMokuzaiHeyaNarabiJun";
        public const string H100_MOKUZAI_LANDANIA_SAIMOKU_CLEAR = H100_MOKUZAI_LANDANIA + "UpdateMokuzaiSaimokuClear";
        public const string H100_MOKUZAI_LANDANIA_GET_HONTAI_MAWARI_KIKAKU = H100_MOKUZAI_LANDANIA + "GetMokuzaiLandaniaData";
        public const string H100_MOKUZAI_LANDANIA_GET_MOKUZAI_LANDANIA_COMMON_DATA = H100_MOKUZAI_LANDANIA + "GetMokuzaiLandaniaCommonData";
        #endregion

        #region "J010_仕上表
        /// <summary>
        /// Finish table service prefix. It has two reads and one write for room templates.
        /// J010_SHIAGE_HYO_READ_SHIAGE_HEYA_DOITSU_HEYA_CHECK evaluates to
        /// "J010_ShiageHyo.svc/ReadShiageHeyaDoitsuHeyaCheck".
        /// </summary>
        private const string J010_SHIAGE_HYO = "J010_ShiageHyo.svc/";
        public const string J010_SHIAGE_HYO_READ_SHIAGE_HEYA_TEIKEI_LIST = J010_SHIAGE_HYO + "ReadShiageHeyaTeikeiList";
        public const string J010_SHIAGE_HYO_WRITE_SHIAGE_HEYA_TEIKEI = J010_SHIAGE_HYO + "WriteShiageHeyaTeikei";
        public const string J010_SHIAGE_HYO_READ_SHIAGE_HEYA_DOITSU_HEYA_CHECK = J010_SHIAGE_HYO + "ReadShiageHeyaDoitsuHeyaCheck";
        #endregion

        #region "J010_物件部屋作成"
        /// <summary>
        /// Room making is a separate service. Its one operation evaluates to
        /// "J010_RoomMaking.svc/CreateShiageHeya".
        /// </summary>
        private const string J010_ROOM_MAKING = "J010_RoomMaking.svc/";
        public const string J010_ROOM_MAKING_CREATE_SHIAGE_HEYA = J010_ROOM_MAKING + "CreateShiageHeya";
        #endregion

        #region "L010_計算チェック"
        /// <summary>
        /// Calculation check service prefix. It carries every check, write, aggregation and
        /// sequence operation declared in this region. A few identifiers do not echo their
        /// operation: L010_CHECK_CALC_WRITE_ERROR_PROOF appends "WriteErrorData", L010_WRITE_MOKUZA
        /// appends "WriteMokuzaiData", and L010_GET_SHIAGE_HEYA appends "GetShiageLandaniaData".
        /// </summary>
        private const string L010_CHECK_CALC = "L010_CheckCalc.svc/";
        /// <summary>
        /// There is one create operation and one delete operation for dummy data:
        /// "CreateDummyLandaniaData" and "DeleteDummyLandaniaData". They are separate paths on the same
        /// service.
        /// </summary>
        public const string L010_CREATE_DUMMY_DATA_PROCESS = L010_CHECK_CALC + "CreateDummyLandaniaData";
        public const string L010_DELETE_DUMMY_DATA_PROCESS = L010_CHECK_CALC + "DeleteDummyLandaniaData";
        public const string L010_PRE_CALCULATING_PROCESS = L010_CHECK_CALC + "PreCalculatingProcess";
        public const string L010_INITIALIZE_CALC_PROCESS = L010_CHECK_CALC + "InitializeCalculatingProcess";
        public const string L010_WRITE_BRIMENIX_KOSEI = L010_CHECK_CALC + "WriteKaikosei";
        public const string L010_CHECK_CALC_WRITE_ERROR_PROOF = L010_CHECK_CALC + "WriteErrorData";
        public const string L010_CHECK_GAIYO = L010_CHECK_CALC + "CheckGaiyo";
        public const string L010_CHECK_TATEGU = L010_CHECK_CALC + "CheckTategu";
        public const string L010_CHECK_SHIAGE_LIST = L010_CHECK_CALC + "CheckShiageList";
        public const string L010_CHECK_SHIAGE_HEYA_D1 = L010_CHECK_CALC + "CheckShiageHeyaD1";
        public const string L010_CHECK_MOKUZAI_HEYA_E1 = L010_CHECK_CALC + "CheckMokuzaiHeyaE1";
        public const string L010_CHECK_MOKUZAI_LANDANIA_E9 = L010_CHECK_CALC + "CheckMokuzaiLandaniaE9";
        public const string L010_CHECK_SAIMOKU = L010_CHECK_CALC + "CheckSaimoku";
        public const string L010_WRITE_MOKUZA = L010_CHECK_CALC + "WriteMokuzaiData";
        public const string L010_GET_SHIAGE_HEYA = L010_CHECK_CALC + "GetShiageLandaniaData";
        public const string L010_GET_SHIAGE_MEISAI_LIST_KIKAKU = L010_CHECK_CALC + "GetShiageLandaniaMeisai";
        public const string L010_GET_SHIAGE_LANDANIA = L010_CHECK_CALC + "GetShiageLandania";
        public const string L010_GET_SHIAGE_MEISAI_SHITEI = L010_CHECK_CALC + "GetShiageLandaniaShiteiMeisai";
        public const string L010_GET_SHIAGE_LANDANIA_OTHER = L010_CHECK_CALC + "GetShiageLandaniaOther";
        public const string L010_WRITE_SHIAGE = L010_CHECK_CALC + "WriteShiageData";
        public const string L010_CREATE_SHUKEI = L010_CHECK_CALC + "CreateShukeiData";
        public const string L010_KAMOKUBETSU_SHUKEI = L010_CHECK_CALC + "KamokubetsuShukei";
        public const string L010_KAIBETSU_KAMOKUBETSU_SHUKEI = L010_CHECK_CALC + "KaibetsuKamokubetsuShukei";
        public const string L010_BUIBETSU_SHUKEI = L010_CHECK_CALC + "BuibetsuShukei";
        public const string L010_BUIBETSU_SHIRYO = L010_CHECK_CALC + "BuibetsuShiryo";
        public const string L010_UPDATE_FILE_INF = L010_CHECK_CALC + "UpdateFileInf";
        public const string L010_WRITE_EDIT_CHECK = L010_CHECK_CALC + "WriteEditCheck";
        /// <summary>
        /// Evaluates to "L010_CheckCalc.svc/TruncateShukeiTbl". The identifier speaks of
        /// initialising, but the operation text is what the server receives.
        /// </summary>
        public const string L010_WRITE_SHUKEI_TBL_INIT = L010_CHECK_CALC + "TruncateShukeiTbl";
        public const string L010_GET_ERROR_FILE_LIST = L010_CHECK_CALC + "GetErrorFileList";
        public const string L010_WRITE_SHIAGE_SEQ = L010_CHECK_CALC + "WriteShiageSeq";
        public const string L010_WRITE_TATEGU_SEQ = L010_CHECK_CALC + "WriteTateguSeq";
        public const string L010_WRITE_MOKUZAI_SEQ = L010_CHECK_CALC + "WriteMokuzaiSeq";
        public const string L010_CLEAR_EDIT_CHECK_LANDANIA = L010_CHECK_CALC + "ClearEditCheckLandania";
        /// <summary>
        /// Evaluates to "L010_CheckCalc.svc/WriteD9CorrectEdaNo", an operation whose words differ
        /// from the HOSEI_D9_EDA_NO wording of the identifier.
        /// </summary>
        public const string L010_HOSEI_D9_EDA_NO = L010_CHECK_CALC + "WriteD9CorrectEdaNo";
        #endregion

        #region "M010_部位別集計"
        /// <summary>
        /// Per-part aggregation service prefix. It carries reads, updates, delete, merge, move,
        /// replace, sort and output-order operations. M010_BUIBETSU_SHUKEI_REPRACE_YOKOJIKU_NO
        /// evaluates to "M010_BuibetsuShukei.svc/ReplaceYokojikuNo".
        /// </summary>
        private const string M010_BUIBETSU_SHUKEI = "M010_BuibetsuShukei.svc/";
        public const string M010_BUIBETSU_SHUKEI_GET_NAIGAI_SHIAGE_LIST = M010_BUIBETSU_SHUKEI + "GetNaigaiShiageList";
        public const string M010_BUIBETSU_SHUKEI_GET_BUIBETSU_DATA = M010_BUIBETSU_SHUKEI + "GetBuibetsuData";
        public const string M010_BUIBETSU_SHUKEI_UPDATE_BUIBETSU_DATA = M010_BUIBETSU_SHUKEI + "UpdateBuibetsuData";
        public const string M010_BUIBETSU_SHUKEI_GAIYO3_KAMOKU_KAKUNIN = M010_BUIBETSU_SHUKEI + "Gaiyo3KamokuKakunin";
        public const string M010_BUIBETSU_SHUKEI_UPDATE_HEYA_KASHO = M010_BUIBETSU_SHUKEI + "UpdateHeyaKasho";
        public const string M010_BUIBETSU_SHUKEI_DELETE_SHIAGE_LIST = M010_BUIBETSU_SHUKEI + "DeleteShiageList";
        public const string M010_BUIBETSU_SHUKEI_MERGE_SHIAGE_LIST = M010_BUIBETSU_SHUKEI + "MergeShiageList";
        public const string M010_BUIBETSU_SHUKEI_MOVE_SHUKEI_SURYO = M010_BUIBETSU_SHUKEI + "MoveShukeiSuryo";
        public const string M010_BUIBETSU_SHUKEI_REPRACE_YOKOJIKU_NO = M010_BUIBETSU_SHUKEI + "ReplaceYokojikuNo";
        public const string M010_BUIBETSU_SHUKEI_SORT_BUI_SHIAGE_CODE = M010_BUIBETSU_SHUKEI + "SortBuiShiageCode";
        public const string M010_BUIBETSU_SHUKEI_UPDATE_OUTPUT_ORDER = M010_BUIBETSU_SHUKEI + "UpdateOutputOrder";
        public const string M010_BUIBETSU_SHUKEI_WRITE_BUIBETSU_SHIAGE_ROOM = M010_BUIBETSU_SHUKEI + "WriteBuibetsuShiageRoom";
        #endregion

        #region "M010_増減数式入力"
        /// <summary>
        /// Increase and decrease formula service prefix. Its read and update evaluate to
        /// "M010_InputZogenShiki.svc/GetZogenFormulaList" and "…/UpdateZogenFormulaList".
        /// </summary>
        private const string M010_INPUT_ZOGEN_SHIKI = "M010_InputZogenShiki.svc/";
        public const string M010_GET_ZOGEN_SHIKI = M010_INPUT_ZOGEN_SHIKI + "GetZogenFormulaList";
        public const string M010_UPDATE_ZOGEN_SHIKI = M010_INPUT_ZOGEN_SHIKI + "UpdateZogenFormulaList";
        #endregion
        #region "M010_部位別仕上リスト参照"
        /// <summary>
        /// Unlike most prefixes, this one is public. The three operation constants after it do not
        /// use it; each repeats "M010_BuibetsuShiageList.svc/" as a full literal. Editing this
        /// prefix alone leaves their paths unchanged.
        /// </summary>
        public const string M010_BUIBETSU_SHIAGE_LIST_REFERENCE = "M010_BuibetsuShiageList.svc/";
        public const string M010_GET_BUIBETSU_SHIAGE_LIST = "M010_BuibetsuShiageList.svc/GetBuibetsuShiageList";
        public const string M010_BUIBETSU_SHIAGE_LIST_CHECK = "M010_BuibetsuShiageList.svc/BuibetsuShiageListCheck";
        /// <summary>
        /// Evaluates to "M010_BuibetsuShiageList.svc/WriteBuiBetsuShukeiShiageList_Update". The
        /// underscore suffix makes it a different operation from the E010 path ending in
        /// "WriteBuiBetsuShukeiShiageList".
        /// </summary>
        public const string M010_BUIBETSU_SHUKEI_SHIAGELIST_UPDATE = "M010_BuibetsuShiageList.svc/WriteBuiBetsuShukeiShiageList_Update";

        #endregion

        #region "N010_科目別集計"
        /// <summary>
        /// Per-subject aggregation service prefix. N010_KAMOKUBETSU_SHUKEI_GET_KAMOKUBETSU_DATA
        /// evaluates to "N010_KamokubetsuShukei.svc/GetKamokubetsuData".
        /// R100_COMPASS_EXPORT_KAMOKU_DATA sends the same operation name to its own export service.
        /// </summary>
        private const string N010_KAMOKUBETSU_SHUKEI = "N010_KamokubetsuShukei.svc/";
        public const string N010_KAMOKUBETSU_SHUKEI_GET_KAMOKUBETSU_DATA = N010_KAMOKUBETSU_SHUKEI + "GetKamokubetsuData";
        public const string N010_KAMOKUBETSU_SHUKEI_UPDATE_KAMOKUBETSU_DATA = N010_KAMOKUBETSU_SHUKEI + "UpdateKamokubetsuData";
        public const string N010_KAMOKUBETSU_SHUKEI_UPDATE_KAGAMI_OUTPUT_ORDER = N010_KAMOKUBETSU_SHUKEI + "UpdateKagamiOutputOrder";
        public const string N010_KAMOKUBETSU_SHUKEI_EXCLUSIVE_KAMOKUBETSU_DATA_RECORD = N010_KAMOKUBETSU_SHUKEI + "ExclusiveKamokubetsuDataRecord";


        #endregion
        #endregion

        #region "O_ドッキング更新メイン画面"
        #region "O010_ドッキングメニュー"
        /// <summary>
        /// Docking menu service prefix, shared by all operations in this region. The operations
        /// form parallel families over the same data kinds: "WriteDockingWork…", plain "Write…" and
        /// "ReadDocking…". There are also the standalone "DeleteDockingWorkTable" and
        /// "WriteDockingWork". For Gaiyo1 the three family members evaluate to
        /// "O010_DockingMenu.svc/WriteDockingWorkGaiyo1", "…/WriteGaiyo1" and
        /// "…/ReadDockingGaiyo1".
        /// </summary>
        private const string O010_DOCKING_MENU = "O010_DockingMenu.svc/";
        public const string O010_DOCKING_MENU_WRITE_WORK_COM_OPTION = O010_DOCKING_MENU + "WriteDockingWorkComOption";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_CALC_OPTION = O010_DOCKING_MENU + "WriteDockingWorkCalcOption";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_COMPASS_OPTION = O010_DOCKING_MENU + "WriteDockingWorkCompassOption";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_GAIYO1 = O010_DOCKING_MENU + "WriteDockingWorkGaiyo1";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_SHIAGE_KBN_SETEI = O010_DOCKING_MENU + "WriteDockingWorkShiageKbnSetei";
        /// <summary>
        /// Evaluates to "O010_DockingMenu.svc/WriteDockingWorkShiageKbnSeteiComOptionSet". It is a
        /// separate operation from the plain ShiageKbnSetei write above, not a combination of two
        /// calls.
        /// </summary>
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_SHIAGE_KBN_SETEI_AND_COMOPTION = O010_DOCKING_MENU + "WriteDockingWorkShiageKbnSeteiComOptionSet";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_GAIYO3_KAMOKU = O010_DOCKING_MENU + "WriteDockingWorkGaiyo3Kamoku";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_GAIYO3_TYPE = O010_DOCKING_MENU + "WriteDockingWorkGaiyo3Type";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_SAIMOKU = O010_DOCKING_MENU + "WriteDockingWorkSaimoku";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_TATEGU_LANDANIA = O010_DOCKING_MENU + "WriteDockingWorkTateguLandania";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_SHIAGE_LIST = O010_DOCKING_MENU + "WriteDockingWorkShiageList";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_SHIAGE_LANDANIA = O010_DOCKING_MENU + "WriteDockingWorkShiageLandania";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_MOKUZAI_LANDANIA = O010_DOCKING_MENU + "WriteDockingWorkMokuzaiLandania";
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_SHIAGE_HYO = O010_DOCKING_MENU + "WriteDockingWorkShiageHyo";
        /// <summary>
        /// The work-table write uses "MeishoTsuika", while its plain counterpart uses
        /// "WriteAppendMeisho". The families do not always repeat the same words, so pair members
        /// by meaning rather than by text.
        /// </summary>
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK_MEISHO_TSUIKA = O010_DOCKING_MENU + "WriteDockingWorkMeishoTsuika";

        public const string O010_DOCKING_MENU_WRITE_COM_OPTION = O010_DOCKING_MENU + "WriteComOption";
        public const string O010_DOCKING_MENU_WRITE_CALC_OPTION_INF = O010_DOCKING_MENU + "WriteCalcOptionInf";
        public const string O010_DOCKING_MENU_WRITE_COMPASS_OPTION_INF = O010_DOCKING_MENU + "WriteCompassOptionInf";
        public const string O010_DOCKING_MENU_WRITE_GAIYO1 = O010_DOCKING_MENU + "WriteGaiyo1";
        /// <summary>
        /// The plain family spells this kind "ShiageKubunSetting", while the work and read families
        /// use "ShiageKbnSetei". The identifiers follow the same split, so searching for one
        /// spelling misses the other family's constants.
        /// </summary>
        public const string O010_DOCKING_MENU_WRITE_SHIAGE_KUBUN_SETTING = O010_DOCKING_MENU + "WriteShiageKubunSetting";
        public const string O010_DOCKING_MENU_WRITE_SHIAGE_KUBUN_SETTING_AND_COMOPTION = O010_DOCKING_MENU + "WriteShiageKubunSettingComOptionSet";
        public const string O010_DOCKING_MENU_WRITE_GAIYO3_KAMOKU = O010_DOCKING_MENU + "WriteGaiyo3Kamoku";
        public const string O010_DOCKING_MENU_WRITE_GAIYO3_TYPE = O010_DOCKING_MENU + "WriteGaiyo3Type";
        public const string O010_DOCKING_MENU_WRITE_TATEGU_LANDANIA = O010_DOCKING_MENU + "WriteTateguLandania";
        public const string O010_DOCKING_MENU_WRITE_SHIAGE_LIST = O010_DOCKING_MENU + "WriteShiageList";
        public const string O010_DOCKING_MENU_WRITE_SHIAGE_LANDANIA = O010_DOCKING_MENU + "WriteShiageLandania";
        public const string O010_DOCKING_MENU_WRITE_MOKUZAI_LANDANIA = O010_DOCKING_MENU + "WriteMokuzaiLandania";
        public const string O010_DOCKING_MENU_WRITE_SAIMOKU = O010_DOCKING_MENU + "WriteSaimoku";
        public const string O010_DOCKING_MENU_WRITE_SHIAGE_HYO = O010_DOCKING_MENU + "WriteShiageHyo";
        public const string O010_DOCKING_MENU_WRITE_APPEND_MEISHO = O010_DOCKING_MENU + "WriteAppendMeisho";

        /// <summary>
        /// Evaluates to "O010_DockingMenu.svc/DeleteDockingWorkTable". This single operation has no
        /// per-kind variants, unlike the write and read families around it.
        /// </summary>
        public const string O010_DOCKING_MENU_DELETE_DOCKING_WORK_TABLE = O010_DOCKING_MENU + "DeleteDockingWorkTable";

        /// <summary>
        /// The first read in this block, "ReadDockingShiageFuichiCheckList", has no counterpart in
        /// the write families. The remaining reads mirror the work-table kinds one for one, from
        /// ComOption to MeishoTsuika.
        /// </summary>
        public const string O010_DOCKING_MENU_READ_DOCKING_SHIAGE_FUICHI_CHECK_LIST = O010_DOCKING_MENU + "ReadDockingShiageFuichiCheckList";
        public const string O010_DOCKING_MENU_READ_DOCKING_COM_OPTION = O010_DOCKING_MENU + "ReadDockingComOption";
        public const string O010_DOCKING_MENU_READ_DOCKING_CALC_OPTION = O010_DOCKING_MENU + "ReadDockingCalcOption";
        public const string O010_DOCKING_MENU_READ_DOCKING_COMPASS_OPTION = O010_DOCKING_MENU + "ReadDockingCompassOption";
        public const string O010_DOCKING_MENU_READ_DOCKING_GAIYO1 = O010_DOCKING_MENU + "ReadDockingGaiyo1";
        public const string O010_DOCKING_MENU_READ_DOCKING_SHIAGE_KBN_SETEI = O010_DOCKING_MENU + "ReadDockingShiageKbnSetei";
        public const string O010_DOCKING_MENU_READ_DOCKING_SHIAGE_KBN_SETEI_AND_COM_OPTION = O010_DOCKING_MENU + "ReadDockingShiageKbnSeteiComOptionSet";
        public const string O010_DOCKING_MENU_READ_DOCKING_GAIYO3_KAMOKU = O010_DOCKING_MENU + "ReadDockingGaiyo3Kamoku";
        public const string O010_DOCKING_MENU_READ_DOCKING_GAIYO3_TYPE = O010_DOCKING_MENU + "ReadDockingGaiyo3Type";
        public const string O010_DOCKING_MENU_READ_DOCKING_SAIMOKU = O010_DOCKING_MENU + "ReadDockingSaimoku";
        public const string O010_DOCKING_MENU_READ_DOCKING_TATEGU_LANDANIA = O010_DOCKING_MENU + "ReadDockingTateguLandania";
        public const string O010_DOCKING_MENU_READ_DOCKING_SHIAGE_LIST = O010_DOCKING_MENU + "ReadDockingShiageList";
        public const string O010_DOCKING_MENU_READ_DOCKING_SHIAGE_LANDANIA = O010_DOCKING_MENU + "ReadDockingShiageLandania";
        public const string O010_DOCKING_MENU_READ_DOCKING_MOKUZAI_LANDANIA = O010_DOCKING_MENU + "ReadDockingMokuzaiLandania";
        public const string O010_DOCKING_MENU_READ_DOCKING_SHIAGE_HYO = O010_DOCKING_MENU + "ReadDockingShiageHyo";
        public const string O010_DOCKING_MENU_READ_DOCKING_MEISHO_TSUIKA = O010_DOCKING_MENU + "ReadDockingMeishoTsuika";
        /// <summary>
        /// Evaluates to "O010_DockingMenu.svc/WriteDockingWork". This full path is also the leading
        /// text of every "WriteDockingWork…" path above, so any comparison of paths by prefix
        /// rather than exact equality would match all of them.
        /// </summary>
        public const string O010_DOCKING_MENU_WRITE_DOCKING_WORK = O010_DOCKING_MENU + "WriteDockingWork";
        #endregion
        #endregion

        #region "P_帳票・CSV出力メイン画面"

        #region "P010_帳票印刷"
        /// <summary>
        /// Report printing service prefix. P010_PRINT_CHOHYO_READ_PRINT_INF appends
        /// "ReadChoHyoOutputShijiList" and does not echo its identifier.
        /// P010_PRINT_CHOHYO_READ_CHOHYO_OUTPUT_SHIJI_HEYA_BRIMENIX_LIST appends
        /// "ReadChoHyoOutputShijHeyaBrimenixList", which is kept exactly as written.
        /// </summary>
        private const string P010_PRINT_CHOHYO = "P010_PrintChohyo.svc/";
        public const string P010_PRINT_CHOHYO_READ_PRINT_INF = P010_PRINT_CHOHYO + "ReadChoHyoOutputShijiList";
        public const string P010_PRINT_CHOHYO_READ_PRINT_JUN_SETEI = P010_PRINT_CHOHYO + "ReadPrintJunSetei";
        public const string P010_PRINT_CHOHYO_READ_ISHIKI_PRINT_JUN_SETEI = P010_PRINT_CHOHYO + "ReadIshikiPrintJunSetei";
        public const string P010_PRINT_CHOHYO_READ_CHOHYO_OUTPUT_SHIJI_HEYA_BRIMENIX_LIST = P010_PRINT_CHOHYO + "ReadChoHyoOutputShijHeyaBrimenixList";
        public const string P010_PRINT_CHOHYO_READ_KAMOKU_KAGAMI_LIST = P010_PRINT_CHOHYO + "ReadKamokuKagamiList";
        public const string P010_PRINT_CHOHYO_READ_KAMOKU_BRIMENIX_KAGAMI_LIST = P010_PRINT_CHOHYO + "ReadKamokuBrimenixKagamiList";
        public const string P010_PRINT_CHOHYO_WRITE_PRINT_INF = P010_PRINT_CHOHYO + "WritePrintInf";
        public const string P010_PRINT_CHOHYO_CHECK_EXISTS_BUKEN = P010_PRINT_CHOHYO + "CheckExistsBuken";
        #endregion
        #region "P010_PrintCSV"
        /// <summary>
        /// CSV output service prefix. It carries the list reads and the Get operations used for CSV
        /// output. P010_PRINT_CSV_READ_PROOF_ERROR_LIST evaluates to
        /// "P010_PrintCsv.svc/ReadProofErrorInf". W380_ERROR_DISPLAY_READ_PROOF_ERROR sends the
        /// same operation name to the W380 service.
        /// </summary>
        private const string P010_PRINT_CSV = "P010_PrintCsv.svc/";
        public const string P010_PRINT_CSV_READ_SHIAGE_KIKAKU_LIST = P010_PRINT_CSV + "ReadShiageKikakuList";
        public const string P010_PRINT_CSV_READ_BUI_SHUKEI_YOKO_LIST = P010_PRINT_CSV + "ReadBuiShukeiYokoList";
        public const string P010_PRINT_CSV_READ_BUI_SHUKEI_YOKO_LIST_HIKAKUSAKI = P010_PRINT_CSV + "ReadBuiShukeiYokoListHikakuSaki";
        public const string P010_PRINT_CSV_READ_BUI_SHUKEI_TATE_LIST = P010_PRINT_CSV + "ReadBuiShukeiTateList";
        public const string P010_PRINT_CSV_READ_BUI_SHIRYO_COM_LIST = P010_PRINT_CSV + "ReadBuiBetsuShiryoComList";
        public const string P010_PRINT_CSV_READ_BUI_SHIRYO_SURYO_LIST = P010_PRINT_CSV + "ReadBuiBetsuShiryoSuryoList";
        public const string P010_PRINT_CSV_READ_SHIAGE_NM_ALL_LIST = P010_PRINT_CSV + "ReadShiageMeishoAllList";
        public const string P010_PRINT_CSV_READ_KIKAKU_NM_ALL_LIST = P010_PRINT_CSV + "ReadKikakuMeishoAllList";
        public const string P010_PRINT_CSV_READ_SHIAGEHYO_LIST = P010_PRINT_CSV + "ReadShiageHyoPrintInf";
        public const string P010_PRINT_CSV_READ_PROOF_ERROR_LIST = P010_PRINT_CSV + "ReadProofErrorInf";
        public const string P010_PRINT_CSV_READ_MOKUZAI_SHUKEI_YOKO_LIST = P010_PRINT_CSV + "ReadMokuzaiShukeiYokoList";
        public const string P010_PRINT_CSV_READ_MOKUZAI_SHUKEI_TATE_LIST = P010_PRINT_CSV + "ReadMokuzaiShukeiTateList";
        public const string P010_PRINT_CSV_READ_MOKUZAI_HONTAI_KIKAKU_LIST = P010_PRINT_CSV + "ReadMokuzaiHontaiKikakuList";
        public const string P010_PRINT_CSV_READ_SHIAGE_HIKAKU_LIST = P010_PRINT_CSV + "ReadShiageHikakuList";
        public const string P010_PRINT_CSV_READ_SHIAGE_LIST = P010_PRINT_CSV + "ReadShiagePrintList";
        public const string P010_PRINT_CSV_READ_SHIAGE_LIST_KIKAKU = P010_PRINT_CSV + "ReadShiageKikakuPrintList";
        public const string P010_PRINT_CSV_READ_MOKUZAI_KEISAN_LIST = P010_PRINT_CSV + "ReadMokuzaiKeisanList";
        public const string P010_PRINT_CSV_READ_TATEGU_HONTAI_PRINT_LIST = P010_PRINT_CSV + "ReadTateguHontaiPrintList";
        public const string P010_PRINT_CSV_READ_TATEGU_MAWARI_PRINT_LIST = P010_PRINT_CSV + "ReadTateguMawariPrintList";
        public const string P010_PRINT_CSV_READ_TATEGU_HONTAI_KIKAKU_LIST = P010_PRINT_CSV + "ReadTateguHontaiKikakuList";
        public const string P010_PRINT_CSV_READ_TATEGU_MAWARI_KIKAKU_LIST = P010_PRINT_CSV + "ReadTateguMawariKikakuList";
        public const string P010_PRINT_CSV_READ_TATEGU_HONTAI_SHUKEI_PRINT_LIST = P010_PRINT_CSV + "ReadTateguHontaiShukeiPrintList";
        public const string P010_PRINT_CSV_READ_TATEGU_BRIMENIX_BETSU_SHUKEI_LIST = P010_PRINT_CSV + "ReadTateguBrimenixBetsuShukeiList";
        /// <summary>
        /// These four Get operations pair kagami and aggregation reads at two levels: whole subject
        /// and per floor. For example, P010_PRINT_CSV_GET_KAMOKU_BRIMENIX_KAGAMI evaluates to
        /// "P010_PrintCsv.svc/GetKamokuBrimenixKagami".
        /// </summary>
        public const string P010_PRINT_CSV_GET_KAMOKU_KAGAMI = P010_PRINT_CSV + "GetKamokuKagami";
        public const string P010_PRINT_CSV_GET_KAMOKUBETSU_SHUKEI = P010_PRINT_CSV + "GetKamokuBetsuShukei";
        public const string P010_PRINT_CSV_GET_KAMOKU_BRIMENIX_KAGAMI = P010_PRINT_CSV + "GetKamokuBrimenixKagami";
        public const string P010_PRINT_CSV_GET_BRIMENIX_KAMOKUBETSU_SHUKEI = P010_PRINT_CSV + "GetBrimenixKamokuBetsuShukei";
        public const string P010_PRINT_CSV_GET_KAMOKUBETSU_OPTION = P010_PRINT_CSV + "GetKamokuBetsuOption";
        public const string P010_PRINT_CSV_GET_SHIAGE_KEISAN_HEYA_INF = P010_PRINT_CSV + "GetShiageKeisanHeyaInf";
        public const string P010_PRINT_CSV_GET_SHIAGE_KEISAN_MEISAI_INF = P010_PRINT_CSV + "GetShiageKeisanMeisaiInf";
        /// <summary>
        /// This is the only delete operation in this service:
        /// "P010_PrintCsv.svc/DeleteWKShiageKeisanshoMeisai". Its wording differs from the
        /// GetShiageKeisanMeisaiInf read just above.
        /// </summary>
        public const string P010_PRINT_CSV_DELETE_WK_SHIAGE_KEISAN_MEISAI = P010_PRINT_CSV + "DeleteWKShiageKeisanshoMeisai";
        public const string P010_PRINT_CSV_GET_SHOT_ZAHYO_INF = P010_PRINT_CSV + "GetShotZahyoInf";
        public const string P010_PRINT_CSV_GET_SHOT_INF = P010_PRINT_CSV + "GetShotInf";
        public const string P010_PRINT_CSV_GET_SHOT_KONKYO_INF = P010_PRINT_CSV + "GetShotKonkyoInf";
        public const string P010_PRINT_CSV_GET_HASHIRA_KATA_INF = P010_PRINT_CSV + "GetHashiraKataInf";
        public const string P010_PRINT_CSV_GET_MEMORY_BUKEN_INF = P010_PRINT_CSV + "GetMemoryBukenInf";
        public const string P010_PRINT_CSV_GET_SHIAGE_KEISAN_OPTION = P010_PRINT_CSV + "GetShiageKeisanOption";
        public const string P010_PRINT_CSV_GET_TATEGU_SHUKEI_OPTION = P010_PRINT_CSV + "GetTateguShukeiOption";
        public const string P010_PRINT_CSV_GET_BUI_SHUKEI_OPTION = P010_PRINT_CSV + "GetBuiShukeiOption";
        /// <summary>
        /// "GetTateguMawariKikakuList" and the earlier "ReadTateguMawariKikakuList" are two
        /// distinct operations on the same service. Their identifiers differ only in GET versus
        /// READ.
        /// </summary>
        public const string P010_PRINT_CSV_GET_TATEGU_SHUKEI_PRINT_LIST = P010_PRINT_CSV + "GetTateguShukeiPrintList";
        public const string P010_PRINT_CSV_GET_TATEGU_MAWARI_KIKAKU_LIST = P010_PRINT_CSV + "GetTateguMawariKikakuList";


        #endregion
        #endregion

        #region "Q_リコー建具機能"
        #region "Q010_リコー建具取込"
        /// <summary>
        /// Import service prefix for the Q010 group. Q010_CRATE_DATA_TREE evaluates to
        /// "Q010_RCTateguTorikomi.svc/CreateDataTree". Z010_DATA_TREE_UTILITY_CREATE_DATA_TREE
        /// sends the same operation to "Z010_DataTreeUtility.svc/". Q010_GET_RCTATEGU_V10 likewise
        /// shares "GetRCTateguV10" with the Z020 group.
        /// </summary>
        private const string Q010_RC_TATEGU = "Q010_RCTateguTorikomi.svc/";
        public const string Q010_RC_READ_KIHON = Q010_RC_TATEGU + "GetKihonInf";
        public const string Q010_RC_GET_BUKEN = Q010_RC_TATEGU + "GetBukenList";
        public const string Q010_CRATE_DATA_TREE = Q010_RC_TATEGU + "CreateDataTree";
        public const string Q010_GET_RCTATEGU_V10 = Q010_RC_TATEGU + "GetRCTateguV10";
        public const string Q010_SET_RCTATEGU = Q010_RC_TATEGU + "SetRCTategu";
        #endregion "Q010_リコー建具取込" 
        #endregion

        #region "Rコンパス・I-CAD出力設定メイン画面"

        #region "R100_コンパス標準テキストファイル"
        /// <summary>
        /// Standard text file settings service prefix. It has a read and a write for
        /// CompassOptionInf. The docking service also has a "WriteCompassOptionInf" operation under
        /// its own prefix.
        /// </summary>
        private const string R100_COMPASS_STANDARD_TEXT_FILE = "R100_CompassStandardTextFile.svc/";
        public const string R100_COMPASS_STANDARD_TEXT_FILE_GET_COMPASS_OPTION_INF = R100_COMPASS_STANDARD_TEXT_FILE + "GetCompassOptionInf";
        public const string R100_COMPASS_STANDARD_TEXT_FILE_WRITE_COMPASS_OPTION_INF = R100_COMPASS_STANDARD_TEXT_FILE + "WriteCompassOptionInf";
        #endregion
        #region "R100_コンパス出力"
        /// <summary>
        /// Export service prefix. Its three reads evaluate to
        /// "R100_CompassExport.svc/GetBuiBetsuHeyaKikaku", "…/GetKamokubetsuData" and
        /// "…/GetKamokuBetsuBrimenixShukei".
        /// </summary>
        private const string R100_COMPASS_EXPORT = "R100_CompassExport.svc/";
        public const string R100_COMPASS_EXPORT_BUI_HEYA_KIKAKU = R100_COMPASS_EXPORT + "GetBuiBetsuHeyaKikaku";
        public const string R100_COMPASS_EXPORT_KAMOKU_DATA = R100_COMPASS_EXPORT + "GetKamokubetsuData";
        public const string R100_COMPASS_EXPORT_KAMOKU_BRIMENIX = R100_COMPASS_EXPORT + "GetKamokuBetsuBrimenixShukei";
        #endregion "R100_コンパス出力"
        #endregion

        #region "R_システム(インポート/エクスポート)メイン画面"

        #region "R410_物件CSVファイル出力"
        /// <summary>
        /// Each R4xx output service exposes one or two operations. R420_OUTPUT_V9_CSV_FILE and
        /// R440_OUTPUT_V9_CSV_FILE both append "OutputV9CSVFile", and only their prefixes separate
        /// "R420_OutputMeishoListFileCSVFile.svc/" from "R440_OutputSystemMasterCSVFile.svc/".
        /// </summary>
        private const string R410_OUTPUT_BUKEN_CSV_FILE = "R410_OutputBukenCSVFile.svc/";
        public const string R410_OUTPUT_V9_BUKEN_FILE = R410_OUTPUT_BUKEN_CSV_FILE + "OutputV9CSVBukenFile";
        #endregion

        #region "R420_名称・一覧表ファイルCSVファイル出力"
        private const string R420_OUTPUT_MEISHO_LISTFILE_CSV_FILE = "R420_OutputMeishoListFileCSVFile.svc/";
        public const string R420_GET_MASTER_FILE_LIST = R420_OUTPUT_MEISHO_LISTFILE_CSV_FILE + "GetMasterFileList";
        public const string R420_OUTPUT_V9_CSV_FILE = R420_OUTPUT_MEISHO_LISTFILE_CSV_FILE + "OutputV9CSVFile";
        #endregion

        #region "R440_システムマスターCSVファイル出力"
        private const string R440_OUTPUT_SYSTEM_MASTER_CSV_FILE = "R440_OutputSystemMasterCSVFile.svc/";
        public const string R440_OUTPUT_V9_CSV_FILE = R440_OUTPUT_SYSTEM_MASTER_CSV_FILE + "OutputV9CSVFile";
        #endregion

        #region "R510_物件ファイル取込"
        /// <summary>
        /// Project file import service prefix. It has a name check operation, "CheckBukenName", and
        /// an import operation. Both evaluate under "R510_InputBukenFile.svc/".
        /// </summary>
        private const string R510_INPUT_BUKEN_FILE = "R510_InputBukenFile.svc/";
        public const string R510_CHECK_BUKEN_NAME = R510_INPUT_BUKEN_FILE + "CheckBukenName";
        public const string R510_IMPORT_V8_BUKEN = R510_INPUT_BUKEN_FILE + "ImportV8Buken";
        #endregion

        #region "R520_名称・一覧表ファイル取込"
        /// <summary>
        /// "CheckMasterFile" is appended to three different prefixes: R520, R530 and
        /// S400_MasterManagement. The R520_CHECK_MASTER_FILE, R530_CHECK_MASTER_FILE and
        /// S400_MASTER_MANAGEMENT_CHECK_MASTER_FILE constants therefore address three separate
        /// endpoints.
        /// </summary>
        private const string R520_INPUT_MEISHO_MASTER_FILE = "R520_InputMeishoMasterFile.svc/";
        public const string R520_CHECK_MASTER_FILE = R520_INPUT_MEISHO_MASTER_FILE + "CheckMasterFile";
        public const string R520_WRITE_V8_TO_V9_MEISHO_MASTER = R520_INPUT_MEISHO_MASTER_FILE + "WriteV8ToV9MeishoMaster";
        #endregion

        #region "R530_仕上リストファイル取込"
        private const string R530_INPUT_SHIAGE_LIST_FILE = "R530_InputShiageListFile.svc/";
        public const string R530_CHECK_MASTER_FILE = R530_INPUT_SHIAGE_LIST_FILE + "CheckMasterFile";
        public const string R530_WRITE_V8_TO_V9_SHIAGE_LIST = R530_INPUT_SHIAGE_LIST_FILE + "WriteV8ToV9ShiageList";
        #endregion

        #region "R540_システムマスターファイル取込"
        /// <summary>
        /// System master import service prefix. It has three operations: FileCopy…, DeleteFile… and
        /// Write…. All evaluate under "R540_InputSystemMasterFile.svc/".
        /// </summary>
        private const string R540_INPUT_SYSTEM_MASTER_FILE = "R540_InputSystemMasterFile.svc/";
        public const string R540_FILE_COPY_V8_TO_V9_SYSTEM_MASTER = R540_INPUT_SYSTEM_MASTER_FILE + "FileCopyV8ToV9SystemMaster";
        public const string R540_DELETE_FILE_V8_TO_V9_SYSTEM_MASTER = R540_INPUT_SYSTEM_MASTER_FILE + "DeleteFileV8ToV9SystemMaster";
        public const string R540_WRITE_V8_TO_V9_SYSTEM_MASTER = R540_INPUT_SYSTEM_MASTER_FILE + "WriteV8ToV9SystemMaster";
        #endregion

        #region "R550_物件DB退避・復帰"
        /// <summary>
        /// The save and restore services for project, master and system master data each expose a
        /// Taking operation plus a copy step and a create step. For example,
        /// R550_BUKEN_DB_BUKEN_TAKING_V8_COPY evaluates to
        /// "R550_BukenDB.svc/BukenTakingCpoyV8BukenDB", and the operation text must stay exactly as
        /// written to match the server.
        /// </summary>
        private const string R550_BUKEN_DB = "R550_BukenDB.svc/";
        public const string R550_BUKEN_DB_BUKEN_TAKING = R550_BUKEN_DB + "BukenTaking";
        public const string R550_BUKEN_DB_BUKEN_TAKING_V8_COPY = R550_BUKEN_DB + "BukenTakingCpoyV8BukenDB";
        public const string R550_BUKEN_DB_BUKEN_TAKING_V9_CREATE = R550_BUKEN_DB + "BukenTakingCreateV9BukenDB";
        #endregion

        #region "R560_名称・一覧表DB退避・復帰"
        private const string R560_MASTER_DB = "R560_MasterDB.svc/";
        public const string R560_MASTER_DB_MASTER_TAKING = R560_MASTER_DB + "MasterTaking";
        public const string R560_MASTER_DB_MASTER_TAKING_V8_COPY = R560_MASTER_DB + "MasterTakingCopyV8MasterDB";
        public const string R560_MASTER_DB_MASTER_TAKING_V9_CREATE = R560_MASTER_DB + "MasterTakingCreateV9MasterDB";
        #endregion

        #region "R580_システムマスターDB退避・復帰"
        /// <summary>
        /// System master save and restore service prefix. Beyond the three Taking operations shared
        /// in shape with R550 and R560, it adds "WriteV8To9MeishoMaster" and
        /// "DeleteV8DBCaseFailed".
        /// </summary>
        private const string R580_SYSTEM_MASTER_DB = "R580_SystemMasterDB.svc/";
        public const string R580_SYSTEM_MASTER_DB_SYSTEM_MASTER_TAKING = R580_SYSTEM_MASTER_DB + "SystemMasterTaking";
        public const string R580_SYSTEM_MASTER_DB_SYSTEM_MASTER_TAKING_V8_COPY = R580_SYSTEM_MASTER_DB + "SystemMasterTakingCpoyV8SystemDB";
        public const string R580_SYSTEM_MASTER_DB_SYSTEM_MASTER_TAKING_V9_CREATE = R580_SYSTEM_MASTER_DB + "SystemMasterTakingCreateV9SystemDB";
        public const string R580_SYSTEM_MASTER_DB_WRITE_V8TO9_MEISHO_MASTER = R580_SYSTEM_MASTER_DB + "WriteV8To9MeishoMaster";
        public const string R580_SYSTEM_MASTER_DB_DELETE_V8DB_CASE_FAILED = R580_SYSTEM_MASTER_DB + "DeleteV8DBCaseFailed";
        #endregion
        #endregion

        #region "S_保守メイン画面"
        #region "S170_建具マスターメンテナンス"
        /// <summary>
        /// Fitting master maintenance service prefix. Its four reads cover hontai and mawari, each
        /// with and without Kikaku, and all four data kinds are written through the single
        /// "WriteSugatazuMasterInf".
        /// </summary>
        private const string S170_SUGATAZU_MASTER_MAINTENANCE = "S170_SugatazuMasterMaintenance.svc/";
        public const string S170_SUGATAZU_MASTER_MAINTENANCE_GET_SUGATAZU_HONTAI_INF = S170_SUGATAZU_MASTER_MAINTENANCE + "GetSugatazuHontaiInf";
        public const string S170_SUGATAZU_MASTER_MAINTENANCE_GET_SUGATAZU_HONTAI_KIKAKU_INF = S170_SUGATAZU_MASTER_MAINTENANCE + "GetSugatazuHontaiKikakuInf";
        public const string S170_SUGATAZU_MASTER_MAINTENANCE_GET_SUGATAZU_MAWARI_INF = S170_SUGATAZU_MASTER_MAINTENANCE + "GetSugatazuMawariInf";
        public const string S170_SUGATAZU_MASTER_MAINTENANCE_GET_SUGATAZU_MAWARI_KIKAKU_INF = S170_SUGATAZU_MASTER_MAINTENANCE + "GetSugatazuMawariKikakuInf";
        public const string S170_SUGATAZU_MASTER_MAINTENANCE_WRITE_SUGATAZU_MASTER_INF = S170_SUGATAZU_MASTER_MAINTENANCE + "WriteSugatazuMasterInf";
        #region "S180_建具関連マスターメンテナンス"
        /// <summary>
        /// Fitting-related master service prefix. The identifiers under it spell MASER, while the
        /// prefix identifier spells MASTER. Both refer to the same
        /// "S180_TateguKanrenMasterMaintenance.svc/" value.
        /// </summary>
        private const string S180_TATEGU_KANREN_MASTER_MAINTENANCE = "S180_TateguKanrenMasterMaintenance.svc/";
        public const string S180_TATEGU_KANREN_MASER_MAINTENANCE_GET_TATEGU_KANREN_INF = S180_TATEGU_KANREN_MASTER_MAINTENANCE + "GetTateguKanrenInf";
        public const string S180_TATEGU_KANREN_MASER_MAINTENANCE_WRITE_TATEGU_KANREN_INF = S180_TATEGU_KANREN_MASTER_MAINTENANCE + "WriteTateguKanrenInf";
        public const string S180_TATEGU_KANREN_MASER_MAINTENANCE_GET_SHIAGE_NM_LIST = S180_TATEGU_KANREN_MASTER_MAINTENANCE + "GetShiageNmList";
        public const string S180_TATEGU_KANREN_MASER_MAINTENANCE_GET_KIKAKU_NM_LIST = S180_TATEGU_KANREN_MASTER_MAINTENANCE + "GetKikakuNmList";
        #endregion
        #region "S190_学習マスターメンテナンス"
        /// <summary>
        /// Learning master service prefix. Its read and write evaluate to
        /// "S190_GakushuMaster.svc/GetGakushuMasterInf" and "…/WriteGakushuMasterInf".
        /// </summary>
        private const string S190_GAKUSHU_MASTER_MAINTENANCE = "S190_GakushuMaster.svc/";
        public const string S190_GAKUSHU_MASTER_MAINTENANCE_GET_GAKUSHU_LIST = S190_GAKUSHU_MASTER_MAINTENANCE + "GetGakushuMasterInf";
        public const string S190_GAKUSHU_MASTER_MAINTENANCE_WRITE_GAKUSHU_LIST = S190_GAKUSHU_MASTER_MAINTENANCE + "WriteGakushuMasterInf";
        #endregion

        #region "S100_マスターメンテナンス
        #region "S110_仕上関連付マスターメンテナンス
        #region "S110_仕上_規格関連付"
        /// <summary>
        /// Finish-to-standard association service prefix. The finish-group service declared next
        /// also exposes "GetComOptionInf" and "GetShiageList". The "_GRP" suffix on
        /// S110_GET_SHIAGE_LIST_GRP and S110_GET_COM_OPTION_INF_GRP is what selects
        /// "S110_ShiageGrpShiageKanrenzukeMaster.svc/" instead of this prefix.
        /// </summary>
        private const string S110_SHIAGE_KIKAKU_KANRENZUKE = "S110_ShiageKikakuKanrenzukeMaster.svc/";
        public const string S110_GET_COM_OPTION_INF = S110_SHIAGE_KIKAKU_KANRENZUKE + "GetComOptionInf";
        public const string S110_GET_SHIAGE_LIST = S110_SHIAGE_KIKAKU_KANRENZUKE + "GetShiageList";
        public const string S110_GET_KIKAKU_LIST = S110_SHIAGE_KIKAKU_KANRENZUKE + "GetKikakuList";
        public const string S110_GET_SHIAGE_KIKAKU_KANRENZUKE_LIST = S110_SHIAGE_KIKAKU_KANRENZUKE + "GetShiageKikakuKanrenzukeList";
        public const string S110_WRITE_SHIAGE_KIKAKU_KANRENZUKE_LIST = S110_SHIAGE_KIKAKU_KANRENZUKE + "WriteShiageKikakuKanrenzukeList";
        #endregion
        #region "S110_仕上G-仕上関連付"
        private const string S110_SHIAGE_GRP_SHIAGE_KANRENZUKE = "S110_ShiageGrpShiageKanrenzukeMaster.svc/";
        public const string S110_GET_SHIAGE_GRP_LIST = S110_SHIAGE_GRP_SHIAGE_KANRENZUKE + "GetShiageGrpList";
        public const string S110_GET_SHIAGE_LIST_GRP = S110_SHIAGE_GRP_SHIAGE_KANRENZUKE + "GetShiageList";
        public const string S110_GET_SHIAGE_GRP_SHIAGE_LIST = S110_SHIAGE_GRP_SHIAGE_KANRENZUKE + "GetShiageGrpShiageList";
        public const string S110_WRITE_SHIAGE_GRP_SHIAGE_LIST = S110_SHIAGE_GRP_SHIAGE_KANRENZUKE + "WriteShiageGrpShiageList";
        public const string S110_GET_COM_OPTION_INF_GRP = S110_SHIAGE_GRP_SHIAGE_KANRENZUKE + "GetComOptionInf";
        #endregion
        #endregion
        #region "S110_仕上名称マスターメンテナンス"
        /// <summary>
        /// Finish name master service prefix. It has twelve write operations, one per name kind,
        /// from "WriteShumokuMeisho" to "WriteKikakuMeisho". The Z040 and Z130 groups have similar
        /// names ending in "List" on other services.
        /// </summary>
        private const string S110_SHIAGE_MEISHO_MASTER = "S110_ShiageMeishoMaster.svc/";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_SHUMOKU_MEISHO = S110_SHIAGE_MEISHO_MASTER + "WriteShumokuMeisho";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_KAMOKU_MEISHO = S110_SHIAGE_MEISHO_MASTER + "WriteKamokuMeisho";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_BUI_MEISHO = S110_SHIAGE_MEISHO_MASTER + "WriteBuiMeisho";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_SHUKEI_MEISHO = S110_SHIAGE_MEISHO_MASTER + "WriteShukeiMeisho";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_NAIGAI_MEISHO = S110_SHIAGE_MEISHO_MASTER + "WriteNaigaiMeisho";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_SHIAGE_KBN_MEISHO = S110_SHIAGE_MEISHO_MASTER + "WriteShiageKbnMeisho";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_HEYA_YTPE_MEISHO = S110_SHIAGE_MEISHO_MASTER + "WriteHeyaTypeMeisho";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_HEYA_MEISHO = S110_SHIAGE_MEISHO_MASTER + "WriteHeyaMeisho";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_BASHO_MEISHO = S110_SHIAGE_MEISHO_MASTER + "WriteBashoMeisho";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_SHIAGE_MEISHO_GRP = S110_SHIAGE_MEISHO_MASTER + "WriteShiageMeishoGrp";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_SHIAGE_MEISHO = S110_SHIAGE_MEISHO_MASTER + "WriteShiageMeisho";
        public const string S110_SHIAGE_MEISHO_MASTER_WRITE_KIKAKU_MEISHO = S110_SHIAGE_MEISHO_MASTER + "WriteKikakuMeisho";
        #endregion
        #region "S120_単位マスターメンテナンス"
        /// <summary>
        /// Three single-purpose master services follow, each with a Get…List and a Write…List. For
        /// example, S120_TANI_GET_TANI_LIST evaluates to
        /// "S120_TaniMaserMaintenance.svc/GetTaniList". The service segments must stay exactly as
        /// written.
        /// </summary>
        private const string S120_TANI = "S120_TaniMaserMaintenance.svc/";
        public const string S120_TANI_GET_TANI_LIST = S120_TANI + "GetTaniList";
        public const string S120_TANI_WRITE_TANI_LIST = S120_TANI + "WriteTaniList";
        #endregion
        #region "S130_用途マスターメンテナンス"
        private const string S130_YOTO = "S130_YotoMaserMaintenance.svc/";
        public const string S130_YOTO_GET_YOTO_LIST = S130_YOTO + "GetYotoList";
        public const string S130_YOTO_WRITE_YOTO_LIST = S130_YOTO + "WriteYotoList";
        #endregion
        #region "S140_構造マスターメンテナンス"
        private const string S140_KOZO = "S140_KozoMaserMaintenance.svc/";
        public const string S140_KOZO_GET_KOZO_LIST = S140_KOZO + "GetKozoList";
        public const string S140_KOZO_WRITE_KOZO_LIST = S140_KOZO + "WriteKozoList";
        #endregion

        #endregion
        #endregion
        #endregion

        #region "S400_マスター管理"
        /// <summary>
        /// Master management service prefix. The constants under it mix lowercase-led operations
        /// ("getMasterFile", "getMasterFileList") with capitalised ones, and each is sent exactly
        /// as written.
        /// </summary>
        private const string S400_MASTER_MANAGEMENT = "S400_MasterManagement.svc/";

        public const string S400_MASTER_MANAGEMENT_EXC_MASTER_MANAGEMENT = S400_MASTER_MANAGEMENT + "ExcMasterManagement";

        /// <summary>
        /// マスターファイルのファイルを取得
        /// </summary>
        public const string S400_MASTER_MANAGEMENT_GET_MASTER_FILE = S400_MASTER_MANAGEMENT + "getMasterFile";
        /// <summary>
        /// マスターファイル(右側)の一覧を取得
        /// </summary>
        public const string S400_MASTER_MANAGEMENT_GET_MASTER_FILE_LIST = S400_MASTER_MANAGEMENT + "getMasterFileList";
        /// <summary>
        /// マスターファイルチェック
        /// </summary>
        public const string S400_MASTER_MANAGEMENT_CHECK_MASTER_FILE = S400_MASTER_MANAGEMENT + "CheckMasterFile";
        /// <summary>
        /// マスター複写
        /// </summary>
        public const string S400_MASTER_MANAGEMENT_COPY_MASTER_FILE = S400_MASTER_MANAGEMENT + "CopyMasterFile";
        /// <summary>
        /// Evaluates to "S400_MasterManagement.svc/ReadLoginUserList". The identifier speaks of
        /// exclusion info, but the operation is ReadLoginUserList. W080_SYSTEM_LOGIN_INF_LIST sends
        /// the same operation name to the W120 service.
        /// </summary>
        public const string S400_MASTER_MANAGEMENT_READ_HAITA_INFO = S400_MASTER_MANAGEMENT + "ReadLoginUserList";

        public const string S400_EXIST_MASTER_FOLDER = S400_MASTER_MANAGEMENT + "ExistMasterFolder";
        /// <summary>
        /// Evaluates to "S400_MasterManagement.svc/CheckFileData", while the identifier says
        /// CHECK_DATA_SIZE.
        /// </summary>
        public const string S400_MASTER_MANAGEMENT_CHECK_DATA_SIZE = S400_MASTER_MANAGEMENT + "CheckFileData";
        /// <summary>
        /// ファイルを分割し
        /// </summary>
        public const string S400_MASTER_MANAGEMENT_READ_FILE_SPLIT = S400_MASTER_MANAGEMENT + "CompressionZumenSplit";
   

        #endregion

        #region "S500_システムマスター管理"
        /// <summary>
        /// System master management service prefix. Its two operations evaluate to
        /// "S500_SystemMasterManagement.svc/GetMasterInf" and "…/DecompSystemMaster".
        /// </summary>
        private const string S500_SYSTEM_MASTER_MANAGEMENT = "S500_SystemMasterManagement.svc/";
        public const string S500_GET_MASTER_INF = S500_SYSTEM_MASTER_MANAGEMENT + "GetMasterInf";
        public const string S500_DECOMP_SYSTEM_MASTER = S500_SYSTEM_MASTER_MANAGEMENT + "DecompSystemMaster";
        #endregion

        #region "W_設定メイン画面"
        #region "W020_動作設定"
        /// <summary>
        /// Behaviour settings service prefix. W020_SETTING_OPTION_READ_DB_NAME evaluates to
        /// "W020_SettingOption.svc/ReadDBName". Z010_BUKEN_UTILITY_READ_DB_NAME sends the same
        /// operation name to the project utility service.
        /// </summary>
        private const string W020_SETTING_OPTION = "W020_SettingOption.svc/";
        public const string W020_SETTING_OPTION_READ_DB_NAME = W020_SETTING_OPTION + "ReadDBName";
        public const string W020_SETTING_OPTION_WRITE_MST_COM_OPTION_INF = W020_SETTING_OPTION + "WriteMstComOptionInf";
        #endregion
        #region "W030_計算設定"
        /// <summary>
        /// From here through W070 the prefix constants are public, so callers can read the bare
        /// service segment as well as the full operation paths built from it.
        /// </summary>
        public const string W030_SETTING_CONDITION = "W030_SettingCondition.svc/";
        public const string W030_SETTING_CONDITION_READ_AUTO_BUI_SETEI_LIST = W030_SETTING_CONDITION + "ReadAutoBuiSeteiList";
        public const string W030_SETTING_CONDITION_READ_SHOT_BUI_CODE_SETEI_LIST = W030_SETTING_CONDITION + "ReadShotBuiCodeSeteiList";
        public const string W030_SETTING_CONDITION_READ_MAINUS_BUI_SETEI_LIST = W030_SETTING_CONDITION + "ReadMainusBuiSeteiList";
        public const string W030_SETTING_CONDITION_READ_DAI_SHO_BUI_TEIGI_LIST = W030_SETTING_CONDITION + "ReadDaiShoBuiTeigiList";
        public const string W030_SETTING_CONDITION_WRITE_CALC_OPTION = W030_SETTING_CONDITION + "WriteCalcOption";
        #endregion
        #region "W050_自動計算設定"
        public const string W050_AUTOMATIC_CALCULATION_SETTING = "W050_AutomaticCalculationSetting.svc/";
        public const string W050_AUTOMATIC_CALCULATION_SETTING_WRITE_AUTO_ENZAN_SHIKI = W050_AUTOMATIC_CALCULATION_SETTING + "WriteAutoEnzanShiki";
        #endregion
        #region "W060_数式登録設定"
        public const string W060_MEMORE_FORMULA_SETTING = "W060_MemoryFormulaSetting.svc/";
        public const string W060_MEMORE_FORMULA_SETTING_READ_MEMORY_SHIKI_LIST = W060_MEMORE_FORMULA_SETTING + "ReadMemoryShikiList";
        public const string W060_MEMORE_FORMULA_SETTING_WRITE_MEMORY_SHIKI_INF = W060_MEMORE_FORMULA_SETTING + "WriteMemoryShikiInf";
        #endregion
        #region "W070_概要備考設定"
        public const string W070_SETTING_GAIYO_COMMENT = "W070_SettingGaiyoComment.svc/";
        /// <summary>
        /// Evaluates to "W070_SettingGaiyoComment.svc/WriteComOption". The docking menu also has a
        /// "WriteComOption" operation, under "O010_DockingMenu.svc/".
        /// </summary>
        public const string W070_SETTING_GAIYO_COMMENT_WRITE_COM_OPTION = W070_SETTING_GAIYO_COMMENT + "WriteComOption";
        #endregion
        #region "W110_物件リストのミスマッチ解消"
        private const string W110_DATA_LIST_MISMATCH = "W110_DataListMismatch.svc/";
        public const string W110_DATA_LIST_MISMATCH_WRITE_BUKEN_KANRI_INF = W110_DATA_LIST_MISMATCH + "WriteBukenKanriInf";
        #endregion
        #region "W120_ログインユーザー設定"
        /// <summary>
        /// Login user settings service prefix. W080_SYSTEM_LOGIN_INF_LIST carries a W080 identifier
        /// but is built from this W120 prefix. It evaluates to
        /// "W120_SettingLoginUser.svc/ReadLoginUserList".
        /// </summary>
        private const string W120_SETTING_LOGIN_USER = "W120_SettingLoginUser.svc/";
        public const string W120_SETTING_LOGIN_USER_READ_USER_LIST = W120_SETTING_LOGIN_USER + "ReadUserList";
        public const string W120_SETTING_LOGIN_USER_WRITE_USER_LIST = W120_SETTING_LOGIN_USER + "WriteUserList";
        public const string W080_SYSTEM_LOGIN_INF_LIST = W120_SETTING_LOGIN_USER + "ReadLoginUserList";
        #endregion
        #region "W360_建具廻り値一括削除"
        /// <summary>
        /// Two single-operation services follow: the batch delete write,
        /// "W360_IkatsuDeleteTateguMawari.svc/WriteTateguMawariIkatsu", and the system information
        /// read, "W400_FileInfo.svc/ReadVersionInf".
        /// </summary>
        private const string W360_IKATSU_DELETE_TATEGU_MAWARI = "W360_IkatsuDeleteTateguMawari.svc/";
        public const string W360_IKATSU_DELETE_TATEGU_MAWARI_WRITE_TATEGU_MAWARI_IKATSU = W360_IKATSU_DELETE_TATEGU_MAWARI + "WriteTateguMawariIkatsu";
        #endregion
        #region "W400_システム情報"
        private const string W400_FILE_INFO = "W400_FileInfo.svc/";
        public const string W400_FILE_INFO_READ_VERSION_INF = W400_FILE_INFO + "ReadVersionInf";
        #endregion
        #endregion

        #region "W380_エラー表示"
        /// <summary>
        /// Error display service prefix, declared outside the settings region. Its one read appends
        /// "ReadProofErrorInf", the same operation name the CSV output service exposes.
        /// </summary>
        private const string W380_ERROR_DISPLAY = "W380_ErrorDisplay.svc/";

        public const string W380_ERROR_DISPLAY_READ_PROOF_ERROR = W380_ERROR_DISPLAY + "ReadProofErrorInf";
        #endregion

        #region "Z共通"
        #region "Z010_業務共通"
        /// <summary>
        /// Shared business service prefix. It has the exclusion clear "ClearHaita" and "DBHosei",
        /// the latter evaluating to "Z010_GyomuCommon.svc/DBHosei".
        /// </summary>
        private const string Z010_GYOMU_COMMON = "Z010_GyomuCommon.svc/";
        public const string Z010_GYOMU_COMMON_CLEAR_HAITA = Z010_GYOMU_COMMON + "ClearHaita";
        public const string Z010_GYOMUCOMMON_DBHOSEI =Z010_GYOMU_COMMON + "DBHosei";

        #endregion
        #region "Z010_排他制御ユーティリティ"
        /// <summary>
        /// Exclusion utility service prefix. Its single operation evaluates to
        /// "Z010_ExclusionUtility.svc/ExclusionControl".
        /// </summary>
        private const string Z010_EXCLUSION_UTILITY = "Z010_ExclusionUtility.svc/";
        public const string Z010_EXCLUSION_UTILITY_EXCLUSION_CONTROL = Z010_EXCLUSION_UTILITY + "ExclusionControl";
        #endregion
        #region "Z010_物件管理"
        /// <summary>
        /// This prefix text is identical to B120_BUKEN_KANRI.
        /// Z010_BUKEN_KANRI_UPDATE_BUKEN_KANRI_INF and B120_UPDATE_BUKEN_KANRI_INF are two names
        /// for "Z010_BukenKanri.svc/UpdateBukenKanriInf".
        /// </summary>
        private const string Z010_BUKEN_KANRI = "Z010_BukenKanri.svc/";
        public const string Z010_BUKEN_KANRI_UPDATE_BUKEN_KANRI_INF = Z010_BUKEN_KANRI + "UpdateBukenKanriInf";
        /// <summary>
        /// Evaluates to "Z010_BukenKanri.svc/UpdateBukenUpdateDate". The identifier says DATETIME,
        /// but the operation text is what the server receives.
        /// </summary>
        public const string Z010_BUKEN_KANRI_UPDATE_BUKEN_DATETIME = Z010_BUKEN_KANRI + "UpdateBukenUpdateDate";
        #endregion
        #region "Z010_物件ユーティリティ"
        /// <summary>
        /// Project utility service prefix. It carries create, copy, move, delete, compression,
        /// restore, repair, rename, name lookups, binary transfer and BCP operations.
        /// Z010_BUKEN_UTILITY_COMPRESSION_BUKEN_DB_SPLIT evaluates to
        /// "Z010_BukenUtility.svc/CompressionBukenDBSplit", a separate path from the unsplit
        /// CompressionBukenDB.
        /// </summary>
        private const string Z010_BUKEN_UTILITY = "Z010_BukenUtility.svc/";
        public const string Z010_BUKEN_UTILITY_CREATE_BUKEN_DB_V8 = Z010_BUKEN_UTILITY + "CreateBukenDBV8";
        public const string Z010_BUKEN_UTILITY_CREATE_BUKEN_DB = Z010_BUKEN_UTILITY + "CreateBukenDB";
        public const string Z010_BUKEN_UTILITY_COPY_BUKEN_DB = Z010_BUKEN_UTILITY + "CopyBukenDB";
        public const string Z010_BUKEN_UTILITY_MOVE_BUKEN_DB = Z010_BUKEN_UTILITY + "MoveBukenDB";
        public const string Z010_BUKEN_UTILITY_DELETE_BUKEN_DB = Z010_BUKEN_UTILITY + "DeleteBukenDB";
        public const string Z010_BUKEN_UTILITY_COMPRESSION_BUKEN_DB = Z010_BUKEN_UTILITY + "CompressionBukenDB";
        public const string Z010_BUKEN_UTILITY_COMPRESSION_BUKEN_DB_SPLIT = Z010_BUKEN_UTILITY + "CompressionBukenDBSplit";
        public const string Z010_BUKEN_UTILITY_READ_COMPRESSION = Z010_BUKEN_UTILITY + "ReadCompression";
        public const string Z010_BUKEN_UTILITY_SAVE_DATA_RESTORE = Z010_BUKEN_UTILITY + "SaveDataRestore";
        public const string Z010_BUKEN_UTILITY_REPAIR_BUKEN = Z010_BUKEN_UTILITY + "RepairBuken";
        public const string Z010_BUKEN_UTILITY_REPAIR_MASTER = Z010_BUKEN_UTILITY + "RepairMaster";
        public const string Z010_BUKEN_UTILITY_GET_BUKEN_KANRI_INF = Z010_BUKEN_UTILITY + "GetBukenKanriInf";
        public const string Z010_BUKEN_UTILITY_GET_MDF_UPD_DATETIME = Z010_BUKEN_UTILITY + "GetMDFUpdDateTime";
        public const string Z010_BUKEN_UTILITY_RENAME_BUKEN_DB = Z010_BUKEN_UTILITY + "RenameBukenDB";
        public const string Z010_BUKEN_UTILITY_READ_DB_NAME = Z010_BUKEN_UTILITY + "ReadDBName";
        public const string Z010_BUKEN_UTILITY_READ_BUKEN_DB_NAME = Z010_BUKEN_UTILITY + "ReadBukenDBName";
        public const string Z010_BUKEN_UTILITY_CREATE_BUKEN_DB_IFC = Z010_BUKEN_UTILITY + "CreateBukenDBIfc";
        /// <summary>
        /// The send operation is capitalised ("SendBukenBinaryData"), while the download operation
        /// starts lowercase ("downloadBinaryData"). Both are sent exactly as written.
        /// </summary>
        public const string Z010_BUKEN_UTILITY_SEND_BUKEN_BINARY_DATA = Z010_BUKEN_UTILITY + "SendBukenBinaryData";
        public const string Z010_BUKEN_UTILITY_DOWNLOAD_BINARY_DATA = Z010_BUKEN_UTILITY + "downloadBinaryData";
        /// <summary>
        /// The output and input command operations evaluate to
        /// "Z010_BukenUtility.svc/RunBcpOutPutCommand" and "…/RunBcpInPutCommand". Their
        /// identifiers end in BCP_OUTPUT and BCP_INPUT.
        /// </summary>
        public const string Z010_BUKEN_UTILITY_BCP_OUTPUT = Z010_BUKEN_UTILITY + "RunBcpOutPutCommand";
        public const string Z010_BUKEN_UTILITY_BCP_INPUT = Z010_BUKEN_UTILITY + "RunBcpInPutCommand";

        #endregion
        #region "Z010_業務データローダ"
        /// <summary>
        /// Data loader service prefix. Every operation is a Get…Inf read, so a loader constant
        /// always addresses a read on "Z010_DataLoader.svc/".
        /// Z010_DATA_LOADER_GET_SHIAGE_KUBUN_NM_INF appends "GetShiageKbnNmInf", and
        /// Z010_DATA_LOADER_GET_SHIAGE_LIST_KIKAKU appends "GetShiageListKikakuSaimoku".
        /// </summary>
        private const string Z010_DATA_LOADER = "Z010_DataLoader.svc/";
        public const string Z010_DATA_LOADER_GET_SHUMOKU_NM_INF = Z010_DATA_LOADER + "GetShumokuNmInf";
        public const string Z010_DATA_LOADER_GET_KAMOKU_NM_INF = Z010_DATA_LOADER + "GetKamokuNmInf";
        public const string Z010_DATA_LOADER_GET_BUI_NM_INF = Z010_DATA_LOADER + "GetBuiNmInf";
        public const string Z010_DATA_LOADER_GET_SHUKEI_NM_INF = Z010_DATA_LOADER + "GetShukeiNmInf";
        public const string Z010_DATA_LOADER_GET_NAIGAI_NM_INF = Z010_DATA_LOADER + "GetNaigaiNmInf";
        public const string Z010_DATA_LOADER_GET_SHIAGE_KUBUN_NM_INF = Z010_DATA_LOADER + "GetShiageKbnNmInf";
        public const string Z010_DATA_LOADER_GET_HEYA_TYPE_NM_INF = Z010_DATA_LOADER + "GetHeyaTypeNmInf";
        public const string Z010_DATA_LOADER_GET_HEYA_NM_INF = Z010_DATA_LOADER + "GetHeyaNmInf";
        public const string Z010_DATA_LOADER_GET_BASHO_NM_INF = Z010_DATA_LOADER + "GetBashoNmInf";
        public const string Z010_DATA_LOADER_GET_SHIAGE_NM_INF = Z010_DATA_LOADER + "GetShiageNmInf";
        public const string Z010_DATA_LOADER_GET_KIKAKU_NM_INF = Z010_DATA_LOADER + "GetKikakuNmInf";
        public const string Z010_DATA_LOADER_GET_SHIAGE_GROUP_NM_INF = Z010_DATA_LOADER + "GetShiageGroupNmInf";
        public const string Z010_DATA_LOADER_GET_GAIYO1_INF = Z010_DATA_LOADER + "GetGaiyo1Inf";
        public const string Z010_DATA_LOADER_GET_GAIYO3_TYPE_INF = Z010_DATA_LOADER + "GetGaiyo3TypeInf";
        public const string Z010_DATA_LOADER_GET_AUTO_ENZAN_INF = Z010_DATA_LOADER + "GetAutoEnzanInf";
        public const string Z010_DATA_LOADER_GET_TANI_NM_INF = Z010_DATA_LOADER + "GetTaniNmInf";
        public const string Z010_DATA_LOADER_GET_TANTOSHA_INF = Z010_DATA_LOADER + "GetTantoshaInf";
        public const string Z010_DATA_LOADER_GET_COM_OPTION_INF = Z010_DATA_LOADER + "GetComOptionInf";
        public const string Z010_DATA_LOADER_GET_CALC_OPTION_INF = Z010_DATA_LOADER + "GetCalcOptionInf";
        public const string Z010_DATA_LOADER_GET_GAKUSHU_INF = Z010_DATA_LOADER + "GetGakushuInf";
        public const string Z010_DATA_LOADER_GET_SHIAGE_LIST_INF = Z010_DATA_LOADER + "GetShiageListInf";
        public const string Z010_DATA_LOADER_GET_SHIAGE_KIKAKU_LIST_INF = Z010_DATA_LOADER + "GetShiageKikakuListInf";
        public const string Z010_DATA_LOADER_GET_SHIAGE_KBN_SETEI_INF = Z010_DATA_LOADER + "GetShiageKbnSeteiInf";
        public const string Z010_DATA_LOADER_GET_BRIMENIX_KOSEI_INF = Z010_DATA_LOADER + "GetBrimenixKoseiInf";
        public const string Z010_DATA_LOADER_GET_SHIAGE_LIST_KIKAKU = Z010_DATA_LOADER + "GetShiageListKikakuSaimoku";
        #endregion
        #region "Z010_ゴミデータ"
        /// <summary>
        /// Trash file service prefix. Its one read evaluates to
        /// "Z010_TrashFile.svc/GetTrashFileList". The B122 group sends its DeleteTrashFiles
        /// operation to its own service.
        /// </summary>
        private const string Z010_TRASH_FILE = "Z010_TrashFile.svc/";
        public const string Z010_TRASH_FILE_GET_TRASH_FILE_LIST = Z010_TRASH_FILE + "GetTrashFileList";
        #endregion
        #region "Z010_データツリーサービス"
        private const string Z010_DATA_TREE_UTILITY = "Z010_DataTreeUtility.svc/";
        public const string Z010_DATA_TREE_UTILITY_CREATE_DATA_TREE = Z010_DATA_TREE_UTILITY + "CreateDataTree";
        #endregion
        #region "Z010_汎用名称ユーティリティ"
        /// <summary>
        /// Evaluates to "Z010_HanyoMeishoUtility.svc/GetHanyoNmInf". The identifier says
        /// GET_ALL_NAME_LIST.
        /// </summary>
        private const string Z010_HANYO_MEISHO_UTILITY = "Z010_HanyoMeishoUtility.svc/";
        public const string Z010_HANYO_MEISHO_UTILITY_GET_ALL_NAME_LIST = Z010_HANYO_MEISHO_UTILITY + "GetHanyoNmInf";
        #endregion
        #region "Z010_システム情報"
        /// <summary>
        /// System information service prefix. Its one read evaluates to
        /// "Z010_SystemInfo.svc/GetDbPrefix".
        /// </summary>
        private const string Z010_SYSTEM_INFO = "Z010_SystemInfo.svc/";
        public const string Z010_SYSTEM_INFO_GET_DB_PREFIX = Z010_SYSTEM_INFO + "GetDbPrefix";
        #endregion
        #region "Z020_他システム共通"
        /// <summary>
        /// Public prefix for a service shared with other systems. Its three operations repeat names
        /// found elsewhere. "GetKihonInf" and "GetBukenList" also appear under B010, D010, G100 and
        /// Q010, and "GetRCTateguV10" appears under Q010. This prefix is what routes them to
        /// "Z020_OtherSystemKyotsu.svc/".
        /// </summary>
        public const string Z020_OTHERSYSTEMKYOTSU = "Z020_OtherSystemKyotsu.svc/";
        public const string Z020_OTHERSYSTEMKYOTSU_GETKIHONINF = Z020_OTHERSYSTEMKYOTSU + "GetKihonInf";
        public const string Z020_OTHERSYSTEMKYOTSU_GETBUKENINF = Z020_OTHERSYSTEMKYOTSU + "GetBukenList";
        public const string Z020_OTHERSYSTEMKYOTSU_GET_RCTATEGUV10 = Z020_OTHERSYSTEMKYOTSU + "GetRCTateguV10";
        #endregion
        #region "Z040_名称マスター"
        /// <summary>
        /// Name master service prefix; the identifier ends in an underscore. Each write appends a
        /// "…MeishoList" operation. For example, Z040_MEISHO_MASTER_WRITE_HEYA_TYPE_INF evaluates
        /// to "Z040_MeishoMaster.svc/WriteHeyaTypeMeishoList".
        /// </summary>
        private const string Z040_MEISHO_MASTER_ = "Z040_MeishoMaster.svc/";
        public const string Z040_MEISHO_MASTER_WRITE_SHUMOKU_INF = Z040_MEISHO_MASTER_ + "WriteShumokuMeishoList";
        public const string Z040_MEISHO_MASTER_WRITE_KAMOKU_INF = Z040_MEISHO_MASTER_ + "WriteKamokuMeishoList";
        public const string Z040_MEISHO_MASTER_WRITE_BUI_INF = Z040_MEISHO_MASTER_ + "WriteBuiMeishoList";
        public const string Z040_MEISHO_MASTER_WRITE_SHUKEI_INF = Z040_MEISHO_MASTER_ + "WriteShukeiMeishoList";
        public const string Z040_MEISHO_MASTER_WRITE_HEYA_TYPE_INF = Z040_MEISHO_MASTER_ + "WriteHeyaTypeMeishoList";
        public const string Z040_MEISHO_MASTER_WRITE_HEYA_INF = Z040_MEISHO_MASTER_ + "WriteHeyaMeishoList";
        public const string Z040_MEISHO_MASTER_WRITE_BASHO_INF = Z040_MEISHO_MASTER_ + "WriteBashoMeishoList";
        public const string Z040_MEISHO_MASTER_WRITE_SHIAGE_KBN_INF = Z040_MEISHO_MASTER_ + "WriteShiageKbnMeishoList";
        public const string Z040_MEISHO_MASTER_WRITE_NAIGAI_INF = Z040_MEISHO_MASTER_ + "WriteNaigaiMeishoList";
        #endregion
        #region "Z130_仕上_規格名称"
        /// <summary>
        /// Finish and standard name service prefix; the identifier again ends in an underscore. It
        /// has four reads, including the two association lists, and two writes.
        /// Z130_SHIAGE_KIKAKU_GET_SHIAGE_ALL_INF evaluates to
        /// "Z130_ShiageKikaku.svc/GetShiageMeishoAllList".
        /// </summary>
        private const string Z130_SHIAGE_KIKAKU_ = "Z130_ShiageKikaku.svc/";
        public const string Z130_SHIAGE_KIKAKU_GET_SHIAGE_ALL_INF = Z130_SHIAGE_KIKAKU_ + "GetShiageMeishoAllList";
        public const string Z130_SHIAGE_KIKAKU_GET_KIKAKU_ALL_INF = Z130_SHIAGE_KIKAKU_ + "GetKikakuMeishoAllList";
        public const string Z130_SHIAGE_KIKAKU_GET_SHIAGEGRP_SHIAGE_KANREN_INF = Z130_SHIAGE_KIKAKU_ + "GetShiageGrpShiageKanrenzukeList";
        public const string Z130_SHIAGE_KIKAKU_GET_SHIAGE_KIKAKU_KANREN_INF = Z130_SHIAGE_KIKAKU_ + "GetShiageKikakuKanrenzukeList";
        public const string Z130_SHIAGE_KIKAKU_WRITE_SHIAGE_INF = Z130_SHIAGE_KIKAKU_ + "WriteShiageMeishoList";
        public const string Z130_SHIAGE_KIKAKU_WRITE_KIKAKU_INF = Z130_SHIAGE_KIKAKU_ + "WriteKikakuMeishoList";
        #endregion
        #region "Z999_外部データ出力"
        /// <summary>
        /// Public prefix for external data output. The eight constants below repeat
        /// "Z999_OutputCADData.svc/" as full literals instead of concatenating this prefix. A
        /// change to the service segment has to be made on every one of these lines.
        /// </summary>
        public const string Z999_OUT_PUT_CAD_DATA = "Z999_OutputCADData.svc/";
        public const string Z999_OUT_PUT_CAD_DATA_MAKE_CAD_MST_DATA = "Z999_OutputCADData.svc/makeCADMstData";
        public const string Z999_OUT_PUT_CAD_DATA_READ_DBCONNECTION_INF = "Z999_OutputCADData.svc/ReadFNShotDBConnectionInf";
        /// <summary>
        /// The drawing exclusion operations each have their own path on this service: check, check
        /// with lock, check with unlock, unlock all and clear. For example,
        /// Z999_ZUMEN_HAITA_ALL_UNLOCK evaluates to "Z999_OutputCADData.svc/ZumenHaitaAllUnlock".
        /// </summary>
        public const string Z999_ZUMEN_HAITA_CHECK = "Z999_OutputCADData.svc/ZumenHaitaCheck";
        public const string Z999_ZUMEN_HAITA_CHECK_LOCK = "Z999_OutputCADData.svc/ZumenHaitaCheckLock";
        public const string Z999_ZUMEN_HAITA_CHECK_UNLOCK = "Z999_OutputCADData.svc/ZumenHaitaCheckUnlock";
        public const string Z999_ZUMEN_HAITA_ALL_UNLOCK = "Z999_OutputCADData.svc/ZumenHaitaAllUnlock";
        public const string Z999_ZUMEN_HAITA_CLEAR = "Z999_OutputCADData.svc/ZumenHaitaClear";
        public const string Z999_FUSEZU_DIFFERENT_CHECK = "Z999_OutputCADData.svc/FusezuDifferentCheck";
        #endregion

        #endregion
    }
}
