/*
 * Shared constants for drawing, snapping and PDF range definition: enums and static classes of
 * numeric codes (element types, rubber-band shapes, grab events, commands, colors, layers,
 * cursors) and string constants (file names, extensions, folders, prompts and messages). Nothing
 * here runs; other code compares against these values or joins them into paths and text. Several
 * values are linked by reference rather than repeated. AXLAYER_NO.AXLAYER_NO_SELECT and
 * LAYER.FRMDEF_LAYER both take LAYERNO.DEFINE_LAYER (2), MOUSE.MOUSE_SHIFT_ON takes
 * KEY_STATE.SHIFT (1), and RUBBER.RUBBER_WINDOW takes TYPE_RECT (7), so changing the source
 * constant moves every dependant with it.
 */
namespace RALRARIX
{
    /// <summary>
    /// 作図レイヤ番号
    /// </summary>
    public enum AXLAYER_NO : short
    {
        /// <summary>
        /// The value is 2, taken from LAYERNO.DEFINE_LAYER. A const short is a valid initializer
        /// for a short-based enum, and this keeps the select layer equal to LAYER.FRMDEF_LAYER.
        /// </summary>
        AXLAYER_NO_SELECT = LAYERNO.DEFINE_LAYER,  //!< スナップ時の選択(定義)要素レイヤ
    }

    /// <summary>
    /// 結果定義Index
    /// </summary>
    public enum ADDR
    {
        /// <summary>
        /// データ格納場所
        /// </summary>
        ELEMENT_NO      //!< 要素データ格納位置
    }

    /// <summary>
    /// Arrowhead styles are numbered 0 to 11 without gaps. TYPE_NONE is 0, so a default-initialized
    /// ARROW_TYPE field means no arrow.
    /// </summary>
    public enum ARROW_TYPE
    {
        TYPE_NONE       = 0,        //!< なし
        TYPE_POINT      = 1,        //!< ポイント
        TYPE_OPEN15     = 2,        //!< 開放  15度
        TYPE_OPEN30     = 3,        //!< 開放　30度
        TYPE_SLASH      = 4,        //!< 斜線
        TYPE_CLSE15     = 5,        //!< クローズ15度
        TYPE_CLSE30     = 6,        //!< クローズ30度    
        TYPE_CIRCLE     = 7,        //!< 丸
        TYPE_SIDE15     = 8,        //!< SIDE15   
        TYPE_SIDE30     = 9,        //!< SIDE30
        TYPE_SIDE15S    = 10,        //!< SIDE15S 
        TYPE_SIDE30S    = 11,        //!< SIDE30S 

    };

    /// <summary>
    /// 色番号(カラーパレット)
    /// </summary>
    public enum COLOR : short
    {
        /// <summary>
        /// Only these five palette indices are named; any other short still casts to COLOR without
        /// error.
        /// </summary>
        PURPLE      = 5,        //!< 紫
        DARK_GRAY   = 8,        //!< 濃い灰色
        BLUE        = 9,        //!< 青
        AQUA        = 11,       //!< 水色
        MAGENTA     = 13,       //!< マゼンタ
    }

    /// <summary>
    /// Element color slots 16 to 20 run consecutively, while MARK_COLOR breaks the run at 9, the
    /// same number as COLOR.BLUE.
    /// </summary>
    public enum COLORNO : short
    {
        LINE_COLOR      = 16,        //!< 線色
        FRAME_LINE_COLOR = 17,        //!< 枠線色
        VLINE_COLOR     = 18,        //!< 縦線色
        HLINE_COLOR     = 19,        //!< 横線色
        TEXT_COLOR      = 20,        //!< 文字色
        MARK_COLOR = 9,								//!< マーク色
    }
    /// <summary>
    /// PDF_START_COLOR_NO and MAX_COLOR_NO bound 53 palette numbers (200 through 252 inclusive);
    /// NOMAL (15) and GRAY (7) lie below that range.
    /// </summary>
    public enum COLORPALLET_INDEX : short
    {
        PDF_START_COLOR_NO  = 200,       //!< ＰＤＦ使用開始時色番号
        MAX_COLOR_NO    = 252,       //!< 最大色番号
        NOMAL               = 15,       //!< 通常時 表示色
        GRAY                = 7,       //!< 限界外 表示色
    }

