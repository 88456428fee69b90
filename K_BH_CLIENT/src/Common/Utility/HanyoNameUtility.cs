using System.Collections.Generic;
using System.Linq;
using ZENRARIA.DataObject.UserDataType;

namespace K_BH_CLIENT.Common.Utility
{
    /// <summary>
    /// 汎用名称（コンボボックスの選択肢）を扱う処理を集約したクラス
    /// </summary>
    public static class HanyoNameUtility
    {
        /// <summary>
        /// サービスから取得した汎用名称一覧から、指定した区分の名称を表示順に取り出す
        /// </summary>
        /// <param name="hanyoNameList">汎用名称一覧</param>
        /// <param name="categoryNo">区分（カテゴリNo）</param>
        /// <param name="withHeader">見出し行（HEADER_FLG）も含めるかどうか</param>
        /// <returns>指定区分の汎用名称</returns>
        public static IEnumerable<UdtHanyoNameRet> GetHanyoNameList(IEnumerable<UdtHanyoNameRet> hanyoNameList, int categoryNo, bool withHeader = true)
        {
            return hanyoNameList
                .Where(x => x.CATEGORY_NO == categoryNo && (withHeader || x.HEADER_FLG != true))
                .OrderBy(x => x.DISP_NO)
                .ToList();
        }
    }
}
