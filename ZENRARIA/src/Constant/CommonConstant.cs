/*
 * Constants shared across the application: result codes for common operations, actions that change
 * a window's state, locale keys and file-extension strings.
 */
namespace ZENRARIA.Constant
{
    /// <summary>
    /// RESULT fixes its values at 0, 1 and 2, so they can be stored or passed as plain ints;
    /// WindowAction uses default numbering, starting with None at 0.
    /// </summary>
    public class CommonConstant
    {

        /// <summary>
        /// 共通処理の実行結果
        /// </summary>
        public enum RESULT
        {
            /// <summary>
            /// 正常
            /// </summary>
            NORMAL = 0,
            /// <summary>
            /// エラー
            /// </summary>
            ERROR = 1,
            /// <summary>
            /// 警告
            /// </summary>
            WARNING = 2,
        }

        /// <summary>
        /// 数値定数
        /// </summary>
        public static class ValueNum
        {
            /// <summary>0</summary>
            public const int NUM_ZERO = 0;
            /// <summary>1</summary>
            public const int NUM_ONE = 1;
        }

        /// <summary>
        /// 画面の状態を変更するための列挙体
        /// </summary>
        public enum WindowAction
        {
            /// <summary>
            /// アクションなし
            /// </summary>
            None,
            /// <summary>
            /// アクティブフォーム
            /// </summary>
            Active,
            /// <summary>
            /// フォームを閉じる
            /// </summary>
            Close,
            /// <summary>
            /// 非最大化または最小化（通常状態）
            /// </summary>
            Normalize,
            /// <summary>
            /// フォームを最大化する
            /// </summary>
            Maximize,
            /// <summary>
            /// フォームを最小化する
            /// </summary>
            Minimize,
            /// <summary>
            /// コントロールボックスのメニューを開く
            /// </summary>
            OpenSystemMenu
        };

        /// <summary>
        /// These locale keys are upper case with an underscore, unlike hyphenated culture names
        /// such as ja-JP.
        /// </summary>
        public const string JA_JP = "JA_JP";

        public const string EN_US = "EN_US";

        /// <summary>
        /// Both extensions include the leading dot, so they can be appended straight to a bare file
        /// name.
        /// </summary>
        public const string XML_EXTENSION_STRING = ".xml";

        public const string ZIP_EXTENSION_STRING = ".zip";
    }
}
