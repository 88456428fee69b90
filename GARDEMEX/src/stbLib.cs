/*
 * Holds shared named constants and nothing else: layer name strings, a settings file name with its
 * section and key names, short-backed enums for grid element kinds, drawing colors and member
 * types, and section header strings. Other code reads them by name; there are no methods and no
 * state. The SECTION header strings are paired with a KEY enum that numbers them in the same
 * order.
 */
namespace GARDEMEX
{
    #region 定義
    /// <summary>
    /// These layer names are string constants, so C# copies their values into callers at compile
    /// time; code in another assembly keeps the old text until it is rebuilt.
    /// </summary>
    public static class LAYER
    {
        public const string BASELINE = "通り芯層";
        public const string FREELINE = "任意通り芯層";
        public const string BASEPOINT = "通り芯交点層";
        public const string LAYPAUSE = "画層区切層";
        public const string MARK = "_mark層";
        public const string ELEM = "_element層";
        public const string PAINT = "部位塗り潰し層";
        public const string REFBUF = "参照層";
        public const string SPID = "部位ID層";
    }
    /// <summary>
    /// INI names the settings file and INISEC the section inside it; the four constants after them
    /// are key names looked up within that section.
    /// </summary>
    public static class RC
    {
        public const string INI = "BIM.ini";
        public const string INISEC = "CAD";
        public const string INIGRIDOFF = "GridOffset";   // 通り芯補助線表示オフセット
        public const string INIGRIDDIST = "GridDist";   // 通り芯寸法表示オフセット
        public const string INIPOINTDIST = "PointDist";  // 交点寸法表示オフセット
        public const string KWALLVAL = "SpandrelWall";  // 壁意匠図データ割当Ｋ値
        /// <summary>
        /// The sign separates the kinds: the two grid-line directions are negative (-2, -1), and
        /// the intersection, the dimension positions and the drawn line kinds are positive (1 to
        /// 7). There is no zero member.
        /// </summary>
        public enum BSTYPE : short
        {
            BASEY = -2,    // y通り芯
            BASEX = -1,    // x通り芯
            CROSP = 1,   // 通り芯交点
            OFFX = 2,   // X寸法位置
            OFFY = 3,   // Y寸法位置

            LINE2P = 4,   // ２点指示直線
            ARC = 5,   // ３点指示円弧
            STRSUB = 6,   // 補助線
            STR = 7,   // 軸線
        }
        /// <summary>
        /// Color numbers run without gaps from 0 to 16, 17 values in all. They do not match TYPE
        /// for the same member: FOOTING is 0 here and 1 in TYPE, and WALL is 6 here and 8 in TYPE.
        /// </summary>
        public enum COLOR : short
        {
            FOOTING = 0,            // 独立基礎
            AFOOTING = 1,            // 布基礎
            BASEFLOOR = 2,            // 基礎伏図
            SLAB = 3,            // スラブ
            COLUMN = 4,            // 柱
            BEAM = 5,            // 梁
            WALL = 6,            // 耐震壁
            PARAPET = 7,            // パラペット
            STAIR = 8,            // 階段
            WALLOP = 9,            // 耐震壁開口
            BEAMOP = 10,           // 梁開口
            BASELINE = 11,           // 通り芯
            BACKCOL = 12,           // 背景色
            RUBBER = 13,           // ゴムバンド
            CURSOR = 14,           // カーソル
            SELELM = 15,           // 選択部材
            SUBLINE = 16,           // 補助通り芯
        }
        /// <summary>
        /// Type numbers run without gaps from 1 to 17. This list includes kinds that COLOR lacks,
        /// such as SBCOLUMN, WALLOPFITS, BSOP and SLABOP.
        /// </summary>
        public enum TYPE : short
        {
            FOOTING = 1,               // 独立基礎
            AFOOTING = 2,               // 布基礎
            BASEFLOOR = 3,               // 基礎伏図
            SLAB = 4,               // スラブ
            COLUMN = 5,               // 柱
            SBCOLUMN = 6,               // 間柱
            BEAM = 7,               // 梁
            WALL = 8,               // 耐震壁
            PARAPET = 9,               // パラペット
            STAIR = 10,              // 階段
            WALLOP = 11,              // 耐震壁開口
            WALLOPFITS = 12,              // 建具
            BSOP = 13,              // 基礎開口
            SLABOP = 14,              // 床開口
            BEAMOP = 15,              // 梁開口
            GRID = 16,              // 通芯
            POINT = 17,              // 通芯交点
        }
    }
    /// <summary>
    /// Each header string includes its square brackets, so any text compared against these
    /// constants must include the brackets as well.
    /// </summary>
    public static class SECTION
    {
        public const string FLOOR = "[階構成]";
        public const string GRID = "[通芯情報]";
        public const string FOOTING = "[基礎オブジェクト（独立基礎）]";
        public const string AFOOTING = "[基礎オブジェクト（布基礎）]";
        public const string COLUMN = "[柱オブジェクト]";
        public const string BEAM = "[梁オブジェクト]";
        public const string BEAMOP = "[梁開口]";
        public const string SLAB = "[床オブジェクト]";
        public const string SLABPOINT = "[床頂点座標]";
        public const string SLABOP = "[床開口]";
        public const string WALL = "[壁オブジェクト]";
        public const string WALLPOIMT = "[壁頂点座標]";
        public const string WALLOP = "[壁開口]";
        public const string STEP = "[階段オブジェクト]";
        public const string PARAPET = "[パラペットオブジェクト]";
        public const string FOOTINGLIST = "[断面情報（独立基礎）]";
        public const string AFOOTINGLIST = "[断面情報（布基礎）]";
        public const string COLUMNLIST = "[断面情報（柱）]";
        public const string BEAMLIST = "[断面情報（梁）]";
        public const string SLABLIST = "[断面情報（床）]";
        public const string WALLLIST = "[断面情報（壁）]";
        public const string STEPLIST = "[断面情報（階段）]";
        public const string PARALIST = "[断面情報（パラペット）]";
        public const string OPLIST = "[建具・開口]";
        public const string STEELLIST = "[断面情報（鉄骨断面）]";
        /// <summary>
        /// KEY numbers the 25 header strings above from 0 to 24, in the order they are declared;
        /// FLOOR is 0 and STEELLIST is 24. When a header is added or moved, a KEY member must be
        /// added or moved to match, or the numbering stops lining up with the strings.
        /// </summary>
        public enum KEY : short
        {
            FLOOR = 0,
            GRID = 1,
            FOOTING = 2,
            AFOOTING = 3,
            COLUMN = 4,
            BEAM = 5,
            BEAMOP = 6,
            SLAB = 7,
            SLABPOINT = 8,
            SLABOP = 9,
            WALL = 10,
            WALLPOIMT = 11,
            WALLOP = 12,
            STEP = 13,
            PARAPET = 14,
            FOOTINGLIST = 15,
            AFOOTINGLIST = 16,
            COLUMNLIST = 17,
            BEAMLIST = 18,
            SLABLIST = 19,
            WALLLIST = 20,
            STEPLIST = 21,
            PARALIST = 22,
            OPLIST = 23,
            STEELLIST = 24,
        }
    }
    #endregion
}
