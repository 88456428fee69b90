namespace SOLREMEX.Constant
{
    /// <summary>
    /// FN共通定数
    /// </summary>
    public static class FnCommonConstant
    {
        /// <summary>ADD_CALIB_SYUBETSU</summary>
        public enum ADD_CALIB_SYUBETSU
        {
            KOBAIUCHIWAKE = 0,
        }

        /// <summary>BAIKA_FINAL_SERCH_KBN</summary>
        public enum BAIKA_FINAL_SERCH_KBN
        {
            BAIKA_FINAL_SERCH = 0,
        }

        /// <summary>BRIMENIX_KAMOKU_TYPE_KBN</summary>
        public enum BRIMENIX_KAMOKU_TYPE_KBN
        {
            SHIMM = 2,
            SHIYY = 1,
        }

        /// <summary>BUI_SHUKEI_BUNRUI</summary>
        public enum BUI_SHUKEI_BUNRUI
        {
            EV車椅子 = 0,
            HABAKI_SHUCHO = 1,
            KABE = 2,
            KOHYO_KSMB_HONKO = 3,
            KOHYO_KSMB_MAIN = 4,
            KOHYO_KSMB_SHITAGAMI = 5,
            KOHYO_KSMB_SONOTA = 6,
            KOHYO_KSMB_SUB = 7,
            KOHYO_KSMB_UWAGAMI = 8,
            MAWARI_FUCHI = 9,
            TENJO = 10,
            YUKA_YANE = 11,
            ZATSU_SONOTA = 12,
            _3D集計 = 13,
            その他 = 14,
            上段窓台 = 15,
            下段窓台 = 16,
            先付 = 17,
            手摺子 = 18,
            横手 = 19,
            登躓 = 20,
            笠木 = 21,
            雑 = 22,
        }

        /// <summary>BUKEN_FUNCTION_TYPE</summary>
        public enum BUKEN_FUNCTION_TYPE
        {
            A020_000 = 0,
            ASHUKU_BUKEN = 1,
            ASHUKU_READ = 2,
            BCP_ASHUKU_HOZON_BUKEN = 3,
            BCP_IMPORT = 4,
            BUKEN_SETUP = 5,
            CAD出力 = 6,
            COMPRESS_FILE_SAVE = 7,
            Copy = 8,
            DELETE = 9,
            EDIT = 10,
            FN20Import = 11,
            FNSS_ASHUKU_READ_BUKEN = 12,
            FNSS_INPORT = 13,
            FNSStoFN20_BUKEN_Preview = 14,
            KEIKAKU_BUKEN = 15,
            MOVE = 16,
            UPDATE = 17,
            一括圧縮保存 = 18,
        }

        /// <summary>CAD_HAITA_KBN</summary>
        public enum CAD_HAITA_KBN
        {
            ADD_BASEFILE = 0,
            CAD起動解除 = 1,
            DELETE_FUSEZU = 2,
            FUSEN = 3,
            FUSEZU_MOVEDOWN = 4,
            FUZU = 5,
            ToMyself = 6,
            WF = 7,
            WF_DRAW = 8,
            WF_DRAW_SAVE_EXIT = 9,
            WF_KOJO_SAVE_AS = 10,
            WF_KOJO_SAVE_EXIT = 11,
            WF_SAVE_AS = 12,
            _0_CHANGE = 13,
        }

        /// <summary>CAD_HAITA_SEIGYO_KBN</summary>
        public enum CAD_HAITA_SEIGYO_KBN
        {
            ADD_TRUE = 0,
            ALL_KAIHO = 1,
            CREATE = 2,
            DELETE = 3,
            DELETE_FALSE = 4,
            IFC図面を起動 = 5,
            KAIDOKU_NO_KAIHO = 6,
            LOCK = 7,
            NO_KAIJO = 8,
            UNLOCK = 9,
            _1_ROCK = 10,
            図面新規作成抜け = 11,
            通常 = 12,
        }

        /// <summary>CALC_RET_INF</summary>
        public enum CALC_RET_INF
        {
            RET_NORMAL_CONFIRM = 0,
        }

        /// <summary>CALLER_EDIT_SHORT_CUT</summary>
        public enum CALLER_EDIT_SHORT_CUT
        {
            KAMOKUBETSU = 0,
            MOKUZAI = 1,
            SHIAGE_LANDANIA = 2,
            SHIAGE_LIST = 3,
            SPREAD_REIKAI = 4,
            TATEGU_LANDANIA = 5,
        }

        /// <summary>CALL_KBN</summary>
        public enum CALL_KBN
        {
            ADD_ROW = 0,
            B003_MENKYO_DETAIL = 1,
            BOSHU = 2,
            BUIBETU = 3,
            BUI_CD_CHANGE = 4,
            BUKEN_MENU = 5,
            BUNPAI_KAISEI = 6,
            CALLPROC = 7,
            CALL_COPY_INSERT = 8,
            CALL_DISP_D041 = 9,
            CALL_DISP_D120 = 10,
            CALL_MENU_IN = 11,
            COMMON = 12,
            COMMON_REF = ShiageLandania, // 参照呼出：G100 の参照（参照モード）でダブルクリックした仕上を G100 に渡す
            CONFIGURATOR_IMPORT = 14,
            E020 = 15,
            E030_BROWSER = 16,
            FIX_IMPORT = 17,
            FN0010 = 18,
            FN0010_Kiki = 19,
            FN0010_Resize = 20,
            FN0020 = 21,
            FROM_BUKEN_IN = 22,
            FROM_BUKEN_REFER = 23,
            FROM_LANDANIA = 24,
            FROM_NO_PARENT = 25,
            FROM_OTHER_BUKEN = 26,
            FROM_WORKSET = 27,
            G100_SHIAGE_LANDANIA = SHIAGE_FILE, // G100 の仕上リスト（ShiageListFile）：閉じると E010 が G100 に知らせる
            IKKATSU = 29,
            IMPORT = 30,
            INPUT = 31,
            ITEM = 32,
            JIDORENDO_BIM = 33,
            KAMOKU_HENKO = 34,
            KANSERI_DOC_INSKENJIROHYO_OYAKO_FROM_KANSERIEXCEL = 35,
            KETSUGO_ALIGN = 36,
            KISYU_MENU = 37,
            KOKUJI = 38,
            KOUTEI_CHECK = 39,
            LANDANIA_RECOVER_TEMP = 40,
            LANDANIA_TEMP = 41,
            MEISHO_TEMP = 42,
            MENU = 43,
            MENU_REFERENCE = 44,
            MODAL = OUTSIDE, // E010 の編集モード切替つき呼び出し（プロセスメニューの出来形一覧）
            MOKUROKU_FILTER = 46,
            MOKURO_TEMP = 47,
            NEW = SHIAGE_COPY, // 仕上表を別に開く（E010）：ダブルクリックした仕上を開いた一覧に渡す
            OTHERBUKEN = SHIAGE_LIST_REF, // 他物件参照（E010）：ダブルクリックした仕上を開いた一覧（G100 から開いた一覧なら G100）に渡す
            OUTSIDE = 50,
            RENDO_KAIJO = 51,
            SANSHO = 52,
            SANSHO_ICHIRAN = 53,
            SANSHO_SEIKYU = 54,
            SANSYO = SANSHO,
            SHIAGE_COPY = SHIAGE_FILE, // ファイル呼出：G100 の仕上リストと一覧から別に開いた一覧
            SHIAGE_FILE = 57,
            SHIAGE_FILE_CLOSED = 58,
            SHIAGE_HYO_SHUTURYOKU = 59,
            SHIAGE_LIST_REF = 60,
            SHIAGE_REF = OUTSIDE, // 編集/参照を切り替える一覧（G100 の参照・プロセスメニュー）：okProc の _2 で保存する
            SHIAGE_REF_CLOSED = 62,
            SHIAGE_SAN = 63,
            SHIAGE_SAN_B = 64,
            SHIAGE_SAVE_AS_KEEP = 65,
            SHUCHIN_CHECK = 66,
            SUMMARY = 67,
            SanshoPop = 68,
            ShiageLandania = SHIAGE_REF, // G100 の参照（ShiageListRef）：閉じると E010 が G100 に知らせる
            TANKA_HYOJI = 70,
            TOP = 71,
            UC = 72,
            VIEW_OYAKOZUFUROHYO_FROM_KANSERIEXCEL = 73,
            ZAIKOSETTEI_BIM = 74,
            // E010_001_ShiageList.okProc が閉じる前に保存する呼び出し（_2 は編集モードのとき）：
            // 部位切替で保存する .BuiSelection の TOP・INPUT・MODAL（編集モードのとき）と同じ並び
            _0 = TOP,
            _1 = INPUT,
            _2 = OUTSIDE,
            _4 = 78,
            _5 = 79,
            原価出力工区毎原価出力 = 80,
            原価書き出し工区毎書出し = 81,
            通常 = 82,
        }

        /// <summary>CAL_OPTION_BRIMENIX_SHUKEI</summary>
        public enum CAL_OPTION_BRIMENIX_SHUKEI
        {
            TATEGU_NYURYOKU = 0,
        }

        /// <summary>CAL_OPTION_BRIMENIX_SHUKEI_TATEGU_NYURYOKU</summary>
        public enum CAL_OPTION_BRIMENIX_SHUKEI_TATEGU_NYURYOKU
        {
            KIGO_BRIMENIX_TYPE = 0,
            KIGO_HENKAN_KYOKA_FLG = 1,
        }

        /// <summary>CAL_OPTION_COMMON_GROUP</summary>
        public enum CAL_OPTION_COMMON_GROUP
        {
            Shiagelist_HyoujiJyun = 0,
        }

        /// <summary>CAL_OPTION_COMMON_PARA</summary>
        public enum CAL_OPTION_COMMON_PARA
        {
            Shiagelist_HyoujiJyun = 0,
        }

        /// <summary>CAL_OPTION_KMK_NO</summary>
        public enum CAL_OPTION_KMK_NO
        {
            KYOTSU_TENKAI = 1, // R300: 計上基準オプション 30 / 1 = 区分内外印字順
            TYPEKAI_TENKAI = 2, // R300: 計上基準オプション 30 / 2 = タイプ階印字順
        }

        /// <summary>CAL_OPTION_SBT</summary>
        public enum CAL_OPTION_SBT
        {
            SBT_CHO_CHO = 30,
        }

        /// <summary>CAL_OPTION_SETTING</summary>
        public enum CAL_OPTION_SETTING
        {
            BRIMENIX_TAIP_SUMANAI_OKUKAI = 2, // オプション 30 / 2 (タイプ階印字順、CAL_OPTION_KMK_NO.TYPEKAI_TENKAI と同じ項目)
            NAIGAI_KUBUN = 1,
        }

        /// <summary>CAL_OPTION_SHORI_KBN</summary>
        public enum CAL_OPTION_SHORI_KBN
        {
            BRIMENIX_SHUKEI = 0,
            BUI_SHUKEI = 1,
            BUI_TO_FAMILY_MAP = 2,
            CALCULATE = 3,
            COMPASS = 4,
            CalcSpec = 5,
            Common = 6,
            FN = 7,
            FNK_100 = 8,
            INPUT_SHIAGE_RORDER = 9,
            JOGEDAN = 10,
            KAMOKU_SHUKEI = 11,
            KBN_TSUTAJOSHIKI = 12,
            KENZO_SYUKEI = 13,
            KIHON = 14,
            KOBAIKANRI = 15,
            LOAD = 16,
            M010_BUIBETSUKEI = 17,
            MK = 18,
            MOKUZAI_LANDANIA = 19,
            MORUTARU = 20,
            PRINT_SETUBI_KIKI_SETTEI = 21,
            SEIHIN_ETC = 22,
            SETTING = 30,
            TATEGU = 24,
            TATEGU_LANDANIA = 25,
            YOSANSHO = 26,
            料金算出モード = 27,
            画面表示用 = 28,
        }

        /// <summary>CELL_NAME</summary>
        public enum CELL_NAME
        {
            FN010_M002 = 0,
        }

        /// <summary>CLOUD_CONVERT_KBN</summary>
        public enum CLOUD_CONVERT_KBN
        {
            CONVERT_FNSS_TO_FN = 0,
            CONVERT_FN_TO_FNSS = 1,
            DOWNLOAD_BUKEN_TO_P2000 = 2,
            DOWNLOAD_FN20_TO_BUKEN_FORM = 3,
            UPLOAD_BUKEN_FORM_TO_FN20 = 4,
            UPLOAD_P2000_TO_BUKEN = 5,
        }

        /// <summary>CLOUD_SERVER_SHORI_KBN</summary>
        public enum CLOUD_SERVER_SHORI_KBN
        {
            UPDATE_TABLE = 0,
        }

        /// <summary>COM_SHUKEI_KBN</summary>
        public enum COM_SHUKEI_KBN
        {
            NAKANUKI = 0,
        }

        /// <summary>COM_USE_KBN</summary>
        public enum COM_USE_KBN
        {
            YO = 0,
        }

        /// <summary>DATA_EDIT_KEY_ASSIGN</summary>
        public enum DATA_EDIT_KEY_ASSIGN
        {
            NONE = 0,
            APPEND = 1,
            APPEND_ROW = 2,
            APPEND_ROWS = 3,
            Add = 4,
            AddRecord = 5,
            AssignF9 = 6,
            BUI_CD = 7,
            CLEAR = 8,
            COMMAND_CLEAR = 9,
            COMMAND_COPY = 10,
            COMMAND_CUT = 11,
            COMMAND_KICK_OVERWRITE = 12,
            COMMAND_PASTE = 13,
            COMMAND_REDO = 14,
            COMMAND_UNDO = 15,
            COPY = 16,
            CTRL_ENTER = 17,
            CUT = 18,
            Clear = CLEAR,
            Copy = COPY,
            CopyCell = 21,
            CtrlB = 22,
            CtrlC = 23,
            CtrlD = 24,
            CtrlF = 25,
            CtrlH = 26,
            CtrlI = 27,
            CtrlK = 28,
            CtrlR = 29,
            CtrlS = 30,
            CtrlT = 31,
            CtrlU = 32,
            CtrlV = 33,
            CtrlX = 34,
            CtrlY = 35,
            CtrlZ = 36,
            Cut = CUT,
            DELETE = 38,
            DELETE2 = 39,
            DELETE_ROW = 40,
            DELETE_ROWS = 41,
            DEL_ROW = 42,
            DeleteRows = DELETE_ROWS,
            EDIT_REDO = 44,
            EDIT_UNDO = 45,
            ENTER = 46,
            INSERT_COPIED_ROWS = 47,
            INSERT_COPY_ROWS = 48,
            INSERT_PASTE = 49,
            INSERT_ROW = 50,
            INSERT_ROWS = 51,
            INSERT_ROW_COPIED_ROW = 52,
            INSERT_ROW_COPY = 53,
            INS_BLANK_ROW = 54,
            INS_COPIED_ROW = 55,
            InsertCopy = 56,
            KEY_DELETE = 57,
            None = NONE,
            OVER_WRITE = 59,
            Overwrite = OVER_WRITE,
            PASTE = 61,
            Paste = PASTE,
            PasteCell = 63,
            REDO = 64,
            REPLACE_LOAD = 65,
            RESET_GRIDFIELD_WIDTH = 66,
            RESET_GRID_FIELD_WIDTH = RESET_GRIDFIELD_WIDTH,
            RESET_HYOJUN_WIDTH = 68,
            RESET_INITAL_WIDTH = 69,
            ResetCell = 70,
            ResetGridFieldWidth = RESET_GRIDFIELD_WIDTH,
            SHORT_CUT = 72,
            TByouTokkiRESET = 73,
            UNDO = 74,
            UPDATE = 75,
            VK_DELETE = 76,
            VK_R = 77,
            VK_V = 78,
            VK_X = 79,
            VK_Y = 80,
            VK_Z = 81,
            コピー = 82,
            デフォルト = 83,
            保存 = 84,
            切り取り = 85,
            列幅リセット = 86,
            印刷 = 87,
            行削除 = 88,
            行追加 = 89,
            貼り付け = 90,
        }

        /// <summary>DATA_EDIT_RESULT_MODE</summary>
        public enum DATA_EDIT_RESULT_MODE
        {
            DATA_EDIT_MODE = 0,
        }

        /// <summary>DaibuiTsukeCd</summary>
        public enum DaibuiTsukeCd
        {
            KAIKOU = 0,
            TATEGU = 1,
        }

        /// <summary>EDIT_SHUKEI_MODE</summary>
        public enum EDIT_SHUKEI_MODE
        {
            REGIST = 0,
        }

        /// <summary>ERROR_STATUS</summary>
        public enum ERROR_STATUS
        {
            ALREADY_ATTACHED_EXIST_DATABASE = 1, // R580 の同じ取込結果 1 (ER500_003)
            ALREADY_EXIST_SAME_FOLDER_IN_DATABASE_FOLDER = 2,
            ATTACH = 11, // DBOperationUtility.RunBcpCommand の bcp エラー 11 (ER500_002)
            COMMON_ERROR = 10, // RunBcpCommand の 10 (ER500_001)
            HAS_ANOTHER_USER_READ_OR_READ_WRITE_FILE = 4,
            IS_DELETED_OR_DENIED_FOLDER_WHERE_DATBASE_DELETER = 5,
            IS_PROHIBITED_CREATE_OLD_DATABASE = 6,
        }

        /// <summary>EXCLUSION_ERROR_STATUS</summary>
        public enum EXCLUSION_ERROR_STATUS
        {
            NONE = 0,
            OTHER_U_R = 1, // IZ999_009 (HAITA_STATUS.EXISTED_BY_HERE と同じ返り値)
            OTHER_E = 2, // IZ999_010 (HAITA_STATUS.EXISTED_BY_OTHER)
            IS_OTHER = 3, // IZ999_015 (HAITA_STATUS.ERROR)
        }

        /// <summary>EXCLUSION_STATUS_KBN</summary>
        public static class EXCLUSION_STATUS_KBN
        {
            public const int CHECKING = 0;
            public const int EDITABLE = 1;
            public const int EDITING = 2;
        }

        /// <summary>EXCULUSION_STATUS</summary>
        /// <remarks>W070 が読む排他制御の返り値（HAITA_STATUS と同じ）：0 取得できた、1 他ユーザ（IZ999_009）、2 他の処理（IZ999_010）、3 エラー（IZ999_015）</remarks>
        public static class EXCULUSION_STATUS
        {
            public const int EXCEPTION_ERROR = 2;
            public const int EXCLUSION_ERROR = 3;
            public const int NO_EXCULUSION = 0;
            public const int OTHER_LOCK = 1;
            public const int SAME_USER = 2;
        }

        /// <summary>EXCUSION_KBN</summary>
        public enum EXCUSION_KBN
        {
            NONE = 0,
            B = 1,
            B501_OPTION = 2,
            BUKEN = 3,
            BUKEN_CSV_FILE_SAKUSEI = 4,
            BUKEN_INF = 5,
            BUKEN_MASTER = 6,
            BUKEN_MEISHO_MASTER = 7,
            BUKEN_OPERATION = 8,
            BUKEN_UPDATE_BIKO = 9,
            BUKEN_UPDATE_COLOR = 10,
            BUKKEN = BUKEN,
            BukenDataBaseUpdate = 12,
            BukenMenuExcuse = 13,
            Buken_Specification = 14,
            C01_BUKEN_MENU = 15,
            CALL_WS_FN_MEISHO_MASTER_UPDATE = 16,
            CMN209 = 209, // 名前の番号（C100 の (EXCUSION_KBN)2308 と同じ4桁の排他区分）
            CSV_OUTPUT_EXCUSION_KBN = 18,
            D010_004_RC_BUKEN_SANSHO = 19,
            EXCLU_SEI_G100_LIST = LIST, // G100 を閉じるときに解除する部屋一覧の排他（取得・確認は LIST）
            EXCUSION_GR = 21,
            EXCUSION_KBN_SETTING_CONDITION = 22,
            EXCUSION_KBN_SETTING_CONDITION_BUKEN = 23,
            EXC_H100_MOKUZAI_LANDANIA_EDIT = 24,
            EdittingAgeList = 25,
            EdittingComOption = 26,
            EdittingMeisho = 27,
            ExclusionKBN0206 = 206, // 名前の番号（C100 の (EXCUSION_KBN)2308 と同じ4桁の排他区分）
            F010_005_TATEGU_IKATSU_UPDATE = 29,
            F301_MOKUZAI_HINODE = 30,
            FN = 31,
            FOLDER_DELETE = 32,
            FullScreenStart = 33,
            GAKUSHU_MST = 34,
            H100_001_MokuzaiLandania = 35,
            HAITA = 36,
            HAITA_CLEAR = 37,
            HEYA_DATA_ID = 38,
            KAIJYO = 39,
            KAITAI_SHINSHO = 40,
            KANSEISEKI_CALC = 41,
            KASHIKINI = 42,
            KENSAKU = 43,
            L170_LOGIN = 44,
            LIST = 45,
            LOGOUT = 46,
            M010_BUIBETSU_SHUKEI = 47,
            MASTER_FILE = 48,
            MASTER_HOKEN_SHIAGE = 49,
            MASTER_OUTPUT = 50,
            MASTER_TAKING_MEISHO_V8 = 51,
            MASTER_TAKING_SHIAGE_V8 = 52,
            MEISHO_MASTER = 53,
            MEISHO_MST = MEISHO_MASTER,
            METSUKE = 55,
            MOKUZAIHEYA_EDIT = 56,
            MOKUZAI_LANDANIA = 57,
            MOKUZAI_LANDANIA_HEYA = 58,
            Mokuzaihiroi = 59,
            MstBuki = 60,
            N0400_K_FN_OPTION_SETTING_KANKYO = 400, // 名前の番号（C100 の (EXCUSION_KBN)2308 と同じ4桁の排他区分）
            N2300_K_FN_OPTION_SETTING_BUKEN = 2300, // 名前の番号（C100 の (EXCUSION_KBN)2308 と同じ4桁の排他区分）
            NOMAL_0 = 63,
            OPTION = 64,
            OTHER_BUKKEN_TIMBER_DOCKING_SAKI = 65,
            OYAFILE = 66,
            R540_入力システムマスタファイル = 67,
            RENZOKU_KAITO_YOKYU = 68,
            R_TATEGU_TORIKOMI = 69,
            S110_074_SHIAGE_KIKAKU_KANRENZUKE_MASTER = 70,
            S400 = 71,
            S500 = 72,
            SEISAKU_TOSO_JOHO = 73,
            SHIAGE = 74,
            SHIAGE_GROUP_MASTER = 75,
            SHIAGE_ICHIRAN = 76,
            SHIAGE_KIKAKU = 77,
            SHIAGE_LANDANIA = 78,
            SHIIDE_TSUUHAN = 79,
            SHUKEI_PATTERN = 80,
            ShukeiPattern = SHUKEI_PATTERN,
            SugatazuMaster = 82,
            TATEGU = 83,
            TATEGU_IKATSU_INPUT = 84,
            TATEGU_KANREN_MASTER = 85,
            TATEGU_KIGO = 86,
            Tateguhiroi = 87,
            UCHIWAKE_SHITAKI_LIST = 88,
            UDT500 = 89,
            Z02_001_MITSUMORI_SAKUSEI = 90,
            ファミリ請求書出力 = 91,
            画面開く = 92,
        }

        /// <summary>EXCUSION_STATUS</summary>
        /// <remarks>
        /// 排他制御の返り値（HAITA_STATUS と同じ 0/1/2/3）を各画面が読む名前：
        /// 1 他ユーザ使用中（IZ999_009）、2 他の処理が使用中（IZ999_010）、3 エラー（IZ999_015/016）
        /// （S500 ADD/UPDATE/EXECUTION_NOW、W110 CONTROLLING/TERMINATING/ERROR、B120 AN_USER_IS_USING_TARGET/ALREADY_DELETED/MAXIMUN、R550_002 Haita/Mitori/NonLocked）
        /// </remarks>
        public static class EXCUSION_STATUS
        {
            public const int SUCCESS = 0;
            public const int ADD = 1;
            public const int ALREADY_DELETED = 2;
            public const int AN_USER_IS_USING_TARGET = 1;
            public const int CONTROLLING = 1;
            public const int ERROR = 3;
            public const int EXECUTION_NOW = 3;
            public const int Haita = 1;
            public const int MAXIMUN = 3;
            public const int Mitori = 2;
            public const int NonLocked = 3;
            public const int TERMINATING = 2;
            public const int UPDATE = 2;
        }

        /// <summary>EXCUSION_STATUS_CODE</summary>
        public enum EXCUSION_STATUS_CODE
        {
            ERROR = 3,
            LOCK = 1,
            LOCK_MASTER = 2,
        }

        /// <summary>EXCUSION_STATUS_KBN</summary>
        public enum EXCUSION_STATUS_KBN
        {
            // R100 が読む排他制御の返り値（HAITA_STATUS と同じ、0 は取得できた）
            BUKEN_IN_USE = 1,
            BUKEN_MODOSHI_IN_USE = 2,
            OTHERS = 3,
        }

        /// <summary>EXCUSION_STAUS</summary>
        public enum EXCUSION_STAUS
        {
            DISABLE = 3,
            LOCK1 = 1,
            LOCK2 = 2,
        }

        /// <summary>EXE_S_SHORI_KBN_CHECK_API</summary>
        public enum EXE_S_SHORI_KBN_CHECK_API
        {
            DataUsedCheck = 0,
        }

        /// <summary>ExclusionControlStatus</summary>
        public enum ExclusionControlStatus
        {
            ACQUISITION_LOCK = 1,
            ETC_USER_ERROR = 3,
            SYSTEM_LOCK = 2,
        }

        /// <summary>F010_EDIT_MODE</summary>
        public enum F010_EDIT_MODE
        {
            ALLOW_EDIT = 3,
            ALLOW_NEW_FILE = 0,
            ALLOW_OTHER_USER = 1,
            NOT_ALLOW_OTHER_USER = 2,
        }

        /// <summary>FOLDER_AUTHORITY</summary>
        public enum FOLDER_AUTHORITY
        {
            CLOSED_AUTHORITY = 0,
        }

        /// <summary>FOLDER_COMP_TYPE</summary>
        public enum FOLDER_COMP_TYPE
        {
            FUKUGEN = 0,
            SHUFUKU = 1,
        }

        /// <summary>FOLDER_TYPE</summary>
        public enum FOLDER_TYPE
        {
            DATA = 0,
            FNKDATA = 5, // システムマスタ(S500/R550 の GetMasterInf はフォルダ種別 5)
            LISTDB = 2,
            MEIDB = 3,
            MSTDB = 4,
            MeishoMasterList = 3, // 名称マスタ(サーバのフォルダ種別 3)
            NEWDB = 6,
            OUTPUT = MeishoMasterList, // R420_001(名称マスタ)の呼出し(MeishoMasterList の別名)
            OUTSIDE_MEISHO_MASTER = 8,
            OUTSIDE_SHIAGE_MASTER = 9,
            ShiageListFile = 2, // 仕上表リストファイル(サーバのフォルダ種別 2)
            TEMP = 11,
            ZIP = ShiageListFile, // R430_001(仕上表リスト)の呼出し(ShiageListFile の別名)
        }

        /// <summary>FUSEZU_DIFFERENT_CHECK</summary>
        public enum FUSEZU_DIFFERENT_CHECK
        {
            DIFFERENT = 0,
            Differe = 1,
            ERROR = 2,
            Error = ERROR,
            FALSE = 4,
            NO_CHECK = 5,
            NO_SAME = 6,
            UPDATE = 7,
            チェックエラー = 8,
            差異あり = 9,
        }

        /// <summary>GAIYO_RET</summary>
        public enum GAIYO_RET
        {
            CONF_STATUS_CANCEL = 0,
            CONF_STATUS_CANCEL_FILECLOSE = 1,
            PROC_SUCCESS = 2,
        }

        /// <summary>GAMEN_SETTING_TYPE</summary>
        public enum GAMEN_SETTING_TYPE
        {
            KAMOKUBETSU_SHUKEI = 0,
            MERIHARI_1 = 1,
            SHIAGEHIROI = 2,
            SHIAGEHYO_SETTING = 3,
            TATEGU_LANDANIA_SETTING = 4,
        }

        /// <summary>HAITA</summary>
        public enum HAITA
        {
            HOKA_SOFT = 2,
            HOKA_USE = 3,
            ONAJI_SOFT = 1,
        }

        /// <summary>HAITASTATUS</summary>
        public enum HAITASTATUS
        {
            CSVOUTPUT = 2,
            EDIT = 1,
            LOCK = 3,
        }

        /// <summary>HAITA_STATUS</summary>
        public enum HAITA_STATUS
        {
            // 排他制御の返り値: 0 取得できた、1 他ユーザが使用中(IZ999_009)、2 他の処理が使用中(IZ999_010)、3 エラー
            // (C010_001_ProcessMenu.LogoutHaitaAndLandania / D010_001_Gaiyo.ExecuteAndClosing / R510_001 の数値 1/2/3 と同じメッセージで各画面が読む)
            NORMAL_END = 0,
            CAN_USE = NORMAL_END,
            EXISTED_BY_HERE = 1,
            ADD = EXISTED_BY_HERE,
            CAN_NOT = EXISTED_BY_HERE,
            DUMPLICATED = EXISTED_BY_HERE,
            HAITA = EXISTED_BY_HERE,
            OTHER_USER_HAITA_EXIST = EXISTED_BY_HERE,
            EXISTED_BY_OTHER = 2,
            DIFFERENCE_PROC_ID = EXISTED_BY_OTHER,
            OTHER_PERSON = EXISTED_BY_OTHER,
            SELECTED = EXISTED_BY_OTHER,
            UPDATE = EXISTED_BY_OTHER,
            ERROR = 3,
            DELETED = ERROR,
            ETC_ERROR = ERROR,
            LOCKED = ERROR,
            HAITA_CLOSE_ERROR = 12,
            HAITA_END_ERROR = 13,
            HAITA_START_ERROR = 14,
            HAITA_TABLE_OPEN_ERROR = 15,
            HAITA_T_DELETE_ERROR = 16,
            HAITA_T_INSERT_ERROR = 17,
        }

        /// <summary>HALF_FULL_REPLACE_KBN</summary>
        public enum HALF_FULL_REPLACE_KBN
        {
            NONE = 0,
            EM_TO_EN = 1,
            EN_TO_EM = 2,
            HALF_TO_FULL = 3,
            HANKAKU = 4,
            OFF = 5,
            ZENKAKU = 6,
        }

        /// <summary>HENSHU_KUBUN</summary>
        public enum HENSHU_KUBUN
        {
            BUKEN_KANRI_INF_HENKO = 0,
        }

        /// <summary>INPUT_TYPE</summary>
        public enum INPUT_TYPE
        {
            JISSEKI = 0,
            SEKKEI_MITSUMORI = 1,
        }

        /// <summary>KAIKOU_KBN</summary>
        public enum KAIKOU_KBN
        {
            KAIKO_IPAN = 0,
        }

        /// <summary>KAISO_DIRECTION</summary>
        public enum KAISO_DIRECTION
        {
            KAIBETSU = 0,
        }

        /// <summary>KAISO_KBN</summary>
        public enum KAISO_KBN
        {
            ICHIBU = 0,
            JUTAKU = 1,
        }

        /// <summary>KAMOKU_TYPE_KBN</summary>
        public enum KAMOKU_TYPE_KBN
        {
            KAMOKU_BRIMENIX = 5,
            KAMOKU_BRIMENIX_2 = 6,
            KAMOKU_BUI_CD = 1,
            KAMOKU_BUI_NO = 3,
            KAMOKU_CD = 2,
            KAMOKU_KOZO_CD = 4,
        }

        /// <summary>KAMOKU_TYPE_KBN_SHUKEI_OPTION</summary>
        public enum KAMOKU_TYPE_KBN_SHUKEI_OPTION
        {
            HENSEI_BUI = 2,
            HENSEI_HIRO = 3,
            SHUKEI_BRIMENIX = 4,
            SHUKEI_SHS = 5,
        }

        /// <summary>KANJO_KBN</summary>
        public enum KANJO_KBN
        {
            KANJO = 0,
        }

        /// <summary>KBN_TEIGISHURUI</summary>
        public enum KBN_TEIGISHURUI
        {
            Shiage = 0,
        }

        /// <summary>KUBUN_FNC005</summary>
        public enum KUBUN_FNC005
        {
            NAIGAISHUBETSU_GAI = 0,
            NAIGAISHUBETSU_NAI = 1,
        }

        /// <summary>LOADER_KBN</summary>
        public enum LOADER_KBN
        {
            None = 0,
        }

        /// <summary>LOCK_KBN</summary>
        public enum LOCK_KBN
        {
            NONE = 3, // R540 が返り値の「ロックテーブルなし」(エラー 3)と比べる
            A = LOCK, // G100 部屋一覧の編集モードで取得（B で解除）
            ADD = LOCK,
            ALLOW = UNLOCK, // Z130 の排他を許可状態にする（失敗は解除の文言）
            ALL_LOCK = LOCK,
            Appendmeisho = 5,
            B = UNLOCK, // G100 排他のみ開放
            CATEGORY_LOCK = UNLOCK, // F010_006 を閉じるとき（開くときの LOCK を解除）
            CHECK = LOCK, // R550_001・R560 の排他チェック（処理後 DELETE で解除）
            CHECK_AND_LOCK = LOCK,
            CLOSE = UNLOCK,
            CONTROL = LOCK, // S180 を開くとき（閉じるとき UNLOCK）
            DELETE = UNLOCK,
            DbLock = LOCK,
            DbUnlock = UNLOCK,
            EDIT = LOCK, // R550 の編集ロック（解除は RELEASE）
            EDIT_LOCK = LOCK,
            EDIT_UNLOCK = UNLOCK,
            F010_003 = 18,
            FLOOR_FINISH = LOCK, // J010 を開くとき（閉じるとき SHIAGE_SHINKI）
            Gaiyo = 20,
            HAITAKAIJYO = UNLOCK,
            IKKATSU_TORIKOMI = UNLOCK, // D010 を閉じるとき（開くときの SHOSAISEKKEI を解除）
            INFO_ALL_DELETE = 23,
            KAIJO = UNLOCK,
            KAIKEI = LOCK, // P010_001 が取得失敗の文言を選ぶ名前（取得は LOCK）
            KAKUTEI_IRAI_TORIKOMI = LOCK, // R520 取込前の占有
            KAKUTEI_IRAI_TORIKOMI_SEIJO = UNLOCK, // R520 取込後の解除
            KYOTEN_CD = 28,
            LOCK = 1, // ロック: R510 の物件オープン(OPEN)と同じ取得、返り値は C010/D010/R510 の 1/2/3
            LOCK_GET = LOCK,
            LOCK_RELEASE = UNLOCK,
            Lock = LOCK,
            LockBeforeUse = LOCK,
            Mokuzaihiroi = 34,
            None = LOCK, // B111 の他端末使用状況確認（閉じた後 ReleaseMeishoLock で解除）
            OFF = UNLOCK,
            ON = LOCK,
            OPEN = LOCK,
            READ = LOCK,
            READ_CANCEL = UNLOCK,
            RECORD_LOCK = LOCK,
            RELEASE = UNLOCK,
            ReleaseMeishoLock = UNLOCK,
            SAKUSEI = LOCK, // G100 排他制御（作成）、解除は KAIJO
            SHARED = LOCK, // B010 が物件を開くとき
            SHIAGE = LOCK, // E010 を開くとき（閉じるとき _2）
            SHIAGE_SHINKI = UNLOCK,
            SHOSAISEKKEI = LOCK, // D010 を開くとき
            SHUKEI = UNLOCK, // M010 を閉じるとき（開くときの SHUSEI を解除）
            SHUSEI = LOCK, // M010 を開くとき
            SREACH = LOCK, // S500 の排他チェック（解除は RELEASE）
            Shukei = LOCK, // N010 を開くとき（閉じるとき UNLOCK）
            ShukeiPattern = 53,
            TATEGU_KANREN = UNLOCK, // S180 を閉じるとき（開くときの CONTROL を解除）
            TATEGU_KIGO_EXCLUSION_KBN = LOCK, // F010_003 を開くとき（閉じるとき UNLOCK）
            Tateguhiroi = 56,
            UNLOCK = 2, // ロック解除
            UN_LOCK = UNLOCK,
            UPDATE = UNLOCK, // S110_004・W070 を閉じるとき
            UPDATE_LOCK = LOCK,
            UPDATE_UNLOCK = UNLOCK,
            USE_FOR_OTHER_SYSTEM = 62,
            UnLock = UNLOCK,
            UnLockAfterUse = UNLOCK,
            Unlock = UNLOCK,
            UpLoadW_Query = LOCK, // G100 の使用中確認（続く UpLoad_Bukken_Data で解除）
            UpLoad_Bukken_Data = UNLOCK,
            V1LOCK = LOCK,
            V2UNLOCK = UNLOCK,
            _2 = UNLOCK, // E010 を閉じるとき（ロック解除の値 2）
            ロック = LOCK,
            客先保存用ファイル書込中のロック = UNLOCK, // O010 の終了時（排他を消す）
            客先保存用ファイル読込中のロック = LOCK, // O010 の開始時
            解除 = UNLOCK,
            集計科目設定 = LOCK, // D010_002 を開くとき（閉じるとき UNLOCK）
        }

        /// <summary>MASTER_KETSUGO_KBN</summary>
        public enum MASTER_KETSUGO_KBN
        {
            OK = 0,
            ALL = 1,
            BASHO_MST = 2,
            BUI_MST = 3,
            BUKEN = 4,
            BUKKEN_MASTER = 5,
            CHOSEI = 6,
            CLIENT = 7,
            COMMON = 8,
            Congou = 9,
            DSの値 = 10,
            FNK_SEG = 11,
            FROM_ALL_TABLE = 12,
            GET_STANDARD_MASTER = 13,
            GROUP_MST = 14,
            HEYA_MST = 15,
            HEYA_TYPE_MST = 16,
            HONBAN = 17,
            IMPORT = 18,
            JIKKOU = 19,
            KAMOKU_MST = 20,
            KBN_MST = 21,
            KESSOU = 22,
            KETSUGO = 23,
            KETSUGO_DEFAULT = 24,
            KETSUGO_KBN_ALL = 25,
            KETSUGO_KBN_KESSAN = 26,
            KETSUGO_OFF = 27,
            KETSUGO_ON = 28,
            KIHON = 29,
            MasterAndBuken = 30,
            MasterOnly = 31,
            MeishoGRP = 32,
            NAIGAI_MST = 33,
            NASHI = 34,
            NONE = 35,
            RESULT = 36,
            SHIAGE = 37,
            SHIKICHOSAKEN = 38,
            SHOW_HIDE = 39,
            SHUBETSU = 40,
            SHUJUTEI = 41,
            SHUKEI_MST = 42,
            SHUMOKU_MST = 43,
            SYSTEM_MASTER = 44,
            SYSTEM_ONLY = 45,
            TA_KETSUGO = 46,
            TEN_HONSYA = 47,
            TOROKU = 48,
        }

        /// <summary>MASTER_SHORT_KEY_KINOU</summary>
        public enum MASTER_SHORT_KEY_KINOU
        {
            CHANGE_DISP_COL_CODE = 29,
            CHANGE_DISP_COL_KAMOKU = 31,
            CHANGE_DISP_COL_MEISHO = 28,
            CHANGE_DISP_COL_ZOUGEN = 30,
            CHANGE_ENTER_SETTING_ROW = 32,
            CHANGE_ENTER_SETTING_ROW_AND_CELL = 33,
            EDIT_TAG_COLOR_CHANGE = 21,
        }

        /// <summary>MASTER_SHUBETSU (0:種目 1:科目 2:部位 3:集計 4:部屋タイプ 5:部屋 6:場所 7:仕上 8:内外)</summary>
        public enum MASTER_SHUBETSU
        {
            // C010 の MeishoMasterRequest が TANI_MST～BOUISARYOU_MST の名で開く名称マスタ画面（Z050～Z160_002）は Z040 が SHUMOKU～NAIGAI_SHIAGE_KBN で開く画面と同じ
            SHUMOKU = 0,
            KAMOKU = 1,
            BUI = 2,
            SHUKEI = 3,
            HEYA_TYPE = 4,
            HEYA = 5,
            BASHO = 6,
            SHIAGE = 7,
            NAIGAI = 8,
            A5_HEYA_MEISHO = HEYA, // H100 部屋グリッドの部屋名称
            APPEND_MEISHO = 10,
            ASSY_MASTER = 11,
            ATUGAMI_MST = NAIGAI,
            BASHO_EDIT = 13,
            BASHO_NM = BASHO, // G010/G100/N010 の場所名称
            BOUISARYOU_MST = NAIGAI_SHIAGE_KBN,
            BUI_EDIT = 16,
            BUI_SHIAGEKIKAKU = BASHO, // G100 拾い明細の場所
            BUKKENGOE_NM = 18,
            BUKKEN_DETAIL_A = 19,
            BUKKEN_DETAIL_B = 20,
            BUKKEN_DETAIL_C = 21,
            BUKKEN_DETAIL_D = 22,
            BUKKEN_DETAIL_E = 23,
            BUKKEN_DETAIL_F = 24,
            BUKKEN_DETAIL_I = 25,
            BUKKEN_DETAIL_J = 26,
            BUKKEN_KAMOKU = KAMOKU, // G100 拾い明細の科目
            BUKKEN_MEISHO = SHIAGE_KIKAKU_MST, // G100 拾い明細の仕上・規格（科目コード付き）
            BUKKEN_SHUUKEI = SHUKEI, // G100 拾い明細の集計
            BUKKEN_TANI = KOTEI_RYAKUSHO_MST, // G100 拾い明細の単位（単位マスタ S120）
            BUKKEN_YOE = 31,
            BUNRUI = SHIAGE_KIKAKU_MST, // F010_006 が科目コードを付ける種別
            BUNRUI_KBN = 33,
            Basho = BASHO,
            BashoKbn = BASHO, // H100 明細の場所
            Bui = BUI,
            CDKBN = SHIAGE_KIKAKU_MST, // G100 が科目コードを付ける種別（その版の 10、GetPamRefDisp）
            COMBINE_MASTER = 38,
            DAI_SEIHIN_MST = HEYA,
            E5_BASHO_MEISHO = BASHO, // H100 部屋グリッドの場所名称
            EIGYO_TANTOSHA = 41,
            ENCHANGE_RATE = SHIAGE, // B010: Z150（NON_ONSHITSU_MST）
            E_GAIKO = 43,
            Empty = 44,
            F00 = 45,
            FUTAI_SETSUBI_MASTER = 46,
            GAIKUKAN = KOTEI_RYAKUSHO_MST, // B010: Z300（単位マスタ S120）
            GAIREN_MEISHO_MST = KAMOKU,
            GAIYO_COMMIT = BASHO, // B010: Z140（HAIZOKUSU_MST）
            HAIZOKUSU_MST = BASHO,
            HANPU = 51,
            HANYO_MEISHO = 52,
            HEYANM = HEYA, // G010/G100 の部屋名称（HEYA_NM）
            HEYATYPE = HEYA_TYPE,
            HEYA_EDIT = 55,
            HEYA_J = 56,
            HEYA_KAISEN_KIKAKU = 57,
            HEYA_NM = HEYANM,
            HEYA_TYPE_EDIT = 59,
            HEYO_KAISEN_KIKAKU = 60,
            Heya = HEYA,
            HeyaType = HEYA_TYPE,
            K00 = HEYA, // J010 の部屋名
            KAMOKU_EDIT = 64,
            KAMOKU_KBN = 65,
            KAMOKU_MASTER = 66,
            KAMOKU_NAME = 67,
            KATASHIKI = 68,
            KIKAKU_MASTER = 69,
            KIKAKU_NM = 70,
            KMK_CD = SHIAGE_KIKAKU_MST, // H100 が科目コードを付ける種別
            KOJI_KBN = SHUMOKU, // E010 の工事区分（その版の 0）
            KOMON = 73,
            KOTEI_RYAKUSHO_MST = 74,
            KOUZOU = 75,
            KOZO = SHUKEI, // B010: Z090（SHIHARAI_MEISHO_MST）
            KUMI = 77,
            KYGK_MENSEKI = NAIGAI, // B010: Z160_001（ATUGAMI_MST）
            KYGK_MENSEKI_MATSURI = NAIGAI_SHIAGE_KBN, // B010: Z160_002（BOUISARYOU_MST）
            Kamoku = KAMOKU,
            Kosho = 81,
            MAWARI_YOKO_KAN_MST = HEYA_TYPE,
            MESHO = SHIAGE_KIKAKU_MST, // E010 の施工・規格明細書（その版の 10、科目コード付き）
            MG_BUZAI = 84,
            MITSUMORI = 85,
            MK_Z = SHIAGE_KIKAKU_MST, // N010 の仕上・規格（科目コード付き）
            MOKUKI_MASTER = 87,
            MOKUZAI_BASHO = BASHO, // H100 部屋一覧の場所名称
            MOKUZAI_HEYA_RYAKU = 89,
            MOKUZAI_MASTER = 90,
            M_SHIAGE = 91,
            NAIGAI_EDIT = 92,
            NAIGAI_KBN = 93,
            NAIGAI_KUBUN = 94,
            NAIGAI_SHIAGE_CLASS = 95,
            NAIGAI_SHIAGE_KBN = 96,
            NAISHI = 97,
            NAME = SHIAGE_KIKAKU_MST, // H100 塗装の仕上・規格（科目コード付き）
            NEWKAMOKU = SHIAGE_KIKAKU_MST, // F010 の仕上・規格（科目コード付き）
            NM_N = BASHO, // N010 の場所
            NONE = 101,
            NON_ONSHITSU_MST = SHIAGE,
            NOT_DEFINED = 103,
            NOW_EDIT = 104,
            NULL = 105,
            NaigaiKbn = NAIGAI_KBN,
            NaigaiShiageMEISHOKbn_EDIT = 107,
            None = NONE,
            OTHER = 109,
            RINK_KOJI_MEISHO_MASTER = 110,
            SANNYUKEIRO = 111,
            SEIKYUSHO_TOLEDE_EDIT = 112,
            SEKO_KBN = 113,
            SHIAGEKBN = 114,
            SHIAGE_EDIT = 115,
            SHIAGE_KBN = SHIAGEKBN,
            SHIAGE_KIKAKU_MST = 117,
            SHIAGE_KUBUN = 118,
            SHIAGE_MEISHO = 119,
            SHIAGE_NAME = 120,
            SHIAGE_NM = SHIAGE_KIKAKU_MST, // N010 が仕上規格画面（Z130/Z260）の選択を受け取る種別（MK_Z で開く）
            SHIAGE_SHURUI = 122,
            SHIHARAI_MEISHO_MST = SHUKEI,
            SHIYOU_KIKAKU = 124,
            SHUBETSU_12 = 125,
            SHUKEI_EDIT = 126,
            SHUKEI_KBN = 127,
            SHUKEI_NAME = 128,
            SHUMOKU_EDIT = 129,
            SM_TATEGUKANRENMASTER = 130,
            START_POINT = 131,
            SUGATAZU = KAMOKU, // B010: Z070（GAIREN_MEISHO_MST）
            Shiage = SHIAGE,
            ShiageKbn = SHIAGEKBN,
            ShiageMeishoGrp = 135,
            Shukei = SHUKEI,
            ShukeiKanren = SHIAGE_KIKAKU_MST, // S180 の仕上・規格
            Shumoku = SHUMOKU,
            TANI = KOTEI_RYAKUSHO_MST, // E010/F010/F010_006/S180/H100 塗装の単位（E010 の版の 11、単位マスタ S120）
            TANITANKA = SHUMOKU, // B010 の ActionKanriGamen が Z050 を開く名（C010 の TANI_MST）
            TANI_MST = SHUMOKU,
            TANI_NAME = 142,
            TATEGU = BUI, // B010: Z080（YUSO_GAKUHO_MEISHO_MST）
            TATEGU_ERECTTION = HEYA_TYPE, // B010: Z100（MAWARI_YOKO_KAN_MST）
            TATEGU_MIN_NM_KBN = 145,
            TATEGU_NM_CD_KBN = SHIAGE_KIKAKU_MST, // F010_006 の仕上・規格
            TENJI_MASTER = 147,
            TENJO_SHIAGE = 148,
            TENJO_UNIT_TSUKUCHIKATA = 149,
            TENJYO_UNIT_SHURUI = 150,
            TNJO_RUKI = 151,
            TYPE = HEYA_TYPE, // F010 のタイプ（名称追加ボタンと同じ部屋タイプ）
            T_MST_KAMOKU = 153,
            T_MST_SHIAGE = 154,
            T_MST_SHUKEI = 155,
            T_MST_TANI = 156,
            Tani = TANI,
            TaniKbn = KOTEI_RYAKUSHO_MST, // H100 明細の単位
            UNCHIN_SUTESUTOKEI = 159,
            URIAGE_KMK = KAMOKU, // E010 の工事項目（その版の 1）
            YOSHIKI_3_JUTSUGO = SHIAGE_KIKAKU_MST, // B010: Z130（仕上規格）
            YOSO = 162,
            YOTO = HEYA, // B010: Z110（DAI_SEIHIN_MST）
            YUSO_GAKUHO_MEISHO_MST = BUI,
            ZOGEN_SHIKI = 165,
            仕上区分名称 = 166,
            品目名称 = 167,
            場所名称 = 168,
            局管線オーバーコスト区分名称 = 169,
            男函内外区分名称 = 170,
            科目名称 = 171,
            部位名称 = 172,
            部屋タイプ名称 = 173,
            部屋名称 = 174,
            集計表示名称 = 175,
            /// <summary>メニューバーから表示要求されたマスタ</summary>
            MENUBA = 176,
        }

        /// <summary>MEISHO_MASTER_HANYO_MEISHO_KBN_VAL</summary>
        public enum MEISHO_MASTER_HANYO_MEISHO_KBN_VAL
        {
            KETTEI_MAE_BRIMENIX_1 = 2,
            KETTEI_MAE_BRIMENIX_2 = 3,
            NAIGAI_KUBUN = 5,
            TYPE_BRIMENIX_BRIMENIX_SUMI = 4,
        }

        /// <summary>MEISHO_MASTER_KBN</summary>
        public enum MEISHO_MASTER_KBN
        {
            APPEND_MEISHO = 13,
            ATSUAKU_SONOTA_KASHO = 14,
            BASHO = 9,
            BUI = 3,
            Basho = BASHO,
            CAD_FILE_CNT = 15,
            HEYA = 8,
            HIYOU_OSAME_NIIRU_MONO = 16,
            Jigyoshotaiseigyo = 17,
            KAMOKU = 2,
            KAMOKU_MEISHO = 18,
            KAMOKU_SEIKYU_MEISHO = 19,
            KIKAKU = 11,
            KIKAKU_MEISHO = 20,
            Kikaku = KIKAKU,
            Kobetsu = 21,
            NAIGAI = 5,
            SEIKYU_MEISHO = 22,
            SHIAGE = 10,
            SHIAGE_GROUP = 12,
            SHIAGE_MEISHO = 23,
            SHORI_KIKAKU_SU = 24,
            SHUKEI = 4,
            SHUMOKU = 1,
            SIAGE_KBN = 6,
            Shiage = SHIAGE,
            TYPE = 7,
            YOTEI_TAIJO = 25,
        }

        /// <summary>MEISHO_TABLE_KBN</summary>
        public enum MEISHO_TABLE_KBN
        {
            MstShiageMeisho = 0,
        }

        /// <summary>MOKUZAI_RET</summary>
        public enum MOKUZAI_RET
        {
            SPECIAL_SCALE_NUM_3_ERR = 0,
        }

        /// <summary>MOVE_CELL_KEY_ASSIGN</summary>
        public enum MOVE_CELL_KEY_ASSIGN
        {
            NONE = 0,
            ACTIVE_DOWN = 1,
            ACTIVE_LEFT = 2,
            ACTIVE_RIGHT = 3,
            ACTIVE_UP = 4,
            BACKTAB = 5,
            BOTTOM_RIGHT = 6,
            BackSameRowCell = 7,
            CELL_MEXT_NEXT = 8,
            CELL_MOVE_DOWN = 9,
            CELL_MOVE_PREV = 10,
            CELL_MOVE_UP = 11,
            COMBOBOX_OPEN_DOWN = 12,
            COMBOBOX_OPEN_UP = 13,
            COMMAND_END = 14,
            COMMAND_HOME = 15,
            CTRLEND = 16,
            CTRLHOME = 17,
            CTRL_A = 18,
            CTRL_DOWN = 19,
            CTRL_LEFT = 20,
            CTRL_PAGE_DOWN = 21,
            CTRL_PAGE_UP = 22,
            CTRL_RIGHT = 23,
            CTRL_UP = 24,
            CTRL_Z = 25,
            ControlEnd = 26,
            ControlHome = 27,
            DOWN = 28,
            DOWN2 = 29,
            DOWN_ARROW = 30,
            DOWN_ARROW_KEY = 31,
            DownArrow = DOWN_ARROW,
            DownOneCell = 33,
            END = 34,
            END_KEY = 35,
            ENTER = 36,
            End = END,
            FIRST = 38,
            FooterRowCell = 39,
            HEAD = 40,
            HOME = 41,
            HOME_KEY = 42,
            HeadRowCell = 43,
            Home = HOME,
            LAST = 45,
            LAST_GRID_LEFT_CELL_POSITION = 46,
            LAST_GRID_RIGHT_CELL_POSITION = 47,
            LAST_ROW_CELL_POSITION = 48,
            LEFT = 49,
            LEFT_ARROW = 50,
            LEFT_ARROW_KEY = 51,
            LEFT_END = 52,
            LEFT_HALF_TAB = 53,
            LEFT_MOST = 54,
            LEFT_TOP = 55,
            LeftArrow = LEFT_ARROW,
            LeftOneCell = 57,
            MOVE_BACKWARD = 58,
            MOVE_DOWN = 59,
            MOVE_END = 60,
            MOVE_FORWARD = 61,
            MOVE_HOME = 62,
            MOVE_LEFT = 63,
            MOVE_RIGHT = 64,
            MOVE_TO_DOWN = 65,
            MOVE_TO_FIRST = 66,
            MOVE_TO_LAST = 67,
            MOVE_TO_LEFT = 68,
            MOVE_TO_RIGHT = 69,
            MOVE_TO_UP = 70,
            MOVE_TO_UP_LEFT = 71,
            MOVE_TO_UP_RIGHT = 72,
            MOVE_UP = 73,
            NA = 74,
            NO_ASSIGN = 75,
            NULL = 76,
            NextSameRowCell = 77,
            None = NONE,
            PAGE_DOWN = 79,
            PAGE_UP = 80,
            P_DOWN = 81,
            P_UP = 82,
            RETURN = 83,
            RIGHT = 84,
            RIGHT_ARROW = 85,
            RIGHT_ARROW_KEY = 86,
            RIGHT_BOTTOM = 87,
            RIGHT_END = 88,
            RIGHT_HALF_TAB = 89,
            RIGHT_INPUT_LEFT = 90,
            RIGHT_MOST = 91,
            RightArrow = RIGHT_ARROW,
            RightOneCell = 93,
            SHIFT_ENTER = 94,
            SHIFT_RETURN = 95,
            SHIFT_TAB = 96,
            SHIFT_TAB_KEY = 97,
            S_TAB = 98,
            TAB = 99,
            TAB_KEY = 100,
            TAIL = 101,
            TOP_LEFT = 102,
            TOP_ROW_CELL_POSITION = 103,
            TO_LEFT = 104,
            TO_RIGHT = 105,
            UP = 106,
            UP2 = 107,
            UPPER = 108,
            UP_ARROW = 109,
            UP_ARROW_KEY = 110,
            Unknown = 111,
            UpArrow = UP_ARROW,
            UpOneCell = 113,
            VK_CTRL_END = 114,
            VK_CTRL_HOME = 115,
            VK_CTRL_LEFT = 116,
            VK_CTRL_RIGHT = 117,
            VK_DOWN = 118,
            VK_NON = 119,
            VK_UP = 120,
            無し = 121,
        }

        /// <summary>NAIGAI_KBN (1:外部 2:内部 3:雑)</summary>
        public enum NAIGAI_KBN
        {
            NAIGAI = 0,
            GYOKENASHI = 0,
            GAI = 1,
            GAIBU = 1,
            GAISO = 1,
            NAIKBN_GAI = 1,
            OKUGAI = 1,
            SOTO = 1,
            NAI = 2,
            NAIBU = 2,
            NAIKBN_NAI = 2,
            NAISO = 2,
            NAIKAI = 2,
            ZASSHU = 3,
            ZATSU = 3,
            BOTH = 4,
            FURITAIGAI = GAI, // 振替対象外（振替対象内と対の外部）
            FURITAIKANAI = NAI, // R100_001_CompassStandardTextOutput.HeyaNmList: 「2:振替対象内」
            KBN_1 = 7,
            NASHI = 8,
            OTHER = 9,
            SOTOKAKARI = 10,
            UCHIKAKARI = 11,
        }

        /// <summary>NAIGAI_KBN_CD</summary>
        public enum NAIGAI_KBN_CD
        {
            NAIGAI = 0,
        }

        /// <summary>OPT_CODE</summary>
        public enum OPT_CODE
        {
            PLUS = 0,
        }

        /// <summary>OUTSIDE_MASTER_SHUBETSU</summary>
        public enum OUTSIDE_MASTER_SHUBETSU
        {
            MEISHO_MASTER = 0,
            SHIAGE_LIST = 1,
            SHIAGE_MEISHO = 2,
        }

        /// <summary>PRINT_KBN</summary>
        public enum PRINT_KBN
        {
            PRINT_COST = 0,
            PRINT_NORMAL = 1,
        }

        /// <summary>PUNCH_B_FLG</summary>
        public enum PUNCH_B_FLG
        {
            NOTHING = 0,
        }

        /// <summary>PUNCH_DAT_DOREFKBN</summary>
        public enum PUNCH_DAT_DOREFKBN
        {
            KOBETSU_CONNECT = 0,
        }

        /// <summary>PUNCH_SEPARATOR</summary>
        public enum PUNCH_SEPARATOR
        {
            COMMA = 0,
            SPACE = 1,
        }

        /// <summary>PUNCH_TARGET</summary>
        public enum PUNCH_TARGET
        {
            CHECK_TIMEOUT = 0,
            EXEC_ERROR = 1,
            EXEC_FAILURE = 2,
            FILE_IN_USE = 3,
            FILE_NOT_EXIST = 4,
            USE_SET_FILE = 5,
        }

        /// <summary>RESULT_STATUS</summary>
        public enum RESULT_STATUS
        {
            NORMAL_END = 0,
        }

        /// <summary>SAIMOKU_COPY_KICKER_TYPE</summary>
        public enum SAIMOKU_COPY_KICKER_TYPE
        {
            MOKUZAI = 0,
            SAIMOKU_KANRI = 1,
            SELF_CHANGE = 2,
            SHUKEI = 3,
            TATEGU = 4,
        }

        /// <summary>SAIMOKU_COPY_TATEGU_OPTION</summary>
        public enum SAIMOKU_COPY_TATEGU_OPTION
        {
            TATEGU_HONTAI = 0,
            TATEGU_MAWARI = 1,
        }

        /// <summary>SEARCH_LIST</summary>
        public enum SEARCH_LIST
        {
            BUKEN = 0,
        }

        /// <summary>SEARCH_REPLACE_FLAG</summary>
        public enum SEARCH_REPLACE_FLAG
        {
            REPLACE = 0,
            SEARCH = 1,
            SEARCH_ONLY = 2,
            SEARCH_READONLY = 3,
        }

        /// <summary>SEARCH_REPLACE_RETURN_FLAG</summary>
        public enum SEARCH_REPLACE_RETURN_FLAG
        {
            ALL_RELPLACE = 0,
            ALL_RELPLACE_ETC = 1,
            ALL_REPLACE_SEARCH = 2,
            ALL_SEARCH_REPLACE = 3,
            CANCEL = 4,
            CLOSE = 5,
            HANDF_REPLACE_SEARCH = 6,
            NO_PROCESSING = 7,
            REPLACE = 8,
            REPLACE_ETC = 9,
            REPLACE_SEARCH = 10,
            SEARCH = 11,
            SEARCH_ETC = 12,
            SEARCH_FORWARD = 13,
            SEARCH_FORWARD_BY_PATTERN = 14,
            SEARCH_REPLACE = 15,
            VALUE_REPLACE_ALL = 16,
            VALUE_REPLACE_ALL_BY_PATTERN = 17,
            VALUE_REPLACE_ONCE = 18,
            VALUE_REPLACE_ONCE_BY_PATTERN = 19,
        }

        /// <summary>SEARCH_REPLACE_TARGET_ITEM</summary>
        public enum SEARCH_REPLACE_TARGET_ITEM
        {
            BASHO = 0,
            BASHO_NM = 1,
            BUI = 2,
            BUILDING_MEMBER = 3,
            FINISH = 4,
            KIKAKU = 5,
            KIKAKU_MESHO_NM = 6,
            NO_TARGET = 7,
            PLACE = 8,
            SHIAGE = 9,
            SHIAGE_MESHO_NM = 10,
            STANDARDS = 11,
            仕上区分 = 12,
            場所 = 13,
            規格区分 = 14,
            部位 = 15,
        }

        /// <summary>SEARCH_REPLACE_TYPE</summary>
        public enum SEARCH_REPLACE_TYPE
        {
            KBH = 0,
            科目別集計_構造 = 1,
        }

        /// <summary>SHIAGE_CD_SHIAGE_CD_NARABIJUN</summary>
        public enum SHIAGE_CD_SHIAGE_CD_NARABIJUN
        {
            UWALA_MOJIN = 0,
        }

        /// <summary>SHIAGE_KBN</summary>
        public enum SHIAGE_KBN
        {
            HOSHO = 0,
            M504_01U_3 = 1,
            MUSHI = 2,
        }

        /// <summary>SHIAGE_LIST_SHORI_KBN</summary>
        public enum SHIAGE_LIST_SHORI_KBN
        {
            A = 0,
            BUKEN_DB = 1, // E010 全部位の呼出し区分 1
            INIT = 5,
            KAIJYO = 3,
            LAOD = 4,
            SHIAGE_DATA = 2, // E010 部位指定の呼出し区分 2
            UCHIWAKE = 6,
            _算根拠一括編集 = 7,
            kendo = 8,
            積上計算用 = 9,
        }

        /// <summary>SHORI_METHOD_FLG</summary>
        public enum SHORI_METHOD_FLG
        {
            NO_UPDATE = 0,
            UPDATE = 1,
            UPDATE_BETSU = 2,
        }

        /// <summary>SHORI_MODE</summary>
        public enum SHORI_MODE
        {
            TOVIEWFROMEXPORT = 0,
            TOVIEWFROMHINBAN = 1,
        }

        /// <summary>SHOW_ERROR_LIST_LANDANIA_TYPE</summary>
        public enum SHOW_ERROR_LIST_LANDANIA_TYPE
        {
            ALL = 0,
            CHECK = 1,
            JIKU = 2,
            Kind_4 = 3,
            MATERIAL = 4,
            MOKUZAI = 5,
            MokuzaiLandania = 6,
            NO_MERGE = 7,
            SAVE = 8,
            TATEGU = 9,
        }

        /// <summary>SYS_PROGRAM_EXEC_MODE</summary>
        public enum SYS_PROGRAM_EXEC_MODE
        {
            LOCAL = 0,
        }

        /// <summary>S_SHORI_KBN</summary>
        public enum S_SHORI_KBN
        {
            ASHUKU_HOZON_FNSS_LIST = 0,
            ASHUKU_HOZON_FNSS_MEISHO = 1,
            ASHUKU_HOZON_FNSS_SYSTEM = FNSS_KESHIKI, // B010 の FNSS システムマスタ圧縮保存 = S500 の FNSS 保存
            ASHUKU_HOZON_SHIAGE_LIST = 3,
            ASHUKU_HOZON_SHIAGE_MEISHO = 4,
            ASHUKU_HOZON_SYSTEM = EXPORT, // B010 のシステムマスタ圧縮保存 = S500 の保存(EXPORT)
            ASHUKU_READ_FNSS_LIST = 6,
            ASHUKU_READ_FNSS_MEISHO = 7,
            ASHUKU_READ_FNSS_SYSTEM = FNSS_IMPORT, // B010 の FNSS システムマスタ圧縮読込 = S500 の FNSS 読込
            ASHUKU_READ_SHIAGE_LIST = 9,
            ASHUKU_READ_SHIAGE_MEISHO = 10,
            ASHUKU_READ_SYSTEM = IMPORT, // B010 のシステムマスタ圧縮読込 = S500 の読込(IMPORT)
            BUKKEN_COPY = 12,
            BUKKEN_DELETE = 13,
            BUKKEN_READ = 14,
            BUKKEN_RENAME = 15,
            BUKKEN_SAVE = 16,
            DOCKING_SAVE = 17,
            EXPORT = 18,
            FNSS_IMPORT = 19,
            FNSS_KESHIKI = 20,
            IMPORT = 21,
            RENAME_SHIAGE_LIST = 22,
            SEISAKU_SAKUSEI_AGE = 23,
            SEISAKU_SAKUSEI_MEISHO = 24,
            SEISAKU_TORIKOMI_AGE = 25,
            SEISAKU_TORIKOMI_MEISHO = 26,
            SHIAGE_MASTA_KOMOKU_COPY = 27,
            SHIAGE_MASTA_KOMOKU_DEL = 28,
            SHIAGE_MASTA_KOMOKU_RENAME = 29,
            SHIAGE_MASTER_LIST_COPY = 30,
            SHIAGE_MASTER_LIST_DEL = 31,
        }

        /// <summary>TANI_SHORI_MODE</summary>
        public enum TANI_SHORI_MODE
        {
            EDIT = 0,
            GET_DATA_READ_ONLY = 1,
            HASUN_JISSHOKU_SEISAN = 2,
            HYOJI = 3,
            KANRI = 4,
            ReadWrite = 5,
            VIEW = 6,
        }

        /// <summary>USER_INFO_SHORI_KBN</summary>
        public enum USER_INFO_SHORI_KBN
        {
            APPEND = Reg, // 「作成」で開く(Reg の別名)
            DELETE = 0, // WsUserList.ShoriKubun 0:ユーザー情報取得・削除
            PASSWORD_CHANGE = Ref, // 「パスワード変更」で開く(Ref の別名)
            Ref = 3,
            Reg = 1, // WsUserList.ShoriKubun 1:登録・更新
        }

        /// <summary>YOBIDASHI_MODE</summary>
        public enum YOBIDASHI_MODE
        {
            NORMAL = 0,
            ADD = 1,
            CHOICE = 2,
            CSV_IN = 3,
            EDIT = 4,
            FORM = 5,
            HBC = 6,
            HYOJI = 7,
            I1 = 8,
            I2 = 9,
            ICHIRAN = 10,
            INSERT = 11,
            KAMOKUBETSU_SHUKEI = 12,
            KAMOKUBETSU_SHUKEI_ANCHOR_SUNPO = 13,
            KAMOKUBETSU_SHUKEI_PARENT_JOBKEN = 14,
            KANRI = 15,
            MANUAL = 16,
            MASTER = 17,
            MEISHO_ADD = 18,
            MENU = 19,
            MITSUMORI = 20,
            MODE_1 = VIEW, // 参照呼出し(VIEW の別名)
            MODE_READ = 22,
            NONE = 23,
            NORMAL_EN = 24,
            NULL = 25,
            Other = 26,
            P010_001 = 27,
            REFER = 28,
            SAFETY_FACEUP = 29,
            SANSHO = 30,
            SELECT = 31,
            SENTAKU = 32,
            SHIAGE = 33,
            START = 34,
            STEP_COMPLETION = 35,
            TOROKU = 36,
            UPDATE = 37,
            VIEW = 38,
        }

        /// <summary>YOBIDASHI_SHUBETSU</summary>
        public enum YOBIDASHI_SHUBETSU
        {
            MEISHO_MASTER = 0,
            SHIAGE_MASTER = 1,
        }

        /// <summary>Z010_EXCLUSION_CONTROL_CHECKKAIHO_KBN</summary>
        public enum Z010_EXCLUSION_CONTROL_CHECKKAIHO_KBN
        {
            WithoutRelease = 0,
        }

        /// <summary>Z010_EXCLUSION_CONTROL_HAITA_KBN</summary>
        public enum Z010_EXCLUSION_CONTROL_HAITA_KBN
        {
            KamokuKanri = 0,
        }

        /// <summary>Z010_EXCLUSION_HAITA</summary>
        public enum Z010_EXCLUSION_HAITA
        {
            ManualSetting = 0,
            TargetExKousei = 1,
        }

        /// <summary>SYUKEI_KBN</summary>
        public enum SYUKEI_KBN
        {
        }

        /// <summary>CHECK_DB_SHUBETSU</summary>
        public enum CHECK_DB_SHUBETSU
        {
        }

        /// <summary>WINDOW_DATA</summary>
        public enum WINDOW_DATA
        {
        }

        /// <summary>CATEGORY_LIST_MEISHO_HANYO</summary>
        public enum CATEGORY_LIST_MEISHO_HANYO
        {
        }

        /// <summary>フラグON</summary>
        public const int FLAG_ON = 1;
        /// <summary>フラグOFF</summary>
        public const int FLAG_OFF = 0;
        /// <summary>業務エラーあり</summary>
        public const int BUSINESS_FLAG_YES = 1;
        /// <summary>業務エラーなし(正常)</summary>
        public const int BUSINESS_FLAG_NO = 0;
        /// <summary>処理成功</summary>
        public const int OPERATION_SUCCESS = 0;
        /// <summary>更新区分.更新</summary>
        public const int KOSHIN_KBN_UPDATE = 1;
        /// <summary>入数.入数あり</summary>
        public const int JP_IRISU_IRISU = 1;
        /// <summary>入数.入数なし</summary>
        public const int JP_IRISU_IRISU_NASHI = 0;
        /// <summary>件数</summary>
        public const int COUNT_1 = 1;
        /// <summary>添字</summary>
        public const int INDEX_0 = 0;
        public const int INDEX_1 = 1;
        public const int INDEX_2 = 2;
        public const int INDEX_3 = 3;
        public const int INDEX_4 = 4;
        /// <summary>組部材(科目コード先頭)</summary>
        public const string KUMIBUZAI = "KUMIBUZAI";
        /// <summary>更新区分の値.更新</summary>
        public const string RESULT_CODE_UPDATE = "U";
        /// <summary>G002 FN情報APIのパス</summary>
        public const string G002_FN_INF_API = "G002_FnInf.svc/";
        /// <summary>拾い書式の基本文言(拾い区分ごと)</summary>
        public static readonly string[] LANDANIA_SYOMEI_BASE = { "{0}仕上", "{0}建具", "{0}木材" };

        /// <summary>
        /// 内外区分の名称を返す(1:外部 2:内部 3:雑)
        /// </summary>
        public static string NaigaiNm(int naigaiKbn)
        {
            switch (naigaiKbn)
            {
                case 1: return "外部";
                case 2: return "内部";
                case 3: return "雑";
                default: return string.Empty;
            }
        }
    }
}
