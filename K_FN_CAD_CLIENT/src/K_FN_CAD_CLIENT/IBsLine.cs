using System;
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// IFC通り芯 (基準線) の情報
    /// </summary>
    public static class IBsLine
    {
        /// <summary>
        /// 通り芯情報 (基準線グループのユーザーエリアに格納する内容)
        /// </summary>
        public class CBaseLine
        {
            public short nXnum;                 // 通り芯本数:X方向
            public string cXMark = "";          // X方向の記号 ("X")
            public List<string> cXname = new List<string>();    // X方向通り芯名
            public List<double> dSpanX = new List<double>();    // X方向通り芯座標
            public short nYnum;                 // 通り芯本数:Y方向
            public string cYMark = "";          // Y方向の記号 ("Y")
            public List<string> cYname = new List<string>();    // Y方向通り芯名
            public List<double> dSpanY = new List<double>();    // Y方向通り芯座標
            public short nXSNo;                 // 始点オフセット番号X
            public short nYSNo;                 // 始点オフセット番号Y
        }

        /// <summary>
        /// 交点座標
        /// </summary>
        public struct CCrosp
        {
            public double dX;
            public double dY;
        }

        /// <summary>
        /// 通り芯 1 本の取得結果
        /// </summary>
        public class CGetBaseSubLine
        {
            public string cName = "";           // 通り芯名
        }
    }
}
