using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 利用者の使用権（ライセンス）の確認
    /// </summary>
    public static class UserPropertyManager
    {
        /// <summary>
        /// オプション機能の使用権を確認する（保護装置による認証）
        /// </summary>
        /// <param name="optionName">オプション機能名</param>
        /// <returns>true：使用権あり</returns>
        public static bool CheckLicense(string optionName)
        {
            return HaspUtility.HaspCheckNoMsgNRS();
        }
    }
}
