/*
 * Keeps one static, process-wide list of UdtSelvodorProperty records, each holding four integer
 * codes and the string fields KIGO, PROPERTY and VALUE, which start empty.
 */
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
    public class CalcCountProperty
    {
        // 計算枚数格納リスト
        public static List<UdtSelvodorProperty> _UdtSelvodorProperty = new List<UdtSelvodorProperty>();
        // 計算枚数プロパティ
        public class UdtSelvodorProperty
        {
            public int BUI_CD;
            public int BRIMENIX_SEQ;
            public int ID;
            public int BUZAI_CD;
            public string KIGO = "";
            public string PROPERTY = "";
            public string VALUE = "";
        }
    }
}