    /// <summary>
    /// Starts at 1 and each later member is one higher, so CMD_CLOSE is 11. Inserting a member in
    /// the middle renumbers every member after it.
    /// </summary>
    public enum COMMAND_ID
    {
        CMD_OPEN = 1,               //!< 読込み鉛筆出力
        CMD_COPY,                   //!< コピー
        CMD_SNAPAREADEF,            //!< SNAPボタン押下
        CMD_SNAPSTART,              //!< SNAPボタン押下
        CMD_SNAPSETTING,            //!< SNAP設定ボタン押下
        CMD_EXPORT,                 //!< 出力定義情報出力
        CMD_IMPORT,                 //!< 定義情報入力
        CMD_CLEAR,                  //!< データクリア
        CMD_UNDO,                   //!< アンドゥ
        CMD_REDO,                   //!< リドゥ
        CMD_CLOSE                   //!< クローズ 
    }

    /// <summary>
    ///  定数ライブラリ
    /// </summary>
    public static class CONST_MATH
    {
		/// <summary>
		/// Tolerance of 1e-5: for example, 1.000004 and 1.000008 differ by 0.000004, which is below
		/// it.
		/// </summary>
		public const double EPSILON = 0.00001;
		/// <summary>
		/// The literal has 14 decimal places and differs from Math.PI by about 3e-15.
		/// </summary>
		public const double PAI = 3.14159265358979;      //!< 円周率
	}

    /// <summary>
    /// Members have no initializers, so they run from 0 (DEFAULT) to 5 (CROSS) in declaration
    /// order.
    /// </summary>
    public enum CURSOR_TYPE
    {
        DEFAULT,
        NONE,
        ARROW,
        IBEAM,
        WAIT,                //!< 砂時計
        CROSS,               //!< 十字
    }
    

    /// <summary>
    /// 頁範囲定義用定数
    /// </summary>
    public static class DEFINE_POLYTYPE
    {
        /// <summary>
        /// These are int constants rather than enum members, so they compare against int fields
        /// without a cast.
        /// </summary>
        public const  int RECT = 1;     //!< 矩形
        public const int LINE = 2;      //!< ライン
    };

    /// <summary>
    /// 範囲定義用定数
    /// </summary>
    public static class DEFINE_TYPE
    {
        /// <summary>
        /// AREA and COLROW reuse 1 and 2, the same numbers as DEFINE_POLYTYPE.RECT and LINE, so a
        /// bare int does not show which set it belongs to.
        /// </summary>
        public const int AREA = 1;      //!< 範囲
        public const int COLROW = 2;    //!< 行列
    };

    /// <summary>
    /// Numbered from 0, unlike ELEMENT and RUBBER, which start at 1.
    /// </summary>
    public enum DIMENSION_TYPE
    {
        TYPE_HLENG  = 0,        //!< 横長さ寸法
        TYPE_VLENG  = 1,        //!< 縦長さ寸法
        TYPE_FLENG  = 2,        //!< 斜め長さ
        TYPE_RADIUS = 3,        //!< 半径寸法
        TYPE_DIAMET = 4,        //!< 直径寸法
        TYPE_RADISP = 5,        //!< 半径寸法（省略表示）
        TYPE_ANGLE  = 6,        //!< 角度寸法
        TYPE_CHAMF  = 7         //!< 面取寸法
    };


    /// <summary>
    /// 要素定義Type
    /// </summary>
    public enum ELEMENT
    {
        /// <summary>
        /// Codes run from 1 to 17 without gaps. ELMTYPE repeats 2, 5 and 11 from this list.
        /// </summary>
        TYPE_POINT		=  1,       //!< 点
	    TYPE_LINE		=  2,       //!< 線データ
	    TYPE_CIRCLE		=  3,       //!< 円
	    TYPE_ARC		=  4,       //!< 円弧
	    TYPE_POLY		=  5,       //!< 折線
	    TYPE_ELLIPS		=  6,       //!< 楕円
	    TYPE_ELPSARC	=  7,       //!< 楕円弧
	    TYPE_BEZIER		=  8,       //!< ベジェ
	    TYPE_DIM		=  9,       //!< 寸法
	    TYPE_TEXT		= 10,       //!< テキスト(シンボルフォント)
        TYPE_TEXTSTRING = 11,       //!< テキスト(印刷フォント)
	    TYPE_PART		= 12,       //!< 図形記号データ
	    TYPE_PARTDEF	= 13,       //!< 図形記号定義データ
	    TYPE_BITMAP		= 14,       //!< ビットマップイメージデータ
	    TYPE_HATCH		= 15,       //!< ハッチデータ
	    TYPE_GROUP		= 16,       //!< グループデータ
	    TYPE_PAINT		= 17       //!< ペイント
    };

