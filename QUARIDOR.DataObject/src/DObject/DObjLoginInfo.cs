using ZENRARIA.DataObject.Base;


namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// ログイン画面からメインメニューに引き継ぐ情報を保持
    /// </summary>
    /// <example>DObjLoginInfo</example>
    public class DObjLoginInfo : KDataObjectBase
    {
        /// <summary>
        /// DB接続情報
        /// </summary>
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// システムユーザー名
        /// </summary>
        public string SystemUserName { get; set; }
    }
}
