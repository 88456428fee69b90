using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
	public partial class UdtVoidListIndex : KUserDataTypeBase
	{
		/// <summary>
		/// DataMember marks the property for data-contract serialization. When an instance is
		/// rebuilt from serialized data, the value goes in through this setter, so it is checked
		/// for a change and can raise notifications like any other assignment.
		/// </summary>
		[DataMember]
		public string CHOHEN_UWA_F_ZAI_CD_2
		{
			get { return _CHOHEN_UWA_F_ZAI_CD_2; }
			set
			{
				// For strings, != compares contents, not references. A new but equal string such
				// as "AB" therefore raises nothing. Null and "" count as different, so replacing
				// null with "" stores "" and raises a notification.
				if (value != _CHOHEN_UWA_F_ZAI_CD_2)
				{
					// The field is assigned before the notification is raised, so a handler that
					// reads CHOHEN_UWA_F_ZAI_CD_2 gets the new value. If the two lines were
					// swapped, handlers would see the old value.
					_CHOHEN_UWA_F_ZAI_CD_2 = value;
					// The literal must match the property name exactly. If the property is renamed
					// and this string is not, binding and listeners keyed on the name stop
					// updating, and the compiler does not catch it.
					OnPropertyChanged("CHOHEN_UWA_F_ZAI_CD_2");
				}
			}
		}

		/// <summary>
		/// The int? type lets this value be null as well as any int, and no range is enforced on
		/// either count.
		/// </summary>
		[DataMember]
		public int? CHOHEN_UWA_F_KEI_2
		{
			get { return _CHOHEN_UWA_F_KEI_2; }
			set
			{
				// The lifted != treats null and null as equal, so clearing an already-null value
				// raises nothing. Null versus 0 counts as different: setting 0 on a null field
				// stores 0 and raises a notification.
				if (value != _CHOHEN_UWA_F_KEI_2)
				{
					_CHOHEN_UWA_F_KEI_2 = value;
					OnPropertyChanged("CHOHEN_UWA_F_KEI_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_F_HON_2
		{
			get { return _CHOHEN_UWA_F_HON_2; }
			set
			{
				if (value != _CHOHEN_UWA_F_HON_2)
				{
					_CHOHEN_UWA_F_HON_2 = value;
					OnPropertyChanged("CHOHEN_UWA_F_HON_2");
				}
			}
		}

		/// <summary>
		/// The decimal? type keeps exact decimal digits, so a value such as 0.1 is stored without
		/// binary rounding.
		/// </summary>
		[DataMember]
		public decimal? CHOHEN_UWA_F_PITCH_METER
		{
			get { return _CHOHEN_UWA_F_PITCH_METER; }
			set
			{
				// Decimal equality ignores trailing zeros. With 2.5 stored, setting 2.50 compares
				// equal, so the field keeps 2.5 with its old scale and nothing is raised. Code
				// that formats this value sees the scale that was first assigned.
				if (value != _CHOHEN_UWA_F_PITCH_METER)
				{
					_CHOHEN_UWA_F_PITCH_METER = value;
					OnPropertyChanged("CHOHEN_UWA_F_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// The G group begins here and repeats the same layout: ZAI_CD, KEI and HON for suffix 1,
		/// then the same three for suffix 2, then PITCH_METER. Each member keeps its own backing
		/// field and its own notification name.
		/// </summary>
		[DataMember]
		public string CHOHEN_UWA_G_ZAI_CD_1
		{
			get { return _CHOHEN_UWA_G_ZAI_CD_1; }
			set
			{
				if (value != _CHOHEN_UWA_G_ZAI_CD_1)
				{
					_CHOHEN_UWA_G_ZAI_CD_1 = value;
					OnPropertyChanged("CHOHEN_UWA_G_ZAI_CD_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_G_KEI_1
		{
			get { return _CHOHEN_UWA_G_KEI_1; }
			set
			{
				if (value != _CHOHEN_UWA_G_KEI_1)
				{
					_CHOHEN_UWA_G_KEI_1 = value;
					OnPropertyChanged("CHOHEN_UWA_G_KEI_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_G_HON_1
		{
			get { return _CHOHEN_UWA_G_HON_1; }
			set
			{
				if (value != _CHOHEN_UWA_G_HON_1)
				{
					_CHOHEN_UWA_G_HON_1 = value;
					OnPropertyChanged("CHOHEN_UWA_G_HON_1");
				}
			}
		}

		[DataMember]
		public string CHOHEN_UWA_G_ZAI_CD_2
		{
			get { return _CHOHEN_UWA_G_ZAI_CD_2; }
			set
			{
				// Assigning a string here affects only CHOHEN_UWA_G_ZAI_CD_2. The suffix 1 code is
				// not checked against it, and the two may hold equal values.
				if (value != _CHOHEN_UWA_G_ZAI_CD_2)
				{
					_CHOHEN_UWA_G_ZAI_CD_2 = value;
					OnPropertyChanged("CHOHEN_UWA_G_ZAI_CD_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_G_KEI_2
		{
			get { return _CHOHEN_UWA_G_KEI_2; }
			set
			{
				// As in the other groups, KEI and HON are set and notified independently of each
				// other. A caller that sets both raises two separate notifications, and a handler
				// may run after only the first change.
				if (value != _CHOHEN_UWA_G_KEI_2)
				{
					_CHOHEN_UWA_G_KEI_2 = value;
					OnPropertyChanged("CHOHEN_UWA_G_KEI_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_G_HON_2
		{
			get { return _CHOHEN_UWA_G_HON_2; }
			set
			{
				if (value != _CHOHEN_UWA_G_HON_2)
				{
					_CHOHEN_UWA_G_HON_2 = value;
					OnPropertyChanged("CHOHEN_UWA_G_HON_2");
				}
			}
		}

		[DataMember]
		public decimal? CHOHEN_UWA_G_PITCH_METER
		{
			get { return _CHOHEN_UWA_G_PITCH_METER; }
			set
			{
				// The PITCH_METER setter never checks its value against KEI or HON in the same
				// group. Any consistency between them has to come from the code that assigns them.
				if (value != _CHOHEN_UWA_G_PITCH_METER)
				{
					_CHOHEN_UWA_G_PITCH_METER = value;
					OnPropertyChanged("CHOHEN_UWA_G_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// The H group follows the same layout. Copying a property to add another group means
		/// changing the backing field, the comparison and the notification literal together.
		/// </summary>
		[DataMember]
		public string CHOHEN_UWA_H_ZAI_CD_1
		{
			get { return _CHOHEN_UWA_H_ZAI_CD_1; }
			set
			{
				if (value != _CHOHEN_UWA_H_ZAI_CD_1)
				{
					_CHOHEN_UWA_H_ZAI_CD_1 = value;
					OnPropertyChanged("CHOHEN_UWA_H_ZAI_CD_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_H_KEI_1
		{
			get { return _CHOHEN_UWA_H_KEI_1; }
			set
			{
				if (value != _CHOHEN_UWA_H_KEI_1)
				{
					_CHOHEN_UWA_H_KEI_1 = value;
					OnPropertyChanged("CHOHEN_UWA_H_KEI_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_H_HON_1
		{
			get { return _CHOHEN_UWA_H_HON_1; }
			set
			{
				if (value != _CHOHEN_UWA_H_HON_1)
				{
					_CHOHEN_UWA_H_HON_1 = value;
					OnPropertyChanged("CHOHEN_UWA_H_HON_1");
				}
			}
		}

		[DataMember]
		public string CHOHEN_UWA_H_ZAI_CD_2
		{
			get { return _CHOHEN_UWA_H_ZAI_CD_2; }
			set
			{
				// When clearing a value, null and "" are different states here: a switch from one
				// to the other counts as a change.
				if (value != _CHOHEN_UWA_H_ZAI_CD_2)
				{
					_CHOHEN_UWA_H_ZAI_CD_2 = value;
					OnPropertyChanged("CHOHEN_UWA_H_ZAI_CD_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_H_KEI_2
		{
			get { return _CHOHEN_UWA_H_KEI_2; }
			set
			{
				if (value != _CHOHEN_UWA_H_KEI_2)
				{
					_CHOHEN_UWA_H_KEI_2 = value;
					OnPropertyChanged("CHOHEN_UWA_H_KEI_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_H_HON_2
		{
			get { return _CHOHEN_UWA_H_HON_2; }
			set
			{
				if (value != _CHOHEN_UWA_H_HON_2)
				{
					_CHOHEN_UWA_H_HON_2 = value;
					OnPropertyChanged("CHOHEN_UWA_H_HON_2");
				}
			}
		}

		[DataMember]
		public decimal? CHOHEN_UWA_H_PITCH_METER
		{
			get { return _CHOHEN_UWA_H_PITCH_METER; }
			set
			{
				// Lifted comparison applies here too: with null stored, setting 0m is a change,
				// while setting null again is not.
				if (value != _CHOHEN_UWA_H_PITCH_METER)
				{
					_CHOHEN_UWA_H_PITCH_METER = value;
					OnPropertyChanged("CHOHEN_UWA_H_PITCH_METER");
				}
			}
		}

		[DataMember]
		public string CHOHEN_UWA_I_ZAI_CD_1
		{
			get { return _CHOHEN_UWA_I_ZAI_CD_1; }
			set
			{
				if (value != _CHOHEN_UWA_I_ZAI_CD_1)
				{
					_CHOHEN_UWA_I_ZAI_CD_1 = value;
					OnPropertyChanged("CHOHEN_UWA_I_ZAI_CD_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_I_KEI_1
		{
			get { return _CHOHEN_UWA_I_KEI_1; }
			set
			{
				if (value != _CHOHEN_UWA_I_KEI_1)
				{
					_CHOHEN_UWA_I_KEI_1 = value;
					OnPropertyChanged("CHOHEN_UWA_I_KEI_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_I_HON_1
		{
			get { return _CHOHEN_UWA_I_HON_1; }
			set
			{
				if (value != _CHOHEN_UWA_I_HON_1)
				{
					_CHOHEN_UWA_I_HON_1 = value;
					OnPropertyChanged("CHOHEN_UWA_I_HON_1");
				}
			}
		}

		[DataMember]
		public string CHOHEN_UWA_I_ZAI_CD_2
		{
			get { return _CHOHEN_UWA_I_ZAI_CD_2; }
			set
			{
				if (value != _CHOHEN_UWA_I_ZAI_CD_2)
				{
					_CHOHEN_UWA_I_ZAI_CD_2 = value;
					OnPropertyChanged("CHOHEN_UWA_I_ZAI_CD_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_I_KEI_2
		{
			get { return _CHOHEN_UWA_I_KEI_2; }
			set
			{
				if (value != _CHOHEN_UWA_I_KEI_2)
				{
					_CHOHEN_UWA_I_KEI_2 = value;
					OnPropertyChanged("CHOHEN_UWA_I_KEI_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_UWA_I_HON_2
		{
			get { return _CHOHEN_UWA_I_HON_2; }
			set
			{
				// With 5 stored, setting 5 again returns without raising anything. Setting 6
				// stores 6 and raises "CHOHEN_UWA_I_HON_2" once.
				if (value != _CHOHEN_UWA_I_HON_2)
				{
					_CHOHEN_UWA_I_HON_2 = value;
					OnPropertyChanged("CHOHEN_UWA_I_HON_2");
				}
			}
		}

		[DataMember]
		public decimal? CHOHEN_UWA_I_PITCH_METER
		{
			get { return _CHOHEN_UWA_I_PITCH_METER; }
			set
			{
				if (value != _CHOHEN_UWA_I_PITCH_METER)
				{
					_CHOHEN_UWA_I_PITCH_METER = value;
					OnPropertyChanged("CHOHEN_UWA_I_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// The CHOHEN_SHITA set starts here with group A and uses the same seven-member layout as
		/// the CHOHEN_UWA groups, with its own fields and notification names.
		/// </summary>
		[DataMember]
		public string CHOHEN_SHITA_A_ZAI_CD_1
		{
			get { return _CHOHEN_SHITA_A_ZAI_CD_1; }
			set
			{
				if (value != _CHOHEN_SHITA_A_ZAI_CD_1)
				{
					_CHOHEN_SHITA_A_ZAI_CD_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_A_ZAI_CD_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_A_KEI_1
		{
			get { return _CHOHEN_SHITA_A_KEI_1; }
			set
			{
				if (value != _CHOHEN_SHITA_A_KEI_1)
				{
					_CHOHEN_SHITA_A_KEI_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_A_KEI_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_A_HON_1
		{
			get { return _CHOHEN_SHITA_A_HON_1; }
			set
			{
				if (value != _CHOHEN_SHITA_A_HON_1)
				{
					_CHOHEN_SHITA_A_HON_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_A_HON_1");
				}
			}
		}

		[DataMember]
		public string CHOHEN_SHITA_A_ZAI_CD_2
		{
			get { return _CHOHEN_SHITA_A_ZAI_CD_2; }
			set
			{
				if (value != _CHOHEN_SHITA_A_ZAI_CD_2)
				{
					_CHOHEN_SHITA_A_ZAI_CD_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_A_ZAI_CD_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_A_KEI_2
		{
			get { return _CHOHEN_SHITA_A_KEI_2; }
			set
			{
				if (value != _CHOHEN_SHITA_A_KEI_2)
				{
					_CHOHEN_SHITA_A_KEI_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_A_KEI_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_A_HON_2
		{
			get { return _CHOHEN_SHITA_A_HON_2; }
			set
			{
				if (value != _CHOHEN_SHITA_A_HON_2)
				{
					_CHOHEN_SHITA_A_HON_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_A_HON_2");
				}
			}
		}

		[DataMember]
		public decimal? CHOHEN_SHITA_A_PITCH_METER
		{
			get { return _CHOHEN_SHITA_A_PITCH_METER; }
			set
			{
				// With 1.20 stored, setting 1.2 is equal under decimal comparison, so the field
				// keeps 1.20 and raises no notification.
				if (value != _CHOHEN_SHITA_A_PITCH_METER)
				{
					_CHOHEN_SHITA_A_PITCH_METER = value;
					OnPropertyChanged("CHOHEN_SHITA_A_PITCH_METER");
				}
			}
		}

		[DataMember]
		public string CHOHEN_SHITA_B_ZAI_CD_1
		{
			get { return _CHOHEN_SHITA_B_ZAI_CD_1; }
			set
			{
				// Each ZAI_CD setter compares against its own field only, so the same code can
				// appear in several groups without any check or notification across groups.
				if (value != _CHOHEN_SHITA_B_ZAI_CD_1)
				{
					_CHOHEN_SHITA_B_ZAI_CD_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_B_ZAI_CD_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_B_KEI_1
		{
			get { return _CHOHEN_SHITA_B_KEI_1; }
			set
			{
				if (value != _CHOHEN_SHITA_B_KEI_1)
				{
					_CHOHEN_SHITA_B_KEI_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_B_KEI_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_B_HON_1
		{
			get { return _CHOHEN_SHITA_B_HON_1; }
			set
			{
				if (value != _CHOHEN_SHITA_B_HON_1)
				{
					_CHOHEN_SHITA_B_HON_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_B_HON_1");
				}
			}
		}

		[DataMember]
		public string CHOHEN_SHITA_B_ZAI_CD_2
		{
			get { return _CHOHEN_SHITA_B_ZAI_CD_2; }
			set
			{
				if (value != _CHOHEN_SHITA_B_ZAI_CD_2)
				{
					_CHOHEN_SHITA_B_ZAI_CD_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_B_ZAI_CD_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_B_KEI_2
		{
			get { return _CHOHEN_SHITA_B_KEI_2; }
			set
			{
				if (value != _CHOHEN_SHITA_B_KEI_2)
				{
					_CHOHEN_SHITA_B_KEI_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_B_KEI_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_B_HON_2
		{
			get { return _CHOHEN_SHITA_B_HON_2; }
			set
			{
				if (value != _CHOHEN_SHITA_B_HON_2)
				{
					_CHOHEN_SHITA_B_HON_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_B_HON_2");
				}
			}
		}

		[DataMember]
		public decimal? CHOHEN_SHITA_B_PITCH_METER
		{
			get { return _CHOHEN_SHITA_B_PITCH_METER; }
			set
			{
				// A notification fires only after the new PITCH_METER value has been stored, so a
				// handler sees a state that is already consistent for this one field.
				if (value != _CHOHEN_SHITA_B_PITCH_METER)
				{
					_CHOHEN_SHITA_B_PITCH_METER = value;
					OnPropertyChanged("CHOHEN_SHITA_B_PITCH_METER");
				}
			}
		}

		[DataMember]
		public string CHOHEN_SHITA_C_ZAI_CD_1
		{
			get { return _CHOHEN_SHITA_C_ZAI_CD_1; }
			set
			{
				// The C group follows the same rules. A string with leading or trailing spaces is
				// stored as given and counts as different from the trimmed text.
				if (value != _CHOHEN_SHITA_C_ZAI_CD_1)
				{
					_CHOHEN_SHITA_C_ZAI_CD_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_C_ZAI_CD_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_C_KEI_1
		{
			get { return _CHOHEN_SHITA_C_KEI_1; }
			set
			{
				if (value != _CHOHEN_SHITA_C_KEI_1)
				{
					_CHOHEN_SHITA_C_KEI_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_C_KEI_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_C_HON_1
		{
			get { return _CHOHEN_SHITA_C_HON_1; }
			set
			{
				if (value != _CHOHEN_SHITA_C_HON_1)
				{
					_CHOHEN_SHITA_C_HON_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_C_HON_1");
				}
			}
		}

		[DataMember]
		public string CHOHEN_SHITA_C_ZAI_CD_2
		{
			get { return _CHOHEN_SHITA_C_ZAI_CD_2; }
			set
			{
				if (value != _CHOHEN_SHITA_C_ZAI_CD_2)
				{
					_CHOHEN_SHITA_C_ZAI_CD_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_C_ZAI_CD_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_C_KEI_2
		{
			get { return _CHOHEN_SHITA_C_KEI_2; }
			set
			{
				if (value != _CHOHEN_SHITA_C_KEI_2)
				{
					_CHOHEN_SHITA_C_KEI_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_C_KEI_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_C_HON_2
		{
			get { return _CHOHEN_SHITA_C_HON_2; }
			set
			{
				if (value != _CHOHEN_SHITA_C_HON_2)
				{
					// The value is not clamped, so a negative int? is stored and notified just
					// like a positive one.
					_CHOHEN_SHITA_C_HON_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_C_HON_2");
				}
			}
		}

		[DataMember]
		public decimal? CHOHEN_SHITA_C_PITCH_METER
		{
			get { return _CHOHEN_SHITA_C_PITCH_METER; }
			set
			{
				if (value != _CHOHEN_SHITA_C_PITCH_METER)
				{
					_CHOHEN_SHITA_C_PITCH_METER = value;
					OnPropertyChanged("CHOHEN_SHITA_C_PITCH_METER");
				}
			}
		}

		/// <summary>
		/// The D group is the last group in the CHOHEN_SHITA set and closes the class part with the
		/// same layout.
		/// </summary>
		[DataMember]
		public string CHOHEN_SHITA_D_ZAI_CD_1
		{
			get { return _CHOHEN_SHITA_D_ZAI_CD_1; }
			set
			{
				if (value != _CHOHEN_SHITA_D_ZAI_CD_1)
				{
					_CHOHEN_SHITA_D_ZAI_CD_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_D_ZAI_CD_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_D_KEI_1
		{
			get { return _CHOHEN_SHITA_D_KEI_1; }
			set
			{
				if (value != _CHOHEN_SHITA_D_KEI_1)
				{
					_CHOHEN_SHITA_D_KEI_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_D_KEI_1");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_D_HON_1
		{
			get { return _CHOHEN_SHITA_D_HON_1; }
			set
			{
				if (value != _CHOHEN_SHITA_D_HON_1)
				{
					_CHOHEN_SHITA_D_HON_1 = value;
					OnPropertyChanged("CHOHEN_SHITA_D_HON_1");
				}
			}
		}

		[DataMember]
		public string CHOHEN_SHITA_D_ZAI_CD_2
		{
			get { return _CHOHEN_SHITA_D_ZAI_CD_2; }
			set
			{
				if (value != _CHOHEN_SHITA_D_ZAI_CD_2)
				{
					_CHOHEN_SHITA_D_ZAI_CD_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_D_ZAI_CD_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_D_KEI_2
		{
			get { return _CHOHEN_SHITA_D_KEI_2; }
			set
			{
				// Setting null over a stored number is a change: the field becomes null and
				// "CHOHEN_SHITA_D_KEI_2" is raised.
				if (value != _CHOHEN_SHITA_D_KEI_2)
				{
					_CHOHEN_SHITA_D_KEI_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_D_KEI_2");
				}
			}
		}

		[DataMember]
		public int? CHOHEN_SHITA_D_HON_2
		{
			get { return _CHOHEN_SHITA_D_HON_2; }
			set
			{
				if (value != _CHOHEN_SHITA_D_HON_2)
				{
					_CHOHEN_SHITA_D_HON_2 = value;
					OnPropertyChanged("CHOHEN_SHITA_D_HON_2");
				}
			}
		}

		[DataMember]
		public decimal? CHOHEN_SHITA_D_PITCH_METER
		{
			get { return _CHOHEN_SHITA_D_PITCH_METER; }
			set
			{
				if (value != _CHOHEN_SHITA_D_PITCH_METER)
				{
					// The final PITCH_METER follows the same order: compare, store, then raise the
					// literal name. That literal must stay in step with the property name.
					_CHOHEN_SHITA_D_PITCH_METER = value;
					OnPropertyChanged("CHOHEN_SHITA_D_PITCH_METER");
				}
			}
		}
	}
}
