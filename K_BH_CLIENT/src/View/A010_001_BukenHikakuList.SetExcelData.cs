/*
 * Runs the asynchronous SetExcelData call and reports success as a boolean.
 */
#pragma warning disable 1591

using System.Threading.Tasks;

namespace K_BH_CLIENT.View
{
    public partial class A010_001_BukenHikakuList
    {
        #region 物件一覧設定処理
        /// <summary>
        /// 物件一覧設定処理
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> ExecuteSetExcelData()
        {
            await this.SetExcelData();

            // True whenever the await completes; an exception from SetExcelData propagates rather
            // than yielding false.
            return true;
        }
        #endregion
    }
}
#pragma warning restore 1591
