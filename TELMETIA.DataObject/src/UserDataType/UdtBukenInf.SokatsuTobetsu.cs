/*
 * Stores up to ten text or nullable-decimal slots per group on UdtBukenInf, a KUserDataTypeBase,
 * and notifies listeners only when a slot's value actually changes. Each property reads its own
 * backing field; its setter compares the incoming value with that field, writes only when they
 * differ, and then calls OnPropertyChanged with the property's own name. The YOTO, KOZO and KAISU
 * groups hold String values, while NOBEYUKA, KENCHIKU and SEKOYUKA hold Decimal? values. The first
 * five groups run from 1 to 10, and SEKOYUKA runs only from 1 to 5 here. No property reads or
 * writes another, so callers can set them in any order.
 */
using System;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;
using ZENRARIA.Utility;
using JALNOLIO;
using JALNOLIO.DataObject;


namespace TELMETIA.DataObject.UserDataType {
	/// <summary>物件情報 クラス</summary>
    public partial class UdtBukenInf : KUserDataTypeBase {
		/// <summary>総括棟別用途1 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_YOTO_1 {
            // Returns the backing field as stored. A String field that has never been assigned
            // holds null, so reading slot 1 on an untouched object gives null rather than an empty
            // string.
            get { return this._SOKATSU_TOBETSU_YOTO_1; }
            // String != compares contents ordinally, so assigning an equal string held in another
            // instance does nothing. Null and "" count as different: going from null to "" stores
            // "" and notifies. The literal passed to OnPropertyChanged must match the property
            // name after any rename, or listeners get a name that matches no property.
            set { if (this._SOKATSU_TOBETSU_YOTO_1 != value) { this._SOKATSU_TOBETSU_YOTO_1 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_YOTO_1"); } }
        }
		/// <summary>総括棟別用途2 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_YOTO_2 {
            get { return this._SOKATSU_TOBETSU_YOTO_2; }
            // The field is written before OnPropertyChanged runs, so a handler that reads
            // SOKATSU_TOBETSU_YOTO_2 during the notification already sees the new value.
            set { if (this._SOKATSU_TOBETSU_YOTO_2 != value) { this._SOKATSU_TOBETSU_YOTO_2 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_YOTO_2"); } }
        }
		/// <summary>総括棟別用途3 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_YOTO_3 {
            get { return this._SOKATSU_TOBETSU_YOTO_3; }
            // The ordinal comparison is case-sensitive. Changing "a" to "A" counts as a change,
            // stores "A" and raises a notification.
            set { if (this._SOKATSU_TOBETSU_YOTO_3 != value) { this._SOKATSU_TOBETSU_YOTO_3 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_YOTO_3"); } }
        }
		/// <summary>総括棟別用途4 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_YOTO_4 {
            get { return this._SOKATSU_TOBETSU_YOTO_4; }
            // Assigning the same value twice notifies only once. The first assignment changes the
            // field, and the second finds it equal and returns with no side effect.
            set { if (this._SOKATSU_TOBETSU_YOTO_4 != value) { this._SOKATSU_TOBETSU_YOTO_4 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_YOTO_4"); } }
        }
		/// <summary>総括棟別用途5 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_YOTO_5 {
            get { return this._SOKATSU_TOBETSU_YOTO_5; }
            // Each slot has its own field and its own notification name. Writing slot 5 never
            // changes or reports any other YOTO slot.
            set { if (this._SOKATSU_TOBETSU_YOTO_5 != value) { this._SOKATSU_TOBETSU_YOTO_5 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_YOTO_5"); } }
        }
		/// <summary>総括棟別用途6 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_YOTO_6 {
            get { return this._SOKATSU_TOBETSU_YOTO_6; }
            // Whitespace is part of the comparison. Replacing "x" with "x " counts as a change, so
            // input that is trimmed in one place and not in another produces extra notifications.
            set { if (this._SOKATSU_TOBETSU_YOTO_6 != value) { this._SOKATSU_TOBETSU_YOTO_6 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_YOTO_6"); } }
        }
		/// <summary>総括棟別用途7 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_YOTO_7 {
            get { return this._SOKATSU_TOBETSU_YOTO_7; }
            set { if (this._SOKATSU_TOBETSU_YOTO_7 != value) { this._SOKATSU_TOBETSU_YOTO_7 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_YOTO_7"); } }
        }
		/// <summary>総括棟別用途8 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_YOTO_8 {
            get { return this._SOKATSU_TOBETSU_YOTO_8; }
            // The same rules as slot 1 apply: null differs from "", and only a real change is
            // stored and reported.
            set { if (this._SOKATSU_TOBETSU_YOTO_8 != value) { this._SOKATSU_TOBETSU_YOTO_8 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_YOTO_8"); } }
        }
		/// <summary>総括棟別用途9 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_YOTO_9 {
            get { return this._SOKATSU_TOBETSU_YOTO_9; }
            set { if (this._SOKATSU_TOBETSU_YOTO_9 != value) { this._SOKATSU_TOBETSU_YOTO_9 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_YOTO_9"); } }
        }
		/// <summary>総括棟別用途10 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_YOTO_10 {
            get { return this._SOKATSU_TOBETSU_YOTO_10; }
            // Slot 10 is the last YOTO slot. It keeps the same compare, write, then notify order
            // as the others.
            set { if (this._SOKATSU_TOBETSU_YOTO_10 != value) { this._SOKATSU_TOBETSU_YOTO_10 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_YOTO_10"); } }
        }
		/// <summary>総括棟別構造1 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KOZO_1 {
            get { return this._SOKATSU_TOBETSU_KOZO_1; }
            // The KOZO slots follow the YOTO pattern exactly: an ordinal string comparison, a
            // write, then a notification named after this property.
            set { if (this._SOKATSU_TOBETSU_KOZO_1 != value) { this._SOKATSU_TOBETSU_KOZO_1 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KOZO_1"); } }
        }
		/// <summary>総括棟別構造2 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KOZO_2 {
            get { return this._SOKATSU_TOBETSU_KOZO_2; }
            set { if (this._SOKATSU_TOBETSU_KOZO_2 != value) { this._SOKATSU_TOBETSU_KOZO_2 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KOZO_2"); } }
        }
		/// <summary>総括棟別構造3 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KOZO_3 {
            get { return this._SOKATSU_TOBETSU_KOZO_3; }
            // Assigning null over a stored text is a change, so it clears the field and notifies.
            // Assigning null again afterwards does nothing.
            set { if (this._SOKATSU_TOBETSU_KOZO_3 != value) { this._SOKATSU_TOBETSU_KOZO_3 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KOZO_3"); } }
        }
		/// <summary>総括棟別構造4 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KOZO_4 {
            get { return this._SOKATSU_TOBETSU_KOZO_4; }
            set { if (this._SOKATSU_TOBETSU_KOZO_4 != value) { this._SOKATSU_TOBETSU_KOZO_4 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KOZO_4"); } }
        }
		/// <summary>総括棟別構造5 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KOZO_5 {
            get { return this._SOKATSU_TOBETSU_KOZO_5; }
            // Only this slot's name is raised. A listener that watches the whole KOZO group must
            // subscribe to each of the ten names.
            set { if (this._SOKATSU_TOBETSU_KOZO_5 != value) { this._SOKATSU_TOBETSU_KOZO_5 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KOZO_5"); } }
        }
		/// <summary>総括棟別構造6 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KOZO_6 {
            get { return this._SOKATSU_TOBETSU_KOZO_6; }
            set { if (this._SOKATSU_TOBETSU_KOZO_6 != value) { this._SOKATSU_TOBETSU_KOZO_6 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KOZO_6"); } }
        }
		/// <summary>総括棟別構造7 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KOZO_7 {
            get { return this._SOKATSU_TOBETSU_KOZO_7; }
            set { if (this._SOKATSU_TOBETSU_KOZO_7 != value) { this._SOKATSU_TOBETSU_KOZO_7 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KOZO_7"); } }
        }
		/// <summary>総括棟別構造8 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KOZO_8 {
            get { return this._SOKATSU_TOBETSU_KOZO_8; }
            // Strings differing only in case or trailing spaces are stored as new values and
            // notified, just as in the YOTO slots.
            set { if (this._SOKATSU_TOBETSU_KOZO_8 != value) { this._SOKATSU_TOBETSU_KOZO_8 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KOZO_8"); } }
        }
		/// <summary>総括棟別構造9 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KOZO_9 {
            get { return this._SOKATSU_TOBETSU_KOZO_9; }
            set { if (this._SOKATSU_TOBETSU_KOZO_9 != value) { this._SOKATSU_TOBETSU_KOZO_9 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KOZO_9"); } }
        }
		/// <summary>総括棟別構造10 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KOZO_10 {
            get { return this._SOKATSU_TOBETSU_KOZO_10; }
            // Slot 10 ends the KOZO group.
            set { if (this._SOKATSU_TOBETSU_KOZO_10 != value) { this._SOKATSU_TOBETSU_KOZO_10 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KOZO_10"); } }
        }
		/// <summary>総括棟別階数1 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KAISU_1 {
            // KAISU is held as a String, so equality here is textual rather than numeric.
            get { return this._SOKATSU_TOBETSU_KAISU_1; }
            // Because the comparison is textual, going from "3" to "03" is a change: the field
            // becomes "03" and a notification fires, even though both strings read as the same
            // number.
            set { if (this._SOKATSU_TOBETSU_KAISU_1 != value) { this._SOKATSU_TOBETSU_KAISU_1 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KAISU_1"); } }
        }
		/// <summary>総括棟別階数2 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KAISU_2 {
            get { return this._SOKATSU_TOBETSU_KAISU_2; }
            set { if (this._SOKATSU_TOBETSU_KAISU_2 != value) { this._SOKATSU_TOBETSU_KAISU_2 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KAISU_2"); } }
        }
		/// <summary>総括棟別階数3 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KAISU_3 {
            get { return this._SOKATSU_TOBETSU_KAISU_3; }
            set { if (this._SOKATSU_TOBETSU_KAISU_3 != value) { this._SOKATSU_TOBETSU_KAISU_3 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KAISU_3"); } }
        }
		/// <summary>総括棟別階数4 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KAISU_4 {
            get { return this._SOKATSU_TOBETSU_KAISU_4; }
            // Like every KAISU slot, this stores any text it is given, including non-numeric text.
            // The setter only checks whether the value differs.
            set { if (this._SOKATSU_TOBETSU_KAISU_4 != value) { this._SOKATSU_TOBETSU_KAISU_4 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KAISU_4"); } }
        }
		/// <summary>総括棟別階数5 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KAISU_5 {
            get { return this._SOKATSU_TOBETSU_KAISU_5; }
            set { if (this._SOKATSU_TOBETSU_KAISU_5 != value) { this._SOKATSU_TOBETSU_KAISU_5 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KAISU_5"); } }
        }
		/// <summary>総括棟別階数6 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KAISU_6 {
            get { return this._SOKATSU_TOBETSU_KAISU_6; }
            set { if (this._SOKATSU_TOBETSU_KAISU_6 != value) { this._SOKATSU_TOBETSU_KAISU_6 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KAISU_6"); } }
        }
		/// <summary>総括棟別階数7 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KAISU_7 {
            get { return this._SOKATSU_TOBETSU_KAISU_7; }
            // Null and "" are distinct values here too. Clearing a slot with "" on a fresh object
            // still raises one notification.
            set { if (this._SOKATSU_TOBETSU_KAISU_7 != value) { this._SOKATSU_TOBETSU_KAISU_7 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KAISU_7"); } }
        }
		/// <summary>総括棟別階数8 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KAISU_8 {
            get { return this._SOKATSU_TOBETSU_KAISU_8; }
            set { if (this._SOKATSU_TOBETSU_KAISU_8 != value) { this._SOKATSU_TOBETSU_KAISU_8 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KAISU_8"); } }
        }
		/// <summary>総括棟別階数9 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KAISU_9 {
            get { return this._SOKATSU_TOBETSU_KAISU_9; }
            set { if (this._SOKATSU_TOBETSU_KAISU_9 != value) { this._SOKATSU_TOBETSU_KAISU_9 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KAISU_9"); } }
        }
		/// <summary>総括棟別階数10 プロパティ</summary>
        [DataMember]
        public String SOKATSU_TOBETSU_KAISU_10 {
            get { return this._SOKATSU_TOBETSU_KAISU_10; }
            // Slot 10 ends the KAISU group.
            set { if (this._SOKATSU_TOBETSU_KAISU_10 != value) { this._SOKATSU_TOBETSU_KAISU_10 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KAISU_10"); } }
        }
		/// <summary>総括棟別延床面積1 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_NOBEYUKA_1 {
            // A Decimal? field that has never been assigned holds null, so this getter returns
            // null rather than 0 until a value is stored.
            get { return this._SOKATSU_TOBETSU_NOBEYUKA_1; }
            // Lifted != on Decimal? treats null and null as equal, and null and 0 as different.
            // Setting 0 on a fresh object therefore stores 0 and notifies. Decimal equality
            // ignores scale: with 1.0 stored, assigning 1.00 compares equal, so the write is
            // skipped and the field keeps 1.0 and its scale, which shows if the value is later
            // turned into text.
            set { if (this._SOKATSU_TOBETSU_NOBEYUKA_1 != value) { this._SOKATSU_TOBETSU_NOBEYUKA_1 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_1"); } }
        }
		/// <summary>総括棟別延床面積2 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_NOBEYUKA_2 {
            get { return this._SOKATSU_TOBETSU_NOBEYUKA_2; }
            // Setting null clears a stored area. With 25.5 stored, null compares unequal, so the
            // field becomes null and a notification fires.
            set { if (this._SOKATSU_TOBETSU_NOBEYUKA_2 != value) { this._SOKATSU_TOBETSU_NOBEYUKA_2 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_2"); } }
        }
		/// <summary>総括棟別延床面積3 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_NOBEYUKA_3 {
            get { return this._SOKATSU_TOBETSU_NOBEYUKA_3; }
            set { if (this._SOKATSU_TOBETSU_NOBEYUKA_3 != value) { this._SOKATSU_TOBETSU_NOBEYUKA_3 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_3"); } }
        }
		/// <summary>総括棟別延床面積4 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_NOBEYUKA_4 {
            get { return this._SOKATSU_TOBETSU_NOBEYUKA_4; }
            set { if (this._SOKATSU_TOBETSU_NOBEYUKA_4 != value) { this._SOKATSU_TOBETSU_NOBEYUKA_4 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_4"); } }
        }
		/// <summary>総括棟別延床面積5 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_NOBEYUKA_5 {
            get { return this._SOKATSU_TOBETSU_NOBEYUKA_5; }
            // Negative values pass the same check. The setter applies no range rule, so -3 is
            // stored like any other change.
            set { if (this._SOKATSU_TOBETSU_NOBEYUKA_5 != value) { this._SOKATSU_TOBETSU_NOBEYUKA_5 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_5"); } }
        }
		/// <summary>総括棟別延床面積6 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_NOBEYUKA_6 {
            get { return this._SOKATSU_TOBETSU_NOBEYUKA_6; }
            set { if (this._SOKATSU_TOBETSU_NOBEYUKA_6 != value) { this._SOKATSU_TOBETSU_NOBEYUKA_6 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_6"); } }
        }
		/// <summary>総括棟別延床面積7 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_NOBEYUKA_7 {
            get { return this._SOKATSU_TOBETSU_NOBEYUKA_7; }
            set { if (this._SOKATSU_TOBETSU_NOBEYUKA_7 != value) { this._SOKATSU_TOBETSU_NOBEYUKA_7 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_7"); } }
        }
		/// <summary>総括棟別延床面積8 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_NOBEYUKA_8 {
            get { return this._SOKATSU_TOBETSU_NOBEYUKA_8; }
            // As in every Decimal? slot, 100 and 100.00 are equal here and do not trigger a write
            // or a notification.
            set { if (this._SOKATSU_TOBETSU_NOBEYUKA_8 != value) { this._SOKATSU_TOBETSU_NOBEYUKA_8 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_8"); } }
        }
		/// <summary>総括棟別延床面積9 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_NOBEYUKA_9 {
            get { return this._SOKATSU_TOBETSU_NOBEYUKA_9; }
            set { if (this._SOKATSU_TOBETSU_NOBEYUKA_9 != value) { this._SOKATSU_TOBETSU_NOBEYUKA_9 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_9"); } }
        }
		/// <summary>総括棟別延床面積10 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_NOBEYUKA_10 {
            get { return this._SOKATSU_TOBETSU_NOBEYUKA_10; }
            // Slot 10 ends the NOBEYUKA group.
            set { if (this._SOKATSU_TOBETSU_NOBEYUKA_10 != value) { this._SOKATSU_TOBETSU_NOBEYUKA_10 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_NOBEYUKA_10"); } }
        }
		/// <summary>総括棟別建築面積1 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_KENCHIKU_1 {
            // The KENCHIKU slots use the same nullable-decimal rules as NOBEYUKA: null until
            // assigned, and compared by value.
            get { return this._SOKATSU_TOBETSU_KENCHIKU_1; }
            // Scale is ignored in the comparison. With 120 stored, assigning 120.000 is skipped
            // and the field stays 120. Assigning 120.5 stores it and notifies.
            set { if (this._SOKATSU_TOBETSU_KENCHIKU_1 != value) { this._SOKATSU_TOBETSU_KENCHIKU_1 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_1"); } }
        }
		/// <summary>総括棟別建築面積2 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_KENCHIKU_2 {
            get { return this._SOKATSU_TOBETSU_KENCHIKU_2; }
            set { if (this._SOKATSU_TOBETSU_KENCHIKU_2 != value) { this._SOKATSU_TOBETSU_KENCHIKU_2 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_2"); } }
        }
		/// <summary>総括棟別建築面積3 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_KENCHIKU_3 {
            get { return this._SOKATSU_TOBETSU_KENCHIKU_3; }
            set { if (this._SOKATSU_TOBETSU_KENCHIKU_3 != value) { this._SOKATSU_TOBETSU_KENCHIKU_3 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_3"); } }
        }
		/// <summary>総括棟別建築面積4 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_KENCHIKU_4 {
            get { return this._SOKATSU_TOBETSU_KENCHIKU_4; }
            // Going from 0 to null is a change. Null and 0 are distinct values, so clearing a zero
            // still notifies listeners.
            set { if (this._SOKATSU_TOBETSU_KENCHIKU_4 != value) { this._SOKATSU_TOBETSU_KENCHIKU_4 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_4"); } }
        }
		/// <summary>総括棟別建築面積5 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_KENCHIKU_5 {
            get { return this._SOKATSU_TOBETSU_KENCHIKU_5; }
            set { if (this._SOKATSU_TOBETSU_KENCHIKU_5 != value) { this._SOKATSU_TOBETSU_KENCHIKU_5 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_5"); } }
        }
		/// <summary>総括棟別建築面積6 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_KENCHIKU_6 {
            get { return this._SOKATSU_TOBETSU_KENCHIKU_6; }
            set { if (this._SOKATSU_TOBETSU_KENCHIKU_6 != value) { this._SOKATSU_TOBETSU_KENCHIKU_6 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_6"); } }
        }
		/// <summary>総括棟別建築面積7 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_KENCHIKU_7 {
            get { return this._SOKATSU_TOBETSU_KENCHIKU_7; }
            // Each KENCHIKU slot notifies only under its own name. A change here leaves NOBEYUKA_7
            // and SEKOYUKA values untouched and unreported.
            set { if (this._SOKATSU_TOBETSU_KENCHIKU_7 != value) { this._SOKATSU_TOBETSU_KENCHIKU_7 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_7"); } }
        }
		/// <summary>総括棟別建築面積8 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_KENCHIKU_8 {
            get { return this._SOKATSU_TOBETSU_KENCHIKU_8; }
            set { if (this._SOKATSU_TOBETSU_KENCHIKU_8 != value) { this._SOKATSU_TOBETSU_KENCHIKU_8 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_8"); } }
        }
		/// <summary>総括棟別建築面積9 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_KENCHIKU_9 {
            get { return this._SOKATSU_TOBETSU_KENCHIKU_9; }
            set { if (this._SOKATSU_TOBETSU_KENCHIKU_9 != value) { this._SOKATSU_TOBETSU_KENCHIKU_9 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_9"); } }
        }
		/// <summary>総括棟別建築面積10 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_KENCHIKU_10 {
            get { return this._SOKATSU_TOBETSU_KENCHIKU_10; }
            // Slot 10 ends the KENCHIKU group.
            set { if (this._SOKATSU_TOBETSU_KENCHIKU_10 != value) { this._SOKATSU_TOBETSU_KENCHIKU_10 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_KENCHIKU_10"); } }
        }
		/// <summary>総括棟別施工床面積1 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_SEKOYUKA_1 {
            // The SEKOYUKA slots hold nullable decimals under the same rules as the other area
            // groups.
            get { return this._SOKATSU_TOBETSU_SEKOYUKA_1; }
            // This group runs only from 1 to 5 here. Code that builds names from a group and an
            // index from 1 to 10 finds no SEKOYUKA property for indexes 6 to 10 in this class.
            set { if (this._SOKATSU_TOBETSU_SEKOYUKA_1 != value) { this._SOKATSU_TOBETSU_SEKOYUKA_1 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_1"); } }
        }
		/// <summary>総括棟別施工床面積2 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_SEKOYUKA_2 {
            get { return this._SOKATSU_TOBETSU_SEKOYUKA_2; }
            set { if (this._SOKATSU_TOBETSU_SEKOYUKA_2 != value) { this._SOKATSU_TOBETSU_SEKOYUKA_2 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_2"); } }
        }
		/// <summary>総括棟別施工床面積3 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_SEKOYUKA_3 {
            get { return this._SOKATSU_TOBETSU_SEKOYUKA_3; }
            // The compare-then-write order means an equal assignment, including one that differs
            // only in scale, leaves the field and its listeners untouched.
            set { if (this._SOKATSU_TOBETSU_SEKOYUKA_3 != value) { this._SOKATSU_TOBETSU_SEKOYUKA_3 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_3"); } }
        }
		/// <summary>総括棟別施工床面積4 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_SEKOYUKA_4 {
            get { return this._SOKATSU_TOBETSU_SEKOYUKA_4; }
            set { if (this._SOKATSU_TOBETSU_SEKOYUKA_4 != value) { this._SOKATSU_TOBETSU_SEKOYUKA_4 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_4"); } }
        }
		/// <summary>総括棟別施工床面積5 プロパティ</summary>
        [DataMember]
        public Decimal? SOKATSU_TOBETSU_SEKOYUKA_5 {
            get { return this._SOKATSU_TOBETSU_SEKOYUKA_5; }
            // Slot 5 is the last SEKOYUKA slot and the last property of this part of UdtBukenInf.
            // It uses the same guard and notification as every slot above.
            set { if (this._SOKATSU_TOBETSU_SEKOYUKA_5 != value) { this._SOKATSU_TOBETSU_SEKOYUKA_5 = value; this.OnPropertyChanged("SOKATSU_TOBETSU_SEKOYUKA_5"); } }
        }
    }
}
