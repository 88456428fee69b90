using System;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// IFC出力用の階情報 (階ごとの図面と通り芯)
    /// </summary>
    public class IFCFloorInfo
    {
        public int nFloor;                      // 階
        public string cFloorName = "";          // 階名
        public double dFloorHeight;             // 階高 (上の階はこの階の上に載る)
        public string cFileName = "";           // 図面名
        public string cFilePath = "";           // 図面ファイルのパス
        public double dBaseX;                   // 原点X座標
        public double dBaseY;                   // 原点Y座標
        public IBsLine.CBaseLine CBs = null;    // 通り芯情報
    }
}
