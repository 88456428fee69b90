using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.View
{
    public partial class F010_001_TateguLandania
    {
        /// <summary>
        /// 選択セル範囲情報クラス
        /// </summary>
        private class Range
        {
            /// <summary>
            /// 範囲の始点セルを取得または設定する。
            /// </summary>
            public Cell FromCell { get; set; }
        }
    }
}
