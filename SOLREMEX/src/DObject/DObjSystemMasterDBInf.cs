namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// マスタDBのデータオジェクトクラス
    /// </summary>
    public class DObjSystemMasterDBInf
    {
        #region -----プロパティ-----
        /// <summary>
        /// マスタDB情報に保持されている名称の変数
        /// </summary>
        public string DBName { set; get; }

        /// <summary>
        /// マスタDB情報に保持されているテーブル名称の変数
        /// </summary>
        public string[] TableName { set; get; }
        #endregion


    }
}
