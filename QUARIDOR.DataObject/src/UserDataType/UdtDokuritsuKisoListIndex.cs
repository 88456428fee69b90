/*
 * Holds one row of nullable values as a serializable data contract: codes, dimensions, counts,
 * pitches, flags and formula text grouped into fixed base, edge, joint and corner blocks, followed
 * by sixteen numbered slots. Each public property wraps a private field of the same name with a
 * leading underscore. Each setter compares the incoming value with the field, stores it only when
 * it differs, and then passes the property's name to the inherited OnPropertyChanged. No property
 * reads or writes any other, so values can be set in any order and nothing here derives one value
 * from another. Serialization runs through the [DataMember] properties, never the fields directly.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	///  工種別一覧表用データタイプインデックスクラス
	/// </summary>
	[DataContract]
	public class UdtDokuritsuKisoListIndex : KUserDataTypeBase
	{
		#region プロパティー定義アクセッサーメソッド

		/// <summary>
		/// With no Name or Order on [DataMember], the wire name is the property name itself, so
		/// renaming BUI_CD changes the serialized element and breaks any stored or exchanged data
		/// that used the old name. DataContractSerializer also orders members without an explicit
		/// Order alphabetically, not by their order in this file, so moving properties around here
		/// does not change the serialized layout.
		/// </summary>
		[DataMember]
		public int? BUI_CD
		{
			// Returns the backing field as it is. The constructor assigns nothing, so this reads
			// null until a setter or the deserializer supplies a value. Callers must handle null
			// before doing arithmetic on it.
			get { return _BUI_CD; }
			set
			{
				// The != here is the lifted nullable comparison. Stored null and incoming 5
				// differ, so the value is stored. Stored 5 and incoming 5 are equal, so nothing
				// happens. Stored null and incoming null are equal, so setting null on a fresh
				// object raises no notification.
				if ((_BUI_CD != value))
				{
					// The field is assigned before the notification is raised, so any handler that
					// reads BUI_CD during the callback already sees the new value. Swapping these
					// two lines would hand listeners the stale value.
					_BUI_CD = value;
					// The name is a hard-coded literal, not taken from nameof. It must stay
					// spelled exactly like the property, or listeners that filter by property name
					// will miss the change. This pattern repeats in every setter below.
					OnPropertyChanged("BUI_CD");
				}
			}
		}

		/// <summary>
		/// KIGO is a plain string member. Its wire name and change-notification name are both the
		/// literal property name, the same as every other member in this class.
		/// </summary>
		[DataMember]
		public string KIGO
		{
			get { return _KIGO; }
			set
			{
				// For strings, != compares contents ordinally, not references. "A" and "a" count
				// as different and trigger an update. null and the empty string also differ, so
				// changing null to "" stores the empty string and raises a notification even
				// though both look blank.
				if ((_KIGO != value))
				{
					_KIGO = value;
					OnPropertyChanged("KIGO");
				}
			}
		}

		/// <summary>
		/// BRIMENIX_SEQ is an int? that uses the same compare, assign and notify steps as BUI_CD.
		/// No code in this class checks its range or its uniqueness across rows.
		/// </summary>
		[DataMember]
		public int? BRIMENIX_SEQ
		{
			get { return _BRIMENIX_SEQ; }
			set
			{
				// Writing the same number twice, for example 3 then 3, passes through this check
				// only once. The second write leaves the field alone and raises nothing, so
				// listeners see one change, not two.
				if ((_BRIMENIX_SEQ != value))
				{
					_BRIMENIX_SEQ = value;
					OnPropertyChanged("BRIMENIX_SEQ");
				}
			}
		}

		/// <summary>
		/// CON_KYODO_CD is stored as free text. This class does no trimming, case folding or
		/// lookup, so whatever string the caller passes is kept verbatim.
		/// </summary>
		[DataMember]
		public string CON_KYODO_CD
		{
			get { return _CON_KYODO_CD; }
			set
			{
				if ((_CON_KYODO_CD != value))
				{
					_CON_KYODO_CD = value;
					OnPropertyChanged("CON_KYODO_CD");
				}
			}
		}

		/// <summary>
		/// KATASHU_CD is an independent string. Setting it does not touch KATASHU_CD_SOKO further
		/// down, even though the names share a prefix.
		/// </summary>
		[DataMember]
		public string KATASHU_CD
		{
			get { return _KATASHU_CD; }
			set
			{
				if ((_KATASHU_CD != value))
				{
					_KATASHU_CD = value;
					OnPropertyChanged("KATASHU_CD");
				}
			}
		}

		/// <summary>
		/// SHUKEI_BUI_CD is stored separately from BUI_CD. Nothing here copies one into the other
		/// or checks that they agree, so a caller that needs them related must set both.
		/// </summary>
		[DataMember]
		public int? SHUKEI_BUI_CD
		{
			get { return _SHUKEI_BUI_CD; }
			set
			{
				if ((_SHUKEI_BUI_CD != value))
				{
					_SHUKEI_BUI_CD = value;
					OnPropertyChanged("SHUKEI_BUI_CD");
				}
			}
		}

		/// <summary>
		/// KIGO_PRINT_FLG is a bool?, so it has three states: null, false and true. Code that
		/// treats it as a plain flag must decide what null means, because the class leaves it null
		/// by default.
		/// </summary>
		[DataMember]
		public bool? KIGO_PRINT_FLG
		{
			get { return _KIGO_PRINT_FLG; }
			set
			{
				// Lifted comparison on bool?: null to false counts as a change and raises a
				// notification. false to false does not. false to null counts as a change again,
				// so clearing the flag is reported like any other update.
				if ((_KIGO_PRINT_FLG != value))
				{
					_KIGO_PRINT_FLG = value;
					OnPropertyChanged("KIGO_PRINT_FLG");
				}
			}
		}

		/// <summary>
		/// KATASHU_CD_SOKO is a string stored independently of KATASHU_CD. Changing either one
		/// raises a notification only for its own name.
		/// </summary>
		[DataMember]
		public string KATASHU_CD_SOKO
		{
			get { return _KATASHU_CD_SOKO; }
			set
			{
				if ((_KATASHU_CD_SOKO != value))
				{
					_KATASHU_CD_SOKO = value;
					OnPropertyChanged("KATASHU_CD_SOKO");
				}
			}
		}

		/// <summary>
		/// KEIJO_KBN is kept as a string, not an enum. Any value is accepted, including null and
		/// the empty string, and this class does not validate it against a set of allowed values.
		/// </summary>
		[DataMember]
		public string KEIJO_KBN
		{
			get { return _KEIJO_KBN; }
			set
			{
				if ((_KEIJO_KBN != value))
				{
					_KEIJO_KBN = value;
					OnPropertyChanged("KEIJO_KBN");
				}
			}
		}

		/// <summary>
		/// The first of the DANMEN dimension members is a decimal?. The class only stores it; no
		/// code here multiplies the dimensions together or checks that any of them is positive.
		/// </summary>
		[DataMember]
		public decimal? DANMEN_TANPEN_1_METER
		{
			get { return _DANMEN_TANPEN_1_METER; }
			set
			{
				// decimal equality ignores scale. If the field holds 1.5m and 1.50m is written,
				// the two compare equal, so the field keeps 1.5m and no notification fires.
				// Anything that depends on the trailing zeros, such as formatted or serialized
				// text, will still show the earlier scale.
				if ((_DANMEN_TANPEN_1_METER != value))
				{
					_DANMEN_TANPEN_1_METER = value;
					OnPropertyChanged("DANMEN_TANPEN_1_METER");
				}
			}
		}

		/// <summary>
		/// The second dimension of the first DANMEN set. It is set and stored independently of the
		/// first, with the same decimal scale behaviour.
		/// </summary>
		[DataMember]
		public decimal? DANMEN_CHOHEN_1_METER
		{
			get { return _DANMEN_CHOHEN_1_METER; }
			set
			{
				if ((_DANMEN_CHOHEN_1_METER != value))
				{
					_DANMEN_CHOHEN_1_METER = value;
					OnPropertyChanged("DANMEN_CHOHEN_1_METER");
				}
			}
		}

		/// <summary>
		/// The third dimension of the first set. Together with the two above it makes up set 1, and
		/// DANMEN_*_2_METER below repeats the same three members as set 2.
		/// </summary>
		[DataMember]
		public decimal? DANMEN_TAKASA_1_METER
		{
			get { return _DANMEN_TAKASA_1_METER; }
			set
			{
				if ((_DANMEN_TAKASA_1_METER != value))
				{
					_DANMEN_TAKASA_1_METER = value;
					OnPropertyChanged("DANMEN_TAKASA_1_METER");
				}
			}
		}

		/// <summary>
		/// The first member of DANMEN set 2. The two sets share no logic, so filling set 1 leaves
		/// set 2 null unless it is written explicitly.
		/// </summary>
		[DataMember]
		public decimal? DANMEN_TANPEN_2_METER
		{
			get { return _DANMEN_TANPEN_2_METER; }
			set
			{
				if ((_DANMEN_TANPEN_2_METER != value))
				{
					_DANMEN_TANPEN_2_METER = value;
					OnPropertyChanged("DANMEN_TANPEN_2_METER");
				}
			}
		}

		[DataMember]
		public decimal? DANMEN_CHOHEN_2_METER
		{
			get { return _DANMEN_CHOHEN_2_METER; }
			set
			{
				if ((_DANMEN_CHOHEN_2_METER != value))
				{
					_DANMEN_CHOHEN_2_METER = value;
					OnPropertyChanged("DANMEN_CHOHEN_2_METER");
				}
			}
		}

		/// <summary>
		/// The last DANMEN member. After it comes the TANPEN_BASE blocks, which each pair two
		/// code/KEI columns with one pitch and one count.
		/// </summary>
		[DataMember]
		public decimal? DANMEN_TAKASA_2_METER
		{
			get { return _DANMEN_TAKASA_2_METER; }
			set
			{
				if ((_DANMEN_TAKASA_2_METER != value))
				{
					_DANMEN_TAKASA_2_METER = value;
					OnPropertyChanged("DANMEN_TAKASA_2_METER");
				}
			}
		}

		/// <summary>
		/// The TANPEN_BASE_1 block holds ZAI_CD_1 and KEI_1, then ZAI_CD_2 and KEI_2, then a single
		/// PITCH_METER and HON for the whole block. This string is the first code of that block.
		/// </summary>
		[DataMember]
		public string TANPEN_BASE_1_ZAI_CD_1
		{
			get { return _TANPEN_BASE_1_ZAI_CD_1; }
			set
			{
				if ((_TANPEN_BASE_1_ZAI_CD_1 != value))
				{
					_TANPEN_BASE_1_ZAI_CD_1 = value;
					OnPropertyChanged("TANPEN_BASE_1_ZAI_CD_1");
				}
			}
		}

		/// <summary>
		/// KEI values are int?. They use lifted comparison, so null and 0 are different. Writing 0
		/// over null counts as a change and notifies.
		/// </summary>
		[DataMember]
		public int? TANPEN_BASE_1_KEI_1
		{
			get { return _TANPEN_BASE_1_KEI_1; }
			set
			{
				if ((_TANPEN_BASE_1_KEI_1 != value))
				{
					_TANPEN_BASE_1_KEI_1 = value;
					OnPropertyChanged("TANPEN_BASE_1_KEI_1");
				}
			}
		}

		/// <summary>
		/// The second code column of TANPEN_BASE_1. It has its own KEI_2 below and shares the
		/// block's pitch and count.
		/// </summary>
		[DataMember]
		public string TANPEN_BASE_1_ZAI_CD_2
		{
			get { return _TANPEN_BASE_1_ZAI_CD_2; }
			set
			{
				if ((_TANPEN_BASE_1_ZAI_CD_2 != value))
				{
					_TANPEN_BASE_1_ZAI_CD_2 = value;
					OnPropertyChanged("TANPEN_BASE_1_ZAI_CD_2");
				}
			}
		}

		[DataMember]
		public int? TANPEN_BASE_1_KEI_2
		{
			get { return _TANPEN_BASE_1_KEI_2; }
			set
			{
				if ((_TANPEN_BASE_1_KEI_2 != value))
				{
					_TANPEN_BASE_1_KEI_2 = value;
					OnPropertyChanged("TANPEN_BASE_1_KEI_2");
				}
			}
		}

		/// <summary>
		/// The pitch is a decimal? and HON is an int?. The class does not compute HON from the
		/// pitch and a length, so the two can disagree unless the caller keeps them consistent.
		/// </summary>
		[DataMember]
		public decimal? TANPEN_BASE_1_PITCH_METER
		{
			get { return _TANPEN_BASE_1_PITCH_METER; }
			set
			{
				if ((_TANPEN_BASE_1_PITCH_METER != value))
				{
					_TANPEN_BASE_1_PITCH_METER = value;
					OnPropertyChanged("TANPEN_BASE_1_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// The count for TANPEN_BASE_1. Negative values and zero are accepted as they are, because
		/// the setter only checks whether the value differs from the stored one.
		/// </summary>
		[DataMember]
		public int? TANPEN_BASE_1_HON
		{
			get { return _TANPEN_BASE_1_HON; }
			set
			{
				if ((_TANPEN_BASE_1_HON != value))
				{
					_TANPEN_BASE_1_HON = value;
					OnPropertyChanged("TANPEN_BASE_1_HON");
				}
			}
		}

		/// <summary>
		/// TANPEN_BASE_2 repeats the TANPEN_BASE_1 layout member for member: two code/KEI pairs,
		/// one pitch and one count. Values are never copied between the two blocks.
		/// </summary>
		[DataMember]
		public string TANPEN_BASE_2_ZAI_CD_1
		{
			get { return _TANPEN_BASE_2_ZAI_CD_1; }
			set
			{
				if ((_TANPEN_BASE_2_ZAI_CD_1 != value))
				{
					_TANPEN_BASE_2_ZAI_CD_1 = value;
					OnPropertyChanged("TANPEN_BASE_2_ZAI_CD_1");
				}
			}
		}

		[DataMember]
		public int? TANPEN_BASE_2_KEI_1
		{
			get { return _TANPEN_BASE_2_KEI_1; }
			set
			{
				if ((_TANPEN_BASE_2_KEI_1 != value))
				{
					_TANPEN_BASE_2_KEI_1 = value;
					OnPropertyChanged("TANPEN_BASE_2_KEI_1");
				}
			}
		}

		[DataMember]
		public string TANPEN_BASE_2_ZAI_CD_2
		{
			get { return _TANPEN_BASE_2_ZAI_CD_2; }
			set
			{
				if ((_TANPEN_BASE_2_ZAI_CD_2 != value))
				{
					_TANPEN_BASE_2_ZAI_CD_2 = value;
					OnPropertyChanged("TANPEN_BASE_2_ZAI_CD_2");
				}
			}
		}

		[DataMember]
		public int? TANPEN_BASE_2_KEI_2
		{
			get { return _TANPEN_BASE_2_KEI_2; }
			set
			{
				if ((_TANPEN_BASE_2_KEI_2 != value))
				{
					_TANPEN_BASE_2_KEI_2 = value;
					OnPropertyChanged("TANPEN_BASE_2_KEI_2");
				}
			}
		}

		/// <summary>
		/// The pitch for TANPEN_BASE_2. Scale-insensitive decimal equality applies here as well, so
		/// writing 0.30m over 0.3m is ignored.
		/// </summary>
		[DataMember]
		public decimal? TANPEN_BASE_2_PITCH_METER
		{
			get { return _TANPEN_BASE_2_PITCH_METER; }
			set
			{
				if ((_TANPEN_BASE_2_PITCH_METER != value))
				{
					_TANPEN_BASE_2_PITCH_METER = value;
					OnPropertyChanged("TANPEN_BASE_2_PITCH_METER");
				}
			}
		}

		[DataMember]
		public int? TANPEN_BASE_2_HON
		{
			get { return _TANPEN_BASE_2_HON; }
			set
			{
				if ((_TANPEN_BASE_2_HON != value))
				{
					_TANPEN_BASE_2_HON = value;
					OnPropertyChanged("TANPEN_BASE_2_HON");
				}
			}
		}

		/// <summary>
		/// CHOHEN_BASE_1 mirrors TANPEN_BASE_1 exactly, with two code/KEI pairs, one pitch and one
		/// count. A change to one side's block does not propagate to the other, so callers must set
		/// both sides.
		/// </summary>
		[DataMember]
		public string CHOHEN_BASE_1_ZAI_CD_1
		{
			get { return _CHOHEN_BASE_1_ZAI_CD_1; }
			set
			{
				if ((_CHOHEN_BASE_1_ZAI_CD_1 != value))
				{
					_CHOHEN_BASE_1_ZAI_CD_1 = value;
					OnPropertyChanged("CHOHEN_BASE_1_ZAI_CD_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_BASE_1_KEI_1
		{
			get { return _CHOHEN_BASE_1_KEI_1; }
			set
			{
				if ((_CHOHEN_BASE_1_KEI_1 != value))
				{
					_CHOHEN_BASE_1_KEI_1 = value;
					OnPropertyChanged("CHOHEN_BASE_1_KEI_1");
				}
			}
		}

		[DataMember]
		public string CHOHEN_BASE_1_ZAI_CD_2
		{
			get { return _CHOHEN_BASE_1_ZAI_CD_2; }
			set
			{
				if ((_CHOHEN_BASE_1_ZAI_CD_2 != value))
				{
					_CHOHEN_BASE_1_ZAI_CD_2 = value;
					OnPropertyChanged("CHOHEN_BASE_1_ZAI_CD_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_BASE_1_KEI_2
		{
			get { return _CHOHEN_BASE_1_KEI_2; }
			set
			{
				if ((_CHOHEN_BASE_1_KEI_2 != value))
				{
					_CHOHEN_BASE_1_KEI_2 = value;
					OnPropertyChanged("CHOHEN_BASE_1_KEI_2");
				}
			}
		}

		/// <summary>
		/// The pitch for CHOHEN_BASE_1. It is stored independently of TANPEN_BASE_1_PITCH_METER,
		/// even when both blocks describe the same spacing.
		/// </summary>
		[DataMember]
		public decimal? CHOHEN_BASE_1_PITCH_METER
		{
			get { return _CHOHEN_BASE_1_PITCH_METER; }
			set
			{
				if ((_CHOHEN_BASE_1_PITCH_METER != value))
				{
					_CHOHEN_BASE_1_PITCH_METER = value;
					OnPropertyChanged("CHOHEN_BASE_1_PITCH_METER");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_BASE_1_HON
		{
			get { return _CHOHEN_BASE_1_HON; }
			set
			{
				if ((_CHOHEN_BASE_1_HON != value))
				{
					_CHOHEN_BASE_1_HON = value;
					OnPropertyChanged("CHOHEN_BASE_1_HON");
				}
			}
		}

		/// <summary>
		/// CHOHEN_BASE_2 completes the four BASE blocks. Each of the four has the same six members,
		/// so code that walks them by name can rely on that suffix pattern.
		/// </summary>
		[DataMember]
		public string CHOHEN_BASE_2_ZAI_CD_1
		{
			get { return _CHOHEN_BASE_2_ZAI_CD_1; }
			set
			{
				if ((_CHOHEN_BASE_2_ZAI_CD_1 != value))
				{
					_CHOHEN_BASE_2_ZAI_CD_1 = value;
					OnPropertyChanged("CHOHEN_BASE_2_ZAI_CD_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_BASE_2_KEI_1
		{
			get { return _CHOHEN_BASE_2_KEI_1; }
			set
			{
				if ((_CHOHEN_BASE_2_KEI_1 != value))
				{
					_CHOHEN_BASE_2_KEI_1 = value;
					OnPropertyChanged("CHOHEN_BASE_2_KEI_1");
				}
			}
		}

		[DataMember]
		public string CHOHEN_BASE_2_ZAI_CD_2
		{
			get { return _CHOHEN_BASE_2_ZAI_CD_2; }
			set
			{
				if ((_CHOHEN_BASE_2_ZAI_CD_2 != value))
				{
					_CHOHEN_BASE_2_ZAI_CD_2 = value;
					OnPropertyChanged("CHOHEN_BASE_2_ZAI_CD_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_BASE_2_KEI_2
		{
			get { return _CHOHEN_BASE_2_KEI_2; }
			set
			{
				if ((_CHOHEN_BASE_2_KEI_2 != value))
				{
					_CHOHEN_BASE_2_KEI_2 = value;
					OnPropertyChanged("CHOHEN_BASE_2_KEI_2");
				}
			}
		}

		[DataMember]
		public decimal? CHOHEN_BASE_2_PITCH_METER
		{
			get { return _CHOHEN_BASE_2_PITCH_METER; }
			set
			{
				if ((_CHOHEN_BASE_2_PITCH_METER != value))
				{
					_CHOHEN_BASE_2_PITCH_METER = value;
					OnPropertyChanged("CHOHEN_BASE_2_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// The count for CHOHEN_BASE_2, the last member of the BASE blocks. The NANA blocks that
		/// follow are shaped differently.
		/// </summary>
		[DataMember]
		public int? CHOHEN_BASE_2_HON
		{
			get { return _CHOHEN_BASE_2_HON; }
			set
			{
				if ((_CHOHEN_BASE_2_HON != value))
				{
					_CHOHEN_BASE_2_HON = value;
					OnPropertyChanged("CHOHEN_BASE_2_HON");
				}
			}
		}

		/// <summary>
		/// Each NANA_BASE block has only ZAI_CD, KEI and HON. There is no second code/KEI pair and
		/// no pitch, so generic code written for the TANPEN and CHOHEN shape does not fit here.
		/// </summary>
		[DataMember]
		public string NANA_BASE_1_ZAI_CD
		{
			get { return _NANA_BASE_1_ZAI_CD; }
			set
			{
				if ((_NANA_BASE_1_ZAI_CD != value))
				{
					_NANA_BASE_1_ZAI_CD = value;
					OnPropertyChanged("NANA_BASE_1_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? NANA_BASE_1_KEI
		{
			get { return _NANA_BASE_1_KEI; }
			set
			{
				if ((_NANA_BASE_1_KEI != value))
				{
					_NANA_BASE_1_KEI = value;
					OnPropertyChanged("NANA_BASE_1_KEI");
				}
			}
		}

		/// <summary>
		/// HON for NANA_BASE_1 is a standalone int?. With no pitch member in this block, the class
		/// gives no way to derive it from spacing.
		/// </summary>
		[DataMember]
		public int? NANA_BASE_1_HON
		{
			get { return _NANA_BASE_1_HON; }
			set
			{
				if ((_NANA_BASE_1_HON != value))
				{
					_NANA_BASE_1_HON = value;
					OnPropertyChanged("NANA_BASE_1_HON");
				}
			}
		}

		/// <summary>
		/// NANA_BASE_2 repeats the three-member NANA layout and is independent of NANA_BASE_1.
		/// </summary>
		[DataMember]
		public string NANA_BASE_2_ZAI_CD
		{
			get { return _NANA_BASE_2_ZAI_CD; }
			set
			{
				if ((_NANA_BASE_2_ZAI_CD != value))
				{
					_NANA_BASE_2_ZAI_CD = value;
					OnPropertyChanged("NANA_BASE_2_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? NANA_BASE_2_KEI
		{
			get { return _NANA_BASE_2_KEI; }
			set
			{
				if ((_NANA_BASE_2_KEI != value))
				{
					_NANA_BASE_2_KEI = value;
					OnPropertyChanged("NANA_BASE_2_KEI");
				}
			}
		}

		[DataMember]
		public int? NANA_BASE_2_HON
		{
			get { return _NANA_BASE_2_HON; }
			set
			{
				if ((_NANA_BASE_2_HON != value))
				{
					_NANA_BASE_2_HON = value;
					OnPropertyChanged("NANA_BASE_2_HON");
				}
			}
		}

		/// <summary>
		/// This SHIKI member holds formula text as a string, and the matching _METER member holds a
		/// decimal?. Nothing in this class evaluates the string or updates the number when the
		/// string changes, so whoever sets one must set the other.
		/// </summary>
		[DataMember]
		public string BASE_TACHIAGARI_LEN_SHIKI
		{
			get { return _BASE_TACHIAGARI_LEN_SHIKI; }
			set
			{
				if ((_BASE_TACHIAGARI_LEN_SHIKI != value))
				{
					_BASE_TACHIAGARI_LEN_SHIKI = value;
					OnPropertyChanged("BASE_TACHIAGARI_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// This value is stored as given. It is not recalculated from BASE_TACHIAGARI_LEN_SHIKI, so
		/// after the formula text is edited this number stays stale until it is written as well.
		/// </summary>
		[DataMember]
		public decimal? BASE_TACHIAGARI_LEN_METER
		{
			get { return _BASE_TACHIAGARI_LEN_METER; }
			set
			{
				if ((_BASE_TACHIAGARI_LEN_METER != value))
				{
					_BASE_TACHIAGARI_LEN_METER = value;
					OnPropertyChanged("BASE_TACHIAGARI_LEN_METER");
				}
			}
		}

		/// <summary>
		/// The same text-and-number pairing as the TACHIAGARI members. It is another string that
		/// this class never parses.
		/// </summary>
		[DataMember]
		public string BASE_GAISHU_YOT_LEN_SHIKI
		{
			get { return _BASE_GAISHU_YOT_LEN_SHIKI; }
			set
			{
				if ((_BASE_GAISHU_YOT_LEN_SHIKI != value))
				{
					_BASE_GAISHU_YOT_LEN_SHIKI = value;
					OnPropertyChanged("BASE_GAISHU_YOT_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// The decimal paired with BASE_GAISHU_YOT_LEN_SHIKI. Like the other pairs, the two are
		/// kept in sync only by the caller.
		/// </summary>
		[DataMember]
		public decimal? BASE_GAISHU_YOT_LEN_METER
		{
			get { return _BASE_GAISHU_YOT_LEN_METER; }
			set
			{
				if ((_BASE_GAISHU_YOT_LEN_METER != value))
				{
					_BASE_GAISHU_YOT_LEN_METER = value;
					OnPropertyChanged("BASE_GAISHU_YOT_LEN_METER");
				}
			}
		}

		/// <summary>
		/// TANPEN_HAKAMA is a four-member block of ZAI_CD, KEI, PITCH_METER and HON. It has one
		/// code column, unlike the two in the BASE blocks.
		/// </summary>
		[DataMember]
		public string TANPEN_HAKAMA_ZAI_CD
		{
			get { return _TANPEN_HAKAMA_ZAI_CD; }
			set
			{
				if ((_TANPEN_HAKAMA_ZAI_CD != value))
				{
					_TANPEN_HAKAMA_ZAI_CD = value;
					OnPropertyChanged("TANPEN_HAKAMA_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? TANPEN_HAKAMA_KEI
		{
			get { return _TANPEN_HAKAMA_KEI; }
			set
			{
				if ((_TANPEN_HAKAMA_KEI != value))
				{
					_TANPEN_HAKAMA_KEI = value;
					OnPropertyChanged("TANPEN_HAKAMA_KEI");
				}
			}
		}

		/// <summary>
		/// The pitch for TANPEN_HAKAMA. Scale-insensitive decimal equality means rewriting an equal
		/// value with a different number of decimal places is silently ignored.
		/// </summary>
		[DataMember]
		public decimal? TANPEN_HAKAMA_PITCH_METER
		{
			get { return _TANPEN_HAKAMA_PITCH_METER; }
			set
			{
				if ((_TANPEN_HAKAMA_PITCH_METER != value))
				{
					_TANPEN_HAKAMA_PITCH_METER = value;
					OnPropertyChanged("TANPEN_HAKAMA_PITCH_METER");
				}
			}
		}

		[DataMember]
		public int? TANPEN_HAKAMA_HON
		{
			get { return _TANPEN_HAKAMA_HON; }
			set
			{
				if ((_TANPEN_HAKAMA_HON != value))
				{
					_TANPEN_HAKAMA_HON = value;
					OnPropertyChanged("TANPEN_HAKAMA_HON");
				}
			}
		}

		/// <summary>
		/// CHOHEN_HAKAMA has the same four members as TANPEN_HAKAMA and shares no state with it.
		/// </summary>
		[DataMember]
		public string CHOHEN_HAKAMA_ZAI_CD
		{
			get { return _CHOHEN_HAKAMA_ZAI_CD; }
			set
			{
				if ((_CHOHEN_HAKAMA_ZAI_CD != value))
				{
					_CHOHEN_HAKAMA_ZAI_CD = value;
					OnPropertyChanged("CHOHEN_HAKAMA_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_HAKAMA_KEI
		{
			get { return _CHOHEN_HAKAMA_KEI; }
			set
			{
				if ((_CHOHEN_HAKAMA_KEI != value))
				{
					_CHOHEN_HAKAMA_KEI = value;
					OnPropertyChanged("CHOHEN_HAKAMA_KEI");
				}
			}
		}

		[DataMember]
		public decimal? CHOHEN_HAKAMA_PITCH_METER
		{
			get { return _CHOHEN_HAKAMA_PITCH_METER; }
			set
			{
				if ((_CHOHEN_HAKAMA_PITCH_METER != value))
				{
					_CHOHEN_HAKAMA_PITCH_METER = value;
					OnPropertyChanged("CHOHEN_HAKAMA_PITCH_METER");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_HAKAMA_HON
		{
			get { return _CHOHEN_HAKAMA_HON; }
			set
			{
				if ((_CHOHEN_HAKAMA_HON != value))
				{
					_CHOHEN_HAKAMA_HON = value;
					OnPropertyChanged("CHOHEN_HAKAMA_HON");
				}
			}
		}

		/// <summary>
		/// Another formula string paired with a _METER decimal. The string is not parsed or checked
		/// here, so malformed text is stored without error.
		/// </summary>
		[DataMember]
		public string HAKAMA_MAGE_LEN_SHIKI
		{
			get { return _HAKAMA_MAGE_LEN_SHIKI; }
			set
			{
				if ((_HAKAMA_MAGE_LEN_SHIKI != value))
				{
					_HAKAMA_MAGE_LEN_SHIKI = value;
					OnPropertyChanged("HAKAMA_MAGE_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// The decimal paired with HAKAMA_MAGE_LEN_SHIKI. It is set independently of that string.
		/// </summary>
		[DataMember]
		public decimal? HAKAMA_MAGE_LEN_METER
		{
			get { return _HAKAMA_MAGE_LEN_METER; }
			set
			{
				if ((_HAKAMA_MAGE_LEN_METER != value))
				{
					_HAKAMA_MAGE_LEN_METER = value;
					OnPropertyChanged("HAKAMA_MAGE_LEN_METER");
				}
			}
		}

		/// <summary>
		/// A standalone decimal? with no formula-string partner. It is stored and notified like the
		/// other dimensions.
		/// </summary>
		[DataMember]
		public decimal? KUI_JOIN_TAKASA_METER
		{
			get { return _KUI_JOIN_TAKASA_METER; }
			set
			{
				if ((_KUI_JOIN_TAKASA_METER != value))
				{
					_KUI_JOIN_TAKASA_METER = value;
					OnPropertyChanged("KUI_JOIN_TAKASA_METER");
				}
			}
		}

		/// <summary>
		/// A second bool? flag with the same three-state behaviour as KIGO_PRINT_FLG. Null, false
		/// and true are all distinct values to the setter.
		/// </summary>
		[DataMember]
		public bool? HAKAMA_GEN_FLG
		{
			get { return _HAKAMA_GEN_FLG; }
			set
			{
				if ((_HAKAMA_GEN_FLG != value))
				{
					_HAKAMA_GEN_FLG = value;
					OnPropertyChanged("HAKAMA_GEN_FLG");
				}
			}
		}

		/// <summary>
		/// TSUNAGI uses the four-member layout of ZAI_CD, KEI, PITCH_METER and HON, the same shape
		/// as the HAKAMA blocks.
		/// </summary>
		[DataMember]
		public string TSUNAGI_ZAI_CD
		{
			get { return _TSUNAGI_ZAI_CD; }
			set
			{
				if ((_TSUNAGI_ZAI_CD != value))
				{
					_TSUNAGI_ZAI_CD = value;
					OnPropertyChanged("TSUNAGI_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? TSUNAGI_KEI
		{
			get { return _TSUNAGI_KEI; }
			set
			{
				if ((_TSUNAGI_KEI != value))
				{
					_TSUNAGI_KEI = value;
					OnPropertyChanged("TSUNAGI_KEI");
				}
			}
		}

		[DataMember]
		public decimal? TSUNAGI_PITCH_METER
		{
			get { return _TSUNAGI_PITCH_METER; }
			set
			{
				if ((_TSUNAGI_PITCH_METER != value))
				{
					_TSUNAGI_PITCH_METER = value;
					OnPropertyChanged("TSUNAGI_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// The count for TSUNAGI. It is not linked to TSUNAGI_PITCH_METER by any code here.
		/// </summary>
		[DataMember]
		public int? TSUNAGI_HON
		{
			get { return _TSUNAGI_HON; }
			set
			{
				if ((_TSUNAGI_HON != value))
				{
					_TSUNAGI_HON = value;
					OnPropertyChanged("TSUNAGI_HON");
				}
			}
		}

		/// <summary>
		/// HABADOME also uses the four-member ZAI_CD, KEI, PITCH_METER and HON layout, independent
		/// of TSUNAGI.
		/// </summary>
		[DataMember]
		public string HABADOME_ZAI_CD
		{
			get { return _HABADOME_ZAI_CD; }
			set
			{
				if ((_HABADOME_ZAI_CD != value))
				{
					_HABADOME_ZAI_CD = value;
					OnPropertyChanged("HABADOME_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HABADOME_KEI
		{
			get { return _HABADOME_KEI; }
			set
			{
				if ((_HABADOME_KEI != value))
				{
					_HABADOME_KEI = value;
					OnPropertyChanged("HABADOME_KEI");
				}
			}
		}

		[DataMember]
		public decimal? HABADOME_PITCH_METER
		{
			get { return _HABADOME_PITCH_METER; }
			set
			{
				if ((_HABADOME_PITCH_METER != value))
				{
					_HABADOME_PITCH_METER = value;
					OnPropertyChanged("HABADOME_PITCH_METER");
				}
			}
		}

		[DataMember]
		public int? HABADOME_HON
		{
			get { return _HABADOME_HON; }
			set
			{
				if ((_HABADOME_HON != value))
				{
					_HABADOME_HON = value;
					OnPropertyChanged("HABADOME_HON");
				}
			}
		}

		/// <summary>
		/// CORNER has only ZAI_CD and KEI, with no pitch or count. It is the smallest fixed block
		/// in this class.
		/// </summary>
		[DataMember]
		public string CORNER_ZAI_CD
		{
			get { return _CORNER_ZAI_CD; }
			set
			{
				if ((_CORNER_ZAI_CD != value))
				{
					_CORNER_ZAI_CD = value;
					OnPropertyChanged("CORNER_ZAI_CD");
				}
			}
		}

		/// <summary>
		/// The last fixed block member. The numbered HOKA slots begin after it.
		/// </summary>
		[DataMember]
		public int? CORNER_KEI
		{
			get { return _CORNER_KEI; }
			set
			{
				if ((_CORNER_KEI != value))
				{
					_CORNER_KEI = value;
					OnPropertyChanged("CORNER_KEI");
				}
			}
		}

		/// <summary>
		/// Each HOKA slot from 1 to 16 has NM, ZAI_CD, KEI, LEN_SHIKI, TEI_LEN_SHIKI,
		/// TGT_LEN_SHIKI, HON, PITCH_LEN_SHIKI and PITCH_METER. Slots 1 to 4 also have matching
		/// CON_ and KATASHU/WAKU_ members further down. NM is free text that the class does not
		/// check.
		/// </summary>
		[DataMember]
		public string HOKA_1_NM
		{
			get { return _HOKA_1_NM; }
			set
			{
				if ((_HOKA_1_NM != value))
				{
					_HOKA_1_NM = value;
					OnPropertyChanged("HOKA_1_NM");
				}
			}
		}

		/// <summary>
		/// The code for slot 1. An empty string and null are stored as distinct values, so code
		/// that tests whether a slot is used must decide which of the two means empty.
		/// </summary>
		[DataMember]
		public string HOKA_1_ZAI_CD
		{
			get { return _HOKA_1_ZAI_CD; }
			set
			{
				if ((_HOKA_1_ZAI_CD != value))
				{
					_HOKA_1_ZAI_CD = value;
					OnPropertyChanged("HOKA_1_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_1_KEI
		{
			get { return _HOKA_1_KEI; }
			set
			{
				if ((_HOKA_1_KEI != value))
				{
					_HOKA_1_KEI = value;
					OnPropertyChanged("HOKA_1_KEI");
				}
			}
		}

		/// <summary>
		/// The slot has three separate formula strings, LEN, TEI_LEN and TGT_LEN. None of them is
		/// evaluated, combined or checked against the others inside this class.
		/// </summary>
		[DataMember]
		public string HOKA_1_LEN_SHIKI
		{
			get { return _HOKA_1_LEN_SHIKI; }
			set
			{
				if ((_HOKA_1_LEN_SHIKI != value))
				{
					_HOKA_1_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_1_TEI_LEN_SHIKI
		{
			get { return _HOKA_1_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_1_TEI_LEN_SHIKI != value))
				{
					_HOKA_1_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_1_TGT_LEN_SHIKI
		{
			get { return _HOKA_1_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_1_TGT_LEN_SHIKI != value))
				{
					_HOKA_1_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// HON for slot 1 sits between the formula strings and the pitch members. Like every count
		/// here, it is not derived from them.
		/// </summary>
		[DataMember]
		public int? HOKA_1_HON
		{
			get { return _HOKA_1_HON; }
			set
			{
				if ((_HOKA_1_HON != value))
				{
					_HOKA_1_HON = value;
					OnPropertyChanged("HOKA_1_HON");
				}
			}
		}

		/// <summary>
		/// PITCH_LEN_SHIKI is a formula string and PITCH_METER is a decimal?. As with the other
		/// SHIKI/METER pairs, editing the formula leaves the number unchanged.
		/// </summary>
		[DataMember]
		public string HOKA_1_PITCH_LEN_SHIKI
		{
			get { return _HOKA_1_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_1_PITCH_LEN_SHIKI != value))
				{
					_HOKA_1_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// The pitch for slot 1. The decimal scale rule applies: 0.5m and 0.500m compare equal, so
		/// the second write does nothing.
		/// </summary>
		[DataMember]
		public decimal? HOKA_1_PITCH_METER
		{
			get { return _HOKA_1_PITCH_METER; }
			set
			{
				if ((_HOKA_1_PITCH_METER != value))
				{
					_HOKA_1_PITCH_METER = value;
					OnPropertyChanged("HOKA_1_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 2 has the same nine members as slot 1. Slots share no backing fields, so copying a
		/// slot means copying each property one by one.
		/// </summary>
		[DataMember]
		public string HOKA_2_NM
		{
			get { return _HOKA_2_NM; }
			set
			{
				if ((_HOKA_2_NM != value))
				{
					_HOKA_2_NM = value;
					OnPropertyChanged("HOKA_2_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_2_ZAI_CD
		{
			get { return _HOKA_2_ZAI_CD; }
			set
			{
				if ((_HOKA_2_ZAI_CD != value))
				{
					_HOKA_2_ZAI_CD = value;
					OnPropertyChanged("HOKA_2_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_2_KEI
		{
			get { return _HOKA_2_KEI; }
			set
			{
				if ((_HOKA_2_KEI != value))
				{
					_HOKA_2_KEI = value;
					OnPropertyChanged("HOKA_2_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_2_LEN_SHIKI
		{
			get { return _HOKA_2_LEN_SHIKI; }
			set
			{
				if ((_HOKA_2_LEN_SHIKI != value))
				{
					_HOKA_2_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_2_TEI_LEN_SHIKI
		{
			get { return _HOKA_2_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_2_TEI_LEN_SHIKI != value))
				{
					_HOKA_2_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_2_TGT_LEN_SHIKI
		{
			get { return _HOKA_2_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_2_TGT_LEN_SHIKI != value))
				{
					_HOKA_2_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_2_HON
		{
			get { return _HOKA_2_HON; }
			set
			{
				if ((_HOKA_2_HON != value))
				{
					_HOKA_2_HON = value;
					OnPropertyChanged("HOKA_2_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_2_PITCH_LEN_SHIKI
		{
			get { return _HOKA_2_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_2_PITCH_LEN_SHIKI != value))
				{
					_HOKA_2_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// The last base member of slot 2. The extra CON_ and WAKU_ members for slots 1 to 4 come
		/// after slot 4 below, not next to each slot.
		/// </summary>
		[DataMember]
		public decimal? HOKA_2_PITCH_METER
		{
			get { return _HOKA_2_PITCH_METER; }
			set
			{
				if ((_HOKA_2_PITCH_METER != value))
				{
					_HOKA_2_PITCH_METER = value;
					OnPropertyChanged("HOKA_2_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 3 keeps the standard nine-member layout with its own backing fields.
		/// </summary>
		[DataMember]
		public string HOKA_3_NM
		{
			get { return _HOKA_3_NM; }
			set
			{
				if ((_HOKA_3_NM != value))
				{
					_HOKA_3_NM = value;
					OnPropertyChanged("HOKA_3_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_3_ZAI_CD
		{
			get { return _HOKA_3_ZAI_CD; }
			set
			{
				if ((_HOKA_3_ZAI_CD != value))
				{
					_HOKA_3_ZAI_CD = value;
					OnPropertyChanged("HOKA_3_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_3_KEI
		{
			get { return _HOKA_3_KEI; }
			set
			{
				if ((_HOKA_3_KEI != value))
				{
					_HOKA_3_KEI = value;
					OnPropertyChanged("HOKA_3_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_3_LEN_SHIKI
		{
			get { return _HOKA_3_LEN_SHIKI; }
			set
			{
				if ((_HOKA_3_LEN_SHIKI != value))
				{
					_HOKA_3_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_3_TEI_LEN_SHIKI
		{
			get { return _HOKA_3_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_3_TEI_LEN_SHIKI != value))
				{
					_HOKA_3_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_3_TGT_LEN_SHIKI
		{
			get { return _HOKA_3_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_3_TGT_LEN_SHIKI != value))
				{
					_HOKA_3_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_3_HON
		{
			get { return _HOKA_3_HON; }
			set
			{
				if ((_HOKA_3_HON != value))
				{
					_HOKA_3_HON = value;
					OnPropertyChanged("HOKA_3_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_3_PITCH_LEN_SHIKI
		{
			get { return _HOKA_3_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_3_PITCH_LEN_SHIKI != value))
				{
					_HOKA_3_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public decimal? HOKA_3_PITCH_METER
		{
			get { return _HOKA_3_PITCH_METER; }
			set
			{
				if ((_HOKA_3_PITCH_METER != value))
				{
					_HOKA_3_PITCH_METER = value;
					OnPropertyChanged("HOKA_3_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 4 is the last slot that gets a CON_ and a WAKU_ group. Its base members follow the
		/// same pattern as slots 1 to 3.
		/// </summary>
		[DataMember]
		public string HOKA_4_NM
		{
			get { return _HOKA_4_NM; }
			set
			{
				if ((_HOKA_4_NM != value))
				{
					_HOKA_4_NM = value;
					OnPropertyChanged("HOKA_4_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_4_ZAI_CD
		{
			get { return _HOKA_4_ZAI_CD; }
			set
			{
				if ((_HOKA_4_ZAI_CD != value))
				{
					_HOKA_4_ZAI_CD = value;
					OnPropertyChanged("HOKA_4_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_4_KEI
		{
			get { return _HOKA_4_KEI; }
			set
			{
				if ((_HOKA_4_KEI != value))
				{
					_HOKA_4_KEI = value;
					OnPropertyChanged("HOKA_4_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_4_LEN_SHIKI
		{
			get { return _HOKA_4_LEN_SHIKI; }
			set
			{
				if ((_HOKA_4_LEN_SHIKI != value))
				{
					_HOKA_4_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_4_TEI_LEN_SHIKI
		{
			get { return _HOKA_4_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_4_TEI_LEN_SHIKI != value))
				{
					_HOKA_4_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_4_TGT_LEN_SHIKI
		{
			get { return _HOKA_4_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_4_TGT_LEN_SHIKI != value))
				{
					_HOKA_4_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_4_HON
		{
			get { return _HOKA_4_HON; }
			set
			{
				if ((_HOKA_4_HON != value))
				{
					_HOKA_4_HON = value;
					OnPropertyChanged("HOKA_4_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_4_PITCH_LEN_SHIKI
		{
			get { return _HOKA_4_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_4_PITCH_LEN_SHIKI != value))
				{
					_HOKA_4_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public decimal? HOKA_4_PITCH_METER
		{
			get { return _HOKA_4_PITCH_METER; }
			set
			{
				if ((_HOKA_4_PITCH_METER != value))
				{
					_HOKA_4_PITCH_METER = value;
					OnPropertyChanged("HOKA_4_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// The CON_ group for slots 1 to 4 is KYODO_CD, MINUS_SHIJI, TAKASA_SHIKI, HABA_SHIKI,
		/// LEN_SHIKI and KASHO. These are declared after all four base slots, so code that walks a
		/// slot's members must look in both places.
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_KYODO_CD
		{
			get { return _HOKA_1_CON_KYODO_CD; }
			set
			{
				if ((_HOKA_1_CON_KYODO_CD != value))
				{
					_HOKA_1_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_1_CON_KYODO_CD");
				}
			}
		}

		/// <summary>
		/// MINUS_SHIJI is stored as an unchecked string. The class does not restrict it to a fixed
		/// set of values.
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_MINUS_SHIJI
		{
			get { return _HOKA_1_CON_MINUS_SHIJI; }
			set
			{
				if ((_HOKA_1_CON_MINUS_SHIJI != value))
				{
					_HOKA_1_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
				}
			}
		}

		/// <summary>
		/// The CON_ group has three formula strings for three dimensions. None of them is evaluated
		/// here, and there is no decimal partner holding a computed result.
		/// </summary>
		[DataMember]
		public string HOKA_1_CON_TAKASA_SHIKI
		{
			get { return _HOKA_1_CON_TAKASA_SHIKI; }
			set
			{
				if ((_HOKA_1_CON_TAKASA_SHIKI != value))
				{
					_HOKA_1_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_1_CON_HABA_SHIKI
		{
			get { return _HOKA_1_CON_HABA_SHIKI; }
			set
			{
				if ((_HOKA_1_CON_HABA_SHIKI != value))
				{
					_HOKA_1_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_1_CON_LEN_SHIKI
		{
			get { return _HOKA_1_CON_LEN_SHIKI; }
			set
			{
				if ((_HOKA_1_CON_LEN_SHIKI != value))
				{
					_HOKA_1_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// KASHO is the only numeric member in the CON_ group. It is an int? that starts as null,
		/// not 0.
		/// </summary>
		[DataMember]
		public int? HOKA_1_CON_KASHO
		{
			get { return _HOKA_1_CON_KASHO; }
			set
			{
				if ((_HOKA_1_CON_KASHO != value))
				{
					_HOKA_1_CON_KASHO = value;
					OnPropertyChanged("HOKA_1_CON_KASHO");
				}
			}
		}

		/// <summary>
		/// The CON_ group for slot 2. It has the same six members as slot 1's and is stored
		/// independently.
		/// </summary>
		[DataMember]
		public string HOKA_2_CON_KYODO_CD
		{
			get { return _HOKA_2_CON_KYODO_CD; }
			set
			{
				if ((_HOKA_2_CON_KYODO_CD != value))
				{
					_HOKA_2_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_2_CON_KYODO_CD");
				}
			}
		}

		[DataMember]
		public string HOKA_2_CON_MINUS_SHIJI
		{
			get { return _HOKA_2_CON_MINUS_SHIJI; }
			set
			{
				if ((_HOKA_2_CON_MINUS_SHIJI != value))
				{
					_HOKA_2_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
				}
			}
		}

		[DataMember]
		public string HOKA_2_CON_TAKASA_SHIKI
		{
			get { return _HOKA_2_CON_TAKASA_SHIKI; }
			set
			{
				if ((_HOKA_2_CON_TAKASA_SHIKI != value))
				{
					_HOKA_2_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_2_CON_HABA_SHIKI
		{
			get { return _HOKA_2_CON_HABA_SHIKI; }
			set
			{
				if ((_HOKA_2_CON_HABA_SHIKI != value))
				{
					_HOKA_2_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_2_CON_LEN_SHIKI
		{
			get { return _HOKA_2_CON_LEN_SHIKI; }
			set
			{
				if ((_HOKA_2_CON_LEN_SHIKI != value))
				{
					_HOKA_2_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_2_CON_KASHO
		{
			get { return _HOKA_2_CON_KASHO; }
			set
			{
				if ((_HOKA_2_CON_KASHO != value))
				{
					_HOKA_2_CON_KASHO = value;
					OnPropertyChanged("HOKA_2_CON_KASHO");
				}
			}
		}

		/// <summary>
		/// The CON_ group for slot 3. Values written here never reach slot 3's base members.
		/// </summary>
		[DataMember]
		public string HOKA_3_CON_KYODO_CD
		{
			get { return _HOKA_3_CON_KYODO_CD; }
			set
			{
				if ((_HOKA_3_CON_KYODO_CD != value))
				{
					_HOKA_3_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_3_CON_KYODO_CD");
				}
			}
		}

		[DataMember]
		public string HOKA_3_CON_MINUS_SHIJI
		{
			get { return _HOKA_3_CON_MINUS_SHIJI; }
			set
			{
				if ((_HOKA_3_CON_MINUS_SHIJI != value))
				{
					_HOKA_3_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
				}
			}
		}

		[DataMember]
		public string HOKA_3_CON_TAKASA_SHIKI
		{
			get { return _HOKA_3_CON_TAKASA_SHIKI; }
			set
			{
				if ((_HOKA_3_CON_TAKASA_SHIKI != value))
				{
					_HOKA_3_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_3_CON_HABA_SHIKI
		{
			get { return _HOKA_3_CON_HABA_SHIKI; }
			set
			{
				if ((_HOKA_3_CON_HABA_SHIKI != value))
				{
					_HOKA_3_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_3_CON_LEN_SHIKI
		{
			get { return _HOKA_3_CON_LEN_SHIKI; }
			set
			{
				if ((_HOKA_3_CON_LEN_SHIKI != value))
				{
					_HOKA_3_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_3_CON_KASHO
		{
			get { return _HOKA_3_CON_KASHO; }
			set
			{
				if ((_HOKA_3_CON_KASHO != value))
				{
					_HOKA_3_CON_KASHO = value;
					OnPropertyChanged("HOKA_3_CON_KASHO");
				}
			}
		}

		/// <summary>
		/// The CON_ group for slot 4. After it come the KATASHU/WAKU_ groups for the same four
		/// slots.
		/// </summary>
		[DataMember]
		public string HOKA_4_CON_KYODO_CD
		{
			get { return _HOKA_4_CON_KYODO_CD; }
			set
			{
				if ((_HOKA_4_CON_KYODO_CD != value))
				{
					_HOKA_4_CON_KYODO_CD = value;
					OnPropertyChanged("HOKA_4_CON_KYODO_CD");
				}
			}
		}

		[DataMember]
		public string HOKA_4_CON_MINUS_SHIJI
		{
			get { return _HOKA_4_CON_MINUS_SHIJI; }
			set
			{
				if ((_HOKA_4_CON_MINUS_SHIJI != value))
				{
					_HOKA_4_CON_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
				}
			}
		}

		[DataMember]
		public string HOKA_4_CON_TAKASA_SHIKI
		{
			get { return _HOKA_4_CON_TAKASA_SHIKI; }
			set
			{
				if ((_HOKA_4_CON_TAKASA_SHIKI != value))
				{
					_HOKA_4_CON_TAKASA_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_4_CON_HABA_SHIKI
		{
			get { return _HOKA_4_CON_HABA_SHIKI; }
			set
			{
				if ((_HOKA_4_CON_HABA_SHIKI != value))
				{
					_HOKA_4_CON_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_4_CON_LEN_SHIKI
		{
			get { return _HOKA_4_CON_LEN_SHIKI; }
			set
			{
				if ((_HOKA_4_CON_LEN_SHIKI != value))
				{
					_HOKA_4_CON_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_4_CON_KASHO
		{
			get { return _HOKA_4_CON_KASHO; }
			set
			{
				if ((_HOKA_4_CON_KASHO != value))
				{
					_HOKA_4_CON_KASHO = value;
					OnPropertyChanged("HOKA_4_CON_KASHO");
				}
			}
		}

		/// <summary>
		/// The WAKU_ group for slots 1 to 4 is KATASHU_CD, MINUS_SHIJI, HABA_SHIKI, LEN_SHIKI and
		/// KASHO. Compared with the CON_ group, it has KATASHU_CD in place of KYODO_CD and no
		/// TAKASA formula.
		/// </summary>
		[DataMember]
		public string HOKA_1_KATASHU_CD
		{
			get { return _HOKA_1_KATASHU_CD; }
			set
			{
				if ((_HOKA_1_KATASHU_CD != value))
				{
					_HOKA_1_KATASHU_CD = value;
					OnPropertyChanged("HOKA_1_KATASHU_CD");
				}
			}
		}

		/// <summary>
		/// WAKU_MINUS_SHIJI is a separate member from CON_MINUS_SHIJI for the same slot. Setting
		/// one does not affect the other.
		/// </summary>
		[DataMember]
		public string HOKA_1_WAKU_MINUS_SHIJI
		{
			get { return _HOKA_1_WAKU_MINUS_SHIJI; }
			set
			{
				if ((_HOKA_1_WAKU_MINUS_SHIJI != value))
				{
					_HOKA_1_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
				}
			}
		}

		[DataMember]
		public string HOKA_1_WAKU_HABA_SHIKI
		{
			get { return _HOKA_1_WAKU_HABA_SHIKI; }
			set
			{
				if ((_HOKA_1_WAKU_HABA_SHIKI != value))
				{
					_HOKA_1_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_1_WAKU_LEN_SHIKI
		{
			get { return _HOKA_1_WAKU_LEN_SHIKI; }
			set
			{
				if ((_HOKA_1_WAKU_LEN_SHIKI != value))
				{
					_HOKA_1_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// The WAKU_ count for slot 1. It is an int? independent of HOKA_1_CON_KASHO and
		/// HOKA_1_HON.
		/// </summary>
		[DataMember]
		public int? HOKA_1_WAKU_KASHO
		{
			get { return _HOKA_1_WAKU_KASHO; }
			set
			{
				if ((_HOKA_1_WAKU_KASHO != value))
				{
					_HOKA_1_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_1_WAKU_KASHO");
				}
			}
		}

		/// <summary>
		/// The WAKU_ group for slot 2, laid out the same as slot 1's.
		/// </summary>
		[DataMember]
		public string HOKA_2_KATASHU_CD
		{
			get { return _HOKA_2_KATASHU_CD; }
			set
			{
				if ((_HOKA_2_KATASHU_CD != value))
				{
					_HOKA_2_KATASHU_CD = value;
					OnPropertyChanged("HOKA_2_KATASHU_CD");
				}
			}
		}

		[DataMember]
		public string HOKA_2_WAKU_MINUS_SHIJI
		{
			get { return _HOKA_2_WAKU_MINUS_SHIJI; }
			set
			{
				if ((_HOKA_2_WAKU_MINUS_SHIJI != value))
				{
					_HOKA_2_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
				}
			}
		}

		[DataMember]
		public string HOKA_2_WAKU_HABA_SHIKI
		{
			get { return _HOKA_2_WAKU_HABA_SHIKI; }
			set
			{
				if ((_HOKA_2_WAKU_HABA_SHIKI != value))
				{
					_HOKA_2_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_2_WAKU_LEN_SHIKI
		{
			get { return _HOKA_2_WAKU_LEN_SHIKI; }
			set
			{
				if ((_HOKA_2_WAKU_LEN_SHIKI != value))
				{
					_HOKA_2_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_2_WAKU_KASHO
		{
			get { return _HOKA_2_WAKU_KASHO; }
			set
			{
				if ((_HOKA_2_WAKU_KASHO != value))
				{
					_HOKA_2_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_2_WAKU_KASHO");
				}
			}
		}

		/// <summary>
		/// The WAKU_ group for slot 3.
		/// </summary>
		[DataMember]
		public string HOKA_3_KATASHU_CD
		{
			get { return _HOKA_3_KATASHU_CD; }
			set
			{
				if ((_HOKA_3_KATASHU_CD != value))
				{
					_HOKA_3_KATASHU_CD = value;
					OnPropertyChanged("HOKA_3_KATASHU_CD");
				}
			}
		}

		[DataMember]
		public string HOKA_3_WAKU_MINUS_SHIJI
		{
			get { return _HOKA_3_WAKU_MINUS_SHIJI; }
			set
			{
				if ((_HOKA_3_WAKU_MINUS_SHIJI != value))
				{
					_HOKA_3_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
				}
			}
		}

		[DataMember]
		public string HOKA_3_WAKU_HABA_SHIKI
		{
			get { return _HOKA_3_WAKU_HABA_SHIKI; }
			set
			{
				if ((_HOKA_3_WAKU_HABA_SHIKI != value))
				{
					_HOKA_3_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_3_WAKU_LEN_SHIKI
		{
			get { return _HOKA_3_WAKU_LEN_SHIKI; }
			set
			{
				if ((_HOKA_3_WAKU_LEN_SHIKI != value))
				{
					_HOKA_3_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_3_WAKU_KASHO
		{
			get { return _HOKA_3_WAKU_KASHO; }
			set
			{
				if ((_HOKA_3_WAKU_KASHO != value))
				{
					_HOKA_3_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_3_WAKU_KASHO");
				}
			}
		}

		/// <summary>
		/// The WAKU_ group for slot 4. It is the last of the slot-specific extra groups.
		/// </summary>
		[DataMember]
		public string HOKA_4_KATASHU_CD
		{
			get { return _HOKA_4_KATASHU_CD; }
			set
			{
				if ((_HOKA_4_KATASHU_CD != value))
				{
					_HOKA_4_KATASHU_CD = value;
					OnPropertyChanged("HOKA_4_KATASHU_CD");
				}
			}
		}

		[DataMember]
		public string HOKA_4_WAKU_MINUS_SHIJI
		{
			get { return _HOKA_4_WAKU_MINUS_SHIJI; }
			set
			{
				if ((_HOKA_4_WAKU_MINUS_SHIJI != value))
				{
					_HOKA_4_WAKU_MINUS_SHIJI = value;
					OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
				}
			}
		}

		[DataMember]
		public string HOKA_4_WAKU_HABA_SHIKI
		{
			get { return _HOKA_4_WAKU_HABA_SHIKI; }
			set
			{
				if ((_HOKA_4_WAKU_HABA_SHIKI != value))
				{
					_HOKA_4_WAKU_HABA_SHIKI = value;
					OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_4_WAKU_LEN_SHIKI
		{
			get { return _HOKA_4_WAKU_LEN_SHIKI; }
			set
			{
				if ((_HOKA_4_WAKU_LEN_SHIKI != value))
				{
					_HOKA_4_WAKU_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_4_WAKU_KASHO
		{
			get { return _HOKA_4_WAKU_KASHO; }
			set
			{
				if ((_HOKA_4_WAKU_KASHO != value))
				{
					_HOKA_4_WAKU_KASHO = value;
					OnPropertyChanged("HOKA_4_WAKU_KASHO");
				}
			}
		}

		/// <summary>
		/// From slot 5 to slot 16 each slot has only the nine base members. There is no CON_ or
		/// WAKU_ data for these slots, so code that loops over all sixteen slots must skip those
		/// groups past slot 4.
		/// </summary>
		[DataMember]
		public string HOKA_5_NM
		{
			get { return _HOKA_5_NM; }
			set
			{
				if ((_HOKA_5_NM != value))
				{
					_HOKA_5_NM = value;
					OnPropertyChanged("HOKA_5_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_5_ZAI_CD
		{
			get { return _HOKA_5_ZAI_CD; }
			set
			{
				if ((_HOKA_5_ZAI_CD != value))
				{
					_HOKA_5_ZAI_CD = value;
					OnPropertyChanged("HOKA_5_ZAI_CD");
				}
			}
		}

		/// <summary>
		/// KEI for slot 5 follows the same int? null-versus-0 distinction as every other KEI
		/// member.
		/// </summary>
		[DataMember]
		public int? HOKA_5_KEI
		{
			get { return _HOKA_5_KEI; }
			set
			{
				if ((_HOKA_5_KEI != value))
				{
					_HOKA_5_KEI = value;
					OnPropertyChanged("HOKA_5_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_5_LEN_SHIKI
		{
			get { return _HOKA_5_LEN_SHIKI; }
			set
			{
				if ((_HOKA_5_LEN_SHIKI != value))
				{
					_HOKA_5_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_5_TEI_LEN_SHIKI
		{
			get { return _HOKA_5_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_5_TEI_LEN_SHIKI != value))
				{
					_HOKA_5_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_5_TGT_LEN_SHIKI
		{
			get { return _HOKA_5_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_5_TGT_LEN_SHIKI != value))
				{
					_HOKA_5_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_5_HON
		{
			get { return _HOKA_5_HON; }
			set
			{
				if ((_HOKA_5_HON != value))
				{
					_HOKA_5_HON = value;
					OnPropertyChanged("HOKA_5_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_5_PITCH_LEN_SHIKI
		{
			get { return _HOKA_5_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_5_PITCH_LEN_SHIKI != value))
				{
					_HOKA_5_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// The pitch for slot 5. It is stored independently of HOKA_5_PITCH_LEN_SHIKI, like the
		/// other pitch pairs.
		/// </summary>
		[DataMember]
		public decimal? HOKA_5_PITCH_METER
		{
			get { return _HOKA_5_PITCH_METER; }
			set
			{
				if ((_HOKA_5_PITCH_METER != value))
				{
					_HOKA_5_PITCH_METER = value;
					OnPropertyChanged("HOKA_5_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 6 has the standard nine members.
		/// </summary>
		[DataMember]
		public string HOKA_6_NM
		{
			get { return _HOKA_6_NM; }
			set
			{
				if ((_HOKA_6_NM != value))
				{
					_HOKA_6_NM = value;
					OnPropertyChanged("HOKA_6_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_6_ZAI_CD
		{
			get { return _HOKA_6_ZAI_CD; }
			set
			{
				if ((_HOKA_6_ZAI_CD != value))
				{
					_HOKA_6_ZAI_CD = value;
					OnPropertyChanged("HOKA_6_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_6_KEI
		{
			get { return _HOKA_6_KEI; }
			set
			{
				if ((_HOKA_6_KEI != value))
				{
					_HOKA_6_KEI = value;
					OnPropertyChanged("HOKA_6_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_6_LEN_SHIKI
		{
			get { return _HOKA_6_LEN_SHIKI; }
			set
			{
				if ((_HOKA_6_LEN_SHIKI != value))
				{
					_HOKA_6_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_6_TEI_LEN_SHIKI
		{
			get { return _HOKA_6_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_6_TEI_LEN_SHIKI != value))
				{
					_HOKA_6_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_6_TGT_LEN_SHIKI
		{
			get { return _HOKA_6_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_6_TGT_LEN_SHIKI != value))
				{
					_HOKA_6_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_6_HON
		{
			get { return _HOKA_6_HON; }
			set
			{
				if ((_HOKA_6_HON != value))
				{
					_HOKA_6_HON = value;
					OnPropertyChanged("HOKA_6_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_6_PITCH_LEN_SHIKI
		{
			get { return _HOKA_6_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_6_PITCH_LEN_SHIKI != value))
				{
					_HOKA_6_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// Setting this decimal? to null when it already holds a value counts as a change and
		/// raises a notification. Setting null over null does not.
		/// </summary>
		[DataMember]
		public decimal? HOKA_6_PITCH_METER
		{
			get { return _HOKA_6_PITCH_METER; }
			set
			{
				if ((_HOKA_6_PITCH_METER != value))
				{
					_HOKA_6_PITCH_METER = value;
					OnPropertyChanged("HOKA_6_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 7 has the standard nine members. Each slot's members use their own slot number in
		/// the literal passed to OnPropertyChanged.
		/// </summary>
		[DataMember]
		public string HOKA_7_NM
		{
			get { return _HOKA_7_NM; }
			set
			{
				if ((_HOKA_7_NM != value))
				{
					_HOKA_7_NM = value;
					OnPropertyChanged("HOKA_7_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_7_ZAI_CD
		{
			get { return _HOKA_7_ZAI_CD; }
			set
			{
				if ((_HOKA_7_ZAI_CD != value))
				{
					_HOKA_7_ZAI_CD = value;
					OnPropertyChanged("HOKA_7_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_7_KEI
		{
			get { return _HOKA_7_KEI; }
			set
			{
				if ((_HOKA_7_KEI != value))
				{
					_HOKA_7_KEI = value;
					OnPropertyChanged("HOKA_7_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_7_LEN_SHIKI
		{
			get { return _HOKA_7_LEN_SHIKI; }
			set
			{
				if ((_HOKA_7_LEN_SHIKI != value))
				{
					_HOKA_7_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_7_TEI_LEN_SHIKI
		{
			get { return _HOKA_7_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_7_TEI_LEN_SHIKI != value))
				{
					_HOKA_7_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_7_TGT_LEN_SHIKI
		{
			get { return _HOKA_7_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_7_TGT_LEN_SHIKI != value))
				{
					_HOKA_7_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_7_HON
		{
			get { return _HOKA_7_HON; }
			set
			{
				// When copying slot code, check that the number in this comparison, in the field
				// name and in the notification literal all match. A mismatch would store into one
				// slot and announce another.
				if ((_HOKA_7_HON != value))
				{
					_HOKA_7_HON = value;
					OnPropertyChanged("HOKA_7_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_7_PITCH_LEN_SHIKI
		{
			get { return _HOKA_7_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_7_PITCH_LEN_SHIKI != value))
				{
					_HOKA_7_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public decimal? HOKA_7_PITCH_METER
		{
			get { return _HOKA_7_PITCH_METER; }
			set
			{
				if ((_HOKA_7_PITCH_METER != value))
				{
					_HOKA_7_PITCH_METER = value;
					OnPropertyChanged("HOKA_7_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 8 has the standard nine members.
		/// </summary>
		[DataMember]
		public string HOKA_8_NM
		{
			get { return _HOKA_8_NM; }
			set
			{
				if ((_HOKA_8_NM != value))
				{
					_HOKA_8_NM = value;
					OnPropertyChanged("HOKA_8_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_8_ZAI_CD
		{
			get { return _HOKA_8_ZAI_CD; }
			set
			{
				if ((_HOKA_8_ZAI_CD != value))
				{
					_HOKA_8_ZAI_CD = value;
					OnPropertyChanged("HOKA_8_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_8_KEI
		{
			get { return _HOKA_8_KEI; }
			set
			{
				if ((_HOKA_8_KEI != value))
				{
					_HOKA_8_KEI = value;
					OnPropertyChanged("HOKA_8_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_8_LEN_SHIKI
		{
			get { return _HOKA_8_LEN_SHIKI; }
			set
			{
				if ((_HOKA_8_LEN_SHIKI != value))
				{
					_HOKA_8_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_8_TEI_LEN_SHIKI
		{
			get { return _HOKA_8_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_8_TEI_LEN_SHIKI != value))
				{
					_HOKA_8_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_8_TGT_LEN_SHIKI
		{
			get { return _HOKA_8_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_8_TGT_LEN_SHIKI != value))
				{
					_HOKA_8_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_8_HON
		{
			get { return _HOKA_8_HON; }
			set
			{
				if ((_HOKA_8_HON != value))
				{
					_HOKA_8_HON = value;
					OnPropertyChanged("HOKA_8_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_8_PITCH_LEN_SHIKI
		{
			get { return _HOKA_8_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_8_PITCH_LEN_SHIKI != value))
				{
					_HOKA_8_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public decimal? HOKA_8_PITCH_METER
		{
			get { return _HOKA_8_PITCH_METER; }
			set
			{
				if ((_HOKA_8_PITCH_METER != value))
				{
					_HOKA_8_PITCH_METER = value;
					OnPropertyChanged("HOKA_8_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 9 has the standard nine members.
		/// </summary>
		[DataMember]
		public string HOKA_9_NM
		{
			get { return _HOKA_9_NM; }
			set
			{
				if ((_HOKA_9_NM != value))
				{
					_HOKA_9_NM = value;
					OnPropertyChanged("HOKA_9_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_9_ZAI_CD
		{
			get { return _HOKA_9_ZAI_CD; }
			set
			{
				if ((_HOKA_9_ZAI_CD != value))
				{
					_HOKA_9_ZAI_CD = value;
					OnPropertyChanged("HOKA_9_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_9_KEI
		{
			get { return _HOKA_9_KEI; }
			set
			{
				if ((_HOKA_9_KEI != value))
				{
					_HOKA_9_KEI = value;
					OnPropertyChanged("HOKA_9_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_9_LEN_SHIKI
		{
			get { return _HOKA_9_LEN_SHIKI; }
			set
			{
				if ((_HOKA_9_LEN_SHIKI != value))
				{
					_HOKA_9_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_9_TEI_LEN_SHIKI
		{
			get { return _HOKA_9_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_9_TEI_LEN_SHIKI != value))
				{
					_HOKA_9_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_9_TGT_LEN_SHIKI
		{
			get { return _HOKA_9_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_9_TGT_LEN_SHIKI != value))
				{
					_HOKA_9_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_9_HON
		{
			get { return _HOKA_9_HON; }
			set
			{
				if ((_HOKA_9_HON != value))
				{
					_HOKA_9_HON = value;
					OnPropertyChanged("HOKA_9_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_9_PITCH_LEN_SHIKI
		{
			get { return _HOKA_9_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_9_PITCH_LEN_SHIKI != value))
				{
					_HOKA_9_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public decimal? HOKA_9_PITCH_METER
		{
			get { return _HOKA_9_PITCH_METER; }
			set
			{
				if ((_HOKA_9_PITCH_METER != value))
				{
					_HOKA_9_PITCH_METER = value;
					OnPropertyChanged("HOKA_9_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 10 uses a two-digit number. Its names are still spelled HOKA_10_..., so prefix
		/// matching on "HOKA_1" also matches slots 10 to 16.
		/// </summary>
		[DataMember]
		public string HOKA_10_NM
		{
			get { return _HOKA_10_NM; }
			set
			{
				if ((_HOKA_10_NM != value))
				{
					_HOKA_10_NM = value;
					OnPropertyChanged("HOKA_10_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_10_ZAI_CD
		{
			get { return _HOKA_10_ZAI_CD; }
			set
			{
				if ((_HOKA_10_ZAI_CD != value))
				{
					_HOKA_10_ZAI_CD = value;
					OnPropertyChanged("HOKA_10_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_10_KEI
		{
			get { return _HOKA_10_KEI; }
			set
			{
				if ((_HOKA_10_KEI != value))
				{
					_HOKA_10_KEI = value;
					OnPropertyChanged("HOKA_10_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_10_LEN_SHIKI
		{
			get { return _HOKA_10_LEN_SHIKI; }
			set
			{
				if ((_HOKA_10_LEN_SHIKI != value))
				{
					_HOKA_10_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_10_TEI_LEN_SHIKI
		{
			get { return _HOKA_10_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_10_TEI_LEN_SHIKI != value))
				{
					_HOKA_10_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_10_TGT_LEN_SHIKI
		{
			get { return _HOKA_10_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_10_TGT_LEN_SHIKI != value))
				{
					_HOKA_10_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_10_HON
		{
			get { return _HOKA_10_HON; }
			set
			{
				if ((_HOKA_10_HON != value))
				{
					_HOKA_10_HON = value;
					OnPropertyChanged("HOKA_10_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_10_PITCH_LEN_SHIKI
		{
			get { return _HOKA_10_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_10_PITCH_LEN_SHIKI != value))
				{
					_HOKA_10_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public decimal? HOKA_10_PITCH_METER
		{
			get { return _HOKA_10_PITCH_METER; }
			set
			{
				if ((_HOKA_10_PITCH_METER != value))
				{
					_HOKA_10_PITCH_METER = value;
					OnPropertyChanged("HOKA_10_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 11 has the standard nine members.
		/// </summary>
		[DataMember]
		public string HOKA_11_NM
		{
			get { return _HOKA_11_NM; }
			set
			{
				if ((_HOKA_11_NM != value))
				{
					_HOKA_11_NM = value;
					OnPropertyChanged("HOKA_11_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_11_ZAI_CD
		{
			get { return _HOKA_11_ZAI_CD; }
			set
			{
				if ((_HOKA_11_ZAI_CD != value))
				{
					_HOKA_11_ZAI_CD = value;
					OnPropertyChanged("HOKA_11_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_11_KEI
		{
			get { return _HOKA_11_KEI; }
			set
			{
				if ((_HOKA_11_KEI != value))
				{
					_HOKA_11_KEI = value;
					OnPropertyChanged("HOKA_11_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_11_LEN_SHIKI
		{
			get { return _HOKA_11_LEN_SHIKI; }
			set
			{
				if ((_HOKA_11_LEN_SHIKI != value))
				{
					_HOKA_11_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_11_TEI_LEN_SHIKI
		{
			get { return _HOKA_11_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_11_TEI_LEN_SHIKI != value))
				{
					_HOKA_11_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_11_TGT_LEN_SHIKI
		{
			get { return _HOKA_11_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_11_TGT_LEN_SHIKI != value))
				{
					_HOKA_11_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_11_HON
		{
			get { return _HOKA_11_HON; }
			set
			{
				if ((_HOKA_11_HON != value))
				{
					_HOKA_11_HON = value;
					OnPropertyChanged("HOKA_11_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_11_PITCH_LEN_SHIKI
		{
			get { return _HOKA_11_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_11_PITCH_LEN_SHIKI != value))
				{
					_HOKA_11_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public decimal? HOKA_11_PITCH_METER
		{
			get { return _HOKA_11_PITCH_METER; }
			set
			{
				if ((_HOKA_11_PITCH_METER != value))
				{
					_HOKA_11_PITCH_METER = value;
					OnPropertyChanged("HOKA_11_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 12 has the standard nine members.
		/// </summary>
		[DataMember]
		public string HOKA_12_NM
		{
			get { return _HOKA_12_NM; }
			set
			{
				if ((_HOKA_12_NM != value))
				{
					_HOKA_12_NM = value;
					OnPropertyChanged("HOKA_12_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_12_ZAI_CD
		{
			get { return _HOKA_12_ZAI_CD; }
			set
			{
				if ((_HOKA_12_ZAI_CD != value))
				{
					_HOKA_12_ZAI_CD = value;
					OnPropertyChanged("HOKA_12_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_12_KEI
		{
			get { return _HOKA_12_KEI; }
			set
			{
				if ((_HOKA_12_KEI != value))
				{
					_HOKA_12_KEI = value;
					OnPropertyChanged("HOKA_12_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_12_LEN_SHIKI
		{
			get { return _HOKA_12_LEN_SHIKI; }
			set
			{
				if ((_HOKA_12_LEN_SHIKI != value))
				{
					_HOKA_12_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_12_TEI_LEN_SHIKI
		{
			get { return _HOKA_12_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_12_TEI_LEN_SHIKI != value))
				{
					_HOKA_12_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_12_TGT_LEN_SHIKI
		{
			get { return _HOKA_12_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_12_TGT_LEN_SHIKI != value))
				{
					_HOKA_12_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_12_HON
		{
			get { return _HOKA_12_HON; }
			set
			{
				if ((_HOKA_12_HON != value))
				{
					_HOKA_12_HON = value;
					OnPropertyChanged("HOKA_12_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_12_PITCH_LEN_SHIKI
		{
			get { return _HOKA_12_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_12_PITCH_LEN_SHIKI != value))
				{
					_HOKA_12_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public decimal? HOKA_12_PITCH_METER
		{
			get { return _HOKA_12_PITCH_METER; }
			set
			{
				if ((_HOKA_12_PITCH_METER != value))
				{
					_HOKA_12_PITCH_METER = value;
					OnPropertyChanged("HOKA_12_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 13 has the standard nine members.
		/// </summary>
		[DataMember]
		public string HOKA_13_NM
		{
			get { return _HOKA_13_NM; }
			set
			{
				if ((_HOKA_13_NM != value))
				{
					_HOKA_13_NM = value;
					OnPropertyChanged("HOKA_13_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_13_ZAI_CD
		{
			get { return _HOKA_13_ZAI_CD; }
			set
			{
				if ((_HOKA_13_ZAI_CD != value))
				{
					_HOKA_13_ZAI_CD = value;
					OnPropertyChanged("HOKA_13_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_13_KEI
		{
			get { return _HOKA_13_KEI; }
			set
			{
				if ((_HOKA_13_KEI != value))
				{
					_HOKA_13_KEI = value;
					OnPropertyChanged("HOKA_13_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_13_LEN_SHIKI
		{
			get { return _HOKA_13_LEN_SHIKI; }
			set
			{
				if ((_HOKA_13_LEN_SHIKI != value))
				{
					_HOKA_13_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_13_TEI_LEN_SHIKI
		{
			get { return _HOKA_13_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_13_TEI_LEN_SHIKI != value))
				{
					_HOKA_13_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_13_TGT_LEN_SHIKI
		{
			get { return _HOKA_13_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_13_TGT_LEN_SHIKI != value))
				{
					_HOKA_13_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_13_HON
		{
			get { return _HOKA_13_HON; }
			set
			{
				if ((_HOKA_13_HON != value))
				{
					_HOKA_13_HON = value;
					OnPropertyChanged("HOKA_13_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_13_PITCH_LEN_SHIKI
		{
			get { return _HOKA_13_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_13_PITCH_LEN_SHIKI != value))
				{
					_HOKA_13_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public decimal? HOKA_13_PITCH_METER
		{
			get { return _HOKA_13_PITCH_METER; }
			set
			{
				if ((_HOKA_13_PITCH_METER != value))
				{
					_HOKA_13_PITCH_METER = value;
					OnPropertyChanged("HOKA_13_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 14 has the standard nine members.
		/// </summary>
		[DataMember]
		public string HOKA_14_NM
		{
			get { return _HOKA_14_NM; }
			set
			{
				if ((_HOKA_14_NM != value))
				{
					_HOKA_14_NM = value;
					OnPropertyChanged("HOKA_14_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_14_ZAI_CD
		{
			get { return _HOKA_14_ZAI_CD; }
			set
			{
				if ((_HOKA_14_ZAI_CD != value))
				{
					_HOKA_14_ZAI_CD = value;
					OnPropertyChanged("HOKA_14_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_14_KEI
		{
			get { return _HOKA_14_KEI; }
			set
			{
				if ((_HOKA_14_KEI != value))
				{
					_HOKA_14_KEI = value;
					OnPropertyChanged("HOKA_14_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_14_LEN_SHIKI
		{
			get { return _HOKA_14_LEN_SHIKI; }
			set
			{
				if ((_HOKA_14_LEN_SHIKI != value))
				{
					_HOKA_14_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_14_TEI_LEN_SHIKI
		{
			get { return _HOKA_14_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_14_TEI_LEN_SHIKI != value))
				{
					_HOKA_14_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_14_TGT_LEN_SHIKI
		{
			get { return _HOKA_14_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_14_TGT_LEN_SHIKI != value))
				{
					_HOKA_14_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_14_HON
		{
			get { return _HOKA_14_HON; }
			set
			{
				if ((_HOKA_14_HON != value))
				{
					_HOKA_14_HON = value;
					OnPropertyChanged("HOKA_14_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_14_PITCH_LEN_SHIKI
		{
			get { return _HOKA_14_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_14_PITCH_LEN_SHIKI != value))
				{
					_HOKA_14_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public decimal? HOKA_14_PITCH_METER
		{
			get { return _HOKA_14_PITCH_METER; }
			set
			{
				if ((_HOKA_14_PITCH_METER != value))
				{
					_HOKA_14_PITCH_METER = value;
					OnPropertyChanged("HOKA_14_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 15 has the standard nine members.
		/// </summary>
		[DataMember]
		public string HOKA_15_NM
		{
			get { return _HOKA_15_NM; }
			set
			{
				if ((_HOKA_15_NM != value))
				{
					_HOKA_15_NM = value;
					OnPropertyChanged("HOKA_15_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_15_ZAI_CD
		{
			get { return _HOKA_15_ZAI_CD; }
			set
			{
				if ((_HOKA_15_ZAI_CD != value))
				{
					_HOKA_15_ZAI_CD = value;
					OnPropertyChanged("HOKA_15_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_15_KEI
		{
			get { return _HOKA_15_KEI; }
			set
			{
				if ((_HOKA_15_KEI != value))
				{
					_HOKA_15_KEI = value;
					OnPropertyChanged("HOKA_15_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_15_LEN_SHIKI
		{
			get { return _HOKA_15_LEN_SHIKI; }
			set
			{
				if ((_HOKA_15_LEN_SHIKI != value))
				{
					_HOKA_15_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_15_TEI_LEN_SHIKI
		{
			get { return _HOKA_15_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_15_TEI_LEN_SHIKI != value))
				{
					_HOKA_15_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_15_TGT_LEN_SHIKI
		{
			get { return _HOKA_15_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_15_TGT_LEN_SHIKI != value))
				{
					_HOKA_15_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_15_HON
		{
			get { return _HOKA_15_HON; }
			set
			{
				if ((_HOKA_15_HON != value))
				{
					_HOKA_15_HON = value;
					OnPropertyChanged("HOKA_15_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_15_PITCH_LEN_SHIKI
		{
			get { return _HOKA_15_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_15_PITCH_LEN_SHIKI != value))
				{
					_HOKA_15_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public decimal? HOKA_15_PITCH_METER
		{
			get { return _HOKA_15_PITCH_METER; }
			set
			{
				if ((_HOKA_15_PITCH_METER != value))
				{
					_HOKA_15_PITCH_METER = value;
					OnPropertyChanged("HOKA_15_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// Slot 16 is the last slot. No property in this class is numbered above 16.
		/// </summary>
		[DataMember]
		public string HOKA_16_NM
		{
			get { return _HOKA_16_NM; }
			set
			{
				if ((_HOKA_16_NM != value))
				{
					_HOKA_16_NM = value;
					OnPropertyChanged("HOKA_16_NM");
				}
			}
		}

		[DataMember]
		public string HOKA_16_ZAI_CD
		{
			get { return _HOKA_16_ZAI_CD; }
			set
			{
				if ((_HOKA_16_ZAI_CD != value))
				{
					_HOKA_16_ZAI_CD = value;
					OnPropertyChanged("HOKA_16_ZAI_CD");
				}
			}
		}

		[DataMember]
		public int? HOKA_16_KEI
		{
			get { return _HOKA_16_KEI; }
			set
			{
				if ((_HOKA_16_KEI != value))
				{
					_HOKA_16_KEI = value;
					OnPropertyChanged("HOKA_16_KEI");
				}
			}
		}

		[DataMember]
		public string HOKA_16_LEN_SHIKI
		{
			get { return _HOKA_16_LEN_SHIKI; }
			set
			{
				if ((_HOKA_16_LEN_SHIKI != value))
				{
					_HOKA_16_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_16_TEI_LEN_SHIKI
		{
			get { return _HOKA_16_TEI_LEN_SHIKI; }
			set
			{
				if ((_HOKA_16_TEI_LEN_SHIKI != value))
				{
					_HOKA_16_TEI_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public string HOKA_16_TGT_LEN_SHIKI
		{
			get { return _HOKA_16_TGT_LEN_SHIKI; }
			set
			{
				if ((_HOKA_16_TGT_LEN_SHIKI != value))
				{
					_HOKA_16_TGT_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
				}
			}
		}

		[DataMember]
		public int? HOKA_16_HON
		{
			get { return _HOKA_16_HON; }
			set
			{
				if ((_HOKA_16_HON != value))
				{
					_HOKA_16_HON = value;
					OnPropertyChanged("HOKA_16_HON");
				}
			}
		}

		[DataMember]
		public string HOKA_16_PITCH_LEN_SHIKI
		{
			get { return _HOKA_16_PITCH_LEN_SHIKI; }
			set
			{
				if ((_HOKA_16_PITCH_LEN_SHIKI != value))
				{
					_HOKA_16_PITCH_LEN_SHIKI = value;
					OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
				}
			}
		}

		/// <summary>
		/// The final property. It follows the same change-check, assign and notify sequence as all
		/// the others.
		/// </summary>
		[DataMember]
		public decimal? HOKA_16_PITCH_METER
		{
			get { return _HOKA_16_PITCH_METER; }
			set
			{
				if ((_HOKA_16_PITCH_METER != value))
				{
					_HOKA_16_PITCH_METER = value;
					OnPropertyChanged("HOKA_16_PITCH_METER");
				}
			}
		}

		#endregion
		#region 変数定義

		/// <summary>
		/// Backing fields have no [DataMember], so in this [DataContract] class the serializer
		/// never touches them directly. It reads and writes them only through the properties above.
		/// Each one defaults to null because every type here is a string or a nullable value type.
		/// </summary>
		private int? _BUI_CD; //部位CD
		private string _KIGO; //記号
		private int? _BRIMENIX_SEQ; //回連番
		private string _CON_KYODO_CD; //コン九部材CD
		private string _KATASHU_CD; //型種類CD
		private int? _SHUKEI_BUI_CD; //集計部位CD
		private bool? _KIGO_PRINT_FLG; //記号印刷Flg
		private string _KATASHU_CD_SOKO; //型種類CD（足場型枠）
		private string _KEIJO_KBN; //形状区分
		/// <summary>
		/// The decimal? fields keep whatever scale was first stored. A later write of an equal
		/// value with a different scale is rejected by the setter's equality check.
		/// </summary>
		private decimal? _DANMEN_TANPEN_1_METER; //断面短辺１
		private decimal? _DANMEN_CHOHEN_1_METER; //断面長辺１
		private decimal? _DANMEN_TAKASA_1_METER; //断面高さ１
		private decimal? _DANMEN_TANPEN_2_METER; //断面短辺２
		private decimal? _DANMEN_CHOHEN_2_METER; //断面長辺２
		private decimal? _DANMEN_TAKASA_2_METER; //断面高さ２
		/// <summary>
		/// In the BASE blocks, the two code/KEI pairs have separate fields but share one pitch
		/// field and one count field.
		/// </summary>
		private string _TANPEN_BASE_1_ZAI_CD_1; //短辺用根太１材料CD（1列目）
		private int? _TANPEN_BASE_1_KEI_1; //短辺用根太１桁（1列目）
		private string _TANPEN_BASE_1_ZAI_CD_2; //短辺用根太２材料CD（2列目）
		private int? _TANPEN_BASE_1_KEI_2; //短辺用根太２桁（2列目）
		private decimal? _TANPEN_BASE_1_PITCH_METER; //短辺用根太ピッチ（1列目）
		private int? _TANPEN_BASE_1_HON; //短辺用根太数量（1列目）
		private string _TANPEN_BASE_2_ZAI_CD_1; //短辺用根太３材料CD（3列目）
		private int? _TANPEN_BASE_2_KEI_1; //短辺用根太３桁（3列目）
		private string _TANPEN_BASE_2_ZAI_CD_2; //短辺用根太４材料CD（4列目）
		private int? _TANPEN_BASE_2_KEI_2; //短辺用根太４桁（4列目）
		private decimal? _TANPEN_BASE_2_PITCH_METER; //短辺用根太ピッチ（3列目）
		private int? _TANPEN_BASE_2_HON; //短辺用根太数量（3列目）
		private string _CHOHEN_BASE_1_ZAI_CD_1; //長辺用根太１材料CD（1列目）
		private int? _CHOHEN_BASE_1_KEI_1; //長辺用根太１桁（1列目）
		private string _CHOHEN_BASE_1_ZAI_CD_2; //長辺用根太２材料CD（2列目）
		private int? _CHOHEN_BASE_1_KEI_2; //長辺用根太２桁（2列目）
		private decimal? _CHOHEN_BASE_1_PITCH_METER; //長辺用根太ピッチ（1列目）
		private int? _CHOHEN_BASE_1_HON; //長辺用根太数量（1列目）
		private string _CHOHEN_BASE_2_ZAI_CD_1; //長辺用根太３材料CD（3列目）
		private int? _CHOHEN_BASE_2_KEI_1; //長辺用根太３桁（3列目）
		private string _CHOHEN_BASE_2_ZAI_CD_2; //長辺用根太４材料CD（4列目）
		private int? _CHOHEN_BASE_2_KEI_2; //長辺用根太４桁（4列目）
		private decimal? _CHOHEN_BASE_2_PITCH_METER; //長辺用根太ピッチ（3列目）
		private int? _CHOHEN_BASE_2_HON; //長辺用根太数量（3列目）
		/// <summary>
		/// The NANA fields have no pitch field, matching the three properties declared for each
		/// NANA block.
		/// </summary>
		private string _NANA_BASE_1_ZAI_CD; //斜め用台１材料CD（1列目）
		private int? _NANA_BASE_1_KEI; //斜め用台１桁（1列目）
		private int? _NANA_BASE_1_HON; //斜め用台数量（1列目）
		private string _NANA_BASE_2_ZAI_CD; //斜め用台２材料CD（2列目）
		private int? _NANA_BASE_2_KEI; //斜め用台２桁（2列目）
		private int? _NANA_BASE_2_HON; //斜め用台数量（2列目）
		/// <summary>
		/// Each *_SHIKI string field sits next to its *_METER decimal field, but the two are set
		/// only through their own setters.
		/// </summary>
		private string _BASE_TACHIAGARI_LEN_SHIKI; //立ち上がり長算出式
		private decimal? _BASE_TACHIAGARI_LEN_METER; //立ち上がり長
		private string _BASE_GAISHU_YOT_LEN_SHIKI; //基礎外周長算出式
		private decimal? _BASE_GAISHU_YOT_LEN_METER; //基礎外周長
		private string _TANPEN_HAKAMA_ZAI_CD; //短辺用袴材料CD
		private int? _TANPEN_HAKAMA_KEI; //短辺用法桁
		private decimal? _TANPEN_HAKAMA_PITCH_METER; //短辺用法間隔
		private int? _TANPEN_HAKAMA_HON; //短辺用法数量
		private string _CHOHEN_HAKAMA_ZAI_CD; //長辺用袴材料CD
		private int? _CHOHEN_HAKAMA_KEI; //長辺用法桁
		private decimal? _CHOHEN_HAKAMA_PITCH_METER; //長辺用法間隔
		private int? _CHOHEN_HAKAMA_HON; //長辺用法数量
		private string _HAKAMA_MAGE_LEN_SHIKI; //袴曲げ長算出式
		private decimal? _HAKAMA_MAGE_LEN_METER; //袴曲げ長
		private decimal? _KUI_JOIN_TAKASA_METER; //杭繋ぎ箇所高さ
		private bool? _HAKAMA_GEN_FLG; //法箇所一段Flg
		private string _TSUNAGI_ZAI_CD; //繋防箇所材料CD
		private int? _TSUNAGI_KEI; //繋防箇所桁
		private decimal? _TSUNAGI_PITCH_METER; //繋防箇所間隔
		private int? _TSUNAGI_HON; //繋防箇所数
		private string _HABADOME_ZAI_CD; //幅止箇所材料CD
		private int? _HABADOME_KEI; //幅止箇所桁
		private decimal? _HABADOME_PITCH_METER; //幅止箇所間隔
		private int? _HABADOME_HON; //幅止箇所数量
		private string _CORNER_ZAI_CD; //角箇所材料CD
		private int? _CORNER_KEI; //角箇所桁
		/// <summary>
		/// The slot 1 to 4 base fields are declared first. Their CON_ and WAKU_ fields follow
		/// later, in the same order as the properties.
		/// </summary>
		private string _HOKA_1_NM; //その他1材名
		private string _HOKA_1_ZAI_CD; //その他1材料CD
		private int? _HOKA_1_KEI; //その他1桁
		private string _HOKA_1_LEN_SHIKI; //その他1長数式
		private string _HOKA_1_TEI_LEN_SHIKI; //その他1底長数式
		private string _HOKA_1_TGT_LEN_SHIKI; //その他1対長数式
		private int? _HOKA_1_HON; //その他1本数
		private string _HOKA_1_PITCH_LEN_SHIKI; //その他1ピッチ長
		private decimal? _HOKA_1_PITCH_METER; //その他1ピッチ
		private string _HOKA_2_NM; //その他2材名
		private string _HOKA_2_ZAI_CD; //その他2材料CD
		private int? _HOKA_2_KEI; //その他2桁
		private string _HOKA_2_LEN_SHIKI; //その他2長数式
		private string _HOKA_2_TEI_LEN_SHIKI; //その他2底長数式
		private string _HOKA_2_TGT_LEN_SHIKI; //その他2対長数式
		private int? _HOKA_2_HON; //その他2本数
		private string _HOKA_2_PITCH_LEN_SHIKI; //その他2ピッチ長
		private decimal? _HOKA_2_PITCH_METER; //その他2ピッチ
		private string _HOKA_3_NM; //その他3材名
		private string _HOKA_3_ZAI_CD; //その他3材料CD
		private int? _HOKA_3_KEI; //その他3桁
		private string _HOKA_3_LEN_SHIKI; //その他3長数式
		private string _HOKA_3_TEI_LEN_SHIKI; //その他3底長数式
		private string _HOKA_3_TGT_LEN_SHIKI; //その他3対長数式
		private int? _HOKA_3_HON; //その他3本数
		private string _HOKA_3_PITCH_LEN_SHIKI; //その他3ピッチ長
		private decimal? _HOKA_3_PITCH_METER; //その他3ピッチ
		private string _HOKA_4_NM; //その他4材名
		private string _HOKA_4_ZAI_CD; //その他4材料CD
		private int? _HOKA_4_KEI; //その他4桁
		private string _HOKA_4_LEN_SHIKI; //その他4長数式
		private string _HOKA_4_TEI_LEN_SHIKI; //その他4底長数式
		private string _HOKA_4_TGT_LEN_SHIKI; //その他4対長数式
		private int? _HOKA_4_HON; //その他4本数
		private string _HOKA_4_PITCH_LEN_SHIKI; //その他4ピッチ長
		private decimal? _HOKA_4_PITCH_METER; //その他4ピッチ
		/// <summary>
		/// The CON_ fields for slots 1 to 4.
		/// </summary>
		private string _HOKA_1_CON_KYODO_CD; //その他1コン九部材CD
		private string _HOKA_1_CON_MINUS_SHIJI; //その他1控マイナス指示
		private string _HOKA_1_CON_TAKASA_SHIKI; //その他1高さ算出式
		private string _HOKA_1_CON_HABA_SHIKI; //その他1幅算出式
		private string _HOKA_1_CON_LEN_SHIKI; //その他1長算出式
		private int? _HOKA_1_CON_KASHO; //その他1箇所数
		private string _HOKA_2_CON_KYODO_CD; //その他2コン九部材CD
		private string _HOKA_2_CON_MINUS_SHIJI; //その他2控マイナス指示
		private string _HOKA_2_CON_TAKASA_SHIKI; //その他2高さ算出式
		private string _HOKA_2_CON_HABA_SHIKI; //その他2幅算出式
		private string _HOKA_2_CON_LEN_SHIKI; //その他2長算出式
		private int? _HOKA_2_CON_KASHO; //その他2箇所数
		private string _HOKA_3_CON_KYODO_CD; //その他3コン九部材CD
		private string _HOKA_3_CON_MINUS_SHIJI; //その他3控マイナス指示
		private string _HOKA_3_CON_TAKASA_SHIKI; //その他3高さ算出式
		private string _HOKA_3_CON_HABA_SHIKI; //その他3幅算出式
		private string _HOKA_3_CON_LEN_SHIKI; //その他3長算出式
		private int? _HOKA_3_CON_KASHO; //その他3箇所数
		private string _HOKA_4_CON_KYODO_CD; //その他4コン九部材CD
		private string _HOKA_4_CON_MINUS_SHIJI; //その他4控マイナス指示
		private string _HOKA_4_CON_TAKASA_SHIKI; //その他4高さ算出式
		private string _HOKA_4_CON_HABA_SHIKI; //その他4幅算出式
		private string _HOKA_4_CON_LEN_SHIKI; //その他4長算出式
		private int? _HOKA_4_CON_KASHO; //その他4箇所数
		/// <summary>
		/// The KATASHU/WAKU_ fields for slots 1 to 4.
		/// </summary>
		private string _HOKA_1_KATASHU_CD; //その他1型記号CD
		private string _HOKA_1_WAKU_MINUS_SHIJI; //その他1枠マイナス指示
		private string _HOKA_1_WAKU_HABA_SHIKI; //その他1枠幅
		private string _HOKA_1_WAKU_LEN_SHIKI; //その他1枠長算出式
		private int? _HOKA_1_WAKU_KASHO; //その他1枠箇所数
		private string _HOKA_2_KATASHU_CD; //その他2型記号CD
		private string _HOKA_2_WAKU_MINUS_SHIJI; //その他2枠マイナス指示
		private string _HOKA_2_WAKU_HABA_SHIKI; //その他2枠幅
		private string _HOKA_2_WAKU_LEN_SHIKI; //その他2枠長算出式
		private int? _HOKA_2_WAKU_KASHO; //その他2枠箇所数
		private string _HOKA_3_KATASHU_CD; //その他3型記号CD
		private string _HOKA_3_WAKU_MINUS_SHIJI; //その他3枠マイナス指示
		private string _HOKA_3_WAKU_HABA_SHIKI; //その他3枠幅
		private string _HOKA_3_WAKU_LEN_SHIKI; //その他3枠長算出式
		private int? _HOKA_3_WAKU_KASHO; //その他3枠箇所数
		private string _HOKA_4_KATASHU_CD; //その他4型記号CD
		private string _HOKA_4_WAKU_MINUS_SHIJI; //その他4枠マイナス指示
		private string _HOKA_4_WAKU_HABA_SHIKI; //その他4枠幅
		private string _HOKA_4_WAKU_LEN_SHIKI; //その他4枠長算出式
		private int? _HOKA_4_WAKU_KASHO; //その他4枠箇所数
		/// <summary>
		/// The fields for slots 5 to 16 cover only the nine base members.
		/// </summary>
		private string _HOKA_5_NM; //その他5部材名
		private string _HOKA_5_ZAI_CD; //その他5部材CD
		private int? _HOKA_5_KEI; //その他5部材桁
		private string _HOKA_5_LEN_SHIKI; //その他5長数式
		private string _HOKA_5_TEI_LEN_SHIKI; //その他5底長数式
		private string _HOKA_5_TGT_LEN_SHIKI; //その他5対長数式
		private int? _HOKA_5_HON; //その他5本数
		private string _HOKA_5_PITCH_LEN_SHIKI; //その他5ピッチ長数式
		private decimal? _HOKA_5_PITCH_METER; //その他5ピッチ
		private string _HOKA_6_NM; //その他6部材名
		private string _HOKA_6_ZAI_CD; //その他6部材CD
		private int? _HOKA_6_KEI; //その他6部材桁
		private string _HOKA_6_LEN_SHIKI; //その他6長数式
		private string _HOKA_6_TEI_LEN_SHIKI; //その他6底長数式
		private string _HOKA_6_TGT_LEN_SHIKI; //その他6対長数式
		private int? _HOKA_6_HON; //その他6本数
		private string _HOKA_6_PITCH_LEN_SHIKI; //その他6ピッチ長
		private decimal? _HOKA_6_PITCH_METER; //その他6ピッチ
		private string _HOKA_7_NM; //その他7名称
		private string _HOKA_7_ZAI_CD; //その他7材料CD
		private int? _HOKA_7_KEI; //その他7桁
		private string _HOKA_7_LEN_SHIKI; //その他7長算出式
		private string _HOKA_7_TEI_LEN_SHIKI; //その他7底長算出式
		private string _HOKA_7_TGT_LEN_SHIKI; //その他7対長算出式
		private int? _HOKA_7_HON; //その他7本数
		private string _HOKA_7_PITCH_LEN_SHIKI; //その他7ピッチ長
		private decimal? _HOKA_7_PITCH_METER; //その他7ピッチ
		private string _HOKA_8_NM; //その他8名称
		private string _HOKA_8_ZAI_CD; //その他8材料CD
		private int? _HOKA_8_KEI; //その他8桁
		private string _HOKA_8_LEN_SHIKI; //その他8長算出式
		private string _HOKA_8_TEI_LEN_SHIKI; //その他8底長算出式
		private string _HOKA_8_TGT_LEN_SHIKI; //その他8対長算出式
		private int? _HOKA_8_HON; //その他8本数
		private string _HOKA_8_PITCH_LEN_SHIKI; //その他8ピッチ長
		private decimal? _HOKA_8_PITCH_METER; //その他8ピッチ
		private string _HOKA_9_NM; //その他9名称
		private string _HOKA_9_ZAI_CD; //その他9材料CD
		private int? _HOKA_9_KEI; //その他9桁
		private string _HOKA_9_LEN_SHIKI; //その他9長算出式
		private string _HOKA_9_TEI_LEN_SHIKI; //その他9底長算出式
		private string _HOKA_9_TGT_LEN_SHIKI; //その他9対長算出式
		private int? _HOKA_9_HON; //その他9本数
		private string _HOKA_9_PITCH_LEN_SHIKI; //その他9ピッチ長
		private decimal? _HOKA_9_PITCH_METER; //その他9ピッチ
		private string _HOKA_10_NM; //その他10名称
		private string _HOKA_10_ZAI_CD; //その他10材料CD
		private int? _HOKA_10_KEI; //その他10桁
		private string _HOKA_10_LEN_SHIKI; //その他10長算出式
		private string _HOKA_10_TEI_LEN_SHIKI; //その他10底長算出式
		private string _HOKA_10_TGT_LEN_SHIKI; //その他10対長算出式
		private int? _HOKA_10_HON; //その他10本数
		private string _HOKA_10_PITCH_LEN_SHIKI; //その他10ピッチ長
		private decimal? _HOKA_10_PITCH_METER; //その他10ピッチ
		private string _HOKA_11_NM; //その他11名称
		private string _HOKA_11_ZAI_CD; //その他11材料CD
		private int? _HOKA_11_KEI; //その他11桁
		private string _HOKA_11_LEN_SHIKI; //その他11長算出式
		private string _HOKA_11_TEI_LEN_SHIKI; //その他11底長算出式
		private string _HOKA_11_TGT_LEN_SHIKI; //その他11対長算出式
		private int? _HOKA_11_HON; //その他11本数
		private string _HOKA_11_PITCH_LEN_SHIKI; //その他11ピッチ長
		private decimal? _HOKA_11_PITCH_METER; //その他11ピッチ
		private string _HOKA_12_NM; //その他12名称
		private string _HOKA_12_ZAI_CD; //その他12材料CD
		private int? _HOKA_12_KEI; //その他12桁
		private string _HOKA_12_LEN_SHIKI; //その他12長算出式
		private string _HOKA_12_TEI_LEN_SHIKI; //その他12底長算出式
		private string _HOKA_12_TGT_LEN_SHIKI; //その他12対長算出式
		private int? _HOKA_12_HON; //その他12本数
		private string _HOKA_12_PITCH_LEN_SHIKI; //その他12ピッチ長
		private decimal? _HOKA_12_PITCH_METER; //その他12ピッチ
		private string _HOKA_13_NM; //その他13名称
		private string _HOKA_13_ZAI_CD; //その他13材料CD
		private int? _HOKA_13_KEI; //その他13桁
		private string _HOKA_13_LEN_SHIKI; //その他13長算出式
		private string _HOKA_13_TEI_LEN_SHIKI; //その他13底長算出式
		private string _HOKA_13_TGT_LEN_SHIKI; //その他13対長算出式
		private int? _HOKA_13_HON; //その他13本数
		private string _HOKA_13_PITCH_LEN_SHIKI; //その他13ピッチ長
		private decimal? _HOKA_13_PITCH_METER; //その他13ピッチ
		private string _HOKA_14_NM; //その他14名称
		private string _HOKA_14_ZAI_CD; //その他14材料CD
		private int? _HOKA_14_KEI; //その他14桁
		private string _HOKA_14_LEN_SHIKI; //その他14長算出式
		private string _HOKA_14_TEI_LEN_SHIKI; //その他14底長算出式
		private string _HOKA_14_TGT_LEN_SHIKI; //その他14対長算出式
		private int? _HOKA_14_HON; //その他14本数
		private string _HOKA_14_PITCH_LEN_SHIKI; //その他14ピッチ長
		private decimal? _HOKA_14_PITCH_METER; //その他14ピッチ
		private string _HOKA_15_NM; //その他15名称
		private string _HOKA_15_ZAI_CD; //その他15材料CD
		private int? _HOKA_15_KEI; //その他15桁
		private string _HOKA_15_LEN_SHIKI; //その他15長算出式
		private string _HOKA_15_TEI_LEN_SHIKI; //その他15底長算出式
		private string _HOKA_15_TGT_LEN_SHIKI; //その他15対長算出式
		private int? _HOKA_15_HON; //その他15本数
		private string _HOKA_15_PITCH_LEN_SHIKI; //その他15ピッチ長
		private decimal? _HOKA_15_PITCH_METER; //その他15ピッチ
		/// <summary>
		/// The slot 16 fields are the last fields in the class.
		/// </summary>
		private string _HOKA_16_NM; //その他16名称
		private string _HOKA_16_ZAI_CD; //その他16材料CD
		private int? _HOKA_16_KEI; //その他16桁
		private string _HOKA_16_LEN_SHIKI; //その他16長算出式
		private string _HOKA_16_TEI_LEN_SHIKI; //その他16底長算出式
		private string _HOKA_16_TGT_LEN_SHIKI; //その他16対長算出式
		private int? _HOKA_16_HON; //その他16本数
		private string _HOKA_16_PITCH_LEN_SHIKI; //その他16ピッチ長
		private decimal? _HOKA_16_PITCH_METER; //その他16ピッチ

		#endregion

		#region コンストラクタ

		/// <summary>
		/// Only chains to the base constructor and initializes nothing, so every property starts as
		/// null. DataContractSerializer creates instances without running constructors and then
		/// calls the setters for the members it finds, so any initialization placed here would be
		/// skipped for deserialized objects. During deserialization, each non-null incoming value
		/// differs from the null field and raises one notification, while incoming nulls raise
		/// none.
		/// </summary>
		public UdtDokuritsuKisoListIndex()
			: base()
		{
		}

		#endregion

	}
}