    /// <summary>
    /// 要素種別(マスク用)
    /// </summary>
    public enum ELMTYPE : short
    {
        /// <summary>
        /// Values equal ELEMENT.TYPE_LINE, TYPE_POLY and TYPE_TEXTSTRING, so an ELEMENT cast to
        /// short compares directly. Note that ELMTYPE_TEXT is 11 (print-font text), not TYPE_TEXT's
        /// 10.
        /// </summary>
        ELMTYPE_LINE    = 2,        //!< 線
        ELMTYPE_POLY    = 5,        //!< 折線
        ELMTYPE_TEXT    = 11,       //!< テキスト(印刷フォント)
    }

    /// <summary>
    /// Grab時のEventType定義
    /// </summary>
    public enum EVENT
    {
        /// <summary>
        /// Starts at 1 and counts up, so EVT_PAGE_CHANGE is 14. Zero is not a member, so a
        /// default-initialized EVENT holds no named event.
        /// </summary>
        EVT_BUTTON_DOWN = 1,    //!< ボタン押下
	    EVT_BUTTON_UP,          //!< ボタン解放
	    EVT_KEYPRESS,           //!< 文字入力
	    EVT_MOUSE_MOVE,         //!< カーソル移動時
	    EVT_ESCAPE,             //!< ＥＳＣキー押下
	    EVT_DELETE,             //!< Deleleキー押下
	    EVT_ENTER,              //!< Enterキー押下
	    EVT_PBACK,              //!< 一つ前の操作に戻る
	    EVT_ONGRAB_BEFOREUPDATE,    //!< ビュー更新前
	    EVT_ONGRAB_UPDATED,     //!< ビュー更新後
        EVT_ONGRAB_SELECTED,    //!< 図形選択済み時
        EVT_UNDO,               //!< アンドゥ
        EVT_REDO,               //!< リドゥ
        EVT_PAGE_CHANGE         //!< 範囲外にカーソルがいった際の頁読込み
    };

    public static class EXTENSION
    {
        /// <summary>
        /// Each extension includes the leading dot, so it can be appended straight onto a base file
        /// name.
        /// </summary>
        public const string XML = ".xml";
        public const string KDR = ".kdr";
        public const string JPG = ".jpg";
        public const string TXT = ".txt";
        public const string TMP = ".tmp";
        public const string P01 = ".p01";
    }

    public static class FILE
    {
        /// <summary>
        /// Each name begins with a backslash so it can be joined onto a folder path that has no
        /// trailing separator; for example, a folder plus SETTINGS gives folder\Setting.xml.
        /// </summary>
        public const string SETTINGS = "\\Setting.xml";
        public const string DEFINE = "\\DefineInfo.xml";
        public const string SNAPSETTINGS = "\\SnapSetting.xml";
    }
    public static class FILENAME
    {
        public const string PAGE = "_page_";
    }

    public static class FOLDER
    {
        /// <summary>
        /// Like the FILE names, these start with a backslash so they can be appended directly to a
        /// parent folder path.
        /// </summary>
        public const string TEMP_DRAW = "\\TEMP_DRAW";
        public const string TEMP_READ = "\\TEMP_READ";
    }
    /// <summary>
    /// Values run 0 to 2, so TYPE_POS is also the default value of an uninitialized GRAB_MODE.
    /// </summary>
    public enum GRAB_MODE
    {
        TYPE_POS    = 0,    //!< 位置入力
        TYPE_AREA   = 1,    //!< 範囲入力
        TYPE_ROTATE = 2,    //!< 回転入力
    }

    public static class GROUPNAME
    {
        public const string DEF_GROUP = "DEF_";
    }

