using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 切替フォーム用ログイン情報
    /// </summary>
    public class DObjLoginInfo : KDataObjectBase
    {
        /// <summary>
        /// DB接続情報
        /// </summary>
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// 体系ユーザー
        /// </summary>
        public string SystemUserName { get; set; }
    }
}
