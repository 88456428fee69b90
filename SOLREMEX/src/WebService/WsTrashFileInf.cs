using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.ViewModel;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// ゴミ箱フォルダパスを扱う、WEBサービスデータクラス
    /// </summary>
    public class WsTrashFileInf : KWebServiceBase
    {
        #region プロパティ

        /// <summary>
        /// ゴミ箱フォルダパス情報を取得、設定する
        /// </summary>
        [DataMember]
        public string TrashFolderPath { get; set; }

        /// <summary>
        /// ゴミ箱フォルダパスに保存されている物件情報リストを取得、設定する
        /// </summary>
        [DataMember]
        public ObservableCollection<VmTrashBukenInf> SaveBukenList { get; set; }
        #endregion
    }
}
