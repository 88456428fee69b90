using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// メモリ式情報を取得、更新するためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsMemoryShikiInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// メモリ式情報（物件情報表（名称マスタ）.mdb内 メモリ式表）
        /// </summary>
        [DataMember()]
        public ObservableCollection<UdtMstMemoryShikiInf> MemoryShikiInf { get; set; }

        #endregion
    }
}
