/*
 * Adds a private enum of three numbered FROM/TO pairs to the partial W030_001_SettingCondition
 * window class.
 */
using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// W030_001_SettingCondition.xaml 的交互逻辑
    /// </summary>
    public partial class W030_001_SettingCondition : KXamRibbonWindow
    {
        #region 変換
        /// <summary>
        /// Members get the default values 0 to 5 in declared order, so reordering them changes
        /// their integers.
        /// </summary>
        private enum ERROR_BUI_KASHO
        {
            FROM1,
            TO1,
            FROM2,
            TO2,
            FROM3,
            TO3
        }
        #endregion
    }
}
