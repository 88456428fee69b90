/*
 * Carries a trash folder path and the list of buken entries in it, extending KWebServiceBase.
 */
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.ViewModel;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// The ObservableCollection is serialized as a plain collection, so change subscribers are not
    /// carried across.
    /// </summary>
    [DataContract]
    public class WsTrashBukenDataInf : KWebServiceBase
    {
        #region [プロパティ]

        #region [文字]
        /// <summary>
        /// ゴミ箱フォルダパス
        /// </summary>
        [DataMember]
        public string trashFolderPath { get; set; }
        #endregion

        #region [リスト型]
        /// <summary>
        /// ゴミ箱物件情報
        /// </summary>
        [DataMember]
        public ObservableCollection<VmTrashBukenInf> trashBukenList { get; set; }
        #endregion

        #endregion
    }
}
