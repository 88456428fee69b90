/*
 * Carries a folder rename as an old name and a new name. Both are plain strings with no checks
 * here, so either may arrive null or empty.
 */
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsFolderName : RcWsBase
    {
        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>変更後フォルダ名</summary>
        [DataMember]
        public string NewFolderName { get; set; }

        /// <summary>変更前フォルダ名</summary>
        [DataMember]
        public string BeforeFolderName { get; set; }
        #endregion
        #endregion


    }
}
