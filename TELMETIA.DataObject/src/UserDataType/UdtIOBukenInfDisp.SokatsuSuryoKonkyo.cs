/*
 * Gives UdtIOBukenInfDisp fifty [DataMember] properties, strings and nullable decimals, each read
 * from and written to a field of the same name with a leading underscore. Every setter follows one
 * path. It compares the incoming value with the field using !=, and only when they differ does it
 * store the value and then call OnPropertyChanged with the property name as a string literal. No
 * property reads, checks or computes another, so no call order is required. Figures such as
 * SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 are not derived here from SOKATSU_ZENTAI_SURYO_TEKIN_1 or
 * SOKATSU_KEISANMENSEKI_1, so whatever fills the object must keep them consistent.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
	public partial class UdtIOBukenInfDisp : KUserDataTypeBase
	{
		#region プロパティ

		#region SOKATSU_YUKAKAJU_BRIMENIX_1
		/// <summary>
		/// SOKATSU_YUKAKAJU_BRIMENIX_1
		/// </summary>
		[DataMember]
		public string SOKATSU_YUKAKAJU_BRIMENIX_1
		{
			// The getter returns the field exactly as stored: null comes back whenever null was
			// stored, and no default string is substituted.
			get { return this._SOKATSU_YUKAKAJU_BRIMENIX_1; }
			set 
			{ 
				// String != compares content, ordinally and case-sensitively, not references.
				// Assigning a different string instance with the same characters is therefore a
				// no-op that raises nothing. Null and "" count as different, so assigning "" over
				// null does notify.
				if (this._SOKATSU_YUKAKAJU_BRIMENIX_1 != value)
				{
					// The value is stored before notifying, so any code that OnPropertyChanged
					// reaches and that reads SOKATSU_YUKAKAJU_BRIMENIX_1 back sees the new value
					// rather than the old one.
					this._SOKATSU_YUKAKAJU_BRIMENIX_1 = value;
					// This literal must stay identical to the property name. Because no Name is
					// given on [DataMember], the same name is also the serialized member name, so
					// a rename has to change the declaration and this string together.
					OnPropertyChanged("SOKATSU_YUKAKAJU_BRIMENIX_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_YUKAKAJU_VALUE_1
		/// <summary>
		/// SOKATSU_YUKAKAJU_VALUE_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_YUKAKAJU_VALUE_1
		{
			// Typed decimal?, so an unset figure stays null instead of becoming 0. Callers that
			// format it must handle HasValue being false themselves.
			get { return this._SOKATSU_YUKAKAJU_VALUE_1; }
			set 
			{ 
				// Lifted != on decimal? treats null and null as equal, which gives no
				// notification, and null and 0 as different, which notifies. Decimal equality
				// ignores scale: with 1.0 stored, assigning 1.00 is skipped, and the field keeps
				// scale one, so it still formats as "1.0", not "1.00".
				if (this._SOKATSU_YUKAKAJU_VALUE_1 != value)
				{
					// Only reached on a numeric change or a switch between null and a value, so
					// the stored scale changes only together with the number itself.
					this._SOKATSU_YUKAKAJU_VALUE_1 = value;
					OnPropertyChanged("SOKATSU_YUKAKAJU_VALUE_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_YUKAKAJU_BRIMENIX_2
		/// <summary>
		/// SOKATSU_YUKAKAJU_BRIMENIX_2
		/// </summary>
		[DataMember]
		public string SOKATSU_YUKAKAJU_BRIMENIX_2
		{
			// SOKATSU_YUKAKAJU_BRIMENIX_2 and SOKATSU_YUKAKAJU_VALUE_2 are the second of three
			// string and decimal? pairs numbered 1 to 3. Nothing ties a pair together, so setting
			// one side never clears the other or notifies for it.
			get { return this._SOKATSU_YUKAKAJU_BRIMENIX_2; }
			set 
			{ 
				// The field is updated before the notification. A handler that assigns this same
				// value back therefore finds them equal here and stops, so echoing the value
				// cannot loop. Assigning a different value from a handler would re-enter the
				// setter and notify again.
				if (this._SOKATSU_YUKAKAJU_BRIMENIX_2 != value)
				{
					this._SOKATSU_YUKAKAJU_BRIMENIX_2 = value;
					OnPropertyChanged("SOKATSU_YUKAKAJU_BRIMENIX_2"); 
				}
			}
		}
		#endregion

		#region SOKATSU_YUKAKAJU_VALUE_2
		/// <summary>
		/// SOKATSU_YUKAKAJU_VALUE_2
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_YUKAKAJU_VALUE_2
		{
			// Same nullable pattern as SOKATSU_YUKAKAJU_VALUE_1: the stored decimal? is handed
			// back untouched, with no rounding or scaling applied here.
			get { return this._SOKATSU_YUKAKAJU_VALUE_2; }
			set 
			{ 
				if (this._SOKATSU_YUKAKAJU_VALUE_2 != value)
				{
					this._SOKATSU_YUKAKAJU_VALUE_2 = value;
					OnPropertyChanged("SOKATSU_YUKAKAJU_VALUE_2"); 
				}
			}
		}
		#endregion

		#region SOKATSU_YUKAKAJU_BRIMENIX_3
		/// <summary>
		/// SOKATSU_YUKAKAJU_BRIMENIX_3
		/// </summary>
		[DataMember]
		public string SOKATSU_YUKAKAJU_BRIMENIX_3
		{
			get { return this._SOKATSU_YUKAKAJU_BRIMENIX_3; }
			set 
			{ 
				// Because the comparison is case-sensitive, changing only letter case, for example
				// "a" to "A", counts as a change and notifies.
				if (this._SOKATSU_YUKAKAJU_BRIMENIX_3 != value)
				{
					this._SOKATSU_YUKAKAJU_BRIMENIX_3 = value;
					OnPropertyChanged("SOKATSU_YUKAKAJU_BRIMENIX_3"); 
				}
			}
		}
		#endregion

		#region SOKATSU_YUKAKAJU_VALUE_3
		/// <summary>
		/// SOKATSU_YUKAKAJU_VALUE_3
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_YUKAKAJU_VALUE_3
		{
			get { return this._SOKATSU_YUKAKAJU_VALUE_3; }
			set 
			{ 
				if (this._SOKATSU_YUKAKAJU_VALUE_3 != value)
				{
					this._SOKATSU_YUKAKAJU_VALUE_3 = value;
					OnPropertyChanged("SOKATSU_YUKAKAJU_VALUE_3"); 
				}
			}
		}
		#endregion

		#region SOKATSU_YUKAKAJUSHARO_VALUE
		/// <summary>
		/// SOKATSU_YUKAKAJUSHARO_VALUE
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_YUKAKAJUSHARO_VALUE
		{
			// Unnumbered, unlike the three SOKATSU_YUKAKAJU_VALUE_n properties, and not computed
			// from them. It changes only when a caller assigns it.
			get { return this._SOKATSU_YUKAKAJUSHARO_VALUE; }
			set 
			{ 
				// Null to 0 notifies, since lifted != sees them as different. 0 to 0.00 does not,
				// since decimal equality finds them equal.
				if (this._SOKATSU_YUKAKAJUSHARO_VALUE != value)
				{
					this._SOKATSU_YUKAKAJUSHARO_VALUE = value;
					OnPropertyChanged("SOKATSU_YUKAKAJUSHARO_VALUE"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBIMIDASHI_1
		/// <summary>
		/// SOKATSU_GAIYO_YOBIMIDASHI_1
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBIMIDASHI_1
		{
			// SOKATSU_GAIYO_YOBIMIDASHI_1 to _9 and SOKATSU_GAIYO_YOBINAIYO_1 to _9 are eighteen
			// independent strings matched only by their suffix number. Nothing checks that a
			// YOBIMIDASHI_n has a matching YOBINAIYO_n, so either may be set, or left null, on its
			// own.
			get { return this._SOKATSU_GAIYO_YOBIMIDASHI_1; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBIMIDASHI_1 != value)
				{
					this._SOKATSU_GAIYO_YOBIMIDASHI_1 = value;
					// Each of the eighteen setters passes its own name. A tenth entry copied from
					// a block like this needs its field, its property name and this literal all
					// changed together, or notifications will name the wrong property.
					OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBIMIDASHI_2
		/// <summary>
		/// SOKATSU_GAIYO_YOBIMIDASHI_2
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBIMIDASHI_2
		{
			get { return this._SOKATSU_GAIYO_YOBIMIDASHI_2; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBIMIDASHI_2 != value)
				{
					this._SOKATSU_GAIYO_YOBIMIDASHI_2 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_2"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBIMIDASHI_3
		/// <summary>
		/// SOKATSU_GAIYO_YOBIMIDASHI_3
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBIMIDASHI_3
		{
			get { return this._SOKATSU_GAIYO_YOBIMIDASHI_3; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBIMIDASHI_3 != value)
				{
					this._SOKATSU_GAIYO_YOBIMIDASHI_3 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_3"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBIMIDASHI_4
		/// <summary>
		/// SOKATSU_GAIYO_YOBIMIDASHI_4
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBIMIDASHI_4
		{
			get { return this._SOKATSU_GAIYO_YOBIMIDASHI_4; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBIMIDASHI_4 != value)
				{
					this._SOKATSU_GAIYO_YOBIMIDASHI_4 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_4"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBIMIDASHI_5
		/// <summary>
		/// SOKATSU_GAIYO_YOBIMIDASHI_5
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBIMIDASHI_5
		{
			get { return this._SOKATSU_GAIYO_YOBIMIDASHI_5; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBIMIDASHI_5 != value)
				{
					// No trimming happens, so " " and "" differ under string != and a
					// blank-looking value still notifies when it replaces another.
					this._SOKATSU_GAIYO_YOBIMIDASHI_5 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_5"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBIMIDASHI_6
		/// <summary>
		/// SOKATSU_GAIYO_YOBIMIDASHI_6
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBIMIDASHI_6
		{
			get { return this._SOKATSU_GAIYO_YOBIMIDASHI_6; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBIMIDASHI_6 != value)
				{
					this._SOKATSU_GAIYO_YOBIMIDASHI_6 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_6"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBIMIDASHI_7
		/// <summary>
		/// SOKATSU_GAIYO_YOBIMIDASHI_7
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBIMIDASHI_7
		{
			get { return this._SOKATSU_GAIYO_YOBIMIDASHI_7; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBIMIDASHI_7 != value)
				{
					this._SOKATSU_GAIYO_YOBIMIDASHI_7 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_7"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBIMIDASHI_8
		/// <summary>
		/// SOKATSU_GAIYO_YOBIMIDASHI_8
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBIMIDASHI_8
		{
			get { return this._SOKATSU_GAIYO_YOBIMIDASHI_8; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBIMIDASHI_8 != value)
				{
					this._SOKATSU_GAIYO_YOBIMIDASHI_8 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_8"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBIMIDASHI_9
		/// <summary>
		/// SOKATSU_GAIYO_YOBIMIDASHI_9
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBIMIDASHI_9
		{
			get { return this._SOKATSU_GAIYO_YOBIMIDASHI_9; }
			set 
			{ 
				// Assigning null to clear the entry notifies once if it held text. Assigning null
				// again afterwards does nothing, because null equals null.
				if (this._SOKATSU_GAIYO_YOBIMIDASHI_9 != value)
				{
					this._SOKATSU_GAIYO_YOBIMIDASHI_9 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBIMIDASHI_9"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBINAIYO_1
		/// <summary>
		/// SOKATSU_GAIYO_YOBINAIYO_1
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBINAIYO_1
		{
			get { return this._SOKATSU_GAIYO_YOBINAIYO_1; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBINAIYO_1 != value)
				{
					// The reference is stored as given. Strings are immutable, so nothing done to
					// the caller's variable later can alter what this property returns.
					this._SOKATSU_GAIYO_YOBINAIYO_1 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBINAIYO_2
		/// <summary>
		/// SOKATSU_GAIYO_YOBINAIYO_2
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBINAIYO_2
		{
			get { return this._SOKATSU_GAIYO_YOBINAIYO_2; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBINAIYO_2 != value)
				{
					this._SOKATSU_GAIYO_YOBINAIYO_2 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_2"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBINAIYO_3
		/// <summary>
		/// SOKATSU_GAIYO_YOBINAIYO_3
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBINAIYO_3
		{
			get { return this._SOKATSU_GAIYO_YOBINAIYO_3; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBINAIYO_3 != value)
				{
					this._SOKATSU_GAIYO_YOBINAIYO_3 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_3"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBINAIYO_4
		/// <summary>
		/// SOKATSU_GAIYO_YOBINAIYO_4
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBINAIYO_4
		{
			get { return this._SOKATSU_GAIYO_YOBINAIYO_4; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBINAIYO_4 != value)
				{
					this._SOKATSU_GAIYO_YOBINAIYO_4 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_4"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBINAIYO_5
		/// <summary>
		/// SOKATSU_GAIYO_YOBINAIYO_5
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBINAIYO_5
		{
			get { return this._SOKATSU_GAIYO_YOBINAIYO_5; }
			set 
			{ 
				// Like every string property here, the setter accepts any length and any content.
				// Validation, if needed, has to happen before assignment.
				if (this._SOKATSU_GAIYO_YOBINAIYO_5 != value)
				{
					this._SOKATSU_GAIYO_YOBINAIYO_5 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_5"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBINAIYO_6
		/// <summary>
		/// SOKATSU_GAIYO_YOBINAIYO_6
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBINAIYO_6
		{
			get { return this._SOKATSU_GAIYO_YOBINAIYO_6; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBINAIYO_6 != value)
				{
					this._SOKATSU_GAIYO_YOBINAIYO_6 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_6"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBINAIYO_7
		/// <summary>
		/// SOKATSU_GAIYO_YOBINAIYO_7
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBINAIYO_7
		{
			get { return this._SOKATSU_GAIYO_YOBINAIYO_7; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBINAIYO_7 != value)
				{
					this._SOKATSU_GAIYO_YOBINAIYO_7 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_7"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBINAIYO_8
		/// <summary>
		/// SOKATSU_GAIYO_YOBINAIYO_8
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBINAIYO_8
		{
			get { return this._SOKATSU_GAIYO_YOBINAIYO_8; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBINAIYO_8 != value)
				{
					this._SOKATSU_GAIYO_YOBINAIYO_8 = value;
					OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_8"); 
				}
			}
		}
		#endregion

		#region SOKATSU_GAIYO_YOBINAIYO_9
		/// <summary>
		/// SOKATSU_GAIYO_YOBINAIYO_9
		/// </summary>
		[DataMember]
		public string SOKATSU_GAIYO_YOBINAIYO_9
		{
			get { return this._SOKATSU_GAIYO_YOBINAIYO_9; }
			set 
			{ 
				if (this._SOKATSU_GAIYO_YOBINAIYO_9 != value)
				{
					this._SOKATSU_GAIYO_YOBINAIYO_9 = value;
					// Last of the nine YOBINAIYO entries: its literal ends in _9 to match the
					// property, as the others match their own suffix.
					OnPropertyChanged("SOKATSU_GAIYO_YOBINAIYO_9"); 
				}
			}
		}
		#endregion

		#region SOKATSU_TOJOHI
		/// <summary>
		/// SOKATSU_TOJOHI
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_TOJOHI
		{
			// A lone decimal? with no paired string, unlike the YUKAKAJU and KEISANYOBIMENSEKI
			// groups. Null and 0 remain distinct states that callers can tell apart.
			get { return this._SOKATSU_TOJOHI; }
			set 
			{ 
				if (this._SOKATSU_TOJOHI != value)
				{
					this._SOKATSU_TOJOHI = value;
					OnPropertyChanged("SOKATSU_TOJOHI"); 
				}
			}
		}
		#endregion

		#region SOKATSU_KEISANMENSEKI_1
		/// <summary>
		/// SOKATSU_KEISANMENSEKI_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_KEISANMENSEKI_1
		{
			// SOKATSU_KEISANMENSEKI_1, SOKATSU_KEISANCHIKAMENSEKI_1 and
			// SOKATSU_KEISANCHIJOMENSEKI_1 are stored separately, and no relation between the
			// three is enforced. Any combination, for example 100, 30 and 60, is kept exactly as
			// assigned.
			get { return this._SOKATSU_KEISANMENSEKI_1; }
			set 
			{ 
				if (this._SOKATSU_KEISANMENSEKI_1 != value)
				{
					this._SOKATSU_KEISANMENSEKI_1 = value;
					OnPropertyChanged("SOKATSU_KEISANMENSEKI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_KEISANCHIKAMENSEKI_1
		/// <summary>
		/// SOKATSU_KEISANCHIKAMENSEKI_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_KEISANCHIKAMENSEKI_1
		{
			get { return this._SOKATSU_KEISANCHIKAMENSEKI_1; }
			set 
			{ 
				if (this._SOKATSU_KEISANCHIKAMENSEKI_1 != value)
				{
					this._SOKATSU_KEISANCHIKAMENSEKI_1 = value;
					OnPropertyChanged("SOKATSU_KEISANCHIKAMENSEKI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_KEISANCHIJOMENSEKI_1
		/// <summary>
		/// SOKATSU_KEISANCHIJOMENSEKI_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_KEISANCHIJOMENSEKI_1
		{
			get { return this._SOKATSU_KEISANCHIJOMENSEKI_1; }
			set 
			{ 
				if (this._SOKATSU_KEISANCHIJOMENSEKI_1 != value)
				{
					this._SOKATSU_KEISANCHIJOMENSEKI_1 = value;
					OnPropertyChanged("SOKATSU_KEISANCHIJOMENSEKI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1
		/// <summary>
		/// SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1
		/// </summary>
		[DataMember]
		public string SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1
		{
			// SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1, _VALUE_1 and _TANI_1 form a string, decimal?
			// and string triple. Each notifies under its own name only, so code that tracks all
			// three has to react to three separate names.
			get { return this._SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1; }
			set 
			{ 
				if (this._SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1 != value)
				{
					this._SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1 = value;
					OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_MIDASHI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_KEISANYOBIMENSEKI_VALUE_1
		/// <summary>
		/// SOKATSU_KEISANYOBIMENSEKI_VALUE_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_KEISANYOBIMENSEKI_VALUE_1
		{
			get { return this._SOKATSU_KEISANYOBIMENSEKI_VALUE_1; }
			set 
			{ 
				// No range check is made: negative values and zero are stored as given, and only
				// equality with the current value decides whether anything happens.
				if (this._SOKATSU_KEISANYOBIMENSEKI_VALUE_1 != value)
				{
					this._SOKATSU_KEISANYOBIMENSEKI_VALUE_1 = value;
					OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_VALUE_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_KEISANYOBIMENSEKI_TANI_1
		/// <summary>
		/// SOKATSU_KEISANYOBIMENSEKI_TANI_1
		/// </summary>
		[DataMember]
		public string SOKATSU_KEISANYOBIMENSEKI_TANI_1
		{
			get { return this._SOKATSU_KEISANYOBIMENSEKI_TANI_1; }
			set 
			{ 
				if (this._SOKATSU_KEISANYOBIMENSEKI_TANI_1 != value)
				{
					this._SOKATSU_KEISANYOBIMENSEKI_TANI_1 = value;
					OnPropertyChanged("SOKATSU_KEISANYOBIMENSEKI_TANI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_SURYO_NEGIRI_1
		/// <summary>
		/// SOKATSU_ZENTAI_SURYO_NEGIRI_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_SURYO_NEGIRI_1
		{
			// SOKATSU_ZENTAI_SURYO_NEGIRI_1 starts a run of five SOKATSU_ZENTAI_SURYO_ figures.
			// They are independent of each other, and no setter here recomputes the PERMENSEKI or
			// PERCONCRETE values from them.
			get { return this._SOKATSU_ZENTAI_SURYO_NEGIRI_1; }
			set 
			{ 
				if (this._SOKATSU_ZENTAI_SURYO_NEGIRI_1 != value)
				{
					this._SOKATSU_ZENTAI_SURYO_NEGIRI_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_SURYO_NEGIRI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_SURYO_CONCRETE_1
		/// <summary>
		/// SOKATSU_ZENTAI_SURYO_CONCRETE_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_SURYO_CONCRETE_1
		{
			get { return this._SOKATSU_ZENTAI_SURYO_CONCRETE_1; }
			set 
			{ 
				// Stored exactly as a decimal with no rounding to any display precision, so 12.345
				// stays 12.345 until a caller formats it.
				if (this._SOKATSU_ZENTAI_SURYO_CONCRETE_1 != value)
				{
					this._SOKATSU_ZENTAI_SURYO_CONCRETE_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_SURYO_CONCRETE_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_SURYO_KATAWAKU_1
		/// <summary>
		/// SOKATSU_ZENTAI_SURYO_KATAWAKU_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_SURYO_KATAWAKU_1
		{
			get { return this._SOKATSU_ZENTAI_SURYO_KATAWAKU_1; }
			set 
			{ 
				if (this._SOKATSU_ZENTAI_SURYO_KATAWAKU_1 != value)
				{
					this._SOKATSU_ZENTAI_SURYO_KATAWAKU_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_SURYO_KATAWAKU_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_SURYO_TEKIN_1
		/// <summary>
		/// SOKATSU_ZENTAI_SURYO_TEKIN_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_SURYO_TEKIN_1
		{
			get { return this._SOKATSU_ZENTAI_SURYO_TEKIN_1; }
			set 
			{ 
				if (this._SOKATSU_ZENTAI_SURYO_TEKIN_1 != value)
				{
					this._SOKATSU_ZENTAI_SURYO_TEKIN_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_SURYO_TEKIN_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_SURYO_TEKOTSU_1
		/// <summary>
		/// SOKATSU_ZENTAI_SURYO_TEKOTSU_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_SURYO_TEKOTSU_1
		{
			get { return this._SOKATSU_ZENTAI_SURYO_TEKOTSU_1; }
			set 
			{ 
				if (this._SOKATSU_ZENTAI_SURYO_TEKOTSU_1 != value)
				{
					this._SOKATSU_ZENTAI_SURYO_TEKOTSU_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_SURYO_TEKOTSU_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1
		/// <summary>
		/// SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1
		{
			// The four SOKATSU_ZENTAI_..._PERMENSEKI_1 properties are plain stored figures, not
			// computed from SOKATSU_ZENTAI_SURYO_ values or from SOKATSU_KEISANMENSEKI_1 in this
			// class. Changing one of those leaves these untouched and raises nothing for them.
			get { return this._SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1; }
			set 
			{ 
				if (this._SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1 != value)
				{
					this._SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_CONCRETE_PERMENSEKI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1
		/// <summary>
		/// SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1
		{
			get { return this._SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1; }
			set 
			{ 
				if (this._SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1 != value)
				{
					// Storing and notifying happen in that order for every property, so a handler
					// that reads several properties sees this one updated and the rest unchanged.
					this._SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERMENSEKI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1
		/// <summary>
		/// SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1
		{
			get { return this._SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1; }
			set 
			{ 
				if (this._SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 != value)
				{
					this._SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERMENSEKI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1
		/// <summary>
		/// SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1
		{
			get { return this._SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1; }
			set 
			{ 
				if (this._SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1 != value)
				{
					this._SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERMENSEKI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1
		/// <summary>
		/// SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1
		{
			// Three PERCONCRETE figures follow, for KATAWAKU, TEKIN and TEKOTSU, with no CONCRETE
			// entry of their own. Like the PERMENSEKI set, each is only stored and notified.
			get { return this._SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1; }
			set 
			{ 
				if (this._SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1 != value)
				{
					this._SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_KATAWAKU_PERCONCRETE_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1
		/// <summary>
		/// SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1
		{
			get { return this._SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1; }
			set 
			{ 
				if (this._SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1 != value)
				{
					this._SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_TEKIN_PERCONCRETE_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1
		/// <summary>
		/// SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1
		{
			get { return this._SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1; }
			set 
			{ 
				// Assigning the value already held, for example 2.5 over 2.5, is skipped entirely.
				// Repeated refreshes with unchanged data therefore cost one comparison and raise
				// no notifications.
				if (this._SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1 != value)
				{
					this._SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1 = value;
					OnPropertyChanged("SOKATSU_ZENTAI_TEKOTSU_PERCONCRETE_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_CHIKA_SURYO_CONCRETE_1
		/// <summary>
		/// SOKATSU_CHIKA_SURYO_CONCRETE_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_CHIKA_SURYO_CONCRETE_1
		{
			// SOKATSU_CHIKA_SURYO_ values are not checked against the SOKATSU_ZENTAI_SURYO_
			// values. Setting SOKATSU_CHIKA_SURYO_CONCRETE_1 larger than
			// SOKATSU_ZENTAI_SURYO_CONCRETE_1 is accepted without complaint.
			get { return this._SOKATSU_CHIKA_SURYO_CONCRETE_1; }
			set 
			{ 
				if (this._SOKATSU_CHIKA_SURYO_CONCRETE_1 != value)
				{
					this._SOKATSU_CHIKA_SURYO_CONCRETE_1 = value;
					OnPropertyChanged("SOKATSU_CHIKA_SURYO_CONCRETE_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_CHIKA_SURYO_KATAWAKU_1
		/// <summary>
		/// SOKATSU_CHIKA_SURYO_KATAWAKU_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_CHIKA_SURYO_KATAWAKU_1
		{
			get { return this._SOKATSU_CHIKA_SURYO_KATAWAKU_1; }
			set 
			{ 
				if (this._SOKATSU_CHIKA_SURYO_KATAWAKU_1 != value)
				{
					this._SOKATSU_CHIKA_SURYO_KATAWAKU_1 = value;
					OnPropertyChanged("SOKATSU_CHIKA_SURYO_KATAWAKU_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_CHIKA_SURYO_TEKIN_1
		/// <summary>
		/// SOKATSU_CHIKA_SURYO_TEKIN_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_CHIKA_SURYO_TEKIN_1
		{
			get { return this._SOKATSU_CHIKA_SURYO_TEKIN_1; }
			set 
			{ 
				if (this._SOKATSU_CHIKA_SURYO_TEKIN_1 != value)
				{
					this._SOKATSU_CHIKA_SURYO_TEKIN_1 = value;
					OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKIN_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1
		/// <summary>
		/// SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1
		/// </summary>
		[DataMember]
		public string SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1
		{
			// Within the CHIKA group, only the TEKOTSU entry has a MIDASHI string and a TANI
			// string around its decimal, mirroring the KEISANYOBIMENSEKI triple. All three still
			// change and notify independently.
			get { return this._SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1; }
			set 
			{ 
				if (this._SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1 != value)
				{
					this._SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1 = value;
					OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_MIDASHI_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_CHIKA_SURYO_TEKOTSU_1
		/// <summary>
		/// SOKATSU_CHIKA_SURYO_TEKOTSU_1
		/// </summary>
		[DataMember]
		public decimal? SOKATSU_CHIKA_SURYO_TEKOTSU_1
		{
			get { return this._SOKATSU_CHIKA_SURYO_TEKOTSU_1; }
			set 
			{ 
				if (this._SOKATSU_CHIKA_SURYO_TEKOTSU_1 != value)
				{
					// A null here and a null in SOKATSU_ZENTAI_SURYO_TEKOTSU_1 are unrelated. Each
					// nullable property tracks its own presence, with no shared flag.
					this._SOKATSU_CHIKA_SURYO_TEKOTSU_1 = value;
					OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_1"); 
				}
			}
		}
		#endregion

		#region SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1
		/// <summary>
		/// SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1
		/// </summary>
		[DataMember]
		public string SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1
		{
			// No Order is given on any [DataMember] in this block, so DataContractSerializer
			// writes these members alphabetically by name, not in the order they are declared
			// here.
			get { return this._SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1; }
			set 
			{ 
				if (this._SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1 != value)
				{
					this._SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1 = value;
					// The final literal, like every other in this block, is the exact property
					// name, so notifications and serialized names line up one to one.
					OnPropertyChanged("SOKATSU_CHIKA_SURYO_TEKOTSU_TANI_1"); 
				}
			}
		}
		#endregion

		#endregion
	}
}