    public static class GUID
    {
        /// <summary>
        /// Prompts come in numbered steps of one operation: COPY_1 asks for the start point and
        /// COPY_2 for the end point, and the AREADEF set runs to five steps. C# is case-sensitive,
        /// so this class does not clash with System.Guid.
        /// </summary>
        public const string OPEN_1 = "PDFファイルを選択して下さい。";
        public const string OPEN_2 = "読込む頁を指定して下さい。";
        public const string COPY_1 = "始点を指定して下さい。(ESC：終了)";
        public const string COPY_2 = "終点を指定して下さい。(ESC：終了)";
        public const string AREADEF_1 = "始点を指定して下さい。(Enter：保存 / ESC：終了)";
        public const string AREADEF_2 = "終点を指定して下さい。(Enter：保存 / ESC：終了)";
        public const string AREADEF_3 = "表の範囲を指定して下さい。(始点)";
        public const string AREADEF_4 = "表の範囲を指定して下さい。(終点)";
        public const string AREADEF_5 = "縦線または横線の基準点を指定して下さい。(Enter：保存)";
        public const string AREADEFEDIT_1 = "定義を編集して下さい。(Enter：保存)";
        public const string SNAP_1 = "定義を選択して下さい。";
        public const string SNAP_2 = "基準点を指定して下さい。(左クリック：確定 / ESC：終了)";
    }


    public static class KEY
    {
        public const string ARROW = "arrow";

        /// <summary>
        /// Directions go up, right, down, left as 0 to 3, which is clockwise order, so (value + 1)
        /// % 4 gives the next direction clockwise. CHANGE_OPTION and SET_OPSIZE continue the
        /// numbering at 4 and 5.
        /// </summary>
        public const int ARROW_UP = 0x00000000;
        public const int ARROW_RIGHT = 0x00000001;
        public const int ARROW_DOWN = 0x00000002;
        public const int ARROW_LEFT = 0x00000003;

        public const int CHANGE_OPTION = 0x00000004;
        public const int SET_OPSIZE = 0x00000005;
    }

    /// <summary>
    /// SHIFT_CTRL is 3, the bitwise OR of SHIFT (1) and CTRL (2), so these states combine as flags
    /// with NONE as 0.
    /// </summary>
    public enum KEY_STATE
    {
        NONE    = 0,
        SHIFT   = 1,
        CTRL    = 2,
        SHIFT_CTRL = 3,
    };

    public static class LAYER
    {
        /// <summary>
        /// Display names of the two layers; their numbers are LAYERNO.BASE_LAYER (1) and
        /// LAYERNO.DEFINE_LAYER (2).
        /// </summary>
        public const string BASE_LAYER = "元図";
        public const string DEFINE_LAYER = "定義データ";
        /// <summary>
        /// Tied to LAYERNO.DEFINE_LAYER, so it equals 2 and changes along with it.
        /// </summary>
        public const short FRMDEF_LAYER = LAYERNO.DEFINE_LAYER;    //!< 範囲定義レイヤ番号
    }

    public static class LAYERNO
    {
        public const short BASE_LAYER = 1;
        public const short DEFINE_LAYER = 2;
    }
    /// <summary>
    /// These are sequential codes 1 to 5, not single bits. ELMTYP | LAYNO gives 3, the same value
    /// as ELMCOL, so OR-ing members cannot be told apart from a single member.
    /// </summary>
    public enum MASK
    {
        ELMTYP    = 0x00000001,      //!< 図形Type           画層の選択      
        LAYNO    =  0x00000002,      //!< 画層番号          図形記号の種類
        ELMCOL    = 0x00000003,      //!< 要素色指定
        LINETYP   = 0x00000004,      //!< 要素線種
        LINEWIDE  = 0x00000005,      //!< 要素線幅
    };
    /// <summary>
    /// User messages are grouped into a region per feature. The confirmation texts AREADEF_MSG_1,
    /// AREADEFEDIT_MSG_2 and IMPORT_MSG_3 contain \r\n, so they break onto a second line where
    /// displayed.
    /// </summary>
    public static class MESSAGE
    {
        #region エラー

        public const string ERR_1 = "この頁には文字データが存在しません。";

        #endregion

        #region Open
        public const string OPEN_1 = "ファイルが存在しません。";
        public const string OPEN_2 = "読み込む頁が選択されていません。";
        public const string OPEN_3 = "選択範囲の入力が不正です。";
        public const string OPEN_4 = "文字データが存在しない頁が存在しています。";
        #endregion

        #region Copy
        public const string COPY_1 = "クリップボードへコピーしました。";
        #endregion

        #region カテゴリ
        public const string CATEGORY_ERR_1 = "カテゴリを選択して下さい。";


