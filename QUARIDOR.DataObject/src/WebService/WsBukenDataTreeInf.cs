/*
 * Tells a tree-view control which project folder to show first and which caller is using it, and
 * adds a V9 data folder path, along with the RcWsBase connection, user and project.
 */
using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;


namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス</summary>
    [DataContract()]
    public class WsBukenDataTreeInf : RcWsBase
    {
        #region ****** プロパティ ******

        /// <summary>初期表示時の表示対象となる物件フォルダパスを設定するプロパティ</summary>
        [DataMember()]
        public string InitSelectBukenFolder { get; set; }
        /// <summary>物件データツリービューUserControlを利用している呼び出し元のインスタンス名を設定するプロパティ</summary>
        [DataMember()]
        public string InstanceName { get; set; }

        /// <summary>
        /// A plain string path; nothing here checks that it exists.
        /// </summary>
        [DataMember()]
        public string V9DataFolderPath { get; set; }
        #endregion ****** プロパティ ******

    }
}
