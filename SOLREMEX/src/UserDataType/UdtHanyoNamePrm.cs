/*
 * Wraps a single nullable integer in a serializable data object. Its setter stores a changed value
 * and then calls OnPropertyChanged with "CATEGORY_NO", while assigning the current value again
 * does nothing.
 */
using System.Runtime.Serialization;


using ZENRARIA.DataObject.Base;


namespace SOLREMEX.DataObject.UserDataType
{
    #region 汎用テーブル名称カテゴリーユーザデータ型
    /// <summary>
    /// 汎用テーブル名称カテゴリーユーザデータ型
    /// </summary>
    [DataContract]
	public class UdtHanyoNamePrm : KUserDataTypeBase
    {
        #region private変数
		private int? _CATEGORY_NO;
        #endregion

        #region public変数
		[DataMember]
		public int? CATEGORY_NO
		{
			set
			{
				if (_CATEGORY_NO != value)
				{
					_CATEGORY_NO = value;
					OnPropertyChanged("CATEGORY_NO");
				}
			}
			get
			{
				return _CATEGORY_NO;
			}
		}
        #endregion
    }
    #endregion
}