        #endregion

        #region 定義一覧
        public const string DEF_DELTE_1 = "選択した定義情報を削除しますか？";
        #endregion

        #region 定義

        #region SAVE_ACTION

        public const string AREASAVE_ERR_1 = "定義名を入力して下さい。";
        public const string AREASAVE_ERR_2 = "定義要素が存在しません。";

        #endregion

        #region AREADEF

        public const string AREADEF_MSG_1 = "定義情報が保存されていません。\r\n範囲定義を終了しますか？";
        public const string AREADEF_MSG_2 = "定義情報を保存しました。";

        #endregion

        #region AREADEFEDIT

        public const string AREADEFEDIT_MSG_1 = "定義情報を更新しました。";
        public const string AREADEFEDIT_MSG_2 = "定義情報が保存されていません。\r\n定義編集を終了しますか？";

        #endregion

        #endregion

        #region SNAP

        public const string SNAP_MSG_1 = "定義を選択して下さい。";
        public const string SNAP_MSG_2 = "縦×横の入力値が不正です。";
        public const string SNAP_MSG_3 = "物件フォルダパスが不正です。";
        public const string SNAP_MSG_4 = "ファイルを出力しました。";

        #endregion

        #region Snap設定

        public const string SNAP_SETTING_MSG_1 = "設定情報を保存しました。";

        #endregion

        #region Export
        public const string EXPORT_MSG_1 = "対象のファイルが存在しません。";
        public const string EXPORT_MSG_2 = "エクスポートが完了しました。";
        public const string EXPORT_MSG_3 = "定義を選択して下さい。";
        public const string EXPORT_MSG_4 = "エクスポートに失敗しました。";

        #endregion

        #region Import
        public const string IMPORT_MSG_1 = "インポートが完了しました。";
        public const string IMPORT_MSG_2 = "インポートに失敗しました。";
        public const string IMPORT_MSG_3 = "不正な定義情報が存在します。\r\nインポートを中止しますか？";
        #endregion

    }

    /// <summary>
    /// MOUSE_SHIFT_ON and MOUSE_LEFT_BTN are both 1, which C# allows in an enum. A MOUSE value of 1
    /// cannot show which name was meant, and its ToString may return either.
    /// </summary>
    public enum MOUSE
    {
        MOUSE_LEFT_BTN  = 1,    //<! 左クリック
        MOUSE_RIGHT_BTN = 2,    //<! 右クリック
        MOUSE_SHIFT_ON  = (int)KEY_STATE.SHIFT,    //<! Shiftキー押下(nKeyState)
    };

    /// <summary>
    /// Left and right keep the same values as in MOUSE, and MOUSE_MID_BTN adds 3.
    /// </summary>
    public enum MOUSE_BTN
    {
        MOUSE_LEFT_BTN  = 1, 	//<! 左クリック
        MOUSE_RIGHT_BTN = 2, 	//<! 右クリック
        MOUSE_MID_BTN   = 3, 	//<! 中央クリック
    };

    /// <summary>
    /// ラバーバンド定義値
    /// </summary>
    public enum RUBBER
    {
        /// <summary>
        /// Rubber-band shape codes run from 1 to 47 without gaps; the edit variants start
        /// separately at 1000.
        /// </summary>
        TYPE_LINE       = 1,        //!< 線データ
        TYPE_CIRCLE_2P  = 2,        //!< 円　２点
        TYPE_CIRCLE_3P  = 3,        //!< 円　３点
        TYPE_ARC_2P     = 4,        //!< 円弧　２点
        TYPE_ARC_3P     = 5,          //!< 円弧　３点
	    TYPE_ELLIPS		=  6,       //!< 楕円
        TYPE_RECT		=  7,       //!< 四角
        TYPE_POLY		=  8,       //!< 折線
        TYPE_CPOLY		=  9,       //!< 閉折線
	    TYPE_DIM_HOR1	= 10,       //!< 横寸法
        TYPE_DIM_HOR2	= 11,       //!< 横寸法　0度
        TYPE_DIM_VER1	= 12,       //!< 縦寸法　９０度
        TYPE_DIM_VER2	= 13,       //!< 縦寸法　２７０度
        TYPE_DIM_ACT1	= 14,       //!< 斜め寸法
        TYPE_DIM_ACT2	= 15,       //!< 斜め寸法
        TYPE_RAD1		= 16,       //!< 半径寸法
        TYPE_RAD2		= 17,       //!< 半径寸法
        TYPE_DIA1		= 18,       //!< 直径寸法
        TYPE_DIA2		= 19,       //!< 直径寸法
	    TYPE_SPRAD1		= 20,		//!< 半径寸法（省略表示）
	    TYPE_SPRAD2		= 21,		//!< 半径寸法（省略表示）
	    TYPE_SPRAD3		= 22,		//!< 半径寸法（省略表示）
	    TYPE_SUR1		= 23,		//!< 周長寸法
        TYPE_SUR2		= 24,		//!< 周長寸法
        TYPE_ANG		= 25,		//!< 角度寸法
	    TYPE_TEXT		= 26,       //!< テキスト
        TYPE_SPLINE		= 27,       //!< スプライン
        TYPE_BEZIER		= 28,       //!< ベジェ曲線
        TYPE_PRECT1		= 29,		//!< ＰＤＦ範囲定義用矩形描画
        TYPE_PRECT2		= 30,		//!< ＰＤＦ範囲定義用矩形描画
        TYPE_ARC_3P2    = 31,       //!< 円弧　３点２

