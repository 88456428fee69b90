/*
 * Carries one data-contract row: two strings, ZAI_CD and HENKO_NM, and a run of nullable decimal
 * FOOK_LEN properties. Each property follows the same setter pattern. The setter compares the
 * incoming value with its private backing field. Only if they differ does it store the value and
 * then pass the property's own name to OnPropertyChanged, inherited from KUserDataTypeBase.
 * Reassigning an equal value is therefore silent. The decimal setters differ from the string ones
 * because they route the value through Convert.ToDecimal, so a null assigned to any of them is
 * stored as 0 rather than null.
 */
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Under [DataContract], only members marked [DataMember] are serialized; here those are the
    /// public properties, so the private fields are reached only through them.
    /// </summary>
    [DataContract]
    public class UdtFookMaintenance : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region 在庫コード

        /// <summary>
        /// Starts as null; only the setter below writes it, so every change passes through its
        /// equality check.
        /// </summary>
        private string _ZAI_CD;
        [DataMember]
        public string ZAI_CD
        {
            get { return _ZAI_CD; }
            set
            {
                // String != compares contents, not references, so assigning another instance
                // holding the same text raises nothing; null and "" count as different.
                if (value != this._ZAI_CD)
                {
                    this._ZAI_CD = value;
                    // The store comes before the notification, so any code reached through
                    // OnPropertyChanged that reads ZAI_CD already sees the new value.
                    this.OnPropertyChanged("ZAI_CD");
                }
            }
        }
        #endregion 在庫コード

        #region 変更名

        /// <summary>
        /// Null until the setter first receives a value different from null.
        /// </summary>
        private string _HENKO_NM;
        [DataMember]
        public string HENKO_NM
        {
            get { return _HENKO_NM; }
            set
            {
                if (value != this._HENKO_NM)
                {
                    this._HENKO_NM = value;
                    // This literal is the only link between the property and its notification;
                    // renaming the property without it would report a name that no longer exists.
                    this.OnPropertyChanged("HENKO_NM");
                }
            }
        }
        #endregion 変更名

        #region Ｆ長６

        /// <summary>
        /// The getter can return null only until the first assignment, because the setter never
        /// stores null.
        /// </summary>
        private decimal? _FOOK_LEN6;
        [DataMember]
        public decimal? FOOK_LEN6
        {
            get { return _FOOK_LEN6; }
            set
            {
                // decimal? matches no typed Convert.ToDecimal overload, so value is boxed to
                // object, and a null box converts to 0. Trace: with the field null, assigning null
                // gives 0 != null, which is true under lifted comparison, so 0 is stored and
                // FOOK_LEN6 is raised. Assigning null again gives 0 != 0, which is false, so
                // nothing happens.
                if (Convert.ToDecimal(value) != this._FOOK_LEN6)
                {
                    // Converting again yields the same number used in the comparison, so what is
                    // stored always equals what was compared.
                    this._FOOK_LEN6 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN6");
                }
            }
        }
        #endregion Ｆ長６

        #region Ｆ長８

        /// <summary>
        /// Like every FOOK_LEN field, this is null only until its setter first runs.
        /// </summary>
        private decimal? _FOOK_LEN8;
        [DataMember]
        public decimal? FOOK_LEN8
        {
            get { return _FOOK_LEN8; }
            set
            {
                // Decimal equality ignores trailing zeros: with 2.5 stored, assigning 2.50
                // compares equal and leaves the field, including its scale, unchanged.
                if (Convert.ToDecimal(value) != this._FOOK_LEN8)
                {
                    this._FOOK_LEN8 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN8");
                }
            }
        }
        #endregion Ｆ長８

        #region Ｆ長９

        private decimal? _FOOK_LEN9;
        [DataMember]
        public decimal? FOOK_LEN9
        {
            get { return _FOOK_LEN9; }
            set
            {
                // A non-null value passes through unconverted. With 12.3 held, setting 12.3 is a
                // no-op, while setting 12.4 stores 12.4 and raises FOOK_LEN9.
                if (Convert.ToDecimal(value) != this._FOOK_LEN9)
                {
                    this._FOOK_LEN9 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN9");
                }
            }
        }
        #endregion Ｆ長９

        #region Ｆ長１０

        private decimal? _FOOK_LEN10;
        [DataMember]
        public decimal? FOOK_LEN10
        {
            get { return _FOOK_LEN10; }
            set
            {
                // Assigning 0 to a field that is still null counts as a change (0 != null), so 0
                // is stored and announced; after that, both 0 and null count as no change.
                if (Convert.ToDecimal(value) != this._FOOK_LEN10)
                {
                    this._FOOK_LEN10 = Convert.ToDecimal(value);
                    // Each setter carries its own name literal; a setter copied from a sibling
                    // without updating it would announce the wrong property.
                    this.OnPropertyChanged("FOOK_LEN10");
                }
            }
        }
        #endregion Ｆ長１０

        #region Ｆ長１２

        private decimal? _FOOK_LEN12;
        [DataMember]
        public decimal? FOOK_LEN12
        {
            get { return _FOOK_LEN12; }
            set
            {
                // No range check is applied, so -5 is stored and announced like any other value.
                if (Convert.ToDecimal(value) != this._FOOK_LEN12)
                {
                    this._FOOK_LEN12 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN12");
                }
            }
        }
        #endregion Ｆ長１２

        #region Ｆ長１３

        private decimal? _FOOK_LEN13;
        [DataMember]
        public decimal? FOOK_LEN13
        {
            get { return _FOOK_LEN13; }
            set
            {
                // A caller cannot return this property to null: assigning null stores 0, and later
                // reads return 0.
                if (Convert.ToDecimal(value) != this._FOOK_LEN13)
                {
                    this._FOOK_LEN13 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN13");
                }
            }
        }
        #endregion Ｆ長１３

        #region Ｆ長１４

        private decimal? _FOOK_LEN14;
        [DataMember]
        public decimal? FOOK_LEN14
        {
            get { return _FOOK_LEN14; }
            set
            {
                if (Convert.ToDecimal(value) != this._FOOK_LEN14)
                {
                    // Because the stored value is always a converted decimal, the field holds a
                    // number from here on.
                    this._FOOK_LEN14 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN14");
                }
            }
        }
        #endregion Ｆ長１４

        #region Ｆ長１６

        private decimal? _FOOK_LEN16;
        [DataMember]
        public decimal? FOOK_LEN16
        {
            get { return _FOOK_LEN16; }
            set
            {
                // Decimal holds values such as 16.0000001 exactly, so the comparison sees that
                // small difference from 16 and stores the new value without floating-point
                // rounding.
                if (Convert.ToDecimal(value) != this._FOOK_LEN16)
                {
                    this._FOOK_LEN16 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN16");
                }
            }
        }
        #endregion Ｆ長１６

        #region Ｆ長１８

        private decimal? _FOOK_LEN18;
        [DataMember]
        public decimal? FOOK_LEN18
        {
            get { return _FOOK_LEN18; }
            set
            {
                if (Convert.ToDecimal(value) != this._FOOK_LEN18)
                {
                    this._FOOK_LEN18 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN18");
                }
            }
        }
        #endregion Ｆ長１８

        #region Ｆ長１９

        private decimal? _FOOK_LEN19;
        /// <summary>
        /// Because [DataMember] sits on the property, the serializer goes through this getter and
        /// setter, so the equality check and notification apply to serialized values as well.
        /// </summary>
        [DataMember]
        public decimal? FOOK_LEN19
        {
            get { return _FOOK_LEN19; }
            set
            {
                if (Convert.ToDecimal(value) != this._FOOK_LEN19)
                {
                    this._FOOK_LEN19 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN19");
                }
            }
        }
        #endregion Ｆ長１９

        #region Ｆ長２０

        private decimal? _FOOK_LEN20;
        [DataMember]
        public decimal? FOOK_LEN20
        {
            get { return _FOOK_LEN20; }
            set
            {
                // With 20.0 held, assigning 20 is no change, while assigning 20.01 is stored and
                // announced.
                if (Convert.ToDecimal(value) != this._FOOK_LEN20)
                {
                    this._FOOK_LEN20 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN20");
                }
            }
        }
        #endregion Ｆ長２０

        #region Ｆ長２２

        private decimal? _FOOK_LEN22;
        [DataMember]
        public decimal? FOOK_LEN22
        {
            get { return _FOOK_LEN22; }
            set
            {
                // The check runs before the store, so OnPropertyChanged fires once per real change
                // rather than on every assignment.
                if (Convert.ToDecimal(value) != this._FOOK_LEN22)
                {
                    this._FOOK_LEN22 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN22");
                }
            }
        }
        #endregion Ｆ長２２

        #region Ｆ長２５

        private decimal? _FOOK_LEN25;
        [DataMember]
        public decimal? FOOK_LEN25
        {
            get { return _FOOK_LEN25; }
            set
            {
                if (Convert.ToDecimal(value) != this._FOOK_LEN25)
                {
                    this._FOOK_LEN25 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN25");
                }
            }
        }
        #endregion Ｆ長２５

        #region Ｆ長２８

        private decimal? _FOOK_LEN28;
        [DataMember]
        public decimal? FOOK_LEN28
        {
            get { return _FOOK_LEN28; }
            set
            {
                // Each FOOK_LEN property owns its own field and name, so setting one never alters
                // or announces another.
                if (Convert.ToDecimal(value) != this._FOOK_LEN28)
                {
                    this._FOOK_LEN28 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN28");
                }
            }
        }
        #endregion Ｆ長２８

        #region Ｆ長２９

        private decimal? _FOOK_LEN29;
        [DataMember]
        public decimal? FOOK_LEN29
        {
            get { return _FOOK_LEN29; }
            set
            {
                if (Convert.ToDecimal(value) != this._FOOK_LEN29)
                {
                    this._FOOK_LEN29 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN29");
                }
            }
        }
        #endregion Ｆ長２９

        #region Ｆ長３０

        private decimal? _FOOK_LEN30;
        [DataMember]
        public decimal? FOOK_LEN30
        {
            get { return _FOOK_LEN30; }
            set
            {
                if (Convert.ToDecimal(value) != this._FOOK_LEN30)
                {
                    this._FOOK_LEN30 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN30");
                }
            }
        }
        #endregion Ｆ長３０

        #region Ｆ長３２

        private decimal? _FOOK_LEN32;
        [DataMember]
        public decimal? FOOK_LEN32
        {
            get { return _FOOK_LEN32; }
            set
            {
                // Converting a boxed non-null decimal returns the same value, so the conversion
                // only changes the outcome for null.
                if (Convert.ToDecimal(value) != this._FOOK_LEN32)
                {
                    this._FOOK_LEN32 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN32");
                }
            }
        }
        #endregion Ｆ長３２

        #region Ｆ長３５

        private decimal? _FOOK_LEN35;
        [DataMember]
        public decimal? FOOK_LEN35
        {
            get { return _FOOK_LEN35; }
            set
            {
                if (Convert.ToDecimal(value) != this._FOOK_LEN35)
                {
                    this._FOOK_LEN35 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN35");
                }
            }
        }
        #endregion Ｆ長３５

        #region Ｆ長３６

        private decimal? _FOOK_LEN36;
        [DataMember]
        public decimal? FOOK_LEN36
        {
            get { return _FOOK_LEN36; }
            set
            {
                if (Convert.ToDecimal(value) != this._FOOK_LEN36)
                {
                    this._FOOK_LEN36 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN36");
                }
            }
        }
        #endregion Ｆ長３６

        #region Ｆ長３８

        private decimal? _FOOK_LEN38;
        [DataMember]
        public decimal? FOOK_LEN38
        {
            get { return _FOOK_LEN38; }
            set
            {
                // Trace: with the field holding 3.8, assigning null gives 0 != 3.8, so 0 replaces
                // 3.8 and FOOK_LEN38 is raised.
                if (Convert.ToDecimal(value) != this._FOOK_LEN38)
                {
                    this._FOOK_LEN38 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN38");
                }
            }
        }
        #endregion Ｆ長３８

        #region Ｆ長４０

        private decimal? _FOOK_LEN40;
        [DataMember]
        public decimal? FOOK_LEN40
        {
            get { return _FOOK_LEN40; }
            set
            {
                if (Convert.ToDecimal(value) != this._FOOK_LEN40)
                {
                    this._FOOK_LEN40 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN40");
                }
            }
        }
        #endregion Ｆ長４０

        #region Ｆ長４１

        private decimal? _FOOK_LEN41;
        [DataMember]
        public decimal? FOOK_LEN41
        {
            get { return _FOOK_LEN41; }
            set
            {
                // Both sides of the comparison are decimal? values, so a stored null and any
                // assigned number always compare as different.
                if (Convert.ToDecimal(value) != this._FOOK_LEN41)
                {
                    this._FOOK_LEN41 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN41");
                }
            }
        }
        #endregion Ｆ長４１

        #region Ｆ長４３

        private decimal? _FOOK_LEN43;
        [DataMember]
        public decimal? FOOK_LEN43
        {
            get { return _FOOK_LEN43; }
            set
            {
                if (Convert.ToDecimal(value) != this._FOOK_LEN43)
                {
                    this._FOOK_LEN43 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN43");
                }
            }
        }
        #endregion Ｆ長４３

        #region Ｆ長５０

        private decimal? _FOOK_LEN50;
        [DataMember]
        public decimal? FOOK_LEN50
        {
            get { return _FOOK_LEN50; }
            set
            {
                // Repeated assignments of the same number, such as 50 twice, raise the
                // notification only on the first.
                if (Convert.ToDecimal(value) != this._FOOK_LEN50)
                {
                    this._FOOK_LEN50 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN50");
                }
            }
        }
        #endregion Ｆ長５０

        #region Ｆ長５１

        private decimal? _FOOK_LEN51;
        [DataMember]
        public decimal? FOOK_LEN51
        {
            get { return _FOOK_LEN51; }
            set
            {
                if (Convert.ToDecimal(value) != this._FOOK_LEN51)
                {
                    this._FOOK_LEN51 = Convert.ToDecimal(value);
                    this.OnPropertyChanged("FOOK_LEN51");
                }
            }
        }
        #endregion Ｆ長５１

        #region Ｆ長５７

        private decimal? _FOOK_LEN57;
        [DataMember]
        public decimal? FOOK_LEN57
        {
            get { return _FOOK_LEN57; }
            set
            {
                // Same conversion rule as the other FOOK_LEN setters: null becomes 0 before the
                // comparison.
                if (Convert.ToDecimal(value) != this._FOOK_LEN57)
                {
                    this._FOOK_LEN57 = Convert.ToDecimal(value);
                    // The event fires only after _FOOK_LEN57 already holds the converted value.
                    this.OnPropertyChanged("FOOK_LEN57");
                }
            }
        }
        #endregion Ｆ長５７

    }
}
