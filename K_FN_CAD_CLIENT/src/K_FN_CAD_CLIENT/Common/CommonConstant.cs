using System;

/* 説　明：CADクライアント共通定数
 */

namespace K_FN_CAD_CLIENT.Common
{
    /// <summary>
    /// CADクライアントの共通定数
    /// </summary>
    public static class CommonConstant
    {
        /// <summary>
        /// コマンドID (リボン・キー操作から CmdManager.CmdExecute へ渡す)
        /// </summary>
        public enum COMMAND_ID
        {
            CMD_FILEOPENFDR = 1,
            CMD_SAVEAS,
            CMD_PRINT,
            CMD_TGLLINESERIAL,      //!< 4 線番号表示 (表示切替の状態: CmdPrint・CmdRoomEdit は 4-7 を数値で読む)
            CMD_TGLLINENMSZ,        //!< 5 線長さ表示
            CMD_TGLRMNAMETXT,       //!< 6 部屋名表示
            CMD_TGLRMAREATXT,       //!< 7 部屋面積表示
            CMD_EXPORT,
            CMD_ENVIRONMENT,
            CMD_ZOOMAREA,
            CMD_ZOOMOUT,
            CMD_ZOOMFIT,
            CMD_DISPLINENUMBER,
            CMD_DISPLINELENGTH,
            CMD_DISPROOMNAME,
            CMD_DISPROOMAREA,
            CMD_DISPCALC,
            CMD_EXIT,
            CMD_ELEVATIONVIEW,
            CMD_3DVIEW,
            CMD_SCALE,
            CMD_BASERROTATE,
            CMD_BASELROTATE,
            CMD_BASEROTATE,
            CMD_MASTERENVIRONMENT,
            CMD_DRAWGRAYSCALE,
            CMD_TGLIFCBASE,         //!< 27 IFC基準線表示 (CmdIFCBaseDisp は 27 を数値で渡す)
            CMD_CHANGELINEINF,
            CMD_IFCBASESET,
            CMD_IFCBASEEDIT,
            CMD_IFCBASEDELETE,
            CMD_IFCBASEDISP,
            CMD_IFCFLOORSET,
            CMD_ROOMCREATE,
            CMD_ROOMEDIT,
            CMD_ROOMDELETE,
            CMD_LENGTHCREATE,
            CMD_LENGTHEDIT,
            CMD_LENGTHDELETE,
            CMD_SPOTDEFINE,
            CMD_SPOTEDIT,
            CMD_SPOTDELETE,
            CMD_STRINGSIZECHANGE,
            CMD_ROOMCOPY,
            CMD_ROOMPASTE,
            CMD_ROOMROTATE,
            CMD_ROOMMOVE,
            CMD_FITSADD,
            CMD_FITSDELETE,
            CMD_OPENINGADD,
            CMD_MEASURELIST,
            CMD_UNDO,
            CMD_REDO,
            CMD_STRINGADD,
            CMD_STRINGEDIT,
            CMD_STRINGDELETE,
            CMD_HATCHEDIT,
            CMD_GATHERSET,
            CMD_GATHERLUMPSET,
            CMD_GATHERLIST,
            CMD_BEAM,
            CMD_PILLARADD,
            CMD_PILLARDELETE,
            CMD_GATHERSEARCH,
            CMD_GATHERBATCHCOPY,
            CMD_GATHERCOLORBATCHSET,
            CMD_MASTERRELOAD,
            CMD_DEBUG,
            CMD_ERRELMSEARCH,
            CMD_AIROOMANALYSIS,
            CMD_TGLZATU
        }

        /// <summary>
        /// 表示切替マクロID (値は対応する表示切替コマンドIDと同じ)
        /// </summary>
        public enum MACRO_ID
        {
            MACRO_ID_DISP_LINE_NUMBER = COMMAND_ID.CMD_TGLLINESERIAL,   //!< 線番号表示
            MACRO_ID_DISP_LINE_LENGTH = COMMAND_ID.CMD_TGLLINENMSZ,     //!< 線長さ表示
            MACRO_ID_DISP_ROOM_NAME = COMMAND_ID.CMD_TGLRMNAMETXT,      //!< 部屋名表示
            MACRO_ID_DISP_ROOM_AREA = COMMAND_ID.CMD_TGLRMAREATXT,      //!< 部屋面積表示
            MACRO_ID_DISP_CAAC = COMMAND_ID.CMD_TGLZATU,                //!< 雑計算表示
        }

