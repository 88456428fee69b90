using System.Collections.ObjectModel;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// DObj_ShiageRoomFigure.cs
    /// </summary>
    public class DObjShiageRoomFigure : KDataObjectBase
    {
        #region プロパティ

        /// <summary>
        /// 個室情報
        /// </summary>
        public UdtShiageHeyaInf Heya { get; set; }

        /// <summary>
        /// 形状
        /// </summary>
        public UdtHeyaKeijoInf Keijo { get; set; }

        /// <summary>
        /// 柱形状
        /// </summary>
        public ObservableCollection<UdtHashiraGataInf> Hashira { get; set; }
        #endregion
    }
}
