using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.ViewModel;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    ///ゴミ箱物件情報データコントラクト
    /// </summary>
    [DataContract]
    public class WsTrashBukenInf : RcWsBase 
    {
        /// <summary>
        /// トラッシュフォルダパス
        /// </summary>
        [DataMember]
        public string TrashFolderPath { get; set; }
        /// <summary>
        /// ゴミ箱物件リスト
        /// </summary>
        [DataMember]
        public ObservableCollection<VmTrashFileInf> TrashBukenList { get; set; }
    }
}
