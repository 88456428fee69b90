/*
 * Holds one record of strings and nullable integers as a serializable object derived from
 * KUserDataTypeBase, with one private field behind each public property. Reads return the field
 * unchanged. Writes store the value and call the base class's OnPropertyChanged with the property
 * name, but only when the value actually changes, so assigning the current value is a no-op. The
 * properties are independent: none validates, derives or updates another, and every value is null
 * until assigned. Serialization uses the properties, since they alone carry the data member
 * attributes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// Only the properties are data members, so serialized names follow property names such as
	/// UPDATE_CD and MEMO. The private fields are not part of the contract and can be renamed
	/// without affecting it.
	/// </summary>
	[DataContractAttribute()]
	public class UdtYukaShiryoLandania
		: KUserDataTypeBase
	{
		#region フィールド

        #region UPDATE_CD

        /// <summary>
        /// No initializer, so this string starts as null rather than empty, and readers must check
        /// for null.
        /// </summary>
        private string _UPDATE_CD;

        #endregion

        #region KEY

        private Nullable<Int32> _KEY;

        #endregion

        #region HYOJI_JUN

        /// <summary>
        /// Nullable integer, so an unassigned value stays distinct from 0. No ordering or
        /// uniqueness across records is enforced here.
        /// </summary>
        private Nullable<Int32> _HYOJI_JUN;

        #endregion

        #region INPUT_KBN

        private string _INPUT_KBN;

        #endregion

        #region KIGO

        private string _KIGO;

        #endregion

        #region BRIMENIX_CD_S

        private string _BRIMENIX_CD_S;

        #endregion

        #region BRIMENIX_CD_E

        private string _BRIMENIX_CD_E;

        #endregion

        #region TORI_NM

        private string _TORI_NM;

        #endregion

        #region LEVEL

        private string _LEVEL;

        #endregion

        #region MINUS_SHIJI

        private string _MINUS_SHIJI;

        #endregion

        #region X_SUNPO

        private Nullable<Int32> _X_SUNPO;

        #endregion

        #region Y_SUNPO

        private Nullable<Int32> _Y_SUNPO;

        #endregion

        #region KASHO

        private Nullable<Int32> _KASHO;

        #endregion

        #region KAIKO_ZAI_CD

        private string _KAIKO_ZAI_CD;

        #endregion

        #region KAIKO_KEI

        private Nullable<Int32> _KAIKO_KEI;

        #endregion

        #region KAIKO_HOKYO_HON_X

        private Nullable<Int32> _KAIKO_HOKYO_HON_X;

        #endregion

        #region KAIKO_HOKYO_HON_Y

        private Nullable<Int32> _KAIKO_HOKYO_HON_Y;

        #endregion

        #region KAIKO_HOKYO_NANA

        private Nullable<Int32> _KAIKO_HOKYO_NANA;

        #endregion

        #region ROW_COLOR

        private Nullable<Int32> _ROW_COLOR;

        #endregion

        #region SHUKEI_BRIMENIX_CD

        private string _SHUKEI_BRIMENIX_CD;

        #endregion

        #region ID

        private Nullable<Int32> _ID;

        #endregion

        #region KUTAI_KBN_CD

        private Nullable<Int32> _KUTAI_KBN_CD;

        #endregion

        #region SEQ

        private Nullable<Int32> _SEQ;

        #endregion

        #region MEMO

        private string _MEMO;

        #endregion

		#endregion

		#region プロパティ

        #region UPDATE_CD

        /// <summary>
		/// UPDATE_CD プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string UPDATE_CD
		{
			get { return this._UPDATE_CD; }
			set 
			{ 
				// Compares string contents, not references. Example: with "X1" stored, assigning a
				// separately built "X1" is equal and skips the update, while assigning "x1"
				// differs and notifies.
				if (value != this._UPDATE_CD)
				{
					this._UPDATE_CD = value;
					this.OnPropertyChanged("UPDATE_CD");
				}
			}
		}

		#endregion

        #region KEY

        /// <summary>
		/// KEY プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> KEY
		{
			get { return this._KEY; }
			set 
			{ 
				// Lifted comparison on Nullable<Int32>. With the field at 3, assigning 3 does
				// nothing, assigning 4 updates and notifies, and assigning null also differs and
				// notifies.
				if (value != this._KEY)
				{
					// The value is stored before OnPropertyChanged runs, so anything reacting to
					// the notification reads the new KEY.
					this._KEY = value;
					// The literal must stay identical to the property name. Renaming KEY without
					// editing this string leaves the notification naming a property that no longer
					// exists.
					this.OnPropertyChanged("KEY");
				}
			}
		}

		#endregion

        #region HYOJI_JUN

        /// <summary>
		/// HYOJI_JUN プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> HYOJI_JUN
		{
			get { return this._HYOJI_JUN; }
			set 
			{ 
				if (value != this._HYOJI_JUN)
				{
					this._HYOJI_JUN = value;
					this.OnPropertyChanged("HYOJI_JUN");
				}
			}
		}

		#endregion

        #region INPUT_KBN

        /// <summary>
		/// INPUT_KBN プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string INPUT_KBN
		{
			get { return this._INPUT_KBN; }
			set 
			{ 
				if (value != this._INPUT_KBN)
				{
					this._INPUT_KBN = value;
					this.OnPropertyChanged("INPUT_KBN");
				}
			}
		}

		#endregion

        #region KIGO

        /// <summary>
		/// KIGO プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string KIGO
		{
			get { return this._KIGO; }
			set 
			{ 
				if (value != this._KIGO)
				{
					this._KIGO = value;
					this.OnPropertyChanged("KIGO");
				}
			}
		}

		#endregion

        #region BRIMENIX_CD_S

        /// <summary>
		/// BRIMENIX_CD_S プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string BRIMENIX_CD_S
		{
			get { return this._BRIMENIX_CD_S; }
			set 
			{ 
				// BRIMENIX_CD_S is stored independently of BRIMENIX_CD_E, with no check that the
				// two are related or ordered.
				if (value != this._BRIMENIX_CD_S)
				{
					this._BRIMENIX_CD_S = value;
					this.OnPropertyChanged("BRIMENIX_CD_S");
				}
			}
		}

		#endregion

        #region BRIMENIX_CD_E

        /// <summary>
		/// BRIMENIX_CD_E プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string BRIMENIX_CD_E
		{
			get { return this._BRIMENIX_CD_E; }
			set 
			{ 
				if (value != this._BRIMENIX_CD_E)
				{
					this._BRIMENIX_CD_E = value;
					this.OnPropertyChanged("BRIMENIX_CD_E");
				}
			}
		}

		#endregion

        #region TORI_NM

        /// <summary>
		/// TORI_NM プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string TORI_NM
		{
			get { return this._TORI_NM; }
			set 
			{ 
				if (value != this._TORI_NM)
				{
					this._TORI_NM = value;
					this.OnPropertyChanged("TORI_NM");
				}
			}
		}

		#endregion

        #region LEVEL

        /// <summary>
		/// LEVEL プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string LEVEL
		{
			get { return this._LEVEL; }
			set 
			{ 
				// LEVEL is held as text, so comparisons are textual. For example, "10" and "010"
				// count as different values and switching between them notifies, even if they read
				// as the same number.
				if (value != this._LEVEL)
				{
					this._LEVEL = value;
					this.OnPropertyChanged("LEVEL");
				}
			}
		}

		#endregion

        #region MINUS_SHIJI

        /// <summary>
		/// MINUS_SHIJI プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string MINUS_SHIJI
		{
			get { return this._MINUS_SHIJI; }
			set 
			{ 
				if (value != this._MINUS_SHIJI)
				{
					this._MINUS_SHIJI = value;
					this.OnPropertyChanged("MINUS_SHIJI");
				}
			}
		}

		#endregion

        #region X_SUNPO

        /// <summary>
		/// X_SUNPO プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> X_SUNPO
		{
			get { return this._X_SUNPO; }
			set 
			{ 
				// X_SUNPO and Y_SUNPO are separate nullable integers. Setting one leaves the other
				// untouched, and neither has a range check, so negative values are kept.
				if (value != this._X_SUNPO)
				{
					this._X_SUNPO = value;
					this.OnPropertyChanged("X_SUNPO");
				}
			}
		}

		#endregion

        #region Y_SUNPO

        /// <summary>
		/// Y_SUNPO プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> Y_SUNPO
		{
			get { return this._Y_SUNPO; }
			set 
			{ 
				if (value != this._Y_SUNPO)
				{
					this._Y_SUNPO = value;
					this.OnPropertyChanged("Y_SUNPO");
				}
			}
		}

		#endregion

        #region KASHO

        /// <summary>
		/// KASHO プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> KASHO
		{
			get { return this._KASHO; }
			set 
			{ 
				if (value != this._KASHO)
				{
					this._KASHO = value;
					this.OnPropertyChanged("KASHO");
				}
			}
		}

		#endregion

        #region KAIKO_ZAI_CD

        /// <summary>
		/// KAIKO_ZAI_CD プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string KAIKO_ZAI_CD
		{
			get { return this._KAIKO_ZAI_CD; }
			set 
			{ 
				if (value != this._KAIKO_ZAI_CD)
				{
					this._KAIKO_ZAI_CD = value;
					this.OnPropertyChanged("KAIKO_ZAI_CD");
				}
			}
		}

		#endregion

        #region KAIKO_KEI

        /// <summary>
		/// KAIKO_KEI プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> KAIKO_KEI
		{
			get { return this._KAIKO_KEI; }
			set 
			{ 
				if (value != this._KAIKO_KEI)
				{
					this._KAIKO_KEI = value;
					this.OnPropertyChanged("KAIKO_KEI");
				}
			}
		}

		#endregion

        #region KAIKO_HOKYO_HON_X

        /// <summary>
		/// KAIKO_HOKYO_HON_X プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> KAIKO_HOKYO_HON_X
		{
			get { return this._KAIKO_HOKYO_HON_X; }
			set 
			{ 
				// KAIKO_HOKYO_HON_X, KAIKO_HOKYO_HON_Y and KAIKO_HOKYO_NANA each change only their
				// own field. Updating all three raises three separate notifications, one for each
				// value that actually differs.
				if (value != this._KAIKO_HOKYO_HON_X)
				{
					this._KAIKO_HOKYO_HON_X = value;
					this.OnPropertyChanged("KAIKO_HOKYO_HON_X");
				}
			}
		}

		#endregion

        #region KAIKO_HOKYO_HON_Y

        /// <summary>
		/// KAIKO_HOKYO_HON_Y プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> KAIKO_HOKYO_HON_Y
		{
			get { return this._KAIKO_HOKYO_HON_Y; }
			set 
			{ 
				if (value != this._KAIKO_HOKYO_HON_Y)
				{
					this._KAIKO_HOKYO_HON_Y = value;
					this.OnPropertyChanged("KAIKO_HOKYO_HON_Y");
				}
			}
		}

		#endregion

        #region KAIKO_HOKYO_NANA

        /// <summary>
		/// KAIKO_HOKYO_NANA プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> KAIKO_HOKYO_NANA
		{
			get { return this._KAIKO_HOKYO_NANA; }
			set 
			{ 
				if (value != this._KAIKO_HOKYO_NANA)
				{
					this._KAIKO_HOKYO_NANA = value;
					this.OnPropertyChanged("KAIKO_HOKYO_NANA");
				}
			}
		}

		#endregion

        #region ROW_COLOR

        /// <summary>
		/// ROW_COLOR プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> ROW_COLOR
		{
			get { return this._ROW_COLOR; }
			set 
			{ 
				// Any Int32 is accepted without mapping or bounds, and null remains a possible
				// value that readers must handle.
				if (value != this._ROW_COLOR)
				{
					this._ROW_COLOR = value;
					this.OnPropertyChanged("ROW_COLOR");
				}
			}
		}

		#endregion

        #region SHUKEI_BRIMENIX_CD

        /// <summary>
		/// SHUKEI_BRIMENIX_CD プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string SHUKEI_BRIMENIX_CD
		{
			get { return this._SHUKEI_BRIMENIX_CD; }
			set 
			{ 
				if (value != this._SHUKEI_BRIMENIX_CD)
				{
					this._SHUKEI_BRIMENIX_CD = value;
					this.OnPropertyChanged("SHUKEI_BRIMENIX_CD");
				}
			}
		}

		#endregion

        #region ID

        /// <summary>
		/// ID プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> ID
		{
			get { return this._ID; }
			set 
			{ 
				// ID, KEY and SEQ are three unrelated fields. Nothing here keeps them unique or in
				// step, and assigning one never fills another.
				if (value != this._ID)
				{
					this._ID = value;
					this.OnPropertyChanged("ID");
				}
			}
		}

		#endregion

        #region KUTAI_KBN_CD

        /// <summary>
		/// KUTAI_KBN_CD プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> KUTAI_KBN_CD
		{
			get { return this._KUTAI_KBN_CD; }
			set 
			{ 
				if (value != this._KUTAI_KBN_CD)
				{
					this._KUTAI_KBN_CD = value;
					this.OnPropertyChanged("KUTAI_KBN_CD");
				}
			}
		}

		#endregion

        #region SEQ

        /// <summary>
		/// SEQ プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public Nullable<Int32> SEQ
		{
			get { return this._SEQ; }
			set 
			{ 
				// SEQ is never generated or incremented by this class. It holds only what a caller
				// or the serializer assigns.
				if (value != this._SEQ)
				{
					this._SEQ = value;
					this.OnPropertyChanged("SEQ");
				}
			}
		}

		#endregion

        #region MEMO

        /// <summary>
		/// MEMO プロパティ
		/// </summary>
        [DataMemberAttribute()]
        public string MEMO
		{
			get { return this._MEMO; }
			set 
			{ 
				// The text is stored exactly as given, with no trimming or length limit. A value
				// differing only in trailing spaces therefore counts as a change and notifies.
				if (value != this._MEMO)
				{
					this._MEMO = value;
					// Final notification in the class. Like the others, it fires once per actual
					// change and not at all when the value assigned equals the stored one.
					this.OnPropertyChanged("MEMO");
				}
			}
		}

		#endregion

		#endregion

	}
}
