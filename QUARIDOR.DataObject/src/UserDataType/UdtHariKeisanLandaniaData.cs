/*
 * Holds one record as a flat set of nullable integers, nullable decimals and strings, each kept in
 * a private field and exposed through a public property marked for data-contract serialization.
 * Every setter follows one pattern: it compares the incoming value with the stored one, and only
 * when they differ does it store the value and then pass the property's own name, as a string
 * literal, to the base class's OnPropertyChanged. No property validates, converts, rounds or
 * derives anything, and no setter reads or writes any other property, so the object keeps no
 * invariants beyond what callers put in. The class declares no constructor and no methods, so a
 * new instance starts with every field null and stays that way until a setter or the serializer
 * assigns it.
 */
using System;
using System.Windows;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// <p>ユーザー定義型：HariKeisanLandaniaData の拡張クラスです。</p>
	/// </summary>
	[DataContract]
	public class UdtHariKeisanLandaniaData : ZENRARIA.DataObject.Base.KUserDataTypeBase
	{
		
		#region "プライベート変数"

		/// <summary>
		/// None of the backing fields below has an initializer, so each starts as null; any code
		/// reading a property of a freshly created instance must handle null rather than expect
		/// zero or an empty string.
		/// </summary>
		private System.Nullable<int>	_TORI_KEY;
		private System.Nullable<int>	_LANDANIA_KEY;
		/// <summary>
		/// String fields such as this one accept any content, including null; nothing in this class
		/// trims, pads, upper-cases or checks a value against a list of allowed codes.
		/// </summary>
		private string	_INPUT_KBN;
		private System.Nullable<int>	_KUTAI_KBN_CD;
		private System.Nullable<int>	_BUI_CD;
		private string	_KIGO;
		/// <summary>
		/// _HARI_SU holds a count as a nullable int, and the type accepts zero and negative numbers
		/// as readily as positive ones, so any lower bound must be enforced by whatever code fills
		/// it.
		/// </summary>
		private System.Nullable<int>	_HARI_SU;
		/// <summary>
		/// Fields with a _METER suffix are plain decimals; no unit conversion or rounding happens
		/// here, so whatever scale the caller supplies, for example 2.500m versus 2.5m, is the
		/// scale stored on first assignment.
		/// </summary>
		private System.Nullable<decimal>	_HARI_MAHASHIRA_HABA_SUNPO_METER;
		private System.Nullable<decimal>	_HIDARI_SUNPO_METER;
		private System.Nullable<decimal>	_SPAN_METER;
		private System.Nullable<decimal>	_MIGI_SUNPO_METER;
		private string	_SLAB_TORIAI_KBN;
		private string	_YUKA_KIGO;
		private System.Nullable<decimal>	_YUKAATSU_METER;
		private string	_SOBAN_TORIAI_KBN;
		private string	_SOBAN_KIGO;
		private System.Nullable<decimal>	_SOBAN_ATSU_METER;
		private string	_LIST_KBN;
		private string	_ANCHOR_KBN;
		/// <summary>
		/// The _HIDARI_KBN to _HIDARI_K_METER fields and the _MIGI_KBN to _MIGI_K_METER fields form
		/// two parallel groups with identical shape: one string followed by four nullable decimals,
		/// suffixed H, I, J and K in the same order.
		/// </summary>
		private string	_HIDARI_KBN;
		private System.Nullable<decimal>	_HIDARI_H_METER;
		private System.Nullable<decimal>	_HIDARI_I_METER;
		private System.Nullable<decimal>	_HIDARI_J_METER;
		private System.Nullable<decimal>	_HIDARI_K_METER;
		private string	_MIGI_KBN;
		private System.Nullable<decimal>	_MIGI_H_METER;
		private System.Nullable<decimal>	_MIGI_I_METER;
		private System.Nullable<decimal>	_MIGI_J_METER;
		private System.Nullable<decimal>	_MIGI_K_METER;
		/// <summary>
		/// The _KATASHU_CD_* fields are strings while the _KUTAI_KBN_CD_* fields are nullable ints,
		/// so a value taken from one family cannot be assigned to the other without an explicit
		/// conversion.
		/// </summary>
		private string	_KATASHU_CD_SOKUMEN_1;
		private string	_KATASHU_CD_SOKUMEN_2;
		private string	_KATASHU_CD_SOKO;
		private string	_KATASHU_CD_HIDARI_KOGUCHI_KISO;
		private string	_KATASHU_CD_HIDARI_KOGUCHI_HASHIRA;
		private string	_BUI_MOJI_HIDARI_KOGUCHI_GEN;
		private System.Nullable<int>	_KUTAI_KBN_CD_HIDARI_KISO;
		private System.Nullable<int>	_KUTAI_KBN_CD_HIDARI_HASHIRA;
		private string	_PC_KBN_HIDARI;
		private string	_KATASHU_CD_MIGI_KOGUCHI_KISO;
		private string	_KATASHU_CD_MIGI_KOGUCHI_HASHIRA;
		private string	_BUI_MOJI_MIGI_KOGUCHI_GEN;
		private System.Nullable<int>	_KUTAI_KBN_CD_MIGI_KISO;
		private System.Nullable<int>	_KUTAI_KBN_CD_MIGI_HASHIRA;
		private string	_PC_KBN_MIGI;
		/// <summary>
		/// The eight _CUTOFF_* strings come in pairs, each plain field followed by a _YOT_ field
		/// sharing the same position suffix: _HIDARI_UE, _HIDARI_SHITA, _MIGI_UE and _MIGI_SHITA.
		/// </summary>
		private string	_CUTOFF_HIDARI_UE;
		private string	_CUTOFF_YOT_HIDARI_UE;
		private string	_CUTOFF_HIDARI_SHITA;
		private string	_CUTOFF_YOT_HIDARI_SHITA;
		private string	_CUTOFF_MIGI_UE;
		private string	_CUTOFF_YOT_MIGI_UE;
		private string	_CUTOFF_MIGI_SHITA;
		private string	_CUTOFF_YOT_MIGI_SHITA;
		/// <summary>
		/// The twelve _PLATE_SHIJI_* strings are declared 1, 2, 3 for the _UWA_ suffixes and 3, 2,
		/// 1 for the _SHITA_ suffixes; data-contract serialization without an Order sorts members
		/// by name, so this declaration order does not shape the serialized layout.
		/// </summary>
		private string	_PLATE_SHIJI_HIDARI_UWA_1;
		private string	_PLATE_SHIJI_HIDARI_UWA_2;
		private string	_PLATE_SHIJI_HIDARI_UWA_3;
		private string	_PLATE_SHIJI_HIDARI_SHITA_3;
		private string	_PLATE_SHIJI_HIDARI_SHITA_2;
		private string	_PLATE_SHIJI_HIDARI_SHITA_1;
		private string	_PLATE_SHIJI_MIGI_UWA_1;
		private string	_PLATE_SHIJI_MIGI_UWA_2;
		private string	_PLATE_SHIJI_MIGI_UWA_3;
		private string	_PLATE_SHIJI_MIGI_SHITA_3;
		private string	_PLATE_SHIJI_MIGI_SHITA_2;
		private string	_PLATE_SHIJI_MIGI_SHITA_1;
		private System.Nullable<decimal>	_PLATE_HASHIRA_HARI_HABA_HIDARI_METER;
		private System.Nullable<decimal>	_PLATE_HASHIRA_HARI_HABA_MIGI_METER;
		private System.Nullable<decimal>	_MASHI_ATSU_HIDARI_JOIN_HASHIRA_METER;
		private System.Nullable<decimal>	_MASHI_ATSU_MIGI_JOIN_HASHIRA_METER;
		private System.Nullable<decimal>	_TOPCON_ATSU_METER;
		private System.Nullable<decimal>	_JOINT_HABA_1_METER;
		private System.Nullable<decimal>	_JOINT_HABA_2_METER;
		private string	_PC_YUKA_KIGO_HIDARI;
		private System.Nullable<decimal>	_PC_YUKA_ATSU_HIDARI_METER;
		private string	_PC_YUKA_KIGO_MIGI;
		private System.Nullable<decimal>	_PC_YUKA_ATSU_MIGI_METER;
		private string	_PC_JOIN_BUI_MOJI_HIDARI;
		private string	_PC_JOIN_KIGO_HIDARI;
		private string	_PC_JOIN_BUI_MOJI_MIGI;
		private string	_PC_JOIN_KIGO_MIGI;
		private System.Nullable<decimal>	_KOSHO_BUN_SOKUMEN_LEN_METER;
		private System.Nullable<decimal>	_KOSHO_BUN_SOKUMEN_ATSU_METER;
		private System.Nullable<decimal>	_KOSHO_BUN_TEIMEN_LEN_METER;
		private System.Nullable<decimal>	_KOSHO_BUN_TEIMEN_ATSU_METER;
		private System.Nullable<decimal>	_FUKASHI_ATSU_UE_METER;
		private System.Nullable<decimal>	_FUKASHI_ATSU_SHITA_METER;
		private System.Nullable<decimal>	_FUKASHI_ATSU_HIDARI_METER;
		private System.Nullable<decimal>	_FUKASHI_ATSU_MIGI_METER;
		/// <summary>
		/// _SHUKEI_BRIMENIX_SEQ, _ID and _SEQ are all nullable ints with no default, so an instance
		/// that has never been filled reports null for each of them rather than zero.
		/// </summary>
		private System.Nullable<int>	_SHUKEI_BRIMENIX_SEQ;
		private System.Nullable<int>	_ID;
		private System.Nullable<int>	_SEQ;

		#endregion

		#region "プロパティ"
		/// <summary>
		/// DataMember sits on the property, not on the field, so the serializer reads through the
		/// getter and writes through the setter; on deserialization each incoming non-null value
		/// therefore passes the comparison and raises a notification, and the data-member name
		/// defaults to the property name.
		/// </summary>
		[DataMember]
		public System.Nullable<int> TORI_KEY
		{
			get {return _TORI_KEY;}
			// Lifted != on Nullable<int> treats two nulls as equal and null versus a number as
			// different: setting null over null does nothing, while setting 5 over null, or null
			// over 5, stores the new value and notifies.
			set {if (_TORI_KEY != value) { _TORI_KEY = value; base.OnPropertyChanged("TORI_KEY");}}
		}

		[DataMember]
		public System.Nullable<int> LANDANIA_KEY
		{
			get {return _LANDANIA_KEY;}
			set {if (_LANDANIA_KEY != value) { _LANDANIA_KEY = value; base.OnPropertyChanged("LANDANIA_KEY");}}
		}

		[DataMember]
		public string INPUT_KBN
		{
			get {return _INPUT_KBN;}
			// String != compares characters, not references, so assigning a different string
			// instance with the same content raises no notification; null versus any non-null
			// string counts as a change and does notify.
			set {if (_INPUT_KBN != value) { _INPUT_KBN = value; base.OnPropertyChanged("INPUT_KBN");}}
		}

		[DataMember]
		public System.Nullable<int> KUTAI_KBN_CD
		{
			get {return _KUTAI_KBN_CD;}
			// The name handed to OnPropertyChanged is a literal that must match the property name
			// exactly; if the property is renamed and this string is not, listeners receive a name
			// that no property on the class carries.
			set {if (_KUTAI_KBN_CD != value) { _KUTAI_KBN_CD = value; base.OnPropertyChanged("KUTAI_KBN_CD");}}
		}

		[DataMember]
		public System.Nullable<int> BUI_CD
		{
			get {return _BUI_CD;}
			set {if (_BUI_CD != value) { _BUI_CD = value; base.OnPropertyChanged("BUI_CD");}}
		}

		[DataMember]
		public string KIGO
		{
			get {return _KIGO;}
			set {if (_KIGO != value) { _KIGO = value; base.OnPropertyChanged("KIGO");}}
		}

		[DataMember]
		public System.Nullable<int> HARI_SU
		{
			get {return _HARI_SU;}
			// Assigning the same count twice, for example 3 and then 3 again, stores and notifies
			// once; the second call finds the values equal and returns without touching the field.
			set {if (_HARI_SU != value) { _HARI_SU = value; base.OnPropertyChanged("HARI_SU");}}
		}

		[DataMember]
		public System.Nullable<decimal> HARI_MAHASHIRA_HABA_SUNPO_METER
		{
			get {return _HARI_MAHASHIRA_HABA_SUNPO_METER;}
			// Decimal equality ignores trailing zeros: with 1.5m stored, assigning 1.50m compares
			// equal, so the field keeps 1.5m and no notification fires, and a later ToString still
			// prints the earlier scale.
			set {if (_HARI_MAHASHIRA_HABA_SUNPO_METER != value) { _HARI_MAHASHIRA_HABA_SUNPO_METER = value; base.OnPropertyChanged("HARI_MAHASHIRA_HABA_SUNPO_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> HIDARI_SUNPO_METER
		{
			get {return _HIDARI_SUNPO_METER;}
			// The field is assigned before OnPropertyChanged is called, so a handler that reads
			// HIDARI_SUNPO_METER back during the notification already sees the new value.
			set {if (_HIDARI_SUNPO_METER != value) { _HIDARI_SUNPO_METER = value; base.OnPropertyChanged("HIDARI_SUNPO_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> SPAN_METER
		{
			get {return _SPAN_METER;}
			// No relation between SPAN_METER, HIDARI_SUNPO_METER and MIGI_SUNPO_METER is
			// maintained; each can be set independently and in any order, and each raises only its
			// own notification.
			set {if (_SPAN_METER != value) { _SPAN_METER = value; base.OnPropertyChanged("SPAN_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> MIGI_SUNPO_METER
		{
			get {return _MIGI_SUNPO_METER;}
			set {if (_MIGI_SUNPO_METER != value) { _MIGI_SUNPO_METER = value; base.OnPropertyChanged("MIGI_SUNPO_METER");}}
		}

		[DataMember]
		public string SLAB_TORIAI_KBN
		{
			get {return _SLAB_TORIAI_KBN;}
			set {if (_SLAB_TORIAI_KBN != value) { _SLAB_TORIAI_KBN = value; base.OnPropertyChanged("SLAB_TORIAI_KBN");}}
		}

		[DataMember]
		public string YUKA_KIGO
		{
			get {return _YUKA_KIGO;}
			set {if (_YUKA_KIGO != value) { _YUKA_KIGO = value; base.OnPropertyChanged("YUKA_KIGO");}}
		}

		[DataMember]
		public System.Nullable<decimal> YUKAATSU_METER
		{
			get {return _YUKAATSU_METER;}
			// Zero and negative decimals are stored unchanged; the setter's only test is
			// inequality with the current value, so 0m over null notifies and 0m over 0.00m does
			// not.
			set {if (_YUKAATSU_METER != value) { _YUKAATSU_METER = value; base.OnPropertyChanged("YUKAATSU_METER");}}
		}

		[DataMember]
		public string SOBAN_TORIAI_KBN
		{
			get {return _SOBAN_TORIAI_KBN;}
			set {if (_SOBAN_TORIAI_KBN != value) { _SOBAN_TORIAI_KBN = value; base.OnPropertyChanged("SOBAN_TORIAI_KBN");}}
		}

		[DataMember]
		public string SOBAN_KIGO
		{
			get {return _SOBAN_KIGO;}
			set {if (_SOBAN_KIGO != value) { _SOBAN_KIGO = value; base.OnPropertyChanged("SOBAN_KIGO");}}
		}

		[DataMember]
		public System.Nullable<decimal> SOBAN_ATSU_METER
		{
			get {return _SOBAN_ATSU_METER;}
			set {if (_SOBAN_ATSU_METER != value) { _SOBAN_ATSU_METER = value; base.OnPropertyChanged("SOBAN_ATSU_METER");}}
		}

		[DataMember]
		public string LIST_KBN
		{
			get {return _LIST_KBN;}
			// LIST_KBN is independent of ANCHOR_KBN and every other property; changing it never
			// triggers a notification under another property's name.
			set {if (_LIST_KBN != value) { _LIST_KBN = value; base.OnPropertyChanged("LIST_KBN");}}
		}

		[DataMember]
		public string ANCHOR_KBN
		{
			get {return _ANCHOR_KBN;}
			set {if (_ANCHOR_KBN != value) { _ANCHOR_KBN = value; base.OnPropertyChanged("ANCHOR_KBN");}}
		}

		[DataMember]
		public string HIDARI_KBN
		{
			get {return _HIDARI_KBN;}
			// HIDARI_KBN uses the same null-aware string comparison as the rest: changing from "A"
			// to null raises one notification, while null to null raises none.
			set {if (_HIDARI_KBN != value) { _HIDARI_KBN = value; base.OnPropertyChanged("HIDARI_KBN");}}
		}

		[DataMember]
		public System.Nullable<decimal> HIDARI_H_METER
		{
			get {return _HIDARI_H_METER;}
			set {if (_HIDARI_H_METER != value) { _HIDARI_H_METER = value; base.OnPropertyChanged("HIDARI_H_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> HIDARI_I_METER
		{
			get {return _HIDARI_I_METER;}
			set {if (_HIDARI_I_METER != value) { _HIDARI_I_METER = value; base.OnPropertyChanged("HIDARI_I_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> HIDARI_J_METER
		{
			get {return _HIDARI_J_METER;}
			set {if (_HIDARI_J_METER != value) { _HIDARI_J_METER = value; base.OnPropertyChanged("HIDARI_J_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> HIDARI_K_METER
		{
			get {return _HIDARI_K_METER;}
			set {if (_HIDARI_K_METER != value) { _HIDARI_K_METER = value; base.OnPropertyChanged("HIDARI_K_METER");}}
		}

		///<summary>
		///右端区分
		///</summary>
		[DataMember]
		public string MIGI_KBN
		{
			get {return _MIGI_KBN;}
			// Like every setter in the class, this one returns silently on an equal value, so a
			// notification signals that the stored value changed, not merely that an assignment
			// was attempted.
			set {if (_MIGI_KBN != value) { _MIGI_KBN = value; base.OnPropertyChanged("MIGI_KBN");}}
		}

		[DataMember]
		public System.Nullable<decimal> MIGI_H_METER
		{
			get {return _MIGI_H_METER;}
			set {if (_MIGI_H_METER != value) { _MIGI_H_METER = value; base.OnPropertyChanged("MIGI_H_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> MIGI_I_METER
		{
			get {return _MIGI_I_METER;}
			set {if (_MIGI_I_METER != value) { _MIGI_I_METER = value; base.OnPropertyChanged("MIGI_I_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> MIGI_J_METER
		{
			get {return _MIGI_J_METER;}
			set {if (_MIGI_J_METER != value) { _MIGI_J_METER = value; base.OnPropertyChanged("MIGI_J_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> MIGI_K_METER
		{
			get {return _MIGI_K_METER;}
			set {if (_MIGI_K_METER != value) { _MIGI_K_METER = value; base.OnPropertyChanged("MIGI_K_METER");}}
		}

		[DataMember]
		public string KATASHU_CD_SOKUMEN_1
		{
			get {return _KATASHU_CD_SOKUMEN_1;}
			// Each KATASHU_CD_* property passes its full name including its suffix, so listeners
			// can tell KATASHU_CD_SOKUMEN_1 from KATASHU_CD_SOKUMEN_2 only by comparing the exact
			// string.
			set {if (_KATASHU_CD_SOKUMEN_1 != value) { _KATASHU_CD_SOKUMEN_1 = value; base.OnPropertyChanged("KATASHU_CD_SOKUMEN_1");}}
		}

		[DataMember]
		public string KATASHU_CD_SOKUMEN_2
		{
			get {return _KATASHU_CD_SOKUMEN_2;}
			set {if (_KATASHU_CD_SOKUMEN_2 != value) { _KATASHU_CD_SOKUMEN_2 = value; base.OnPropertyChanged("KATASHU_CD_SOKUMEN_2");}}
		}

		[DataMember]
		public string KATASHU_CD_SOKO
		{
			get {return _KATASHU_CD_SOKO;}
			set {if (_KATASHU_CD_SOKO != value) { _KATASHU_CD_SOKO = value; base.OnPropertyChanged("KATASHU_CD_SOKO");}}
		}

		[DataMember]
		public string KATASHU_CD_HIDARI_KOGUCHI_KISO
		{
			get {return _KATASHU_CD_HIDARI_KOGUCHI_KISO;}
			set {if (_KATASHU_CD_HIDARI_KOGUCHI_KISO != value) { _KATASHU_CD_HIDARI_KOGUCHI_KISO = value; base.OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI_KISO");}}
		}

		[DataMember]
		public string KATASHU_CD_HIDARI_KOGUCHI_HASHIRA
		{
			get {return _KATASHU_CD_HIDARI_KOGUCHI_HASHIRA;}
			set {if (_KATASHU_CD_HIDARI_KOGUCHI_HASHIRA != value) { _KATASHU_CD_HIDARI_KOGUCHI_HASHIRA = value; base.OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI_HASHIRA");}}
		}

		[DataMember]
		public string BUI_MOJI_HIDARI_KOGUCHI_GEN
		{
			get {return _BUI_MOJI_HIDARI_KOGUCHI_GEN;}
			set {if (_BUI_MOJI_HIDARI_KOGUCHI_GEN != value) { _BUI_MOJI_HIDARI_KOGUCHI_GEN = value; base.OnPropertyChanged("BUI_MOJI_HIDARI_KOGUCHI_GEN");}}
		}

		[DataMember]
		public System.Nullable<int> KUTAI_KBN_CD_HIDARI_KISO
		{
			get {return _KUTAI_KBN_CD_HIDARI_KISO;}
			// KUTAI_KBN_CD_HIDARI_KISO is a nullable int, so a code of 0 is a real stored value
			// distinct from null; moving from null to 0 notifies, and moving from 0 back to null
			// notifies again.
			set {if (_KUTAI_KBN_CD_HIDARI_KISO != value) { _KUTAI_KBN_CD_HIDARI_KISO = value; base.OnPropertyChanged("KUTAI_KBN_CD_HIDARI_KISO");}}
		}

		[DataMember]
		public System.Nullable<int> KUTAI_KBN_CD_HIDARI_HASHIRA
		{
			get {return _KUTAI_KBN_CD_HIDARI_HASHIRA;}
			set {if (_KUTAI_KBN_CD_HIDARI_HASHIRA != value) { _KUTAI_KBN_CD_HIDARI_HASHIRA = value; base.OnPropertyChanged("KUTAI_KBN_CD_HIDARI_HASHIRA");}}
		}

		///<summary>
		///ＰＣ区分
		///</summary>
		[DataMember]
		public string PC_KBN_HIDARI
		{
			get {return _PC_KBN_HIDARI;}
			// PC_KBN_HIDARI and PC_KBN_MIGI carry the same summary text but are separate fields;
			// setting one leaves the other untouched and raises no notification for it.
			set {if (_PC_KBN_HIDARI != value) { _PC_KBN_HIDARI = value; base.OnPropertyChanged("PC_KBN_HIDARI");}}
		}

		[DataMember]
		public string KATASHU_CD_MIGI_KOGUCHI_KISO
		{
			get {return _KATASHU_CD_MIGI_KOGUCHI_KISO;}
			set {if (_KATASHU_CD_MIGI_KOGUCHI_KISO != value) { _KATASHU_CD_MIGI_KOGUCHI_KISO = value; base.OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI_KISO");}}
		}

		[DataMember]
		public string KATASHU_CD_MIGI_KOGUCHI_HASHIRA
		{
			get {return _KATASHU_CD_MIGI_KOGUCHI_HASHIRA;}
			set {if (_KATASHU_CD_MIGI_KOGUCHI_HASHIRA != value) { _KATASHU_CD_MIGI_KOGUCHI_HASHIRA = value; base.OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI_HASHIRA");}}
		}

		[DataMember]
		public string BUI_MOJI_MIGI_KOGUCHI_GEN
		{
			get {return _BUI_MOJI_MIGI_KOGUCHI_GEN;}
			set {if (_BUI_MOJI_MIGI_KOGUCHI_GEN != value) { _BUI_MOJI_MIGI_KOGUCHI_GEN = value; base.OnPropertyChanged("BUI_MOJI_MIGI_KOGUCHI_GEN");}}
		}

		[DataMember]
		public System.Nullable<int> KUTAI_KBN_CD_MIGI_KISO
		{
			get {return _KUTAI_KBN_CD_MIGI_KISO;}
			set {if (_KUTAI_KBN_CD_MIGI_KISO != value) { _KUTAI_KBN_CD_MIGI_KISO = value; base.OnPropertyChanged("KUTAI_KBN_CD_MIGI_KISO");}}
		}

		[DataMember]
		public System.Nullable<int> KUTAI_KBN_CD_MIGI_HASHIRA
		{
			get {return _KUTAI_KBN_CD_MIGI_HASHIRA;}
			set {if (_KUTAI_KBN_CD_MIGI_HASHIRA != value) { _KUTAI_KBN_CD_MIGI_HASHIRA = value; base.OnPropertyChanged("KUTAI_KBN_CD_MIGI_HASHIRA");}}
		}

		///<summary>
		///ＰＣ区分
		///</summary>
		[DataMember]
		public string PC_KBN_MIGI
		{
			get {return _PC_KBN_MIGI;}
			set {if (_PC_KBN_MIGI != value) { _PC_KBN_MIGI = value; base.OnPropertyChanged("PC_KBN_MIGI");}}
		}

		[DataMember]
		public string CUTOFF_HIDARI_UE
		{
			get {return _CUTOFF_HIDARI_UE;}
			// Each CUTOFF_* property and its CUTOFF_YOT_* partner are set separately; assigning
			// one does not copy, clear or check the other, so keeping a pair consistent falls to
			// the caller.
			set {if (_CUTOFF_HIDARI_UE != value) { _CUTOFF_HIDARI_UE = value; base.OnPropertyChanged("CUTOFF_HIDARI_UE");}}
		}

		[DataMember]
		public string CUTOFF_YOT_HIDARI_UE
		{
			get {return _CUTOFF_YOT_HIDARI_UE;}
			set {if (_CUTOFF_YOT_HIDARI_UE != value) { _CUTOFF_YOT_HIDARI_UE = value; base.OnPropertyChanged("CUTOFF_YOT_HIDARI_UE");}}
		}

		[DataMember]
		public string CUTOFF_HIDARI_SHITA
		{
			get {return _CUTOFF_HIDARI_SHITA;}
			set {if (_CUTOFF_HIDARI_SHITA != value) { _CUTOFF_HIDARI_SHITA = value; base.OnPropertyChanged("CUTOFF_HIDARI_SHITA");}}
		}

		[DataMember]
		public string CUTOFF_YOT_HIDARI_SHITA
		{
			get {return _CUTOFF_YOT_HIDARI_SHITA;}
			set {if (_CUTOFF_YOT_HIDARI_SHITA != value) { _CUTOFF_YOT_HIDARI_SHITA = value; base.OnPropertyChanged("CUTOFF_YOT_HIDARI_SHITA");}}
		}

		[DataMember]
		public string CUTOFF_MIGI_UE
		{
			get {return _CUTOFF_MIGI_UE;}
			set {if (_CUTOFF_MIGI_UE != value) { _CUTOFF_MIGI_UE = value; base.OnPropertyChanged("CUTOFF_MIGI_UE");}}
		}

		[DataMember]
		public string CUTOFF_YOT_MIGI_UE
		{
			get {return _CUTOFF_YOT_MIGI_UE;}
			set {if (_CUTOFF_YOT_MIGI_UE != value) { _CUTOFF_YOT_MIGI_UE = value; base.OnPropertyChanged("CUTOFF_YOT_MIGI_UE");}}
		}

		[DataMember]
		public string CUTOFF_MIGI_SHITA
		{
			get {return _CUTOFF_MIGI_SHITA;}
			set {if (_CUTOFF_MIGI_SHITA != value) { _CUTOFF_MIGI_SHITA = value; base.OnPropertyChanged("CUTOFF_MIGI_SHITA");}}
		}

		[DataMember]
		public string CUTOFF_YOT_MIGI_SHITA
		{
			get {return _CUTOFF_YOT_MIGI_SHITA;}
			set {if (_CUTOFF_YOT_MIGI_SHITA != value) { _CUTOFF_YOT_MIGI_SHITA = value; base.OnPropertyChanged("CUTOFF_YOT_MIGI_SHITA");}}
		}

		[DataMember]
		public string PLATE_SHIJI_HIDARI_UWA_1
		{
			get {return _PLATE_SHIJI_HIDARI_UWA_1;}
			// The PLATE_SHIJI_* setters each compare only against their own field, so writing the
			// same string into all twelve raises twelve notifications on first fill and none on a
			// repeat.
			set {if (_PLATE_SHIJI_HIDARI_UWA_1 != value) { _PLATE_SHIJI_HIDARI_UWA_1 = value; base.OnPropertyChanged("PLATE_SHIJI_HIDARI_UWA_1");}}
		}

		[DataMember]
		public string PLATE_SHIJI_HIDARI_UWA_2
		{
			get {return _PLATE_SHIJI_HIDARI_UWA_2;}
			set {if (_PLATE_SHIJI_HIDARI_UWA_2 != value) { _PLATE_SHIJI_HIDARI_UWA_2 = value; base.OnPropertyChanged("PLATE_SHIJI_HIDARI_UWA_2");}}
		}

		[DataMember]
		public string PLATE_SHIJI_HIDARI_UWA_3
		{
			get {return _PLATE_SHIJI_HIDARI_UWA_3;}
			set {if (_PLATE_SHIJI_HIDARI_UWA_3 != value) { _PLATE_SHIJI_HIDARI_UWA_3 = value; base.OnPropertyChanged("PLATE_SHIJI_HIDARI_UWA_3");}}
		}

		[DataMember]
		public string PLATE_SHIJI_HIDARI_SHITA_3
		{
			get {return _PLATE_SHIJI_HIDARI_SHITA_3;}
			set {if (_PLATE_SHIJI_HIDARI_SHITA_3 != value) { _PLATE_SHIJI_HIDARI_SHITA_3 = value; base.OnPropertyChanged("PLATE_SHIJI_HIDARI_SHITA_3");}}
		}

		[DataMember]
		public string PLATE_SHIJI_HIDARI_SHITA_2
		{
			get {return _PLATE_SHIJI_HIDARI_SHITA_2;}
			set {if (_PLATE_SHIJI_HIDARI_SHITA_2 != value) { _PLATE_SHIJI_HIDARI_SHITA_2 = value; base.OnPropertyChanged("PLATE_SHIJI_HIDARI_SHITA_2");}}
		}

		[DataMember]
		public string PLATE_SHIJI_HIDARI_SHITA_1
		{
			get {return _PLATE_SHIJI_HIDARI_SHITA_1;}
			set {if (_PLATE_SHIJI_HIDARI_SHITA_1 != value) { _PLATE_SHIJI_HIDARI_SHITA_1 = value; base.OnPropertyChanged("PLATE_SHIJI_HIDARI_SHITA_1");}}
		}

		[DataMember]
		public string PLATE_SHIJI_MIGI_UWA_1
		{
			get {return _PLATE_SHIJI_MIGI_UWA_1;}
			set {if (_PLATE_SHIJI_MIGI_UWA_1 != value) { _PLATE_SHIJI_MIGI_UWA_1 = value; base.OnPropertyChanged("PLATE_SHIJI_MIGI_UWA_1");}}
		}

		[DataMember]
		public string PLATE_SHIJI_MIGI_UWA_2
		{
			get {return _PLATE_SHIJI_MIGI_UWA_2;}
			set {if (_PLATE_SHIJI_MIGI_UWA_2 != value) { _PLATE_SHIJI_MIGI_UWA_2 = value; base.OnPropertyChanged("PLATE_SHIJI_MIGI_UWA_2");}}
		}

		[DataMember]
		public string PLATE_SHIJI_MIGI_UWA_3
		{
			get {return _PLATE_SHIJI_MIGI_UWA_3;}
			set {if (_PLATE_SHIJI_MIGI_UWA_3 != value) { _PLATE_SHIJI_MIGI_UWA_3 = value; base.OnPropertyChanged("PLATE_SHIJI_MIGI_UWA_3");}}
		}

		[DataMember]
		public string PLATE_SHIJI_MIGI_SHITA_3
		{
			get {return _PLATE_SHIJI_MIGI_SHITA_3;}
			set {if (_PLATE_SHIJI_MIGI_SHITA_3 != value) { _PLATE_SHIJI_MIGI_SHITA_3 = value; base.OnPropertyChanged("PLATE_SHIJI_MIGI_SHITA_3");}}
		}

		[DataMember]
		public string PLATE_SHIJI_MIGI_SHITA_2
		{
			get {return _PLATE_SHIJI_MIGI_SHITA_2;}
			set {if (_PLATE_SHIJI_MIGI_SHITA_2 != value) { _PLATE_SHIJI_MIGI_SHITA_2 = value; base.OnPropertyChanged("PLATE_SHIJI_MIGI_SHITA_2");}}
		}

		[DataMember]
		public string PLATE_SHIJI_MIGI_SHITA_1
		{
			get {return _PLATE_SHIJI_MIGI_SHITA_1;}
			set {if (_PLATE_SHIJI_MIGI_SHITA_1 != value) { _PLATE_SHIJI_MIGI_SHITA_1 = value; base.OnPropertyChanged("PLATE_SHIJI_MIGI_SHITA_1");}}
		}

		[DataMember]
		public System.Nullable<decimal> PLATE_HASHIRA_HARI_HABA_HIDARI_METER
		{
			get {return _PLATE_HASHIRA_HARI_HABA_HIDARI_METER;}
			// PLATE_HASHIRA_HARI_HABA_HIDARI_METER and its MIGI counterpart are independent
			// decimals; nothing here requires both to be set or keeps them equal.
			set {if (_PLATE_HASHIRA_HARI_HABA_HIDARI_METER != value) { _PLATE_HASHIRA_HARI_HABA_HIDARI_METER = value; base.OnPropertyChanged("PLATE_HASHIRA_HARI_HABA_HIDARI_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> PLATE_HASHIRA_HARI_HABA_MIGI_METER
		{
			get {return _PLATE_HASHIRA_HARI_HABA_MIGI_METER;}
			set {if (_PLATE_HASHIRA_HARI_HABA_MIGI_METER != value) { _PLATE_HASHIRA_HARI_HABA_MIGI_METER = value; base.OnPropertyChanged("PLATE_HASHIRA_HARI_HABA_MIGI_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> MASHI_ATSU_HIDARI_JOIN_HASHIRA_METER
		{
			get {return _MASHI_ATSU_HIDARI_JOIN_HASHIRA_METER;}
			set {if (_MASHI_ATSU_HIDARI_JOIN_HASHIRA_METER != value) { _MASHI_ATSU_HIDARI_JOIN_HASHIRA_METER = value; base.OnPropertyChanged("MASHI_ATSU_HIDARI_JOIN_HASHIRA_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> MASHI_ATSU_MIGI_JOIN_HASHIRA_METER
		{
			get {return _MASHI_ATSU_MIGI_JOIN_HASHIRA_METER;}
			set {if (_MASHI_ATSU_MIGI_JOIN_HASHIRA_METER != value) { _MASHI_ATSU_MIGI_JOIN_HASHIRA_METER = value; base.OnPropertyChanged("MASHI_ATSU_MIGI_JOIN_HASHIRA_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> TOPCON_ATSU_METER
		{
			get {return _TOPCON_ATSU_METER;}
			// TOPCON_ATSU_METER, like every other decimal here, is stored exactly as given, with
			// no rounding applied before the comparison or the assignment.
			set {if (_TOPCON_ATSU_METER != value) { _TOPCON_ATSU_METER = value; base.OnPropertyChanged("TOPCON_ATSU_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> JOINT_HABA_1_METER
		{
			get {return _JOINT_HABA_1_METER;}
			// JOINT_HABA_1_METER and JOINT_HABA_2_METER each compare only with their own field:
			// setting one to 0.2m and the other to 0.20m stores both with their own scales and
			// raises two notifications.
			set {if (_JOINT_HABA_1_METER != value) { _JOINT_HABA_1_METER = value; base.OnPropertyChanged("JOINT_HABA_1_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> JOINT_HABA_2_METER
		{
			get {return _JOINT_HABA_2_METER;}
			set {if (_JOINT_HABA_2_METER != value) { _JOINT_HABA_2_METER = value; base.OnPropertyChanged("JOINT_HABA_2_METER");}}
		}

		[DataMember]
		public string PC_YUKA_KIGO_HIDARI
		{
			get {return _PC_YUKA_KIGO_HIDARI;}
			// PC_YUKA_KIGO_HIDARI is held apart from PC_YUKA_ATSU_HIDARI_METER; setting the string
			// does not clear or require the decimal beside it.
			set {if (_PC_YUKA_KIGO_HIDARI != value) { _PC_YUKA_KIGO_HIDARI = value; base.OnPropertyChanged("PC_YUKA_KIGO_HIDARI");}}
		}

		[DataMember]
		public System.Nullable<decimal> PC_YUKA_ATSU_HIDARI_METER
		{
			get {return _PC_YUKA_ATSU_HIDARI_METER;}
			set {if (_PC_YUKA_ATSU_HIDARI_METER != value) { _PC_YUKA_ATSU_HIDARI_METER = value; base.OnPropertyChanged("PC_YUKA_ATSU_HIDARI_METER");}}
		}

		[DataMember]
		public string PC_YUKA_KIGO_MIGI
		{
			get {return _PC_YUKA_KIGO_MIGI;}
			set {if (_PC_YUKA_KIGO_MIGI != value) { _PC_YUKA_KIGO_MIGI = value; base.OnPropertyChanged("PC_YUKA_KIGO_MIGI");}}
		}

		[DataMember]
		public System.Nullable<decimal> PC_YUKA_ATSU_MIGI_METER
		{
			get {return _PC_YUKA_ATSU_MIGI_METER;}
			set {if (_PC_YUKA_ATSU_MIGI_METER != value) { _PC_YUKA_ATSU_MIGI_METER = value; base.OnPropertyChanged("PC_YUKA_ATSU_MIGI_METER");}}
		}

		[DataMember]
		public string PC_JOIN_BUI_MOJI_HIDARI
		{
			get {return _PC_JOIN_BUI_MOJI_HIDARI;}
			set {if (_PC_JOIN_BUI_MOJI_HIDARI != value) { _PC_JOIN_BUI_MOJI_HIDARI = value; base.OnPropertyChanged("PC_JOIN_BUI_MOJI_HIDARI");}}
		}

		[DataMember]
		public string PC_JOIN_KIGO_HIDARI
		{
			get {return _PC_JOIN_KIGO_HIDARI;}
			set {if (_PC_JOIN_KIGO_HIDARI != value) { _PC_JOIN_KIGO_HIDARI = value; base.OnPropertyChanged("PC_JOIN_KIGO_HIDARI");}}
		}

		[DataMember]
		public string PC_JOIN_BUI_MOJI_MIGI
		{
			get {return _PC_JOIN_BUI_MOJI_MIGI;}
			set {if (_PC_JOIN_BUI_MOJI_MIGI != value) { _PC_JOIN_BUI_MOJI_MIGI = value; base.OnPropertyChanged("PC_JOIN_BUI_MOJI_MIGI");}}
		}

		[DataMember]
		public string PC_JOIN_KIGO_MIGI
		{
			get {return _PC_JOIN_KIGO_MIGI;}
			set {if (_PC_JOIN_KIGO_MIGI != value) { _PC_JOIN_KIGO_MIGI = value; base.OnPropertyChanged("PC_JOIN_KIGO_MIGI");}}
		}

		[DataMember]
		public System.Nullable<decimal> KOSHO_BUN_SOKUMEN_LEN_METER
		{
			get {return _KOSHO_BUN_SOKUMEN_LEN_METER;}
			// The four KOSHO_BUN_* decimals carry no bounds and no link to one another; a length
			// may be set while its paired value stays null.
			set {if (_KOSHO_BUN_SOKUMEN_LEN_METER != value) { _KOSHO_BUN_SOKUMEN_LEN_METER = value; base.OnPropertyChanged("KOSHO_BUN_SOKUMEN_LEN_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> KOSHO_BUN_SOKUMEN_ATSU_METER
		{
			get {return _KOSHO_BUN_SOKUMEN_ATSU_METER;}
			set {if (_KOSHO_BUN_SOKUMEN_ATSU_METER != value) { _KOSHO_BUN_SOKUMEN_ATSU_METER = value; base.OnPropertyChanged("KOSHO_BUN_SOKUMEN_ATSU_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> KOSHO_BUN_TEIMEN_LEN_METER
		{
			get {return _KOSHO_BUN_TEIMEN_LEN_METER;}
			set {if (_KOSHO_BUN_TEIMEN_LEN_METER != value) { _KOSHO_BUN_TEIMEN_LEN_METER = value; base.OnPropertyChanged("KOSHO_BUN_TEIMEN_LEN_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> KOSHO_BUN_TEIMEN_ATSU_METER
		{
			get {return _KOSHO_BUN_TEIMEN_ATSU_METER;}
			set {if (_KOSHO_BUN_TEIMEN_ATSU_METER != value) { _KOSHO_BUN_TEIMEN_ATSU_METER = value; base.OnPropertyChanged("KOSHO_BUN_TEIMEN_ATSU_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> FUKASHI_ATSU_UE_METER
		{
			get {return _FUKASHI_ATSU_UE_METER;}
			// The four FUKASHI_ATSU_* setters behave identically and independently; clearing one
			// to null notifies only under that property's name.
			set {if (_FUKASHI_ATSU_UE_METER != value) { _FUKASHI_ATSU_UE_METER = value; base.OnPropertyChanged("FUKASHI_ATSU_UE_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> FUKASHI_ATSU_SHITA_METER
		{
			get {return _FUKASHI_ATSU_SHITA_METER;}
			set {if (_FUKASHI_ATSU_SHITA_METER != value) { _FUKASHI_ATSU_SHITA_METER = value; base.OnPropertyChanged("FUKASHI_ATSU_SHITA_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> FUKASHI_ATSU_HIDARI_METER
		{
			get {return _FUKASHI_ATSU_HIDARI_METER;}
			set {if (_FUKASHI_ATSU_HIDARI_METER != value) { _FUKASHI_ATSU_HIDARI_METER = value; base.OnPropertyChanged("FUKASHI_ATSU_HIDARI_METER");}}
		}

		[DataMember]
		public System.Nullable<decimal> FUKASHI_ATSU_MIGI_METER
		{
			get {return _FUKASHI_ATSU_MIGI_METER;}
			set {if (_FUKASHI_ATSU_MIGI_METER != value) { _FUKASHI_ATSU_MIGI_METER = value; base.OnPropertyChanged("FUKASHI_ATSU_MIGI_METER");}}
		}

		[DataMember]
		public System.Nullable<int> SHUKEI_BRIMENIX_SEQ
		{
			get {return _SHUKEI_BRIMENIX_SEQ;}
			// SHUKEI_BRIMENIX_SEQ is stored and notified like any other nullable int; no code in
			// this class increments, assigns or checks it.
			set {if (_SHUKEI_BRIMENIX_SEQ != value) { _SHUKEI_BRIMENIX_SEQ = value; base.OnPropertyChanged("SHUKEI_BRIMENIX_SEQ");}}
		}
		///<summary>
		///システムID
		///</summary>
		[DataMember]
		public System.Nullable<int> ID
		{
			get {return _ID;}
			// Nothing in this class generates or checks ID for uniqueness, so two instances may
			// hold the same value and both are accepted.
			set {if (_ID != value) { _ID = value; base.OnPropertyChanged("ID");}}
		}


		[DataMember]
		public System.Nullable<int> SEQ
		{
			get {return _SEQ;}
			// SEQ is declared last, but because data-contract serialization without an Order sorts
			// members by name, its place at the end of the class does not decide where it appears
			// in serialized output.
			set {if (_SEQ != value) { _SEQ = value; base.OnPropertyChanged("SEQ");}}
		}

		#endregion
	}
}