        /// <summary>
        /// 指示画面から各コマンドへ渡すイベント種別
        /// </summary>
        public enum EVENT
        {
            EVT_BUTTON_DOWN = 1,    //!< ボタン押下
            EVT_BUTTON_UP,          //!< ボタン解放
            EVT_KEYPRESS,           //!< 文字入力
            EVT_MOUSE_MOVE,         //!< カーソル移動時
            EVT_ESCAPE,             //!< ＥＳＣキー押下
            EVT_ENTER,              //!< Enterキー押下
            EVT_PB,                 //!< 一つ前の操作に戻る
            EVT_PAINT,              //!< 再描画
            EVT_ROTATE,             //!< 回転 (F10)
            EVT_REVERSE,            //!< 反転 (F9)
            EVT_KEY_DOWN,           //!< キー押下
            EVT_RBUTTON_UP,         //!< 右ボタン解放
        }

        /// <summary>
        /// マウスボタン
        /// </summary>
        public enum MOUSE_BTN
        {
            MOUSE_LEFT_BTN = 1,     //<! 左クリック
            MOUSE_RIGHT_BTN = 2,    //<! 右クリック
            MOUSE_MID_BTN = 3,      //<! 中央クリック
        }

        /// <summary>
        /// 要素定義Type
        /// </summary>
        public enum ELEMENT
        {
            TYPE_POINT = 1,         //!< 点
            TYPE_LINE = 2,          //!< 線データ
            TYPE_CIRCLE = 3,        //!< 円
            TYPE_ARC = 4,           //!< 円弧
            TYPE_POLY = 5,          //!< 折線
            TYPE_ELLIPS = 6,        //!< 楕円
            TYPE_ELPSARC = 7,       //!< 楕円弧
            TYPE_BEZIER = 8,        //!< ベジェ
            TYPE_DIM = 9,           //!< 寸法
            TYPE_TEXT = 10,         //!< テキスト(シンボルフォント)
            TYPE_TEXTSTRING = 11,   //!< テキスト(印刷フォント)
            TYPE_PART = 12,         //!< 図形記号データ
            TYPE_PARTDEF = 13,      //!< 図形記号定義データ
            TYPE_BITMAP = 14,       //!< ビットマップイメージデータ
            TYPE_HATCH = 15,        //!< ハッチデータ
            TYPE_GROUP = 16,        //!< グループデータ
            TYPE_PAINT = 17,        //!< ペイント
            DRW_ELM_PANEL = 18,     //!< パネル
        }

        /// <summary>
        /// 要素種別(マスク用)
        /// </summary>
        public enum ELMTYPE : short
        {
            ELMTYPE_LINE = 2,       //!< 線
            ELMTYPE_POLY = 5,       //!< 折線
            ELMTYPE_TEXT = 11,      //!< テキスト(印刷フォント)
        }

        /// <summary>
        /// ラバーバンド定義値
        /// </summary>
        public enum RUBBER
        {
            TYPE_LINE = 1,          //!< 線データ
            TYPE_ARC_3P = 5,        //!< 円弧　３点
            TYPE_RECT = 7,          //!< 四角
        }

        /// <summary>
        /// 図形オブジェクト種別 (グループ名の頭文字 R-/A-/L-/S-/F-/O- で判別)
        /// </summary>
        public enum OBJECT_TYPE
        {
            TYPE_NONE = 0,          //!< なし
            TYPE_ROOM,              //!< 部屋
            TYPE_AREA,              //!< 面積
            TYPE_LENGTH,            //!< 長さ
            TYPE_PARTS,             //!< 箇所
            TYPE_FITS,              //!< 建具
            TYPE_OPENING,           //!< 開口
        }

        /// <summary>
        /// 長さ拾いの共通レイヤ番号
        /// </summary>
        public enum COMN_LAYER
        {
            LV_LENG_ZONE = 130,         //!< 長さ範囲レイヤ
            LV_LENG_DIMENSION = 162,    //!< 長さ寸法レイヤ
            LV_LENG_NUMBER = 161,       //!< 長さ番号レイヤ
        }

        /// <summary>
        /// 領域種別 (部屋オブジェクトの AreaType)
        /// </summary>
        public static class AREA_TYPE
        {
            public const int NORMAL = 0;        //!< 0:標準
            public const int ROOM_AREA = 0;     //!< 部屋領域 (標準)
            public const int NORMAL2 = 1;       //!< 1:標準②
            public const int GARAGE = 1;        //!< 車庫 (階コード "GG")
            public const int LAND = 2;          //!< 2:地盤面
            public const int DUCT = 2;          //!< ダクト (階コード "ZZ")
        }

        /// <summary>
        /// 屋内外区分 (部屋オブジェクトの InRoomType)
        /// </summary>
        public static class IN_ROOM_TYPE
        {
            public const int OUT = 0;           //!< 階別 (開始階・終了階で計上)
            public const int IN = 1;            //!< タイプ別 (建物タイプで計上)
        }

