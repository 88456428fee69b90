namespace SOLREMEX.ViewEnum
{
    /// <summary>BASHO_NM_OUT</summary>
    public enum BASHO_NM_OUT
    {
        OUT = 0,
    }

    /// <summary>D010_003_BUKEN_INFO_TAB_MODE</summary>
    public enum D010_003_BUKEN_INFO_TAB_MODE
    {
        DETAIL_INPUT = 0,
        NULL = 1,
        SELF_INF = 2,
        SIMPLE_INPUT = 3,
    }

    /// <summary>D010_DATAGRID_KIND</summary>
    public enum D010_DATAGRID_KIND
    {
        GAIYO_COMMENT = 1,
        GaiyoCommentGrid = 1,
        SHIAGE_KUBUN = 3,
        ShiageKubunGrid = 3,
        ShiageKubunUnCodedGrid = 4,
        TYPE = 6,
        TypeGrid = 6,
    }

    /// <summary>D010_MASTER_SHUBETSU</summary>
    public enum D010_MASTER_SHUBETSU
    {
        NORMAL = 0,
        BASHO = 1,
        JIIN = 2,
        KIKAKU = 3,
        OTHER = 4,
        SHIAGE = 5,
    }

    /// <summary>DGYOHANI_D</summary>
    public enum DGYOHANI_D
    {
        KOJO = 0,
    }

    /// <summary>E010_BSK_FILTER</summary>
    public enum E010_BSK_FILTER
    {
        FILTER_KIKAKU = 0,
        FILTER_SHIAGE = 1,
        FILTER_SHIAGE_AND_ZAISHITSU = 2,
        SENTAKUTEI = 3,
    }

    /// <summary>E010_DISPLAY_MODE</summary>
    public enum E010_DISPLAY_MODE
    {
        /// <summary>初期値（設定読込前）</summary>
        NORMAL = 0,
        /// <summary>単価リスト（設定値 1）</summary>
        TankaList = 1,
        /// <summary>名称リスト（設定値 2）</summary>
        NameList = 2,
        /// <summary>コードリスト（設定値 3）</summary>
        CodeList = 3,
        /// <summary>細目リスト（設定値 4）</summary>
        SaimokuList = 4,
        /// <summary>カスタムリスト1（設定値 7）</summary>
        CustomList1 = 7,
        /// <summary>カスタムリスト2（設定値 8）</summary>
        CustomList2 = 8,
        /// <summary>同期中リスト：ベースの表示モードの設定を参照する（設定値 9）</summary>
        SyncList = 9,
        /// <summary>コストBIM リスト</summary>
        CostBIMList = 10,
        /// <summary>チェックリスト</summary>
        CHECKLIST = 11,
        /// <summary>単価作成</summary>
        CREATE_PRICE = 12,
        /// <summary>参照モード</summary>
        REFERENCE_MODE = 13,
        /// <summary>単独編集</summary>
        SINGLE_EDIT = 14,
        /// <summary>単価リスト（TankaList の別名）</summary>
        ALL = TankaList,
        /// <summary>単価リスト（TankaList の別名）</summary>
        TANKA = TankaList,
        /// <summary>単価リスト（TankaList の別名）</summary>
        Tanka = TankaList,
        /// <summary>名称リスト（NameList の別名）</summary>
        SHIAGE = NameList,
        /// <summary>名称リスト（NameList の別名）</summary>
        MEISHO = NameList,
        /// <summary>名称リスト（NameList の別名）</summary>
        Name = NameList,
        /// <summary>コードリスト（CodeList の別名）</summary>
        KIKAKU = CodeList,
        /// <summary>コードリスト（CodeList の別名）</summary>
        CODE = CodeList,
        /// <summary>コードリスト（CodeList の別名）</summary>
        Code = CodeList,
        /// <summary>細目リスト（SaimokuList の別名）</summary>
        COST = SaimokuList,
        /// <summary>細目リスト（SaimokuList の別名）</summary>
        SAIMOKU = SaimokuList,
        /// <summary>細目リスト（SaimokuList の別名）</summary>
        Saimoku = SaimokuList,
        /// <summary>カスタムリスト1（CustomList1 の別名）</summary>
        COSTBIM = CustomList1,
        /// <summary>カスタムリスト1（CustomList1 の別名）</summary>
        CUSTOM1 = CustomList1,
        /// <summary>カスタムリスト1（CustomList1 の別名）</summary>
        Custom = CustomList1,
        /// <summary>カスタムリスト2（CustomList2 の別名）</summary>
        QTO = CustomList2,
        /// <summary>カスタムリスト2（CustomList2 の別名）</summary>
        CUSTOM2 = CustomList2,
        /// <summary>カスタムリスト2（CustomList2 の別名）</summary>
        CustomBase = CustomList2,
        /// <summary>同期中リスト（SyncList の別名）</summary>
        NONE = SyncList,
        /// <summary>同期中リスト（SyncList の別名）</summary>
        None = SyncList,
        /// <summary>コストBIM リスト（CostBIMList の別名）</summary>
        COSTBIM_DEFAULT = CostBIMList,
        /// <summary>コストBIM リスト（CostBIMList の別名）</summary>
        CostBim = CostBIMList,
    }

    /// <summary>E010_MASTER_SHUBETSU</summary>
    public enum E010_MASTER_SHUBETSU
    {
        BASHO = 0,
        BUI = 1,
        KAMOKU = 2,
        KIKAKU = 3,
        KIKAKU_MESHO = KIKAKU, // 規格明細書のセル（SelectDataReceived は KIKAKU で受け取る）
        KOJI_KBN = 5,
        SHIAGE = 6,
        SHIAGE_MESHO = SHIAGE, // 施工明細書のセル（SelectDataReceived は SHIAGE で受け取る）
        SHUKEI = 8,
        SHUKEI_BUI = SHUKEI, // 集計のセル（SelectDataReceived は SHUKEI で受け取る）
        SHUKEI_SAKI_BUI = 10,
        SHUKEI_TAISHO_BUI = SHUKEI_SAKI_BUI, // 集計対象部位のセル（SelectDataReceived は SHUKEI_SAKI_BUI で受け取る）
        TANI = 12,
        URIAGE_KMK = KAMOKU, // 工事項目のセル（SelectDataReceived は KAMOKU で受け取る）
    }

    /// <summary>E010_OPERATION</summary>
    public enum E010_OPERATION
    {
        CELL_UPDATE = 0,
        CELL_VALUE_CHANGED = 1,
        DELETE_INSERT_CUT_PASTE = 2,
        EditCell = 3,
        Insert = 4,
        KEY_PASTE = 5,
        OPERATION_COPY = 6,
        OPERATION_DELETE = 7,
        OPERATION_INPUT = 8,
        Remove = 9,
        Replace = 10,
        UNDO_REDO_NOT_USE = 11,
    }

    /// <summary>E010_SWITCH_MOVE_ENTER_MODE</summary>
    public enum E010_SWITCH_MOVE_ENTER_MODE
    {
        /// <summary>Enter移動→（行に沿って右へ移動し、行末で次の行へ）</summary>
        列移動_改行移動 = 0,
        /// <summary>Enter移動↓（列に沿って下へ移動し、最終行で次の列へ）</summary>
        行移動_改列移動 = 1,
        /// <summary>Enter移動→（列移動_改行移動 の別名）</summary>
        GRID_MODE = 列移動_改行移動,
        /// <summary>Enter移動→（列移動_改行移動 の別名）</summary>
        VERTICAL = 列移動_改行移動,
    }

    /// <summary>EDIT_STATUS</summary>
    public enum EDIT_STATUS
    {
        DELETE = 0,
        NEW = 1,
        NOT_EDIT = 2,
        UPDATE1 = 3,
        UPDATE2 = 4,
        UPDATE3 = 5,
    }

    /// <summary>F010_ACTIVE_GRID</summary>
    public enum F010_ACTIVE_GRID
    {
        F010_TATEGU_MAWARI_GRID = 0,
    }

    /// <summary>F010_ACTIVE_RECORD_MODE</summary>
    public enum F010_ACTIVE_RECORD_MODE
    {
        ALL = 0,
        SELECTED_ROWS = 1,
    }

    /// <summary>F010_BATCH_INPUT_WRITE_MAWARI</summary>
    public enum F010_BATCH_INPUT_WRITE_MAWARI
    {
        NONE = 0,
    }

    /// <summary>F010_BRIMENIX_TYPE_KUBUN</summary>
    public enum F010_BRIMENIX_TYPE_KUBUN
    {
        /// <summary>階別（起動時の初期値）</summary>
        OUTER_FRAME = 0,
        /// <summary>タイプ別</summary>
        TYPE = 1,
        /// <summary>タイプ別（TYPE の別名）</summary>
        TYPE_BETSU = TYPE,
        /// <summary>タイプ別（TYPE の別名：登録時のタイプ別フラグ）</summary>
        CONFIRMED = TYPE,
    }

    /// <summary>F010_BUNRUI_KBN</summary>
    public enum F010_BUNRUI_KBN
    {
        BUNRUI_1_TOSO_PAINT = 1,
        BUNRUI_2_GLASS = 2,
        BUNRUI_3_MORTAR = 3,
        BUNRUI_4_CAULKING = 4,
        BUNRUI_5_KANAMONO = 5,
        BUNRUI_6_NAISO = 6,
        BUNRUI_9_ETC = 9,
    }

    /// <summary>F010_CLEAR_TATEGU_SAIMOKU</summary>
    public enum F010_CLEAR_TATEGU_SAIMOKU
    {
        SUCCESS = 0,
    }

    /// <summary>F010_DISPLAY_MODE</summary>
    public enum F010_DISPLAY_MODE
    {
        /// <summary>名称表示（設定値 1）</summary>
        Quantity = 0,
        /// <summary>コード表示（設定値 2）</summary>
        QuantityInline = 1,
        /// <summary>カスタム1表示（設定値 7）</summary>
        Dynamic1 = -1,
        /// <summary>カスタム2表示（設定値 8）</summary>
        Dynamic2 = -2,
        /// <summary>特殊コード：ベースの表示モードの設定を参照する（設定値 9）</summary>
        ALL = int.MinValue,
        /// <summary>名称表示（Quantity の別名）</summary>
        Normal = Quantity,
        /// <summary>名称表示（Quantity の別名）</summary>
        Split = Quantity,
        /// <summary>名称表示（Quantity の別名）</summary>
        SHIAGEKIKAKU = Quantity,
        /// <summary>名称表示（Quantity の別名）</summary>
        MEISHO = Quantity,
        /// <summary>名称表示（Quantity の別名）</summary>
        Meisho = Quantity,
        /// <summary>名称表示（Quantity の別名）</summary>
        STANDARD_2024 = Quantity,
        /// <summary>名称表示（Quantity の別名）</summary>
        G2G3 = Quantity,
        /// <summary>コード表示（QuantityInline の別名）</summary>
        NoName = QuantityInline,
        /// <summary>コード表示（QuantityInline の別名）</summary>
        Mawari = QuantityInline,
        /// <summary>コード表示（QuantityInline の別名）</summary>
        CODE = QuantityInline,
        /// <summary>コード表示（QuantityInline の別名）</summary>
        Code = QuantityInline,
        /// <summary>コード表示（QuantityInline の別名）</summary>
        CODE_2022 = QuantityInline,
        /// <summary>コード表示（QuantityInline の別名）</summary>
        G2G3G6G7 = QuantityInline,
        /// <summary>カスタム1表示（Dynamic1 の別名）</summary>
        Custom1 = Dynamic1,
        /// <summary>カスタム1表示（Dynamic1 の別名）</summary>
        Hajitsume = Dynamic1,
        /// <summary>カスタム1表示（Dynamic1 の別名）</summary>
        USER = Dynamic1,
        /// <summary>カスタム1表示（Dynamic1 の別名）</summary>
        CUSTOM1 = Dynamic1,
        /// <summary>カスタム2表示（Dynamic2 の別名）</summary>
        Custom2 = Dynamic2,
        /// <summary>カスタム2表示（Dynamic2 の別名）</summary>
        Hontai = Dynamic2,
        /// <summary>カスタム2表示（Dynamic2 の別名）</summary>
        USER2 = Dynamic2,
        /// <summary>カスタム2表示（Dynamic2 の別名）</summary>
        CUSTOM2 = Dynamic2,
        /// <summary>特殊コード（ALL の別名）</summary>
        None = ALL,
        /// <summary>特殊コード（ALL の別名）</summary>
        NONE = ALL,
        /// <summary>特殊コード（ALL の別名）</summary>
        NULL = ALL,
        /// <summary>特殊コード（ALL の別名）</summary>
        NULL_VALUE = ALL,
        /// <summary>特殊コード（ALL の別名）</summary>
        EMPTY = ALL,
        /// <summary>特殊コード（ALL の別名）</summary>
        UNKNOWN = ALL,
    }

    /// <summary>F010_GET_TATEGU_HONTAI_MAWARI_KIKAKU</summary>
    public enum F010_GET_TATEGU_HONTAI_MAWARI_KIKAKU
    {
        Success = 0,
    }

    /// <summary>F010_LOGICAL_FOCUS</summary>
    public enum F010_LOGICAL_FOCUS
    {
        /// <summary>フォーカスなし</summary>
        NONE = 0,
        /// <summary>建具本体グリッド</summary>
        HONTAI = 1,
        /// <summary>建具廻りグリッド</summary>
        MAWARI = 2,
        /// <summary>枠内等のコントロールフォーカス</summary>
        F010_FOCUS_TATEGU_KIKAKU = 3,
        /// <summary>建具本体グリッド（HONTAI の別名）</summary>
        TATEGU_HONTAI = HONTAI,
        /// <summary>建具本体グリッド（HONTAI の別名）</summary>
        F010_FOCUS_TATEGU_HONTAI = HONTAI,
        /// <summary>建具本体グリッド（HONTAI の別名）</summary>
        FOCUS_HONTAI = HONTAI,
        /// <summary>建具本体グリッド（HONTAI の別名）</summary>
        HONTAI_GRID = HONTAI,
        /// <summary>建具本体グリッド（HONTAI の別名）</summary>
        tateguHontaiGrid = HONTAI,
        /// <summary>建具本体グリッド（HONTAI の別名）</summary>
        Hontai = HONTAI,
        /// <summary>建具本体グリッド（HONTAI の別名）</summary>
        ATACHIKANA = HONTAI,
        /// <summary>建具本体グリッド（HONTAI の別名）</summary>
        建具本体 = HONTAI,
        /// <summary>建具廻りグリッド（MAWARI の別名）</summary>
        TATEGU_MAWARI = MAWARI,
        /// <summary>建具廻りグリッド（MAWARI の別名）</summary>
        F010_FOCUS_TATEGU_MAWARI = MAWARI,
        /// <summary>建具廻りグリッド（MAWARI の別名）</summary>
        FOCUS_MAWARI = MAWARI,
        /// <summary>建具廻りグリッド（MAWARI の別名）</summary>
        MAWARI_GRID = MAWARI,
        /// <summary>建具廻りグリッド（MAWARI の別名）</summary>
        tateguMawariGrid = MAWARI,
        /// <summary>建具廻りグリッド（MAWARI の別名）</summary>
        Mawari = MAWARI,
        /// <summary>建具廻りグリッド（MAWARI の別名）</summary>
        WK = MAWARI,
        /// <summary>建具廻りグリッド（MAWARI の別名）</summary>
        建具巻き = MAWARI,
    }

    /// <summary>F010_MASTER_SHUBETSU</summary>
    public enum F010_MASTER_SHUBETSU
    {
        EigyoTantosha = 0,
        HANPU = 1,
        KAMOKU = 2,
        KIKAKU = 3,
        KUMI = 4,
        SHIAGE = 5,
        SHIAGE_KUBUN = 6,
        SHUKEI = 7,
        Seko = 8,
        Shukei = SHUKEI,
        TANI = 10,
        TYPE = 11,
        Tani = TANI,
        TateguMawariBunrui = 14,
        TateguMawariKamoku = 15,
        TateguMawariKikaku = 16,
        TateguMawariShiage = 17,
        TateguMinNm = 18,
        /// <summary>建具廻り規格（TateguMawariKikaku の別名）</summary>
        TateguKikakuMaster = TateguMawariKikaku,
        /// <summary>建具廻り仕上（TateguMawariShiage の別名）</summary>
        TateguShiageMaster = TateguMawariShiage,
        /// <summary>単位（Tani の別名）</summary>
        UnitPriceMaster = Tani,
        /// <summary>仕上（SHIAGE の別名）</summary>
        仕上 = SHIAGE,
        /// <summary>単位（TANI の別名）</summary>
        単位 = TANI,
        /// <summary>科目（KAMOKU の別名）</summary>
        科目 = KAMOKU,
        /// <summary>規格（KIKAKU の別名）</summary>
        規格 = KIKAKU,
        /// <summary>間取タイプ（TYPE の別名）</summary>
        間取詳細 = TYPE,
        /// <summary>集計（SHUKEI の別名）</summary>
        集計 = SHUKEI,
    }

    /// <summary>F010_MOVE_DIRECTION</summary>
    public enum F010_MOVE_DIRECTION
    {
        GO_TO_BUNRUI = 0,
        NEXT = 3,
        PREVIOUS = 4,
        TO_EDIT_MENU = 5,
        TO_LEFT = 6,
        /// <summary>Shift+Tab（PREVIOUS の別名）</summary>
        GoBackPrev = PREVIOUS,
        /// <summary>Tab（NEXT の別名）</summary>
        GoNextTabStop = NEXT,
    }

    /// <summary>F010_NAIGAI_KUBUN</summary>
    public enum F010_NAIGAI_KUBUN
    {
        ALL = 0,
        GAIBU = 1,
        KYOYO = 4,
        NAIBU = 2,
    }

    /// <summary>F010_SHORTCUT_KEY</summary>
    public enum F010_SHORTCUT_KEY
    {
        EDIT_MODE_NOMAL = 0,
        EDIT_MODE_ALL = 1,
        INSERT_ROW = 2,
        KIKAKU_MULTIROW = 3,
        TATEGU_RENBAN = 4,
        MASTER_REFERENCE = 5,
        SUGATAZU_MASTER_REFERENCE = 6,
        MAWARI_REFERENCE = 7,
        SHORTCUT_EDIT = 8,
        MAWARI_IKATSU_INPUT = 9,
        MAWARI_IKATSU_HENKO = 10,
        KIGOU_INPUT = 11,
        KAIBETSU_INPUT = 12,
        FUSEN_ATTACH = 13,
        FUSEN_DETACH = 14,
        SAIMOKU_COPY = 15,
        SAIMOKU_CLEAR = 16,
        HYOUJI_NAME = 17,
        HYOUJI_CODE = 18,
        HYOUJI_ENTER_RIGHT = 19,
        HYOUJI_ENTER_UNDER = 20,
    }

    /// <summary>F010_SWITCH_MOVE_ENTER_MODE</summary>
    public enum F010_SWITCH_MOVE_ENTER_MODE
    {
        /// <summary>Enter移動↓（既定：上下移動）</summary>
        DOWN = 0,
        /// <summary>Enter移動→（横移動）</summary>
        RIGHT = 1,
        /// <summary>Enter移動↓（DOWN の別名）</summary>
        KeyInput = DOWN,
        /// <summary>Enter移動↓（DOWN の別名）</summary>
        IGNORED_ENTER_KEY = DOWN,
        /// <summary>Enter移動→（RIGHT の別名）</summary>
        HORIZONTAL = RIGHT,
        /// <summary>Enter移動→（RIGHT の別名）</summary>
        KeyMove = RIGHT,
        /// <summary>Enter移動→（RIGHT の別名）</summary>
        ACTIVE_ENTER_KEY = RIGHT,
    }

    /// <summary>F010_TATEGUKEIJO_CATEGORY</summary>
    public enum F010_TATEGUKEIJO_CATEGORY
    {
        CIRCLE = 1,
        Kikaku = 8,
        SEIZUZUKURI = 11,
        SQUARE = 12,
        UNEVEN = 14,
        /// <summary>矩形（SQUARE の別名）</summary>
        Normal = SQUARE,
        /// <summary>矩形（SQUARE の別名）</summary>
        F = SQUARE,
        /// <summary>矩形（SQUARE の別名）</summary>
        KenGata = SQUARE,
        /// <summary>矩形（SQUARE の別名）</summary>
        整形 = SQUARE,
        /// <summary>矩形（SQUARE の別名）</summary>
        H_SAIZU = SQUARE,
        /// <summary>イビツ（UNEVEN の別名）</summary>
        EE = UNEVEN,
        /// <summary>イビツ（UNEVEN の別名）</summary>
        Tategu = UNEVEN,
        /// <summary>イビツ（UNEVEN の別名）</summary>
        Ziku = UNEVEN,
        /// <summary>イビツ（UNEVEN の別名）</summary>
        親子型 = UNEVEN,
        /// <summary>イビツ（UNEVEN の別名）</summary>
        WH_SAIZU = UNEVEN,
        /// <summary>円形（CIRCLE の別名）</summary>
        WidthOnly = CIRCLE,
        /// <summary>円形（CIRCLE の別名）</summary>
        K = CIRCLE,
        /// <summary>円形（CIRCLE の別名）</summary>
        OTHER = CIRCLE,
        /// <summary>円形（CIRCLE の別名）</summary>
        Fuzai = CIRCLE,
        /// <summary>円形（CIRCLE の別名）</summary>
        一体型 = CIRCLE,
        /// <summary>円形（CIRCLE の別名）</summary>
        ONE_SAIZU = CIRCLE,
    }

    /// <summary>F010_UPDATE_TATEGU_LANDANIA_HONTAI_FUSEN</summary>
    public enum F010_UPDATE_TATEGU_LANDANIA_HONTAI_FUSEN
    {
        SUCCESS = 0,
    }

    /// <summary>G010_IO_MODULE</summary>
    public enum G010_IO_MODULE
    {
        G_BRIMENIX_RENDOU = 0,
        G_COST_RENDOU = 1,
        G_RENKADATA_TATEBUI_SHIRYO_TANKA_NAIGAI = 2,
        G_TATEBUI_SHIRYO = 3,
    }

    /// <summary>G010_SHIRYO_KBN</summary>
    public enum G010_SHIRYO_KBN
    {
        OUT = 0,
    }

    /// <summary>G100_BUI_CATEGORY</summary>
    public enum G100_BUI_CATEGORY
    {
        EV車椅子 = 0,
        HABAKI = 1,
        KABE = 2,
        MAWARIBUCHI = 3,
        SONOTA = 4,
        TENJO = 5,
        YUKA = 6,
        ZATSU = 7,
        _3D集計 = 8,
        その他 = 9,
        その他を含む = 10,
        上段窓台 = 11,
        下段窓台 = 12,
        笠木 = 13,
        雑 = 14,
    }

    /// <summary>G100_CLOSE_TIMING</summary>
    public enum G100_CLOSE_TIMING
    {
        None = 0,
        AddRoom = 1,
        AddSpace = 2,
        CLOSING = 3,
        ExpressionHide = 4,
        ExpressionSet = 5,
        ExpressionView = 6,
        Expressionother = 7,
        G100_EXPANSION = 8,
        HEYA_TSUIKA = 9,
        LeftMoveHeyaListCommand = 10,
        NO_SAVE = 11,
        SHIAGE_LANDANIA = 12,
        roomMove = 13,
    }

    /// <summary>G100_COL_DISP</summary>
    public enum G100_COL_DISP
    {
        BASE = COMPKBN_NAME,
        CODE = COMPKBN_CODE,
        COMPKBN_CODE = 2,
        COMPKBN_NAME = 1,
        CUSTOM1 = CUSTOM_VIEW1,
        CUSTOM1_COLLECTION = CUSTOM_VIEW1,
        CUSTOM2 = CUSTOM_VIEW2,
        CUSTOM2_COLLECTION = CUSTOM_VIEW2,
        CUSTOM_VIEW1 = 7,
        CUSTOM_VIEW2 = 8,
        DEFAULT = USER,
        GAIBU = COMPKBN_NAME,
        GROUPING = USER,
        KAMOKU_CD = KAMOKU_KBN,
        KAMOKU_KBN = 4,
        NAIGAI_KBN = 3,
        NAIKB = COMPKBN_CODE,
        NAME = COMPKBN_NAME,
        SERCH = KAMOKU_KBN,
        SPECIAL_VISIBLE_COLUMNS_CUSTOM = USER,
        STANDARD_ITAKU_COLUMNS = KAMOKU_KBN,
        STANDARD_SHIAGE_COLUMNS = COMPKBN_CODE,
        STANDARD_STANDARD_COLUMNS = COMPKBN_NAME,
        STANDARD_TATEGU_COLUMNS = NAIGAI_KBN,
        USER = 9,
        ZATSU = NAIGAI_KBN,
        ZOGEN = NAIGAI_KBN,
        ZOGEN_SHIKI = NAIGAI_KBN,
    }

    /// <summary>G100_DATA_KAISO_KBN</summary>
    public enum G100_DATA_KAISO_KBN
    {
        All = 0,
        Brimenix = 1,
        Heya = 2,
        TypeGroup = 3,
    }

    /// <summary>G100_DISP_INF_SUCH</summary>
    public enum G100_DISP_INF_SUCH
    {
        NONE = 0,
        DISP_INF_UMU_NASHI = 1,
        EDIT = 2,
        G100_SHIAGE_SORA = 3,
        HEYAINFO_SHURUI = 4,
        HURIKAE = 5,
        InfSearch = 6,
        LANDANIA = 7,
        LandaniaMeisaiInfo = 8,
        MEISAI = 9,
        MITSUMORI = 10,
        NO_DATA = NONE, // 表示なし（部屋を表示する前）
        READ_ONLY = 12,
        ROOM = 13,
        RoomListInfo = 14,
        SEKISAN = 15,
        SHIAGE_HEYA = 16,
        SINGLE = 17,
        SUCH = 18,
        Search = 19,
        TAISHO_AREA_SELECTION = 20,
        対象の部屋のみ = 21,
        部屋に関連する開口 = 22,
        SHIAGE_LANDANIA = 23,
    }

    /// <summary>G100_FLOOR</summary>
    public static class G100_FLOOR
    {
        // 部屋ツリーの階層（DATA_KAISO）：0 ルート、2 グループ、3 部屋（ENUM_DATA_LEVEL.ROOM）
        public const int TREE = 0;
        public const int LANDANIA_MEISAI = 1;
        public const int SHIAGE_HEYA = 2;
        public const int HEYA_LIST = 3;
    }

    /// <summary>G100_FOCUS_POSITION</summary>
    public enum G100_FOCUS_POSITION
    {
        NONE = 0,
        Area = 1,
        COLORLIST_MAIN = LANDANIA_MEISAI_DATA, // 拾い明細（landaniaMeisaiData）：名称参照（.MasterRefAndRedoUndoBuffer）の名
        Common = 3,
        DETAIL = 4,
        EXTERNAL = 5,
        G100_FOCUS_POSITION_LANDANIA_MEISAI = 6,
        G100_FOCUS_POSITION_ORDER_TEMPLATE = 7,
        G100_FOCUS_POSITION_ROOM_LIST = 8,
        G100_FOCUS_POSITION_SIZE_LIST = 9,
        G100_FOCUS_POSITION_TEMPLATE_LIST = 10,
        G100_FOCUS_POSITION_TEMPLATE_MEISAI = 11,
        HEADER = 12,
        HEYALIST = 13,
        HEYA_INF_KANTAN_LANDANIA_SIZE_VALUE = 14,
        HEYA_LIST = HEYALIST,
        HEYA_MEISAI = 16,
        HEYA_SIZE = 17,
        HeyaList = HEYALIST,
        HeyaListData = 19,
        HeyaListGrid = 20,
        HeyaSizeInfGrid = 21,
        InputData_LANDANIA_MEISAI = 22,
        KabeMeisaiData = 23,
        KumitsukeBukken = 24,
        LANDANIA_IP = 25,
        LANDANIA_LIST = 26,
        LANDANIA_LIST_ANAWAKU = 27,
        LANDANIA_LIST_OTHER_GROUP = 28,
        LANDANIA_LIST_ROOM_GROUP = 29,
        LANDANIA_LIST_SUNPO = 30,
        LANDANIA_MEISAI = 31,
        LANDANIA_MEISAI_DATA = 32,
        LandaniaDetail = 33,
        LandaniaMeisaiData = LANDANIA_MEISAI_DATA,
        MEISAI = 35,
        MIDASHI = 36,
        Meisai = MEISAI,
        NOW_BUI_INFO = 38,
        NOW_ITEM_CODE = 39,
        Others = 40,
        RIGHT = 41,
        ROOMLIST_EDIT = 42,
        ROOMLIST_TRANCITION = 43,
        ROOMSET_ROW = HEYALIST, // 部屋一覧（heyaListData）：名称参照（.MasterRefAndRedoUndoBuffer）の名
        RightFoundation = 45,
        Room = 46,
        SHIAGE_HEYA = 47,
        Sunpo = 48,
        TREE_VIEW = 49,
        TenjyoMeisaiData = 50,
        ZOGEN_SHIKI = 51,
        ZogenShiki = ZOGEN_SHIKI,
        landaniaMeisaiData = LANDANIA_MEISAI_DATA,
        yukaMeisaiData = 54,
    }

    /// <summary>G100_FUNC_ACTIV_POSITION</summary>
    public enum G100_FUNC_ACTIV_POSITION
    {
        KabeFocus = 0,
        Others = 1,
        SyokeiFocus = 2,
        TenjyoFocus = 3,
        YukaFocus = 4,
    }

    /// <summary>G100_FUNC_MODE</summary>
    public enum G100_FUNC_MODE
    {
        NORMAL = 0,
        CHANGE = 1,
        EDIT = 2,
        FuncModeRef = REFERENCE,
        INS_SHIAGE = 4,
        KAKUTEI = 5,
        KEIZOKURYO = 6,
        KOSHIN = 7,
        KYORYOKU_READ = 8,
        LIST_REFERENCE = 9,
        List = 10,
        MODE2_SYOUSAI = Meisai, // 詳細(明細)表示
        Meisai = 12,
        ModeEdit = EDIT,
        ModeNew = 14,
        PRINT = 15,
        READ = 16,
        READ_ONLY = 17,
        REFER = REFERENCE,
        REFERENCE = 19,
        RENEW = 20,
        SANSHO = REFERENCE,
        SYOKI = 22,
        TAMA_EXCEL_TORIKOMI = 23,
        参照モード = REFERENCE,
        HENKO = 25,
        HEYA_INPUT = 26,
        LIST = List,
    }

    /// <summary>G100_GAIBU_KEIJO_CHANGE_KBN</summary>
    public enum G100_GAIBU_KEIJO_CHANGE_KBN
    {
        NORMAL = 0,
        DEFAULT = 1,
        DETAIL_SET = 2,
        PillarShapeChange = 3,
        READ_DATA_LOAD_SET = 4,
        型から = 5,
    }

    /// <summary>G100_GAIBU_KEIJO_TYPE</summary>
    public enum G100_GAIBU_KEIJO_TYPE
    {
        DXF = 0,
        ModelPreview = 1,
    }

    /// <summary>G100_GAMEN_KATASHIKI</summary>
    public enum G100_GAMEN_KATASHIKI
    {
        TEIBETU_A = 0,
        TEIBETU_B = 1,
        TEIBETU_C = 2,
        TEIBETU_D = 3,
        TEIBETU_N = 4,
    }

    /// <summary>G100_ILACE</summary>
    public enum G100_ILACE
    {
        WARNING_HEYA_DELETE = 0,
    }

    /// <summary>G100_KINOU</summary>
    public enum G100_KINOU
    {
        ATTACH_TAG_COLOR_PICKER = 21,
        BUI_SELECT = 24,
        CODE_DISP = 29,
        DETACH_TAG = 22,
        EDIT_SHORT_CUT_KEY = 12,
        HEYA_CALC = 18,
        HEYA_SORTING = 23,
        INSERT_BLANK_LINE = 4,
        KAMOKU_COD_DISP = 31,
        MASTER_REFERENCE = 5,
        MEISHO_DISP = 28,
        MEMORY_SHIKI_EDIT = 14,
        OTHER_ROOM_REFERENCE = 10,
        RIGHT_ENTER_MOVE = 32,
        ROOM_ADD = 2,
        ROOM_AGGREGATE = 15,
        ROOM_DELETE = 3,
        SEARCH_HEYA_NAME = 27,
        SELECT_LIST = 17,
        SET_BASHO_MEISHO = 16,
        SHIAGE_LIST_ADD = 13,
        SHIAGE_LIST_CODE_SEARCH = 25,
        SHIAGE_LIST_REFERENCE = 6,
        SHIAGE_LIST_SAVE_READ = 7,
        SHOT_INF_COPY = 19,
        TATEGU_KIGO_REPLACE = 26,
        TATEGU_REFERENCE = 8,
        TATEGU_REFORM = 9,
        UNDER_ENTER_MOVE = 33,
        UPDATE_HEYA_INF = 20,
        ZOGEN_DISP = 30,
    }

    /// <summary>G100_LIST_MODE</summary>
    public enum G100_LIST_MODE
    {
        None = 0,
        ALL = 1,
        AREA = 2,
        EDIT_MODE = 3,
        Edit = 4,
        REFER_MODE = 5,
        ROOM = 6,
        SANSHO = 7,
        SEMI_AUTO = 8,
        TREE = 9,
    }

    /// <summary>G100_MENU_SCREEN</summary>
    public enum G100_MENU_SCREEN
    {
        MITSUMORI_KENGU_HYOUJIJOUKYOU = 0,
    }

    /// <summary>G100_MESSAGE_NO</summary>
    public enum G100_MESSAGE_NO
    {
        CAD_DATA_EXPORT_ERROR = 0,
        CAD_QUIT_CONFIRM = 1,
        DELETE_FAIL = 2,
        DMP_NOT_FOUND = 3,
        EXP_END = 4,
        KONSAMI_CANCEL = 5,
        NO_DISP_ZUMEN = 6,
        ZUMEN_BUKKEN_KANRYO = 7,
        ZUMEN_REGIST_ERROR = 8,
    }

    /// <summary>G100_MOVE_DIRECTION</summary>
    public enum G100_MOVE_DIRECTION
    {
        /// <summary>Shift+Tab（前のコントロールへ。H100_MOVE_DIRECTION.BACKWARD と同じ値）</summary>
        BACKWARD = 0,
        /// <summary>Tab（次のコントロールへ。H100_MOVE_DIRECTION.FORWARD と同じ値）</summary>
        FORWARD = 1,
        /// <summary>Shift+Tab（BACKWARD の別名）</summary>
        BACK = BACKWARD,
        /// <summary>Shift+Tab（BACKWARD の別名）</summary>
        BEFOR = BACKWARD,
        /// <summary>Tab（FORWARD の別名）</summary>
        AFTER = FORWARD,
    }

    /// <summary>G100_MOVE_TYPE</summary>
    public enum G100_MOVE_TYPE
    {
        AddRoom = 0,
        AddSpace = 1,
        HeyaToLandania = 2,
        Other = 3,
    }

    /// <summary>G100_NAIGAI_KBN</summary>
    public enum G100_NAIGAI_KBN
    {
        ALL = 0,
        GAIBU = 1,
        NAIBU = 2,
        ZATSU = 3,
        BIHIN = 4,
        Callsing = 5,
        G100_GAIBU_TYPE = 6,
        G100_NAIKB_TYPE = 7,
        GAIBU_SHIAGE = GAIBU, // 外部仕上（部屋一覧の仕上区分リスト切替で使用）
        GAIHEKI = 9,
        GAIKAN = 10,
        GAIKOKUSAN = 11,
        GAINKBN_NAI = 12,
        GAIZO = 13,
        GEZO = 14,
        Gaibu = GAIBU, // 外部（部屋一覧の登録処理で使用）
        HEYA = 16,
        KANKYO = ZATSU, // 雑（処理メニューの「その他」と相互に変換）
        KOMON = 18,
        MITUMORI = 19,
        NAIBU_SHIAGE = NAIBU, // 内部仕上
        NAIGAI = 21,
        NAIGAI_KBN_GAIBU = 22,
        NAIGAI_KBN_ZATSU = 23,
        NAIKAKU = 24,
        NAIKAN = 25,
        NAIKOKUSAN = 26,
        NAIZO = 27,
        Naibu = NAIBU, // 内部
        Naiki = 29,
        Naisho = 30,
        S = 31,
        SOTOHEKI = 32,
        SYOHIN = 33,
        Soto = 34,
        TATEGU = 35,
        TENJO = 36,
        Uchi = 37,
        ZAISHITSU = 38,
        ZATSU_SHIAGE = ZATSU, // 雑仕上
        Zatsu = ZATSU, // 雑
        _00_SYOSOKAI = 41,
        _10_GAIBU = 42,
        _20_NAIBU = 43,
        /// <summary>外部（GAIBU の別名：エリア表示の切り替えで使用）</summary>
        GAIB = GAIBU,
        /// <summary>内部（NAIBU の別名：エリア表示の切り替えで使用）</summary>
        NAI = NAIBU,
        /// <summary>雑（ZATSU の別名：エリア周長を表示しない区分）</summary>
        BAAI = ZATSU,
    }

    /// <summary>G100_OPERATION</summary>
    public enum G100_OPERATION
    {
        NONE = 0,
        ADD = 1,
        CALC = 2,
        CELL_CHANGE_MOD = 3,
        CELL_EDIT = 4,
        CHANGE = 5,
        Clear = 6,
        DATE_INPUT = 7,
        DEL = 8,
        DELETE = 9,
        EDIT = 10,
        EDIT_KANTAN_LANDANIA_SIZE = 11,
        G100_OPERATION_CopyRows = 12,
        G100_OPERATION_DeleteRows = 13,
        G100_OPERATION_InsertRows = 14,
        G100_OPERATION_ModifyRow = 15,
        G100_OPERATION_MultiCellUpdate = 16,
        HENKO = 17,
        INIT = 18,
        INS = 19,
        MEISAI_SANSHO_ADD = 20,
        MOD = 21,
        PASTE = 22,
        Paste = PASTE,
        REP = 24,
        REPLACE = 25,
        RES = 26,
        ROW_ADD = 27,
        ROW_CLEAR = 28,
        SPECIAL_DIM2 = 29,
        SquareCopyPaste = 30,
        UPD = 31,
        UPDATE = 32,
        VALUE_CHANGE = 33,
    }

    /// <summary>G100_REF_MST_SYUBETU</summary>
    public enum G100_REF_MST_SYUBETU
    {
        NONE = 0,
        BASHO = 1,
        BASHO_MESHO = BASHO_NM, // 部屋一覧（heyaListData）の場所のセル（部屋設定の BASHO_NM と同じセルの種別）
        BASHO_NM = 3,
        BASYO_SCHEDULE_MOYORIHENKOJIYU_MST = 4,
        BUI = 5,
        CDKBN = 6,
        GAIBU_NYUURYOKU_TORIKOMI_MST = 7,
        HEYA_MESHO = HEYA_NM, // 部屋一覧（heyaListData）の部屋名のセル（部屋設定の HEYA_NM と同じセルの種別）
        HEYA_NM = 9,
        HEYA_TYPE_NM = 10,
        IKO_NYUURYOKU_TORIKOMI_MST = 11,
        KAISYAJORIN_MST = 12,
        KAKAKU_HOUSIKI_MST = 13,
        KAKAKU_TEIKEI_MST = 14,
        KAMOKU = 15,
        KAMOKU_NM = 16,
        KIKAKU = 17,
        NON = 18,
        SHIAGE = 19,
        SHIAGE_KUBUN_MST = 20,
        SHIAGE_LANDANIA_MST = 21,
        SHUKEI = 22,
        SHUUKEI = SHUKEI,
        TANI = 24,
        TYPE_CODE = 25,
        USER2_MST = 26,
        USER3_MST = 27,
    }

    /// <summary>G100_ROOM_SHAPE</summary>
    public enum G100_ROOM_SHAPE
    {
        C_SHAPE = 8,
        L_ABCD = 10,
        L_HA1SHAKU = 9,
        L_SHAPE = 7,
        RALDAVAN = 5,
        TATE = 6,
        WELSATEC = 4,
    }

    /// <summary>G100_SAVE_CONFIG_TYPE</summary>
    public enum G100_SAVE_CONFIG_TYPE
    {
        ALL = 0,
        ALLNOW = 1,
        Close = 2,
        SAVE_MEM_INFO = 3,
        SAVE_VIRTUALIZING_INFO = 4,
    }

    /// <summary>G100_SCRIPT_TYPE</summary>
    public enum G100_SCRIPT_TYPE
    {
        SYOKI_UP_KEISHN = 0,
    }

    /// <summary>G100_SHIBORIKOMI_KBN</summary>
    public enum G100_SHIBORIKOMI_KBN
    {
        NORMAL = 0,
        FULL = 1,
        KOMI = 2,
        NONE = 3,
        NO_APPLICABLE = 4,
        ALL = 5,
        HENKO_SAFE = 6,
    }

    /// <summary>G100_SWITCH_MOVE_ENTER_MODE</summary>
    public enum G100_SWITCH_MOVE_ENTER_MODE
    {
        /// <summary>Enter移動→（行に沿って右へ移動。初期状態）</summary>
        RIGHT = 0,
        /// <summary>Enter移動↓（同じ列を下へ移動）</summary>
        BOTTOM = 1,
        /// <summary>Enter移動→（RIGHT の別名。設定値 True で保存され、読込時 True は RIGHT）</summary>
        CONDITION = RIGHT,
        /// <summary>Enter移動→（RIGHT の別名）</summary>
        ENTER_RIGHT_UNDER_ALLOW = RIGHT,
        /// <summary>Enter移動→（RIGHT の別名。部屋一覧のショートカット 32）</summary>
        MULTRIROE = RIGHT,
        /// <summary>Enter移動→（RIGHT の別名。拾い明細のショートカット 32）</summary>
        ONLY_ROW = RIGHT,
        /// <summary>Enter移動↓（BOTTOM の別名。拾い明細のショートカット 33）</summary>
        ROW_AND_CELL = BOTTOM,
        /// <summary>Enter移動↓（BOTTOM の別名。部屋一覧のショートカット 33）</summary>
        TABUAL = BOTTOM,
    }

    /// <summary>G100_TREE_SYUTOKU_KBN</summary>
    public enum G100_TREE_SYUTOKU_KBN
    {
        // 部屋ツリーと部屋一覧の両方
        ALL = 0,
        // 部屋ツリーのみ（最新名称反映）
        ROOM_TREE = 1,
        // 部屋一覧のみ（部屋一覧を読む箇所が固定で送る取得種別 2）
        ROOM_LIST = 2,
        // 以下は ALL の別名：読込後にツリーのノードを探し、部屋一覧を表示し直す
        ERABI = ALL,
        ERROR_CORRECT = ALL,
        FULL = ALL,
        HEYAGATA = ALL,
        HEYA_GROUP = ALL,
        HEYA_MEI = ALL,
        KENCHIKUBUTSU_SHITEI = ALL,
        OTHERROOM_SELECTED = ALL,
        SELECTED_ROOM = ALL,
        SYOKI = ALL,
        TREE = ALL,
        _3_KENSIN = ALL,
        DATABASE = ALL,
        LIST = ALL,
    }

    /// <summary>G100_VISIBLE_CONTROL_MODE</summary>
    public enum G100_VISIBLE_CONTROL_MODE
    {
        VISIBLE = 0,
    }

    /// <summary>G100_VISIBLE_CONTROL_TARGET</summary>
    public enum G100_VISIBLE_CONTROL_TARGET
    {
        VISIBLESTATUS = 0,
    }

    /// <summary>H100_CONCLUDE_TYPE</summary>
    public enum H100_CONCLUDE_TYPE
    {
        NONE = 0,
    }

    /// <summary>H100_DATA_KAISO_TYPE</summary>
    public enum H100_DATA_KAISO_TYPE
    {
        All = 0,
        Brimenix = 1,
        Heya = 2,
        TypeGroup = 3,
    }

    /// <summary>H100_DISPLAY_MODE</summary>
    public enum H100_DISPLAY_MODE
    {
        /// <summary>名称表示（設定値 1）</summary>
        MEISHO = 1,
        /// <summary>コード表示（設定値 2）</summary>
        CODE = 2,
        /// <summary>カスタム1表示（設定値 7）</summary>
        CUSTOM1 = 7,
        /// <summary>カスタム2表示（設定値 8）</summary>
        CUSTOM2 = 8,
        /// <summary>未定義（設定値 9）</summary>
        Undefined = 9,
        /// <summary>名称表示（MEISHO の別名）</summary>
        NORMAL = MEISHO,
        /// <summary>名称表示（MEISHO の別名）</summary>
        DUCT = MEISHO,
        /// <summary>名称表示（MEISHO の別名）</summary>
        HENSEI_MODE = MEISHO,
        /// <summary>名称表示（MEISHO の別名）</summary>
        Name = MEISHO,
        /// <summary>名称表示（MEISHO の別名）</summary>
        STANDARD = MEISHO,
        /// <summary>名称表示（MEISHO の別名）</summary>
        ShowMode = MEISHO,
        /// <summary>コード表示（CODE の別名）</summary>
        MOKUZAI_LANDANIA = CODE,
        /// <summary>コード表示（CODE の別名）</summary>
        PAPE = CODE,
        /// <summary>コード表示（CODE の別名）</summary>
        SAIMOKU_MODE = CODE,
        /// <summary>コード表示（CODE の別名）</summary>
        Code = CODE,
        /// <summary>コード表示（CODE の別名）</summary>
        PatternShowMode = CODE,
        /// <summary>カスタム1表示（CUSTOM1 の別名）</summary>
        Custom1 = CUSTOM1,
        /// <summary>カスタム1表示（CUSTOM1 の別名）</summary>
        PatternMode1 = CUSTOM1,
        /// <summary>カスタム1表示（CUSTOM1 の別名）</summary>
        ALL_OFF = CUSTOM1,
        /// <summary>カスタム2表示（CUSTOM2 の別名）</summary>
        Custom2 = CUSTOM2,
        /// <summary>カスタム2表示（CUSTOM2 の別名）</summary>
        PatternMode2 = CUSTOM2,
        /// <summary>カスタム2表示（CUSTOM2 の別名）</summary>
        CUSTOM = CUSTOM2,
        /// <summary>未定義（Undefined の別名）</summary>
        BASE_CUSTOM = Undefined,
    }

    /// <summary>H100_HONTAI_KIND</summary>
    public enum H100_HONTAI_KIND
    {
        NONE = 0,
        HONTAI = 1,
        ONLY_KIKAKU = 2,
        ONLY_TOSO = 3,
        SHIAGE = 4,
    }

    /// <summary>H100_LOGICAL_FOCUS</summary>
    public enum H100_LOGICAL_FOCUS
    {
        DELETE_MEISAI = 0,
        GRID_LANDANIA_MEISAI = 1,
        H100_002_MOKUZAI_TOSO = 2,
        HEYA = 3,
        HEYALIST = 4,
        HEYA_GRID = 5,
        HEYA_INF = 6,
        HEYA_INF_LIST = 7,
        HEYA_LIST = 8,
        HEYA_PANEL = 9,
        Heya = 10,
        LANDANIA = 11,
        LANDANIA_LIST = 12,
        LIST = 13,
        Landania = 14,
        MASTER = 15,
        MEISAI = 16,
        MEISAI_GRID = 17,
        MEISAI_LIST = 18,
        MOKUZAI_TOSO_GRID_FOCUS = 19,
        Meisai = 20,
        TEKKIN = 21,
        TOSO = 22,
        TOSO_GRID = 23,
        TOSO_LIST = 24,
        TREE = 25,
        Toso = 26,
    }

    /// <summary>H100_MASTER_SHUBETSU</summary>
    public enum H100_MASTER_SHUBETSU
    {
        ASSY = 0,
        BASHO_CD = 1,
        BASHO_MEISHO = BASHO_CD, // 部屋グリッドの場所名称
        BashoMei = BASHO_CD, // 明細の場所
        HANNYU_KEIRO = 4,
        HEYA = HEYA_CD, // 部屋一覧の部屋名称
        HEYA_CD = 6,
        HEYA_J = BASHO_CD, // 部屋一覧の場所（テンプレートの GetMasterMeshoKbn が部屋名以外のセルに返す名）
        HEYA_MEISHO = HEYA_CD, // 部屋グリッドの部屋名称
        KAMOKU_CD = 9,
        KIKAKU = KIKAKU_CD, // 塗装の規格
        KIKAKU_CD = 11,
        KOMON_SHUBETSU = 12,
        Kamoku = KAMOKU_CD, // 明細の科目
        KikakuMei = KIKAKU_CD, // 明細の規格
        MOKUGAI = 15,
        SHIAGE = SHIAGE_CD, // 塗装の仕上
        SHIAGE_CD = 17,
        SHIAGE_KUBUN = 18,
        SHUKEI_CD = 19,
        ShiageMei = SHIAGE_CD, // 明細の仕上
        Shukei = SHUKEI_CD, // 明細の集計
        TANI = TANI_CD, // 明細・塗装の単位
        TANI_CD = 23,
        TENJI_CD = 24,
        TOSO_KEIRO = 25,
        TOSO_OUTPUT_KAMOKU = KAMOKU_CD, // 塗装の科目
        TOSO_OUTPUT_SHUKEI = SHUKEI_CD, // 塗装の集計
        Tani = TANI,
        UNCHIN = 29,
    }

    /// <summary>H100_MOVE_DIRECTION</summary>
    public enum H100_MOVE_DIRECTION
    {
        BACKWARD = 0,
        FORWARD = 1,
        LEFT = BACKWARD,
        RIGHT = FORWARD,
    }

    /// <summary>H100_NAIGAI_KBN</summary>
    public enum H100_NAIGAI_KBN
    {
        NONE = 0,
        GAIBU = 1,
        NAIBU = 2,
        ZATSU = 3,
        ALL = 4,
        BIHIN = 5,
        BOTH = ZATSU, // 他（処理メニューの内外区分と相互に変換）
        GAI = 7,
        KYOTSU = 8,
        NAI = 9,
        NAIGAI = 10,
        NaibuB4 = NAIBU, // 内部（起動時の既定）
        SOTO = 12,
        SOTOKAKARI = GAIBU, // 外（処理メニューの内外区分と相互に変換）
        Shikida = 14,
        UCHIKAKARI = NAIBU, // 内（処理メニューの内外区分と相互に変換）
        ZATU = ZATSU,
        ZATUBAN = ZATSU, // 雑（仕上区分リストの切替で使用）
    }

    /// <summary>H100_OPERATION</summary>
    public enum H100_OPERATION
    {
        CELL_EDIT = 0,
        CLEAR_CELLS_VALUE = 1,
        COPY_HEYA_ROWS = 2,
        COPY_LANDANIA_ROWS = 3,
        DELETE_HEYA_ROWS = 4,
        DELETE_LANDANIA_ROWS = 5,
        DELETE_TOSO_ROWS = 6,
        EDIT = 7,
        GRID_PASTE = 8,
        INSERT_BLANK_ROWS = 9,
        LANDANIA_TOSO_QUANTITY_UPDATE = 10,
        LOV_SELECT = 11,
        PARSE = 12,
        PASTE = 13,
    }

    /// <summary>H100_READ_HEYA_DATA_TYPE</summary>
    public enum H100_READ_HEYA_DATA_TYPE
    {
        ALL = 0,
        EDIT_DATA = 1,
        HEYA_CHANGE = 2,
        MASTER_DATA = 3,
        Update_Tree = 4,
    }

    /// <summary>H100_SWITCH_MOVE_ENTER_MODE</summary>
    public enum H100_SWITCH_MOVE_ENTER_MODE
    {
        /// <summary>Enter移動→（行に沿って右へ移動）</summary>
        RIGHT = 0,
        /// <summary>Enter移動↓（同じ列を下へ移動）</summary>
        DOWN = 1,
        /// <summary>Enter移動→（RIGHT の別名）</summary>
        DEFAULT = RIGHT,
        /// <summary>Enter移動→（RIGHT の別名）</summary>
        NORMAL = RIGHT,
        /// <summary>Enter移動→（RIGHT の別名）</summary>
        COL_MOVE = RIGHT,
        /// <summary>Enter移動→（RIGHT の別名）</summary>
        PARALLEL = RIGHT,
        /// <summary>Enter移動→（RIGHT の別名。設定値 True で保存され、読込時 True は RIGHT）</summary>
        VERTICAL = RIGHT,
        /// <summary>Enter移動↓（DOWN の別名）</summary>
        CELL_DWON = DOWN,
        /// <summary>Enter移動↓（DOWN の別名）</summary>
        EX = DOWN,
        /// <summary>Enter移動↓（DOWN の別名）</summary>
        ROW_MOVE = DOWN,
        /// <summary>Enter移動↓（DOWN の別名）</summary>
        DIRECTIONAL = DOWN,
    }

    /// <summary>H100_UPDATE_HEYA_NARABI_JUN</summary>
    public enum H100_UPDATE_HEYA_NARABI_JUN
    {
        H100_UPDATE_HEYA_NARABI_JUN_OK = 0,
    }

    /// <summary>HIKAKU_STATUS</summary>
    public enum HIKAKU_STATUS
    {
        // P010_002 は列の HikakuStatus / OutputDataKbn を 0 (元・先とも)、1 (元)、2 (先) の数値で読む
        NONE = 0,
        MOTO = 1,
        SAKI = 2,
        // yokoDiffCheck が返す列の比較結果：同じ列 (元・先とも)、元だけの列、先だけの列
        SAME = NONE,
        TASHA = MOTO,
        AITSU_MOTO_KOTO = SAKI,
        // tateDiffCheck が返す行の比較結果：同じ行 (BOTH)、元の行を出す、先の行を出す、元・先とも出力済み
        NON = 7,
        NAME_CHANGE_PULL = MOTO,
        NAME_CHANGE_RETURN = SAKI,
        MOTO_SAKI_SYMMETRY = 4,
        AKI = 8,
        /// <summary>元・先の同じ行（NON の別名）</summary>
        BOTH = NON,
    }

    /// <summary>I090_CODE_HANI_JUDGE</summary>
    public enum I090_CODE_HANI_JUDGE
    {
        HANI_REV = 4,
        NO_EXIST = 2,
        NO_INPUT = 1,
        TYPE_BETSU = 3,
    }

    /// <summary>I090_GAIYO3_TYPE_JUDGE</summary>
    public enum I090_GAIYO3_TYPE_JUDGE
    {
        NO_EXIST = 0,
    }

    /// <summary>I100_LANDANIA_SHIAGE_KBN_JUDGE</summary>
    public enum I100_LANDANIA_SHIAGE_KBN_JUDGE
    {
        NG = 0,
    }

    /// <summary>J010_NAIGAI_TYPE_KBN</summary>
    public enum J010_NAIGAI_TYPE_KBN
    {
        BRIMENIX = 0,
        GAIBU = 1,
        GAIBU_LANDANIA = 2,
        // 内装・外装・タイプ（J010 の 内/外/タイプ ラジオが NAIBU/GAIBU/TYPE を渡し、.ListsAndLandaniaMove の部屋作成後の分岐が Naiso/Gaiso/TMP で読む）
        Gaiso = GAIBU,
        NAIBU = 4,
        NAIGAIWARI = 5,
        Naiso = NAIBU,
        TYPE = 8,
        TMP = TYPE,
    }

    /// <summary>J010_SWITCH_MOVE_ENTER_MODE</summary>
    public enum J010_SWITCH_MOVE_ENTER_MODE
    {
        EDIT_RIGHT_UNDER_ALLOW = 0,
        LIST_REGISTER_MODE = EDIT_RIGHT_UNDER_ALLOW,
        MOVE_RIGHT_ONLY = 2,
    }

    /// <summary>KAKO_TYPE</summary>
    public enum KAKO_TYPE
    {
    }

    /// <summary>KAMOKU_SHUKEI_PROGRAM_KBN</summary>
    public enum KAMOKU_SHUKEI_PROGRAM_KBN
    {
        KAMOKU_BRIMENIX_SHUKEI = 0,
        KAMOKU_SHUKEI = 1,
        KAMOKU_SHUKEI_KICHO = KAMOKU_SHUKEI, // P010_011 の print(): 科目別集計表
        KOKUTAI = 3,
        NAIRYO_MEISAI = 4,
    }

    /// <summary>K_FN_APPROVE_FLG (1:承認)</summary>
    public enum K_FN_APPROVE_FLG
    {
        APPROVE = 1,
    }

    /// <summary>L010_BRIMENIX_CHECK_RESULT</summary>
    public enum L010_BRIMENIX_CHECK_RESULT
    {
        SUCCESS = 0,
        GENERAL = 1,
        PH = 2,
        UNDER = 3,
    }

    /// <summary>L010_BRIMENIX_TYPE</summary>
    public enum L010_BRIMENIX_TYPE
    {
        GROUND = 0,
        PH = 1,
        UNDER = 2,
    }

    /// <summary>L010_CALC_MODE</summary>
    public enum L010_CALC_MODE
    {
        BRIMENIX_INF = 0,
        COST_INF = 1,
        DAN_INF = 2,
        HEYA_INF = 3,
        ROOM_INF = 4,
    }

    /// <summary>L010_CAL_ERROR</summary>
    public enum L010_CAL_ERROR
    {
        AUTO_ENZAN_ERROR = 0,
        AUTO_ENZAN_HEYA_SUNPO_ERROR = 1,
        AUTO_ENZAN_SHIKI_ERROR = 2,
        DAN_CODE_ERROR = 3,
        DAN_CODE_WK_ERROR = 4,
        DENATE_CODE_ERROR = 5,
        DENATE_CODE_WK_ERROR = 6,
        EQUAL_ERROR = 7,
        FOUR_OPERATIONS_OPERATOR_ERROR = 8,
        FOUR_OPERATIONS_OPERATOR_ERROR_M = 9,
        GEN_BUI_NOT_REGIST_WORNING = 10,
        HASHIRAGATA_ERROR = 11,
        HASHIRAGATA_ERROR_M = 12,
        HEYA_KEIJYO_ERROR = 13,
        HEYA_KEIJYO_ERROR_M = 14,
        HEYA_SUNPO_ERROR = 15,
        HEYA_SUNPO_ERROR_M = 16,
        HOSO_TANKA_ERROR = 17,
        KAIJO_MAKETE_FUSEI_ERROR = 18,
        KAIJO_MAKETE_HUKUSU_ERROR = 19,
        KUTU_CODE_ERROR = 20,
        KUTU_CODE_WK_ERROR = 21,
        KUTU_NO_ERROR = 22,
        MEMORY_KIGO_ERROR = 23,
        MEMORY_SHIKI_CIRCULATION_ERROR = 24,
        MEMORY_SHIKI_CIRCULATION_ERROR_M = 25,
        MEMORY_SHIKI_KIGO_ERROR = 26,
        MEMORY_SHIKI_KIGO_ERROR_M = 27,
        MEMORY_SHIZI_AUTO_ERROR = 28,
        MEMORY_SHIZI_ERROR = 29,
        NOT_MEMORY_TATEGU_KIGO_ERROR = 30,
        NOT_MEMORY_TATEGU_KIGO_ERROR_M = 31,
        PARE_KIGO_ERROR = 32,
        PARE_KIGO_ERROR_M = 33,
        RET_CALC_WARNING = 34,
        SHIKI_KIGO_ERROR = 35,
        SHIKI_KIGO_ERROR_M = 36,
        SHOT_ERROR = 37,
        SHOT_ERROR_M = 38,
        SIKI_OVER_WARNING = 39,
        TATEGU_KIGO_ERROR = 40,
        TATEGU_SUNPOU_KIGO_ERRO = 41,
        TATEGU_SUNPO_ERROR = 42,
        TATEGU_SUNPO_KEIJO_ERROR = 43,
        TATEGU_SUNPO_ZOUGEN_HABA_ERROR = 44,
        TATEGU_SUNPO_ZOUGEN_TAKASA_ERROR = 45,
        ZOGEN_SHIKI_ERROR = 46,
        ZOGEN_SIKI_PAPE = 47,
    }

    /// <summary>L010_DATA_ID</summary>
    public enum L010_DATA_ID
    {
        B1 = 0,
        C1 = 1,
        C9 = 2,
        D1 = 3,
        D9 = 4,
        E1 = 5,
        E5 = 6,
        E9 = 7,
        HEYA_TSUIKA = 8,
        LANDANIA = 9,
        S205_SHIAGE_LANDANIA = 10,
        SAGHEYA = 11,
        SAGMEISAI = 12,
        SHIAGE_MEISAI = 13,
    }

    /// <summary>L010_ERROR_CD</summary>
    public enum L010_ERROR_CD
    {
        A10001 = 0,
        A10002 = 1,
        A10003 = 2,
        A30001 = 3,
        A30002 = 4,
        A30003 = 5,
        A30004 = 6,
        A30005 = 7,
        A30006 = 8,
        A30007 = 9,
        A30008 = 10,
        A30009 = 11,
        A30010 = 12,
        A30011 = 13,
        A30012 = 14,
        A30020 = 15,
        A30021 = 16,
        A30022 = 17,
        A40001 = 18,
        A40002 = 19,
        A40003 = 20,
        B10001 = 21,
        B10002 = 22,
        B10003 = 23,
        B10004 = 24,
        B10005 = 25,
        B10006 = 26,
        B10007 = 27,
        B10008 = 28,
        B10009 = 29,
        B10010 = 30,
        B10011 = 31,
        B10013 = 32,
        B10014 = 33,
        B10015 = 34,
        B10016 = 35,
        B10017 = 36,
        B10022 = 37,
        B10023 = 38,
        B10024 = 39,
        B10026 = 40,
        C10001 = 41,
        C10002 = 42,
        C10003 = 43,
        C10004 = 44,
        C10005 = 45,
        C10006 = 46,
        C10007 = 47,
        C10008 = 48,
        C10009 = 49,
        C10010 = 50,
        C10011 = 51,
        C10012 = 52,
        C10013 = 53,
        C10014 = 54,
        C10015 = 55,
        C10016 = 56,
        C10017 = 57,
        C10018 = 58,
        C10019 = 59,
        C10020 = 60,
        C10022 = 61,
        C10023 = 62,
        C10030 = 63,
        C10031 = 64,
        C90001 = 65,
        C90002 = 66,
        C90004 = 67,
        C90005 = 68,
        C90006 = 69,
        C90007 = 70,
        C90008 = 71,
        C90009 = 72,
        C90010 = 73,
        C90011 = 74,
        D10001 = 75,
        D10002 = 76,
        D10005 = 77,
        D10006 = 78,
        D10008 = 79,
        D10018 = 80,
        D11001 = 81,
        D11002 = 82,
        D11003 = 83,
        D11004 = 84,
        D11005 = 85,
        D11006 = 86,
        D11007 = 87,
        D11008 = 88,
        D11018 = 89,
        D11019 = 90,
        D11020 = 91,
        D15001 = 92,
        D15002 = 93,
        D15006 = 94,
        D90001 = 95,
        D90002 = 96,
        D90003 = 97,
        D90004 = 98,
        D90005 = 99,
        D90006 = 100,
        D90007 = 101,
        D90008 = 102,
        D90009 = 103,
        D90010 = 104,
        D90012 = 105,
        D90013 = 106,
        D90014 = 107,
        D90015 = 108,
        D90016 = 109,
        D90020 = 110,
        D90021 = 111,
        D90022 = 112,
        D90023 = 113,
        D90024 = 114,
        D90025 = 115,
        D90026 = 116,
        D90027 = 117,
        D90030 = 118,
        D90031 = 119,
        D90032 = 120,
        D90033 = 121,
        D90034 = 122,
        D90035 = 123,
        D90036 = 124,
        D90037 = 125,
        D90038 = 126,
        D90039 = 127,
        D90040 = 128,
        D90041 = 129,
        D90042 = 130,
        D90043 = 131,
        D90044 = 132,
        D90045 = 133,
        D90046 = 134,
        D90047 = 135,
        D90048 = 136,
        D90049 = 137,
        D90050 = 138,
        D90051 = 139,
        D90052 = 140,
        D90053 = 141,
        D90054 = 142,
        D90055 = 143,
        D90056 = 144,
        D90057 = 145,
        D90058 = 146,
        D90059 = 147,
        D90060 = 148,
        D90061 = 149,
        D90062 = 150,
        D90063 = 151,
        D90064 = 152,
        D90065 = 153,
        D90066 = 154,
        D90070 = 155,
        D91001 = 156,
        D91002 = 157,
        D91003 = 158,
        D91004 = 159,
        D91005 = 160,
        D91006 = 161,
        D91007 = 162,
        D91008 = 163,
        D91009 = 164,
        D91010 = 165,
        D91012 = 166,
        D91013 = 167,
        D91014 = 168,
        D91015 = 169,
        D91016 = 170,
        D91020 = 171,
        D91021 = 172,
        D91022 = 173,
        D91023 = 174,
        D91024 = 175,
        D91025 = 176,
        D91026 = 177,
        D91027 = 178,
        D91030 = 179,
        D91031 = 180,
        D91032 = 181,
        D91033 = 182,
        D91034 = 183,
        D91035 = 184,
        D91036 = 185,
        D91037 = 186,
        D91038 = 187,
        D91039 = 188,
        D91040 = 189,
        D91041 = 190,
        D91042 = 191,
        D91043 = 192,
        D91044 = 193,
        D91045 = 194,
        D91046 = 195,
        D91047 = 196,
        D91048 = 197,
        D91049 = 198,
        D91050 = 199,
        D91051 = 200,
        D91052 = 201,
        D91053 = 202,
        D91054 = 203,
        D91055 = 204,
        D91056 = 205,
        D91057 = 206,
        D91058 = 207,
        D91059 = 208,
        D91060 = 209,
        D91061 = 210,
        D91062 = 211,
        D91063 = 212,
        D91064 = 213,
        D91065 = 214,
        D91066 = 215,
        D91070 = 216,
        D95001 = 217,
        D95002 = 218,
        D95003 = 219,
        D95004 = 220,
        D95005 = 221,
        D95006 = 222,
        D95007 = 223,
        D95008 = 224,
        D95009 = 225,
        D95010 = 226,
        D95012 = 227,
        D95013 = 228,
        D95014 = 229,
        D95015 = 230,
        D95016 = 231,
        D95021 = 232,
        D95022 = 233,
        D95023 = 234,
        D95024 = 235,
        D95025 = 236,
        D95026 = 237,
        D95027 = 238,
        D95028 = 239,
        D95029 = 240,
        D95030 = 241,
        D95031 = 242,
        D95032 = 243,
        D95033 = 244,
        D95034 = 245,
        D95035 = 246,
        D95036 = 247,
        D95037 = 248,
        D95038 = 249,
        D95039 = 250,
        D95040 = 251,
        D95041 = 252,
        D95042 = 253,
        D95043 = 254,
        D95044 = 255,
        D95045 = 256,
        D95046 = 257,
        D95047 = 258,
        D95048 = 259,
        D95049 = 260,
        D95050 = 261,
        D95051 = 262,
        D95052 = 263,
        D95053 = 264,
        D95054 = 265,
        D95055 = 266,
        D95056 = 267,
        D95057 = 268,
        D95070 = 269,
        E0160 = 270,
        E0163 = 271,
        E0168 = 272,
        E0169 = 273,
        E0170 = 274,
        E0171 = 275,
        E0172 = 276,
        E0173 = 277,
        E0174 = 278,
        E0175 = 279,
        E0230 = 280,
        E0233 = 281,
        E0238 = 282,
        E0239 = 283,
        E0240 = 284,
        E0241 = 285,
        E0242 = 286,
        E0243 = 287,
        E0244 = 288,
        E0245 = 289,
        E0300 = 290,
        E0303 = 291,
        E10001 = 292,
        E10002 = 293,
        E10006 = 294,
        E11001 = 295,
        E11002 = 296,
        E11003 = 297,
        E11004 = 298,
        E11005 = 299,
        E11006 = 300,
        E11007 = 301,
        E11011 = 302,
        E11012 = 303,
        E15001 = 304,
        E15002 = 305,
        E15006 = 306,
        E50002 = 307,
        E50003 = 308,
        E50004 = 309,
        E50005 = 310,
        E50006 = 311,
        E50007 = 312,
        E50008 = 313,
        E50009 = 314,
        E50010 = 315,
        E50011 = 316,
        E50016 = 317,
        E51002 = 318,
        E51003 = 319,
        E51004 = 320,
        E51005 = 321,
        E51006 = 322,
        E51007 = 323,
        E51008 = 324,
        E51009 = 325,
        E51010 = 326,
        E51011 = 327,
        E51016 = 328,
        E55002 = 329,
        E55003 = 330,
        E55004 = 331,
        E55005 = 332,
        E55006 = 333,
        E55007 = 334,
        E55008 = 335,
        E55009 = 336,
        E55010 = 337,
        E55011 = 338,
        E55016 = 339,
        E90001 = 340,
        E90002 = 341,
        E90003 = 342,
        E90004 = 343,
        E90005 = 344,
        E90006 = 345,
        E90007 = 346,
        E90008 = 347,
        E90009 = 348,
        E90010 = 349,
        E90011 = 350,
        E90012 = 351,
        E90013 = 352,
        E91001 = 353,
        E91002 = 354,
        E91003 = 355,
        E91004 = 356,
        E91005 = 357,
        E91006 = 358,
        E91007 = 359,
        E91008 = 360,
        E91009 = 361,
        E91010 = 362,
        E91011 = 363,
        E91012 = 364,
        E91013 = 365,
        E95001 = 366,
        E95002 = 367,
        E95003 = 368,
        E95004 = 369,
        E95005 = 370,
        E95006 = 371,
        E95007 = 372,
        E95008 = 373,
        E95009 = 374,
        E95010 = 375,
        E95011 = 376,
        E95012 = 377,
        E95013 = 378,
        ERR54969 = 379,
        ERR54970 = 380,
        ERR54971 = 381,
        ERR54972 = 382,
        ERR54973 = 383,
        ERR54974 = 384,
        ERR54975 = 385,
        ERR54976 = 386,
        ERR54977 = 387,
        ERR54978 = 388,
        ERR54979 = 389,
        ERR54980 = 390,
        ERR54981 = 391,
        ERR54982 = 392,
        ERR54983 = 393,
        ERR54984 = 394,
        ERR54985 = 395,
        ERR54986 = 396,
        ERR54987 = 397,
        ERR54994 = 398,
        ERR55002 = 399,
        ERR55003 = 400,
        ERR55004 = 401,
        ERR55005 = 402,
        ERR55006 = 403,
        ERR55007 = 404,
        ERR55008 = 405,
        ERR55009 = 406,
        ERR55010 = 407,
        ERR55015 = 408,
        KEY_215_MIT_HIR_BUICD_NONE = 409,
        KEY_216_MIT_HIR_PARTSHIAGELIST_DUP = 410,
        KEY_217_MIT_HIR_SHIAGEMEISAI_DUP = 411,
        KEY_285_TAT_HIR_BUICD_NONE = 412,
        KEY_286_TAT_HIR_PARTSHIAGELIST_DUP = 413,
        KEY_287_TAT_HIR_SHIAGEMEISAI_DUP = 414,
        KEY_346_KOM_HIR_PARTSHIAGELIST_DUP = 415,
        KEY_347_KOM_HIR_SHIAGEMEISAI_DUP = 416,
    }

    /// <summary>L010_MODULE_NO</summary>
    public static class L010_MODULE_NO
    {
        public const string BK = "BK";
        public const string CO = "CO";
        public const string KI = "KI";
    }

    /// <summary>L010_TOSO_KEIJO</summary>
    public enum L010_TOSO_KEIJO
    {
        A = 0,
        B = 1,
        C = 2,
        D = 3,
        E = 4,
        F = 5,
        G = 6,
        H = 7,
    }

    /// <summary>L010_YOBIDASI_KBN</summary>
    public enum L010_YOBIDASI_KBN
    {
        ALL = 0,
        BRIMENIX_KAMOKU_SHUKEI = 1,
        BUIBETSU_SHUKEI = 2,
        COST_BIM = 3,
        COST_BIM_Z = 4,
        KAMOKUBETSU_SHUKEI = 5,
        KAMOKU_SHUKEI = 6,
        KIHON = 7,
        L010ALL = 8,
        LK_BRIMENIX_KOSEI = 9,
        LK_HEYA = 10,
        LK_JSS = 11,
        LK_KAMOKU_KAIBETSU = 12,
        LK_TATE = 13,
        PROOF_ERROR = 14,
        Print = 15,
        導壁 = 16,
    }

    /// <summary>LOCK_REASON</summary>
    public enum LOCK_REASON
    {
        ERROR = 0,
        LOCKED = 1,
        LOCKED_BY_SELF = 2,
    }

    /// <summary>M010_004_LOGICAL_FOCUS</summary>
    public enum M010_004_LOGICAL_FOCUS
    {
        Grid = 0,
        HEYA_INFO_GRID = 1,
        HEYA_SIZE_GRID = 2,
        LIST_ZOGENSHIKI = 3,
    }

    /// <summary>M010_004_MOVE_DIRECTION</summary>
    public enum M010_004_MOVE_DIRECTION
    {
        RIGHT = 0,
    }

    /// <summary>M010_LOGICAL_FOCUS</summary>
    public enum M010_LOGICAL_FOCUS
    {
        HEYA_LIST = 0,
        HEYA_LIST_MEISHO = 1,
        M010_CELLFOCUS = 2,
        M010_LISTFOCUS = 3,
        MATERIAL_LIST_HINMEI = 4,
        SHIAGE_LIST = 5,
        SHIAGE_LIST_MEISHO = 6,
        SHIAGE_LIST_SYURYO = 7,
    }

    /// <summary>M010_MASTER_SHUBETSU</summary>
    public enum M010_MASTER_SHUBETSU
    {
        BASHO = 0,
        HEYA = 1,
        KIKAKU = 2,
        SHIAGE = 3,
    }

    /// <summary>M010_MODE</summary>
    public enum M010_MODE
    {
        READ_8_KISO = 0,
        TAISHO_DATA_ZERO = 1,
        YOHAN_GETTEN_ZUMEN = 2,
    }

    /// <summary>M010_NEW_KBN</summary>
    public enum M010_NEW_KBN
    {
        SAISHIN = 0,
    }

    /// <summary>M010_ROOMEDIT_KBN</summary>
    public enum M010_ROOMEDIT_KBN
    {
        SAKUJO = 0,
        SAKUJO_KAKKO = 1,
    }

    /// <summary>M010_SANKOKU_KBN</summary>
    public enum M010_SANKOKU_KBN
    {
        NORMAL = 0,
    }

    /// <summary>M010_SWITCH_MOVE_ENTER_MODE</summary>
    public enum M010_SWITCH_MOVE_ENTER_MODE
    {
        BILATERAL = 0,
        HORIZONTAL_MOVE = 1,
    }

    /// <summary>MEISHO_TYPE</summary>
    public enum MEISHO_TYPE
    {
        BLANK = 0,
        FOOTER = 1,
        KIKAKU = 2,
        KIKAKU_MEI = 3,
        KOUJYOU_MEI = 4,
        SHIAGE = 5,
        SHIAGE_MEI = 6,
    }

    /// <summary>N010_DISPLAY_MODE</summary>
    public enum N010_DISPLAY_MODE
    {
        SHUKEI_DISPLAY_TANKA_KINGAKU = 1,
        SHUKEI_DISPLAY_TEKIYO_KOSU = 2,
        SHUKEI_DISPLAY_KAMOKU_NAME = 3,
        SHUKEI_DISPLAY_KAMOKU_CD = 4,
        SHUKEI_DISPLAY_SURYO = 5,
        SHUKEI_DISPLAY_CUSTOM1 = 7,
        SHUKEI_DISPLAY_CUSTOM2 = 8,
        SHUKEI_DISPLAY_COLUMN_SWITCH = 9,
        DEFAULT = SHUKEI_DISPLAY_TEKIYO_KOSU,
        DISP_ARARIA_SUM = SHUKEI_DISPLAY_TANKA_KINGAKU,
        DISP_KAMOKU_CD = SHUKEI_DISPLAY_KAMOKU_CD,
        DISP_SAIMOKU_NM = SHUKEI_DISPLAY_KAMOKU_NAME,
        DISP_TANKA = SHUKEI_DISPLAY_SURYO,
        MEISHO = SHUKEI_DISPLAY_KAMOKU_NAME,
        SHUKEI2 = SHUKEI_DISPLAY_CUSTOM1,
        SHUKEI3 = SHUKEI_DISPLAY_CUSTOM2,
    }

    /// <summary>N010_LANDANIA_TYPE</summary>
    public enum N010_LANDANIA_TYPE
    {
        NONE = 0,
        ALL = 1,
        BUI_MEISHO = 2,
        KIKAKU = 3,
        KOUIKI = 4,
        KOUIKI_SHIAGE = 5,
        ONLY_HIROUI = 6,
        TATEGU_KIGO = 7,
        TATEGU_MEISHO = 8,
        _2_KINGAKU = 9,
        鉄筋ありの廣井 = 10,
    }

    /// <summary>N010_MASTER_SHUBETSU</summary>
    public enum N010_MASTER_SHUBETSU
    {
        BASHO_NM = 0,
        KIKAKU_NM = 1,
        SHIAGE_NM = 2,
    }

    /// <summary>N010_SWITCH_MOVE_ENTER_MODE</summary>
    public enum N010_SWITCH_MOVE_ENTER_MODE
    {
        COLUMN_DIRECTION = 0,
        CURSORL_RIGHT_MOVE = COLUMN_DIRECTION,
        CURSORL_UNDER_MOVE = 2,
        DEFAULT = COLUMN_DIRECTION,
        MOVE_MODE_B = CURSORL_UNDER_MOVE,
    }

    /// <summary>N030_MEISHO_SHUBETSU</summary>
    public enum N030_MEISHO_SHUBETSU
    {
        KENMEI_FURIGANA = 0,
        SONOTA_KENMEI = 1,
    }

    /// <summary>P010_PRINT_CSV_READ_SHIAGE_LIST</summary>
    public enum P010_PRINT_CSV_READ_SHIAGE_LIST
    {
        ERROR = 1, // x-status: 0 正常、1 エラー(規格の P010_PRINT_CSV_READ_SHIAGE_LIST_KIKAKU と同じ)
    }

    /// <summary>REPORT_PDF_NAME</summary>
    public enum REPORT_PDF_NAME
    {
        KAMOKU_SHUKEI_KICHO = 0,
    }

    /// <summary>REPORT_SIZE</summary>
    public enum REPORT_SIZE
    {
        A4_TATE = 0,
    }

    /// <summary>RESULT_KBN</summary>
    public enum RESULT_KBN
    {
        // 帳票作成結果: 0 正常、負 エラー、正 出力なし(取消・データなし)
        // (S110_002 / S150 は ResultFlg < 0 をエラー、S110_002 は > 0 を出力なしとして保存しない、P010_001 は -1 をエラー表示)
        SUCCESS = 0,
        NOMAL = SUCCESS,
        NORMAL = SUCCESS,
        Normal = NODATA, // データなし: P010_001 は出力されなかった帳票として数え、S110_002 はメッセージを出して続ける
        OK = SUCCESS,
        RESULT_OK = SUCCESS,
        ERROR = -1,
        CHOHYO_ERROR = ERROR,
        ERR = ERROR,
        EXCEPTION = ERROR,
        Error = ERROR,
        Exception = EXCEPTION,
        FAILURE = ERROR,
        NG = ERROR,
        RESULT_NG = ERROR,
        CANCEL = 1,
        ABORT = NODATA, // P010_011: 出力データなし
        CANCELED = CANCEL,
        CANCEL_RETURN = NODATA, // P010_016: 仕上リスト0件(S150 は対象データなしのメッセージ)
        CHUSHI = CANCEL,
        USER_CANCEL = CANCEL,
        NODATA = 2,
        KENSAKU_KEKKA_NASHI = NODATA,
        NONE = NODATA,
        NO_DATA = NODATA,
        WAR = 3,
        EOF = NODATA, // P010_002: 部位別集計データなし
        THERE = 5,
    }

    /// <summary>RETSU_KBN</summary>
    public enum RETSU_KBN
    {
        BLANK = 0,
        TANPIN_RETU = 1,
        FUKUSU_HENKO_RETU = 2,
    }

    /// <summary>RRINT_END_FLG</summary>
    public enum RRINT_END_FLG
    {
        CONTINUE = 0,
        END = 1,
        /// <summary>出力中（CONTINUE の別名）</summary>
        END_FLG_OFF = CONTINUE,
        /// <summary>出力中（CONTINUE の別名）</summary>
        NOT = CONTINUE,
    }

    /// <summary>RRINT_END_FLG2</summary>
    public enum RRINT_END_FLG2
    {
        CONTINUE = 0,
        END = 1,
        /// <summary>出力中（CONTINUE の別名）</summary>
        NOT = CONTINUE,
        /// <summary>出力中（CONTINUE の別名）</summary>
        NOT_END = CONTINUE,
        /// <summary>データ終了（計の出力待ち）</summary>
        DATA_END = 3,
        /// <summary>出力終了（END の別名）</summary>
        PRINT_END = END,
    }

    /// <summary>SHUKEI_KIJUN_KAMOKU</summary>
    public static class SHUKEI_KIJUN_KAMOKU
    {
        public const int FUTSUU_KAMOKU = 0;
    }

    /// <summary>SUB_TOTAL_ROW_FLG</summary>
    public enum SUB_TOTAL_ROW_FLG
    {
        NODISP = 0,
        /// <summary>明細行（NODISP の別名）</summary>
        DETAIL = NODISP,
        /// <summary>小計行</summary>
        SUB_TOTAL = 1,
        /// <summary>合計行</summary>
        TOTAL = 2,
    }

    /// <summary>TATEGU_GENCHI_KBN</summary>
    public static class TATEGU_GENCHI_KBN
    {
        public const int Genichi = 0;
    }

    /// <summary>Z660_SHORI_KINO</summary>
    public enum Z660_SHORI_KINO
    {
        KAMOKU_SHUKEI = 0,
        MOKUZAI_LANDANIA = 1,
        SHIAGE_HYO = 2,
        SHIAGE_LANDANIA = 3,
        SHIAGE_LIST = 4,
        TATEGU_LANDANIA = 5,
    }

    /// <summary>明細行の種類（部位別集計表の印刷：明細・小計・合計）</summary>
    public enum DETAIL_TYPE
    {
        NONE = 0,
        DETAIL = 1,
        SUB_TOTAL = 2,
        TOTAL = 3,
    }

    /// <summary>L010_WRITE_EDIT_CHECK_KBN（チェック計算精査テーブル反映の処理区分）</summary>
    public enum L010_WRITE_EDIT_CHECK_KBN
    {
    }

    /// <summary>L010_TRUNCATE_SHUKEI_TBL（チェック計算集計テーブルの処理区分）</summary>
    public enum L010_TRUNCATE_SHUKEI_TBL
    {
    }
}
