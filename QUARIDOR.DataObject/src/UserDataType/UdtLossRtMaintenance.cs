/*
 * Holds one row of loss-rate maintenance data as a serializable object that reports each real
 * change of value to listeners. The row has two string columns, ZAI_CD and HENKO_NM, and a run of
 * nullable decimal LOSS_RT columns, each stored in its own private field. Every setter first
 * compares the new value with the stored one, and only on a difference writes the field and then
 * calls OnPropertyChanged from KUserDataTypeBase with the property's name. The decimal setters
 * also turn an assigned null into 0, so those columns can be null only before their first
 * assignment.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Only members marked DataMember take part in data-contract serialization, so the private
    /// backing fields stay off the wire and each value goes out under its property name.
    /// </summary>
    [DataContract]
    public class UdtLossRtMaintenance : KUserDataTypeBase
    {

        /// <summary>
        /// The string columns are stored exactly as given, null included, with no coercion of the
        /// kind the decimal columns use below.
        /// </summary>
        private string _ZAI_CD;
        [DataMember]
        public string ZAI_CD
        {
            get { return this._ZAI_CD; }
            set
            {
                // String != compares contents, so an equal string held in a different instance
                // neither replaces the field nor raises a notification, and null over null counts
                // as no change.
                if (value != this._ZAI_CD)
                {
                    this._ZAI_CD = value;
                    // The name is a plain string literal, so it must be kept in step with the
                    // property name by hand; a renamed property would still report the old name to
                    // listeners.
                    this.OnPropertyChanged("ZAI_CD");
                }
            }
        }


        private string _HENKO_NM;
        [DataMember]
        public string HENKO_NM
        {
            get { return this._HENKO_NM; }
            set
            {
                if (value != this._HENKO_NM)
                {
                    this._HENKO_NM = value;
                    // The field is written before the notification, so a handler that reads
                    // HENKO_NM during the event already sees the new value.
                    this.OnPropertyChanged("HENKO_NM");
                }
            }
        }


        /// <summary>
        /// A new object has this field at null, so LOSS_RT6 reads null until something assigns it,
        /// even though the setter itself never stores null.
        /// </summary>
        private decimal? _LOSS_RT6;
        [DataMember]
        public decimal? LOSS_RT6
        {
            get { return this._LOSS_RT6; }
            set
            {
                // With a lifted comparison, a null field against 0 counts as different. Assigning
                // null to a fresh object therefore stores 0 and raises an event, while assigning
                // null again when the field holds 0 compares 0 with 0 and does nothing.
                if ((value ?? 0) != this._LOSS_RT6)
                {
                    // Once a value has been set, the column cannot be cleared back to null through
                    // the property, because a null value is always written as 0.
                    this._LOSS_RT6 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT6");
                }
            }
        }


        private decimal? _LOSS_RT8;
        [DataMember]
        public decimal? LOSS_RT8
        {
            get { return this._LOSS_RT8; }
            set
            {
                // Decimal equality ignores scale. If the field holds 1.0 and 1.00 is assigned, the
                // two compare equal, so the stored 1.0 keeps its scale and no event is raised.
                if ((value ?? 0) != this._LOSS_RT8)
                {
                    this._LOSS_RT8 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT8");
                }
            }
        }


        private decimal? _LOSS_RT9;
        [DataMember]
        public decimal? LOSS_RT9
        {
            get { return this._LOSS_RT9; }
            set
            {
                // The comparison is exact, with no tolerance. A stored 0.1 replaced by
                // 0.1000000001 is a change and raises an event.
                if ((value ?? 0) != this._LOSS_RT9)
                {
                    this._LOSS_RT9 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT9");
                }
            }
        }


        private decimal? _LOSS_RT10;
        [DataMember]
        public decimal? LOSS_RT10
        {
            get { return this._LOSS_RT10; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT10)
                {
                    this._LOSS_RT10 = value ?? 0;
                    // Each LOSS_RT block pairs its own field, property and name literal. A copied
                    // block must have all three renamed together, or it will write or report the
                    // wrong column.
                    this.OnPropertyChanged("LOSS_RT10");
                }
            }
        }


        private decimal? _LOSS_RT12;
        [DataMember]
        public decimal? LOSS_RT12
        {
            get { return this._LOSS_RT12; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT12)
                {
                    this._LOSS_RT12 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT12");
                }
            }
        }


        private decimal? _LOSS_RT13;
        [DataMember]
        public decimal? LOSS_RT13
        {
            get { return this._LOSS_RT13; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT13)
                {
                    this._LOSS_RT13 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT13");
                }
            }
        }


        private decimal? _LOSS_RT14;
        [DataMember]
        public decimal? LOSS_RT14
        {
            get { return this._LOSS_RT14; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT14)
                {
                    // Assigning 0 to a fresh object raises an event just as null does, because 0
                    // differs from the initial null field.
                    this._LOSS_RT14 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT14");
                }
            }
        }


        private decimal? _LOSS_RT16;
        [DataMember]
        public decimal? LOSS_RT16
        {
            get { return this._LOSS_RT16; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT16)
                {
                    this._LOSS_RT16 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT16");
                }
            }
        }


        private decimal? _LOSS_RT18;
        [DataMember]
        public decimal? LOSS_RT18
        {
            get { return this._LOSS_RT18; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT18)
                {
                    this._LOSS_RT18 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT18");
                }
            }
        }


        private decimal? _LOSS_RT19;
        [DataMember]
        public decimal? LOSS_RT19
        {
            get { return this._LOSS_RT19; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT19)
                {
                    // Nothing here limits the range or sign, so negative or very large rates are
                    // stored and reported as given.
                    this._LOSS_RT19 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT19");
                }
            }
        }


        private decimal? _LOSS_RT20;
        [DataMember]
        public decimal? LOSS_RT20
        {
            get { return this._LOSS_RT20; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT20)
                {
                    this._LOSS_RT20 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT20");
                }
            }
        }


        private decimal? _LOSS_RT22;
        [DataMember]
        public decimal? LOSS_RT22
        {
            get { return this._LOSS_RT22; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT22)
                {
                    this._LOSS_RT22 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT22");
                }
            }
        }


        private decimal? _LOSS_RT25;
        [DataMember]
        public decimal? LOSS_RT25
        {
            get { return this._LOSS_RT25; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT25)
                {
                    this._LOSS_RT25 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT25");
                }
            }
        }


        private decimal? _LOSS_RT28;
        [DataMember]
        public decimal? LOSS_RT28
        {
            get { return this._LOSS_RT28; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT28)
                {
                    // The event fires after every differing assignment, so setting a column to 5
                    // and then to 6 raises two events, and setting 6 again raises none.
                    this._LOSS_RT28 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT28");
                }
            }
        }


        private decimal? _LOSS_RT29;
        [DataMember]
        public decimal? LOSS_RT29
        {
            get { return this._LOSS_RT29; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT29)
                {
                    this._LOSS_RT29 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT29");
                }
            }
        }


        private decimal? _LOSS_RT30;
        [DataMember]
        public decimal? LOSS_RT30
        {
            get { return this._LOSS_RT30; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT30)
                {
                    this._LOSS_RT30 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT30");
                }
            }
        }


        private decimal? _LOSS_RT32;
        [DataMember]
        public decimal? LOSS_RT32
        {
            get { return this._LOSS_RT32; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT32)
                {
                    this._LOSS_RT32 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT32");
                }
            }
        }


        private decimal? _LOSS_RT35;
        [DataMember]
        public decimal? LOSS_RT35
        {
            get { return this._LOSS_RT35; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT35)
                {
                    // When a serializer assigns this property through its setter, a null it reads
                    // also becomes 0, just as a null from a caller does.
                    this._LOSS_RT35 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT35");
                }
            }
        }


        private decimal? _LOSS_RT36;
        [DataMember]
        public decimal? LOSS_RT36
        {
            get { return this._LOSS_RT36; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT36)
                {
                    this._LOSS_RT36 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT36");
                }
            }
        }


        private decimal? _LOSS_RT38;
        [DataMember]
        public decimal? LOSS_RT38
        {
            get { return this._LOSS_RT38; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT38)
                {
                    this._LOSS_RT38 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT38");
                }
            }
        }


        private decimal? _LOSS_RT40;
        [DataMember]
        public decimal? LOSS_RT40
        {
            get { return this._LOSS_RT40; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT40)
                {
                    this._LOSS_RT40 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT40");
                }
            }
        }


        private decimal? _LOSS_RT41;
        [DataMember]
        public decimal? LOSS_RT41
        {
            get { return this._LOSS_RT41; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT41)
                {
                    // The columns are independent: a change here raises one event for LOSS_RT41
                    // only and does not touch or report any other column.
                    this._LOSS_RT41 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT41");
                }
            }
        }


        private decimal? _LOSS_RT43;
        [DataMember]
        public decimal? LOSS_RT43
        {
            get { return this._LOSS_RT43; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT43)
                {
                    this._LOSS_RT43 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT43");
                }
            }
        }


        private decimal? _LOSS_RT50;
        [DataMember]
        public decimal? LOSS_RT50
        {
            get { return this._LOSS_RT50; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT50)
                {
                    this._LOSS_RT50 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT50");
                }
            }
        }


        private decimal? _LOSS_RT51;
        [DataMember]
        public decimal? LOSS_RT51
        {
            get { return this._LOSS_RT51; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT51)
                {
                    // The getter returns the stored Nullable value as is, so callers still have to
                    // handle null for columns that have never been assigned.
                    this._LOSS_RT51 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT51");
                }
            }
        }


        private decimal? _LOSS_RT57;
        [DataMember]
        public decimal? LOSS_RT57
        {
            get { return this._LOSS_RT57; }
            set
            {
                if ((value ?? 0) != this._LOSS_RT57)
                {
                    // The last column follows the same null-to-zero rule; any column added after
                    // it must repeat both the coercion and the name literal to behave the same
                    // way.
                    this._LOSS_RT57 = value ?? 0;
                    this.OnPropertyChanged("LOSS_RT57");
                }
            }
        }


    }

}
