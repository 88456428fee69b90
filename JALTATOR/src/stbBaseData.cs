/*
 * Stores an id and type code, and splits a diameter string into pieces that each start at "D".
 */
using System;
using System.Collections.Generic;

namespace JALTATOR
{
    class stbBaseData
    {
        public int GlobalId { get; set; }
        public int Type { get; set; } //0:他必要属性なしの名称定義,

        /// <summary>
        /// 径文字列を"D"ごとに分割して取得
        /// </summary>
        public void GetStripeDSize(string strDSize, ref string[] DSize)
        {
            // DSize stays null if a null strDSize throws below.
            DSize = null;
            string kiriname, sName;
            sName = string.Empty;
            kiriname = string.Empty;

            List<string> list_dSize = new List<string>();


            for (var i = 0; i < strDSize.Length; i++)
            {
                kiriname = strDSize.Substring(i, 1);

                // Each "D" ends the current piece and starts the next, so "D10D13" gives "D10" and
                // "D13", and "5D10" gives "5" and "D10".
                if (kiriname == "D")
                {
                    if (sName.Length > 0)
                    {
                        list_dSize.Add(sName);
                    }
                    sName = kiriname;
                }
                else
                {
                    sName += kiriname;
                }
            }
            // Flushes the last piece; an empty input yields an empty array.
            if (sName.Length > 0)
            {
                list_dSize.Add(sName);
            }

            DSize = list_dSize.ToArray();
            return;
        }
    }
}
