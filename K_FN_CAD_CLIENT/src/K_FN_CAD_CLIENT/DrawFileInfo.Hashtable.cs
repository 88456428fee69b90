using System;
using System.Collections;
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
    public partial class DrawFileInfo
    {
        /// <summary>
        /// 項目名をキーにした表から作る (図面一覧画面の編集結果の書き戻し用)
        /// </summary>
        public DrawFileInfo(Hashtable ht)
        {
            if (ht.ContainsKey("FILE_NAME")) _fileName = (string)ht["FILE_NAME"];
            if (ht.ContainsKey("BASE_FILENAME")) _baseFileName = (string)ht["BASE_FILENAME"];
            if (ht.ContainsKey("STORY_HEIGHT")) _storyHeight = Convert.ToInt32(ht["STORY_HEIGHT"]);
            if (ht.ContainsKey("IS_SCALE_ADJUST")) _scaleAdjust = Convert.ToBoolean(ht["IS_SCALE_ADJUST"]);
            if (ht.ContainsKey("SCALE")) _scale = Convert.ToDouble(ht["SCALE"]);
            if (ht.ContainsKey("MEMO")) _memo = (string)ht["MEMO"];
            if (ht.ContainsKey("PAGE")) _page = Convert.ToInt32(ht["PAGE"]);
            if (ht.ContainsKey("ELEV_VIEW_MODE")) _elevViewMode = Convert.ToBoolean(ht["ELEV_VIEW_MODE"]);
            if (ht.ContainsKey("IFC_FLOOR")) _ifcFloorAry = ht["IFC_FLOOR"] as List<int>;
            if (ht.ContainsKey("IFC_FLOOR_NAME")) _ifcFloorNameAry = ht["IFC_FLOOR_NAME"] as List<string>;
        }

        /// <summary>
        /// 項目名をキーにした表にする
        /// </summary>
        public Hashtable ToHashtable()
        {
            Hashtable ht = new Hashtable();
            ht["FILE_NAME"] = _fileName;
            ht["BASE_FILENAME"] = _baseFileName;
            ht["STORY_HEIGHT"] = _storyHeight;
            ht["IS_SCALE_ADJUST"] = _scaleAdjust;
            ht["SCALE"] = _scale;
            ht["MEMO"] = _memo;
            ht["PAGE"] = _page;
            ht["ELEV_VIEW_MODE"] = _elevViewMode;
            ht["IFC_FLOOR"] = _ifcFloorAry;
            ht["IFC_FLOOR_NAME"] = _ifcFloorNameAry;
            return ht;
        }
    }
}