        TYPE_BEZIER_EDIT = 32,      //!< ベジェ曲線　変化
        TYPE_POLY_EDIT   = 33,      //!< 多角線　変化
        TYPE_CPOLY_EDIT  = 34,      //!< 閉折線　変化
        TYPE_SPLINE_EDIT = 35,      //!< スプライン　変化
        TYPE_RECT_ROTATE = 36,	    //!< 回定指示図形　
        TYPE_POLY_MOVE   = 37,      //!< ポリライン　移動
        TYPE_SECTOR_MOVE = 38,      //!< 扇形　移動
        TYPE_SECTOR_SIZE = 39,      //!< 扇形　サイズ変更
        TYPE_SECTOR_EDIT = 40,      //!< 扇形　編集
        TYPE_CIRCLE_MOVE = 41,      //!< 円移動
        TYPE_CUBE1       = 42,      //!< 立方体
        TYPE_CUBE2       = 43,      //!< 立方体
        TYPE_CUBE3       = 44,      //!< 立方体
        TYPE_DIM_ACT3    = 45,      //!< 斜め寸法
        TYPE_POLYGON1    = 46,      //!< 外周
        TYPE_POLYGON2    = 47,      //!< 外周

        TYPE_DIM_HOR_EDIT = 1000,   //!< 横寸法　変化用
        TYPE_DIM_VER_EDIT = 1001,   //!< 縦寸法　変化用
	    TYPE_DIM_ACT_EDIT = 1002,		//!< 斜め寸法
	    TYPE_DIM_ANG_EDIT1 = 1003,	//!< 角度寸法
	    /// <summary>
	    /// Computes to 1004, the value after TYPE_DIM_ANG_EDIT1 (1003). If members are added before
	    /// it, the +4 offset must change too, or two names will share one value.
	    /// </summary>
	    TYPE_DIM_HOR_EDIT2	= TYPE_DIM_HOR_EDIT + 4,			//!< 寸法カット後寸法
        /// <summary>
        /// Shares the value 7 with TYPE_RECT, so the two names cannot be told apart at run time.
        /// </summary>
        RUBBER_WINDOW   = TYPE_RECT,    //!< 範囲指定(矩形)
    }
    public enum SELECTMODE
    {
        ONE = 0,
        ALL = 1
    }
    /// <summary>
    /// 文字列の定義点
    /// </summary>
    public enum TEXTORG : short
    {
        TOP_RIGHT = 9,          //!< 右上
    }

    public enum TEXTFRAME_TYPE
    {
        TYPE_NONE = 0,
        TYPE_BOX = 1,
        /// <summary>
        /// The only negative member; a range check that starts at 0 would exclude it.
        /// </summary>
        TYPE_BOX_U = -1,
        TYPE_3POLY = 2,
        TYPE_3POLY2 = 3,
        TYPE_LONGCIR = 4,
        TYPE_CIRCLE = 5,
        TYPE_6POLY = 6,
        TYPE_6POLY2 = 7,
        TYPE_ULINE = 8,
        TYPE_FITCIRCLE = 9
    }
    public enum UAKY
    {
        INT = 2,
        LONG = 4,
        DBL = 8
    };

}
