namespace GARDEMEX 
{
    /// <summary>
    /// ユーザー領域の項目サイズ（バイト数）
    /// </summary>
    public static class StdConst
    {
        /// <summary>文字列終端</summary>
        public const int LEN_CHAR = 1;
        /// <summary>short</summary>
        public const int LEN_SHORT = 2;
        /// <summary>int（long）</summary>
        public const int LEN_LONG = 4;
        /// <summary>double</summary>
        public const int LEN_DOUBLE = 8;
    }

    /// <summary>
    /// 色番号（インデックスカラー）
    /// </summary>
    public enum COLORINDEX : short
    {
        BYBLOCK = 0,
        YELLOW = 2,
    }

    /// <summary>
    /// 線種
    /// </summary>
    public enum LTYPE : short
    {
        BYBLOCK = 0,
    }

    /// <summary>
    /// 寸法矢印形状
    /// </summary>
    public enum DIM_ARROW_TYPE : short
    {
        /// <summary>矢印上部スラッシュ</summary>
        dimArrowSlash = 7,
    }

    /// <summary>
    /// 部材の構造種別（要素タグ・グループ名の種別、RC.TYPEと同じ番号）
    /// </summary>
    public enum STRT_TYPE : short
    {
        FOOTING = 1,                // 独立基礎
        RIB = 2,                    // 布基礎
        AREA_REBAR_PRECAST = 3,     // 基礎スラブ
        AREA_REBAR = 4,             // スラブ
        COLUMN = 5,                 // 柱
        GIRDER = 7,                 // 梁
        WALL = 8,                   // 耐震壁
        WALL_OPENING = 11,          // 耐震壁開口
        REBAR_COLUMN_MAIN = 21,     // 柱主筋
        REBAR_COLUMN_SHEAR = 22,    // 柱せん断補強筋
        REBAR_COLUMN_STIRRUP = 23,  // 柱帯筋
        REBAR_COLUMN_TIE = 24,      // 柱幅止め筋
        RIB_PRECAST = 25,           // 布基礎（PCa）
        GIRDER_PRECAST = 26,        // 梁（PCa）
        GIRDER_JOINT = 27,          // 梁継手
    }

    /// <summary>
    /// 部位ID
    /// </summary>
    public enum PId : short
    {
        T_COLUMN = STRT_TYPE.COLUMN,
    }

    /// <summary>
    /// ユーザー領域の項目種別
    /// </summary>
    public enum ITEM : short
    {
        FOOTING = 1,
    }

    /// <summary>
    /// 特殊要素の種別（要素タグ、RC.TYPEと同じ番号）
    /// </summary>
    public enum SpecialtyType : short
    {
        SPECIALTY_TYPE_FND = 3,         // 基礎伏図
        SPECIALTY_TYPE_FLR = 4,         // スラブ
        SPECIALTY_TYPE_GRID = 16,       // 通芯
        SPECIALTY_TYPE_PINT = 17,       // 通芯交点
        SPECIALTY_TYPE_GRIDNAME = 18,   // 通芯名称
    }

    /// <summary>
    /// 描画色（RC.COLORと同じ番号）
    /// </summary>
    public enum DrawColor : short
    {
        FND = 2,    // 基礎伏図
        FLR = 3,    // スラブ
    }

    /// <summary>
    /// ファイル形式（1:IFC 2:ST-Bridge）
    /// </summary>
    public enum en_Format_out
    {
        DWG2004 = 1,
        DWG2013 = 2,
    }

    /// <summary>
    /// 下階配置モード（OutputRcDrawFileのbUnderFlrModeの添字）
    /// </summary>
    public enum enUNDERFLOORMODE
    {
        SK03_STP = 3,
    }

    /// <summary>
    /// 下階配置モード（OutputRcDrawFileのbUnderFlrModeの添字）
    /// </summary>
    public enum UnderFloor
    {
        UnderFloor_Found_BeamLine = 1,
    }

    /// <summary>
    /// CSVの区分値
    /// </summary>
    public static class ModDefine
    {
        /// <summary>通り芯区分</summary>
        public enum IfcGridKubun : short
        {
            GRD_X_VAL = 1,          // X通り
            GRD_Y_VAL = 2,          // Y通り
            GRD_CIRCUMFERENCE = 3,  // 円周
        }

        /// <summary>床区分（部材分類コード）</summary>
        public enum IfcFloorKubun : short
        {
            FKO_FNDSLOPE = 42,      // 基礎スラブ
        }
    }
}
