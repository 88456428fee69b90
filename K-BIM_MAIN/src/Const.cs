/*
 * Holds values shared across the program: floor names, INI file and section names, CADBuilder
 * element, layer, mask and area codes, member types with their drawing colours, and the characters
 * not allowed in file names. Every member is static or const, so the nested classes are used by
 * name and Const is never needed as an instance.
 */
namespace TELVOVIO
{
    class Const
    {
        public Const()
        {

        }

        public static class GENERAL
        {
            /// <summary>
            /// PAI is π to eight decimals, less precise than Math.PI, so results that mix the two
            /// can differ from the ninth decimal on.
            /// </summary>
            public const double PAI = 3.14159265;
            public const double EPSILON = 0.00001;
            // 階名称
            public static readonly string[] FLRNAME = new string[] {
                "",
                "地下階",
                "地上階",
                "塔屋",
                "基礎",
                "屋上",
                "中間階",
                };
        }


        // INIファイル固定
        public static class INI
        {
            /// <summary>
            /// Each TYPE value is the index of its file name in FNAM; e.g. FNAM[(int)TYPE.REVIT] is
            /// "REVITPROPERTY.ini". A new type needs its file name at the same position.
            /// </summary>
            public enum TYPE : short
            {
                ARCHI = 0, GLOOBE = 1, REVIT = 2, COMMON = 3, BIM = 4, READSETTING = 5
            };

            public static readonly string[] FNAM = new string[]
            {
                  "ARCHICADPROPERTY.ini"    // 0
                , "GLOOBEPROPERTY.ini"      // 1
                , "REVITPROPERTY.ini"       // 2
                , "COMMONPROPERTY.ini"      // 3
                , "BIM.ini"                 // 4
                , "UNREADSETTING.ini"       // 5
            };

            /// <summary>
            /// Section names are reached only by position, with no enum to name them, so reordering
            /// the list changes which section a given index reads.
            /// </summary>
            public static readonly string[] SEC = new string[]
            {
                  "独立基礎" 
                , "布基礎" 
                , "柱" 
                , "梁" 
                , "床" 
                , "壁" 
                , "階段" 
                , "パラペット" 
                , "杭" 
                , "部屋情報" 
                , "部位情報" 
                , "部材仕様"
                , "間仕切"
                , "建具・開口"
            };
        }


        public static class CB
        {
            public enum TYPE : short
            {
                /// <summary>
                /// Element type codes run from 1 with no zero member, so a default(TYPE) value of 0
                /// matches none of them.
                /// </summary>
                POINT = 1,
                LINE = 2,
                CIRCLE = 3,
                ARC = 4,
                POLY = 5,
                FCIRCLE = 6,
                FARC = 7,
                BEZIE = 8,
                DIM = 9,
                TEXT = 10,
                TEXTSTRING = 11,
                DIMSTR = 12,
                PART = 13,
                PARTDEF = 14,
                BMP = 15,
                HATCH = 16,
                GROUP = 17,
                PAINT = 18,
                SPLINE = 19,
                META = 20,
            };

            public enum LAY : short
            {
                BASELINE = 0,
                POINT = 1,
                SPART = 2
            };

            public enum MASK : short
            {
                ELM = 1,
                LAY = 2
            };

            public enum UAREA : short
            {
                UAINT = 2,
                UALNG = 4,
                UADBL = 8,
            }
        }

        public static class SP
        {
            /// <summary>
            /// Member type codes run from 1 to 18 with no gaps.
            /// </summary>
            public enum TYPE : short
            {
                FOOTING = 1,
                FOOTINGLINE = 2,
                COLUMN = 3,
                BEAM = 4,
                WALL = 5,
                SLAB = 6,
                SLABOP = 7,
                SPACE = 8,
                BSLINE = 9,
                WINDOW = 10,
                DOOR = 11,
                PARA = 12,
                SPLIT = 13,
                STAIR = 14,
                FTFLOOR = 15,
                WOPEN = 16,
                BOPEN = 17,
                PILE = 18,
            };

            /// <summary>
            /// COLOR is not aligned with TYPE (TYPE.COLUMN is 3 but COLOR.COLUMN is 9), so a colour
            /// must be found by name, not by casting a TYPE. Several names share a value (FOOTING
            /// and SLABOP are 11, SPLIT and STAIR are 3, SPACE and FTFLOOR are 1), so ToString on
            /// such a value may return either name.
            /// </summary>
            public enum COLOR : short
            {
                BASELINE = 8,
                FOOTING = 11,
                COLUMN = 9,
                BEAM = 10,
                WALL = 4,
                SLAB = 6,
                SLABOP = 11,
                SPACE = 1,
                WINDOW = 13,
                DOOR = 12,
                PARA = 14,
                SPLIT = 3,
                STAIR = 3,
                FTFLOOR = 1,
                WOPEN = 16,
                BOPEN = 15,
                PILE = 17,
            };
        }

        //ファイル名に入力禁止の文字列
        public const string FILE_NAME_NG_CHAR = "\"'*,./:;<>?[\\]| ";
    }
}
