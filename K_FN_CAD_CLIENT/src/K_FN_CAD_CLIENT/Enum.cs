using System;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 画面の列番号
    /// </summary>
    public static class Enum
    {
        /// <summary>
        /// 拾い一覧 (frmMainFrame.gatherList) の列
        /// </summary>
        public enum GATHERLIST_COLUMN
        {
            COLUMN_SELECT = 0,  //選択
            COLUMN_MEMO = 9,    //メモ
            COLUMN_CALC = 10,   //計算式
            COLUMN_AREA = 11,   //行計
        }
    }
}
