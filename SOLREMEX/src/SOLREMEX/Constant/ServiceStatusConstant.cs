namespace SOLREMEX.Constant
{
    /// <summary>
    /// サービスが x-status ヘッダで返す処理結果
    /// </summary>
    public static class ServiceStatusConstant
    {
        /// <summary>A001_CHECK_CONNECTION の処理結果(x-status)</summary>
        public enum A001_CHECK_CONNECTION
        {
            NORMALLY_FINISHED = 0,
            ERR_CONNECT_FAILED = 1,
            ERR_STATE = 2,
            OK = 0,
            RIGHT_SHORTAGE = 3,
            SQLSERVER_IS_STOPPED_DATA = 4,
            SQLSERVER_IS_STOPPED_DATEG = 5,
            SUCCESS = 0,
        }

        /// <summary>A001_CHECK_USER の処理結果(x-status)</summary>
        public enum A001_CHECK_USER
        {
            NORMALLY_FINISHED = 0,
            CAN_NOT_ACCESS = 1,
            MAX_USER = 2,
            PASSWORD_MISMATCH = 3,
        }

        /// <summary>A001_START_SERVICE の処理結果(x-status)</summary>
        public enum A001_START_SERVICE
        {
            NORMALLY_FINISHED = 0,
        }

        /// <summary>A001_USER_NAME_LIST の処理結果(x-status)</summary>
        public enum A001_USER_NAME_LIST
        {
            NORMALLY_FINISHED = 0,
            ERR_STATE = 1,
        }

        /// <summary>A007_GET_INFO の処理結果(x-status)</summary>
        public enum A007_GET_INFO
        {
            OK = 0,
        }

        /// <summary>A010_GET_EXPORT_BUKEN_DATA の処理結果(x-status)</summary>
        public enum A010_GET_EXPORT_BUKEN_DATA
        {
            SUCCESS = 0,
            A010_NODATA = 1,
            ERROR = 2,
            NG = 1,
        }

        /// <summary>B010_CLEAR_MASTER_HAITA の処理結果(x-status)</summary>
        public enum B010_CLEAR_MASTER_HAITA
        {
            SUCCESS = 0,
            FALSE = 1,
        }

        /// <summary>B010_CREATE_FOLDER の処理結果(x-status)</summary>
        public enum B010_CREATE_FOLDER
        {
            SUCCESS = 0,
            SUCCESS_ERR = 1,
        }

        /// <summary>B010_DELETE_FOLDER の処理結果(x-status)</summary>
        public enum B010_DELETE_FOLDER
        {
            SUCCESS = 0,
            ERROR = 1,
        }

        /// <summary>B010_GET_BUKEN_LIST の処理結果(x-status)</summary>
        public enum B010_GET_BUKEN_LIST
        {
            SUCCESS = 0,
            ERROR = 1,
            Error = ERROR,
        }

        /// <summary>B010_GET_SQLSERVER_VERSION の処理結果(x-status)</summary>
        public enum B010_GET_SQLSERVER_VERSION
        {
            OK = 0,
        }

        /// <summary>B010_READ_HDD_VOLUME の処理結果(x-status)</summary>
        public enum B010_READ_HDD_VOLUME
        {
            SUCCESS = 0,
            DATA_READ = 1,
        }

        /// <summary>B010_UPDATE_KIHON_INF の処理結果(x-status)</summary>
        public enum B010_UPDATE_KIHON_INF
        {
            SUCCESS = 0,
            EX002 = 1,
        }

        /// <summary>B110_GET_BUKEN_EDIT_STATE_LIST の処理結果(x-status)</summary>
        public enum B110_GET_BUKEN_EDIT_STATE_LIST
        {
            Success = 0,
        }

        /// <summary>B120_UPDATE_BUKEN_KANRI_INF の処理結果(x-status)</summary>
        public enum B120_UPDATE_BUKEN_KANRI_INF
        {
            SUCCESS = 0,
            ERROR = 1,
        }

        /// <summary>C000_GET_PROJECT_INF の処理結果(x-status)</summary>
        public enum C000_GET_PROJECT_INF
        {
            SUCCESS = 0,
            ERR_UNTOWN = 1,
        }

        /// <summary>C010_DB_CHECK の処理結果(x-status)</summary>
        public enum C010_DB_CHECK
        {
            SUCCESS = 0,
            Error = 1,
            FALSE = 1,
        }

        /// <summary>C010_GET_EDIT_CHECK_INF の処理結果(x-status)</summary>
        public enum C010_GET_EDIT_CHECK_INF
        {
            SUCCESS = 0,
            ERROR = 1,
            EZ6_035 = 1,
            INTERLOCK = 1,
            NORMAL_END = 0,
            OK = 0,
        }

        /// <summary>C100_TATEGU_KIGO_BATCH_REPLACE_CHECK の処理結果(x-status)</summary>
        public enum C100_TATEGU_KIGO_BATCH_REPLACE_CHECK
        {
            NORMAL = 0,
        }

        /// <summary>C100_TATEGU_KIGO_BATCH_REPLACE_READ の処理結果(x-status)</summary>
        public enum C100_TATEGU_KIGO_BATCH_REPLACE_READ
        {
            OK = 0,
        }

        /// <summary>C100_TATEGU_KIGO_BATCH_REPLACE_READ_TATEGU_KIGO_LIST の処理結果(x-status)</summary>
        public enum C100_TATEGU_KIGO_BATCH_REPLACE_READ_TATEGU_KIGO_LIST
        {
            OK = 0,
        }

        /// <summary>C100_TATEGU_KIGO_BATCH_REPLACE_WRITE の処理結果(x-status)</summary>
        public enum C100_TATEGU_KIGO_BATCH_REPLACE_WRITE
        {
            NORMAL = 0,
        }

        /// <summary>D010_GET_BUKEN_LIST の処理結果(x-status)</summary>
        public enum D010_GET_BUKEN_LIST
        {
            SUCCESS = 0,
            ERROR = 1,
            NG = 2,
            NONE = 3,
        }

        /// <summary>D010_GET_EXTRA_BUKEN の処理結果(x-status)</summary>
        public enum D010_GET_EXTRA_BUKEN
        {
            SUCCESS = 0,
            Error = 1,
            NoData = 2,
        }

        /// <summary>D010_GET_GAIYO3_KAMOKU の処理結果(x-status)</summary>
        public enum D010_GET_GAIYO3_KAMOKU
        {
            OK = 0,
            NORMALITY = 0,
            SUCCEED = 0,
            SUCCEEDED = 0,
        }

        /// <summary>D010_GET_GAIYO3_KAMOKU_SAKUSEI の処理結果(x-status)</summary>
        public enum D010_GET_GAIYO3_KAMOKU_SAKUSEI
        {
            SUCCEEDED = 0,
        }

        /// <summary>D010_GET_KOZO_KBN_MASTER の処理結果(x-status)</summary>
        public enum D010_GET_KOZO_KBN_MASTER
        {
            OK = 0,
        }

        /// <summary>D010_GET_KOZO_MASTER の処理結果(x-status)</summary>
        public enum D010_GET_KOZO_MASTER
        {
            GOOD = 0,
        }

        /// <summary>D010_GET_YOTO_MASTER の処理結果(x-status)</summary>
        public enum D010_GET_YOTO_MASTER
        {
            OK = 0,
        }

        /// <summary>D010_UPDATE_GAIYO1_INF の処理結果(x-status)</summary>
        public enum D010_UPDATE_GAIYO1_INF
        {
            GOOD = 0,
            NORMALITY = 0,
        }

        /// <summary>D010_UPDATE_GAIYO3_KAMOKU の処理結果(x-status)</summary>
        public enum D010_UPDATE_GAIYO3_KAMOKU
        {
            SUCCEED = 0,
        }

        /// <summary>D010_UPDATE_GAIYO3_TYPE_INF の処理結果(x-status)</summary>
        public enum D010_UPDATE_GAIYO3_TYPE_INF
        {
            GOOD = 0,
            NORMALITY = 0,
        }

        /// <summary>D010_UPDATE_SHIAGE_KBN_SETEI の処理結果(x-status)</summary>
        public enum D010_UPDATE_SHIAGE_KBN_SETEI
        {
            GOOD = 0,
        }

        /// <summary>E010_READ_SAIMOKU_LIST の処理結果(x-status)</summary>
        public enum E010_READ_SAIMOKU_LIST
        {
            _SUCCESS = 0,
            E010_READ_SAIMOKU_LIST_E004 = 1,
        }

        /// <summary>E010_SHIAGE_CODE_FURIKAE の処理結果(x-status)</summary>
        public enum E010_SHIAGE_CODE_FURIKAE
        {
            NORMAL = 0,
        }

        /// <summary>E010_SHIAGE_LIST_BUI_REC_HAITA の処理結果(x-status)</summary>
        public enum E010_SHIAGE_LIST_BUI_REC_HAITA
        {
            OK = 0,
        }

        /// <summary>E010_SHIAGE_LIST_GET_SHIAGE_LIST_DATA の処理結果(x-status)</summary>
        public enum E010_SHIAGE_LIST_GET_SHIAGE_LIST_DATA
        {
            SUCCESS = 0,
            正常 = 1,
        }

        /// <summary>E010_WRITE_BUIBETSU_SHUKEI_SHIAGE_LIST の処理結果(x-status)</summary>
        public enum E010_WRITE_BUIBETSU_SHUKEI_SHIAGE_LIST
        {
            OK = 0,
        }

        /// <summary>E010_WRITE_SHIAGE_LIST の処理結果(x-status)</summary>
        public enum E010_WRITE_SHIAGE_LIST
        {
            _SUCCESS = 0,
            PROCESS_NORMAL_END = 0,
            S0 = 0,
        }

        /// <summary>EXECUTE_SORTING_TATEGU_LIST の処理結果(x-status)</summary>
        public enum EXECUTE_SORTING_TATEGU_LIST
        {
            SUCCESS = 0,
        }

        /// <summary>F010_001_HyojiretsuPattern の処理結果(x-status)</summary>
        public enum F010_001_HyojiretsuPattern
        {
            SUCCESS = 0,
            STATUS_NG = 1,
        }

        /// <summary>F010_CHECK_EDITTING_TATEGU の処理結果(x-status)</summary>
        public enum F010_CHECK_EDITTING_TATEGU
        {
            OK = 0,
        }

        /// <summary>F010_EXCLUSION_TATEGU_ALL の処理結果(x-status)</summary>
        public enum F010_EXCLUSION_TATEGU_ALL
        {
            OK = 0,
        }

        /// <summary>F010_GET_GET_TATEGU_MAWARI_DATA の処理結果(x-status)</summary>
        public enum F010_GET_GET_TATEGU_MAWARI_DATA
        {
            NORMAL = 0,
        }

        /// <summary>F010_GET_TATEGU_HONTAI_DATA の処理結果(x-status)</summary>
        public enum F010_GET_TATEGU_HONTAI_DATA
        {
            SUCCESS = 0,
            DATA_EXIST = 1,
        }

        /// <summary>F010_GET_TATEGU_HONTAI_LIST の処理結果(x-status)</summary>
        public enum F010_GET_TATEGU_HONTAI_LIST
        {
            SUCCESS = 0,
            DATA_EXIST = 1,
        }

        /// <summary>F010_GET_TATEGU_HONTAI_LIST_IKATSU の処理結果(x-status)</summary>
        public enum F010_GET_TATEGU_HONTAI_LIST_IKATSU
        {
            NORMAL = 0,
            EF010_NONE = 1,
        }

        /// <summary>F010_GET_TATEGU_KAIBETSU_SURYO の処理結果(x-status)</summary>
        public enum F010_GET_TATEGU_KAIBETSU_SURYO
        {
            Success = 0,
        }

        /// <summary>F010_GET_TATEGU_KAIBETSU_SURYO_DELETE の処理結果(x-status)</summary>
        public enum F010_GET_TATEGU_KAIBETSU_SURYO_DELETE
        {
            Success = 0,
        }

        /// <summary>F010_GET_TATEGU_LANDANIA_MASTER_DATA の処理結果(x-status)</summary>
        public enum F010_GET_TATEGU_LANDANIA_MASTER_DATA
        {
            OK = 0,
            更新成功 = 1,
        }

        /// <summary>F010_GET_TATEGU_MAWARI_DATA の処理結果(x-status)</summary>
        public enum F010_GET_TATEGU_MAWARI_DATA
        {
            SUCCESS = 0,
            DATA_EXIST = 1,
        }

        /// <summary>F010_KIGO_INPUT_WRITE の処理結果(x-status)</summary>
        public enum F010_KIGO_INPUT_WRITE
        {
            SUCCESS = 0,
            NORMALEND = 1,
        }

        /// <summary>F010_READ_TATEGU_MAWARI_ALL_KIKAKU_ALL の処理結果(x-status)</summary>
        public enum F010_READ_TATEGU_MAWARI_ALL_KIKAKU_ALL
        {
            OK = 0,
        }

        /// <summary>F010_WRITE_TATEGU_DATA の処理結果(x-status)</summary>
        public enum F010_WRITE_TATEGU_DATA
        {
            SUCCESS = 0,
            NORMAL = 0,
            Success = SUCCESS,
        }

        /// <summary>F010_WRITE_TATEGU_HONTAI_NARABI_JUN の処理結果(x-status)</summary>
        public enum F010_WRITE_TATEGU_HONTAI_NARABI_JUN
        {
            OK = 0,
        }

        /// <summary>F010_WRITE_TATEGU_KAIBETSU_SURYO の処理結果(x-status)</summary>
        public enum F010_WRITE_TATEGU_KAIBETSU_SURYO
        {
            Success = 0,
        }

        /// <summary>G100_GET_BUKEN_LIST の処理結果(x-status)</summary>
        public enum G100_GET_BUKEN_LIST
        {
            OK = 0,
        }

        /// <summary>G100_GET_FLUCTUATION_DATA の処理結果(x-status)</summary>
        public enum G100_GET_FLUCTUATION_DATA
        {
            SUCCESS = 0,
            EFFECTIVE = 1,
        }

        /// <summary>G100_GET_GAIYO_3TYPE_INF の処理結果(x-status)</summary>
        public enum G100_GET_GAIYO_3TYPE_INF
        {
            SUCCESS = 0,
        }

        /// <summary>G100_GET_ISHITSU_SHIAGE_DATA の処理結果(x-status)</summary>
        public enum G100_GET_ISHITSU_SHIAGE_DATA
        {
            SUCCESS = 0,
        }

        /// <summary>G100_GET_KEIKAKUDATA の処理結果(x-status)</summary>
        public enum G100_GET_KEIKAKUDATA
        {
            SUCCESS = 0,
        }

        /// <summary>G100_GET_NEW_ROO_MNO の処理結果(x-status)</summary>
        public enum G100_GET_NEW_ROO_MNO
        {
            Success = 0,
        }

        /// <summary>G100_GET_NEW_SHIAGE_CODE の処理結果(x-status)</summary>
        public enum G100_GET_NEW_SHIAGE_CODE
        {
            OK = 0,
            Success = 0,
        }

        /// <summary>G100_GET_ROOMDATA の処理結果(x-status)</summary>
        public enum G100_GET_ROOMDATA
        {
            SUCCESS = 0,
            Normal = 0,
        }

        /// <summary>G100_GET_SHIAGE_CD_SEARCH_LIST の処理結果(x-status)</summary>
        public enum G100_GET_SHIAGE_CD_SEARCH_LIST
        {
            NORMAL_END = 0,
        }

        /// <summary>G100_GET_SHIAGE_KBN_SETEI_INF の処理結果(x-status)</summary>
        public enum G100_GET_SHIAGE_KBN_SETEI_INF
        {
            SUCCESS = 0,
        }

        /// <summary>G100_GET_SHIAGE_LANDANIA_ALL_DATA の処理結果(x-status)</summary>
        public enum G100_GET_SHIAGE_LANDANIA_ALL_DATA
        {
            正常終了 = 0,
            CONFIRM_OK = 0,
        }

        /// <summary>G100_GET_SHIAGE_LANDANIA_DATA の処理結果(x-status)</summary>
        public enum G100_GET_SHIAGE_LANDANIA_DATA
        {
            SUCCESS = 0,
            NORMAL = 0,
            Nomal = 0,
            Success = SUCCESS,
            正常終了 = 0,
        }

        /// <summary>G100_GET_SHIAGE_LIST の処理結果(x-status)</summary>
        public enum G100_GET_SHIAGE_LIST
        {
            SUCCESS = 0,
            ERROR = 1,
        }

        /// <summary>G100_GET_SHIAGE_LIST_EXIST_PARTS_DATA の処理結果(x-status)</summary>
        public enum G100_GET_SHIAGE_LIST_EXIST_PARTS_DATA
        {
            OK = 0,
        }

        /// <summary>G100_GET_SHIAGE_LIST_KIKAKU の処理結果(x-status)</summary>
        public enum G100_GET_SHIAGE_LIST_KIKAKU
        {
            SUCCESS = 0,
            ERROR = 1,
        }

        /// <summary>G100_GET_SHIAGE_LIST_SELECT_DATA の処理結果(x-status)</summary>
        public enum G100_GET_SHIAGE_LIST_SELECT_DATA
        {
            NORMAL = 0,
        }

        /// <summary>G100_GET_SHIAGE_ROOM_LIST の処理結果(x-status)</summary>
        public enum G100_GET_SHIAGE_ROOM_LIST
        {
            NORMAL_END = 0,
        }

        /// <summary>G100_GET_SHIAGE_TYPE_LINK の処理結果(x-status)</summary>
        public enum G100_GET_SHIAGE_TYPE_LINK
        {
            SUCCESS = 0,
        }

        /// <summary>G100_GET_SYSTEM_FOLDER_FNSHOT の処理結果(x-status)</summary>
        public enum G100_GET_SYSTEM_FOLDER_FNSHOT
        {
            OK = 0,
        }

        /// <summary>G100_GET_TATEGU_HONTAI_LIST の処理結果(x-status)</summary>
        public enum G100_GET_TATEGU_HONTAI_LIST
        {
            OK = 0,
        }

        /// <summary>G100_RE_WRITE_SHIAGE_LIST_DATA の処理結果(x-status)</summary>
        public enum G100_RE_WRITE_SHIAGE_LIST_DATA
        {
            SUCCESS = 0,
            RE_WRITE_SUCCESS = 1,
        }

        /// <summary>G100_SORT_SHIAGE_ROOM_LIST の処理結果(x-status)</summary>
        public enum G100_SORT_SHIAGE_ROOM_LIST
        {
            SUCCESS = 0,
            SORT_SUCCESS = 1,
        }

        /// <summary>G100_UPDATE_SHIAGE_ROOM_LIST_FUSEN の処理結果(x-status)</summary>
        public enum G100_UPDATE_SHIAGE_ROOM_LIST_FUSEN
        {
            OK = 0,
        }

        /// <summary>G100_WRITE_ROOM_LIST_DATA の処理結果(x-status)</summary>
        public enum G100_WRITE_ROOM_LIST_DATA
        {
            OK = 0,
            NONE = 1,
            NORMAL = 0,
        }

        /// <summary>G100_WRITE_SHIAGE_LANDANIA_DATA の処理結果(x-status)</summary>
        public enum G100_WRITE_SHIAGE_LANDANIA_DATA
        {
            SUCCESS = 0,
            NORMAL = 0,
        }

        /// <summary>G100_WRITE_SHIAGE_ROOM_LIST の処理結果(x-status)</summary>
        public enum G100_WRITE_SHIAGE_ROOM_LIST
        {
            NORMAL_END = 0,
        }

        /// <summary>G100_WRITE_SHOT_DATA の処理結果(x-status)</summary>
        public enum G100_WRITE_SHOT_DATA
        {
            SUCCESS = 0,
            INI_CHANGEWORD_DONE = 0,
            NO = 0,
            NONE = 0,
            OK = 0,
            OK_NORMAL = 0,
            UPDATE_SUCCESS = 0,
        }

        /// <summary>GET_ROOM_NARABI_JUN の処理結果(x-status)</summary>
        public enum GET_ROOM_NARABI_JUN
        {
            SUCCESS = 0,
            S_01_GET_ROOM_NARABIJUN_SUCCESS = 1,
        }

        /// <summary>GET_TATEGU_REFERENCE_DATA の処理結果(x-status)</summary>
        public enum GET_TATEGU_REFERENCE_DATA
        {
            SUCCESS = 0,
            E000 = 1,
        }

        /// <summary>H100_GET_HEYA_LIST の処理結果(x-status)</summary>
        public enum H100_GET_HEYA_LIST
        {
            OK = 0,
            SUCCEESCONTINUE = 1,
        }

        /// <summary>H100_GET_LANDANIA の処理結果(x-status)</summary>
        public enum H100_GET_LANDANIA
        {
            OK = 0,
        }

        /// <summary>H100_GET_LANDANIA_LIST の処理結果(x-status)</summary>
        public enum H100_GET_LANDANIA_LIST
        {
            SUCCESS = 0,
        }

        /// <summary>H100_GET_MOKUZAI_DATA の処理結果(x-status)</summary>
        public enum H100_GET_MOKUZAI_DATA
        {
            NORMAL = 0,
        }

        /// <summary>H100_GET_MOKUZAI_LANDANIA_COMMON_DATA の処理結果(x-status)</summary>
        public enum H100_GET_MOKUZAI_LANDANIA_COMMON_DATA
        {
            NORMAL = 0,
        }

        /// <summary>H100_HAITA_CLEAR の処理結果(x-status)</summary>
        public enum H100_HAITA_CLEAR
        {
            OK = 0,
        }

        /// <summary>H100_UPDATE_LANDANIA の処理結果(x-status)</summary>
        public enum H100_UPDATE_LANDANIA
        {
            SUCCESS = 0,
            NORMAL = 0,
            NORMAL_END = 0,
        }

        /// <summary>J010_CREATE_SHIAGE_HEYA の処理結果(x-status)</summary>
        public enum J010_CREATE_SHIAGE_HEYA
        {
            NORMAL = 0,
        }

        /// <summary>J010_READ_SHIAGE_HEYA_TEIKEI_LIST の処理結果(x-status)</summary>
        public enum J010_READ_SHIAGE_HEYA_TEIKEI_LIST
        {
            SUCCESS = 0,
        }

        /// <summary>J010_ShiageSuryo の処理結果(x-status)</summary>
        public enum J010_ShiageSuryo
        {
            SUCCESS = 0,
            Error = 1,
            NG = 1,
            STATUS_NG = 1,
        }

        /// <summary>J010_WRITE_SHIAGE_HEYA_TEIKEI の処理結果(x-status)</summary>
        public enum J010_WRITE_SHIAGE_HEYA_TEIKEI
        {
            SUCCESS = 0,
        }

        /// <summary>K010_KUTAISURYO の処理結果(x-status)</summary>
        public enum K010_KUTAISURYO
        {
            SUCCESS = 0,
            EZ999_003 = 1,
            Error = 1,
            STATUS_NG = 1,
        }

        /// <summary>L010_BUIBETSU_SHUKEI の処理結果(x-status)</summary>
        public enum L010_BUIBETSU_SHUKEI
        {
            SUCCESS = 0,
        }

        /// <summary>L010_BUIBETSU_SIRYO の処理結果(x-status)</summary>
        public enum L010_BUIBETSU_SIRYO
        {
            SUCCESS = 0,
        }

        /// <summary>L010_CHECK_GAIYO の処理結果(x-status)</summary>
        public enum L010_CHECK_GAIYO
        {
            SUCCESS = 0,
        }

        /// <summary>L010_CHECK_MOKUZAI_HEYA_E1 の処理結果(x-status)</summary>
        public enum L010_CHECK_MOKUZAI_HEYA_E1
        {
            Normal = 0,
        }

        /// <summary>L010_CHECK_MOKUZAI_LANDANIA_E9 の処理結果(x-status)</summary>
        public enum L010_CHECK_MOKUZAI_LANDANIA_E9
        {
            Normal = 0,
        }

        /// <summary>L010_CHECK_SAIMOKU の処理結果(x-status)</summary>
        public enum L010_CHECK_SAIMOKU
        {
            SUCCESS = 0,
        }

        /// <summary>L010_CHECK_SHIAGELIST の処理結果(x-status)</summary>
        public enum L010_CHECK_SHIAGELIST
        {
            Normal = 0,
        }

        /// <summary>L010_CHECK_SHIAGE_HEYA_D1 の処理結果(x-status)</summary>
        public enum L010_CHECK_SHIAGE_HEYA_D1
        {
            Normal = 0,
        }

        /// <summary>L010_CHECK_TATEGU の処理結果(x-status)</summary>
        public enum L010_CHECK_TATEGU
        {
            SUCCESS = 0,
        }

        /// <summary>L010_GET_ERROR_FILE の処理結果(x-status)</summary>
        public enum L010_GET_ERROR_FILE
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>L010_GET_PROOF_ERROR の処理結果(x-status)</summary>
        public enum L010_GET_PROOF_ERROR
        {
            SUCCESS = 0,
        }

        /// <summary>L010_GET_SHIAGE_HEYA の処理結果(x-status)</summary>
        public enum L010_GET_SHIAGE_HEYA
        {
            SUCCESS = 0,
        }

        /// <summary>L010_GET_SHIAGE_LANDANIA の処理結果(x-status)</summary>
        public enum L010_GET_SHIAGE_LANDANIA
        {
            正常終了 = 0,
            CONFIRM_OK = 0,
        }

        /// <summary>L010_GET_SHIAGE_LANDANIA_INFO の処理結果(x-status)</summary>
        public enum L010_GET_SHIAGE_LANDANIA_INFO
        {
            SUCCESS = 0,
        }

        /// <summary>L010_INITIALIZE_CALCULATING_PROCESS の処理結果(x-status)</summary>
        public enum L010_INITIALIZE_CALCULATING_PROCESS
        {
            SUCCESS = 0,
        }

        /// <summary>L010_KAIBETSU_KAMOKUBETSU_SHUKEI の処理結果(x-status)</summary>
        public enum L010_KAIBETSU_KAMOKUBETSU_SHUKEI
        {
            SUCCESS = 0,
        }

        /// <summary>L010_KAMOKUBETSU_SHUKEI の処理結果(x-status)</summary>
        public enum L010_KAMOKUBETSU_SHUKEI
        {
            SUCCESS = 0,
        }

        /// <summary>L010_PRE_CALCULATING_PROCESS の処理結果(x-status)</summary>
        public enum L010_PRE_CALCULATING_PROCESS
        {
            SUCCESS = 0,
            FNK_000 = 1,
        }

        /// <summary>L010_SHUKEI_DATA_SEISEI の処理結果(x-status)</summary>
        public enum L010_SHUKEI_DATA_SEISEI
        {
            SUCCESS = 0,
        }

        /// <summary>L010_UPDATE_FILE_INF の処理結果(x-status)</summary>
        public enum L010_UPDATE_FILE_INF
        {
            OK = 0,
        }

        /// <summary>L010_UPDATE_GAIYO_1_INF の処理結果(x-status)</summary>
        public enum L010_UPDATE_GAIYO_1_INF
        {
            OK = 0,
        }

        /// <summary>L010_WRITE_BRIMENIX_KOSEI の処理結果(x-status)</summary>
        public enum L010_WRITE_BRIMENIX_KOSEI
        {
            OK = 0,
        }

        /// <summary>L010_WRITE_MOKUZAI の処理結果(x-status)</summary>
        public enum L010_WRITE_MOKUZAI
        {
            NORMAL = 0,
        }

        /// <summary>L010_WRITE_REP_EDIT の処理結果(x-status)</summary>
        public enum L010_WRITE_REP_EDIT
        {
            Success = 0,
            CONFIRM_OK = 0,
        }

        /// <summary>L010_WRITE_SEQ の処理結果(x-status)</summary>
        public enum L010_WRITE_SEQ
        {
            SUCCESS = 0,
        }

        /// <summary>L010_WRITE_SHIAGE の処理結果(x-status)</summary>
        public enum L010_WRITE_SHIAGE
        {
            SUCCESS = 0,
        }

        /// <summary>L010_WRITE_SHUKEI_TBL の処理結果(x-status)</summary>
        public enum L010_WRITE_SHUKEI_TBL
        {
            CONFIRM_OK = 0,
        }

        /// <summary>M010_BUIBETSHU_SHIAGE_LIST の処理結果(x-status)</summary>
        public enum M010_BUIBETSHU_SHIAGE_LIST
        {
            SUCCESS = 0,
            OK = 0,
        }

        /// <summary>M010_DELETE_SHIAGE_LIST の処理結果(x-status)</summary>
        public enum M010_DELETE_SHIAGE_LIST
        {
            Normal = 0,
            ERROR = 1,
            FINAL = 2,
        }

        /// <summary>M010_GAIYO3_KAMOKU_KAKUNIN の処理結果(x-status)</summary>
        public enum M010_GAIYO3_KAMOKU_KAKUNIN
        {
            SUCCESS = 0,
        }

        /// <summary>M010_GET_BUIBETSU_DATA の処理結果(x-status)</summary>
        public enum M010_GET_BUIBETSU_DATA
        {
            Success = 0,
        }

        /// <summary>M010_GET_Hanyo_Master の処理結果(x-status)</summary>
        public enum M010_GET_Hanyo_Master
        {
            SUCCESS = 0,
            ERROR = 1,
        }

        /// <summary>M010_GET_LANDANIA の処理結果(x-status)</summary>
        public enum M010_GET_LANDANIA
        {
            Success = 0,
        }

        /// <summary>M010_GET_LIST の処理結果(x-status)</summary>
        public enum M010_GET_LIST
        {
            OK = 0,
        }

        /// <summary>M010_GET_NAIGAI_SHIAGE_LIST の処理結果(x-status)</summary>
        public enum M010_GET_NAIGAI_SHIAGE_LIST
        {
            OK = 0,
        }

        /// <summary>M010_MARGE_SHIAGE_LIST の処理結果(x-status)</summary>
        public enum M010_MARGE_SHIAGE_LIST
        {
            NORMAL = 0,
        }

        /// <summary>M010_MOVE_SHUKEI_SURYO の処理結果(x-status)</summary>
        public enum M010_MOVE_SHUKEI_SURYO
        {
            NORMAL = 0,
            MOVEFROM_SURYO_IS_ZERO = 1,
        }

        /// <summary>M010_REPLACEYOKOJIKU_NO の処理結果(x-status)</summary>
        public enum M010_REPLACEYOKOJIKU_NO
        {
            SUCCESS = 0,
        }

        /// <summary>M010_SORT_BUI_SHIAGE_CODE の処理結果(x-status)</summary>
        public enum M010_SORT_BUI_SHIAGE_CODE
        {
            SUCCESS = 0,
        }

        /// <summary>M010_ShukeiBuiCdMaster の処理結果(x-status)</summary>
        public enum M010_ShukeiBuiCdMaster
        {
            SUCCESS = 0,
            NG = 1,
            STATUS_NG = 1,
        }

        /// <summary>M010_UPDATE_BUIBETSU_DATA の処理結果(x-status)</summary>
        public enum M010_UPDATE_BUIBETSU_DATA
        {
            SUCCESS = 0,
            NORMAL = 0,
            OK = 0,
        }

        /// <summary>M010_UPDATE_HEYA_KASHO の処理結果(x-status)</summary>
        public enum M010_UPDATE_HEYA_KASHO
        {
            M010_UPDATE_HEYA_KASHO_OK = 0,
        }

        /// <summary>M010_UPDATE_LANDANIA の処理結果(x-status)</summary>
        public enum M010_UPDATE_LANDANIA
        {
            OK = 0,
        }

        /// <summary>M010_UPDATE_OUTPUT_ORDER の処理結果(x-status)</summary>
        public enum M010_UPDATE_OUTPUT_ORDER
        {
            SUCCESS = 0,
            M010_UPDATE_OUTPUT_ORDER_OK = 0,
        }

        /// <summary>M010_WRITE_BUIBETSU_SHIAGE_ROOM の処理結果(x-status)</summary>
        public enum M010_WRITE_BUIBETSU_SHIAGE_ROOM
        {
            Success = 0,
        }

        /// <summary>N010_EXCLUSIVE_KAMOKUBETSU_DATA_RECORD の処理結果(x-status)</summary>
        public enum N010_EXCLUSIVE_KAMOKUBETSU_DATA_RECORD
        {
            Success = 0,
        }

        /// <summary>N010_GET_KAMOKUBETSU_DATA の処理結果(x-status)</summary>
        public enum N010_GET_KAMOKUBETSU_DATA
        {
            Success = 0,
        }

        /// <summary>N010_UPDATE_KAGAMI の処理結果(x-status)</summary>
        public enum N010_UPDATE_KAGAMI
        {
            OK = 0,
        }

        /// <summary>N010_UPDATE_KAMOKUBETSU_DATA の処理結果(x-status)</summary>
        public enum N010_UPDATE_KAMOKUBETSU_DATA
        {
            SUCCESS = 0,
        }

        /// <summary>O010_DOCKING_MENU の処理結果(x-status)</summary>
        public enum O010_DOCKING_MENU
        {
            WS_SUCCESS = 0,
            NORMAL = 0,
        }

        /// <summary>ONE_TIME_PASS_ERROR の処理結果(x-status)</summary>
        public enum ONE_TIME_PASS_ERROR
        {
            SUCCESS = 0,
            INCORRECT = 1,
            同一ユーザーでログインが行われた = 1,
        }

        /// <summary>P010_PRINT_CHOHYO_CHECK_EXISTS_BUKEN の処理結果(x-status)</summary>
        public enum P010_PRINT_CHOHYO_CHECK_EXISTS_BUKEN
        {
            SUCCESS = 0,
        }

        /// <summary>P010_PRINT_CHOHYO_READ_CHOHYO_OUTPUT_SHIJI_HEYA_BRIMENIX_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CHOHYO_READ_CHOHYO_OUTPUT_SHIJI_HEYA_BRIMENIX_LIST
        {
            SUCCESS = 0,
            NG = 1,
        }

        /// <summary>P010_PRINT_CHOHYO_READ_KAMOKU_BRIMENIX_KAGAMI_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CHOHYO_READ_KAMOKU_BRIMENIX_KAGAMI_LIST
        {
            SUCCESS = 0,
            NG = 1,
        }

        /// <summary>P010_PRINT_CHOHYO_READ_KAMOKU_KAGAMI_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CHOHYO_READ_KAMOKU_KAGAMI_LIST
        {
            NORMAL = 0,
            N = 0,
            NG = 2,
        }

        /// <summary>P010_PRINT_CHOHYO_READ_PRINT_INF の処理結果(x-status)</summary>
        public enum P010_PRINT_CHOHYO_READ_PRINT_INF
        {
            OK = 0,
            NG = 1,
        }

        /// <summary>P010_PRINT_CHOHYO_READ_PRINT_JUN_SETEI の処理結果(x-status)</summary>
        public enum P010_PRINT_CHOHYO_READ_PRINT_JUN_SETEI
        {
            SUCCESS = 0,
            ERROR = 1,
            NG = 1,
        }

        /// <summary>P010_PRINT_CHOHYO_WRITE_PRINT_INF の処理結果(x-status)</summary>
        public enum P010_PRINT_CHOHYO_WRITE_PRINT_INF
        {
            SUCCESS = 0,
            ERROR = 1,
            NG = 1,
        }

        /// <summary>P010_PRINT_CSV_GET_BRIMENIX_KAMOKUBETSU_SHUKEI の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_BRIMENIX_KAMOKUBETSU_SHUKEI
        {
            NORMAL = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_HASHIRA_KATA_INF の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_HASHIRA_KATA_INF
        {
            SUCCESS = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_KAMOKUBETSU_OPTION の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_KAMOKUBETSU_OPTION
        {
            OK = 0,
            NORMAL = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_KAMOKUBETSU_SHUKEI の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_KAMOKUBETSU_SHUKEI
        {
            NORMAL = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_KAMOKU_BRIMENIX_KAGAMI の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_KAMOKU_BRIMENIX_KAGAMI
        {
            NORMAL = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_KAMOKU_KAGAMI の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_KAMOKU_KAGAMI
        {
            NORMAL = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_MEMORY_BUKEN_INF の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_MEMORY_BUKEN_INF
        {
            SUCCESS = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_SHIAGE_KEISANSHO_OPTION の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_SHIAGE_KEISANSHO_OPTION
        {
            Normal = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_SHIAGE_KEISAN_HEYA_INF の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_SHIAGE_KEISAN_HEYA_INF
        {
            Normal = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_SHIAGE_KEISAN_MEISAI_INF の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_SHIAGE_KEISAN_MEISAI_INF
        {
            SUCCESS = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_SHOT_INF の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_SHOT_INF
        {
            SUCCESS = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_SHOT_KONKYO_INF の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_SHOT_KONKYO_INF
        {
            SUCCESS = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_SHOT_ZAHYO_INF の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_SHOT_ZAHYO_INF
        {
            SUCCESS = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_TATEGU_KEISANSHO_OPTION の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_TATEGU_KEISANSHO_OPTION
        {
            Normal = 0,
        }

        /// <summary>P010_PRINT_CSV_GET_TATEGU_MAWARI_KIKAKU_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_TATEGU_MAWARI_KIKAKU_LIST
        {
            SUCCESS = 0,
            TATEGU_MAWARI_KIKAKU_DATA_NOT_FOUND = 1,
        }

        /// <summary>P010_PRINT_CSV_GET_TATEGU_SHUKEI_PRINT_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_GET_TATEGU_SHUKEI_PRINT_LIST
        {
            SUCCESS = 0,
            TATEGU_SHUKEI_DATA_NOT_FOUND = 1,
        }

        /// <summary>P010_PRINT_CSV_READ_BUI_SHUKEI_TATE_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_BUI_SHUKEI_TATE_LIST
        {
            SUCCESS = 0,
            ERROR = 1,
        }

        /// <summary>P010_PRINT_CSV_READ_BUI_SHUKEI_YOKO_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_BUI_SHUKEI_YOKO_LIST
        {
            SUCCESS = 0,
            NG = 1,
        }

        /// <summary>P010_PRINT_CSV_READ_BUI_SHUKEI_YOKO_LIST_HIKAKU の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_BUI_SHUKEI_YOKO_LIST_HIKAKU
        {
            OK = 0,
        }

        /// <summary>P010_PRINT_CSV_READ_KIKAKU_NM_ALL_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_KIKAKU_NM_ALL_LIST
        {
            SUCCESS = 0,
            ERROR = 1,
        }

        /// <summary>P010_PRINT_CSV_READ_MOKUZAI_HONTAI_KIKAKU_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_MOKUZAI_HONTAI_KIKAKU_LIST
        {
            TRUE = 0,
        }

        /// <summary>P010_PRINT_CSV_READ_MOKUZAI_SHUKEI_TATE_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_MOKUZAI_SHUKEI_TATE_LIST
        {
            TRUE = 0,
        }

        /// <summary>P010_PRINT_CSV_READ_MOKUZAI_SHUKEI_YOKO_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_MOKUZAI_SHUKEI_YOKO_LIST
        {
            TRUE = 0,
        }

        /// <summary>P010_PRINT_CSV_READ_PROOF_ERROR_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_PROOF_ERROR_LIST
        {
            SUCCESS = 0,
            NoData = 1,
        }

        /// <summary>P010_PRINT_CSV_READ_SHIAGEHYO_PRINT_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_SHIAGEHYO_PRINT_LIST
        {
            SUCCESS = 0,
            ERR = 1,
        }

        /// <summary>P010_PRINT_CSV_READ_SHIAGE_LIST_KIKAKU の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_SHIAGE_LIST_KIKAKU
        {
            OK = 0,
            ERROR = 1,
        }

        /// <summary>P010_PRINT_CSV_READ_SHIAGE_NM_ALL_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_SHIAGE_NM_ALL_LIST
        {
            SUCCESS = 0,
            ERROR = 1,
        }

        /// <summary>P010_PRINT_CSV_READ_TATEGU_BRIMENIX_BETSU_SHUKEIHYO_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_TATEGU_BRIMENIX_BETSU_SHUKEIHYO_LIST
        {
            正常終了 = 0,
        }

        /// <summary>P010_PRINT_CSV_READ_TATEGU_HONTAI_KIKAKU_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_TATEGU_HONTAI_KIKAKU_LIST
        {
            SUCCESS = 0,
            syoriNgError = 1,
        }

        /// <summary>P010_PRINT_CSV_READ_TATEGU_HONTAI_PRINT_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_TATEGU_HONTAI_PRINT_LIST
        {
            SUCCESS = 0,
            syoriNgError = 1,
        }

        /// <summary>P010_PRINT_CSV_READ_TATEGU_MAWARI_KIKAKU_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_TATEGU_MAWARI_KIKAKU_LIST
        {
            SUCCESS = 0,
            syoriNgError = 1,
        }

        /// <summary>P010_PRINT_CSV_READ_TATEGU_MAWARI_PRINT_LIST の処理結果(x-status)</summary>
        public enum P010_PRINT_CSV_READ_TATEGU_MAWARI_PRINT_LIST
        {
            SUCCESS = 0,
            syoriNgError = 1,
        }

        /// <summary>Q010_GET_BUKEN_LIST の処理結果(x-status)</summary>
        public enum Q010_GET_BUKEN_LIST
        {
            SUCCESS = 0,
            FAIL = 1,
        }

        /// <summary>Q010_GET_KIHON_INF の処理結果(x-status)</summary>
        public enum Q010_GET_KIHON_INF
        {
            SUCCESS = 0,
            ERROR = 1,
            INPUT_ERROR = 2,
        }

        /// <summary>Q010_GET_RC_TATEGU_V10 の処理結果(x-status)</summary>
        public enum Q010_GET_RC_TATEGU_V10
        {
            SUCCESS = 0,
            ERROR = 1,
            WAS_ERROR = 2,
        }

        /// <summary>Q010_SET_RC_TATEGU の処理結果(x-status)</summary>
        public enum Q010_SET_RC_TATEGU
        {
            SUCCESS = 0,
            ERROR = 1,
            IMPORT_ERROR = 2,
        }

        /// <summary>R100_GET_BUI_HEYA_SHUKEI_KIKAKU の処理結果(x-status)</summary>
        public enum R100_GET_BUI_HEYA_SHUKEI_KIKAKU
        {
            NORMAL = 0,
        }

        /// <summary>R100_GET_COMPASS_OPTION_INF の処理結果(x-status)</summary>
        public enum R100_GET_COMPASS_OPTION_INF
        {
            OK = 0,
            NORMAL = 0,
        }

        /// <summary>R100_GET_KAMOKU_SHUKEI_DATA の処理結果(x-status)</summary>
        public enum R100_GET_KAMOKU_SHUKEI_DATA
        {
            NORMAL = 0,
        }

        /// <summary>R100_WRITE_COMPASS_OPTION_INF の処理結果(x-status)</summary>
        public enum R100_WRITE_COMPASS_OPTION_INF
        {
            OK = 0,
        }

        /// <summary>R410_GET_OUTPUT_BUKEN_FILE の処理結果(x-status)</summary>
        public enum R410_GET_OUTPUT_BUKEN_FILE
        {
            SUCCESS = 0,
        }

        /// <summary>R420_GET_MASTER_FILE_LIST の処理結果(x-status)</summary>
        public enum R420_GET_MASTER_FILE_LIST
        {
            Succeeded = 0,
        }

        /// <summary>R420_OUTPUT_COMPRESSION_FILE の処理結果(x-status)</summary>
        public enum R420_OUTPUT_COMPRESSION_FILE
        {
            Succeeded = 0,
        }

        /// <summary>R440_OUTPUT_COMPRESSION_FILE の処理結果(x-status)</summary>
        public enum R440_OUTPUT_COMPRESSION_FILE
        {
            OK = 0,
        }

        /// <summary>R510_CHECK_BUKEN_NAME の処理結果(x-status)</summary>
        public enum R510_CHECK_BUKEN_NAME
        {
            NoProblem = 0,
            ALREADY_EXIST = 1,
            EXIST_FILE_DB = 3,
            EXIST_KOTEI_ZAISAN_BUKEN = 2,
            Excusion = 1,
            File = 2,
            Hozon = 3,
            INAVALID_FILE_NAME = 1,
            NG_I = 1,
            NG_O = 2,
            NG_R = 10,
            NO = 3,
            OK = 0,
            R510_CHECK_BUKEN_NAME_DISUSED = 1,
            R510_CHECK_BUKEN_NAME_EXIST = 3,
            R510_CHECK_BUKEN_NAME_GARBAGED = 2,
            Succeeded = 0,
            TOO_LONG_BUKEN_NAME = 2,
        }

        /// <summary>R510_IMPORT_V8_BUKEN の処理結果(x-status)</summary>
        public enum R510_IMPORT_V8_BUKEN
        {
            SUCCESS = 0,
            COMPRESS_ERROR = 1,
            EXECUTE_ERROR = 2,
            KEIMEI_ERROR = 3,
            KEIMEI_V8_FOLDER_ERROR = 4,
            MAINTAIN = 5,
            NOT_FOUND_BUKEN = 6,
            SEND_FILE_ERROR = 7,
            V8_FOLDER_ERROR = 8,
        }

        /// <summary>R520_CHECK_MASTER_FILE の処理結果(x-status)</summary>
        public enum R520_CHECK_MASTER_FILE
        {
            OK = 0,
            NORMAL = 0,
        }

        /// <summary>R520_WRITE_V8_TO_V9_MEISHO_MASTER の処理結果(x-status)</summary>
        public enum R520_WRITE_V8_TO_V9_MEISHO_MASTER
        {
            NORMAL = 0,
        }

        /// <summary>R530_CHECK_MASTER_FILE の処理結果(x-status)</summary>
        public enum R530_CHECK_MASTER_FILE
        {
            R530_CHECK_MASTER_FILE_NORMAL = 0,
        }

        /// <summary>R530_WRITE_V8_TO_V9_SHIAGE_LIST の処理結果(x-status)</summary>
        public enum R530_WRITE_V8_TO_V9_SHIAGE_LIST
        {
            R530_WRITE_V8_TO_V9_SHIAGE_LIST_NORMAL = 0,
        }

        /// <summary>R540_DELETE_FILE_V8_TO_V9_SYSTEM_MASTER の処理結果(x-status)</summary>
        public enum R540_DELETE_FILE_V8_TO_V9_SYSTEM_MASTER
        {
            OK = 0,
        }

        /// <summary>R540_FILE_COPY_V8_TO_V9_SYSTEM_MASTER の処理結果(x-status)</summary>
        public enum R540_FILE_COPY_V8_TO_V9_SYSTEM_MASTER
        {
            OK = 0,
        }

        /// <summary>R540_WRITE_V8_TO_V9_SYSTEM_MASTER の処理結果(x-status)</summary>
        public enum R540_WRITE_V8_TO_V9_SYSTEM_MASTER
        {
            OK = 0,
        }

        /// <summary>R550_BUKEN_TAKING の処理結果(x-status)</summary>
        public enum R550_BUKEN_TAKING
        {
            SUCCESS = 0,
            NG = 1,
        }

        /// <summary>R560_MASTER_TAKING の処理結果(x-status)</summary>
        public enum R560_MASTER_TAKING
        {
            SUCCESS = 0,
            NG = 1,
        }

        /// <summary>R580_MASTER_TAKING の処理結果(x-status)</summary>
        public enum R580_MASTER_TAKING
        {
            SUCCESS = 0,
            ERROR = 1,
        }

        /// <summary>S110_GET_KIKAKU_LIST の処理結果(x-status)</summary>
        public enum S110_GET_KIKAKU_LIST
        {
            OK = 0,
        }

        /// <summary>S110_GET_SHIAGE_GRP_LIST の処理結果(x-status)</summary>
        public enum S110_GET_SHIAGE_GRP_LIST
        {
            SUCCEED_RESULT = 0,
        }

        /// <summary>S110_GET_SHIAGE_GRP_SHIAGE_LIST の処理結果(x-status)</summary>
        public enum S110_GET_SHIAGE_GRP_SHIAGE_LIST
        {
            SUCCEED_RESULT = 0,
        }

        /// <summary>S110_GET_SHIAGE_KIKAKU_KANRENZUKE_LIST の処理結果(x-status)</summary>
        public enum S110_GET_SHIAGE_KIKAKU_KANRENZUKE_LIST
        {
            OK = 0,
        }

        /// <summary>S110_GET_SHIAGE_LIST の処理結果(x-status)</summary>
        public enum S110_GET_SHIAGE_LIST
        {
            OK = 0,
            SUCCEED_RESULT = 0,
        }

        /// <summary>S110_SHIAGE_MEISHO_MASTER の処理結果(x-status)</summary>
        public enum S110_SHIAGE_MEISHO_MASTER
        {
            SUCCESS = 0,
            SUCCESSFUL = 0,
        }

        /// <summary>S170_SUGATAZU_MASTER_MAINTENANCE の処理結果(x-status)</summary>
        public enum S170_SUGATAZU_MASTER_MAINTENANCE
        {
            SUGATAZU_MASTER_READ_OK = 0,
        }

        /// <summary>S180_GET_SHIAGE_NM_LIST の処理結果(x-status)</summary>
        public enum S180_GET_SHIAGE_NM_LIST
        {
            SUCCESS = 0,
        }

        /// <summary>S180_GET_TATEGU_KANREN_INF の処理結果(x-status)</summary>
        public enum S180_GET_TATEGU_KANREN_INF
        {
            SUCCESS = 0,
            ES180_NONE = 1,
            NORMAL_END = 0,
        }

        /// <summary>S190_GET_GAKUSHU_MST_INF の処理結果(x-status)</summary>
        public enum S190_GET_GAKUSHU_MST_INF
        {
            SUCCESS = 0,
        }

        /// <summary>S400_MASTER_MANAGEMENT の処理結果(x-status)</summary>
        public enum S400_MASTER_MANAGEMENT
        {
            OK = 0,
            Success = 0,
        }

        /// <summary>STATUS_OK_NG の処理結果(x-status)</summary>
        public enum STATUS_OK_NG
        {
            STATUS_OK = 0,
            ERROR = 1,
            NG = 1,
            Ng = NG,
            OK = 0,
            OK_NORMAL = 0,
            STATUS_NG = 1,
        }

        /// <summary>W020_SETTING_OPTION の処理結果(x-status)</summary>
        public enum W020_SETTING_OPTION
        {
            Success = 0,
            CONTACT_ERROR = 1,
        }

        /// <summary>W030_SETTING_CONDITION の処理結果(x-status)</summary>
        public enum W030_SETTING_CONDITION
        {
            SUCCESS = 0,
            NEED_UPDATE_STORED_PROCEDURE = 1,
            W030001 = 2,
            Z99 = 3,
        }

        /// <summary>W050_AUTOMATIC_CALCULATION_SETTING の処理結果(x-status)</summary>
        public enum W050_AUTOMATIC_CALCULATION_SETTING
        {
            SUCCESS = 0,
            NonWriteData = 1,
        }

        /// <summary>W070_SETTING_GAIYO_COMMENT の処理結果(x-status)</summary>
        public enum W070_SETTING_GAIYO_COMMENT
        {
            OK = 0,
        }

        /// <summary>W110_WRITE_BUKEN_KANRI_INF の処理結果(x-status)</summary>
        public enum W110_WRITE_BUKEN_KANRI_INF
        {
            NORMAL = 0,
        }

        /// <summary>W120_READ_USER_LIST の処理結果(x-status)</summary>
        public enum W120_READ_USER_LIST
        {
            SUCCESS = 0,
            ERROR_READ = 1,
        }

        /// <summary>W120_WRITE_USER_LIST の処理結果(x-status)</summary>
        public enum W120_WRITE_USER_LIST
        {
            SUCCESS = 0,
            ERROR_WRITE = 1,
            NG = 1,
        }

        /// <summary>W360_WRITE_TATEGU_MAWARI_IKATSU の処理結果(x-status)</summary>
        public enum W360_WRITE_TATEGU_MAWARI_IKATSU
        {
            SUCCESS = 0,
            W360_DATA_NOT_UPDATE = 1,
        }

        /// <summary>W380_ERROR_DISPLAY の処理結果(x-status)</summary>
        public enum W380_ERROR_DISPLAY
        {
            SUCCESS = 0,
        }

        /// <summary>W400_FILE_INFO_READ_VERSION_INF の処理結果(x-status)</summary>
        public enum W400_FILE_INFO_READ_VERSION_INF
        {
            NORMAL_END = 0,
            完了 = 0,
        }

        /// <summary>Z010_BUKEN_KANRI_UPDATE_BUKEN_KANRI_INF の処理結果(x-status)</summary>
        public enum Z010_BUKEN_KANRI_UPDATE_BUKEN_KANRI_INF
        {
            SUCCESS = 0,
            NG_COMPLETE = 1,
        }

        /// <summary>Z010_BUKEN_UPDATE_DATE の処理結果(x-status)</summary>
        public enum Z010_BUKEN_UPDATE_DATE
        {
            SUCCESS = 0,
            ATTENTION = 0,
            GOOD = 0,
            OK = 0,
            S0 = 0,
            SUCCEED = 0,
            Z010_BUKEN_UPDATE_DATE1 = 0,
            Z010_BUKEN_UPDATE_DATE2 = 1,
        }

        /// <summary>Z010_CLEAR_HAITA の処理結果(x-status)</summary>
        public enum Z010_CLEAR_HAITA
        {
            SUCCESS = 0,
            USING = 1,
        }

        /// <summary>Z010_CREATE_BUKEN_DB の処理結果(x-status)</summary>
        public enum Z010_CREATE_BUKEN_DB
        {
            SUCCESS = 0,
            NO_BUKEN_DB = 1,
            NoRelatedDB = 1,
        }

        /// <summary>Z010_CREATE_DATA_TREE の処理結果(x-status)</summary>
        public enum Z010_CREATE_DATA_TREE
        {
            SUCCESS = 0,
            STATUS_ER = 1,
        }

        /// <summary>Z010_EXCLUSION_CONTROL の処理結果(x-status)</summary>
        public enum Z010_EXCLUSION_CONTROL
        {
            SUCCESS = 0,
            Success = SUCCESS,
        }

        /// <summary>Z010_GET_AUTO_ENZAN_INF の処理結果(x-status)</summary>
        public enum Z010_GET_AUTO_ENZAN_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_BASHO_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_BASHO_NM_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_BRIMENIX_KOSEI_INF の処理結果(x-status)</summary>
        public enum Z010_GET_BRIMENIX_KOSEI_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_BUI_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_BUI_NM_INF
        {
            SUCCESS = 0,
            AbnormalEndMessage = 1,
            Error = 2,
        }

        /// <summary>Z010_GET_CALC_OPTION_INF の処理結果(x-status)</summary>
        public enum Z010_GET_CALC_OPTION_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_COM_OPTION_INF の処理結果(x-status)</summary>
        public enum Z010_GET_COM_OPTION_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_GAIYO1_INF の処理結果(x-status)</summary>
        public enum Z010_GET_GAIYO1_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_GAIYO3_TYPE_INF の処理結果(x-status)</summary>
        public enum Z010_GET_GAIYO3_TYPE_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_GAKUSHU_INF の処理結果(x-status)</summary>
        public enum Z010_GET_GAKUSHU_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_HANYO_NAME_LIST の処理結果(x-status)</summary>
        public enum Z010_GET_HANYO_NAME_LIST
        {
            SUCCESS = 0,
            ERROR = 1,
            EZZ999_007 = 1,
            Error = ERROR,
            NG = 1,
            NODATA = 1,
        }

        /// <summary>Z010_GET_HEYA_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_HEYA_NM_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_HEYA_TYPE_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_HEYA_TYPE_NM_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_KIKAKU_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_KIKAKU_NM_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_NAIGAI_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_NAIGAI_NM_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_SHIAGE_GROUP_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_SHIAGE_GROUP_NM_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_SHIAGE_KBN_SETEI_INF の処理結果(x-status)</summary>
        public enum Z010_GET_SHIAGE_KBN_SETEI_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_SHIAGE_KIKAKU_LIST_INF の処理結果(x-status)</summary>
        public enum Z010_GET_SHIAGE_KIKAKU_LIST_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_SHIAGE_KUBUN_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_SHIAGE_KUBUN_NM_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_SHIAGE_LIST_INF の処理結果(x-status)</summary>
        public enum Z010_GET_SHIAGE_LIST_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_SHIAGE_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_SHIAGE_NM_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_SHUKEI_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_SHUKEI_NM_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_SHUMOKU_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_SHUMOKU_NM_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_TANI_NM_INF の処理結果(x-status)</summary>
        public enum Z010_GET_TANI_NM_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_TANTOSHA_INF の処理結果(x-status)</summary>
        public enum Z010_GET_TANTOSHA_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z010_GET_TRASH_FILE_LIST の処理結果(x-status)</summary>
        public enum Z010_GET_TRASH_FILE_LIST
        {
            SUCCESS = 0,
            GetTrashFileListDoFailure = 1,
        }

        /// <summary>Z010_SEND_BUKEN_BINARY_DATA の処理結果(x-status)</summary>
        public enum Z010_SEND_BUKEN_BINARY_DATA
        {
            OK = 0,
            ERROR = 1,
            FAILURE = 1,
            Failed = 3,
            NG = 1,
            OK_FAILRUE = 1,
            SEND_BUKEN_ERROR = 1,
            異常終了 = 7,
        }

        /// <summary>Z040_WRITE_BASHO_INF の処理結果(x-status)</summary>
        public enum Z040_WRITE_BASHO_INF
        {
            SUCCESS = 0,
            STATUS_1 = 1,
        }

        /// <summary>Z040_WRITE_BUI_INF の処理結果(x-status)</summary>
        public enum Z040_WRITE_BUI_INF
        {
            SUCCESS = 0,
            STATUS_1 = 1,
        }

        /// <summary>Z040_WRITE_HEYA_INF の処理結果(x-status)</summary>
        public enum Z040_WRITE_HEYA_INF
        {
            SUCCESS = 0,
            STATUS_1 = 1,
        }

        /// <summary>Z040_WRITE_HEYA_TYPE_INF の処理結果(x-status)</summary>
        public enum Z040_WRITE_HEYA_TYPE_INF
        {
            SUCCESS = 0,
            STATUS_1 = 1,
        }

        /// <summary>Z040_WRITE_KAMOKU_INF の処理結果(x-status)</summary>
        public enum Z040_WRITE_KAMOKU_INF
        {
            SUCCESS = 0,
            STATUS_1 = 1,
        }

        /// <summary>Z040_WRITE_NAIGAI_INF の処理結果(x-status)</summary>
        public enum Z040_WRITE_NAIGAI_INF
        {
            SUCCESS = 0,
            STATUS_1 = 1,
        }

        /// <summary>Z040_WRITE_SHIAGE_KBN_INF の処理結果(x-status)</summary>
        public enum Z040_WRITE_SHIAGE_KBN_INF
        {
            SUCCESS = 0,
            STATUS_1 = 1,
        }

        /// <summary>Z040_WRITE_SHUKEI_INF の処理結果(x-status)</summary>
        public enum Z040_WRITE_SHUKEI_INF
        {
            SUCCESS = 0,
            STATUS_1 = 1,
        }

        /// <summary>Z040_WRITE_SHUMOKU_INF の処理結果(x-status)</summary>
        public enum Z040_WRITE_SHUMOKU_INF
        {
            SUCCESS = 0,
            STATUS_1 = 1,
        }

        /// <summary>Z130_GET_SHIAGEGRP_SHIAGE_KANREN_INF の処理結果(x-status)</summary>
        public enum Z130_GET_SHIAGEGRP_SHIAGE_KANREN_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z130_GET_SHIAGE_KIKAKU_KANREN_INF の処理結果(x-status)</summary>
        public enum Z130_GET_SHIAGE_KIKAKU_KANREN_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z130_WRITE_KIKAKU_INF の処理結果(x-status)</summary>
        public enum Z130_WRITE_KIKAKU_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z130_WRITE_SHIAGE_INF の処理結果(x-status)</summary>
        public enum Z130_WRITE_SHIAGE_INF
        {
            SUCCESS = 0,
            Error = 1,
        }

        /// <summary>Z999_CAD_DATA_HAITA_CHECK の処理結果(x-status)</summary>
        public enum Z999_CAD_DATA_HAITA_CHECK
        {
            SUCCESS = 0,
            CANT_GET = 1,
        }

        /// <summary>Z999_CAD_MST_DATA の処理結果(x-status)</summary>
        public enum Z999_CAD_MST_DATA
        {
            SUCCESS = 0,
        }
    }
}
