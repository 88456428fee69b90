/*
 * Holds five nullable integer values as a serializable data object. Each property setter stores a
 * new value and calls OnPropertyChanged with the property's own name only when the value differs
 * from the stored one. The private fields carry no DataMember mark, so the data contract
 * serializer reads and writes the values through the marked properties, and deserializing
 * therefore runs each setter.
 */
using System.Runtime.Serialization;

#region using IGLibByInfragistics

#endregion

using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    #region 概要入力3科目建具回り広い情報ユーザーデータ型クラス
    /// <summary>
    /// 科目建具回り広い情報ユーザーデータ型
    /// </summary>
    [DataContract]
    public class UdtGaiyo3KamokuTateguMawariLandaniaInf : KUserDataTypeBase
    {
        #region private変数
        private int? _KAMOKU_CD_KBN;
        private int? _SHUKEI_CD_KBN;
        private int? _NAIGAI_KBN;
        private int? _SHIAGE_KBN;
        private int? _BUNRUI_KBN;
        #endregion

        #region public変数
		[DataMember]
		public int? KAMOKU_CD_KBN
		{
			set
			{
				// The lifted != on int? treats two nulls as equal and null against any number as
				// different, so setting null over null or 3 over 3 raises nothing, while 0 over
				// null notifies.
				if (_KAMOKU_CD_KBN != value)
				{
					_KAMOKU_CD_KBN = value;
					OnPropertyChanged("KAMOKU_CD_KBN");
				}
			}
			get
			{
				return _KAMOKU_CD_KBN;
			}
		}
		[DataMember]
		public int? SHUKEI_CD_KBN
		{
			set
			{
				if (_SHUKEI_CD_KBN != value)
				{
					_SHUKEI_CD_KBN = value;
					OnPropertyChanged("SHUKEI_CD_KBN");
				}
			}
			get
			{
				return _SHUKEI_CD_KBN;
			}
		}
		[DataMember]
		public int? NAIGAI_KBN
		{
			set
			{
				if (_NAIGAI_KBN != value)
				{
					_NAIGAI_KBN = value;
					OnPropertyChanged("NAIGAI_KBN");
				}
			}
			get
			{
				return _NAIGAI_KBN;
			}
		}
		[DataMember]
		public int? SHIAGE_KBN
		{
			set
			{
				if (_SHIAGE_KBN != value)
				{
					_SHIAGE_KBN = value;
					OnPropertyChanged("SHIAGE_KBN");
				}
			}
			get
			{
				return _SHIAGE_KBN;
			}
		}
		[DataMember]
		public int? BUNRUI_KBN
		{
			set
			{
				if (_BUNRUI_KBN != value)
				{
					_BUNRUI_KBN = value;
					OnPropertyChanged("BUNRUI_KBN");
				}
			}
			get
			{
				return _BUNRUI_KBN;
			}
		}
        #endregion
    }
    #endregion
}
