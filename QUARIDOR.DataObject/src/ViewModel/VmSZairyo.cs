/*
 * Holds a text code, six nullable decimal measurements and a second text value in one serializable
 * view model. Every setter stores the new value only when it differs from the current one, then
 * passes its own property name to OnPropertyChanged, inherited from RcVmBase, so only real changes
 * are reported.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// Only members marked DataMember are serialized under this contract, so the private fields
    /// travel only through the property accessors. On deserialization the setters run and can raise
    /// change notifications.
    /// </summary>
    [DataContract]
    public class VmSZairyo : RcVmBase
    {
        private string _ZAISHU_CD;
        private decimal? _SIZE_A;
        private decimal? _SIZE_B;
        private decimal? _SIZE_C;
        private decimal? _SIZE_D;
        private decimal? _TANI_JURYO;
        private decimal? _TANI_MENSEKI;
        private string _SYORYAKU_KIGO;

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
        public decimal? SIZE_A
        {
            get { return _SIZE_A; }
            set
            {
                // The lifted != on decimal? compares by value. Null against null counts as equal,
                // and null against 0 as different. Setting 1.5 over 1.50 counts as equal, so the
                // field keeps 1.50 and nothing is raised.
                if (value != _SIZE_A)
                {
                    _SIZE_A = value;
                    OnPropertyChanged("SIZE_A");
                }
            }
        }

        [DataMember]
        public decimal? SIZE_B
        {
            get { return _SIZE_B; }
            set
            {
                if (value != _SIZE_B)
                {
                    _SIZE_B = value;
                    OnPropertyChanged("SIZE_B");
                }
            }
        }

        [DataMember]
        public decimal? SIZE_C
        {
            get { return _SIZE_C; }
            set
            {
                if (value != _SIZE_C)
                {
                    _SIZE_C = value;
                    OnPropertyChanged("SIZE_C");
                }
            }
        }

        [DataMember]
        public decimal? SIZE_D
        {
            get { return _SIZE_D; }
            set
            {
                if (value != _SIZE_D)
                {
                    _SIZE_D = value;
                    OnPropertyChanged("SIZE_D");
                }
            }
        }

        [DataMember]
        public decimal? TANI_JURYO
        {
            get { return _TANI_JURYO; }
            set
            {
                if (value != _TANI_JURYO)
                {
                    _TANI_JURYO = value;
                    OnPropertyChanged("TANI_JURYO");
                }
            }
        }

        [DataMember]
        public decimal? TANI_MENSEKI
        {
            get { return _TANI_MENSEKI; }
            set
            {
                if (value != _TANI_MENSEKI)
                {
                    _TANI_MENSEKI = value;
                    OnPropertyChanged("TANI_MENSEKI");
                }
            }
        }

        [DataMember]
        public string SYORYAKU_KIGO
        {
            get { return _SYORYAKU_KIGO; }
            set
            {
                // String != compares contents, so an equal string from another instance raises
                // nothing, while null and an empty string count as different.
                if (value != _SYORYAKU_KIGO)
                {
                    _SYORYAKU_KIGO = value;
                    OnPropertyChanged("SYORYAKU_KIGO");
                }
            }
        }
    }
}
