/*
 * Holds two three-part version numbers, a finish timestamp and an int code as nullable properties.
 * Their setters call OnPropertyChanged only when the assigned value differs from the stored one.
 * The CREATE and UNYO triples are separate fields with no code relating them, so comparing or
 * ordering versions is left to callers, who must handle any part being null. Only DataContract is
 * applied here, so serialization goes through the DataMember properties alone.
 */
using System;

using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	[DataContract()]
	public class UdtVersion:KUserDataTypeBase
	{

		#region メンバ変数
	
		/// <summary>
		/// A version with a null part, such as 2, null, 5, can be stored; nothing requires the
		/// three parts of a triple to be set together.
		/// </summary>
		private int?	_CREATE_MAJOR_NO;
		private int?	_CREATE_MINOR_NO;
		private int?	_CREATE_REVISION_NO;
		private int?	_UNYO_MAJOR_NO;
		private int?	_UNYO_MINOR_NO;
		private int?	_UNYO_REVISION_NO;
		private DateTime?	_KEISAN_SHURYO_NICHIJI;
		private int?	_CHECK_KEISAN_KBN;

		#endregion

		#region プロパティ
		/// <summary>
		/// 【int】作成時バージョン-メジャーバージョン
		/// </summary>
		[DataMember()]
		public int? CREATE_MAJOR_NO
		{
			get { return _CREATE_MAJOR_NO; }
			set
			{
				// Null != 1 is true and 1 != 1 is false, so only a real change reaches
				// OnPropertyChanged.
				if(value != _CREATE_MAJOR_NO)
				{
					_CREATE_MAJOR_NO = value;
					OnPropertyChanged("CREATE_MAJOR_NO");                
				}
			}
		}

		/// <summary>
		/// 【int】作成時バージョン-マイナーバージョン
		/// </summary>
		[DataMember()]
		public int? CREATE_MINOR_NO
		{
			get { return _CREATE_MINOR_NO; }
			set
			{
				if(value != _CREATE_MINOR_NO)
				{
					_CREATE_MINOR_NO = value;
					OnPropertyChanged("CREATE_MINOR_NO");                
				}
			}
		}

		/// <summary>
		/// 【int】作成時バージョン-リビジョン
		/// </summary>
		[DataMember()]
		public int? CREATE_REVISION_NO
		{
			get { return _CREATE_REVISION_NO; }
			set
			{
				if(value != _CREATE_REVISION_NO)
				{
					_CREATE_REVISION_NO = value;
					OnPropertyChanged("CREATE_REVISION_NO");                
				}
			}
		}

		/// <summary>
		/// 【int】運用時バージョン-メジャーバージョン
		/// </summary>
		[DataMember()]
		public int? UNYO_MAJOR_NO
		{
			get { return _UNYO_MAJOR_NO; }
			set
			{
				if(value != _UNYO_MAJOR_NO)
				{
					_UNYO_MAJOR_NO = value;
					OnPropertyChanged("UNYO_MAJOR_NO");                
				}
			}
		}

		/// <summary>
		/// 【int】運用時バージョン-マイナーバージョン
		/// </summary>
		[DataMember()]
		public int? UNYO_MINOR_NO
		{
			get { return _UNYO_MINOR_NO; }
			set
			{
				if(value != _UNYO_MINOR_NO)
				{
					_UNYO_MINOR_NO = value;
					OnPropertyChanged("UNYO_MINOR_NO");                
				}
			}
		}

		/// <summary>
		/// 【int】運用時バージョン-リビジョン
		/// </summary>
		[DataMember()]
		public int? UNYO_REVISION_NO
		{
			get { return _UNYO_REVISION_NO; }
			set
			{
				if(value != _UNYO_REVISION_NO)
				{
					_UNYO_REVISION_NO = value;
					OnPropertyChanged("UNYO_REVISION_NO");                
				}
			}
		}

		/// <summary>
		/// 【datetime2(7)】計算終了時刻
		/// </summary>
		[DataMember()]
		public DateTime? KEISAN_SHURYO_NICHIJI
		{
			get { return _KEISAN_SHURYO_NICHIJI; }
			set
			{
				// DateTime equality compares ticks and ignores Kind. A Utc value with the same
				// ticks as the stored Local value therefore counts as no change, and the stored
				// value keeps its Local Kind.
				if(value != _KEISAN_SHURYO_NICHIJI)
				{
					_KEISAN_SHURYO_NICHIJI = value;
					OnPropertyChanged("KEISAN_SHURYO_NICHIJI");                
				}
			}
		}

		/// <summary>
		/// 【int】計算チェック区分
		/// </summary>
		[DataMember()]
		public int? CHECK_KEISAN_KBN
		{
			get { return _CHECK_KEISAN_KBN; }
			set
			{
				// Any int is accepted; no set of allowed codes is checked here.
				if(value != _CHECK_KEISAN_KBN)
				{
					_CHECK_KEISAN_KBN = value;
					OnPropertyChanged("CHECK_KEISAN_KBN");                
				}
			}
		}



		#endregion

		#region コンストラクタ

		/// <summary>
		/// Every field starts null, so each version part and the timestamp read as null until
		/// assigned.
		/// </summary>
		public UdtVersion()
		{
		}

		#endregion

	}

}
