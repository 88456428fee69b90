/*
 * Holds one record as a flat, serializable set of nullable values, with no logic beyond the
 * property accessors. Each public property wraps a private backing field of the same name with a
 * leading underscore. Its getter returns that field, and its setter writes it and calls the base
 * class's OnPropertyChanged with the property's own name, but only when the incoming value differs
 * from the stored one. No property reads or updates another, so related members such as a SHIKI
 * string and its METER decimal twin stay independent, and callers must keep them consistent. The
 * numbered families repeat one shape each, and only HOKA_1 through HOKA_4 carry the extra CON_ and
 * WAKU_ blocks.
 */
using System;
using System.ComponentModel;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
	/// ﾕｰｻﾞｰﾃﾞｰﾀﾀｲﾌﾟ：パラペット計算_部位別に登録された情報
    /// </summary>
    [DataContract]
    public class UdtParapetKeisanData : KUserDataTypeBase
    {
        /// <summary>
        /// 取りKEY
        /// </summary>
        private Nullable<int> _TORI_KEY;
		/// <summary>
		/// Because [DataMember] sets no Name or Order, the serialized element name is the property
		/// name itself. DataContractSerializer writes unordered members alphabetically after any
		/// base-class members. Renaming this property therefore changes the stored and transmitted
		/// format, while moving its declaration changes nothing. IsRequired is left false, so a
		/// payload without this element leaves the value null rather than failing.
		/// </summary>
		[DataMember]
		public Nullable<int> TORI_KEY
        {
			// Returns the backing field as is, with no default substituted, so a record that never
			// received a key reports null rather than 0.
			get { return _TORI_KEY; }
			// When a DataContractSerializer reads this type, it assigns data members through their
			// setters. This guard and the hook call therefore also run during deserialization,
			// once for each incoming value that differs from the field's starting null.
			set
			{
				// The lifted != on int? treats two nulls as equal and null against any number as
				// different. With null stored, assigning null skips the block. With 7 stored,
				// assigning null enters it, stores null and calls the hook. Repeating the same
				// value never reaches the hook.
				if (value != _TORI_KEY)
				{
					// The field is written before the hook is called, so anything the hook reads
					// back through this getter already sees the new value. Swapping these two
					// lines would show it the old one.
					_TORI_KEY = value;
					// The literal must spell the property name exactly, and the compiler does not
					// check it. A rename that misses this string leaves the hook receiving a name
					// that no longer exists on the type.
					OnPropertyChanged("TORI_KEY");
				}
			}
		}
    
        /// <summary>
        /// 拾いKEY
        /// </summary>
        private Nullable<int> _LANDANIA_KEY;
		/// <summary>
		/// A second int? key held beside TORI_KEY. Nothing here relates the two, so either can be
		/// set, cleared or repeated across records without any check.
		/// </summary>
		[DataMember]
		public Nullable<int> LANDANIA_KEY
        {
			get { return _LANDANIA_KEY; }
			set
			{
				if (value != _LANDANIA_KEY)
				{
					// Assigning a different number replaces the old key outright. No earlier value
					// is kept anywhere in this type, so a caller that needs the previous key must
					// read it before assigning.
					_LANDANIA_KEY = value;
					OnPropertyChanged("LANDANIA_KEY");
				}
			}
		}
    
        /// <summary>
        /// 入力ＫＢＮ
        /// </summary>
        private string _INPUT_KBN;
		/// <summary>
		/// String members compare by value with ordinal, case-sensitive equality. Assigning "a"
		/// over "A" counts as a change, while a second "A" does not. Null and the empty string also
		/// count as different, so "" over null calls the hook.
		/// </summary>
		[DataMember]
		public string INPUT_KBN
        {
			get { return _INPUT_KBN; }
			set
			{
				// No trimming or normalizing happens before the compare. A value with a trailing
				// space is a change from one without it, and it is stored with the space.
				if (value != _INPUT_KBN)
				{
					_INPUT_KBN = value;
					OnPropertyChanged("INPUT_KBN");
				}
			}
		}
    
        /// <summary>
        /// 躯体ＫＢＮ_ＣＤ
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD;
		/// <summary>
		/// Stored as int? although the name ends in CD like several string members further down.
		/// Copying between this and a string CD member needs an explicit conversion in the caller.
		/// </summary>
		[DataMember]
		public Nullable<int> KUTAI_KBN_CD
        {
			get { return _KUTAI_KBN_CD; }
			set
			{
				// Null to 0 is a real change under the lifted operator and calls the hook. 0 to 0
				// does not.
				if (value != _KUTAI_KBN_CD)
				{
					_KUTAI_KBN_CD = value;
					OnPropertyChanged("KUTAI_KBN_CD");
				}
			}
		}
    
        /// <summary>
        /// 取り名
        /// </summary>
        private string _TORI_NM;
		/// <summary>
		/// Free text that shares the TORI prefix with TORI_KEY. The setter neither looks anything
		/// up from the key nor checks that the two agree.
		/// </summary>
		[DataMember]
		public string TORI_NM
        {
			get { return _TORI_NM; }
			set
			{
				// Strings are immutable, so keeping the caller's reference here is enough. No
				// later change to a caller variable can alter the stored text.
				if (value != _TORI_NM)
				{
					_TORI_NM = value;
					OnPropertyChanged("TORI_NM");
				}
			}
		}
    
        /// <summary>
        /// 集計回次
        /// </summary>
        private Nullable<int> _SHUKEI_BRIMENIX_SEQ;
		/// <summary>
		/// An int? sequence value. The setter accepts zero and negative numbers alike and never
		/// assigns a next number itself, so all numbering comes from the code that fills the
		/// record.
		/// </summary>
		[DataMember]
		public Nullable<int> SHUKEI_BRIMENIX_SEQ
        {
			get { return _SHUKEI_BRIMENIX_SEQ; }
			set
			{
				if (value != _SHUKEI_BRIMENIX_SEQ)
				{
					_SHUKEI_BRIMENIX_SEQ = value;
					OnPropertyChanged("SHUKEI_BRIMENIX_SEQ");
				}
			}
		}
    
        /// <summary>
        /// 記事
        /// </summary>
        private string _MEMO;
		/// <summary>
		/// Null and the empty string stay distinct through serialization. EmitDefaultValue is left
		/// at true, so a null is written as a nil element and an empty string as an empty one, and
		/// both come back as they went out.
		/// </summary>
		[DataMember]
		public string MEMO
        {
			get { return _MEMO; }
			set
			{
				if (value != _MEMO)
				{
					_MEMO = value;
					OnPropertyChanged("MEMO");
				}
			}
		}
        
        /// <summary>
        /// ｽﾊﾟﾝ
        /// </summary>
        private Nullable<decimal> _SPAN_METER;
		/// <summary>
		/// decimal? equality ignores trailing zeros. With 2.5 stored, assigning 2.50 fails the
		/// check, so the field keeps 2.5 with its single decimal place and no hook call happens.
		/// Formatting this value later shows the scale of the first of several equal assignments.
		/// </summary>
		[DataMember]
		public Nullable<decimal> SPAN_METER
        {
			get { return _SPAN_METER; }
			set
			{
				// The compare is exact decimal arithmetic with no tolerance. 2.5 and 2.5000001
				// differ, so the second replaces the first and calls the hook.
				if (value != _SPAN_METER)
				{
					_SPAN_METER = value;
					OnPropertyChanged("SPAN_METER");
				}
			}
		}
    
        /// <summary>
        /// 型種ＣＤ_面１
        /// </summary>
        private string _KATASHU_CD_MEN_1;
		/// <summary>
		/// The first of two string codes numbered _1 and _2. Each has its own field and hook call,
		/// so setting both runs two checks and up to two calls, in whatever order the caller makes
		/// them.
		/// </summary>
		[DataMember]
		public string KATASHU_CD_MEN_1
        {
			get { return _KATASHU_CD_MEN_1; }
			set
			{
				if (value != _KATASHU_CD_MEN_1)
				{
					_KATASHU_CD_MEN_1 = value;
					OnPropertyChanged("KATASHU_CD_MEN_1");
				}
			}
		}
    
        /// <summary>
        /// 型種ＣＤ_面２
        /// </summary>
        private string _KATASHU_CD_MEN_2;
		/// <summary>
		/// Independent of KATASHU_CD_MEN_1 and of KATASHU_CD. Assigning here never copies to or
		/// clears either of them.
		/// </summary>
		[DataMember]
		public string KATASHU_CD_MEN_2
        {
			get { return _KATASHU_CD_MEN_2; }
			set
			{
				if (value != _KATASHU_CD_MEN_2)
				{
					_KATASHU_CD_MEN_2 = value;
					OnPropertyChanged("KATASHU_CD_MEN_2");
				}
			}
		}
    
        /// <summary>
        /// 記号(左)
        /// </summary>
        private string _JOIN_KIGO_HIDARI;
		/// <summary>
		/// The left and right members are stored separately, and nothing here swaps, mirrors or
		/// compares them. A caller that needs them to match must check that itself.
		/// </summary>
		[DataMember]
		public string JOIN_KIGO_HIDARI
        {
			get { return _JOIN_KIGO_HIDARI; }
			set
			{
				if (value != _JOIN_KIGO_HIDARI)
				{
					_JOIN_KIGO_HIDARI = value;
					OnPropertyChanged("JOIN_KIGO_HIDARI");
				}
			}
		}
    
        /// <summary>
        /// 記号(右)
        /// </summary>
        private string _JOIN_KIGO_MIGI;
		/// <summary>
		/// Setting this to null while JOIN_KIGO_HIDARI holds text is accepted, and the left value
		/// stays untouched.
		/// </summary>
		[DataMember]
		public string JOIN_KIGO_MIGI
        {
			get { return _JOIN_KIGO_MIGI; }
			set
			{
				if (value != _JOIN_KIGO_MIGI)
				{
					_JOIN_KIGO_MIGI = value;
					OnPropertyChanged("JOIN_KIGO_MIGI");
				}
			}
		}
        
        /// <summary>
        /// ＰＲ箇所
        /// </summary>
        private Nullable<int> _PR_KASHO;
		/// <summary>
		/// The three KASHO counts that follow are int? with no bound checked here. Zero, negative
		/// numbers and null are all stored as given, and moving between null and 0 calls the hook
		/// because the two differ.
		/// </summary>
		[DataMember]
		public Nullable<int> PR_KASHO
        {
			get { return _PR_KASHO; }
			set
			{
				if (value != _PR_KASHO)
				{
					_PR_KASHO = value;
					OnPropertyChanged("PR_KASHO");
				}
			}
		}
        
        /// <summary>
        /// コーナー箇所
        /// </summary>
        private Nullable<int> _CORNER_KASHO;
		/// <summary>
		/// Separate from the CORNER_1 and CORNER_2 groups further down. No count here is derived
		/// from their HON members, and none of theirs is derived from this one.
		/// </summary>
		[DataMember]
		public Nullable<int> CORNER_KASHO
        {
			get { return _CORNER_KASHO; }
			set
			{
				if (value != _CORNER_KASHO)
				{
					_CORNER_KASHO = value;
					OnPropertyChanged("CORNER_KASHO");
				}
			}
		}
        
        /// <summary>
        /// あご止め箇所
        /// </summary>
        private Nullable<int> _AGO_TOME_KASHO;
		/// <summary>
		/// Stands apart from the AGO_ dimension and bar members. Setting this to 0 or null does not
		/// clear them.
		/// </summary>
		[DataMember]
		public Nullable<int> AGO_TOME_KASHO
        {
			get { return _AGO_TOME_KASHO; }
			set
			{
				if (value != _AGO_TOME_KASHO)
				{
					_AGO_TOME_KASHO = value;
					OnPropertyChanged("AGO_TOME_KASHO");
				}
			}
		}
        
        /// <summary>
        /// ＩＤ
        /// </summary>
        private Nullable<int> _ID;
		/// <summary>
		/// Nothing in this type makes ID unique or fixed. It can be reassigned at any time, and
		/// each real change calls the hook like any other member.
		/// </summary>
		[DataMember]
		public Nullable<int> ID
        {
			get { return _ID; }
			set
			{
				// Equal IDs skip the hook, so assigning the same ID repeatedly during a reload
				// costs nothing beyond the compare.
				if (value != _ID)
				{
					_ID = value;
					OnPropertyChanged("ID");
				}
			}
		}
        
        /// <summary>
        /// ＳＥＱ
        /// </summary>
        private Nullable<int> _SEQ;
		/// <summary>
		/// Separate from BRIMENIX_SEQ and SHUKEI_BRIMENIX_SEQ. None of the three is compared with
		/// or derived from another here.
		/// </summary>
		[DataMember]
		public Nullable<int> SEQ
        {
			get { return _SEQ; }
			set
			{
				if (value != _SEQ)
				{
					_SEQ = value;
					OnPropertyChanged("SEQ");
				}
			}
		}
        
        /// <summary>
        /// 部位ＣＤ
        /// </summary>
        private Nullable<int> _BUI_CD;
		/// <summary>
		/// Shares its wording with SHUKEI_BUI_CD, but this setter does not copy its value there, so
		/// the two can hold different codes at once.
		/// </summary>
		[DataMember]
		public Nullable<int> BUI_CD
        {
			get { return _BUI_CD; }
			set
			{
				if (value != _BUI_CD)
				{
					_BUI_CD = value;
					OnPropertyChanged("BUI_CD");
				}
			}
		}
    
        /// <summary>
        /// 記号
        /// </summary>
        private string _KIGO;
		/// <summary>
		/// Distinct from JOIN_KIGO_HIDARI, JOIN_KIGO_MIGI and KIGO_PRINT_FLG. Clearing this text
		/// leaves the flag as it was.
		/// </summary>
		[DataMember]
		public string KIGO
        {
			get { return _KIGO; }
			set
			{
				if (value != _KIGO)
				{
					_KIGO = value;
					OnPropertyChanged("KIGO");
				}
			}
		}
        
        /// <summary>
        /// 回次ＳＥＱ
        /// </summary>
        private Nullable<int> _BRIMENIX_SEQ;
		/// <summary>
		/// Like the other SEQ members, an int? whose range and uniqueness are not checked by this
		/// type.
		/// </summary>
		[DataMember]
		public Nullable<int> BRIMENIX_SEQ
        {
			get { return _BRIMENIX_SEQ; }
			set
			{
				if (value != _BRIMENIX_SEQ)
				{
					_BRIMENIX_SEQ = value;
					OnPropertyChanged("BRIMENIX_SEQ");
				}
			}
		}
    
        /// <summary>
        /// コンクリ強度CD
        /// </summary>
        private string _CON_KYODO_CD;
		/// <summary>
		/// A record-level string code. The HOKA_1 to HOKA_4 CON_KYODO_CD members hold their own
		/// values and never fall back to this one in the code shown.
		/// </summary>
		[DataMember]
		public string CON_KYODO_CD
        {
			get { return _CON_KYODO_CD; }
			set
			{
				if (value != _CON_KYODO_CD)
				{
					_CON_KYODO_CD = value;
					OnPropertyChanged("CON_KYODO_CD");
				}
			}
		}
    
        /// <summary>
        /// 型種CD
        /// </summary>
        private string _KATASHU_CD;
		/// <summary>
		/// Not linked to KATASHU_CD_MEN_1, KATASHU_CD_MEN_2 or the HOKA_n_KATASHU_CD members. Each
		/// keeps its own value.
		/// </summary>
		[DataMember]
		public string KATASHU_CD
        {
			get { return _KATASHU_CD; }
			set
			{
				if (value != _KATASHU_CD)
				{
					_KATASHU_CD = value;
					OnPropertyChanged("KATASHU_CD");
				}
			}
		}
        
        /// <summary>
        /// 集計用部位CD
        /// </summary>
        private Nullable<int> _SHUKEI_BUI_CD;
		/// <summary>
		/// Can differ from BUI_CD. A null here does not mean "same as BUI_CD" anywhere in this
		/// type.
		/// </summary>
		[DataMember]
		public Nullable<int> SHUKEI_BUI_CD
        {
			get { return _SHUKEI_BUI_CD; }
			set
			{
				if (value != _SHUKEI_BUI_CD)
				{
					_SHUKEI_BUI_CD = value;
					OnPropertyChanged("SHUKEI_BUI_CD");
				}
			}
		}
        
        /// <summary>
        /// 記号印刷フラグ
        /// </summary>
        private Nullable<bool> _KIGO_PRINT_FLG;
		/// <summary>
		/// A three-state bool?: null, false and true all differ under the lifted !=, so changing
		/// false to null calls the hook. A reader that needs a plain bool must decide what null
		/// means. GetValueOrDefault(), for example, turns null into false.
		/// </summary>
		[DataMember]
		public Nullable<bool> KIGO_PRINT_FLG
        {
			get { return _KIGO_PRINT_FLG; }
			set
			{
				// A stored true followed by an assigned true is equal and skips the hook. A stored
				// null followed by false enters the block.
				if (value != _KIGO_PRINT_FLG)
				{
					_KIGO_PRINT_FLG = value;
					OnPropertyChanged("KIGO_PRINT_FLG");
				}
			}
		}
    
        /// <summary>
        /// 形状区分
        /// </summary>
        private string _KEIJO_KBN;
		/// <summary>
		/// Stored verbatim as a string. No list of allowed codes is checked, so any text, including
		/// an empty string, is kept.
		/// </summary>
		[DataMember]
		public string KEIJO_KBN
        {
			get { return _KEIJO_KBN; }
			set
			{
				if (value != _KEIJO_KBN)
				{
					_KEIJO_KBN = value;
					OnPropertyChanged("KEIJO_KBN");
				}
			}
		}
        
        /// <summary>
        /// 厚み
        /// </summary>
        private Nullable<decimal> _ATSU_METER;
		/// <summary>
		/// Another decimal? dimension. Zero and negative values are stored unchanged, and nothing
		/// here derives it from or feeds it to TAKASA_METER or SPAN_METER.
		/// </summary>
		[DataMember]
		public Nullable<decimal> ATSU_METER
        {
			get { return _ATSU_METER; }
			set
			{
				if (value != _ATSU_METER)
				{
					_ATSU_METER = value;
					OnPropertyChanged("ATSU_METER");
				}
			}
		}
        
        /// <summary>
        /// 高さ
        /// </summary>
        private Nullable<decimal> _TAKASA_METER;
		/// <summary>
		/// Independent of ATSU_METER and the AGO_TAKASA members. Changing it triggers only its own
		/// hook call, never one for them.
		/// </summary>
		[DataMember]
		public Nullable<decimal> TAKASA_METER
        {
			get { return _TAKASA_METER; }
			set
			{
				if (value != _TAKASA_METER)
				{
					_TAKASA_METER = value;
					OnPropertyChanged("TAKASA_METER");
				}
			}
		}
        
        /// <summary>
        /// あご止め幅1
        /// </summary>
        private Nullable<decimal> _AGO_HABA_1_METER;
		/// <summary>
		/// The AGO_HABA and AGO_TAKASA members come in two numbered pairs. Either member of a pair
		/// can be set while its partner stays null, and nothing here requires both or neither.
		/// </summary>
		[DataMember]
		public Nullable<decimal> AGO_HABA_1_METER
        {
			get { return _AGO_HABA_1_METER; }
			set
			{
				if (value != _AGO_HABA_1_METER)
				{
					_AGO_HABA_1_METER = value;
					OnPropertyChanged("AGO_HABA_1_METER");
				}
			}
		}
        
        /// <summary>
        /// あご止め高さ1
        /// </summary>
        private Nullable<decimal> _AGO_TAKASA_1_METER;
		/// <summary>
		/// Pairs by number with AGO_HABA_1_METER only by naming. An assignment here never checks or
		/// touches the width value.
		/// </summary>
		[DataMember]
		public Nullable<decimal> AGO_TAKASA_1_METER
        {
			get { return _AGO_TAKASA_1_METER; }
			set
			{
				if (value != _AGO_TAKASA_1_METER)
				{
					_AGO_TAKASA_1_METER = value;
					OnPropertyChanged("AGO_TAKASA_1_METER");
				}
			}
		}
        
        /// <summary>
        /// あご止め幅2
        /// </summary>
        private Nullable<decimal> _AGO_HABA_2_METER;
		/// <summary>
		/// The second pair repeats the first with separate fields. Filling pair 2 while pair 1 is
		/// null is accepted.
		/// </summary>
		[DataMember]
		public Nullable<decimal> AGO_HABA_2_METER
        {
			get { return _AGO_HABA_2_METER; }
			set
			{
				if (value != _AGO_HABA_2_METER)
				{
					_AGO_HABA_2_METER = value;
					OnPropertyChanged("AGO_HABA_2_METER");
				}
			}
		}
        
        /// <summary>
        /// あご止め高さ2
        /// </summary>
        private Nullable<decimal> _AGO_TAKASA_2_METER;
		/// <summary>
		/// With 0.15 stored, assigning 0.150 is equal and keeps 0.15. Assigning 0.16 replaces it
		/// and calls the hook once.
		/// </summary>
		[DataMember]
		public Nullable<decimal> AGO_TAKASA_2_METER
        {
			get { return _AGO_TAKASA_2_METER; }
			set
			{
				if (value != _AGO_TAKASA_2_METER)
				{
					_AGO_TAKASA_2_METER = value;
					OnPropertyChanged("AGO_TAKASA_2_METER");
				}
			}
		}
    
        /// <summary>
        /// ＳＷＴ区分
        /// </summary>
        private string _SWT_KBN;
		/// <summary>
		/// A free-form string code stored verbatim. No check ties it to any of the bar groups that
		/// follow.
		/// </summary>
		[DataMember]
		public string SWT_KBN
        {
			get { return _SWT_KBN; }
			set
			{
				if (value != _SWT_KBN)
				{
					_SWT_KBN = value;
					OnPropertyChanged("SWT_KBN");
				}
			}
		}
    
        /// <summary>
        /// 縦筋指示区分
        /// </summary>
        private string _TATEKIN_SHIJI_KBN;
		/// <summary>
		/// Held beside the SOTO_ and UCHI_TATEKIN groups, but nothing in this type enables, clears
		/// or validates those groups based on this value.
		/// </summary>
		[DataMember]
		public string TATEKIN_SHIJI_KBN
        {
			get { return _TATEKIN_SHIJI_KBN; }
			set
			{
				if (value != _TATEKIN_SHIJI_KBN)
				{
					_TATEKIN_SHIJI_KBN = value;
					OnPropertyChanged("TATEKIN_SHIJI_KBN");
				}
			}
		}
    
        /// <summary>
        /// 外側縦筋_材質ＣＤ_１
        /// </summary>
        private string _SOTO_TATEKIN_ZAI_CD_1;
		/// <summary>
		/// The SOTO_TATEKIN group uses the layout repeated by UCHI_TATEKIN and partly by
		/// AGO_TATEKIN: two ZAI_CD strings, two KEI ints and one PITCH_METER decimal. No check ties
		/// a ZAI_CD to its KEI.
		/// </summary>
		[DataMember]
		public string SOTO_TATEKIN_ZAI_CD_1
        {
			get { return _SOTO_TATEKIN_ZAI_CD_1; }
			set
			{
				if (value != _SOTO_TATEKIN_ZAI_CD_1)
				{
					_SOTO_TATEKIN_ZAI_CD_1 = value;
					OnPropertyChanged("SOTO_TATEKIN_ZAI_CD_1");
				}
			}
		}
        
        /// <summary>
        /// 外側縦筋_径_１
        /// </summary>
        private Nullable<int> _SOTO_TATEKIN_KEI_1;
		/// <summary>
		/// Stored as int?. A KEI can be present while SOTO_TATEKIN_ZAI_CD_1 is null, and the
		/// reverse, because each setter looks only at its own field.
		/// </summary>
		[DataMember]
		public Nullable<int> SOTO_TATEKIN_KEI_1
        {
			get { return _SOTO_TATEKIN_KEI_1; }
			set
			{
				if (value != _SOTO_TATEKIN_KEI_1)
				{
					_SOTO_TATEKIN_KEI_1 = value;
					OnPropertyChanged("SOTO_TATEKIN_KEI_1");
				}
			}
		}
    
        /// <summary>
        /// 外側縦筋_材質ＣＤ_2
        /// </summary>
        private string _SOTO_TATEKIN_ZAI_CD_2;
		/// <summary>
		/// Slot 2 is optional in the sense that nothing here requires it. Null is the initial state
		/// and stays until something assigns it.
		/// </summary>
		[DataMember]
		public string SOTO_TATEKIN_ZAI_CD_2
        {
			get { return _SOTO_TATEKIN_ZAI_CD_2; }
			set
			{
				if (value != _SOTO_TATEKIN_ZAI_CD_2)
				{
					_SOTO_TATEKIN_ZAI_CD_2 = value;
					OnPropertyChanged("SOTO_TATEKIN_ZAI_CD_2");
				}
			}
		}
        
        /// <summary>
        /// 外側縦筋_径_2
        /// </summary>
        private Nullable<int> _SOTO_TATEKIN_KEI_2;
		/// <summary>
		/// Changing slot 2 never shifts or clears slot 1. The two numbered slots are fixed
		/// positions, not a list.
		/// </summary>
		[DataMember]
		public Nullable<int> SOTO_TATEKIN_KEI_2
        {
			get { return _SOTO_TATEKIN_KEI_2; }
			set
			{
				if (value != _SOTO_TATEKIN_KEI_2)
				{
					_SOTO_TATEKIN_KEI_2 = value;
					OnPropertyChanged("SOTO_TATEKIN_KEI_2");
				}
			}
		}
        
        /// <summary>
        /// 外側縦筋_ピッチ長さ
        /// </summary>
        private Nullable<decimal> _SOTO_TATEKIN_PITCH_METER;
		/// <summary>
		/// One pitch for the whole group, not one per numbered slot. Zero and negative values are
		/// stored as given, and nothing here derives a count from it.
		/// </summary>
		[DataMember]
		public Nullable<decimal> SOTO_TATEKIN_PITCH_METER
        {
			get { return _SOTO_TATEKIN_PITCH_METER; }
			set
			{
				if (value != _SOTO_TATEKIN_PITCH_METER)
				{
					_SOTO_TATEKIN_PITCH_METER = value;
					OnPropertyChanged("SOTO_TATEKIN_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// 内側縦筋_材質ＣＤ_１
        /// </summary>
        private string _UCHI_TATEKIN_ZAI_CD_1;
		/// <summary>
		/// Mirrors SOTO_TATEKIN_ZAI_CD_1 in a separate field. Setting the SOTO value does not copy
		/// it here.
		/// </summary>
		[DataMember]
		public string UCHI_TATEKIN_ZAI_CD_1
        {
			get { return _UCHI_TATEKIN_ZAI_CD_1; }
			set
			{
				if (value != _UCHI_TATEKIN_ZAI_CD_1)
				{
					_UCHI_TATEKIN_ZAI_CD_1 = value;
					OnPropertyChanged("UCHI_TATEKIN_ZAI_CD_1");
				}
			}
		}
        
        /// <summary>
        /// 内側縦筋_径_１
        /// </summary>
        private Nullable<int> _UCHI_TATEKIN_KEI_1;
		/// <summary>
		/// An int? like its SOTO counterpart. Two records can differ only in this member, and each
		/// change calls the hook once.
		/// </summary>
		[DataMember]
		public Nullable<int> UCHI_TATEKIN_KEI_1
        {
			get { return _UCHI_TATEKIN_KEI_1; }
			set
			{
				if (value != _UCHI_TATEKIN_KEI_1)
				{
					_UCHI_TATEKIN_KEI_1 = value;
					OnPropertyChanged("UCHI_TATEKIN_KEI_1");
				}
			}
		}
    
        /// <summary>
        /// 内側縦筋_材質ＣＤ_２
        /// </summary>
        private string _UCHI_TATEKIN_ZAI_CD_2;
		/// <summary>
		/// Starts null on every new or deserialized instance whose payload lacks it, because the
		/// field has no initializer and IsRequired is false.
		/// </summary>
		[DataMember]
		public string UCHI_TATEKIN_ZAI_CD_2
        {
			get { return _UCHI_TATEKIN_ZAI_CD_2; }
			set
			{
				if (value != _UCHI_TATEKIN_ZAI_CD_2)
				{
					_UCHI_TATEKIN_ZAI_CD_2 = value;
					OnPropertyChanged("UCHI_TATEKIN_ZAI_CD_2");
				}
			}
		}
        
        /// <summary>
        /// 内側縦筋_径_２
        /// </summary>
        private Nullable<int> _UCHI_TATEKIN_KEI_2;
		/// <summary>
		/// Independent of UCHI_TATEKIN_KEI_1. Equal values in both slots are allowed and not
		/// merged.
		/// </summary>
		[DataMember]
		public Nullable<int> UCHI_TATEKIN_KEI_2
        {
			get { return _UCHI_TATEKIN_KEI_2; }
			set
			{
				if (value != _UCHI_TATEKIN_KEI_2)
				{
					_UCHI_TATEKIN_KEI_2 = value;
					OnPropertyChanged("UCHI_TATEKIN_KEI_2");
				}
			}
		}
        
        /// <summary>
        /// 内側縦筋_ピッチ長さ
        /// </summary>
        private Nullable<decimal> _UCHI_TATEKIN_PITCH_METER;
		/// <summary>
		/// With 0.2 stored, assigning 0.20 is equal, so no hook call happens and the stored scale
		/// stays at one place.
		/// </summary>
		[DataMember]
		public Nullable<decimal> UCHI_TATEKIN_PITCH_METER
        {
			get { return _UCHI_TATEKIN_PITCH_METER; }
			set
			{
				if (value != _UCHI_TATEKIN_PITCH_METER)
				{
					_UCHI_TATEKIN_PITCH_METER = value;
					OnPropertyChanged("UCHI_TATEKIN_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// 横筋_1_材質ＣＤ
        /// </summary>
        private string _YOKOKIN_1_ZAI_CD;
		/// <summary>
		/// The YOKOKIN, JOBU_YKHOKYO, KABU_YKHOKYO, AGO_YOKOKIN and CORNER groups share a
		/// per-number layout: a ZAI_CD string, a KEI int and a HON int. Groups 1 and 2 of each sit
		/// in separate fields.
		/// </summary>
		[DataMember]
		public string YOKOKIN_1_ZAI_CD
        {
			get { return _YOKOKIN_1_ZAI_CD; }
			set
			{
				if (value != _YOKOKIN_1_ZAI_CD)
				{
					_YOKOKIN_1_ZAI_CD = value;
					OnPropertyChanged("YOKOKIN_1_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// 横筋_1_径
        /// </summary>
        private Nullable<int> _YOKOKIN_1_KEI;
		/// <summary>
		/// An int? stored as given. Nothing here relates it to YOKOKIN_1_ZAI_CD.
		/// </summary>
		[DataMember]
		public Nullable<int> YOKOKIN_1_KEI
        {
			get { return _YOKOKIN_1_KEI; }
			set
			{
				if (value != _YOKOKIN_1_KEI)
				{
					_YOKOKIN_1_KEI = value;
					OnPropertyChanged("YOKOKIN_1_KEI");
				}
			}
		}
        
        /// <summary>
        /// 横筋_1_本数
        /// </summary>
        private Nullable<int> _YOKOKIN_1_HON;
		/// <summary>
		/// No range check here. With HON 0 and KEI set, the record keeps both, and nothing clears
		/// one because of the other. YOKOKIN_1_PITCH_METER, declared further down, is not kept
		/// consistent with this count either.
		/// </summary>
		[DataMember]
		public Nullable<int> YOKOKIN_1_HON
        {
			get { return _YOKOKIN_1_HON; }
			set
			{
				if (value != _YOKOKIN_1_HON)
				{
					_YOKOKIN_1_HON = value;
					OnPropertyChanged("YOKOKIN_1_HON");
				}
			}
		}
    
        /// <summary>
        /// 横筋_2_材質ＣＤ
        /// </summary>
        private string _YOKOKIN_2_ZAI_CD;
		/// <summary>
		/// Group 2 of YOKOKIN. Filling it while group 1 is empty is accepted.
		/// </summary>
		[DataMember]
		public string YOKOKIN_2_ZAI_CD
        {
			get { return _YOKOKIN_2_ZAI_CD; }
			set
			{
				if (value != _YOKOKIN_2_ZAI_CD)
				{
					_YOKOKIN_2_ZAI_CD = value;
					OnPropertyChanged("YOKOKIN_2_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// 横筋_2_径
        /// </summary>
        private Nullable<int> _YOKOKIN_2_KEI;
		/// <summary>
		/// A null here alongside a filled YOKOKIN_2_ZAI_CD is a valid state for this type.
		/// </summary>
		[DataMember]
		public Nullable<int> YOKOKIN_2_KEI
        {
			get { return _YOKOKIN_2_KEI; }
			set
			{
				if (value != _YOKOKIN_2_KEI)
				{
					_YOKOKIN_2_KEI = value;
					OnPropertyChanged("YOKOKIN_2_KEI");
				}
			}
		}
        
        /// <summary>
        /// 横筋_2_本数
        /// </summary>
        private Nullable<int> _YOKOKIN_2_HON;
		/// <summary>
		/// A negative HON is stored as given. Any meaning for it would have to come from callers.
		/// </summary>
		[DataMember]
		public Nullable<int> YOKOKIN_2_HON
        {
			get { return _YOKOKIN_2_HON; }
			set
			{
				if (value != _YOKOKIN_2_HON)
				{
					_YOKOKIN_2_HON = value;
					OnPropertyChanged("YOKOKIN_2_HON");
				}
			}
		}
    
        /// <summary>
        /// 上部横補強1_材質ＣＤ
        /// </summary>
        private string _JOBU_YKHOKYO_1_ZAI_CD;
		/// <summary>
		/// Starts the JOBU_YKHOKYO groups, which use the ZAI_CD, KEI and HON layout with no pitch
		/// member anywhere in the type.
		/// </summary>
		[DataMember]
		public string JOBU_YKHOKYO_1_ZAI_CD
        {
			get { return _JOBU_YKHOKYO_1_ZAI_CD; }
			set
			{
				if (value != _JOBU_YKHOKYO_1_ZAI_CD)
				{
					_JOBU_YKHOKYO_1_ZAI_CD = value;
					OnPropertyChanged("JOBU_YKHOKYO_1_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// 上部横補強1_径
        /// </summary>
        private Nullable<int> _JOBU_YKHOKYO_1_KEI;
		/// <summary>
		/// Independent of JOBU_YKHOKYO_1_ZAI_CD, so a KEI with no code is stored without complaint.
		/// </summary>
		[DataMember]
		public Nullable<int> JOBU_YKHOKYO_1_KEI
        {
			get { return _JOBU_YKHOKYO_1_KEI; }
			set
			{
				if (value != _JOBU_YKHOKYO_1_KEI)
				{
					_JOBU_YKHOKYO_1_KEI = value;
					OnPropertyChanged("JOBU_YKHOKYO_1_KEI");
				}
			}
		}
        
        /// <summary>
        /// 上部横補強1_本数
        /// </summary>
        private Nullable<int> _JOBU_YKHOKYO_1_HON;
		/// <summary>
		/// Null and 0 are distinct counts here. Changing from one to the other calls the hook.
		/// </summary>
		[DataMember]
		public Nullable<int> JOBU_YKHOKYO_1_HON
        {
			get { return _JOBU_YKHOKYO_1_HON; }
			set
			{
				if (value != _JOBU_YKHOKYO_1_HON)
				{
					_JOBU_YKHOKYO_1_HON = value;
					OnPropertyChanged("JOBU_YKHOKYO_1_HON");
				}
			}
		}
    
        /// <summary>
        /// 上部横補強2_材質ＣＤ
        /// </summary>
        private string _JOBU_YKHOKYO_2_ZAI_CD;
		/// <summary>
		/// Group 2 holds its own values and never inherits from group 1 when left null.
		/// </summary>
		[DataMember]
		public string JOBU_YKHOKYO_2_ZAI_CD
        {
			get { return _JOBU_YKHOKYO_2_ZAI_CD; }
			set
			{
				if (value != _JOBU_YKHOKYO_2_ZAI_CD)
				{
					_JOBU_YKHOKYO_2_ZAI_CD = value;
					OnPropertyChanged("JOBU_YKHOKYO_2_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// 上部横補強2_径
        /// </summary>
        private Nullable<int> _JOBU_YKHOKYO_2_KEI;
		/// <summary>
		/// A stored 13 followed by an assigned 13 skips the hook, while 13 followed by 16 calls it
		/// once.
		/// </summary>
		[DataMember]
		public Nullable<int> JOBU_YKHOKYO_2_KEI
        {
			get { return _JOBU_YKHOKYO_2_KEI; }
			set
			{
				if (value != _JOBU_YKHOKYO_2_KEI)
				{
					_JOBU_YKHOKYO_2_KEI = value;
					OnPropertyChanged("JOBU_YKHOKYO_2_KEI");
				}
			}
		}
        
        /// <summary>
        /// 上部横補強2_本数
        /// </summary>
        private Nullable<int> _JOBU_YKHOKYO_2_HON;
		/// <summary>
		/// The last member of the JOBU_YKHOKYO family. No member totals the HON values of the two
		/// groups.
		/// </summary>
		[DataMember]
		public Nullable<int> JOBU_YKHOKYO_2_HON
        {
			get { return _JOBU_YKHOKYO_2_HON; }
			set
			{
				if (value != _JOBU_YKHOKYO_2_HON)
				{
					_JOBU_YKHOKYO_2_HON = value;
					OnPropertyChanged("JOBU_YKHOKYO_2_HON");
				}
			}
		}
    
        /// <summary>
        /// 下部横補強_1_材質ＣＤ
        /// </summary>
        private string _KABU_YKHOKYO_1_ZAI_CD;
		/// <summary>
		/// Starts the KABU_YKHOKYO groups, laid out like the JOBU_YKHOKYO groups but stored in
		/// separate fields with no link between the two families.
		/// </summary>
		[DataMember]
		public string KABU_YKHOKYO_1_ZAI_CD
        {
			get { return _KABU_YKHOKYO_1_ZAI_CD; }
			set
			{
				if (value != _KABU_YKHOKYO_1_ZAI_CD)
				{
					_KABU_YKHOKYO_1_ZAI_CD = value;
					OnPropertyChanged("KABU_YKHOKYO_1_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// 下部横補強_1_径
        /// </summary>
        private Nullable<int> _KABU_YKHOKYO_1_KEI;
		/// <summary>
		/// Setting this never affects JOBU_YKHOKYO_1_KEI, even when the two should match.
		/// </summary>
		[DataMember]
		public Nullable<int> KABU_YKHOKYO_1_KEI
        {
			get { return _KABU_YKHOKYO_1_KEI; }
			set
			{
				if (value != _KABU_YKHOKYO_1_KEI)
				{
					_KABU_YKHOKYO_1_KEI = value;
					OnPropertyChanged("KABU_YKHOKYO_1_KEI");
				}
			}
		}
        
        /// <summary>
        /// 下部横補強_1_本数
        /// </summary>
        private Nullable<int> _KABU_YKHOKYO_1_HON;
		/// <summary>
		/// Stored exactly as assigned. There is no bound checking or clamping of count values in
		/// this type.
		/// </summary>
		[DataMember]
		public Nullable<int> KABU_YKHOKYO_1_HON
        {
			get { return _KABU_YKHOKYO_1_HON; }
			set
			{
				if (value != _KABU_YKHOKYO_1_HON)
				{
					_KABU_YKHOKYO_1_HON = value;
					OnPropertyChanged("KABU_YKHOKYO_1_HON");
				}
			}
		}
    
        /// <summary>
        /// 下部横補強_2_材質ＣＤ
        /// </summary>
        private string _KABU_YKHOKYO_2_ZAI_CD;
		/// <summary>
		/// Compared with ordinal string equality, so a code differing only in letter case from the
		/// stored one counts as a change.
		/// </summary>
		[DataMember]
		public string KABU_YKHOKYO_2_ZAI_CD
        {
			get { return _KABU_YKHOKYO_2_ZAI_CD; }
			set
			{
				if (value != _KABU_YKHOKYO_2_ZAI_CD)
				{
					_KABU_YKHOKYO_2_ZAI_CD = value;
					OnPropertyChanged("KABU_YKHOKYO_2_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// 下部横補強_2_径
        /// </summary>
        private Nullable<int> _KABU_YKHOKYO_2_KEI;
		/// <summary>
		/// Group 2 KEI. It may hold a value while group 1 stays null.
		/// </summary>
		[DataMember]
		public Nullable<int> KABU_YKHOKYO_2_KEI
        {
			get { return _KABU_YKHOKYO_2_KEI; }
			set
			{
				if (value != _KABU_YKHOKYO_2_KEI)
				{
					_KABU_YKHOKYO_2_KEI = value;
					OnPropertyChanged("KABU_YKHOKYO_2_KEI");
				}
			}
		}
        
        /// <summary>
        /// 下部横補強_2_本数
        /// </summary>
        private Nullable<int> _KABU_YKHOKYO_2_HON;
		/// <summary>
		/// The final count of the KABU_YKHOKYO family. The serialized name is this property name,
		/// so renaming it breaks existing payloads.
		/// </summary>
		[DataMember]
		public Nullable<int> KABU_YKHOKYO_2_HON
        {
			get { return _KABU_YKHOKYO_2_HON; }
			set
			{
				if (value != _KABU_YKHOKYO_2_HON)
				{
					_KABU_YKHOKYO_2_HON = value;
					OnPropertyChanged("KABU_YKHOKYO_2_HON");
				}
			}
		}
    
        /// <summary>
        /// あご止め縦筋_材質ＣＤ_１
        /// </summary>
        private string _AGO_TATEKIN_ZAI_CD_1;
		/// <summary>
		/// The AGO_TATEKIN group has the two ZAI_CD and KEI slots and the pitch of the SOTO and
		/// UCHI groups. It adds a KBN string and a LEN_METER decimal, and its own TEI_LEN pair
		/// appears further down.
		/// </summary>
		[DataMember]
		public string AGO_TATEKIN_ZAI_CD_1
        {
			get { return _AGO_TATEKIN_ZAI_CD_1; }
			set
			{
				if (value != _AGO_TATEKIN_ZAI_CD_1)
				{
					_AGO_TATEKIN_ZAI_CD_1 = value;
					OnPropertyChanged("AGO_TATEKIN_ZAI_CD_1");
				}
			}
		}
    
        /// <summary>
        /// あご止め縦筋_径_１
        /// </summary>
        private Nullable<int> _AGO_TATEKIN_KEI_1;
		/// <summary>
		/// An int? compared with the lifted operator. Null to null is no change.
		/// </summary>
		[DataMember]
		public Nullable<int> AGO_TATEKIN_KEI_1
        {
			get { return _AGO_TATEKIN_KEI_1; }
			set
			{
				if (value != _AGO_TATEKIN_KEI_1)
				{
					_AGO_TATEKIN_KEI_1 = value;
					OnPropertyChanged("AGO_TATEKIN_KEI_1");
				}
			}
		}
    
        /// <summary>
        /// あご止め縦筋_材質ＣＤ_２
        /// </summary>
        private string _AGO_TATEKIN_ZAI_CD_2;
		/// <summary>
		/// Slot 2 code. Like every string here, it is stored without validation against any code
		/// list.
		/// </summary>
		[DataMember]
		public string AGO_TATEKIN_ZAI_CD_2
        {
			get { return _AGO_TATEKIN_ZAI_CD_2; }
			set
			{
				if (value != _AGO_TATEKIN_ZAI_CD_2)
				{
					_AGO_TATEKIN_ZAI_CD_2 = value;
					OnPropertyChanged("AGO_TATEKIN_ZAI_CD_2");
				}
			}
		}
        
        /// <summary>
        /// あご止め縦筋_径_２
        /// </summary>
        private Nullable<int> _AGO_TATEKIN_KEI_2;
		/// <summary>
		/// Slot 2 KEI is independent of slot 1 and may repeat its value.
		/// </summary>
		[DataMember]
		public Nullable<int> AGO_TATEKIN_KEI_2
        {
			get { return _AGO_TATEKIN_KEI_2; }
			set
			{
				if (value != _AGO_TATEKIN_KEI_2)
				{
					_AGO_TATEKIN_KEI_2 = value;
					OnPropertyChanged("AGO_TATEKIN_KEI_2");
				}
			}
		}
        
        /// <summary>
        /// あご止め縦筋_ピッチ
        /// </summary>
        private Nullable<decimal> _AGO_TATEKIN_PITCH_METER;
		/// <summary>
		/// Zero and negative pitches are accepted as stored values, and no count is derived from
		/// this pitch here.
		/// </summary>
		[DataMember]
		public Nullable<decimal> AGO_TATEKIN_PITCH_METER
        {
			get { return _AGO_TATEKIN_PITCH_METER; }
			set
			{
				if (value != _AGO_TATEKIN_PITCH_METER)
				{
					_AGO_TATEKIN_PITCH_METER = value;
					OnPropertyChanged("AGO_TATEKIN_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// あご止め縦筋_指示区分
        /// </summary>
        private string _AGO_TATEKIN_KBN;
		/// <summary>
		/// A string stored verbatim. Unlike TATEKIN_SHIJI_KBN, it belongs to the AGO_ family, and
		/// nothing links the two.
		/// </summary>
		[DataMember]
		public string AGO_TATEKIN_KBN
        {
			get { return _AGO_TATEKIN_KBN; }
			set
			{
				if (value != _AGO_TATEKIN_KBN)
				{
					_AGO_TATEKIN_KBN = value;
					OnPropertyChanged("AGO_TATEKIN_KBN");
				}
			}
		}
        
        /// <summary>
        /// あご止め縦筋_長さ
        /// </summary>
        private Nullable<decimal> _AGO_TATEKIN_LEN_METER;
		/// <summary>
		/// Not linked to AGO_TATEKIN_TEI_LEN_METER or AGO_TATEKIN_TEI_LEN_SHIKI. All three can
		/// disagree unless callers keep them in step.
		/// </summary>
		[DataMember]
		public Nullable<decimal> AGO_TATEKIN_LEN_METER
        {
			get { return _AGO_TATEKIN_LEN_METER; }
			set
			{
				if (value != _AGO_TATEKIN_LEN_METER)
				{
					_AGO_TATEKIN_LEN_METER = value;
					OnPropertyChanged("AGO_TATEKIN_LEN_METER");
				}
			}
		}
    
        /// <summary>
        /// あご止め横筋_1_材質ＣＤ
        /// </summary>
        private string _AGO_YOKOKIN_1_ZAI_CD;
		/// <summary>
		/// The AGO_YOKOKIN groups repeat the ZAI_CD, KEI and HON layout, separate from the main
		/// YOKOKIN groups.
		/// </summary>
		[DataMember]
		public string AGO_YOKOKIN_1_ZAI_CD
        {
			get { return _AGO_YOKOKIN_1_ZAI_CD; }
			set
			{
				if (value != _AGO_YOKOKIN_1_ZAI_CD)
				{
					_AGO_YOKOKIN_1_ZAI_CD = value;
					OnPropertyChanged("AGO_YOKOKIN_1_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// あご止め横筋_1_径
        /// </summary>
        private Nullable<int> _AGO_YOKOKIN_1_KEI;
		/// <summary>
		/// Changing this does not touch YOKOKIN_1_KEI, even if the two are expected to match.
		/// </summary>
		[DataMember]
		public Nullable<int> AGO_YOKOKIN_1_KEI
        {
			get { return _AGO_YOKOKIN_1_KEI; }
			set
			{
				if (value != _AGO_YOKOKIN_1_KEI)
				{
					_AGO_YOKOKIN_1_KEI = value;
					OnPropertyChanged("AGO_YOKOKIN_1_KEI");
				}
			}
		}
        
        /// <summary>
        /// あご止め横筋_1_本数
        /// </summary>
        private Nullable<int> _AGO_YOKOKIN_1_HON;
		/// <summary>
		/// Null means no count has been assigned, and 0 is a stored count. The check treats them as
		/// different.
		/// </summary>
		[DataMember]
		public Nullable<int> AGO_YOKOKIN_1_HON
        {
			get { return _AGO_YOKOKIN_1_HON; }
			set
			{
				if (value != _AGO_YOKOKIN_1_HON)
				{
					_AGO_YOKOKIN_1_HON = value;
					OnPropertyChanged("AGO_YOKOKIN_1_HON");
				}
			}
		}
    
        /// <summary>
        /// あご止め横筋_2_材質ＣＤ
        /// </summary>
        private string _AGO_YOKOKIN_2_ZAI_CD;
		/// <summary>
		/// Group 2 code, stored without trimming, so "D13 " and "D13" differ.
		/// </summary>
		[DataMember]
		public string AGO_YOKOKIN_2_ZAI_CD
        {
			get { return _AGO_YOKOKIN_2_ZAI_CD; }
			set
			{
				if (value != _AGO_YOKOKIN_2_ZAI_CD)
				{
					_AGO_YOKOKIN_2_ZAI_CD = value;
					OnPropertyChanged("AGO_YOKOKIN_2_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// あご止め横筋_2_径
        /// </summary>
        private Nullable<int> _AGO_YOKOKIN_2_KEI;
		/// <summary>
		/// Group 2 KEI. The same value as group 1 is allowed and kept separately.
		/// </summary>
		[DataMember]
		public Nullable<int> AGO_YOKOKIN_2_KEI
        {
			get { return _AGO_YOKOKIN_2_KEI; }
			set
			{
				if (value != _AGO_YOKOKIN_2_KEI)
				{
					_AGO_YOKOKIN_2_KEI = value;
					OnPropertyChanged("AGO_YOKOKIN_2_KEI");
				}
			}
		}
        
        /// <summary>
        /// あご止め横筋_2_本数
        /// </summary>
        private Nullable<int> _AGO_YOKOKIN_2_HON;
		/// <summary>
		/// The last count of the AGO_YOKOKIN family. Nothing sums it with AGO_YOKOKIN_1_HON.
		/// </summary>
		[DataMember]
		public Nullable<int> AGO_YOKOKIN_2_HON
        {
			get { return _AGO_YOKOKIN_2_HON; }
			set
			{
				if (value != _AGO_YOKOKIN_2_HON)
				{
					_AGO_YOKOKIN_2_HON = value;
					OnPropertyChanged("AGO_YOKOKIN_2_HON");
				}
			}
		}
    
        /// <summary>
        /// コーナー_1_材質ＣＤ
        /// </summary>
        private string _CORNER_1_ZAI_CD;
		/// <summary>
		/// The CORNER groups reuse the ZAI_CD, KEI and HON layout. They are not linked to
		/// CORNER_KASHO near the top of the type.
		/// </summary>
		[DataMember]
		public string CORNER_1_ZAI_CD
        {
			get { return _CORNER_1_ZAI_CD; }
			set
			{
				if (value != _CORNER_1_ZAI_CD)
				{
					_CORNER_1_ZAI_CD = value;
					OnPropertyChanged("CORNER_1_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// コーナー_1_径
        /// </summary>
        private Nullable<int> _CORNER_1_KEI;
		/// <summary>
		/// An int? stored unchecked. Setting it does not validate CORNER_1_ZAI_CD.
		/// </summary>
		[DataMember]
		public Nullable<int> CORNER_1_KEI
        {
			get { return _CORNER_1_KEI; }
			set
			{
				if (value != _CORNER_1_KEI)
				{
					_CORNER_1_KEI = value;
					OnPropertyChanged("CORNER_1_KEI");
				}
			}
		}
        
        /// <summary>
        /// コーナー_1_本数
        /// </summary>
        private Nullable<int> _CORNER_1_HON;
		/// <summary>
		/// A CORNER_1_HON of 4 with CORNER_KASHO null is a valid state. Nothing here multiplies or
		/// compares the two.
		/// </summary>
		[DataMember]
		public Nullable<int> CORNER_1_HON
        {
			get { return _CORNER_1_HON; }
			set
			{
				if (value != _CORNER_1_HON)
				{
					_CORNER_1_HON = value;
					OnPropertyChanged("CORNER_1_HON");
				}
			}
		}
    
        /// <summary>
        /// コーナー_2_材質ＣＤ
        /// </summary>
        private string _CORNER_2_ZAI_CD;
		/// <summary>
		/// Group 2 code is held on its own and is not defaulted from group 1.
		/// </summary>
		[DataMember]
		public string CORNER_2_ZAI_CD
        {
			get { return _CORNER_2_ZAI_CD; }
			set
			{
				if (value != _CORNER_2_ZAI_CD)
				{
					_CORNER_2_ZAI_CD = value;
					OnPropertyChanged("CORNER_2_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// コーナー_2_径
        /// </summary>
        private Nullable<int> _CORNER_2_KEI;
		/// <summary>
		/// Group 2 KEI. A change calls the hook once with the literal CORNER_2_KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> CORNER_2_KEI
        {
			get { return _CORNER_2_KEI; }
			set
			{
				if (value != _CORNER_2_KEI)
				{
					_CORNER_2_KEI = value;
					OnPropertyChanged("CORNER_2_KEI");
				}
			}
		}
        
        /// <summary>
        /// コーナー_2_本数
        /// </summary>
        private Nullable<int> _CORNER_2_HON;
		/// <summary>
		/// The last CORNER member. Its literal must match the property name if the property is ever
		/// renamed.
		/// </summary>
		[DataMember]
		public Nullable<int> CORNER_2_HON
        {
			get { return _CORNER_2_HON; }
			set
			{
				if (value != _CORNER_2_HON)
				{
					_CORNER_2_HON = value;
					OnPropertyChanged("CORNER_2_HON");
				}
			}
		}
    
        /// <summary>
        /// 縦筋定尺寸法ｻｲｼｷ
        /// </summary>
        private string _TATEKIN_TEI_LEN_SHIKI;
		/// <summary>
		/// A string held next to the decimal TATEKIN_TEI_LEN_METER. Setting the string neither
		/// parses it nor refreshes the decimal, and setting the decimal does not rewrite the
		/// string, so the two can disagree unless the caller updates both.
		/// </summary>
		[DataMember]
		public string TATEKIN_TEI_LEN_SHIKI
        {
			get { return _TATEKIN_TEI_LEN_SHIKI; }
			set
			{
				// An unreadable or empty string is stored as given. Nothing here tries to evaluate
				// it.
				if (value != _TATEKIN_TEI_LEN_SHIKI)
				{
					_TATEKIN_TEI_LEN_SHIKI = value;
					OnPropertyChanged("TATEKIN_TEI_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// 縦筋定尺寸法METER
        /// </summary>
        private Nullable<decimal> _TATEKIN_TEI_LEN_METER;
		/// <summary>
		/// The numeric twin of TATEKIN_TEI_LEN_SHIKI. It calls the hook only for its own name, so
		/// anything watching the string is not told when this value changes.
		/// </summary>
		[DataMember]
		public Nullable<decimal> TATEKIN_TEI_LEN_METER
        {
			get { return _TATEKIN_TEI_LEN_METER; }
			set
			{
				if (value != _TATEKIN_TEI_LEN_METER)
				{
					_TATEKIN_TEI_LEN_METER = value;
					OnPropertyChanged("TATEKIN_TEI_LEN_METER");
				}
			}
		}
    
        /// <summary>
        /// あご止め縦筋定尺寸法ｻｲｼｷ
        /// </summary>
        private string _AGO_TATEKIN_TEI_LEN_SHIKI;
		/// <summary>
		/// The AGO_ counterpart of TATEKIN_TEI_LEN_SHIKI, stored independently of it and of
		/// AGO_TATEKIN_LEN_METER.
		/// </summary>
		[DataMember]
		public string AGO_TATEKIN_TEI_LEN_SHIKI
        {
			get { return _AGO_TATEKIN_TEI_LEN_SHIKI; }
			set
			{
				if (value != _AGO_TATEKIN_TEI_LEN_SHIKI)
				{
					_AGO_TATEKIN_TEI_LEN_SHIKI = value;
					OnPropertyChanged("AGO_TATEKIN_TEI_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// あご止め縦筋定尺寸法METER
        /// </summary>
        private Nullable<decimal> _AGO_TATEKIN_TEI_LEN_METER;
		/// <summary>
		/// Paired only by name with AGO_TATEKIN_TEI_LEN_SHIKI. Assigning 1.0 over 1.00 counts as
		/// equal and keeps the stored scale.
		/// </summary>
		[DataMember]
		public Nullable<decimal> AGO_TATEKIN_TEI_LEN_METER
        {
			get { return _AGO_TATEKIN_TEI_LEN_METER; }
			set
			{
				if (value != _AGO_TATEKIN_TEI_LEN_METER)
				{
					_AGO_TATEKIN_TEI_LEN_METER = value;
					OnPropertyChanged("AGO_TATEKIN_TEI_LEN_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_1
        /// </summary>
        private string _HOKA_1_NM;
		/// <summary>
		/// HOKA_1 opens sixteen numbered groups with the same nine members: NM, ZAI_CD, KEI,
		/// LEN_SHIKI, TEI_LEN_SHIKI, TGT_LEN_SHIKI, HON, PITCH_LEN_SHIKI and PITCH_METER. They are
		/// separate fields rather than a list, so code that walks them must name each one, or match
		/// names, for all sixteen.
		/// </summary>
		[DataMember]
		public string HOKA_1_NM
        {
			get { return _HOKA_1_NM; }
			set
			{
				if (value != _HOKA_1_NM)
				{
					_HOKA_1_NM = value;
					OnPropertyChanged("HOKA_1_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_材質ＣＤ
        /// </summary>
        private string _HOKA_1_ZAI_CD;
		/// <summary>
		/// Compared ordinally like every string here. No code list is consulted.
		/// </summary>
		[DataMember]
		public string HOKA_1_ZAI_CD
        {
			get { return _HOKA_1_ZAI_CD; }
			set
			{
				if (value != _HOKA_1_ZAI_CD)
				{
					_HOKA_1_ZAI_CD = value;
					OnPropertyChanged("HOKA_1_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_1_径
        /// </summary>
        private Nullable<int> _HOKA_1_KEI;
		/// <summary>
		/// A KEI may be set while HOKA_1_NM is null. Each setter checks only its own field.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_1_KEI
        {
			get { return _HOKA_1_KEI; }
			set
			{
				if (value != _HOKA_1_KEI)
				{
					_HOKA_1_KEI = value;
					OnPropertyChanged("HOKA_1_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_1_LEN_SHIKI;
		/// <summary>
		/// The three LEN strings of a group are stored without parsing. A value nothing can
		/// evaluate is kept as typed until a caller replaces it.
		/// </summary>
		[DataMember]
		public string HOKA_1_LEN_SHIKI
        {
			get { return _HOKA_1_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_LEN_SHIKI)
				{
					_HOKA_1_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_1_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of HOKA_1_LEN_SHIKI. Filling one does not fill, clear or check the other.
		/// </summary>
		[DataMember]
		public string HOKA_1_TEI_LEN_SHIKI
        {
			get { return _HOKA_1_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_TEI_LEN_SHIKI)
				{
					_HOKA_1_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_1_TGT_LEN_SHIKI;
		/// <summary>
		/// The third LEN string of the group, again stored verbatim with no link to the other two.
		/// </summary>
		[DataMember]
		public string HOKA_1_TGT_LEN_SHIKI
        {
			get { return _HOKA_1_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_TGT_LEN_SHIKI)
				{
					_HOKA_1_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_1_本数
        /// </summary>
        private Nullable<int> _HOKA_1_HON;
		/// <summary>
		/// int? count with no bound. Alongside it, HOKA_1_PITCH_LEN_SHIKI and HOKA_1_PITCH_METER
		/// may also be set, and nothing here decides which of them wins.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_1_HON
        {
			get { return _HOKA_1_HON; }
			set
			{
				if (value != _HOKA_1_HON)
				{
					_HOKA_1_HON = value;
					OnPropertyChanged("HOKA_1_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_1_PITCH_LEN_SHIKI;
		/// <summary>
		/// Held next to HOKA_1_PITCH_METER. Setting this string does not refresh the decimal, and
		/// the reverse is also true.
		/// </summary>
		[DataMember]
		public string HOKA_1_PITCH_LEN_SHIKI
        {
			get { return _HOKA_1_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_PITCH_LEN_SHIKI)
				{
					_HOKA_1_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_1_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_1_PITCH_METER;
		/// <summary>
		/// A stored 0.3 and an assigned 0.30 are equal, so the field keeps 0.3 and the hook is not
		/// called.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_1_PITCH_METER
        {
			get { return _HOKA_1_PITCH_METER; }
			set
			{
				if (value != _HOKA_1_PITCH_METER)
				{
					_HOKA_1_PITCH_METER = value;
					OnPropertyChanged("HOKA_1_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_2
        /// </summary>
        private string _HOKA_2_NM;
		/// <summary>
		/// HOKA_2 repeats the nine-member layout of HOKA_1 in its own fields. Nothing shifts values
		/// between numbered groups when one is cleared.
		/// </summary>
		[DataMember]
		public string HOKA_2_NM
        {
			get { return _HOKA_2_NM; }
			set
			{
				if (value != _HOKA_2_NM)
				{
					_HOKA_2_NM = value;
					OnPropertyChanged("HOKA_2_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_材質ＣＤ
        /// </summary>
        private string _HOKA_2_ZAI_CD;
		/// <summary>
		/// HOKA_2's code. The same code as HOKA_1_ZAI_CD is allowed and kept separately.
		/// </summary>
		[DataMember]
		public string HOKA_2_ZAI_CD
        {
			get { return _HOKA_2_ZAI_CD; }
			set
			{
				if (value != _HOKA_2_ZAI_CD)
				{
					_HOKA_2_ZAI_CD = value;
					OnPropertyChanged("HOKA_2_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_2_径
        /// </summary>
        private Nullable<int> _HOKA_2_KEI;
		/// <summary>
		/// Stored as int?, null until assigned.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_2_KEI
        {
			get { return _HOKA_2_KEI; }
			set
			{
				if (value != _HOKA_2_KEI)
				{
					_HOKA_2_KEI = value;
					OnPropertyChanged("HOKA_2_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_2_LEN_SHIKI;
		/// <summary>
		/// Verbatim string, as in HOKA_1_LEN_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_2_LEN_SHIKI
        {
			get { return _HOKA_2_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_LEN_SHIKI)
				{
					_HOKA_2_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_2_TEI_LEN_SHIKI;
		/// <summary>
		/// Not linked to HOKA_2_LEN_SHIKI or HOKA_2_TGT_LEN_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_2_TEI_LEN_SHIKI
        {
			get { return _HOKA_2_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_TEI_LEN_SHIKI)
				{
					_HOKA_2_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_2_TGT_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim. An empty string here differs from null and is written out as an empty
		/// element.
		/// </summary>
		[DataMember]
		public string HOKA_2_TGT_LEN_SHIKI
        {
			get { return _HOKA_2_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_TGT_LEN_SHIKI)
				{
					_HOKA_2_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_2_本数
        /// </summary>
        private Nullable<int> _HOKA_2_HON;
		/// <summary>
		/// HON and the two pitch members of group 2 are independent. The type keeps all three as
		/// given.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_2_HON
        {
			get { return _HOKA_2_HON; }
			set
			{
				if (value != _HOKA_2_HON)
				{
					_HOKA_2_HON = value;
					OnPropertyChanged("HOKA_2_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_2_PITCH_LEN_SHIKI;
		/// <summary>
		/// String twin of HOKA_2_PITCH_METER, never synchronized with it here.
		/// </summary>
		[DataMember]
		public string HOKA_2_PITCH_LEN_SHIKI
        {
			get { return _HOKA_2_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_PITCH_LEN_SHIKI)
				{
					_HOKA_2_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_2_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_2_PITCH_METER;
		/// <summary>
		/// decimal? pitch. Negative and zero values are stored unchanged.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_2_PITCH_METER
        {
			get { return _HOKA_2_PITCH_METER; }
			set
			{
				if (value != _HOKA_2_PITCH_METER)
				{
					_HOKA_2_PITCH_METER = value;
					OnPropertyChanged("HOKA_2_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_3
        /// </summary>
        private string _HOKA_3_NM;
		/// <summary>
		/// HOKA_3 is another copy of the nine-member layout with separate backing fields.
		/// </summary>
		[DataMember]
		public string HOKA_3_NM
        {
			get { return _HOKA_3_NM; }
			set
			{
				if (value != _HOKA_3_NM)
				{
					_HOKA_3_NM = value;
					OnPropertyChanged("HOKA_3_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_材質ＣＤ
        /// </summary>
        private string _HOKA_3_ZAI_CD;
		/// <summary>
		/// Group 3 code, compared ordinally before storing.
		/// </summary>
		[DataMember]
		public string HOKA_3_ZAI_CD
        {
			get { return _HOKA_3_ZAI_CD; }
			set
			{
				if (value != _HOKA_3_ZAI_CD)
				{
					_HOKA_3_ZAI_CD = value;
					OnPropertyChanged("HOKA_3_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_3_径
        /// </summary>
        private Nullable<int> _HOKA_3_KEI;
		/// <summary>
		/// An int? like the other KEI members. Null and 0 differ.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_3_KEI
        {
			get { return _HOKA_3_KEI; }
			set
			{
				if (value != _HOKA_3_KEI)
				{
					_HOKA_3_KEI = value;
					OnPropertyChanged("HOKA_3_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_3_LEN_SHIKI;
		/// <summary>
		/// Stored as typed. Nothing evaluates it.
		/// </summary>
		[DataMember]
		public string HOKA_3_LEN_SHIKI
        {
			get { return _HOKA_3_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_LEN_SHIKI)
				{
					_HOKA_3_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_3_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of the other two LEN strings of group 3.
		/// </summary>
		[DataMember]
		public string HOKA_3_TEI_LEN_SHIKI
        {
			get { return _HOKA_3_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_TEI_LEN_SHIKI)
				{
					_HOKA_3_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_3_TGT_LEN_SHIKI;
		/// <summary>
		/// Group 3's third LEN string, kept as given.
		/// </summary>
		[DataMember]
		public string HOKA_3_TGT_LEN_SHIKI
        {
			get { return _HOKA_3_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_TGT_LEN_SHIKI)
				{
					_HOKA_3_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_3_本数
        /// </summary>
        private Nullable<int> _HOKA_3_HON;
		/// <summary>
		/// A negative count is stored as given.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_3_HON
        {
			get { return _HOKA_3_HON; }
			set
			{
				if (value != _HOKA_3_HON)
				{
					_HOKA_3_HON = value;
					OnPropertyChanged("HOKA_3_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_3_PITCH_LEN_SHIKI;
		/// <summary>
		/// Not synchronized with HOKA_3_PITCH_METER.
		/// </summary>
		[DataMember]
		public string HOKA_3_PITCH_LEN_SHIKI
        {
			get { return _HOKA_3_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_PITCH_LEN_SHIKI)
				{
					_HOKA_3_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_3_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_3_PITCH_METER;
		/// <summary>
		/// Trailing zeros do not make a change: 0.25 over 0.250 keeps the stored value untouched.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_3_PITCH_METER
        {
			get { return _HOKA_3_PITCH_METER; }
			set
			{
				if (value != _HOKA_3_PITCH_METER)
				{
					_HOKA_3_PITCH_METER = value;
					OnPropertyChanged("HOKA_3_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_4
        /// </summary>
        private string _HOKA_4_NM;
		/// <summary>
		/// HOKA_4 is the last group that also owns CON_ and WAKU_ members. Its nine base members
		/// come first, here.
		/// </summary>
		[DataMember]
		public string HOKA_4_NM
        {
			get { return _HOKA_4_NM; }
			set
			{
				if (value != _HOKA_4_NM)
				{
					_HOKA_4_NM = value;
					OnPropertyChanged("HOKA_4_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_材質ＣＤ
        /// </summary>
        private string _HOKA_4_ZAI_CD;
		/// <summary>
		/// Group 4 code, stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_4_ZAI_CD
        {
			get { return _HOKA_4_ZAI_CD; }
			set
			{
				if (value != _HOKA_4_ZAI_CD)
				{
					_HOKA_4_ZAI_CD = value;
					OnPropertyChanged("HOKA_4_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_4_径
        /// </summary>
        private Nullable<int> _HOKA_4_KEI;
		/// <summary>
		/// int? KEI. A repeated equal value skips the hook.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_4_KEI
        {
			get { return _HOKA_4_KEI; }
			set
			{
				if (value != _HOKA_4_KEI)
				{
					_HOKA_4_KEI = value;
					OnPropertyChanged("HOKA_4_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_4_LEN_SHIKI;
		/// <summary>
		/// Stored without evaluation.
		/// </summary>
		[DataMember]
		public string HOKA_4_LEN_SHIKI
        {
			get { return _HOKA_4_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_LEN_SHIKI)
				{
					_HOKA_4_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_4_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of HOKA_4_LEN_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_4_TEI_LEN_SHIKI
        {
			get { return _HOKA_4_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_TEI_LEN_SHIKI)
				{
					_HOKA_4_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_4_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as given, with no check against the other LEN strings.
		/// </summary>
		[DataMember]
		public string HOKA_4_TGT_LEN_SHIKI
        {
			get { return _HOKA_4_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_TGT_LEN_SHIKI)
				{
					_HOKA_4_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_4_本数
        /// </summary>
        private Nullable<int> _HOKA_4_HON;
		/// <summary>
		/// Count stored without a range check.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_4_HON
        {
			get { return _HOKA_4_HON; }
			set
			{
				if (value != _HOKA_4_HON)
				{
					_HOKA_4_HON = value;
					OnPropertyChanged("HOKA_4_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_4_PITCH_LEN_SHIKI;
		/// <summary>
		/// String twin of HOKA_4_PITCH_METER, updated only by its own setter.
		/// </summary>
		[DataMember]
		public string HOKA_4_PITCH_LEN_SHIKI
        {
			get { return _HOKA_4_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_PITCH_LEN_SHIKI)
				{
					_HOKA_4_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_4_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_4_PITCH_METER;
		/// <summary>
		/// Ends the first four base groups. The CON_ and WAKU_ blocks for the same four numbers
		/// come further down, after the two YOKOKIN pitches.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_4_PITCH_METER
        {
			get { return _HOKA_4_PITCH_METER; }
			set
			{
				if (value != _HOKA_4_PITCH_METER)
				{
					_HOKA_4_PITCH_METER = value;
					OnPropertyChanged("HOKA_4_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// 取り倍数
        /// </summary>
        private Nullable<int> _TORI_BAISU;
		/// <summary>
		/// An int? stored as given. It is not applied to any other member in this type, and null
		/// and 0 are distinct.
		/// </summary>
		[DataMember]
		public Nullable<int> TORI_BAISU
        {
			get { return _TORI_BAISU; }
			set
			{
				if (value != _TORI_BAISU)
				{
					_TORI_BAISU = value;
					OnPropertyChanged("TORI_BAISU");
				}
			}
		}
        
        /// <summary>
        /// 入力順
        /// </summary>
        private Nullable<int> _SELECT_ORDER;
		/// <summary>
		/// Ordering is not enforced here. Two records may hold the same SELECT_ORDER, and the
		/// serialized member order is unrelated to it.
		/// </summary>
		[DataMember]
		public Nullable<int> SELECT_ORDER
        {
			get { return _SELECT_ORDER; }
			set
			{
				if (value != _SELECT_ORDER)
				{
					_SELECT_ORDER = value;
					OnPropertyChanged("SELECT_ORDER");
				}
			}
		}
    
        /// <summary>
        /// 横筋1ピッチ長M
        /// </summary>
        private Nullable<decimal> _YOKOKIN_1_PITCH_METER;
		/// <summary>
		/// Declared far from YOKOKIN_1_ZAI_CD, KEI and HON. Declaration order has no effect on the
		/// serialized layout, because DataContractSerializer sorts members without Order
		/// alphabetically. Nothing keeps this pitch and YOKOKIN_1_HON consistent.
		/// </summary>
		[DataMember]
		public Nullable<decimal> YOKOKIN_1_PITCH_METER
        {
			get { return _YOKOKIN_1_PITCH_METER; }
			set
			{
				if (value != _YOKOKIN_1_PITCH_METER)
				{
					_YOKOKIN_1_PITCH_METER = value;
					OnPropertyChanged("YOKOKIN_1_PITCH_METER");
				}
			}
		}
        
        /// <summary>
        /// 横筋2ピッチ長M
        /// </summary>
        private Nullable<decimal> _YOKOKIN_2_PITCH_METER;
		/// <summary>
		/// The group 2 pitch. With YOKOKIN_2_HON also set, both are kept, and this type does not
		/// choose between them.
		/// </summary>
		[DataMember]
		public Nullable<decimal> YOKOKIN_2_PITCH_METER
        {
			get { return _YOKOKIN_2_PITCH_METER; }
			set
			{
				if (value != _YOKOKIN_2_PITCH_METER)
				{
					_YOKOKIN_2_PITCH_METER = value;
					OnPropertyChanged("YOKOKIN_2_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_ｺﾝｸﾘｰﾄ強度
        /// </summary>
        private string _HOKA_1_CON_KYODO_CD;
		/// <summary>
		/// Only HOKA_1 through HOKA_4 carry the six CON_ members: KYODO_CD, MINUS_SHIJI,
		/// TAKASA_SHIKI, HABA_SHIKI, LEN_SHIKI and KASHO. This one does not fall back to the
		/// record-level CON_KYODO_CD when null.
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_KYODO_CD
        {
			get { return _HOKA_1_CON_KYODO_CD; }
			set
			{
				if (value != _HOKA_1_CON_KYODO_CD)
				{
					_HOKA_1_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_1_CON_KYODO_CD");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_ｺﾝｸﾘｰﾄﾏｲﾅｽ指示
        /// </summary>
        private string _HOKA_1_CON_MINUS_SHIJI;
		/// <summary>
		/// Stored verbatim as a string. No allowed values are checked here.
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_MINUS_SHIJI
        {
			get { return _HOKA_1_CON_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_1_CON_MINUS_SHIJI)
				{
					_HOKA_1_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_ｺﾝｸﾘｰﾄ高さ式
        /// </summary>
        private string _HOKA_1_CON_TAKASA_SHIKI;
		/// <summary>
		/// The TAKASA, HABA and LEN strings of one CON_ block are independent members. Filling one
		/// does not make the others required.
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_TAKASA_SHIKI
        {
			get { return _HOKA_1_CON_TAKASA_SHIKI; }
			set
			{
				if (value != _HOKA_1_CON_TAKASA_SHIKI)
				{
					_HOKA_1_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_ｺﾝｸﾘｰﾄ幅式
        /// </summary>
        private string _HOKA_1_CON_HABA_SHIKI;
		/// <summary>
		/// Kept as typed. Nothing evaluates it or checks it against HOKA_1_CON_TAKASA_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_HABA_SHIKI
        {
			get { return _HOKA_1_CON_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_1_CON_HABA_SHIKI)
				{
					_HOKA_1_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_ｺﾝｸﾘｰﾄ長さ式
        /// </summary>
        private string _HOKA_1_CON_LEN_SHIKI;
		/// <summary>
		/// Separate from HOKA_1_LEN_SHIKI and from HOKA_1_WAKU_LEN_SHIKI. The three can all differ.
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_LEN_SHIKI
        {
			get { return _HOKA_1_CON_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_CON_LEN_SHIKI)
				{
					_HOKA_1_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_1_ｺﾝｸﾘｰﾄ箇所
        /// </summary>
        private Nullable<int> _HOKA_1_CON_KASHO;
		/// <summary>
		/// int? count. Null and 0 are distinct, and negative values are stored.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_1_CON_KASHO
        {
			get { return _HOKA_1_CON_KASHO; }
			set
			{
				if (value != _HOKA_1_CON_KASHO)
				{
					_HOKA_1_CON_KASHO = value;
					OnPropertyChanged("HOKA_1_CON_KASHO");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_ｺﾝｸﾘｰﾄ強度
        /// </summary>
        private string _HOKA_2_CON_KYODO_CD;
		/// <summary>
		/// Group 2's CON_ block, held in its own fields with no fallback to group 1.
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_KYODO_CD
        {
			get { return _HOKA_2_CON_KYODO_CD; }
			set
			{
				if (value != _HOKA_2_CON_KYODO_CD)
				{
					_HOKA_2_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_2_CON_KYODO_CD");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_ｺﾝｸﾘｰﾄﾏｲﾅｽ指示
        /// </summary>
        private string _HOKA_2_CON_MINUS_SHIJI;
		/// <summary>
		/// Stored verbatim, compared ordinally.
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_MINUS_SHIJI
        {
			get { return _HOKA_2_CON_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_2_CON_MINUS_SHIJI)
				{
					_HOKA_2_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_ｺﾝｸﾘｰﾄ高さ式
        /// </summary>
        private string _HOKA_2_CON_TAKASA_SHIKI;
		/// <summary>
		/// Independent of HOKA_2_CON_HABA_SHIKI and HOKA_2_CON_LEN_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_TAKASA_SHIKI
        {
			get { return _HOKA_2_CON_TAKASA_SHIKI; }
			set
			{
				if (value != _HOKA_2_CON_TAKASA_SHIKI)
				{
					_HOKA_2_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_ｺﾝｸﾘｰﾄ幅式
        /// </summary>
        private string _HOKA_2_CON_HABA_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_HABA_SHIKI
        {
			get { return _HOKA_2_CON_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_2_CON_HABA_SHIKI)
				{
					_HOKA_2_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_ｺﾝｸﾘｰﾄ長さ式
        /// </summary>
        private string _HOKA_2_CON_LEN_SHIKI;
		/// <summary>
		/// Stored without evaluation.
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_LEN_SHIKI
        {
			get { return _HOKA_2_CON_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_CON_LEN_SHIKI)
				{
					_HOKA_2_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_2_ｺﾝｸﾘｰﾄ箇所
        /// </summary>
        private Nullable<int> _HOKA_2_CON_KASHO;
		/// <summary>
		/// Count stored as given.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_2_CON_KASHO
        {
			get { return _HOKA_2_CON_KASHO; }
			set
			{
				if (value != _HOKA_2_CON_KASHO)
				{
					_HOKA_2_CON_KASHO = value;
					OnPropertyChanged("HOKA_2_CON_KASHO");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_ｺﾝｸﾘｰﾄ強度
        /// </summary>
        private string _HOKA_3_CON_KYODO_CD;
		/// <summary>
		/// Group 3's CON_ block, laid out like groups 1 and 2.
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_KYODO_CD
        {
			get { return _HOKA_3_CON_KYODO_CD; }
			set
			{
				if (value != _HOKA_3_CON_KYODO_CD)
				{
					_HOKA_3_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_3_CON_KYODO_CD");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_ｺﾝｸﾘｰﾄﾏｲﾅｽ指示
        /// </summary>
        private string _HOKA_3_CON_MINUS_SHIJI;
		/// <summary>
		/// Verbatim string.
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_MINUS_SHIJI
        {
			get { return _HOKA_3_CON_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_3_CON_MINUS_SHIJI)
				{
					_HOKA_3_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_ｺﾝｸﾘｰﾄ高さ式
        /// </summary>
        private string _HOKA_3_CON_TAKASA_SHIKI;
		/// <summary>
		/// Kept as typed. An empty string is a change from null.
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_TAKASA_SHIKI
        {
			get { return _HOKA_3_CON_TAKASA_SHIKI; }
			set
			{
				if (value != _HOKA_3_CON_TAKASA_SHIKI)
				{
					_HOKA_3_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_ｺﾝｸﾘｰﾄ幅式
        /// </summary>
        private string _HOKA_3_CON_HABA_SHIKI;
		/// <summary>
		/// Independent of the other CON_ strings of group 3.
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_HABA_SHIKI
        {
			get { return _HOKA_3_CON_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_3_CON_HABA_SHIKI)
				{
					_HOKA_3_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_ｺﾝｸﾘｰﾄ長さ式
        /// </summary>
        private string _HOKA_3_CON_LEN_SHIKI;
		/// <summary>
		/// Stored as given.
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_LEN_SHIKI
        {
			get { return _HOKA_3_CON_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_CON_LEN_SHIKI)
				{
					_HOKA_3_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_3_ｺﾝｸﾘｰﾄ箇所
        /// </summary>
        private Nullable<int> _HOKA_3_CON_KASHO;
		/// <summary>
		/// Null and 0 differ, so moving between them calls the hook.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_3_CON_KASHO
        {
			get { return _HOKA_3_CON_KASHO; }
			set
			{
				if (value != _HOKA_3_CON_KASHO)
				{
					_HOKA_3_CON_KASHO = value;
					OnPropertyChanged("HOKA_3_CON_KASHO");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_ｺﾝｸﾘｰﾄ強度
        /// </summary>
        private string _HOKA_4_CON_KYODO_CD;
		/// <summary>
		/// Group 4's CON_ block is the last one. No HOKA_5 or later group has these members.
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_KYODO_CD
        {
			get { return _HOKA_4_CON_KYODO_CD; }
			set
			{
				if (value != _HOKA_4_CON_KYODO_CD)
				{
					_HOKA_4_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_4_CON_KYODO_CD");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_ｺﾝｸﾘｰﾄﾏｲﾅｽ指示
        /// </summary>
        private string _HOKA_4_CON_MINUS_SHIJI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_MINUS_SHIJI
        {
			get { return _HOKA_4_CON_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_4_CON_MINUS_SHIJI)
				{
					_HOKA_4_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_ｺﾝｸﾘｰﾄ高さ式
        /// </summary>
        private string _HOKA_4_CON_TAKASA_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_TAKASA_SHIKI
        {
			get { return _HOKA_4_CON_TAKASA_SHIKI; }
			set
			{
				if (value != _HOKA_4_CON_TAKASA_SHIKI)
				{
					_HOKA_4_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_ｺﾝｸﾘｰﾄ幅式
        /// </summary>
        private string _HOKA_4_CON_HABA_SHIKI;
		/// <summary>
		/// Independent of HOKA_4_CON_TAKASA_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_HABA_SHIKI
        {
			get { return _HOKA_4_CON_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_4_CON_HABA_SHIKI)
				{
					_HOKA_4_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_ｺﾝｸﾘｰﾄ長さ式
        /// </summary>
        private string _HOKA_4_CON_LEN_SHIKI;
		/// <summary>
		/// Stored without evaluation.
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_LEN_SHIKI
        {
			get { return _HOKA_4_CON_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_CON_LEN_SHIKI)
				{
					_HOKA_4_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_4_ｺﾝｸﾘｰﾄ箇所
        /// </summary>
        private Nullable<int> _HOKA_4_CON_KASHO;
		/// <summary>
		/// The last CON_ member. Its literal must follow any rename of the property.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_4_CON_KASHO
        {
			get { return _HOKA_4_CON_KASHO; }
			set
			{
				if (value != _HOKA_4_CON_KASHO)
				{
					_HOKA_4_CON_KASHO = value;
					OnPropertyChanged("HOKA_4_CON_KASHO");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_型種
        /// </summary>
        private string _HOKA_1_KATASHU_CD;
		/// <summary>
		/// The WAKU block for HOKA_1 through HOKA_4 mirrors the CON_ block without a TAKASA member:
		/// KATASHU_CD, WAKU_MINUS_SHIJI, WAKU_HABA_SHIKI, WAKU_LEN_SHIKI and WAKU_KASHO. This code
		/// does not default from KATASHU_CD.
		/// </summary>
		[DataMember]
		public string HOKA_1_KATASHU_CD
        {
			get { return _HOKA_1_KATASHU_CD; }
			set
			{
				if (value != _HOKA_1_KATASHU_CD)
				{
					_HOKA_1_KATASHU_CD = value;
					OnPropertyChanged("HOKA_1_KATASHU_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_1_型枠ﾏｲﾅｽ指示
        /// </summary>
        private string _HOKA_1_WAKU_MINUS_SHIJI;
		/// <summary>
		/// Separate from HOKA_1_CON_MINUS_SHIJI. Setting one never copies to the other.
		/// </summary>
		[DataMember]
		public string HOKA_1_WAKU_MINUS_SHIJI
        {
			get { return _HOKA_1_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_1_WAKU_MINUS_SHIJI)
				{
					_HOKA_1_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_1_型枠幅式
        /// </summary>
        private string _HOKA_1_WAKU_HABA_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_1_WAKU_HABA_SHIKI
        {
			get { return _HOKA_1_WAKU_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_1_WAKU_HABA_SHIKI)
				{
					_HOKA_1_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_1_型枠長さ式
        /// </summary>
        private string _HOKA_1_WAKU_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim, independent of the CON_ length string of the same group.
		/// </summary>
		[DataMember]
		public string HOKA_1_WAKU_LEN_SHIKI
        {
			get { return _HOKA_1_WAKU_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_1_WAKU_LEN_SHIKI)
				{
					_HOKA_1_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_1_型枠箇所
        /// </summary>
        private Nullable<int> _HOKA_1_WAKU_KASHO;
		/// <summary>
		/// int? count, not linked to HOKA_1_CON_KASHO.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_1_WAKU_KASHO
        {
			get { return _HOKA_1_WAKU_KASHO; }
			set
			{
				if (value != _HOKA_1_WAKU_KASHO)
				{
					_HOKA_1_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_1_WAKU_KASHO");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_型種
        /// </summary>
        private string _HOKA_2_KATASHU_CD;
		/// <summary>
		/// Group 2's WAKU block, in its own fields.
		/// </summary>
		[DataMember]
		public string HOKA_2_KATASHU_CD
        {
			get { return _HOKA_2_KATASHU_CD; }
			set
			{
				if (value != _HOKA_2_KATASHU_CD)
				{
					_HOKA_2_KATASHU_CD = value;
					OnPropertyChanged("HOKA_2_KATASHU_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_2_型枠ﾏｲﾅｽ指示
        /// </summary>
        private string _HOKA_2_WAKU_MINUS_SHIJI;
		/// <summary>
		/// Verbatim string.
		/// </summary>
		[DataMember]
		public string HOKA_2_WAKU_MINUS_SHIJI
        {
			get { return _HOKA_2_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_2_WAKU_MINUS_SHIJI)
				{
					_HOKA_2_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_2_型枠幅式
        /// </summary>
        private string _HOKA_2_WAKU_HABA_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_2_WAKU_HABA_SHIKI
        {
			get { return _HOKA_2_WAKU_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_2_WAKU_HABA_SHIKI)
				{
					_HOKA_2_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_2_型枠長さ式
        /// </summary>
        private string _HOKA_2_WAKU_LEN_SHIKI;
		/// <summary>
		/// Stored without evaluation.
		/// </summary>
		[DataMember]
		public string HOKA_2_WAKU_LEN_SHIKI
        {
			get { return _HOKA_2_WAKU_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_2_WAKU_LEN_SHIKI)
				{
					_HOKA_2_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_2_型枠箇所
        /// </summary>
        private Nullable<int> _HOKA_2_WAKU_KASHO;
		/// <summary>
		/// Count stored as given.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_2_WAKU_KASHO
        {
			get { return _HOKA_2_WAKU_KASHO; }
			set
			{
				if (value != _HOKA_2_WAKU_KASHO)
				{
					_HOKA_2_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_2_WAKU_KASHO");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_型種
        /// </summary>
        private string _HOKA_3_KATASHU_CD;
		/// <summary>
		/// Group 3's WAKU block.
		/// </summary>
		[DataMember]
		public string HOKA_3_KATASHU_CD
        {
			get { return _HOKA_3_KATASHU_CD; }
			set
			{
				if (value != _HOKA_3_KATASHU_CD)
				{
					_HOKA_3_KATASHU_CD = value;
					OnPropertyChanged("HOKA_3_KATASHU_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_3_型枠ﾏｲﾅｽ指示
        /// </summary>
        private string _HOKA_3_WAKU_MINUS_SHIJI;
		/// <summary>
		/// Verbatim string.
		/// </summary>
		[DataMember]
		public string HOKA_3_WAKU_MINUS_SHIJI
        {
			get { return _HOKA_3_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_3_WAKU_MINUS_SHIJI)
				{
					_HOKA_3_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_3_型枠幅式
        /// </summary>
        private string _HOKA_3_WAKU_HABA_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_3_WAKU_HABA_SHIKI
        {
			get { return _HOKA_3_WAKU_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_3_WAKU_HABA_SHIKI)
				{
					_HOKA_3_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_3_型枠長さ式
        /// </summary>
        private string _HOKA_3_WAKU_LEN_SHIKI;
		/// <summary>
		/// Stored without evaluation.
		/// </summary>
		[DataMember]
		public string HOKA_3_WAKU_LEN_SHIKI
        {
			get { return _HOKA_3_WAKU_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_3_WAKU_LEN_SHIKI)
				{
					_HOKA_3_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_3_型枠箇所
        /// </summary>
        private Nullable<int> _HOKA_3_WAKU_KASHO;
		/// <summary>
		/// Null and 0 are distinct counts.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_3_WAKU_KASHO
        {
			get { return _HOKA_3_WAKU_KASHO; }
			set
			{
				if (value != _HOKA_3_WAKU_KASHO)
				{
					_HOKA_3_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_3_WAKU_KASHO");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_型種
        /// </summary>
        private string _HOKA_4_KATASHU_CD;
		/// <summary>
		/// Group 4's WAKU block is the last one. Later groups have no WAKU members.
		/// </summary>
		[DataMember]
		public string HOKA_4_KATASHU_CD
        {
			get { return _HOKA_4_KATASHU_CD; }
			set
			{
				if (value != _HOKA_4_KATASHU_CD)
				{
					_HOKA_4_KATASHU_CD = value;
					OnPropertyChanged("HOKA_4_KATASHU_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_4_型枠ﾏｲﾅｽ指示
        /// </summary>
        private string _HOKA_4_WAKU_MINUS_SHIJI;
		/// <summary>
		/// Verbatim string.
		/// </summary>
		[DataMember]
		public string HOKA_4_WAKU_MINUS_SHIJI
        {
			get { return _HOKA_4_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != _HOKA_4_WAKU_MINUS_SHIJI)
				{
					_HOKA_4_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_4_型枠幅式
        /// </summary>
        private string _HOKA_4_WAKU_HABA_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_4_WAKU_HABA_SHIKI
        {
			get { return _HOKA_4_WAKU_HABA_SHIKI; }
			set
			{
				if (value != _HOKA_4_WAKU_HABA_SHIKI)
				{
					_HOKA_4_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_4_型枠長さ式
        /// </summary>
        private string _HOKA_4_WAKU_LEN_SHIKI;
		/// <summary>
		/// Stored without evaluation.
		/// </summary>
		[DataMember]
		public string HOKA_4_WAKU_LEN_SHIKI
        {
			get { return _HOKA_4_WAKU_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_4_WAKU_LEN_SHIKI)
				{
					_HOKA_4_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_4_型枠箇所
        /// </summary>
        private Nullable<int> _HOKA_4_WAKU_KASHO;
		/// <summary>
		/// The last WAKU member.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_4_WAKU_KASHO
        {
			get { return _HOKA_4_WAKU_KASHO; }
			set
			{
				if (value != _HOKA_4_WAKU_KASHO)
				{
					_HOKA_4_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_4_WAKU_KASHO");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_5
        /// </summary>
        private string _HOKA_5_NM;
		/// <summary>
		/// From HOKA_5 on, groups carry only the nine base members. There are no HOKA_5 or later
		/// CON_ or WAKU_ members, so code looping over those blocks must stop at 4.
		/// </summary>
		[DataMember]
		public string HOKA_5_NM
        {
			get { return _HOKA_5_NM; }
			set
			{
				if (value != _HOKA_5_NM)
				{
					_HOKA_5_NM = value;
					OnPropertyChanged("HOKA_5_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_5_材質ＣＤ
        /// </summary>
        private string _HOKA_5_ZAI_CD;
		/// <summary>
		/// Group 5 code, compared ordinally.
		/// </summary>
		[DataMember]
		public string HOKA_5_ZAI_CD
        {
			get { return _HOKA_5_ZAI_CD; }
			set
			{
				if (value != _HOKA_5_ZAI_CD)
				{
					_HOKA_5_ZAI_CD = value;
					OnPropertyChanged("HOKA_5_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_5_径
        /// </summary>
        private Nullable<int> _HOKA_5_KEI;
		/// <summary>
		/// int?, null until assigned.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_5_KEI
        {
			get { return _HOKA_5_KEI; }
			set
			{
				if (value != _HOKA_5_KEI)
				{
					_HOKA_5_KEI = value;
					OnPropertyChanged("HOKA_5_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_5_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_5_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_5_LEN_SHIKI
        {
			get { return _HOKA_5_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_5_LEN_SHIKI)
				{
					_HOKA_5_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_5_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_5_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of HOKA_5_LEN_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_5_TEI_LEN_SHIKI
        {
			get { return _HOKA_5_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_5_TEI_LEN_SHIKI)
				{
					_HOKA_5_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_5_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_5_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_5_TGT_LEN_SHIKI
        {
			get { return _HOKA_5_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_5_TGT_LEN_SHIKI)
				{
					_HOKA_5_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_5_本数
        /// </summary>
        private Nullable<int> _HOKA_5_HON;
		/// <summary>
		/// Count with no bound check.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_5_HON
        {
			get { return _HOKA_5_HON; }
			set
			{
				if (value != _HOKA_5_HON)
				{
					_HOKA_5_HON = value;
					OnPropertyChanged("HOKA_5_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_5_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_5_PITCH_LEN_SHIKI;
		/// <summary>
		/// Not synchronized with HOKA_5_PITCH_METER.
		/// </summary>
		[DataMember]
		public string HOKA_5_PITCH_LEN_SHIKI
        {
			get { return _HOKA_5_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_5_PITCH_LEN_SHIKI)
				{
					_HOKA_5_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_5_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_5_PITCH_METER;
		/// <summary>
		/// decimal? pitch, compared exactly with no tolerance.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_5_PITCH_METER
        {
			get { return _HOKA_5_PITCH_METER; }
			set
			{
				if (value != _HOKA_5_PITCH_METER)
				{
					_HOKA_5_PITCH_METER = value;
					OnPropertyChanged("HOKA_5_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_6
        /// </summary>
        private string _HOKA_6_NM;
		/// <summary>
		/// HOKA_6, base members only.
		/// </summary>
		[DataMember]
		public string HOKA_6_NM
        {
			get { return _HOKA_6_NM; }
			set
			{
				if (value != _HOKA_6_NM)
				{
					_HOKA_6_NM = value;
					OnPropertyChanged("HOKA_6_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_6_材質ＣＤ
        /// </summary>
        private string _HOKA_6_ZAI_CD;
		/// <summary>
		/// Group 6 code.
		/// </summary>
		[DataMember]
		public string HOKA_6_ZAI_CD
        {
			get { return _HOKA_6_ZAI_CD; }
			set
			{
				if (value != _HOKA_6_ZAI_CD)
				{
					_HOKA_6_ZAI_CD = value;
					OnPropertyChanged("HOKA_6_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_6_径
        /// </summary>
        private Nullable<int> _HOKA_6_KEI;
		/// <summary>
		/// int? KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_6_KEI
        {
			get { return _HOKA_6_KEI; }
			set
			{
				if (value != _HOKA_6_KEI)
				{
					_HOKA_6_KEI = value;
					OnPropertyChanged("HOKA_6_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_6_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_6_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_6_LEN_SHIKI
        {
			get { return _HOKA_6_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_6_LEN_SHIKI)
				{
					_HOKA_6_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_6_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_6_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of the other LEN strings.
		/// </summary>
		[DataMember]
		public string HOKA_6_TEI_LEN_SHIKI
        {
			get { return _HOKA_6_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_6_TEI_LEN_SHIKI)
				{
					_HOKA_6_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_6_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_6_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_6_TGT_LEN_SHIKI
        {
			get { return _HOKA_6_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_6_TGT_LEN_SHIKI)
				{
					_HOKA_6_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_6_本数
        /// </summary>
        private Nullable<int> _HOKA_6_HON;
		/// <summary>
		/// Count stored as given.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_6_HON
        {
			get { return _HOKA_6_HON; }
			set
			{
				if (value != _HOKA_6_HON)
				{
					_HOKA_6_HON = value;
					OnPropertyChanged("HOKA_6_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_6_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_6_PITCH_LEN_SHIKI;
		/// <summary>
		/// String twin of the pitch decimal.
		/// </summary>
		[DataMember]
		public string HOKA_6_PITCH_LEN_SHIKI
        {
			get { return _HOKA_6_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_6_PITCH_LEN_SHIKI)
				{
					_HOKA_6_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_6_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_6_PITCH_METER;
		/// <summary>
		/// 0.5 over 0.50 is equal and keeps the stored scale.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_6_PITCH_METER
        {
			get { return _HOKA_6_PITCH_METER; }
			set
			{
				if (value != _HOKA_6_PITCH_METER)
				{
					_HOKA_6_PITCH_METER = value;
					OnPropertyChanged("HOKA_6_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_7
        /// </summary>
        private string _HOKA_7_NM;
		/// <summary>
		/// HOKA_7, base members only.
		/// </summary>
		[DataMember]
		public string HOKA_7_NM
        {
			get { return _HOKA_7_NM; }
			set
			{
				if (value != _HOKA_7_NM)
				{
					_HOKA_7_NM = value;
					OnPropertyChanged("HOKA_7_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_7_材質ＣＤ
        /// </summary>
        private string _HOKA_7_ZAI_CD;
		/// <summary>
		/// Group 7 code.
		/// </summary>
		[DataMember]
		public string HOKA_7_ZAI_CD
        {
			get { return _HOKA_7_ZAI_CD; }
			set
			{
				if (value != _HOKA_7_ZAI_CD)
				{
					_HOKA_7_ZAI_CD = value;
					OnPropertyChanged("HOKA_7_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_7_径
        /// </summary>
        private Nullable<int> _HOKA_7_KEI;
		/// <summary>
		/// int? KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_7_KEI
        {
			get { return _HOKA_7_KEI; }
			set
			{
				if (value != _HOKA_7_KEI)
				{
					_HOKA_7_KEI = value;
					OnPropertyChanged("HOKA_7_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_7_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_7_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_7_LEN_SHIKI
        {
			get { return _HOKA_7_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_7_LEN_SHIKI)
				{
					_HOKA_7_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_7_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_7_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of HOKA_7_LEN_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_7_TEI_LEN_SHIKI
        {
			get { return _HOKA_7_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_7_TEI_LEN_SHIKI)
				{
					_HOKA_7_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_7_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_7_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_7_TGT_LEN_SHIKI
        {
			get { return _HOKA_7_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_7_TGT_LEN_SHIKI)
				{
					_HOKA_7_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_7_本数
        /// </summary>
        private Nullable<int> _HOKA_7_HON;
		/// <summary>
		/// Null and 0 differ.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_7_HON
        {
			get { return _HOKA_7_HON; }
			set
			{
				if (value != _HOKA_7_HON)
				{
					_HOKA_7_HON = value;
					OnPropertyChanged("HOKA_7_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_7_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_7_PITCH_LEN_SHIKI;
		/// <summary>
		/// Not synchronized with HOKA_7_PITCH_METER.
		/// </summary>
		[DataMember]
		public string HOKA_7_PITCH_LEN_SHIKI
        {
			get { return _HOKA_7_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_7_PITCH_LEN_SHIKI)
				{
					_HOKA_7_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_7_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_7_PITCH_METER;
		/// <summary>
		/// Pitch stored as given, including 0.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_7_PITCH_METER
        {
			get { return _HOKA_7_PITCH_METER; }
			set
			{
				if (value != _HOKA_7_PITCH_METER)
				{
					_HOKA_7_PITCH_METER = value;
					OnPropertyChanged("HOKA_7_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_8
        /// </summary>
        private string _HOKA_8_NM;
		/// <summary>
		/// HOKA_8, base members only.
		/// </summary>
		[DataMember]
		public string HOKA_8_NM
        {
			get { return _HOKA_8_NM; }
			set
			{
				if (value != _HOKA_8_NM)
				{
					_HOKA_8_NM = value;
					OnPropertyChanged("HOKA_8_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_8_材質ＣＤ
        /// </summary>
        private string _HOKA_8_ZAI_CD;
		/// <summary>
		/// Group 8 code.
		/// </summary>
		[DataMember]
		public string HOKA_8_ZAI_CD
        {
			get { return _HOKA_8_ZAI_CD; }
			set
			{
				if (value != _HOKA_8_ZAI_CD)
				{
					_HOKA_8_ZAI_CD = value;
					OnPropertyChanged("HOKA_8_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_8_径
        /// </summary>
        private Nullable<int> _HOKA_8_KEI;
		/// <summary>
		/// int? KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_8_KEI
        {
			get { return _HOKA_8_KEI; }
			set
			{
				if (value != _HOKA_8_KEI)
				{
					_HOKA_8_KEI = value;
					OnPropertyChanged("HOKA_8_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_8_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_8_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_8_LEN_SHIKI
        {
			get { return _HOKA_8_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_8_LEN_SHIKI)
				{
					_HOKA_8_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_8_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_8_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of the other LEN strings.
		/// </summary>
		[DataMember]
		public string HOKA_8_TEI_LEN_SHIKI
        {
			get { return _HOKA_8_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_8_TEI_LEN_SHIKI)
				{
					_HOKA_8_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_8_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_8_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_8_TGT_LEN_SHIKI
        {
			get { return _HOKA_8_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_8_TGT_LEN_SHIKI)
				{
					_HOKA_8_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_8_本数
        /// </summary>
        private Nullable<int> _HOKA_8_HON;
		/// <summary>
		/// Count stored as given.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_8_HON
        {
			get { return _HOKA_8_HON; }
			set
			{
				if (value != _HOKA_8_HON)
				{
					_HOKA_8_HON = value;
					OnPropertyChanged("HOKA_8_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_8_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_8_PITCH_LEN_SHIKI;
		/// <summary>
		/// String twin of the pitch decimal.
		/// </summary>
		[DataMember]
		public string HOKA_8_PITCH_LEN_SHIKI
        {
			get { return _HOKA_8_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_8_PITCH_LEN_SHIKI)
				{
					_HOKA_8_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_8_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_8_PITCH_METER;
		/// <summary>
		/// Exact decimal compare.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_8_PITCH_METER
        {
			get { return _HOKA_8_PITCH_METER; }
			set
			{
				if (value != _HOKA_8_PITCH_METER)
				{
					_HOKA_8_PITCH_METER = value;
					OnPropertyChanged("HOKA_8_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_9
        /// </summary>
        private string _HOKA_9_NM;
		/// <summary>
		/// HOKA_9, base members only.
		/// </summary>
		[DataMember]
		public string HOKA_9_NM
        {
			get { return _HOKA_9_NM; }
			set
			{
				if (value != _HOKA_9_NM)
				{
					_HOKA_9_NM = value;
					OnPropertyChanged("HOKA_9_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_9_材質ＣＤ
        /// </summary>
        private string _HOKA_9_ZAI_CD;
		/// <summary>
		/// Group 9 code.
		/// </summary>
		[DataMember]
		public string HOKA_9_ZAI_CD
        {
			get { return _HOKA_9_ZAI_CD; }
			set
			{
				if (value != _HOKA_9_ZAI_CD)
				{
					_HOKA_9_ZAI_CD = value;
					OnPropertyChanged("HOKA_9_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_9_径
        /// </summary>
        private Nullable<int> _HOKA_9_KEI;
		/// <summary>
		/// int? KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_9_KEI
        {
			get { return _HOKA_9_KEI; }
			set
			{
				if (value != _HOKA_9_KEI)
				{
					_HOKA_9_KEI = value;
					OnPropertyChanged("HOKA_9_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_9_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_9_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_9_LEN_SHIKI
        {
			get { return _HOKA_9_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_9_LEN_SHIKI)
				{
					_HOKA_9_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_9_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_9_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of HOKA_9_LEN_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_9_TEI_LEN_SHIKI
        {
			get { return _HOKA_9_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_9_TEI_LEN_SHIKI)
				{
					_HOKA_9_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_9_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_9_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_9_TGT_LEN_SHIKI
        {
			get { return _HOKA_9_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_9_TGT_LEN_SHIKI)
				{
					_HOKA_9_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_9_本数
        /// </summary>
        private Nullable<int> _HOKA_9_HON;
		/// <summary>
		/// Negative counts are stored.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_9_HON
        {
			get { return _HOKA_9_HON; }
			set
			{
				if (value != _HOKA_9_HON)
				{
					_HOKA_9_HON = value;
					OnPropertyChanged("HOKA_9_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_9_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_9_PITCH_LEN_SHIKI;
		/// <summary>
		/// Not synchronized with HOKA_9_PITCH_METER.
		/// </summary>
		[DataMember]
		public string HOKA_9_PITCH_LEN_SHIKI
        {
			get { return _HOKA_9_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_9_PITCH_LEN_SHIKI)
				{
					_HOKA_9_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_9_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_9_PITCH_METER;
		/// <summary>
		/// Pitch stored as given.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_9_PITCH_METER
        {
			get { return _HOKA_9_PITCH_METER; }
			set
			{
				if (value != _HOKA_9_PITCH_METER)
				{
					_HOKA_9_PITCH_METER = value;
					OnPropertyChanged("HOKA_9_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_10
        /// </summary>
        private string _HOKA_10_NM;
		/// <summary>
		/// HOKA_10, base members only.
		/// </summary>
		[DataMember]
		public string HOKA_10_NM
        {
			get { return _HOKA_10_NM; }
			set
			{
				if (value != _HOKA_10_NM)
				{
					_HOKA_10_NM = value;
					OnPropertyChanged("HOKA_10_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_10_材質ＣＤ
        /// </summary>
        private string _HOKA_10_ZAI_CD;
		/// <summary>
		/// Group 10 code.
		/// </summary>
		[DataMember]
		public string HOKA_10_ZAI_CD
        {
			get { return _HOKA_10_ZAI_CD; }
			set
			{
				if (value != _HOKA_10_ZAI_CD)
				{
					_HOKA_10_ZAI_CD = value;
					OnPropertyChanged("HOKA_10_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_10_径
        /// </summary>
        private Nullable<int> _HOKA_10_KEI;
		/// <summary>
		/// int? KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_10_KEI
        {
			get { return _HOKA_10_KEI; }
			set
			{
				if (value != _HOKA_10_KEI)
				{
					_HOKA_10_KEI = value;
					OnPropertyChanged("HOKA_10_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_10_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_10_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_10_LEN_SHIKI
        {
			get { return _HOKA_10_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_10_LEN_SHIKI)
				{
					_HOKA_10_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_10_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_10_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of the other LEN strings.
		/// </summary>
		[DataMember]
		public string HOKA_10_TEI_LEN_SHIKI
        {
			get { return _HOKA_10_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_10_TEI_LEN_SHIKI)
				{
					_HOKA_10_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_10_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_10_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_10_TGT_LEN_SHIKI
        {
			get { return _HOKA_10_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_10_TGT_LEN_SHIKI)
				{
					_HOKA_10_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_10_本数
        /// </summary>
        private Nullable<int> _HOKA_10_HON;
		/// <summary>
		/// Count stored as given.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_10_HON
        {
			get { return _HOKA_10_HON; }
			set
			{
				if (value != _HOKA_10_HON)
				{
					_HOKA_10_HON = value;
					OnPropertyChanged("HOKA_10_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_10_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_10_PITCH_LEN_SHIKI;
		/// <summary>
		/// String twin of the pitch decimal.
		/// </summary>
		[DataMember]
		public string HOKA_10_PITCH_LEN_SHIKI
        {
			get { return _HOKA_10_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_10_PITCH_LEN_SHIKI)
				{
					_HOKA_10_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_10_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_10_PITCH_METER;
		/// <summary>
		/// Equal decimals with different scale skip the hook.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_10_PITCH_METER
        {
			get { return _HOKA_10_PITCH_METER; }
			set
			{
				if (value != _HOKA_10_PITCH_METER)
				{
					_HOKA_10_PITCH_METER = value;
					OnPropertyChanged("HOKA_10_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_11
        /// </summary>
        private string _HOKA_11_NM;
		/// <summary>
		/// HOKA_11, base members only.
		/// </summary>
		[DataMember]
		public string HOKA_11_NM
        {
			get { return _HOKA_11_NM; }
			set
			{
				if (value != _HOKA_11_NM)
				{
					_HOKA_11_NM = value;
					OnPropertyChanged("HOKA_11_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_11_材質ＣＤ
        /// </summary>
        private string _HOKA_11_ZAI_CD;
		/// <summary>
		/// Group 11 code.
		/// </summary>
		[DataMember]
		public string HOKA_11_ZAI_CD
        {
			get { return _HOKA_11_ZAI_CD; }
			set
			{
				if (value != _HOKA_11_ZAI_CD)
				{
					_HOKA_11_ZAI_CD = value;
					OnPropertyChanged("HOKA_11_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_11_径
        /// </summary>
        private Nullable<int> _HOKA_11_KEI;
		/// <summary>
		/// int? KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_11_KEI
        {
			get { return _HOKA_11_KEI; }
			set
			{
				if (value != _HOKA_11_KEI)
				{
					_HOKA_11_KEI = value;
					OnPropertyChanged("HOKA_11_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_11_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_11_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_11_LEN_SHIKI
        {
			get { return _HOKA_11_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_11_LEN_SHIKI)
				{
					_HOKA_11_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_11_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_11_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of HOKA_11_LEN_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_11_TEI_LEN_SHIKI
        {
			get { return _HOKA_11_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_11_TEI_LEN_SHIKI)
				{
					_HOKA_11_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_11_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_11_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_11_TGT_LEN_SHIKI
        {
			get { return _HOKA_11_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_11_TGT_LEN_SHIKI)
				{
					_HOKA_11_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_11_本数
        /// </summary>
        private Nullable<int> _HOKA_11_HON;
		/// <summary>
		/// Null and 0 differ.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_11_HON
        {
			get { return _HOKA_11_HON; }
			set
			{
				if (value != _HOKA_11_HON)
				{
					_HOKA_11_HON = value;
					OnPropertyChanged("HOKA_11_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_11_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_11_PITCH_LEN_SHIKI;
		/// <summary>
		/// Not synchronized with HOKA_11_PITCH_METER.
		/// </summary>
		[DataMember]
		public string HOKA_11_PITCH_LEN_SHIKI
        {
			get { return _HOKA_11_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_11_PITCH_LEN_SHIKI)
				{
					_HOKA_11_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_11_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_11_PITCH_METER;
		/// <summary>
		/// Pitch stored as given.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_11_PITCH_METER
        {
			get { return _HOKA_11_PITCH_METER; }
			set
			{
				if (value != _HOKA_11_PITCH_METER)
				{
					_HOKA_11_PITCH_METER = value;
					OnPropertyChanged("HOKA_11_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_12
        /// </summary>
        private string _HOKA_12_NM;
		/// <summary>
		/// HOKA_12, base members only.
		/// </summary>
		[DataMember]
		public string HOKA_12_NM
        {
			get { return _HOKA_12_NM; }
			set
			{
				if (value != _HOKA_12_NM)
				{
					_HOKA_12_NM = value;
					OnPropertyChanged("HOKA_12_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_12_材質ＣＤ
        /// </summary>
        private string _HOKA_12_ZAI_CD;
		/// <summary>
		/// Group 12 code.
		/// </summary>
		[DataMember]
		public string HOKA_12_ZAI_CD
        {
			get { return _HOKA_12_ZAI_CD; }
			set
			{
				if (value != _HOKA_12_ZAI_CD)
				{
					_HOKA_12_ZAI_CD = value;
					OnPropertyChanged("HOKA_12_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_12_径
        /// </summary>
        private Nullable<int> _HOKA_12_KEI;
		/// <summary>
		/// int? KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_12_KEI
        {
			get { return _HOKA_12_KEI; }
			set
			{
				if (value != _HOKA_12_KEI)
				{
					_HOKA_12_KEI = value;
					OnPropertyChanged("HOKA_12_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_12_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_12_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_12_LEN_SHIKI
        {
			get { return _HOKA_12_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_12_LEN_SHIKI)
				{
					_HOKA_12_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_12_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_12_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of the other LEN strings.
		/// </summary>
		[DataMember]
		public string HOKA_12_TEI_LEN_SHIKI
        {
			get { return _HOKA_12_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_12_TEI_LEN_SHIKI)
				{
					_HOKA_12_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_12_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_12_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_12_TGT_LEN_SHIKI
        {
			get { return _HOKA_12_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_12_TGT_LEN_SHIKI)
				{
					_HOKA_12_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_12_本数
        /// </summary>
        private Nullable<int> _HOKA_12_HON;
		/// <summary>
		/// Count stored as given.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_12_HON
        {
			get { return _HOKA_12_HON; }
			set
			{
				if (value != _HOKA_12_HON)
				{
					_HOKA_12_HON = value;
					OnPropertyChanged("HOKA_12_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_12_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_12_PITCH_LEN_SHIKI;
		/// <summary>
		/// String twin of the pitch decimal.
		/// </summary>
		[DataMember]
		public string HOKA_12_PITCH_LEN_SHIKI
        {
			get { return _HOKA_12_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_12_PITCH_LEN_SHIKI)
				{
					_HOKA_12_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_12_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_12_PITCH_METER;
		/// <summary>
		/// Exact decimal compare.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_12_PITCH_METER
        {
			get { return _HOKA_12_PITCH_METER; }
			set
			{
				if (value != _HOKA_12_PITCH_METER)
				{
					_HOKA_12_PITCH_METER = value;
					OnPropertyChanged("HOKA_12_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_13
        /// </summary>
        private string _HOKA_13_NM;
		/// <summary>
		/// HOKA_13, base members only.
		/// </summary>
		[DataMember]
		public string HOKA_13_NM
        {
			get { return _HOKA_13_NM; }
			set
			{
				if (value != _HOKA_13_NM)
				{
					_HOKA_13_NM = value;
					OnPropertyChanged("HOKA_13_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_13_材質ＣＤ
        /// </summary>
        private string _HOKA_13_ZAI_CD;
		/// <summary>
		/// Group 13 code.
		/// </summary>
		[DataMember]
		public string HOKA_13_ZAI_CD
        {
			get { return _HOKA_13_ZAI_CD; }
			set
			{
				if (value != _HOKA_13_ZAI_CD)
				{
					_HOKA_13_ZAI_CD = value;
					OnPropertyChanged("HOKA_13_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_13_径
        /// </summary>
        private Nullable<int> _HOKA_13_KEI;
		/// <summary>
		/// int? KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_13_KEI
        {
			get { return _HOKA_13_KEI; }
			set
			{
				if (value != _HOKA_13_KEI)
				{
					_HOKA_13_KEI = value;
					OnPropertyChanged("HOKA_13_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_13_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_13_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_13_LEN_SHIKI
        {
			get { return _HOKA_13_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_13_LEN_SHIKI)
				{
					_HOKA_13_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_13_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_13_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of HOKA_13_LEN_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_13_TEI_LEN_SHIKI
        {
			get { return _HOKA_13_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_13_TEI_LEN_SHIKI)
				{
					_HOKA_13_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_13_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_13_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_13_TGT_LEN_SHIKI
        {
			get { return _HOKA_13_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_13_TGT_LEN_SHIKI)
				{
					_HOKA_13_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_13_本数
        /// </summary>
        private Nullable<int> _HOKA_13_HON;
		/// <summary>
		/// Negative counts are stored.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_13_HON
        {
			get { return _HOKA_13_HON; }
			set
			{
				if (value != _HOKA_13_HON)
				{
					_HOKA_13_HON = value;
					OnPropertyChanged("HOKA_13_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_13_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_13_PITCH_LEN_SHIKI;
		/// <summary>
		/// Not synchronized with HOKA_13_PITCH_METER.
		/// </summary>
		[DataMember]
		public string HOKA_13_PITCH_LEN_SHIKI
        {
			get { return _HOKA_13_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_13_PITCH_LEN_SHIKI)
				{
					_HOKA_13_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_13_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_13_PITCH_METER;
		/// <summary>
		/// Pitch stored as given.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_13_PITCH_METER
        {
			get { return _HOKA_13_PITCH_METER; }
			set
			{
				if (value != _HOKA_13_PITCH_METER)
				{
					_HOKA_13_PITCH_METER = value;
					OnPropertyChanged("HOKA_13_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_14
        /// </summary>
        private string _HOKA_14_NM;
		/// <summary>
		/// HOKA_14, base members only.
		/// </summary>
		[DataMember]
		public string HOKA_14_NM
        {
			get { return _HOKA_14_NM; }
			set
			{
				if (value != _HOKA_14_NM)
				{
					_HOKA_14_NM = value;
					OnPropertyChanged("HOKA_14_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_14_材質ＣＤ
        /// </summary>
        private string _HOKA_14_ZAI_CD;
		/// <summary>
		/// Group 14 code.
		/// </summary>
		[DataMember]
		public string HOKA_14_ZAI_CD
        {
			get { return _HOKA_14_ZAI_CD; }
			set
			{
				if (value != _HOKA_14_ZAI_CD)
				{
					_HOKA_14_ZAI_CD = value;
					OnPropertyChanged("HOKA_14_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_14_径
        /// </summary>
        private Nullable<int> _HOKA_14_KEI;
		/// <summary>
		/// int? KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_14_KEI
        {
			get { return _HOKA_14_KEI; }
			set
			{
				if (value != _HOKA_14_KEI)
				{
					_HOKA_14_KEI = value;
					OnPropertyChanged("HOKA_14_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_14_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_14_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_14_LEN_SHIKI
        {
			get { return _HOKA_14_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_14_LEN_SHIKI)
				{
					_HOKA_14_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_14_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_14_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of the other LEN strings.
		/// </summary>
		[DataMember]
		public string HOKA_14_TEI_LEN_SHIKI
        {
			get { return _HOKA_14_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_14_TEI_LEN_SHIKI)
				{
					_HOKA_14_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_14_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_14_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_14_TGT_LEN_SHIKI
        {
			get { return _HOKA_14_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_14_TGT_LEN_SHIKI)
				{
					_HOKA_14_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_14_本数
        /// </summary>
        private Nullable<int> _HOKA_14_HON;
		/// <summary>
		/// Count stored as given.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_14_HON
        {
			get { return _HOKA_14_HON; }
			set
			{
				if (value != _HOKA_14_HON)
				{
					_HOKA_14_HON = value;
					OnPropertyChanged("HOKA_14_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_14_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_14_PITCH_LEN_SHIKI;
		/// <summary>
		/// String twin of the pitch decimal.
		/// </summary>
		[DataMember]
		public string HOKA_14_PITCH_LEN_SHIKI
        {
			get { return _HOKA_14_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_14_PITCH_LEN_SHIKI)
				{
					_HOKA_14_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_14_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_14_PITCH_METER;
		/// <summary>
		/// Equal decimals with different scale skip the hook.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_14_PITCH_METER
        {
			get { return _HOKA_14_PITCH_METER; }
			set
			{
				if (value != _HOKA_14_PITCH_METER)
				{
					_HOKA_14_PITCH_METER = value;
					OnPropertyChanged("HOKA_14_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_15
        /// </summary>
        private string _HOKA_15_NM;
		/// <summary>
		/// HOKA_15, base members only.
		/// </summary>
		[DataMember]
		public string HOKA_15_NM
        {
			get { return _HOKA_15_NM; }
			set
			{
				if (value != _HOKA_15_NM)
				{
					_HOKA_15_NM = value;
					OnPropertyChanged("HOKA_15_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_15_材質ＣＤ
        /// </summary>
        private string _HOKA_15_ZAI_CD;
		/// <summary>
		/// Group 15 code.
		/// </summary>
		[DataMember]
		public string HOKA_15_ZAI_CD
        {
			get { return _HOKA_15_ZAI_CD; }
			set
			{
				if (value != _HOKA_15_ZAI_CD)
				{
					_HOKA_15_ZAI_CD = value;
					OnPropertyChanged("HOKA_15_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_15_径
        /// </summary>
        private Nullable<int> _HOKA_15_KEI;
		/// <summary>
		/// int? KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_15_KEI
        {
			get { return _HOKA_15_KEI; }
			set
			{
				if (value != _HOKA_15_KEI)
				{
					_HOKA_15_KEI = value;
					OnPropertyChanged("HOKA_15_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_15_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_15_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_15_LEN_SHIKI
        {
			get { return _HOKA_15_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_15_LEN_SHIKI)
				{
					_HOKA_15_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_15_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_15_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of HOKA_15_LEN_SHIKI.
		/// </summary>
		[DataMember]
		public string HOKA_15_TEI_LEN_SHIKI
        {
			get { return _HOKA_15_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_15_TEI_LEN_SHIKI)
				{
					_HOKA_15_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_15_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_15_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_15_TGT_LEN_SHIKI
        {
			get { return _HOKA_15_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_15_TGT_LEN_SHIKI)
				{
					_HOKA_15_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_15_本数
        /// </summary>
        private Nullable<int> _HOKA_15_HON;
		/// <summary>
		/// Null and 0 differ.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_15_HON
        {
			get { return _HOKA_15_HON; }
			set
			{
				if (value != _HOKA_15_HON)
				{
					_HOKA_15_HON = value;
					OnPropertyChanged("HOKA_15_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_15_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_15_PITCH_LEN_SHIKI;
		/// <summary>
		/// Not synchronized with HOKA_15_PITCH_METER.
		/// </summary>
		[DataMember]
		public string HOKA_15_PITCH_LEN_SHIKI
        {
			get { return _HOKA_15_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_15_PITCH_LEN_SHIKI)
				{
					_HOKA_15_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_15_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_15_PITCH_METER;
		/// <summary>
		/// Pitch stored as given.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_15_PITCH_METER
        {
			get { return _HOKA_15_PITCH_METER; }
			set
			{
				if (value != _HOKA_15_PITCH_METER)
				{
					_HOKA_15_PITCH_METER = value;
					OnPropertyChanged("HOKA_15_PITCH_METER");
				}
			}
		}
    
        /// <summary>
        /// その他材料名_16
        /// </summary>
        private string _HOKA_16_NM;
		/// <summary>
		/// HOKA_16 is the last numbered group. A seventeenth set of values has no member to go
		/// into.
		/// </summary>
		[DataMember]
		public string HOKA_16_NM
        {
			get { return _HOKA_16_NM; }
			set
			{
				if (value != _HOKA_16_NM)
				{
					_HOKA_16_NM = value;
					OnPropertyChanged("HOKA_16_NM");
				}
			}
		}
    
        /// <summary>
        /// その他材料_16_材質ＣＤ
        /// </summary>
        private string _HOKA_16_ZAI_CD;
		/// <summary>
		/// Group 16 code.
		/// </summary>
		[DataMember]
		public string HOKA_16_ZAI_CD
        {
			get { return _HOKA_16_ZAI_CD; }
			set
			{
				if (value != _HOKA_16_ZAI_CD)
				{
					_HOKA_16_ZAI_CD = value;
					OnPropertyChanged("HOKA_16_ZAI_CD");
				}
			}
		}
        
        /// <summary>
        /// その他材料_16_径
        /// </summary>
        private Nullable<int> _HOKA_16_KEI;
		/// <summary>
		/// int? KEI.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_16_KEI
        {
			get { return _HOKA_16_KEI; }
			set
			{
				if (value != _HOKA_16_KEI)
				{
					_HOKA_16_KEI = value;
					OnPropertyChanged("HOKA_16_KEI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_16_寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_16_LEN_SHIKI;
		/// <summary>
		/// Stored verbatim.
		/// </summary>
		[DataMember]
		public string HOKA_16_LEN_SHIKI
        {
			get { return _HOKA_16_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_16_LEN_SHIKI)
				{
					_HOKA_16_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_16_定尺寸法ｻｲｼｷ
        /// </summary>
        private string _HOKA_16_TEI_LEN_SHIKI;
		/// <summary>
		/// Independent of the other LEN strings.
		/// </summary>
		[DataMember]
		public string HOKA_16_TEI_LEN_SHIKI
        {
			get { return _HOKA_16_TEI_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_16_TEI_LEN_SHIKI)
				{
					_HOKA_16_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
				}
			}
		}
    
        /// <summary>
        /// その他材料_16_集計上対象寸法_ｻｲｼｷ
        /// </summary>
        private string _HOKA_16_TGT_LEN_SHIKI;
		/// <summary>
		/// Kept as typed.
		/// </summary>
		[DataMember]
		public string HOKA_16_TGT_LEN_SHIKI
        {
			get { return _HOKA_16_TGT_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_16_TGT_LEN_SHIKI)
				{
					_HOKA_16_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_16_本数
        /// </summary>
        private Nullable<int> _HOKA_16_HON;
		/// <summary>
		/// Count stored as given.
		/// </summary>
		[DataMember]
		public Nullable<int> HOKA_16_HON
        {
			get { return _HOKA_16_HON; }
			set
			{
				if (value != _HOKA_16_HON)
				{
					_HOKA_16_HON = value;
					OnPropertyChanged("HOKA_16_HON");
				}
			}
		}
    
        /// <summary>
        /// その他材料_16_本数_ﾋﾟｯﾁ長ｻｲｼｷ
        /// </summary>
        private string _HOKA_16_PITCH_LEN_SHIKI;
		/// <summary>
		/// String twin of HOKA_16_PITCH_METER, never synchronized with it.
		/// </summary>
		[DataMember]
		public string HOKA_16_PITCH_LEN_SHIKI
        {
			get { return _HOKA_16_PITCH_LEN_SHIKI; }
			set
			{
				if (value != _HOKA_16_PITCH_LEN_SHIKI)
				{
					_HOKA_16_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
				}
			}
		}
        
        /// <summary>
        /// その他材料_16_本数_ﾋﾟｯﾁ長METER
        /// </summary>
        private Nullable<decimal> _HOKA_16_PITCH_METER;
		/// <summary>
		/// The last member of the type. With 1.2 stored, assigning 1.20 is equal and skips the
		/// hook, while 1.25 replaces it and calls the hook once.
		/// </summary>
		[DataMember]
		public Nullable<decimal> HOKA_16_PITCH_METER
        {
			get { return _HOKA_16_PITCH_METER; }
			set
			{
				if (value != _HOKA_16_PITCH_METER)
				{
					_HOKA_16_PITCH_METER = value;
					OnPropertyChanged("HOKA_16_PITCH_METER");
				}
			}
		}
    }
}