        /// <summary>
        /// 拾い表示の屋内区分
        /// </summary>
        public enum GATHER_IN_ROOM_TYPE
        {
            IN_ROOM = 0,                        //!< 屋内
        }

        /// <summary>
        /// 要素マスクの種類
        /// </summary>
        public enum ElmMask
        {
            ELMTYPE = 1,                        //!< 図形Type
            COLOR = 2,                          //!< 画層番号 (呼び出し側はこの名で画層番号を渡す)
        }

        /// <summary>
        /// 要素マスクの動作
        /// </summary>
        public enum ELEMMASKMODE
        {
            ELEMMASK_EXCLUDE = 1,               //!< 要素種別 (ElmMask.ELMTYPE、指定した種別のみ)
            ELEMMASK_UDAMOUNT = 2,              //!< 画層番号 (ElmMask.COLOR、指定した画層のみ)
        }

        /// <summary>
        /// マスク対象の要素種別
        /// </summary>
        public enum ELEMENTTYPE
        {
            AREA = 15,                          //!< 領域(ハッチ)
        }

        /// <summary>
        /// 操作モード (マスク用)
        /// </summary>
        public enum OpeMode
        {
            AREA = 15,                          //!< 領域(ハッチ)
        }

        /// <summary>
        /// ユーザーエリアのデータサイズ
        /// </summary>
        public enum ELM_DATA
        {
            SIZE_WORD = 2,                      //!< short
            SIZE_DOUBLE = 8,                    //!< double
        }

        /// <summary>
        /// 文字枠
        /// </summary>
        public enum TextFrameMode
        {
            NONE = 0,                           //!< 枠なし
            INVERT = -1,                        //!< 反転枠
        }

        /// <summary>
        /// 文字の定義点
        /// </summary>
        public enum TextPositionMode
        {
            CENTER = 5,                         //!< 中央
        }

        /// <summary>
        /// 入力欄ID (frmMainFrame.SetInputEnableState)
        /// </summary>
        public enum eInputID
        {
            eLength = 0,                        //!< 長さ
            eArc = 1,                           //!< 円弧
            eAngle = 2,                         //!< 角度
        }

        /// <summary>
        /// 入力モード (frmMainFrame.GetInputMode)
        /// </summary>
        public enum eInputModeID
        {
            eInputModeRect = 0,                 //!< 矩形
            eInputModePline = 1,                //!< 折線
            eInputModeSelect = 2,               //!< 選択
        }

        /// <summary>
        /// 部屋内入力モード
        /// </summary>
        public enum eInRoomMode
        {
            eInRoomModeIn = 0,                  //!< 内側
        }

        /// <summary>
        /// 折線の点種別
        /// </summary>
        public enum EPolyPointType
        {
            EPPLINE = 0,                        //!< 直線
            EPPARC = 1,                         //!< 円弧
        }

        /// <summary>
        /// 図面ユーザーエリアの格納位置
        /// </summary>
        public enum eUserSaveInfo
        {
            CAD_SCALE = 0,                      //!< 縮尺
        }

        /// <summary>
        /// 図面ユーザーエリアの格納位置
        /// </summary>
        public enum FILE_INIDATA
        {
            FILE_INI_SCALE = 0,                 //!< 縮尺
        }

        /// <summary>
        /// 図面ユーザーエリアの格納位置
        /// </summary>
        public enum SXF_ATTRID
        {
            LAYOUT_SCALE = 0,                   //!< 縮尺
        }

        /// <summary>
        /// 図面ユーザーエリアの格納位置
        /// </summary>
        public enum DrawArea_UserAreaPos
        {
            BaseAngle = 8,                      //!< 基準角度
        }

        /// <summary>
        /// 表示切替ID (値は表示切替コマンドIDと同じ)
        /// </summary>
        public enum eCmdDispID
        {
            eRM_NAME = COMMAND_ID.CMD_TGLRMNAMETXT,     //!< 部屋名表示
        }

        /// <summary>
        /// 色番号
        /// </summary>
        public enum Colr
        {
            Yellow = 4,                         //!< 黄
            White = 8,                          //!< 白
        }

        /// <summary>
        /// 線種
        /// </summary>
        public enum LineTypeConstants
        {
            SOLID = 1,                          //!< 実線
        }

        /// <summary>
        /// 汎用定数
        /// </summary>
        public static class FixNum
        {
            public const int NUM_0 = 0;
            public const int NUM_1 = 1;
            public const int NUM_2 = 2;
        }

        /// <summary>
        /// レイヤ番号
        /// </summary>
        public static class layer
        {
            public const int LAYNO_ALL_STR = 160;       //!< 文字レイヤ
            public const int LAYNO_OPTION_NUMS = 161;   //!< 番号レイヤ
            public const int LAYNO_OPTION_STR = 162;    //!< 補助文字レイヤ
        }

