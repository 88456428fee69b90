using ZENRARIA.DataObject.Base;


namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// DB接続情報を保持する(金物CAD連携用)
    /// </summary>
    /// <example>DObjDBConnectionInfoFromFN</example>
    public class DObjDBConnectionInfoFromFN : KDataObjectBase
    {
        /// <summary>
        /// インスタンス名
        /// </summary>
        public string InstanceName { get; set; }

        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; }
    }
}
