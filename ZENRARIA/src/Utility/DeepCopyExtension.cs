/*
 * 拡張メソッド形式のディープコピー(x.DeepCopy() / x.DeepCopy<T>())。CommonUtility.DeepCopy に委譲する。
 */
namespace ZENRARIA.Utility
{
    public static class DeepCopyExtension
    {
        /// <summary>
        /// ディープコピー
        /// </summary>
        public static T DeepCopy<T>(this T target)
        {
            return CommonUtility.DeepCopy<T>(target);
        }
    }
}
