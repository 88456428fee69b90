using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// 画像つきコンボボックス項目情報を保持するDataObject
    /// </summary>
    /// <example>DObjImageComboItem</example>
    public class DObjImageComboItem : KDataObjectBase
    {
        /// <summary>
        /// コンボボックスの値
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 表示する画像のファイルパス
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// 表示するコンボボックス項目名
        /// </summary>
        public string ItemName { get; set; }
    }
}
