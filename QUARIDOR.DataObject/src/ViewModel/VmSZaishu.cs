/*
 * Serializable view model of one record with an int code, text codes and a name, a decimal rate, a
 * three-state flag and several nullable integer settings. Each of its fourteen properties follows
 * the same pattern: compare, store into its private field, then report its own name to
 * OnPropertyChanged from RcVmBase. No setter reads or updates another field, so callers may assign
 * the properties in any order.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract]
    public class VmSZaishu : RcVmBase
    {
        /// <summary>
        /// Every field starts as null, so a new instance reports null for all settings until a
        /// setter or the serializer fills them.
        /// </summary>
        private int? _BUNRUI_CD;
        private string _ZAISHU_CD;
        private string _ZAISHU_NM;
        private int? _TANI_CD;
        private decimal? _ROSS_RT;
        private string _HYOJUN_ZAISHITSU_CD;
        private int? _OUTPUT_JUN;
        private int? _CHOONPA_CALC;
        private int? _CHOONPA_HANI;
        private bool? _SENTAKU_FLG;
        private int? _GASSET;
        private int? _HYOJUN_ZAISHITSU_YUSEN;
        private int? _KIJUN_ATSU;
        private int? _URA_ATE;

        [DataMember]
        public int? BUNRUI_CD
        {
            get { return _BUNRUI_CD; }
            set
            {
                // With int? the comparison is lifted. Assigning null over null, or 5 over 5, does
                // nothing, while 0 over null stores 0 and raises a notification.
                if (value != _BUNRUI_CD)
                {
                    _BUNRUI_CD = value;
                    OnPropertyChanged("BUNRUI_CD");
                }
            }
        }

        [DataMember]
        public string ZAISHU_CD
        {
            get { return _ZAISHU_CD; }
            set
            {
                if (value != _ZAISHU_CD)
                {
                    _ZAISHU_CD = value;
                    OnPropertyChanged("ZAISHU_CD");
                }
            }
        }

        [DataMember]
        public string ZAISHU_NM
        {
            get { return _ZAISHU_NM; }
            set
            {
                if (value != _ZAISHU_NM)
                {
                    _ZAISHU_NM = value;
                    OnPropertyChanged("ZAISHU_NM");
                }
            }
        }

        [DataMember]
        public int? TANI_CD
        {
            get { return _TANI_CD; }
            set
            {
                if (value != _TANI_CD)
                {
                    _TANI_CD = value;
                    OnPropertyChanged("TANI_CD");
                }
            }
        }

        [DataMember]
        public decimal? ROSS_RT
        {
            get { return _ROSS_RT; }
            set
            {
                // Decimal equality ignores trailing zeros, so 0.10 assigned over 0.1 leaves the
                // field at 0.1 and raises nothing. A real change such as 0.1 to 0.15 is stored and
                // notified.
                if (value != _ROSS_RT)
                {
                    _ROSS_RT = value;
                    OnPropertyChanged("ROSS_RT");
                }
            }
        }

        [DataMember]
        public string HYOJUN_ZAISHITSU_CD
        {
            get { return _HYOJUN_ZAISHITSU_CD; }
            set
            {
                if (value != _HYOJUN_ZAISHITSU_CD)
                {
                    _HYOJUN_ZAISHITSU_CD = value;
                    // The name passed to OnPropertyChanged is a literal, so renaming the property
                    // without editing this string leaves notifications under the old name.
                    OnPropertyChanged("HYOJUN_ZAISHITSU_CD");
                }
            }
        }

        [DataMember]
        public int? OUTPUT_JUN
        {
            get { return _OUTPUT_JUN; }
            set
            {
                if (value != _OUTPUT_JUN)
                {
                    _OUTPUT_JUN = value;
                    OnPropertyChanged("OUTPUT_JUN");
                }
            }
        }

        [DataMember]
        public int? CHOONPA_CALC
        {
            get { return _CHOONPA_CALC; }
            set
            {
                if (value != _CHOONPA_CALC)
                {
                    _CHOONPA_CALC = value;
                    OnPropertyChanged("CHOONPA_CALC");
                }
            }
        }

        [DataMember]
        public int? CHOONPA_HANI
        {
            get { return _CHOONPA_HANI; }
            set
            {
                if (value != _CHOONPA_HANI)
                {
                    _CHOONPA_HANI = value;
                    OnPropertyChanged("CHOONPA_HANI");
                }
            }
        }

        [DataMember]
        public bool? SENTAKU_FLG
        {
            get { return _SENTAKU_FLG; }
            set
            {
                if (value != _SENTAKU_FLG)
                {
                    _SENTAKU_FLG = value;
                    OnPropertyChanged("SENTAKU_FLG");
                }
            }
        }

        [DataMember]
        public int? GASSET
        {
            get { return _GASSET; }
            set
            {
                if (value != _GASSET)
                {
                    _GASSET = value;
                    OnPropertyChanged("GASSET");
                }
            }
        }

        [DataMember]
        public int? HYOJUN_ZAISHITSU_YUSEN
        {
            get { return _HYOJUN_ZAISHITSU_YUSEN; }
            set
            {
                if (value != _HYOJUN_ZAISHITSU_YUSEN)
                {
                    _HYOJUN_ZAISHITSU_YUSEN = value;
                    OnPropertyChanged("HYOJUN_ZAISHITSU_YUSEN");
                }
            }
        }

        [DataMember]
        public int? KIJUN_ATSU
        {
            get { return _KIJUN_ATSU; }
            set
            {
                if (value != _KIJUN_ATSU)
                {
                    _KIJUN_ATSU = value;
                    OnPropertyChanged("KIJUN_ATSU");
                }
            }
        }

        [DataMember]
        public int? URA_ATE
        {
            get { return _URA_ATE; }
            set
            {
                // Keep this order of assignment before notification: raising the notification
                // first would let handlers read the old value through the getter.
                if (value != _URA_ATE)
                {
                    _URA_ATE = value;
                    OnPropertyChanged("URA_ATE");
                }
            }
        }
    }
}
