using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概要コメント取得DTO
    /// </summary>
    public class DObjGaiyoComment : KDataObjectBase
    {
        /// <summary>
        /// タイトル
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// コメント文字列
        /// </summary>
        public string Comment { get; set; }
    }
}
