using System.Collections.Generic;

/*
 * IFC の室 (IfcSpace) ・拾い部位 (床・天井・壁・巾木・見切) ・建具に付けるプロパティの表。
 * 各表は IfcTekkinProperties と同じく位置で対応する: データ配列の i 番目の値を NAME[i] の名前、
 * TYPE[i] の IFC 型で IFCPROPERTYSINGLEVALUE に出力する (ConverterIFC の *PropertiesOutPut)。
 */
namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// IFC室プロパティ
    /// </summary>
    class IfcSpaceProperties
    {
        public class SPACE_DATA
        {
            public string[] SpaceAry = new string[9];
        }

        public class SPACELIST_NAME
        {
            public static readonly string[] NAME = {
                "部位コード", "開始階", "部屋種別", "部屋番号", "部屋名", "箇所数", "場所", "作成者", "備考" };
        }

        public class SPACELIST_TYPE
        {
            public static readonly string[] TYPE = {    // データの型配列
                "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT" };
        }
    }

    /// <summary>
    /// IFC拾い部位プロパティ (各部位とも 仕上1～4 の 上・下・名称)
    /// </summary>
    class IfcSpaceGatherProperties
    {
        public class GATHER_FLOOR_DATA
        {
            public string[] FloorGatherAry = new string[12];
        }

        public class GATHER_FLOORLIST_NAME
        {
            public static readonly string[] NAME = {
                "床仕上1上", "床仕上1下", "床仕上1名称", "床仕上2上", "床仕上2下", "床仕上2名称", "床仕上3上", "床仕上3下", "床仕上3名称", "床仕上4上", "床仕上4下", "床仕上4名称" };
        }

        public class GATHER_FLOORLIST_TYPE
        {
            public static readonly string[] TYPE = {    // データの型配列
                "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT" };
        }

        public class GATHER_CEILING_DATA
        {
            public string[] CeilingGatherAry = new string[12];
        }

        public class GATHER_CEILINGLIST_NAME
        {
            public static readonly string[] NAME = {
                "天井仕上1上", "天井仕上1下", "天井仕上1名称", "天井仕上2上", "天井仕上2下", "天井仕上2名称", "天井仕上3上", "天井仕上3下", "天井仕上3名称", "天井仕上4上", "天井仕上4下", "天井仕上4名称" };
        }

        public class GATHER_CEILINGLIST_TYPE
        {
            public static readonly string[] TYPE = {    // データの型配列
                "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT" };
        }

        public class GATHER_WALL_DATA
        {
            public string[] WallGatherAry = new string[12];
        }

        public class GATHER_WALLLIST_NAME
        {
            public static readonly string[] NAME = {
                "壁仕上1上", "壁仕上1下", "壁仕上1名称", "壁仕上2上", "壁仕上2下", "壁仕上2名称", "壁仕上3上", "壁仕上3下", "壁仕上3名称", "壁仕上4上", "壁仕上4下", "壁仕上4名称" };
        }

        public class GATHER_WALLLIST_TYPE
        {
            public static readonly string[] TYPE = {    // データの型配列
                "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT" };
        }

        public class GATHER_SKIRT_DATA
        {
            public string[] SkirtGatherAry = new string[12];
        }

        public class GATHER_SKIRTLIST_NAME
        {
            public static readonly string[] NAME = {
                "巾木仕上1上", "巾木仕上1下", "巾木仕上1名称", "巾木仕上2上", "巾木仕上2下", "巾木仕上2名称", "巾木仕上3上", "巾木仕上3下", "巾木仕上3名称", "巾木仕上4上", "巾木仕上4下", "巾木仕上4名称" };
        }

        public class GATHER_SKIRTLIST_TYPE
        {
            public static readonly string[] TYPE = {    // データの型配列
                "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT" };
        }

        public class GATHER_EDGE_DATA
        {
            public string[] EdgeGatherAry = new string[12];
        }

        public class GATHER_EDGELIST_NAME
        {
            public static readonly string[] NAME = {
                "見切仕上1上", "見切仕上1下", "見切仕上1名称", "見切仕上2上", "見切仕上2下", "見切仕上2名称", "見切仕上3上", "見切仕上3下", "見切仕上3名称", "見切仕上4上", "見切仕上4下", "見切仕上4名称" };
        }

        public class GATHER_EDGELIST_TYPE
        {
            public static readonly string[] TYPE = {    // データの型配列
                "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT" };
        }
    }

    /// <summary>
    /// IFC建具プロパティ
    /// </summary>
    class IfcSpaceFitsProperties
    {
        /// <summary>
        /// 建具データの位置
        /// </summary>
        public enum SPACEFITS : int
        {
            WName = 0,      // 建具名
            Width,          // 幅
            Height,         // 高さ
            PKind,          // 開き勝手
            ArrayCount
        }

        public class SPACEFITS_DATA
        {
            public string[] SpaceFitsAry = new string[(int)SPACEFITS.ArrayCount];
        }

        public class SPACEFITSLIST_NAME
        {
            public static readonly string[] NAME = {
                "建具名", "幅", "高さ", "開き勝手" };
        }

        public class SPACEFITSLIST_TYPE
        {
            public static readonly string[] TYPE = {    // データの型配列
                "IFCTEXT", "IFCINTEGER", "IFCINTEGER", "IFCTEXT" };
        }
    }
}
