/*
 * A flat record of nullable flags, decimal values and integer codes, each exposed as a
 * serializable property. Each setter stores the value and calls OnPropertyChanged only when it
 * differs from the stored one. Flags and values share prefixes, such as BH_FLG with BH_HIJU, but
 * no setter reads or changes another property, so the class enforces no rule tying a flag to its
 * value. All fields start null, and because every type is nullable, null stays distinct from false
 * or zero both in comparison and in serialization.
 */
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract()]
    public class VmSJidotanju: RcVmBase
    {
        #region << データ表示用プロパティ >>
        /// <summary>
        /// 表示するデータ定義クラス
        /// </summary>
        private int? _KEY;
        /// <summary>
        /// KEY is nullable, so a record can exist without one; since null != null is false,
        /// clearing an already empty KEY raises nothing.
        /// </summary>
        [DataMember()]
        public int? KEY
        {
            get { return _KEY; }
            set
            {
                // The lifted comparison treats 5 against null as different and 5 against 5 as
                // equal, so only the first assignment notifies.
                if (value != _KEY)
                {
                    // The field is set before OnPropertyChanged so that any handler reading KEY
                    // during that call sees the new value.
                    _KEY = value;
                    OnPropertyChanged($"{nameof(KEY)}");
                }
            }
        }

        private bool? _BH_FLG;
        /// <summary>
        /// Each flag is a bool? with three states, so the class itself never treats null as either
        /// true or false.
        /// </summary>
        [DataMember()]
        public bool? BH_FLG
        {
            get { return _BH_FLG; }
            set
            {
                // Moving from null to false counts as a change and notifies, even though both read
                // as off to code that uses GetValueOrDefault.
                if (value != _BH_FLG)
                {
                    _BH_FLG = value;
                    OnPropertyChanged($"{nameof(BH_FLG)}");
                }
            }
        }

        private bool? _BT_FLG;
        [DataMember()]
        public bool? BT_FLG
        {
            get { return _BT_FLG; }
            set
            {
                if (value != _BT_FLG)
                {
                    _BT_FLG = value;
                    OnPropertyChanged($"{nameof(BT_FLG)}");
                }
            }
        }

        private bool? _TH_FLG;
        [DataMember()]
        public bool? TH_FLG
        {
            get { return _TH_FLG; }
            set
            {
                if (value != _TH_FLG)
                {
                    _TH_FLG = value;
                    OnPropertyChanged($"{nameof(TH_FLG)}");
                }
            }
        }

        private bool? _BB_FLG;
        [DataMember()]
        public bool? BB_FLG
        {
            get { return _BB_FLG; }
            set
            {
                if (value != _BB_FLG)
                {
                    _BB_FLG = value;
                    OnPropertyChanged($"{nameof(BB_FLG)}");
                }
            }
        }

        private bool? _BX_FLG;
        [DataMember()]
        public bool? BX_FLG
        {
            get { return _BX_FLG; }
            set
            {
                if (value != _BX_FLG)
                {
                    _BX_FLG = value;
                    OnPropertyChanged($"{nameof(BX_FLG)}");
                }
            }
        }

        private bool? _BY_FLG;
        [DataMember()]
        public bool? BY_FLG
        {
            get { return _BY_FLG; }
            set
            {
                if (value != _BY_FLG)
                {
                    _BY_FLG = value;
                    OnPropertyChanged($"{nameof(BY_FLG)}");
                }
            }
        }

        private bool? _PL_FLG;
        [DataMember()]
        public bool? PL_FLG
        {
            get { return _PL_FLG; }
            set
            {
                if (value != _PL_FLG)
                {
                    _PL_FLG = value;
                    OnPropertyChanged($"{nameof(PL_FLG)}");
                }
            }
        }

        private bool? _AB_FLG;
        [DataMember()]
        public bool? AB_FLG
        {
            get { return _AB_FLG; }
            set
            {
                if (value != _AB_FLG)
                {
                    _AB_FLG = value;
                    OnPropertyChanged($"{nameof(AB_FLG)}");
                }
            }
        }

        private bool? _AL_FLG;
        [DataMember()]
        public bool? AL_FLG
        {
            get { return _AL_FLG; }
            set
            {
                if (value != _AL_FLG)
                {
                    _AL_FLG = value;
                    OnPropertyChanged($"{nameof(AL_FLG)}");
                }
            }
        }

        private bool? _AR_FLG;
        [DataMember()]
        public bool? AR_FLG
        {
            get { return _AR_FLG; }
            set
            {
                if (value != _AR_FLG)
                {
                    _AR_FLG = value;
                    OnPropertyChanged($"{nameof(AR_FLG)}");
                }
            }
        }

        /// <summary>
        /// The _HIJU fields are decimal?, so they keep exact decimal digits rather than binary
        /// floating point; 0.1 plus 0.2 is stored as exactly 0.3.
        /// </summary>
        private decimal? _BH_HIJU;
        [DataMember()]
        public decimal? BH_HIJU
        {
            get { return _BH_HIJU; }
            set
            {
                // decimal equality ignores trailing zeros. With 1.5 stored, assigning 1.50 counts
                // as no change, so the field keeps 1.5, and anything that formats the value still
                // shows one decimal place.
                if (value != _BH_HIJU)
                {
                    _BH_HIJU = value;
                    OnPropertyChanged($"{nameof(BH_HIJU)}");
                }
            }
        }

        private decimal? _BT_HIJU;
        [DataMember()]
        public decimal? BT_HIJU
        {
            get { return _BT_HIJU; }
            set
            {
                if (value != _BT_HIJU)
                {
                    _BT_HIJU = value;
                    OnPropertyChanged($"{nameof(BT_HIJU)}");
                }
            }
        }

        /// <summary>
        /// Unlike the decimal values around it, this is an int? and holds whole numbers only; null
        /// against 0 again counts as a change.
        /// </summary>
        private int? _TH_YOT;
        [DataMember()]
        public int? TH_YOT
        {
            get { return _TH_YOT; }
            set
            {
                if (value != _TH_YOT)
                {
                    _TH_YOT = value;
                    OnPropertyChanged($"{nameof(TH_YOT)}");
                }
            }
        }

        private decimal? _TH_HIJU;
        [DataMember()]
        public decimal? TH_HIJU
        {
            get { return _TH_HIJU; }
            set
            {
                if (value != _TH_HIJU)
                {
                    _TH_HIJU = value;
                    OnPropertyChanged($"{nameof(TH_HIJU)}");
                }
            }
        }

        private decimal? _BB_HIJU;
        [DataMember()]
        public decimal? BB_HIJU
        {
            get { return _BB_HIJU; }
            set
            {
                if (value != _BB_HIJU)
                {
                    _BB_HIJU = value;
                    OnPropertyChanged($"{nameof(BB_HIJU)}");
                }
            }
        }

        private decimal? _BX_HIJU;
        [DataMember()]
        public decimal? BX_HIJU
        {
            get { return _BX_HIJU; }
            set
            {
                if (value != _BX_HIJU)
                {
                    _BX_HIJU = value;
                    OnPropertyChanged($"{nameof(BX_HIJU)}");
                }
            }
        }

        private decimal? _BY_HIJU;
        [DataMember()]
        public decimal? BY_HIJU
        {
            get { return _BY_HIJU; }
            set
            {
                if (value != _BY_HIJU)
                {
                    _BY_HIJU = value;
                    OnPropertyChanged($"{nameof(BY_HIJU)}");
                }
            }
        }

        private decimal? _PL_HIJU;
        [DataMember()]
        public decimal? PL_HIJU
        {
            get { return _PL_HIJU; }
            set
            {
                if (value != _PL_HIJU)
                {
                    _PL_HIJU = value;
                    OnPropertyChanged($"{nameof(PL_HIJU)}");
                }
            }
        }

        /// <summary>
        /// The class does not check this code against any set of allowed values, so any int,
        /// including a negative one, is stored as given.
        /// </summary>
        private int? _BB_TOSO_KEISANSHIKI;
        [DataMember()]
        public int? BB_TOSO_KEISANSHIKI
        {
            get { return _BB_TOSO_KEISANSHIKI; }
            set
            {
                if (value != _BB_TOSO_KEISANSHIKI)
                {
                    _BB_TOSO_KEISANSHIKI = value;
                    OnPropertyChanged($"{nameof(BB_TOSO_KEISANSHIKI)}");
                }
            }
        }

        /// <summary>
        /// CON_GEN_FLG and CON_GEN_HIJU are set independently: turning the flag to false leaves the
        /// stored value in place.
        /// </summary>
        private bool? _CON_GEN_FLG;
        [DataMember()]
        public bool? CON_GEN_FLG
        {
            get { return _CON_GEN_FLG; }
            set
            {
                if (value != _CON_GEN_FLG)
                {
                    _CON_GEN_FLG = value;
                    OnPropertyChanged($"{nameof(CON_GEN_FLG)}");
                }
            }
        }

        private decimal? _CON_GEN_HIJU;
        [DataMember()]
        public decimal? CON_GEN_HIJU
        {
            get { return _CON_GEN_HIJU; }
            set
            {
                // Setting a value here does not turn CON_GEN_FLG on, so both have to be assigned
                // to record a value together with its flag.
                if (value != _CON_GEN_HIJU)
                {
                    _CON_GEN_HIJU = value;
                    OnPropertyChanged($"{nameof(CON_GEN_HIJU)}");
                }
            }
        }
        #endregion
    }
}
