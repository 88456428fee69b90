/*
 * Holds one row of stair-list index data as a flat set of nullable values. The row covers
 * identifying keys, step geometry, several bar entries split into material code, diameter, count,
 * length or pitch, four landing bar groups, and numbered groups HOKA_1 to HOKA_16, of which only
 * the first four also have concrete and frame blocks. Every property follows one pattern: a
 * private backing field, a getter that returns it, and a setter that stores a new value and then
 * calls the inherited OnPropertyChanged with the property's own name, but only when the value
 * differs from the stored one. There is no validation, no derived value and no link between
 * members, so each field starts null and holds only what callers or a DataContractSerializer read
 * assign through the setters.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
	/// 階段一覧Index出力用構造体
	/// </summary>
	[DataContract]
	public class UdtKaidanListIndex : KUserDataTypeBase
	{

		#region プロパティ

		#region 部材番号
		/// <summary>
		/// Nothing initializes the backing fields, so on a new instance every field, starting with
		/// this one, is null. A field gets a value only when its setter runs, whether code calls it
		/// or DataContractSerializer calls it while reading.
		/// </summary>
		private int? _BUI_CD;
		/// <summary>
		/// 部材番号を取得、設定
		/// </summary>
		[DataMember]
		public int? BUI_CD
		{
			// Returns the stored field directly with no default substituted, so callers see null
			// until something has been assigned.
			get { return this._BUI_CD; }
			set
			{
				// The lifted != on int? is true when exactly one side is null or when both hold
				// different numbers. With null stored, an incoming 12 gives true, so 12 is stored
				// and announced. With 12 stored, another 12 gives false and nothing happens.
				// Because 0 is not null, assigning 0 to a fresh instance also counts as a change.
				if (value != this._BUI_CD)
				{
					this._BUI_CD = value;
					// The literal must spell the property name exactly; renaming BUI_CD without
					// editing this string would make the notification name a member that no longer
					// exists. The field is assigned on the line before, so anything that reads
					// BUI_CD while handling the call already sees the new value.
					OnPropertyChanged(@"BUI_CD");
				}
			}
		}
		#endregion

		#region 階段記号
		/// <summary>
		/// String comparison in the setter is ordinal and case-sensitive, with no trimming. "A1"
		/// and "a1" differ, and so do "A1" and "A1 " with a trailing space, so switching between
		/// such values stores each one and raises a notification each time.
		/// </summary>
		private string _KIGO;
		/// <summary>
		/// 階段記号を取得、設定
		/// </summary>
		[DataMember]
		public string KIGO
		{
			get { return this._KIGO; }
			set
			{
				// null and the empty string are different values here. Moving from null to ""
				// passes this check, stores "" and notifies, and moving back to null does the
				// same.
				if (value != this._KIGO)
				{
					this._KIGO = value;
					// The call is made once per actual change. Assigning the same text three times
					// in a row raises it only on the first assignment, and only if the field held
					// something else before.
					OnPropertyChanged(@"KIGO");
				}
			}
		}
		#endregion
		
		#region 会社連番
		/// <summary>
		/// Follows the same nullable-int pattern as BUI_CD, with no range or sign enforced, so
		/// negative numbers and int.MinValue are stored as given.
		/// </summary>
		private int? _BRIMENIX_SEQ;
		///<summary>
		/// 会社連番を取得、設定
		/// </summary>
		[DataMember]
		public int? BRIMENIX_SEQ
		{
			// Serialization goes through this getter and the matching setter, because DataMember
			// sits on the property rather than on the private field; the field itself is not part
			// of the contract.
			get { return this._BRIMENIX_SEQ; }
			set
			{
				// This inequality is the only condition, so values that other code might treat as
				// invalid, such as 0 or -1, are stored and announced like any other change.
				if (value != this._BRIMENIX_SEQ)
				{
					this._BRIMENIX_SEQ = value;
					OnPropertyChanged(@"BRIMENIX_SEQ");
				}
			}
		}
		#endregion 
		
		#region コンクリート強度区分 （1～7）
		/// <summary>
		/// The region title gives a range of 1 to 7, but the field is a string and the setter
		/// checks only inequality, so any text is stored unchanged, including "8", "" or null.
		/// </summary>
		private string _CON_KYODO_CD;
		///<summary>
		/// コンクリート強度区分を取得、設定
		/// </summary>
		[DataMember]
		public string CON_KYODO_CD
		{
			// No Order or Name is given on DataMember, so DataContractSerializer uses each
			// property name as its element name and writes members alphabetically after any
			// base-class members. The order of declarations in this file does not decide the
			// element order.
			get { return this._CON_KYODO_CD; }
			set
			{
				if (value != this._CON_KYODO_CD)
				{
					this._CON_KYODO_CD = value;
					OnPropertyChanged(@"CON_KYODO_CD");
				}
			}
		}
		#endregion

		#region 形状記号（型の名称）2015.12追加
		/// <summary>
		/// Held as free text. It is not tied to the HOKA_n_KATASHU_CD fields further down, which
		/// are separate values with their own notifications.
		/// </summary>
		private string _KATASHU_CD;
		///<summary>
		///形状記号を取得、設定
		/// </summary>
		[DataMember]
		public string KATASHU_CD
		{
			// DataMember leaves EmitDefaultValue at true, so when this getter returns null the
			// serializer still writes an element marked as nil instead of leaving it out.
			get{return this._KATASHU_CD;}
			set
			{
				if(value != this._KATASHU_CD)
				{
					this._KATASHU_CD = value;
					OnPropertyChanged(@"KATASHU_CD");
				}
			}
		}
		#endregion

		#region 集計部材番号
		/// <summary>
		/// Independent of BUI_CD: setting one never updates or notifies the other, so code that
		/// expects the two numbers to agree has to assign both.
		/// </summary>
		private int? _SHUKEI_BUI_CD;
		/// <summary>
		/// 集計部材番号を取得、設定
		/// </summary>
		[DataMember]
		public int? SHUKEI_BUI_CD
		{
			// The property name is also the data-contract element name. If SHUKEI_BUI_CD were
			// renamed, data written under the old name would no longer reach this field on
			// reading, and the field would simply stay null.
			get { return this._SHUKEI_BUI_CD; }
			set
			{
				if (value != this._SHUKEI_BUI_CD)
				{
					this._SHUKEI_BUI_CD = value;
					OnPropertyChanged(@"SHUKEI_BUI_CD");
				}
			}
		}
		#endregion

		#region 記号印刷フラグ
		/// <summary>
		/// A nullable bool has three states, and the setter treats null, false and true as
		/// distinct. Going from false to null or from null to false each raises a notification.
		/// Code reading it has to decide how to treat null, since GetValueOrDefault would turn it
		/// into false.
		/// </summary>
		private bool? _KIGO_PRINT_FLG;
		/// <summary>
		/// 記号印刷フラグを取得、設定
		/// </summary>
		[DataMember]
		public bool? KIGO_PRINT_FLG
		{
			get { return this._KIGO_PRINT_FLG; }
			set
			{
				// The lifted != on bool? is true for null against false and for null against true,
				// so a flag that was never assigned stays null rather than becoming false.
				if (value != this._KIGO_PRINT_FLG)
				{
					this._KIGO_PRINT_FLG = value;
					OnPropertyChanged(@"KIGO_PRINT_FLG");
				}
			}
		}
		#endregion

		#region 傾城区分（Kb45)
		/// <summary>
		/// Stored exactly as passed in. The code in the region title is not looked up or checked
		/// here, so any string, including one outside whatever set the caller expects, is accepted.
		/// </summary>
		private string _KEIJO_KBN;
		/// <summary>
		/// 傾城区分を取得、設定
		/// </summary>
		[DataMember]
		public string KEIJO_KBN
		{
			get { return this._KEIJO_KBN; }
			set
			{
				if (value != this._KEIJO_KBN)
				{
					this._KEIJO_KBN = value;
					OnPropertyChanged(@"KEIJO_KBN");
				}
			}
		}
		#endregion


		#region 踏み面幅 m
		/// <summary>
		/// Decimal equality compares numeric value, not scale. With 0.25m stored, assigning 0.250m
		/// counts as no change, so the field keeps 0.25m and its printed form keeps two decimal
		/// places rather than three.
		/// </summary>
		private decimal? _FUMIZURA_METER;
		/// <summary>
		/// 踏み面幅を取得、設定
		/// </summary>
		[DataMember]
		public decimal? FUMIZURA_METER
		{
			get { return this._FUMIZURA_METER; }
			set
			{
				// For decimal? the lifted != is true only when nullness differs or the numbers
				// differ. With null stored, 0m counts as a change, so a zero measurement stays
				// distinct from a missing one.
				if (value != this._FUMIZURA_METER)
				{
					this._FUMIZURA_METER = value;
					OnPropertyChanged(@"FUMIZURA_METER");
				}
			}
		}
		#endregion

		#region 蹴上高 m
		/// <summary>
		/// The property only stores the number, with no conversion or rounding, so the row carries
		/// whatever unit and precision the caller supplies.
		/// </summary>
		private decimal? _KEAGE_METER;
		/// <summary>
		/// 蹴上高を取得、設定
		/// </summary>
		[DataMember]
		public decimal? KEAGE_METER
		{
			get { return this._KEAGE_METER; }
			set
			{
				if (value != this._KEAGE_METER)
				{
					this._KEAGE_METER = value;
					OnPropertyChanged(@"KEAGE_METER");
				}
			}
		}
		#endregion


		#region 段厚 m
		/// <summary>
		/// Like the other *_METER values, this has no sign or range check. 0m, negative numbers and
		/// tiny fractions such as 0.0001m are all accepted and announced if they differ from the
		/// stored value.
		/// </summary>
		private decimal? _ATSU_METER;
		/// <summary>
		/// 段厚を取得、設定
		/// </summary>
		[DataMember]
		public decimal? ATSU_METER
		{
			get { return this._ATSU_METER; }
			set
			{
				if (value != this._ATSU_METER)
				{
					this._ATSU_METER = value;
					OnPropertyChanged(@"ATSU_METER");
				}
			}
		}
		#endregion

		

		#region 登り枠幅 記号
		/// <summary>
		/// Stored independently of the upper and lower TOSHI material, diameter and pitch members
		/// that follow; setting it neither clears nor recalculates them.
		/// </summary>
		private string _TOSHI_SHIJI_KBN;
		/// <summary>
		/// 登り枠幅 指示区分を取得、設定
		/// </summary>
		[DataMember]
		public string TOSHI_SHIJI_KBN
		{
			get { return this._TOSHI_SHIJI_KBN; }
			set
			{
				if (value != this._TOSHI_SHIJI_KBN)
				{
					this._TOSHI_SHIJI_KBN = value;
					OnPropertyChanged(@"TOSHI_SHIJI_KBN");
				}
			}
		}
		#endregion

		#region 登り枠幅（上）　材料CD
		/// <summary>
		/// The upper TOSHI entry is split across three members: material code, diameter and pitch.
		/// Each setter passes only its own name, so filling a whole entry with new values leads to
		/// three separate OnPropertyChanged calls.
		/// </summary>
		private string _TOSHI_UWA_ZAI_CD;
		/// <summary>
		/// 登り枠幅（上）　材料CDを取得、設定
		/// </summary>
		[DataMember]
		public string TOSHI_UWA_ZAI_CD
		{
			get { return this._TOSHI_UWA_ZAI_CD; }
			set
			{
				if (value != this._TOSHI_UWA_ZAI_CD)
				{
					this._TOSHI_UWA_ZAI_CD = value;
					OnPropertyChanged(@"TOSHI_UWA_ZAI_CD");
				}
			}
		}
		#endregion

		#region 登り枠幅（上）　径
		/// <summary>
		/// Held as a whole number, so a diameter with a fractional part cannot be stored; the class
		/// does no rounding or conversion into this field.
		/// </summary>
		private int? _TOSHI_UWA_KEI;
		/// <summary>
		/// 登り枠幅（上）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? TOSHI_UWA_KEI
		{
			get { return this._TOSHI_UWA_KEI; }
			set
			{
				if (value != this._TOSHI_UWA_KEI)
				{
					this._TOSHI_UWA_KEI = value;
					OnPropertyChanged(@"TOSHI_UWA_KEI");
				}
			}
		}
		#endregion

		#region 登り枠幅（上）　ピッチ m
		/// <summary>
		/// Held as decimal, so a value such as 0.1m is stored exactly and the setter's equality
		/// test has no binary rounding: 0.1m + 0.2m compares equal to 0.3m here.
		/// </summary>
		private decimal? _TOSHI_UWA_PITCH_METER;
		/// <summary>
		/// 登り枠幅（上）　ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? TOSHI_UWA_PITCH_METER
		{
			get { return this._TOSHI_UWA_PITCH_METER; }
			set
			{
				if (value != this._TOSHI_UWA_PITCH_METER)
				{
					this._TOSHI_UWA_PITCH_METER = value;
					OnPropertyChanged(@"TOSHI_UWA_PITCH_METER");
				}
			}
		}
		#endregion

		#region 登り枠幅（下）　材料CD
		/// <summary>
		/// Mirrors the upper trio. Upper and lower values are fully separate fields, so copying the
		/// upper entry to the lower one means assigning all three lower members.
		/// </summary>
		private string _TOSHI_SHITA_ZAI_CD;
		/// <summary>
		/// 登り枠幅（下）　材料CDを取得、設定
		/// </summary>
		[DataMember]
		public string TOSHI_SHITA_ZAI_CD
		{
			get { return this._TOSHI_SHITA_ZAI_CD; }
			set
			{
				if (value != this._TOSHI_SHITA_ZAI_CD)
				{
					this._TOSHI_SHITA_ZAI_CD = value;
					OnPropertyChanged(@"TOSHI_SHITA_ZAI_CD");
				}
			}
		}
		#endregion

		#region 登り枠幅（下）　径
		/// <summary>
		/// When DataContractSerializer reads, elements missing from the input are not assigned, so
		/// this stays null. Elements that are present go through the setter, and since the field
		/// starts null, any non-null value passes the check and triggers OnPropertyChanged.
		/// </summary>
		private int? _TOSHI_SHITA_KEI;
		/// <summary>
		/// 登り枠幅（下）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? TOSHI_SHITA_KEI
		{
			get { return this._TOSHI_SHITA_KEI; }
			set
			{
				if (value != this._TOSHI_SHITA_KEI)
				{
					this._TOSHI_SHITA_KEI = value;
					OnPropertyChanged(@"TOSHI_SHITA_KEI");
				}
			}
		}
		#endregion

		#region 登り枠幅（下）　ピッチ m
		/// <summary>
		/// No relation to the lower diameter or material is checked. A pitch can be set while the
		/// other two stay null, and the row carries that partial entry as it is.
		/// </summary>
		private decimal? _TOSHI_SHITA_PITCH_METER;
		/// <summary>
		/// 登り枠幅（下）　ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? TOSHI_SHITA_PITCH_METER
		{
			get { return this._TOSHI_SHITA_PITCH_METER; }
			set
			{
				if (value != this._TOSHI_SHITA_PITCH_METER)
				{
					this._TOSHI_SHITA_PITCH_METER = value;
					OnPropertyChanged(@"TOSHI_SHITA_PITCH_METER");
				}
			}
		}
		#endregion

		#region 稲妻（1）　記号　2016.08追加
		/// <summary>
		/// INAZUMA entries 1 and 2 have a material code, a diameter and a pitch but no count
		/// member. The DANKIN, TTHOKYO and NANA_HOKYO entries, by contrast, carry a HON value.
		/// </summary>
		private string _INAZUMA_1_ZAI_CD;
		/// <summary>
		/// 稲妻（1）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string INAZUMA_1_ZAI_CD
		{
			get { return this._INAZUMA_1_ZAI_CD; }
			set
			{
				if (value != this._INAZUMA_1_ZAI_CD)
				{
					this._INAZUMA_1_ZAI_CD = value;
					OnPropertyChanged(@"INAZUMA_1_ZAI_CD");
				}
			}
		}
		#endregion

		#region 稲妻（1）　径　2016.08追加
		/// <summary>
		/// Entries 1 and 2 are separate named fields, not an array, so code that walks the entries
		/// must name each one, such as INAZUMA_1_KEI and INAZUMA_2_KEI.
		/// </summary>
		private int? _INAZUMA_1_KEI;
		/// <summary>
		/// 稲妻（1）　径
		/// </summary>
		[DataMember]
		public int? INAZUMA_1_KEI
		{
			get { return this._INAZUMA_1_KEI; }
			set
			{
				if (value != this._INAZUMA_1_KEI)
				{
					this._INAZUMA_1_KEI = value;
					OnPropertyChanged(@"INAZUMA_1_KEI");
				}
			}
		}
		#endregion

		#region 稲妻（1）　ピッチ　2016.08追加
		/// <summary>
		/// With 0.15m stored, assigning 0.150m compares equal, so the original value and its scale
		/// are kept; assigning 0.16m is a change and is announced.
		/// </summary>
		private decimal? _INAZUMA_1_PITCH_METER;
		/// <summary>
		/// 稲妻（1）　ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? INAZUMA_1_PITCH_METER
		{
			get { return this._INAZUMA_1_PITCH_METER; }
			set
			{
				if (value != this._INAZUMA_1_PITCH_METER)
				{
					this._INAZUMA_1_PITCH_METER = value;
					OnPropertyChanged(@"INAZUMA_1_PITCH_METER");
				}
			}
		}
		#endregion

		#region 稲妻（2）　記号　2016.08追加
		/// <summary>
		/// Entry 2 may be filled while entry 1 stays null; nothing in the class requires the
		/// numbered entries to be filled in order.
		/// </summary>
		private string _INAZUMA_2_ZAI_CD;
		/// <summary>
		/// 稲妻（2）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string INAZUMA_2_ZAI_CD
		{
			get { return this._INAZUMA_2_ZAI_CD; }
			set
			{
				if (value != this._INAZUMA_2_ZAI_CD)
				{
					this._INAZUMA_2_ZAI_CD = value;
					OnPropertyChanged(@"INAZUMA_2_ZAI_CD");
				}
			}
		}
		#endregion

		#region 稲妻（2）　径　2016.08追加
		private int? _INAZUMA_2_KEI;
		/// <summary>
		/// 稲妻（2）　径
		/// </summary>
		[DataMember]
		public int? INAZUMA_2_KEI
		{
			get { return this._INAZUMA_2_KEI; }
			set
			{
				// Assigning the same diameter twice, for example 10 and then 10 again, makes the
				// second call fail this test, so it neither stores nor notifies.
				if (value != this._INAZUMA_2_KEI)
				{
					this._INAZUMA_2_KEI = value;
					OnPropertyChanged(@"INAZUMA_2_KEI");
				}
			}
		}
		#endregion

		#region 稲妻（2）　ピッチ　2016.08追加
		private decimal? _INAZUMA_2_PITCH_METER;
		/// <summary>
		/// 稲妻（2）　ピッチ を取得、設定
		/// </summary>
		[DataMember]
		public decimal? INAZUMA_2_PITCH_METER
		{
			get { return this._INAZUMA_2_PITCH_METER; }
			set
			{
				if (value != this._INAZUMA_2_PITCH_METER)
				{
					this._INAZUMA_2_PITCH_METER = value;
					OnPropertyChanged(@"INAZUMA_2_PITCH_METER");
				}
			}
		}
		#endregion


		#region 段筋（横　上筋）　材料記号　2016.08名称変更
		/// <summary>
		/// The upper DANKIN layer has two material/diameter pairs, with suffixes _1 and _2, but a
		/// single HON count and a single pitch. In this class the count is not bound to either
		/// pair.
		/// </summary>
		private string _DANKIN_UWA_ZAI_CD_1;
		/// <summary>
		/// 段筋（横　上筋）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string DANKIN_UWA_ZAI_CD_1
		{
			get { return this._DANKIN_UWA_ZAI_CD_1; }
			set
			{
				if (value != this._DANKIN_UWA_ZAI_CD_1)
				{
					this._DANKIN_UWA_ZAI_CD_1 = value;
					OnPropertyChanged(@"DANKIN_UWA_ZAI_CD_1");
				}
			}
		}
		#endregion

		#region 段筋（横　上筋）　径　2016.08名称変更
		private int? _DANKIN_UWA_KEI_1;
		/// <summary>
		/// 段筋（横　上筋）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? DANKIN_UWA_KEI_1
		{
			get { return this._DANKIN_UWA_KEI_1; }
			set
			{
				if (value != this._DANKIN_UWA_KEI_1)
				{
					this._DANKIN_UWA_KEI_1 = value;
					OnPropertyChanged(@"DANKIN_UWA_KEI_1");
				}
			}
		}
		#endregion

		#region 段筋（横　上筋）　本数　2016.08名称変更
		/// <summary>
		/// A count held as int?. Zero and negative numbers are accepted unchanged, and 0 is
		/// distinct from null, so a stored null becoming 0 raises a notification.
		/// </summary>
		private int? _DANKIN_UWA_HON;
		/// <summary>
		/// 段筋（横　上筋）　本数を取得、設定
		/// </summary>
		[DataMember]
		public int? DANKIN_UWA_HON
		{
			get { return this._DANKIN_UWA_HON; }
			set
			{
				if (value != this._DANKIN_UWA_HON)
				{
					this._DANKIN_UWA_HON = value;
					OnPropertyChanged(@"DANKIN_UWA_HON");
				}
			}
		}
		#endregion


		#region 段筋（横　上筋）　材料記号2　2016.08追加
		/// <summary>
		/// Second material slot of the upper layer. Leaving it null while the _1 slot is set is
		/// allowed; the setter decides nothing about whether a second pair exists.
		/// </summary>
		private string _DANKIN_UWA_ZAI_CD_2;
		/// <summary>
		/// 段筋（横　上筋）　記号（2）を取得、設定
		/// </summary>
		[DataMember]
		public string DANKIN_UWA_ZAI_CD_2
		{
			get { return this._DANKIN_UWA_ZAI_CD_2; }
			set
			{
				if (value != this._DANKIN_UWA_ZAI_CD_2)
				{
					this._DANKIN_UWA_ZAI_CD_2 = value;
					OnPropertyChanged(@"DANKIN_UWA_ZAI_CD_2");
				}
			}
		}
		#endregion

		#region 段筋（横　上筋）　径2　2016.08追加
		private int? _DANKIN_UWA_KEI_2;
		/// <summary>
		/// 段筋（横　上筋）　径（2）を取得、設定
		/// </summary>
		[DataMember]
		public int? DANKIN_UWA_KEI_2
		{
			get { return this._DANKIN_UWA_KEI_2; }
			set
			{
				if (value != this._DANKIN_UWA_KEI_2)
				{
					this._DANKIN_UWA_KEI_2 = value;
					OnPropertyChanged(@"DANKIN_UWA_KEI_2");
				}
			}
		}
		#endregion

		#region 段筋（横　上筋）　ピッチ　2016.08追加
		/// <summary>
		/// A single pitch for the upper layer, shared by both material pairs as far as this class
		/// goes, and set and announced independently of them.
		/// </summary>
		private decimal? _DANKIN_UWA_PITCH_METER;
		/// <summary>
		/// 段筋（横　上筋）　ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? DANKIN_UWA_PITCH_METER
		{
			get { return this._DANKIN_UWA_PITCH_METER; }
			set
			{
				if (value != this._DANKIN_UWA_PITCH_METER)
				{
					this._DANKIN_UWA_PITCH_METER = value;
					OnPropertyChanged(@"DANKIN_UWA_PITCH_METER");
				}
			}
		}
		#endregion

		#region 段筋（横　下筋）　材料記号　2016.08名称変更
		/// <summary>
		/// The lower layer repeats the upper layer's shape exactly, with SHITA in place of UWA, so
		/// code that handles both layers can map names by swapping those two parts.
		/// </summary>
		private string _DANKIN_SHITA_ZAI_CD_1;
		/// <summary>
		/// 段筋（横　下筋）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string DANKIN_SHITA_ZAI_CD_1
		{
			get { return this._DANKIN_SHITA_ZAI_CD_1; }
			set
			{
				if (value != this._DANKIN_SHITA_ZAI_CD_1)
				{
					this._DANKIN_SHITA_ZAI_CD_1 = value;
					OnPropertyChanged(@"DANKIN_SHITA_ZAI_CD_1");
				}
			}
		}
		#endregion

		#region 段筋（横　下筋）　径　2016.08名称変更
		private int? _DANKIN_SHITA_KEI_1;
		/// <summary>
		/// 段筋（横　下筋）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? DANKIN_SHITA_KEI_1
		{
			get { return this._DANKIN_SHITA_KEI_1; }
			set
			{
				if (value != this._DANKIN_SHITA_KEI_1)
				{
					this._DANKIN_SHITA_KEI_1 = value;
					OnPropertyChanged(@"DANKIN_SHITA_KEI_1");
				}
			}
		}
		#endregion

		#region 段筋（横　下筋）　本数　2016.08名称変更
		/// <summary>
		/// As with DANKIN_UWA_HON, one count serves both lower material pairs. With null stored,
		/// setting 4 raises a notification; setting 4 again does not.
		/// </summary>
		private int? _DANKIN_SHITA_HON;
		/// <summary>
		/// 段筋（横　下筋）　本数を取得、設定
		/// </summary>
		[DataMember]
		public int? DANKIN_SHITA_HON
		{
			get { return this._DANKIN_SHITA_HON; }
			set
			{
				if (value != this._DANKIN_SHITA_HON)
				{
					this._DANKIN_SHITA_HON = value;
					OnPropertyChanged(@"DANKIN_SHITA_HON");
				}
			}
		}
		#endregion


		#region 段筋（横　下筋）　材料記号2　2016.08追加
		private string _DANKIN_SHITA_ZAI_CD_2;
		/// <summary>
		/// 段筋（横　下筋）　記号（2）を取得、設定
		/// </summary>
		[DataMember]
		public string DANKIN_SHITA_ZAI_CD_2
		{
			get { return this._DANKIN_SHITA_ZAI_CD_2; }
			set
			{
				if (value != this._DANKIN_SHITA_ZAI_CD_2)
				{
					this._DANKIN_SHITA_ZAI_CD_2 = value;
					OnPropertyChanged(@"DANKIN_SHITA_ZAI_CD_2");
				}
			}
		}
		#endregion

		#region 段筋（横　下筋）　径2　2016.08追加
		private int? _DANKIN_SHITA_KEI_2;
		/// <summary>
		/// 段筋（横　下筋）　径（2）を取得、設定
		/// </summary>
		[DataMember]
		public int? DANKIN_SHITA_KEI_2
		{
			get { return this._DANKIN_SHITA_KEI_2; }
			set
			{
				if (value != this._DANKIN_SHITA_KEI_2)
				{
					this._DANKIN_SHITA_KEI_2 = value;
					OnPropertyChanged(@"DANKIN_SHITA_KEI_2");
				}
			}
		}
		#endregion

		#region 段筋（横　下筋）　ピッチ　2016.08追加
		/// <summary>
		/// Last member of the lower layer. Like every setter in the class, this one touches no
		/// other field, so clearing the whole layer means setting each of its six members to null
		/// one by one.
		/// </summary>
		private decimal? _DANKIN_SHITA_PITCH_METER;
		/// <summary>
		/// 段筋（横　下筋）　ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? DANKIN_SHITA_PITCH_METER
		{
			get { return this._DANKIN_SHITA_PITCH_METER; }
			set
			{
				if (value != this._DANKIN_SHITA_PITCH_METER)
				{
					this._DANKIN_SHITA_PITCH_METER = value;
					OnPropertyChanged(@"DANKIN_SHITA_PITCH_METER");
				}
			}
		}
		#endregion


		#region 特別鉤筋（材料記号　1）　2016.08名称変更
		/// <summary>
		/// TTHOKYO entries carry a straight length and a count instead of a pitch. Entries 1 and 2
		/// share the same four-member shape: material code, diameter, length in the _LEN_METER
		/// member, and count.
		/// </summary>
		private string _TTHOKYO_1_ZAI_CD;
		/// <summary>
		/// 特別鉤筋　記号を取得、設定
		/// </summary>
		[DataMember]
		public string TTHOKYO_1_ZAI_CD
		{
			get { return this._TTHOKYO_1_ZAI_CD; }
			set
			{
				if (value != this._TTHOKYO_1_ZAI_CD)
				{
					this._TTHOKYO_1_ZAI_CD = value;
					OnPropertyChanged(@"TTHOKYO_1_ZAI_CD");
				}
			}
		}
		#endregion

		#region 特別鉤筋　径
		private int? _TTHOKYO_1_KEI;
		/// <summary>
		/// 特別鉤筋　径を取得、設定
		/// </summary>
		[DataMember]
		public int? TTHOKYO_1_KEI
		{
			get { return this._TTHOKYO_1_KEI; }
			set
			{
				if (value != this._TTHOKYO_1_KEI)
				{
					this._TTHOKYO_1_KEI = value;
					OnPropertyChanged(@"TTHOKYO_1_KEI");
				}
			}
		}
		#endregion

		#region 特別鉤筋　長さ【直】
		/// <summary>
		/// A length held as decimal? with no unit conversion. With 1.2m stored, assigning 1.20m is
		/// treated as unchanged and raises nothing.
		/// </summary>
		private decimal? _TTHOKYO_1_LEN_METER;
		/// <summary>
		/// 特別鉤筋　長さ【直】を取得、設定
		/// </summary>
		[DataMember]
		public decimal? TTHOKYO_1_LEN_METER
		{
			get { return this._TTHOKYO_1_LEN_METER; }
			set
			{
				if (value != this._TTHOKYO_1_LEN_METER)
				{
					this._TTHOKYO_1_LEN_METER = value;
					OnPropertyChanged(@"TTHOKYO_1_LEN_METER");
				}
			}
		}
		#endregion

		#region 特別鉤筋　本数
		/// <summary>
		/// Count for entry 1 only. Entry 2 keeps its own count in TTHOKYO_2_HON, and no total
		/// across entries is computed here.
		/// </summary>
		private int? _TTHOKYO_1_HON;
		/// <summary>
		/// 特別鉤筋　本数を取得、設定
		/// </summary>
		[DataMember]
		public int? TTHOKYO_1_HON
		{
			get { return this._TTHOKYO_1_HON; }
			set
			{
				if (value != this._TTHOKYO_1_HON)
				{
					this._TTHOKYO_1_HON = value;
					OnPropertyChanged(@"TTHOKYO_1_HON");
				}
			}
		}
		#endregion


		#region 特別鉤筋　材料記号 2　2016.08追加
		/// <summary>
		/// Entry 2 has exactly the same four members as entry 1, with the _2_ infix. Each setter
		/// passes its own name to OnPropertyChanged, so changes to entry 2 are never reported under
		/// an entry 1 name.
		/// </summary>
		private string _TTHOKYO_2_ZAI_CD;
		/// <summary>
		/// 特別鉤筋　記号（2）を取得、設定
		/// </summary>
		[DataMember]
		public string TTHOKYO_2_ZAI_CD
		{
			get { return this._TTHOKYO_2_ZAI_CD; }
			set
			{
				if (value != this._TTHOKYO_2_ZAI_CD)
				{
					this._TTHOKYO_2_ZAI_CD = value;
					OnPropertyChanged(@"TTHOKYO_2_ZAI_CD");
				}
			}
		}
		#endregion

		#region 特別鉤筋（2）　径　2016.08追加
		private int? _TTHOKYO_2_KEI;
		/// <summary>
		/// 特別鉤筋（2）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? TTHOKYO_2_KEI
		{
			get { return this._TTHOKYO_2_KEI; }
			set
			{
				if (value != this._TTHOKYO_2_KEI)
				{
					this._TTHOKYO_2_KEI = value;
					OnPropertyChanged(@"TTHOKYO_2_KEI");
				}
			}
		}
		#endregion

		#region 特別鉤筋（2）　長さ【直】　2016.08追加
		/// <summary>
		/// With null stored, assigning 0m counts as a change and is kept, so a zero length stays
		/// distinguishable from one that was never set.
		/// </summary>
		private decimal? _TTHOKYO_2_LEN_METER;
		/// <summary>
		/// 特別鉤筋（2）　長さ【直】を取得、設定
		/// </summary>
		[DataMember]
		public decimal? TTHOKYO_2_LEN_METER
		{
			get { return this._TTHOKYO_2_LEN_METER; }
			set
			{
				if (value != this._TTHOKYO_2_LEN_METER)
				{
					this._TTHOKYO_2_LEN_METER = value;
					OnPropertyChanged(@"TTHOKYO_2_LEN_METER");
				}
			}
		}
		#endregion

		#region 特別鉤筋（2）　本数　2016.08追加
		private int? _TTHOKYO_2_HON;
		/// <summary>
		/// 特別鉤筋（2）　本数を取得、設定
		/// </summary>
		[DataMember]
		public int? TTHOKYO_2_HON
		{
			get { return this._TTHOKYO_2_HON; }
			set
			{
				if (value != this._TTHOKYO_2_HON)
				{
					this._TTHOKYO_2_HON = value;
					OnPropertyChanged(@"TTHOKYO_2_HON");
				}
			}
		}
		#endregion


		#region 七宝鉤筋　材料記号（材料記号・径１から変更）
		/// <summary>
		/// NANA_HOKYO entries have a material code, a diameter and a count, but neither a length
		/// nor a pitch member.
		/// </summary>
		private string _NANA_HOKYO_1_ZAI_CD;
		/// <summary>
		/// 七宝鉤筋　記号を取得、設定
		/// </summary>
		[DataMember]
		public string NANA_HOKYO_1_ZAI_CD
		{
			get { return this._NANA_HOKYO_1_ZAI_CD; }
			set
			{
				if (value != this._NANA_HOKYO_1_ZAI_CD)
				{
					this._NANA_HOKYO_1_ZAI_CD = value;
					OnPropertyChanged(@"NANA_HOKYO_1_ZAI_CD");
				}
			}
		}
		#endregion

		#region 七宝鉤筋　径
		private int? _NANA_HOKYO_1_KEI;
		/// <summary>
		/// 七宝鉤筋　径を取得、設定
		/// </summary>
		[DataMember]
		public int? NANA_HOKYO_1_KEI
		{
			get { return this._NANA_HOKYO_1_KEI; }
			set
			{
				if (value != this._NANA_HOKYO_1_KEI)
				{
					this._NANA_HOKYO_1_KEI = value;
					OnPropertyChanged(@"NANA_HOKYO_1_KEI");
				}
			}
		}
		#endregion

		#region 七宝鉤筋　本数
		/// <summary>
		/// Count for entry 1. Like the other counts it is an int? with no lower bound; the next
		/// entry's count is in NANA_HOKYO_2_HON.
		/// </summary>
		private int? _NANA_HOKYO_1_HON;
		/// <summary>
		/// 七宝鉤筋　本数を取得、設定
		/// </summary>
		[DataMember]
		public int? NANA_HOKYO_1_HON
		{
			get { return this._NANA_HOKYO_1_HON; }
			set
			{
				if (value != this._NANA_HOKYO_1_HON)
				{
					this._NANA_HOKYO_1_HON = value;
					OnPropertyChanged(@"NANA_HOKYO_1_HON");
				}
			}
		}
		#endregion


		#region 七宝鉤筋（2）　材料記号　2016.08追加
		private string _NANA_HOKYO_2_ZAI_CD;
		/// <summary>
		/// 七宝鉤筋（2）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string NANA_HOKYO_2_ZAI_CD
		{
			get { return this._NANA_HOKYO_2_ZAI_CD; }
			set
			{
				if (value != this._NANA_HOKYO_2_ZAI_CD)
				{
					this._NANA_HOKYO_2_ZAI_CD = value;
					OnPropertyChanged(@"NANA_HOKYO_2_ZAI_CD");
				}
			}
		}
		#endregion

		#region 七宝鉤筋（2）　径　2016.08追加
		/// <summary>
		/// Backs entry 2 only. The field and the notification name both carry the _2_ suffix, so
		/// assigning here never changes NANA_HOKYO_1_KEI.
		/// </summary>
		private int? _NANA_HOKYO_2_KEI;
		/// <summary>
		/// 七宝鉤筋　径を取得、設定
		/// </summary>
		[DataMember]
		public int? NANA_HOKYO_2_KEI
		{
			get { return this._NANA_HOKYO_2_KEI; }
			set
			{
				if (value != this._NANA_HOKYO_2_KEI)
				{
					this._NANA_HOKYO_2_KEI = value;
					OnPropertyChanged(@"NANA_HOKYO_2_KEI");
				}
			}
		}
		#endregion

		#region 七宝鉤筋（2）　本数　2016.08追加
		private int? _NANA_HOKYO_2_HON;
		/// <summary>
		/// 七宝鉤筋（2）　本数を取得、設定
		/// </summary>
		[DataMember]
		public int? NANA_HOKYO_2_HON
		{
			get { return this._NANA_HOKYO_2_HON; }
			set
			{
				if (value != this._NANA_HOKYO_2_HON)
				{
					this._NANA_HOKYO_2_HON = value;
					OnPropertyChanged(@"NANA_HOKYO_2_HON");
				}
			}
		}
		#endregion


		#region 踊り場　厚さ m
		/// <summary>
		/// Separate from ATSU_METER above. The two thickness values are not linked, so changing one
		/// leaves the other, and any reaction to it, untouched.
		/// </summary>
		private decimal? _ODORI_ATSU_METER;
		/// <summary>
		/// 踊り場　厚さを取得、設定
		/// </summary>
		[DataMember]
		public decimal? ODORI_ATSU_METER
		{
			get { return this._ODORI_ATSU_METER; }
			set
			{
				if (value != this._ODORI_ATSU_METER)
				{
					this._ODORI_ATSU_METER = value;
					OnPropertyChanged(@"ODORI_ATSU_METER");
				}
			}
		}
		#endregion
	
		#region 踊場　指示区分（踊り場を末広表示するか、傾城とするか）
		/// <summary>
		/// Only stored here. Whatever display choice the region title describes is made by code
		/// that reads this string, not by this setter, which accepts any text.
		/// </summary>
		private string _ODORI_SHIJI_KBN;
		/// <summary>
		/// 踊場　指示区分を取得、設定
		/// </summary>
		[DataMember]
		public string ODORI_SHIJI_KBN
		{
			get { return this._ODORI_SHIJI_KBN; }
			set
			{
				if (value != this._ODORI_SHIJI_KBN)
				{
					this._ODORI_SHIJI_KBN = value;
					OnPropertyChanged(@"ODORI_SHIJI_KBN");
				}
			}
		}
		#endregion

		#region 踊場　短辺上筋（1）　材料記号　2016.08 名称変更
		/// <summary>
		/// Landing bars come in four groups, named TANPEN_UWA, CHOHEN_UWA, TANPEN_SHITA and
		/// CHOHEN_SHITA. Each group has two material/diameter pairs and one pitch, which makes five
		/// members per group and twenty in all.
		/// </summary>
		private string _ODORI_TANPEN_UWA_ZAI_CD_1;
		/// <summary>
		/// 踊場　短辺上筋（1）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string ODORI_TANPEN_UWA_ZAI_CD_1
		{
			get { return this._ODORI_TANPEN_UWA_ZAI_CD_1; }
			set
			{
				if (value != this._ODORI_TANPEN_UWA_ZAI_CD_1)
				{
					this._ODORI_TANPEN_UWA_ZAI_CD_1 = value;
					OnPropertyChanged(@"ODORI_TANPEN_UWA_ZAI_CD_1");
				}
			}
		}
		#endregion

		#region 踊場　短辺上筋（1）　径　2016.08名称変更
		/// <summary>
		/// Diameter for pair 1 of this group. Pair 2 has its own diameter in
		/// ODORI_TANPEN_UWA_KEI_2, and the two may hold different numbers, such as 10 and 13, with
		/// no check between them.
		/// </summary>
		private int? _ODORI_TANPEN_UWA_KEI_1;
		/// <summary>
		/// 踊場　短辺上筋（1）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? ODORI_TANPEN_UWA_KEI_1
		{
			get { return this._ODORI_TANPEN_UWA_KEI_1; }
			set
			{
				if (value != this._ODORI_TANPEN_UWA_KEI_1)
				{
					this._ODORI_TANPEN_UWA_KEI_1 = value;
					OnPropertyChanged(@"ODORI_TANPEN_UWA_KEI_1");
				}
			}
		}
		#endregion

		#region 踊場　短辺上筋（2）　材料記号　2016.08 追加
		private string _ODORI_TANPEN_UWA_ZAI_CD_2;
		/// <summary>
		/// 踊場　短辺上筋（2）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string ODORI_TANPEN_UWA_ZAI_CD_2
		{
			get { return this._ODORI_TANPEN_UWA_ZAI_CD_2; }
			set
			{
				if (value != this._ODORI_TANPEN_UWA_ZAI_CD_2)
				{
					this._ODORI_TANPEN_UWA_ZAI_CD_2 = value;
					OnPropertyChanged(@"ODORI_TANPEN_UWA_ZAI_CD_2");
				}
			}
		}
		#endregion

		#region 踊場　短辺上筋（2）　径　2016.08追加
		private int? _ODORI_TANPEN_UWA_KEI_2;
		/// <summary>
		/// 踊場　短辺上筋（2）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? ODORI_TANPEN_UWA_KEI_2
		{
			get { return this._ODORI_TANPEN_UWA_KEI_2; }
			set
			{
				if (value != this._ODORI_TANPEN_UWA_KEI_2)
				{
					this._ODORI_TANPEN_UWA_KEI_2 = value;
					OnPropertyChanged(@"ODORI_TANPEN_UWA_KEI_2");
				}
			}
		}
		#endregion

		#region 踊場　短辺上筋　ピッチ　2016.08追加
		/// <summary>
		/// One pitch per group with no _1/_2 suffix, so in this class it is not tied to either
		/// material pair.
		/// </summary>
		private decimal? _ODORI_TANPEN_UWA_PITCH_METER;
		/// <summary>
		/// 踊場　短辺上筋　ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? ODORI_TANPEN_UWA_PITCH_METER
		{
			get { return this._ODORI_TANPEN_UWA_PITCH_METER; }
			set
			{
				if (value != this._ODORI_TANPEN_UWA_PITCH_METER)
				{
					this._ODORI_TANPEN_UWA_PITCH_METER = value;
					OnPropertyChanged(@"ODORI_TANPEN_UWA_PITCH_METER");
				}
			}
		}
		#endregion


		#region 踊場　長辺上筋（1）　材料記号 2016.08 名称変更
		/// <summary>
		/// Same five-member shape as the TANPEN_UWA group above. The groups share no fields, so
		/// assigning TANPEN values never fills CHOHEN ones.
		/// </summary>
		private string _ODORI_CHOHEN_UWA_ZAI_CD_1;
		/// <summary>
		/// 踊場　長辺上筋（1）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string ODORI_CHOHEN_UWA_ZAI_CD_1
		{
			get { return this._ODORI_CHOHEN_UWA_ZAI_CD_1; }
			set
			{
				if (value != this._ODORI_CHOHEN_UWA_ZAI_CD_1)
				{
					this._ODORI_CHOHEN_UWA_ZAI_CD_1 = value;
					OnPropertyChanged(@"ODORI_CHOHEN_UWA_ZAI_CD_1");
				}
			}
		}
		#endregion

		#region 踊場　長辺上筋（1）　径　2016.08名称変更
		private int? _ODORI_CHOHEN_UWA_KEI_1;
		/// <summary>
		/// 踊場　長辺上筋（1）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? ODORI_CHOHEN_UWA_KEI_1
		{
			get { return this._ODORI_CHOHEN_UWA_KEI_1; }
			set
			{
				if (value != this._ODORI_CHOHEN_UWA_KEI_1)
				{
					this._ODORI_CHOHEN_UWA_KEI_1 = value;
					OnPropertyChanged(@"ODORI_CHOHEN_UWA_KEI_1");
				}
			}
		}
		#endregion

		#region 踊場　長辺上筋（2）　材料記号　2016.08 追加
		private string _ODORI_CHOHEN_UWA_ZAI_CD_2;
		/// <summary>
		/// 踊場　長辺上筋（2）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string ODORI_CHOHEN_UWA_ZAI_CD_2
		{
			get { return this._ODORI_CHOHEN_UWA_ZAI_CD_2; }
			set
			{
				if (value != this._ODORI_CHOHEN_UWA_ZAI_CD_2)
				{
					this._ODORI_CHOHEN_UWA_ZAI_CD_2 = value;
					OnPropertyChanged(@"ODORI_CHOHEN_UWA_ZAI_CD_2");
				}
			}
		}
		#endregion

		#region 踊場　長辺上筋（2径　2016.08追加
		/// <summary>
		/// With 13 stored, assigning 13 again fails the inequality test and raises nothing;
		/// assigning null clears the diameter and raises one notification.
		/// </summary>
		private int? _ODORI_CHOHEN_UWA_KEI_2;
		/// <summary>
		/// 踊場　長辺上筋（2）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? ODORI_CHOHEN_UWA_KEI_2
		{
			get { return this._ODORI_CHOHEN_UWA_KEI_2; }
			set
			{
				if (value != this._ODORI_CHOHEN_UWA_KEI_2)
				{
					this._ODORI_CHOHEN_UWA_KEI_2 = value;
					OnPropertyChanged(@"ODORI_CHOHEN_UWA_KEI_2");
				}
			}
		}
		#endregion

		#region 踊場　長辺上筋（2）　ピッチ　2016.08追加
		/// <summary>
		/// The only decimal member of its group. Because equality is numeric, 0.2m and 0.200m count
		/// as the same pitch here.
		/// </summary>
		private decimal? _ODORI_CHOHEN_UWA_PITCH_METER;
		/// <summary>
		/// 踊場　長辺上筋　ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? ODORI_CHOHEN_UWA_PITCH_METER
		{
			get { return this._ODORI_CHOHEN_UWA_PITCH_METER; }
			set
			{
				if (value != this._ODORI_CHOHEN_UWA_PITCH_METER)
				{
					this._ODORI_CHOHEN_UWA_PITCH_METER = value;
					OnPropertyChanged(@"ODORI_CHOHEN_UWA_PITCH_METER");
				}
			}
		}
		#endregion


		#region 踊場　短辺下筋（1）　材料記号　2016.08 名称変更
		/// <summary>
		/// The lower TANPEN group repeats the upper one's five members with SHITA in place of UWA.
		/// Upper and lower values are stored separately and never copied into each other.
		/// </summary>
		private string _ODORI_TANPEN_SHITA_ZAI_CD_1;
		/// <summary>
		/// 踊場　短辺下筋（1）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string ODORI_TANPEN_SHITA_ZAI_CD_1
		{
			get { return this._ODORI_TANPEN_SHITA_ZAI_CD_1; }
			set
			{
				if (value != this._ODORI_TANPEN_SHITA_ZAI_CD_1)
				{
					this._ODORI_TANPEN_SHITA_ZAI_CD_1 = value;
					OnPropertyChanged(@"ODORI_TANPEN_SHITA_ZAI_CD_1");
				}
			}
		}
		#endregion

		#region 踊場　短辺下筋（1）　径　2016.08名称変更
		private int? _ODORI_TANPEN_SHITA_KEI_1;
		/// <summary>
		/// 踊場　短辺下筋（1）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? ODORI_TANPEN_SHITA_KEI_1
		{
			get { return this._ODORI_TANPEN_SHITA_KEI_1; }
			set
			{
				if (value != this._ODORI_TANPEN_SHITA_KEI_1)
				{
					this._ODORI_TANPEN_SHITA_KEI_1 = value;
					OnPropertyChanged(@"ODORI_TANPEN_SHITA_KEI_1");
				}
			}
		}
		#endregion

		#region 踊場　短辺下筋（2　材料記号　2016.08追加
		private string _ODORI_TANPEN_SHITA_ZAI_CD_2;
		/// <summary>
		/// 踊場　短辺下筋（2）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string ODORI_TANPEN_SHITA_ZAI_CD_2
		{
			get { return this._ODORI_TANPEN_SHITA_ZAI_CD_2; }
			set
			{
				if (value != this._ODORI_TANPEN_SHITA_ZAI_CD_2)
				{
					this._ODORI_TANPEN_SHITA_ZAI_CD_2 = value;
					OnPropertyChanged(@"ODORI_TANPEN_SHITA_ZAI_CD_2");
				}
			}
		}
		#endregion

		#region 踊場　短辺下筋（2）　径　2016.08追加
		private int? _ODORI_TANPEN_SHITA_KEI_2;
		/// <summary>
		/// 踊場　短辺下筋（2）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? ODORI_TANPEN_SHITA_KEI_2
		{
			get { return this._ODORI_TANPEN_SHITA_KEI_2; }
			set
			{
				if (value != this._ODORI_TANPEN_SHITA_KEI_2)
				{
					this._ODORI_TANPEN_SHITA_KEI_2 = value;
					OnPropertyChanged(@"ODORI_TANPEN_SHITA_KEI_2");
				}
			}
		}
		#endregion

		#region 踊場　短辺下筋　ピッチ　2016.08追加
		/// <summary>
		/// Pitch for the lower TANPEN group. As with every decimal member here, a stored null
		/// against an incoming 0m counts as a change.
		/// </summary>
		private decimal? _ODORI_TANPEN_SHITA_PITCH_METER;
		/// <summary>
		/// 踊場　短辺下筋　ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? ODORI_TANPEN_SHITA_PITCH_METER
		{
			get { return this._ODORI_TANPEN_SHITA_PITCH_METER; }
			set
			{
				if (value != this._ODORI_TANPEN_SHITA_PITCH_METER)
				{
					this._ODORI_TANPEN_SHITA_PITCH_METER = value;
					OnPropertyChanged(@"ODORI_TANPEN_SHITA_PITCH_METER");
				}
			}
		}
		#endregion


		#region 踊場　長辺下筋（1）　材料記号　2016.08 名称変更
		/// <summary>
		/// Last of the four landing groups. Together with ODORI_ATSU_METER and ODORI_SHIJI_KBN,
		/// these make up all twenty-two ODORI members of the class.
		/// </summary>
		private string _ODORI_CHOHEN_SHITA_ZAI_CD_1;
		/// <summary>
		/// 踊場　長辺下筋（1）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string ODORI_CHOHEN_SHITA_ZAI_CD_1
		{
			get { return this._ODORI_CHOHEN_SHITA_ZAI_CD_1; }
			set
			{
				if (value != this._ODORI_CHOHEN_SHITA_ZAI_CD_1)
				{
					this._ODORI_CHOHEN_SHITA_ZAI_CD_1 = value;
					OnPropertyChanged(@"ODORI_CHOHEN_SHITA_ZAI_CD_1");
				}
			}
		}
		#endregion

		#region 踊場　長辺下筋（1）　径　2016.08名称変更
		private int? _ODORI_CHOHEN_SHITA_KEI_1;
		/// <summary>
		/// 踊場　長辺下筋（1）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? ODORI_CHOHEN_SHITA_KEI_1
		{
			get { return this._ODORI_CHOHEN_SHITA_KEI_1; }
			set
			{
				if (value != this._ODORI_CHOHEN_SHITA_KEI_1)
				{
					this._ODORI_CHOHEN_SHITA_KEI_1 = value;
					OnPropertyChanged(@"ODORI_CHOHEN_SHITA_KEI_1");
				}
			}
		}
		#endregion

		#region 踊場　長辺下筋（2）　材料記号　2016.08追加
		private string _ODORI_CHOHEN_SHITA_ZAI_CD_2;
		/// <summary>
		/// 踊場　長辺下筋（2）　記号を取得、設定
		/// </summary>
		[DataMember]
		public string ODORI_CHOHEN_SHITA_ZAI_CD_2
		{
			get { return this._ODORI_CHOHEN_SHITA_ZAI_CD_2; }
			set
			{
				if (value != this._ODORI_CHOHEN_SHITA_ZAI_CD_2)
				{
					this._ODORI_CHOHEN_SHITA_ZAI_CD_2 = value;
					OnPropertyChanged(@"ODORI_CHOHEN_SHITA_ZAI_CD_2");
				}
			}
		}
		#endregion

		#region 踊場　長辺下筋（2）　径　2016.08追加
		private int? _ODORI_CHOHEN_SHITA_KEI_2;
		/// <summary>
		/// 踊場　長辺下筋（2）　径を取得、設定
		/// </summary>
		[DataMember]
		public int? ODORI_CHOHEN_SHITA_KEI_2
		{
			get { return this._ODORI_CHOHEN_SHITA_KEI_2; }
			set
			{
				if (value != this._ODORI_CHOHEN_SHITA_KEI_2)
				{
					this._ODORI_CHOHEN_SHITA_KEI_2 = value;
					OnPropertyChanged(@"ODORI_CHOHEN_SHITA_KEI_2");
				}
			}
		}
		#endregion

		#region 踊場　長辺下筋（2）　ピッチ　2016.08追加
		/// <summary>
		/// Closing member of the landing data. Setting it affects nothing beyond this field and its
		/// single OnPropertyChanged call.
		/// </summary>
		private decimal? _ODORI_CHOHEN_SHITA_PITCH_METER;
		/// <summary>
		/// 踊場　長辺下筋　ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? ODORI_CHOHEN_SHITA_PITCH_METER
		{
			get { return this._ODORI_CHOHEN_SHITA_PITCH_METER; }
			set
			{
				if (value != this._ODORI_CHOHEN_SHITA_PITCH_METER)
				{
					this._ODORI_CHOHEN_SHITA_PITCH_METER = value;
					OnPropertyChanged(@"ODORI_CHOHEN_SHITA_PITCH_METER");
				}
			}
		}
		#endregion


		#region 補足筋　名称（1）　（全項目　部材明細入力部で登録）
		/// <summary>
		/// Start of the numbered HOKA groups 1 to 16. Each group has nine core members: name,
		/// material code, diameter, length expression, TEI and TGT length expressions, count, pitch
		/// expression and pitch value. Only groups 1 to 4 also have the CON and WAKU members, which
		/// appear after group 4.
		/// </summary>
		private string _HOKA_1_NM;
		/// <summary>
		/// 補足筋　名称（1）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_NM
		{
			get { return this._HOKA_1_NM; }
			set
			{
				if (value != this._HOKA_1_NM)
				{
					this._HOKA_1_NM = value;
					OnPropertyChanged(@"HOKA_1_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（1）記号
		/// <summary>
		/// Material code for group 1 as free text. Nothing relates it to HOKA_1_KATASHU_CD, which
		/// is a separate shape field in the frame block.
		/// </summary>
		private string _HOKA_1_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（1）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_ZAI_CD
		{
			get { return this._HOKA_1_ZAI_CD; }
			set
			{
				if (value != this._HOKA_1_ZAI_CD)
				{
					this._HOKA_1_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_1_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（1）径
		/// <summary>
		/// Whole-number diameter for group 1. The default is null rather than 0, so a group with no
		/// diameter assigned can be told apart from one given 0.
		/// </summary>
		private int? _HOKA_1_KEI;
		/// <summary>
		/// 補足筋　名称（1）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_1_KEI
		{
			get { return this._HOKA_1_KEI; }
			set
			{
				if (value != this._HOKA_1_KEI)
				{
					this._HOKA_1_KEI = value;
					OnPropertyChanged(@"HOKA_1_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（1）長さ式
		/// <summary>
		/// The *_SHIKI members hold expression text as strings. This class neither parses nor
		/// evaluates them, so an empty or malformed expression is stored without error, and the
		/// setter compares exact characters, so "a+b" and "a + b" are different values.
		/// </summary>
		private string _HOKA_1_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（1）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_LEN_SHIKI
		{
			get { return this._HOKA_1_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_1_LEN_SHIKI)
				{
					this._HOKA_1_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_1_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		/// <summary>
		/// The TEI and TGT expressions sit beside the plain length expression. All three are
		/// independent strings, so changing HOKA_1_LEN_SHIKI leaves these two as they were.
		/// </summary>
		private string _HOKA_1_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_TEI_LEN_SHIKI
		{
			get { return this._HOKA_1_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_1_TEI_LEN_SHIKI)
				{
					this._HOKA_1_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_1_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_1_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_TGT_LEN_SHIKI
		{
			get { return this._HOKA_1_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_1_TGT_LEN_SHIKI)
				{
					this._HOKA_1_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_1_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（1）本数
		/// <summary>
		/// Count, pitch expression and pitch value sit side by side, and none is derived from
		/// another here. Setting HOKA_1_PITCH_LEN_SHIKI does not update HOKA_1_PITCH_METER or this
		/// count.
		/// </summary>
		private int? _HOKA_1_HON;
		/// <summary>
		/// 補足筋　名称（1）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_1_HON
		{
			get { return this._HOKA_1_HON; }
			set
			{
				if (value != this._HOKA_1_HON)
				{
					this._HOKA_1_HON = value;
					OnPropertyChanged(@"HOKA_1_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（1）ピッチ長さ式
		private string _HOKA_1_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（1）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_1_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_1_PITCH_LEN_SHIKI)
				{
					this._HOKA_1_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_1_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（1）ピッチ
		/// <summary>
		/// With 0.3m stored, assigning 0.30m counts as equal and keeps 0.3m; assigning 0.31m is a
		/// change and is announced.
		/// </summary>
		private decimal? _HOKA_1_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（1）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_1_PITCH_METER
		{
			get { return this._HOKA_1_PITCH_METER; }
			set
			{
				if (value != this._HOKA_1_PITCH_METER)
				{
					this._HOKA_1_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_1_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（2）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Group 2 repeats group 1 member for member. The groups are plain fields rather than an
		/// array or list, so access by group number has to be written out by name or built from the
		/// HOKA_n_ prefix.
		/// </summary>
		private string _HOKA_2_NM;
		/// <summary>
		/// 補足筋　名称（2）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_NM
		{
			get { return this._HOKA_2_NM; }
			set
			{
				if (value != this._HOKA_2_NM)
				{
					this._HOKA_2_NM = value;
					OnPropertyChanged(@"HOKA_2_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（2）記号
		private string _HOKA_2_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（2）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_ZAI_CD
		{
			get { return this._HOKA_2_ZAI_CD; }
			set
			{
				if (value != this._HOKA_2_ZAI_CD)
				{
					this._HOKA_2_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_2_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（2）径
		private int? _HOKA_2_KEI;
		/// <summary>
		/// 補足筋　名称（2）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_2_KEI
		{
			get { return this._HOKA_2_KEI; }
			set
			{
				if (value != this._HOKA_2_KEI)
				{
					this._HOKA_2_KEI = value;
					OnPropertyChanged(@"HOKA_2_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（2）長さ式
		private string _HOKA_2_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（2）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_LEN_SHIKI
		{
			get { return this._HOKA_2_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_2_LEN_SHIKI)
				{
					this._HOKA_2_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_2_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		/// <summary>
		/// The summary text is the same for every group's TEI expression. The number in the
		/// property name, here 2, is what tells them apart, and the notification uses that full
		/// name.
		/// </summary>
		private string _HOKA_2_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_TEI_LEN_SHIKI
		{
			get { return this._HOKA_2_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_2_TEI_LEN_SHIKI)
				{
					this._HOKA_2_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_2_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_2_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_TGT_LEN_SHIKI
		{
			get { return this._HOKA_2_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_2_TGT_LEN_SHIKI)
				{
					this._HOKA_2_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_2_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion
		
		#region 補足筋　名称（2）本数
		private int? _HOKA_2_HON;
		/// <summary>
		/// 補足筋　名称（2）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_2_HON
		{
			get { return this._HOKA_2_HON; }
			set
			{
				if (value != this._HOKA_2_HON)
				{
					this._HOKA_2_HON = value;
					OnPropertyChanged(@"HOKA_2_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（2）ピッチ式
		private string _HOKA_2_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（2）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_2_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_2_PITCH_LEN_SHIKI)
				{
					this._HOKA_2_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_2_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（2）ピッチ
		/// <summary>
		/// Last core member of group 2. Setting it passes only HOKA_2_PITCH_METER to
		/// OnPropertyChanged, leaving group 2's pitch expression and count as they were.
		/// </summary>
		private decimal? _HOKA_2_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（2）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_2_PITCH_METER
		{
			get { return this._HOKA_2_PITCH_METER; }
			set
			{
				if (value != this._HOKA_2_PITCH_METER)
				{
					this._HOKA_2_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_2_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（3）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Names are plain strings compared exactly, so a label that differs only in full-width
		/// versus half-width characters counts as a different value and is stored and announced.
		/// </summary>
		private string _HOKA_3_NM;
		/// <summary>
		/// 補足筋　名称（3）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_NM
		{
			get { return this._HOKA_3_NM; }
			set
			{
				if (value != this._HOKA_3_NM)
				{
					this._HOKA_3_NM = value;
					OnPropertyChanged(@"HOKA_3_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（3）記号
		private string _HOKA_3_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（3）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_ZAI_CD
		{
			get { return this._HOKA_3_ZAI_CD; }
			set
			{
				if (value != this._HOKA_3_ZAI_CD)
				{
					this._HOKA_3_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_3_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（3）径
		private int? _HOKA_3_KEI;
		/// <summary>
		/// 補足筋　名称（3）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_3_KEI
		{
			get { return this._HOKA_3_KEI; }
			set
			{
				if (value != this._HOKA_3_KEI)
				{
					this._HOKA_3_KEI = value;
					OnPropertyChanged(@"HOKA_3_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（3）長さ式
		private string _HOKA_3_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（3）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_LEN_SHIKI
		{
			get { return this._HOKA_3_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_3_LEN_SHIKI)
				{
					this._HOKA_3_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_3_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		/// <summary>
		/// TEI expression for group 3, separate from the TEI expressions of groups 2 and 4 despite
		/// the shared summary text.
		/// </summary>
		private string _HOKA_3_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式
		/// </summary>
		[DataMember]
		public string HOKA_3_TEI_LEN_SHIKI
		{
			get { return this._HOKA_3_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_3_TEI_LEN_SHIKI)
				{
					this._HOKA_3_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_3_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_3_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_TGT_LEN_SHIKI
		{
			get { return this._HOKA_3_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_3_TGT_LEN_SHIKI)
				{
					this._HOKA_3_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_3_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（3）本数
		/// <summary>
		/// With null stored, setting 2 raises a notification. Setting 2 again raises none, and
		/// setting null afterwards raises one more as the count is cleared.
		/// </summary>
		private int? _HOKA_3_HON;
		/// <summary>
		/// 補足筋　名称（3）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_3_HON
		{
			get { return this._HOKA_3_HON; }
			set
			{
				if (value != this._HOKA_3_HON)
				{
					this._HOKA_3_HON = value;
					OnPropertyChanged(@"HOKA_3_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（3）ピッチ式
		private string _HOKA_3_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（3）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_3_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_3_PITCH_LEN_SHIKI)
				{
					this._HOKA_3_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_3_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（3）ピッチ
		private decimal? _HOKA_3_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（3）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_3_PITCH_METER
		{
			get { return this._HOKA_3_PITCH_METER; }
			set
			{
				if (value != this._HOKA_3_PITCH_METER)
				{
					this._HOKA_3_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_3_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（4）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Group 4 is the last group that has CON and WAKU members; groups 5 to 16 have only the
		/// nine core members.
		/// </summary>
		private string _HOKA_4_NM;
		/// <summary>
		/// 補足筋　名称（4）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_NM
		{
			get { return this._HOKA_4_NM; }
			set
			{
				if (value != this._HOKA_4_NM)
				{
					this._HOKA_4_NM = value;
					OnPropertyChanged(@"HOKA_4_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（4）記号
		private string _HOKA_4_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（4）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_ZAI_CD
		{
			get { return this._HOKA_4_ZAI_CD; }
			set
			{
				if (value != this._HOKA_4_ZAI_CD)
				{
					this._HOKA_4_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_4_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（4）径
		private int? _HOKA_4_KEI;
		/// <summary>
		/// 補足筋　名称（4）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_4_KEI
		{
			get { return this._HOKA_4_KEI; }
			set
			{
				if (value != this._HOKA_4_KEI)
				{
					this._HOKA_4_KEI = value;
					OnPropertyChanged(@"HOKA_4_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（4）長さ式
		private string _HOKA_4_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（4）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_LEN_SHIKI
		{
			get { return this._HOKA_4_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_4_LEN_SHIKI)
				{
					this._HOKA_4_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_4_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_4_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_TEI_LEN_SHIKI
		{
			get { return this._HOKA_4_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_4_TEI_LEN_SHIKI)
				{
					this._HOKA_4_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_4_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_4_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_TGT_LEN_SHIKI
		{
			get { return this._HOKA_4_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_4_TGT_LEN_SHIKI)
				{
					this._HOKA_4_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_4_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（4）本数
		/// <summary>
		/// Count for group 4. Its frame and concrete blocks have their own KASHO counts, which are
		/// separate fields and are not summed with this one.
		/// </summary>
		private int? _HOKA_4_HON;
		/// <summary>
		/// 補足筋　名称（4）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_4_HON
		{
			get { return this._HOKA_4_HON; }
			set
			{
				if (value != this._HOKA_4_HON)
				{
					this._HOKA_4_HON = value;
					OnPropertyChanged(@"HOKA_4_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（4）ピッチ式
		private string _HOKA_4_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（4）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_4_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_4_PITCH_LEN_SHIKI)
				{
					this._HOKA_4_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_4_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（4）ピッチ
		private decimal? _HOKA_4_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（4）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_4_PITCH_METER
		{
			get { return this._HOKA_4_PITCH_METER; }
			set
			{
				if (value != this._HOKA_4_PITCH_METER)
				{
					this._HOKA_4_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_4_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋（1）　コンクリート強度区分記号
		/// <summary>
		/// Concrete block for group 1: a strength code, a MINUS_SHIJI text, height, width and
		/// length expressions, and a KASHO count. It is separate from the class-level CON_KYODO_CD,
		/// and nothing copies one into the other.
		/// </summary>
		private string _HOKA_1_CON_KYODO_CD;
		/// <summary>
		/// 補足筋（1）　コンクリート強度区分記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_KYODO_CD
		{
			get { return this._HOKA_1_CON_KYODO_CD; }
			set
			{
				if (value != this._HOKA_1_CON_KYODO_CD)
				{
					this._HOKA_1_CON_KYODO_CD = value;
					OnPropertyChanged(@"HOKA_1_CON_KYODO_CD");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（1）　マイナス指示
		/// <summary>
		/// Held as a string rather than a bool, so any text is accepted. Code that reads it decides
		/// which strings mean an instruction is present, and null and "" stay different values in
		/// the setter.
		/// </summary>
		private string _HOKA_1_CON_MINUS_SHIJI;
		/// <summary>
		/// 補足筋　コンクリート（1）　マイナス指示を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_MINUS_SHIJI
		{
			get { return this._HOKA_1_CON_MINUS_SHIJI; }
			set
			{
				if (value != this._HOKA_1_CON_MINUS_SHIJI)
				{
					this._HOKA_1_CON_MINUS_SHIJI = value;
					OnPropertyChanged(@"HOKA_1_CON_MINUS_SHIJI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（1）　高さ
		/// <summary>
		/// Height, width and length of the concrete block are each an expression string; they are
		/// not combined into an area or volume anywhere in this class.
		/// </summary>
		private string _HOKA_1_CON_TAKASA_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（1）　高さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_1_CON_TAKASA_SHIKI; }
			set
			{
				if (value != this._HOKA_1_CON_TAKASA_SHIKI)
				{
					this._HOKA_1_CON_TAKASA_SHIKI = value;
					OnPropertyChanged(@"HOKA_1_CON_TAKASA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（1）　幅　2016.08追加
		/// <summary>
		/// Width expression for the concrete block of group 1. As with height and length, "" and
		/// null are separate values, so switching between them counts as a change either way.
		/// </summary>
		private string _HOKA_1_CON_HABA_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（1）　幅式　を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_HABA_SHIKI
		{
			get { return this._HOKA_1_CON_HABA_SHIKI; }
			set
			{
				if (value != this._HOKA_1_CON_HABA_SHIKI)
				{
					this._HOKA_1_CON_HABA_SHIKI = value;
					OnPropertyChanged(@"HOKA_1_CON_HABA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（1）　長さ	     SEQ_51に合わせて長さ式に変更
		/// <summary>
		/// The concrete length is text rather than a number, so it can hold an expression. It is a
		/// different member from HOKA_1_LEN_SHIKI, the bar length expression of the same group.
		/// </summary>
		private string _HOKA_1_CON_LEN_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（1）　長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_LEN_SHIKI
		{
			get { return this._HOKA_1_CON_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_1_CON_LEN_SHIKI)
				{
					this._HOKA_1_CON_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_1_CON_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（1）　箇所
		/// <summary>
		/// KASHO is the only numeric member of the concrete block. As an int? it keeps null apart
		/// from 0, and no minimum is enforced.
		/// </summary>
		private int? _HOKA_1_CON_KASHO;
		/// <summary>
		/// 補足筋　コンクリート（1）　箇所を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_1_CON_KASHO
		{
			get { return this._HOKA_1_CON_KASHO; }
			set
			{
				if (value != this._HOKA_1_CON_KASHO)
				{
					this._HOKA_1_CON_KASHO = value;
					OnPropertyChanged(@"HOKA_1_CON_KASHO");
				}
			}
		}
		#endregion



		#region 補足筋（2）　コンクリート強度区分記号
		/// <summary>
		/// Group 2's concrete block has the same six members as group 1's. Nothing copies values
		/// between groups, so each group's block starts null on its own.
		/// </summary>
		private string _HOKA_2_CON_KYODO_CD;
		/// <summary>
		/// 補足筋（2）　コンクリート強度区分記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_KYODO_CD
		{
			get { return this._HOKA_2_CON_KYODO_CD; }
			set
			{
				if (value != this._HOKA_2_CON_KYODO_CD)
				{
					this._HOKA_2_CON_KYODO_CD = value;
					OnPropertyChanged(@"HOKA_2_CON_KYODO_CD");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（2）　マイナス指示
		private string _HOKA_2_CON_MINUS_SHIJI;
		/// <summary>
		/// 補足筋　コンクリート（2）　マイナス指示を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_MINUS_SHIJI
		{
			get { return this._HOKA_2_CON_MINUS_SHIJI; }
			set
			{
				if (value != this._HOKA_2_CON_MINUS_SHIJI)
				{
					this._HOKA_2_CON_MINUS_SHIJI = value;
					OnPropertyChanged(@"HOKA_2_CON_MINUS_SHIJI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（2）　高さ
		private string _HOKA_2_CON_TAKASA_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（2）　高さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_2_CON_TAKASA_SHIKI; }
			set
			{
				if (value != this._HOKA_2_CON_TAKASA_SHIKI)
				{
					this._HOKA_2_CON_TAKASA_SHIKI = value;
					OnPropertyChanged(@"HOKA_2_CON_TAKASA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（2）　幅　2016.08追加
		private string _HOKA_2_CON_HABA_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（2）　幅式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_HABA_SHIKI
		{
			get { return this._HOKA_2_CON_HABA_SHIKI; }
			set
			{
				if (value != this._HOKA_2_CON_HABA_SHIKI)
				{
					this._HOKA_2_CON_HABA_SHIKI = value;
					OnPropertyChanged(@"HOKA_2_CON_HABA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（2）　長さ		SEQ_51に合わせて長さ式に変更
		private string _HOKA_2_CON_LEN_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（2）　長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_LEN_SHIKI
		{
			get { return this._HOKA_2_CON_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_2_CON_LEN_SHIKI)
				{
					this._HOKA_2_CON_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_2_CON_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（2）　箇所
		/// <summary>
		/// With 1 stored, assigning 1 again is ignored; assigning 2 stores it and passes
		/// HOKA_2_CON_KASHO to OnPropertyChanged.
		/// </summary>
		private int? _HOKA_2_CON_KASHO;
		/// <summary>
		/// 補足筋　コンクリート（2）　箇所を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_2_CON_KASHO
		{
			get { return this._HOKA_2_CON_KASHO; }
			set
			{
				if (value != this._HOKA_2_CON_KASHO)
				{
					this._HOKA_2_CON_KASHO = value;
					OnPropertyChanged(@"HOKA_2_CON_KASHO");
				}
			}
		}
		#endregion



		#region 補足筋（3）　コンクリート強度区分記号
		/// <summary>
		/// Group 3 concrete block, same shape as groups 1 and 2 and independent of them.
		/// </summary>
		private string _HOKA_3_CON_KYODO_CD;
		/// <summary>
		/// 補足筋（3）　コンクリート強度区分記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_KYODO_CD
		{
			get { return this._HOKA_3_CON_KYODO_CD; }
			set
			{
				if (value != this._HOKA_3_CON_KYODO_CD)
				{
					this._HOKA_3_CON_KYODO_CD = value;
					OnPropertyChanged(@"HOKA_3_CON_KYODO_CD");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（3）　マイナス指示
		private string _HOKA_3_CON_MINUS_SHIJI;
		/// <summary>
		/// 補足筋　コンクリート（3）　マイナス指示を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_MINUS_SHIJI
		{
			get { return this._HOKA_3_CON_MINUS_SHIJI; }
			set
			{
				if (value != this._HOKA_3_CON_MINUS_SHIJI)
				{
					this._HOKA_3_CON_MINUS_SHIJI = value;
					OnPropertyChanged(@"HOKA_3_CON_MINUS_SHIJI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（3）　高さ
		private string _HOKA_3_CON_TAKASA_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（3）　高さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_3_CON_TAKASA_SHIKI; }
			set
			{
				if (value != this._HOKA_3_CON_TAKASA_SHIKI)
				{
					this._HOKA_3_CON_TAKASA_SHIKI = value;
					OnPropertyChanged(@"HOKA_3_CON_TAKASA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（3）　幅　2016.08追加
		private string _HOKA_3_CON_HABA_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（3）　幅式　を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_HABA_SHIKI
		{
			get { return this._HOKA_3_CON_HABA_SHIKI; }
			set
			{
				if (value != this._HOKA_3_CON_HABA_SHIKI)
				{
					this._HOKA_3_CON_HABA_SHIKI = value;
					OnPropertyChanged(@"HOKA_3_CON_HABA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（3）　長さ		SEQ_51に合わせて長さ式に変更
		private string _HOKA_3_CON_LEN_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（3）　長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_LEN_SHIKI
		{
			get { return this._HOKA_3_CON_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_3_CON_LEN_SHIKI)
				{
					this._HOKA_3_CON_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_3_CON_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（3）　箇所
		private int? _HOKA_3_CON_KASHO;
		/// <summary>
		/// 補足筋　コンクリート（3）　箇所を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_3_CON_KASHO
		{
			get { return this._HOKA_3_CON_KASHO; }
			set
			{
				if (value != this._HOKA_3_CON_KASHO)
				{
					this._HOKA_3_CON_KASHO = value;
					OnPropertyChanged(@"HOKA_3_CON_KASHO");
				}
			}
		}
		#endregion



		#region 補足筋（4）　コンクリート強度区分記号
		/// <summary>
		/// Group 4 concrete block, the last of the four; no group above 4 has concrete members.
		/// </summary>
		private string _HOKA_4_CON_KYODO_CD;
		/// <summary>
		/// 補足筋（4）　コンクリート強度区分記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_KYODO_CD
		{
			get { return this._HOKA_4_CON_KYODO_CD; }
			set
			{
				if (value != this._HOKA_4_CON_KYODO_CD)
				{
					this._HOKA_4_CON_KYODO_CD = value;
					OnPropertyChanged(@"HOKA_4_CON_KYODO_CD");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（4）　マイナス指示
		private string _HOKA_4_CON_MINUS_SHIJI;
		/// <summary>
		/// 補足筋　コンクリート（4）　マイナス指示を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_MINUS_SHIJI
		{
			get { return this._HOKA_4_CON_MINUS_SHIJI; }
			set
			{
				if (value != this._HOKA_4_CON_MINUS_SHIJI)
				{
					this._HOKA_4_CON_MINUS_SHIJI = value;
					OnPropertyChanged(@"HOKA_4_CON_MINUS_SHIJI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（4）　高さ
		private string _HOKA_4_CON_TAKASA_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（4）　高さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_TAKASA_SHIKI
		{
			get { return this._HOKA_4_CON_TAKASA_SHIKI; }
			set
			{
				if (value != this._HOKA_4_CON_TAKASA_SHIKI)
				{
					this._HOKA_4_CON_TAKASA_SHIKI = value;
					OnPropertyChanged(@"HOKA_4_CON_TAKASA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（4）　幅　2016.08追加
		private string _HOKA_4_CON_HABA_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（4）　幅式　を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_HABA_SHIKI
		{
			get { return this._HOKA_4_CON_HABA_SHIKI; }
			set
			{
				if (value != this._HOKA_4_CON_HABA_SHIKI)
				{
					this._HOKA_4_CON_HABA_SHIKI = value;
					OnPropertyChanged(@"HOKA_4_CON_HABA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（4）　長さ		SEQ_51に合わせて長さ式に変更
		private string _HOKA_4_CON_LEN_SHIKI;
		/// <summary>
		/// 補足筋　コンクリート（4）　長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_LEN_SHIKI
		{
			get { return this._HOKA_4_CON_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_4_CON_LEN_SHIKI)
				{
					this._HOKA_4_CON_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_4_CON_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　コンクリート（4）　箇所
		/// <summary>
		/// Last member of the concrete blocks. Groups 5 to 16 have no counterpart, so code that
		/// loops over all groups has to skip concrete data above group 4.
		/// </summary>
		private int? _HOKA_4_CON_KASHO;
		/// <summary>
		/// 補足筋　コンクリート（4）　箇所を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_4_CON_KASHO
		{
			get { return this._HOKA_4_CON_KASHO; }
			set
			{
				if (value != this._HOKA_4_CON_KASHO)
				{
					this._HOKA_4_CON_KASHO = value;
					OnPropertyChanged(@"HOKA_4_CON_KASHO");
				}
			}
		}
		#endregion



		#region 補足筋（1）　形状記号
		/// <summary>
		/// Frame block for group 1 starts here: a shape code, a MINUS_SHIJI text, width and length
		/// expressions, and a KASHO count. Unlike the concrete block, it has no height or strength
		/// member.
		/// </summary>
		private string _HOKA_1_KATASHU_CD;
		/// <summary>
		/// 補足筋（1）　形状記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_KATASHU_CD
		{
			get { return this._HOKA_1_KATASHU_CD; }
			set
			{
				if (value != this._HOKA_1_KATASHU_CD)
				{
					this._HOKA_1_KATASHU_CD = value;
					OnPropertyChanged(@"HOKA_1_KATASHU_CD");
				}
			}
		}
		#endregion

		#region 補足筋（1）　枠　マイナス指示
		/// <summary>
		/// Separate from HOKA_1_CON_MINUS_SHIJI; the concrete and frame blocks each keep their own
		/// instruction text.
		/// </summary>
		private string _HOKA_1_WAKU_MINUS_SHIJI;
		/// <summary>
		/// 補足筋（1）　枠　マイナス指示を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_1_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != this._HOKA_1_WAKU_MINUS_SHIJI)
				{
					this._HOKA_1_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged(@"HOKA_1_WAKU_MINUS_SHIJI");
				}
			}
		}
		#endregion

		#region 補足筋　枠（1）　幅　2016.08追加
		private string _HOKA_1_WAKU_HABA_SHIKI;
		/// <summary>
		/// 補足筋　枠（1）　幅式　を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_1_WAKU_HABA_SHIKI; }
			set
			{
				if (value != this._HOKA_1_WAKU_HABA_SHIKI)
				{
					this._HOKA_1_WAKU_HABA_SHIKI = value;
					OnPropertyChanged(@"HOKA_1_WAKU_HABA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋（1）　枠　長さ式	2016.08 SEQ_51に合わせて長さ式に変更
		/// <summary>
		/// Frame length as an expression string, distinct from both the concrete length and the bar
		/// length expression of group 1.
		/// </summary>
		private string _HOKA_1_WAKU_LEN_SHIKI;
		/// <summary>
		/// 補足筋（1）　枠　長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_1_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_1_WAKU_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_1_WAKU_LEN_SHIKI)
				{
					this._HOKA_1_WAKU_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_1_WAKU_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋（1）　枠　箇所
		/// <summary>
		/// Separate from HOKA_1_CON_KASHO. The two counts are stored and announced independently,
		/// so one can be 0 while the other is null.
		/// </summary>
		private int? _HOKA_1_WAKU_KASHO;
		/// <summary>
		/// 補足筋（1）　枠　箇所を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_1_WAKU_KASHO
		{
			get { return this._HOKA_1_WAKU_KASHO; }
			set
			{
				if (value != this._HOKA_1_WAKU_KASHO)
				{
					this._HOKA_1_WAKU_KASHO = value;
					OnPropertyChanged(@"HOKA_1_WAKU_KASHO");
				}
			}
		}
		#endregion


		#region 補足筋（2）　形状記号
		/// <summary>
		/// Frame block for group 2, with the same five members as group 1's frame block and no
		/// shared state with it.
		/// </summary>
		private string _HOKA_2_KATASHU_CD;
		/// <summary>
		/// 補足筋（2）　形状記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_KATASHU_CD
		{
			get { return this._HOKA_2_KATASHU_CD; }
			set
			{
				if (value != this._HOKA_2_KATASHU_CD)
				{
					this._HOKA_2_KATASHU_CD = value;
					OnPropertyChanged(@"HOKA_2_KATASHU_CD");
				}
			}
		}
		#endregion
		
		#region 補足筋（2）　枠　マイナス指示
		private string _HOKA_2_WAKU_MINUS_SHIJI;
		/// <summary>
		/// 補足筋（2）　枠　マイナス指示を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_2_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != this._HOKA_2_WAKU_MINUS_SHIJI)
				{
					this._HOKA_2_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged(@"HOKA_2_WAKU_MINUS_SHIJI");
				}
			}
		}
		#endregion

		#region 補足筋　枠（2）　幅　2016.08追加
		private string _HOKA_2_WAKU_HABA_SHIKI;
		/// <summary>
		/// 補足筋　枠（2）　幅式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_2_WAKU_HABA_SHIKI; }
			set
			{
				if (value != this._HOKA_2_WAKU_HABA_SHIKI)
				{
					this._HOKA_2_WAKU_HABA_SHIKI = value;
					OnPropertyChanged(@"HOKA_2_WAKU_HABA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋（2）　枠　長さ式	2016.08 SEQ_51に合わせて長さ式に変更
		private string _HOKA_2_WAKU_LEN_SHIKI;
		/// <summary>
		/// 補足筋（2）　枠　長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_2_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_2_WAKU_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_2_WAKU_LEN_SHIKI)
				{
					this._HOKA_2_WAKU_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_2_WAKU_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋（2）　枠　箇所
		private int? _HOKA_2_WAKU_KASHO;
		/// <summary>
		/// 補足筋（2）　枠　箇所を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_2_WAKU_KASHO
		{
			get { return this._HOKA_2_WAKU_KASHO; }
			set
			{
				if (value != this._HOKA_2_WAKU_KASHO)
				{
					this._HOKA_2_WAKU_KASHO = value;
					OnPropertyChanged(@"HOKA_2_WAKU_KASHO");
				}
			}
		}
		#endregion


		#region 補足筋（3）　形状記号
		/// <summary>
		/// Frame block for group 3. As in the other frame blocks, the shape code is free text
		/// compared ordinally.
		/// </summary>
		private string _HOKA_3_KATASHU_CD;
		/// <summary>
		/// 補足筋（3）　形状記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_KATASHU_CD
		{
			get { return this._HOKA_3_KATASHU_CD; }
			set
			{
				if (value != this._HOKA_3_KATASHU_CD)
				{
					this._HOKA_3_KATASHU_CD = value;
					OnPropertyChanged(@"HOKA_3_KATASHU_CD");
				}
			}
		}
		#endregion

		#region 補足筋（3）　枠　マイナス指示
		private string _HOKA_3_WAKU_MINUS_SHIJI;
		/// <summary>
		/// 補足筋（3）　枠　マイナス指示を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_3_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != this._HOKA_3_WAKU_MINUS_SHIJI)
				{
					this._HOKA_3_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged(@"HOKA_3_WAKU_MINUS_SHIJI");
				}
			}
		}
		#endregion

		#region 補足筋（3）　枠　幅　2016.08追加
		private string _HOKA_3_WAKU_HABA_SHIKI;
		/// <summary>
		/// 補足筋（3）　枠　幅式　を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_3_WAKU_HABA_SHIKI; }
			set
			{
				if (value != this._HOKA_3_WAKU_HABA_SHIKI)
				{
					this._HOKA_3_WAKU_HABA_SHIKI = value;
					OnPropertyChanged(@"HOKA_3_WAKU_HABA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋（3）　枠　長さ式	2016.08  SEQ_51に合わせて長さ式に変更
		private string _HOKA_3_WAKU_LEN_SHIKI;
		/// <summary>
		/// 補足筋（3）　枠　長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_3_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_3_WAKU_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_3_WAKU_LEN_SHIKI)
				{
					this._HOKA_3_WAKU_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_3_WAKU_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋（3）　枠　箇所
		private int? _HOKA_3_WAKU_KASHO;
		/// <summary>
		/// 補足筋（3）　枠　箇所を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_3_WAKU_KASHO
		{
			get { return this._HOKA_3_WAKU_KASHO; }
			set
			{
				if (value != this._HOKA_3_WAKU_KASHO)
				{
					this._HOKA_3_WAKU_KASHO = value;
					OnPropertyChanged(@"HOKA_3_WAKU_KASHO");
				}
			}
		}
		#endregion


		#region 補足筋（4）　形状記号
		/// <summary>
		/// Frame block for group 4, the last frame block in the class.
		/// </summary>
		private string _HOKA_4_KATASHU_CD;
		/// <summary>
		/// 補足筋（4）　形状記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_KATASHU_CD
		{
			get { return this._HOKA_4_KATASHU_CD; }
			set
			{
				if (value != this._HOKA_4_KATASHU_CD)
				{
					this._HOKA_4_KATASHU_CD = value;
					OnPropertyChanged(@"HOKA_4_KATASHU_CD");
				}
			}
		}
		#endregion

		#region 補足筋（4）　枠　マイナス指示
		private string _HOKA_4_WAKU_MINUS_SHIJI;
		/// <summary>
		/// 補足筋（4）　枠　マイナス指示を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_WAKU_MINUS_SHIJI
		{
			get { return this._HOKA_4_WAKU_MINUS_SHIJI; }
			set
			{
				if (value != this._HOKA_4_WAKU_MINUS_SHIJI)
				{
					this._HOKA_4_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged(@"HOKA_4_WAKU_MINUS_SHIJI");
				}
			}
		}
		#endregion

		#region 補足筋　枠（4）　幅　2016.08 追加
		private string _HOKA_4_WAKU_HABA_SHIKI;
		/// <summary>
		/// 補足筋（4）　枠　幅式　を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_WAKU_HABA_SHIKI
		{
			get { return this._HOKA_4_WAKU_HABA_SHIKI; }
			set
			{
				if (value != this._HOKA_4_WAKU_HABA_SHIKI)
				{
					this._HOKA_4_WAKU_HABA_SHIKI = value;
					OnPropertyChanged(@"HOKA_4_WAKU_HABA_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋（4）　枠　長さ式	2016.08 SEQ_51に合わせて長さ式に変更
		private string _HOKA_4_WAKU_LEN_SHIKI;
		/// <summary>
		/// 補足筋（4）　枠　長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_4_WAKU_LEN_SHIKI
		{
			get { return this._HOKA_4_WAKU_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_4_WAKU_LEN_SHIKI)
				{
					this._HOKA_4_WAKU_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_4_WAKU_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋（4）　枠　箇所
		/// <summary>
		/// Last frame member. After it, group 5 starts with only core members, so no WAKU data
		/// exists for groups 5 to 16.
		/// </summary>
		private int? _HOKA_4_WAKU_KASHO;
		/// <summary>
		/// 補足筋（4）　枠　箇所を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_4_WAKU_KASHO
		{
			get { return this._HOKA_4_WAKU_KASHO; }
			set
			{
				if (value != this._HOKA_4_WAKU_KASHO)
				{
					this._HOKA_4_WAKU_KASHO = value;
					OnPropertyChanged(@"HOKA_4_WAKU_KASHO");
				}
			}
		}
		#endregion
	

		#region 補足筋　名称（5）（全項目　部材明細入力部で登録）
		/// <summary>
		/// From group 5 on, groups have only the nine core members, so setting a HOKA_5 value
		/// cannot affect any CON or WAKU data.
		/// </summary>
		private string _HOKA_5_NM;
		/// <summary>
		/// 補足筋　名称（5）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_5_NM
		{
			get { return this._HOKA_5_NM; }
			set
			{
				if (value != this._HOKA_5_NM)
				{
					this._HOKA_5_NM = value;
					OnPropertyChanged(@"HOKA_5_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（5）記号
		private string _HOKA_5_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（5）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_5_ZAI_CD
		{
			get { return this._HOKA_5_ZAI_CD; }
			set
			{
				if (value != this._HOKA_5_ZAI_CD)
				{
					this._HOKA_5_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_5_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（5）径
		private int? _HOKA_5_KEI;
		/// <summary>
		/// 補足筋　名称（5）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_5_KEI
		{
			get { return this._HOKA_5_KEI; }
			set
			{
				if (value != this._HOKA_5_KEI)
				{
					this._HOKA_5_KEI = value;
					OnPropertyChanged(@"HOKA_5_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（5）長さ式
		/// <summary>
		/// Length expression for group 5, stored as text with exact-character comparison, so
		/// changes in whitespace alone count as new values.
		/// </summary>
		private string _HOKA_5_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（5）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_5_LEN_SHIKI
		{
			get { return this._HOKA_5_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_5_LEN_SHIKI)
				{
					this._HOKA_5_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_5_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_5_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_5_TEI_LEN_SHIKI
		{
			get { return this._HOKA_5_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_5_TEI_LEN_SHIKI)
				{
					this._HOKA_5_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_5_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_5_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_5_TGT_LEN_SHIKI
		{
			get { return this._HOKA_5_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_5_TGT_LEN_SHIKI)
				{
					this._HOKA_5_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_5_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（5）本数
		/// <summary>
		/// Count for group 5. A negative or zero count is stored as given; only inequality with the
		/// current value decides whether anything happens.
		/// </summary>
		private int? _HOKA_5_HON;
		/// <summary>
		/// 補足筋　名称（5）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_5_HON
		{
			get { return this._HOKA_5_HON; }
			set
			{
				if (value != this._HOKA_5_HON)
				{
					this._HOKA_5_HON = value;
					OnPropertyChanged(@"HOKA_5_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（5）ピッチ式
		private string _HOKA_5_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（5）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_5_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_5_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_5_PITCH_LEN_SHIKI)
				{
					this._HOKA_5_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_5_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（5）ピッチ
		private decimal? _HOKA_5_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（5）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_5_PITCH_METER
		{
			get { return this._HOKA_5_PITCH_METER; }
			set
			{
				if (value != this._HOKA_5_PITCH_METER)
				{
					this._HOKA_5_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_5_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（6）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Group 6 can be filled while groups 1 to 5 stay null. The class keeps no record of how
		/// many groups hold data.
		/// </summary>
		private string _HOKA_6_NM;
		/// <summary>
		/// 補足筋　名称（6）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_6_NM
		{
			get { return this._HOKA_6_NM; }
			set
			{
				if (value != this._HOKA_6_NM)
				{
					this._HOKA_6_NM = value;
					OnPropertyChanged(@"HOKA_6_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（6）記号
		private string _HOKA_6_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（6）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_6_ZAI_CD
		{
			get { return this._HOKA_6_ZAI_CD; }
			set
			{
				if (value != this._HOKA_6_ZAI_CD)
				{
					this._HOKA_6_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_6_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（6）径
		private int? _HOKA_6_KEI;
		/// <summary>
		/// 補足筋　名称（6）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_6_KEI
		{
			get { return this._HOKA_6_KEI; }
			set
			{
				if (value != this._HOKA_6_KEI)
				{
					this._HOKA_6_KEI = value;
					OnPropertyChanged(@"HOKA_6_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（6）長さ式
		private string _HOKA_6_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（6）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_6_LEN_SHIKI
		{
			get { return this._HOKA_6_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_6_LEN_SHIKI)
				{
					this._HOKA_6_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_6_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_6_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_6_TEI_LEN_SHIKI
		{
			get { return this._HOKA_6_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_6_TEI_LEN_SHIKI)
				{
					this._HOKA_6_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_6_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_6_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_6_TGT_LEN_SHIKI
		{
			get { return this._HOKA_6_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_6_TGT_LEN_SHIKI)
				{
					this._HOKA_6_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_6_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（6）本数
		private int? _HOKA_6_HON;
		/// <summary>
		/// 補足筋　名称（6）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_6_HON
		{
			get { return this._HOKA_6_HON; }
			set
			{
				if (value != this._HOKA_6_HON)
				{
					this._HOKA_6_HON = value;
					OnPropertyChanged(@"HOKA_6_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（6）ピッチ式
		private string _HOKA_6_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（6）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_6_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_6_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_6_PITCH_LEN_SHIKI)
				{
					this._HOKA_6_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_6_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（6）ピッチ(m)
		/// <summary>
		/// Pitch value for group 6. Despite the unit in the region title, nothing converts or
		/// checks the unit; the decimal is stored as supplied.
		/// </summary>
		private decimal? _HOKA_6_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（6）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_6_PITCH_METER
		{
			get { return this._HOKA_6_PITCH_METER; }
			set
			{
				if (value != this._HOKA_6_PITCH_METER)
				{
					this._HOKA_6_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_6_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（7）（全項目　部材明細入力部で登録）
		/// <summary>
		/// A group whose name stays null may still have its other members set, since no setter here
		/// checks HOKA_7_NM.
		/// </summary>
		private string _HOKA_7_NM;
		/// <summary>
		/// 補足筋　名称（7）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_7_NM
		{
			get { return this._HOKA_7_NM; }
			set
			{
				if (value != this._HOKA_7_NM)
				{
					this._HOKA_7_NM = value;
					OnPropertyChanged(@"HOKA_7_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（7）記号
		private string _HOKA_7_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（7）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_7_ZAI_CD
		{
			get { return this._HOKA_7_ZAI_CD; }
			set
			{
				if (value != this._HOKA_7_ZAI_CD)
				{
					this._HOKA_7_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_7_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（7）径
		private int? _HOKA_7_KEI;
		/// <summary>
		/// 補足筋　名称（7）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_7_KEI
		{
			get { return this._HOKA_7_KEI; }
			set
			{
				if (value != this._HOKA_7_KEI)
				{
					this._HOKA_7_KEI = value;
					OnPropertyChanged(@"HOKA_7_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（7）長さ式
		private string _HOKA_7_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（7）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_7_LEN_SHIKI
		{
			get { return this._HOKA_7_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_7_LEN_SHIKI)
				{
					this._HOKA_7_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_7_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_7_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_7_TEI_LEN_SHIKI
		{
			get { return this._HOKA_7_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_7_TEI_LEN_SHIKI)
				{
					this._HOKA_7_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_7_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_7_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_7_TGT_LEN_SHIKI
		{
			get { return this._HOKA_7_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_7_TGT_LEN_SHIKI)
				{
					this._HOKA_7_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_7_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（7）本数
		/// <summary>
		/// With 5 stored, assigning null clears the count and announces it; assigning 5 again
		/// afterwards is a change from null and is announced too.
		/// </summary>
		private int? _HOKA_7_HON;
		/// <summary>
		/// 補足筋　名称（7）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_7_HON
		{
			get { return this._HOKA_7_HON; }
			set
			{
				if (value != this._HOKA_7_HON)
				{
					this._HOKA_7_HON = value;
					OnPropertyChanged(@"HOKA_7_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（7）ピッチ式
		private string _HOKA_7_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（7）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_7_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_7_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_7_PITCH_LEN_SHIKI)
				{
					this._HOKA_7_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_7_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（7）ピッチ
		private decimal? _HOKA_7_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（7）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_7_PITCH_METER
		{
			get { return this._HOKA_7_PITCH_METER; }
			set
			{
				if (value != this._HOKA_7_PITCH_METER)
				{
					this._HOKA_7_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_7_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（8）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Group 8, same nine members as the other core groups, each with its own field and its own
		/// name passed to OnPropertyChanged.
		/// </summary>
		private string _HOKA_8_NM;
		/// <summary>
		/// 補足筋　名称（8）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_8_NM
		{
			get { return this._HOKA_8_NM; }
			set
			{
				if (value != this._HOKA_8_NM)
				{
					this._HOKA_8_NM = value;
					OnPropertyChanged(@"HOKA_8_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（8）記号
		private string _HOKA_8_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（8）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_8_ZAI_CD
		{
			get { return this._HOKA_8_ZAI_CD; }
			set
			{
				if (value != this._HOKA_8_ZAI_CD)
				{
					this._HOKA_8_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_8_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（8）径
		private int? _HOKA_8_KEI;
		/// <summary>
		/// 補足筋　名称（8）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_8_KEI
		{
			get { return this._HOKA_8_KEI; }
			set
			{
				if (value != this._HOKA_8_KEI)
				{
					this._HOKA_8_KEI = value;
					OnPropertyChanged(@"HOKA_8_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（8）長さ式
		private string _HOKA_8_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（8）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_8_LEN_SHIKI
		{
			get { return this._HOKA_8_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_8_LEN_SHIKI)
				{
					this._HOKA_8_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_8_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		/// <summary>
		/// TEI expression for group 8; it shares its summary with every other group's TEI
		/// expression but has its own field and notification name.
		/// </summary>
		private string _HOKA_8_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_8_TEI_LEN_SHIKI
		{
			get { return this._HOKA_8_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_8_TEI_LEN_SHIKI)
				{
					this._HOKA_8_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_8_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_8_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_8_TGT_LEN_SHIKI
		{
			get { return this._HOKA_8_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_8_TGT_LEN_SHIKI)
				{
					this._HOKA_8_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_8_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（8）本数
		private int? _HOKA_8_HON;
		/// <summary>
		/// 補足筋　名称（8）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_8_HON
		{
			get { return this._HOKA_8_HON; }
			set
			{
				if (value != this._HOKA_8_HON)
				{
					this._HOKA_8_HON = value;
					OnPropertyChanged(@"HOKA_8_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（8）ピッチ式
		private string _HOKA_8_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（8）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_8_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_8_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_8_PITCH_LEN_SHIKI)
				{
					this._HOKA_8_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_8_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（8）ピッチ
		private decimal? _HOKA_8_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（8）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_8_PITCH_METER
		{
			get { return this._HOKA_8_PITCH_METER; }
			set
			{
				if (value != this._HOKA_8_PITCH_METER)
				{
					this._HOKA_8_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_8_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（9）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Each setter makes one comparison, one assignment and one call, so assigning new values
		/// to all nine group-9 members results in nine OnPropertyChanged calls, each with its own
		/// name.
		/// </summary>
		private string _HOKA_9_NM;
		/// <summary>
		/// 補足筋　名称（9）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_9_NM
		{
			get { return this._HOKA_9_NM; }
			set
			{
				if (value != this._HOKA_9_NM)
				{
					this._HOKA_9_NM = value;
					OnPropertyChanged(@"HOKA_9_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（9）記号
		private string _HOKA_9_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（9）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_9_ZAI_CD
		{
			get { return this._HOKA_9_ZAI_CD; }
			set
			{
				if (value != this._HOKA_9_ZAI_CD)
				{
					this._HOKA_9_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_9_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（9）径
		private int? _HOKA_9_KEI;
		/// <summary>
		/// 補足筋　名称（9）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_9_KEI
		{
			get { return this._HOKA_9_KEI; }
			set
			{
				if (value != this._HOKA_9_KEI)
				{
					this._HOKA_9_KEI = value;
					OnPropertyChanged(@"HOKA_9_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（9）長さ式
		private string _HOKA_9_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（9）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_9_LEN_SHIKI
		{
			get { return this._HOKA_9_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_9_LEN_SHIKI)
				{
					this._HOKA_9_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_9_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_9_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_9_TEI_LEN_SHIKI
		{
			get { return this._HOKA_9_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_9_TEI_LEN_SHIKI)
				{
					this._HOKA_9_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_9_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_9_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_9_TGT_LEN_SHIKI
		{
			get { return this._HOKA_9_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_9_TGT_LEN_SHIKI)
				{
					this._HOKA_9_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_9_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（9）本数
		/// <summary>
		/// Count for group 9, independent of the pitch expression and pitch value of the same
		/// group.
		/// </summary>
		private int? _HOKA_9_HON;
		/// <summary>
		/// 補足筋　名称（9）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_9_HON
		{
			get { return this._HOKA_9_HON; }
			set
			{
				if (value != this._HOKA_9_HON)
				{
					this._HOKA_9_HON = value;
					OnPropertyChanged(@"HOKA_9_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（9）ピッチ式
		private string _HOKA_9_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（9）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_9_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_9_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_9_PITCH_LEN_SHIKI)
				{
					this._HOKA_9_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_9_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（9）ピッチ
		private decimal? _HOKA_9_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（9）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_9_PITCH_METER
		{
			get { return this._HOKA_9_PITCH_METER; }
			set
			{
				if (value != this._HOKA_9_PITCH_METER)
				{
					this._HOKA_9_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_9_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（10）（全項目　部材明細入力部で登録）
		/// <summary>
		/// From group 10 on, the number in the names has two digits, as in HOKA_10_NM. Names built
		/// from a number, such as "HOKA_" + n + "_NM", match these without padding.
		/// </summary>
		private string _HOKA_10_NM;
		/// <summary>
		/// 補足筋　名称（10）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_10_NM
		{
			get { return this._HOKA_10_NM; }
			set
			{
				if (value != this._HOKA_10_NM)
				{
					this._HOKA_10_NM = value;
					OnPropertyChanged(@"HOKA_10_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（10）記号
		private string _HOKA_10_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（10）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_10_ZAI_CD
		{
			get { return this._HOKA_10_ZAI_CD; }
			set
			{
				if (value != this._HOKA_10_ZAI_CD)
				{
					this._HOKA_10_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_10_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（10）径
		private int? _HOKA_10_KEI;
		/// <summary>
		/// 補足筋　名称（10）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_10_KEI
		{
			get { return this._HOKA_10_KEI; }
			set
			{
				if (value != this._HOKA_10_KEI)
				{
					this._HOKA_10_KEI = value;
					OnPropertyChanged(@"HOKA_10_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（10）長さ式
		private string _HOKA_10_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（10）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_10_LEN_SHIKI
		{
			get { return this._HOKA_10_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_10_LEN_SHIKI)
				{
					this._HOKA_10_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_10_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_10_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_10_TEI_LEN_SHIKI
		{
			get { return this._HOKA_10_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_10_TEI_LEN_SHIKI)
				{
					this._HOKA_10_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_10_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_10_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_10_TGT_LEN_SHIKI
		{
			get { return this._HOKA_10_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_10_TGT_LEN_SHIKI)
				{
					this._HOKA_10_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_10_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（10）本数
		private int? _HOKA_10_HON;
		/// <summary>
		/// 補足筋　名称（10）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_10_HON
		{
			get { return this._HOKA_10_HON; }
			set
			{
				if (value != this._HOKA_10_HON)
				{
					this._HOKA_10_HON = value;
					OnPropertyChanged(@"HOKA_10_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（10）ピッチ式
		private string _HOKA_10_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（10）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_10_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_10_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_10_PITCH_LEN_SHIKI)
				{
					this._HOKA_10_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_10_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（10）ピッチ
		/// <summary>
		/// Pitch value for group 10. As a decimal? it compares by value, so 0.100m over 0.1m is not
		/// a change.
		/// </summary>
		private decimal? _HOKA_10_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（10）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_10_PITCH_METER
		{
			get { return this._HOKA_10_PITCH_METER; }
			set
			{
				if (value != this._HOKA_10_PITCH_METER)
				{
					this._HOKA_10_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_10_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（11）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Group 11. Like every group, it shares no field with the others, so clearing it does not
		/// disturb the neighbouring groups.
		/// </summary>
		private string _HOKA_11_NM;
		/// <summary>
		/// 補足筋　名称（11）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_11_NM
		{
			get { return this._HOKA_11_NM; }
			set
			{
				if (value != this._HOKA_11_NM)
				{
					this._HOKA_11_NM = value;
					OnPropertyChanged(@"HOKA_11_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（11）記号
		private string _HOKA_11_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（11）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_11_ZAI_CD
		{
			get { return this._HOKA_11_ZAI_CD; }
			set
			{
				if (value != this._HOKA_11_ZAI_CD)
				{
					this._HOKA_11_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_11_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（11）径
		private int? _HOKA_11_KEI;
		/// <summary>
		/// 補足筋　名称（11）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_11_KEI
		{
			get { return this._HOKA_11_KEI; }
			set
			{
				if (value != this._HOKA_11_KEI)
				{
					this._HOKA_11_KEI = value;
					OnPropertyChanged(@"HOKA_11_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（11）長さ式
		private string _HOKA_11_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（11）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_11_LEN_SHIKI
		{
			get { return this._HOKA_11_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_11_LEN_SHIKI)
				{
					this._HOKA_11_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_11_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_11_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_11_TEI_LEN_SHIKI
		{
			get { return this._HOKA_11_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_11_TEI_LEN_SHIKI)
				{
					this._HOKA_11_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_11_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_11_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_11_TGT_LEN_SHIKI
		{
			get { return this._HOKA_11_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_11_TGT_LEN_SHIKI)
				{
					this._HOKA_11_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_11_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（11）本数
		private int? _HOKA_11_HON;
		/// <summary>
		/// 補足筋　名称（11）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_11_HON
		{
			get { return this._HOKA_11_HON; }
			set
			{
				if (value != this._HOKA_11_HON)
				{
					this._HOKA_11_HON = value;
					OnPropertyChanged(@"HOKA_11_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（11）ピッチ式
		/// <summary>
		/// The pitch expression and the pitch value of group 11 are separate; setting the text
		/// never fills HOKA_11_PITCH_METER.
		/// </summary>
		private string _HOKA_11_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（11）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_11_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_11_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_11_PITCH_LEN_SHIKI)
				{
					this._HOKA_11_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_11_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（11）ピッチ
		private decimal? _HOKA_11_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（11）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_11_PITCH_METER
		{
			get { return this._HOKA_11_PITCH_METER; }
			set
			{
				if (value != this._HOKA_11_PITCH_METER)
				{
					this._HOKA_11_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_11_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（12）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Group 12. Material codes in this and every group are compared ordinally, so "X1" and
		/// "x1" are two values.
		/// </summary>
		private string _HOKA_12_NM;
		/// <summary>
		/// 補足筋　名称（12）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_12_NM
		{
			get { return this._HOKA_12_NM; }
			set
			{
				if (value != this._HOKA_12_NM)
				{
					this._HOKA_12_NM = value;
					OnPropertyChanged(@"HOKA_12_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（12）記号
		private string _HOKA_12_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（12）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_12_ZAI_CD
		{
			get { return this._HOKA_12_ZAI_CD; }
			set
			{
				if (value != this._HOKA_12_ZAI_CD)
				{
					this._HOKA_12_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_12_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（12）径
		private int? _HOKA_12_KEI;
		/// <summary>
		/// 補足筋　名称（12）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_12_KEI
		{
			get { return this._HOKA_12_KEI; }
			set
			{
				if (value != this._HOKA_12_KEI)
				{
					this._HOKA_12_KEI = value;
					OnPropertyChanged(@"HOKA_12_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（12）長さ式
		private string _HOKA_12_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（12）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_12_LEN_SHIKI
		{
			get { return this._HOKA_12_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_12_LEN_SHIKI)
				{
					this._HOKA_12_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_12_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_12_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_12_TEI_LEN_SHIKI
		{
			get { return this._HOKA_12_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_12_TEI_LEN_SHIKI)
				{
					this._HOKA_12_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_12_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_12_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_12_TGT_LEN_SHIKI
		{
			get { return this._HOKA_12_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_12_TGT_LEN_SHIKI)
				{
					this._HOKA_12_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_12_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（12）本数
		/// <summary>
		/// With null stored, setting 0 counts as a change, so a count of zero stays distinguishable
		/// from a count that was never set.
		/// </summary>
		private int? _HOKA_12_HON;
		/// <summary>
		/// 補足筋　名称（12）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_12_HON
		{
			get { return this._HOKA_12_HON; }
			set
			{
				if (value != this._HOKA_12_HON)
				{
					this._HOKA_12_HON = value;
					OnPropertyChanged(@"HOKA_12_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（12）ピッチ式
		private string _HOKA_12_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（12）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_12_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_12_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_12_PITCH_LEN_SHIKI)
				{
					this._HOKA_12_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_12_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（12）ピッチ
		private decimal? _HOKA_12_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（12）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_12_PITCH_METER
		{
			get { return this._HOKA_12_PITCH_METER; }
			set
			{
				if (value != this._HOKA_12_PITCH_METER)
				{
					this._HOKA_12_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_12_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（13）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Group 13. Its string members accept null, "" or any text without checks, and switching
		/// between null and "" counts as a change.
		/// </summary>
		private string _HOKA_13_NM;
		/// <summary>
		/// 補足筋　名称（13）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_13_NM
		{
			get { return this._HOKA_13_NM; }
			set
			{
				if (value != this._HOKA_13_NM)
				{
					this._HOKA_13_NM = value;
					OnPropertyChanged(@"HOKA_13_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（13）記号
		private string _HOKA_13_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（13）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_13_ZAI_CD
		{
			get { return this._HOKA_13_ZAI_CD; }
			set
			{
				if (value != this._HOKA_13_ZAI_CD)
				{
					this._HOKA_13_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_13_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（13）径
		/// <summary>
		/// Whole-number diameter for group 13; a fractional diameter cannot be held here, and the
		/// class does no rounding into it.
		/// </summary>
		private int? _HOKA_13_KEI;
		/// <summary>
		/// 補足筋　名称（13）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_13_KEI
		{
			get { return this._HOKA_13_KEI; }
			set
			{
				if (value != this._HOKA_13_KEI)
				{
					this._HOKA_13_KEI = value;
					OnPropertyChanged(@"HOKA_13_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（13）長さ式
		private string _HOKA_13_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（13）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_13_LEN_SHIKI
		{
			get { return this._HOKA_13_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_13_LEN_SHIKI)
				{
					this._HOKA_13_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_13_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_13_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_13_TEI_LEN_SHIKI
		{
			get { return this._HOKA_13_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_13_TEI_LEN_SHIKI)
				{
					this._HOKA_13_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_13_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_13_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_13_TGT_LEN_SHIKI
		{
			get { return this._HOKA_13_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_13_TGT_LEN_SHIKI)
				{
					this._HOKA_13_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_13_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（13）本数
		private int? _HOKA_13_HON;
		/// <summary>
		/// 補足筋　名称（13）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_13_HON
		{
			get { return this._HOKA_13_HON; }
			set
			{
				if (value != this._HOKA_13_HON)
				{
					this._HOKA_13_HON = value;
					OnPropertyChanged(@"HOKA_13_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（13）ピッチ式
		private string _HOKA_13_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（13）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_13_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_13_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_13_PITCH_LEN_SHIKI)
				{
					this._HOKA_13_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_13_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（13）ピッチ
		private decimal? _HOKA_13_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（13）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_13_PITCH_METER
		{
			get { return this._HOKA_13_PITCH_METER; }
			set
			{
				if (value != this._HOKA_13_PITCH_METER)
				{
					this._HOKA_13_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_13_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（14）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Group 14, same layout as groups 5 to 13, with no CON or WAKU members.
		/// </summary>
		private string _HOKA_14_NM;
		/// <summary>
		/// 補足筋　名称（14）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_14_NM
		{
			get { return this._HOKA_14_NM; }
			set
			{
				if (value != this._HOKA_14_NM)
				{
					this._HOKA_14_NM = value;
					OnPropertyChanged(@"HOKA_14_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（14）記号
		private string _HOKA_14_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（14）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_14_ZAI_CD
		{
			get { return this._HOKA_14_ZAI_CD; }
			set
			{
				if (value != this._HOKA_14_ZAI_CD)
				{
					this._HOKA_14_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_14_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（14）径
		private int? _HOKA_14_KEI;
		/// <summary>
		/// 補足筋　名称（14）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_14_KEI
		{
			get { return this._HOKA_14_KEI; }
			set
			{
				if (value != this._HOKA_14_KEI)
				{
					this._HOKA_14_KEI = value;
					OnPropertyChanged(@"HOKA_14_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（14）長さ式
		private string _HOKA_14_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（14）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_14_LEN_SHIKI
		{
			get { return this._HOKA_14_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_14_LEN_SHIKI)
				{
					this._HOKA_14_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_14_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_14_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_14_TEI_LEN_SHIKI
		{
			get { return this._HOKA_14_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_14_TEI_LEN_SHIKI)
				{
					this._HOKA_14_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_14_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_14_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_14_TGT_LEN_SHIKI
		{
			get { return this._HOKA_14_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_14_TGT_LEN_SHIKI)
				{
					this._HOKA_14_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_14_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（14）本数
		private int? _HOKA_14_HON;
		/// <summary>
		/// 補足筋　名称（14）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_14_HON
		{
			get { return this._HOKA_14_HON; }
			set
			{
				if (value != this._HOKA_14_HON)
				{
					this._HOKA_14_HON = value;
					OnPropertyChanged(@"HOKA_14_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（14）ピッチ式
		private string _HOKA_14_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（14）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_14_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_14_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_14_PITCH_LEN_SHIKI)
				{
					this._HOKA_14_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_14_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（14）ピッチ
		/// <summary>
		/// Pitch value for group 14, stored without unit conversion or range check, so 0m and
		/// negative values are accepted.
		/// </summary>
		private decimal? _HOKA_14_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（14）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_14_PITCH_METER
		{
			get { return this._HOKA_14_PITCH_METER; }
			set
			{
				if (value != this._HOKA_14_PITCH_METER)
				{
					this._HOKA_14_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_14_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（15）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Group 15. Assigning the same values again raises no further notifications, because each
		/// setter returns early when nothing differs.
		/// </summary>
		private string _HOKA_15_NM;
		/// <summary>
		/// 補足筋　名称（15）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_15_NM
		{
			get { return this._HOKA_15_NM; }
			set
			{
				if (value != this._HOKA_15_NM)
				{
					this._HOKA_15_NM = value;
					OnPropertyChanged(@"HOKA_15_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（15）記号
		private string _HOKA_15_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（15）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_15_ZAI_CD
		{
			get { return this._HOKA_15_ZAI_CD; }
			set
			{
				if (value != this._HOKA_15_ZAI_CD)
				{
					this._HOKA_15_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_15_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（15）径
		private int? _HOKA_15_KEI;
		/// <summary>
		/// 補足筋　名称（15）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_15_KEI
		{
			get { return this._HOKA_15_KEI; }
			set
			{
				if (value != this._HOKA_15_KEI)
				{
					this._HOKA_15_KEI = value;
					OnPropertyChanged(@"HOKA_15_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（15）長さ式
		private string _HOKA_15_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（15）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_15_LEN_SHIKI
		{
			get { return this._HOKA_15_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_15_LEN_SHIKI)
				{
					this._HOKA_15_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_15_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_15_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_15_TEI_LEN_SHIKI
		{
			get { return this._HOKA_15_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_15_TEI_LEN_SHIKI)
				{
					this._HOKA_15_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_15_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_15_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_15_TGT_LEN_SHIKI
		{
			get { return this._HOKA_15_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_15_TGT_LEN_SHIKI)
				{
					this._HOKA_15_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_15_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（15）本数
		private int? _HOKA_15_HON;
		/// <summary>
		/// 補足筋　名称（15）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_15_HON
		{
			get { return this._HOKA_15_HON; }
			set
			{
				if (value != this._HOKA_15_HON)
				{
					this._HOKA_15_HON = value;
					OnPropertyChanged(@"HOKA_15_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（15）ピッチ式
		private string _HOKA_15_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（15）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_15_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_15_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_15_PITCH_LEN_SHIKI)
				{
					this._HOKA_15_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_15_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（15）ピッチ
		/// <summary>
		/// With 0.25m stored, assigning 0.250m keeps 0.25m and raises nothing, since decimal
		/// equality ignores trailing zeros.
		/// </summary>
		private decimal? _HOKA_15_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（15）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_15_PITCH_METER
		{
			get { return this._HOKA_15_PITCH_METER; }
			set
			{
				if (value != this._HOKA_15_PITCH_METER)
				{
					this._HOKA_15_PITCH_METER = value;
					OnPropertyChanged(@"HOKA_15_PITCH_METER");
				}
			}
		}
		#endregion



		#region 補足筋　名称（16）（全項目　部材明細入力部で登録）
		/// <summary>
		/// Group 16 is the last numbered group; no HOKA_17 members exist, so code that loops over
		/// groups has to stop at 16.
		/// </summary>
		private string _HOKA_16_NM;
		/// <summary>
		/// 補足筋　名称（16）を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_16_NM
		{
			get { return this._HOKA_16_NM; }
			set
			{
				if (value != this._HOKA_16_NM)
				{
					this._HOKA_16_NM = value;
					OnPropertyChanged(@"HOKA_16_NM");
				}
			}
		}
		#endregion

		#region 補足筋　名称（16）記号
		private string _HOKA_16_ZAI_CD;
		/// <summary>
		/// 補足筋　名称（16）記号を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_16_ZAI_CD
		{
			get { return this._HOKA_16_ZAI_CD; }
			set
			{
				if (value != this._HOKA_16_ZAI_CD)
				{
					this._HOKA_16_ZAI_CD = value;
					OnPropertyChanged(@"HOKA_16_ZAI_CD");
				}
			}
		}
		#endregion

		#region 補足筋　名称（16）径
		private int? _HOKA_16_KEI;
		/// <summary>
		/// 補足筋　名称（16）径を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_16_KEI
		{
			get { return this._HOKA_16_KEI; }
			set
			{
				if (value != this._HOKA_16_KEI)
				{
					this._HOKA_16_KEI = value;
					OnPropertyChanged(@"HOKA_16_KEI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（16）長さ式
		private string _HOKA_16_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（16）長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_16_LEN_SHIKI
		{
			get { return this._HOKA_16_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_16_LEN_SHIKI)
				{
					this._HOKA_16_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_16_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　定着長さ式　SEQ_51から追加
		private string _HOKA_16_TEI_LEN_SHIKI;
		/// <summary>
		/// 補足筋　定着長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_16_TEI_LEN_SHIKI
		{
			get { return this._HOKA_16_TEI_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_16_TEI_LEN_SHIKI)
				{
					this._HOKA_16_TEI_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_16_TEI_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　対象長さ式　SEQ_51から追加
		private string _HOKA_16_TGT_LEN_SHIKI;
		/// <summary>
		/// 補足筋　対象長さ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_16_TGT_LEN_SHIKI
		{
			get { return this._HOKA_16_TGT_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_16_TGT_LEN_SHIKI)
				{
					this._HOKA_16_TGT_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_16_TGT_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（16）本数
		private int? _HOKA_16_HON;
		/// <summary>
		/// 補足筋　名称（16）本数を取得、設定
		/// </summary>
		[DataMember]
		public int? HOKA_16_HON
		{
			get { return this._HOKA_16_HON; }
			set
			{
				if (value != this._HOKA_16_HON)
				{
					this._HOKA_16_HON = value;
					OnPropertyChanged(@"HOKA_16_HON");
				}
			}
		}
		#endregion

		#region 補足筋　名称（16）ピッチ式
		private string _HOKA_16_PITCH_LEN_SHIKI;
		/// <summary>
		/// 補足筋　名称（16）ピッチ式を取得、設定
		/// </summary>
		[DataMember]
		public string HOKA_16_PITCH_LEN_SHIKI
		{
			get { return this._HOKA_16_PITCH_LEN_SHIKI; }
			set
			{
				if (value != this._HOKA_16_PITCH_LEN_SHIKI)
				{
					this._HOKA_16_PITCH_LEN_SHIKI = value;
					OnPropertyChanged(@"HOKA_16_PITCH_LEN_SHIKI");
				}
			}
		}
		#endregion

		#region 補足筋　名称（16）ピッチ
		/// <summary>
		/// Last field of the class. Like all the others, it starts null and changes only through
		/// its setter.
		/// </summary>
		private decimal? _HOKA_16_PITCH_METER;
		/// <summary>
		/// 補足筋　名称（16）ピッチを取得、設定
		/// </summary>
		[DataMember]
		public decimal? HOKA_16_PITCH_METER
		{
			get { return this._HOKA_16_PITCH_METER; }
			set
			{
				if (value != this._HOKA_16_PITCH_METER)
				{
					this._HOKA_16_PITCH_METER = value;
					// Final notification in the class. As in every setter, the field is assigned
					// first, so code that reads HOKA_16_PITCH_METER during this call sees the new
					// value.
					OnPropertyChanged(@"HOKA_16_PITCH_METER");
				}
			}
		}
		#endregion



		#endregion

	}
}