        /// <summary>
        /// レイヤ番号
        /// </summary>
        public static class LAYER_DEFINE
        {
            public const int FORMULA = 164;             //!< 計算式レイヤ
        }

        /// <summary>
        /// IFCファイルの拡張子
        /// </summary>
        public const string IFC_FILE_EXTENSION = ".ifc";

        /// <summary>
        /// 部屋オブジェクトの種別 (ObjectGroup.GetObjectType の戻り値)
        /// </summary>
        public const int enmRoomObject = 1;

        /// <summary>
        /// 物件設定値の種別・キー種別 (件名)
        /// </summary>
        public const string ID_MVT_KENMEI = "KENMEI";
        public const string ID_KEN_KENMEI = "KEN";

        /// <summary>
        /// 図形の属性種別 (ObjectGroup.IsBeamObject・IsOpeningObject が GetAttr の 5 番目、レイヤ番号と比べる)
        /// </summary>
        public enum AttrType
        {
            Beam = 123,                         //!< 梁 (梁拾いの梁のポリ・ハッチのレイヤ)
            OPENING_SYMPOL = 11,                //!< 開口記号
            OPENING_SYMPOL_WITH_LINE = 12,      //!< 開口記号(線付)
        }

        /// <summary>
        /// 文字の枠・定義点
        /// </summary>
        public static class LWC
        {
            public enum FRAME_TYPE
            {
                CENTER = 0,                     //!< 枠なし中央
            }

            public enum StringConst
            {
                BASE_CENTER = 5,                //!< 中央
            }
        }

        /// <summary>
        /// 立面図切替で使う選択色
        /// </summary>
        public enum LAYNO_OPTION
        {
            SENECT_NUM1 = 4,                    //!< 選択時の色
            CHG_ELE_VIEW = 8,                   //!< 非選択時の色
        }

        /// <summary>
        /// グループ選択の動作
        /// </summary>
        public static class GroupSelectionType
        {
            public const int SelectElementAction = 1;   //!< 要素選択
        }

        /// <summary>
        /// 要素マスクの種類
        /// </summary>
        public static class ElementMask
        {
            public const int SELECT_MASK = 4;           //!< 選択対象から除外 (除外のマスク。種別 1・画層 2 とは別の種類)
            public const int DRAG_EXCLUDE_MASK = 4;     //!< ドラッグ対象から除外 (同上)
        }

        /// <summary>
        /// 表示切替メニュー (値は表示切替コマンドIDと同じ)
        /// </summary>
        public enum ToolStripMenuID
        {
            CHK_ROOMCREATE = COMMAND_ID.CMD_TGLRMNAMETXT,   //!< 部屋名表示
        }

        /// <summary>
        /// オブジェクト種別 (ObjectGroup.GetObjectType の戻り値)
        /// </summary>
        public enum CLASS_TYPE
        {
            CLASS_TYPE_ID_ROOM = 1,             //!< 部屋
        }

        /// <summary>
        /// 取込図面の線色
        /// </summary>
        public enum DXF_FILE_LINETYPE_COLOR
        {
            CAPTUM = 7,                         //!< 注記
        }

        /// <summary>
        /// グループ作成の種類 (ObjectGroup.GetNewGroup の GroupFlg)
        /// </summary>
        public enum CheckBeginEnd
        {
            OCXEVERYPOINT = 1,                  //!< 部屋 (点指示で作成)
        }

        /// <summary>
        /// 寸法種別
        /// </summary>
        public enum DIMENSION_TYPE
        {
            TYPE_HLENG = 0,         //!< 横長さ寸法
            TYPE_VLENG = 1,         //!< 縦長さ寸法
            TYPE_FLENG = 2,         //!< 斜め長さ
            TYPE_RADIUS = 3,        //!< 半径寸法
            TYPE_DIAMET = 4,        //!< 直径寸法
            TYPE_RADISP = 5,        //!< 半径寸法（省略表示）
            TYPE_ANGLE = 6,         //!< 角度寸法
            TYPE_CHAMF = 7          //!< 面取寸法
        }

        /// <summary>
        /// 定義値
        /// </summary>
        public static class Define
        {
            /// <summary>部屋ハッチ(床/天井)のレイヤ番号</summary>
            public static readonly int[] ROOM_HATCH_LAYER_NOS = { 121, 122 };
            /// <summary>床ハッチレイヤの位置</summary>
            public const int ROOM_FLOOR_LAYER_INDEX = 0;
            /// <summary>天井ハッチレイヤの位置</summary>
            public const int ROOM_CEILING_LAYER_INDEX = 1;
        }
    }
}
