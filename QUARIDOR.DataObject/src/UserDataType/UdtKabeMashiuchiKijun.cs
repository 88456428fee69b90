/*
 * Holds one record of twelve independent values, nullable ints and strings, that can be serialized
 * through data-contract serialization and that reports edits through OnPropertyChanged inherited
 * from KUserDataTypeBase. Each setter compares the incoming value with its backing field and only
 * assigns and notifies when they differ, so repeating an assignment raises nothing. No property
 * checks ranges or depends on another property.
 */
using System;

using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Under DataContract only members marked DataMember take part in serialization; here every
    /// public property carries it, while the private fields themselves do not.
    /// </summary>
    [DataContract]
    public class UdtKabeMashiuchiKijun : KUserDataTypeBase
    {
        #region Fields
        /// <summary>
        /// Nullable&lt;int&gt; fields start as null and string fields as null, so a fresh instance
        /// reports every property as null, and assigning null to it raises no notification.
        /// </summary>
        private Nullable<int> _KEY;
        private string _TATEKIN_NM;
        private Nullable<int> _TATEKIN_KOTEI_KEI;
        private string _TATEKIN_TEI_LEN_SHIKI;
        private string _TATEKIN_TGT_LEN_SHIKI;
        private Nullable<int> _TATEKIN_HON_PITCH;
        private string _YOKO_NM;
        private Nullable<int> _YOKO_KOTEI_KEI;
        private string _YOKO_TEI_LEN_SHIKI;
        private string _YOKO_TGT_LEN_SHIKI;
        private Nullable<int> _YOKO_HON_PITCH;
        private Nullable<int> _MIN_MASHI_ATSU;
        #endregion

        #region Property
        [DataMember]
        public Nullable<int> KEY
        {
            set
            {
                // The lifted != on Nullable<int> treats null and a value as different and two
                // nulls as equal: with _KEY null, setting 5 assigns and notifies "KEY"; setting 5
                // again does nothing.
                if (value != _KEY)
                {
                    _KEY = value;
                    // Listeners match on this literal, so it must stay identical to the property
                    // name; renaming the property without changing the string breaks change
                    // notification silently.
                    OnPropertyChanged("KEY");
                }
            }
            get { return _KEY; }
        }
        [DataMember]
        public string TATEKIN_NM
        {
            set
            {
                // String != compares contents, not references, so an equal copy raises no event,
                // while null and an empty string count as different and do notify.
                if (value != _TATEKIN_NM)
                {
                    _TATEKIN_NM = value;
                    OnPropertyChanged("TATEKIN_NM");
                }
            }
            get { return _TATEKIN_NM; }
        }
        [DataMember]
        public Nullable<int> TATEKIN_KOTEI_KEI
        {
            set
            {
                // Same lifted comparison as KEY: switching between null and 0 is a change and
                // notifies.
                if (value != _TATEKIN_KOTEI_KEI)
                {
                    _TATEKIN_KOTEI_KEI = value;
                    OnPropertyChanged("TATEKIN_KOTEI_KEI");
                }
            }
            get { return this._TATEKIN_KOTEI_KEI; }
        }
        [DataMember]
        public string TATEKIN_TEI_LEN_SHIKI
        {
            set
            {
                if (value != _TATEKIN_TEI_LEN_SHIKI)
                {
                    _TATEKIN_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("TATEKIN_TEI_LEN_SHIKI");
                }
            }
            get { return _TATEKIN_TEI_LEN_SHIKI; }
        }
        [DataMember]
        public string TATEKIN_TGT_LEN_SHIKI
        {
            set
            {
                if (value != _TATEKIN_TGT_LEN_SHIKI)
                {
                    _TATEKIN_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("TATEKIN_TGT_LEN_SHIKI");
                }
            }
            get { return _TATEKIN_TGT_LEN_SHIKI; }
        }
        [DataMember]
        public Nullable<int> TATEKIN_HON_PITCH
        {
            set
            {
                // Notification happens after the field is updated, so a handler reading
                // TATEKIN_HON_PITCH sees the new value.
                if (value != _TATEKIN_HON_PITCH)
                {
                    _TATEKIN_HON_PITCH = value;
                    OnPropertyChanged("TATEKIN_HON_PITCH");
                }
            }
            get { return this._TATEKIN_HON_PITCH; }
        }
        [DataMember]
        public string YOKO_NM
        {
            set
            {
                if (value != _YOKO_NM)
                {
                    _YOKO_NM = value;
                    OnPropertyChanged("YOKO_NM");
                }
            }
            get { return _YOKO_NM; }
        }
        [DataMember]
        public Nullable<int> YOKO_KOTEI_KEI
        {
            set
            {
                if (value != _YOKO_KOTEI_KEI)
                {
                    _YOKO_KOTEI_KEI = value;
                    OnPropertyChanged("YOKO_KOTEI_KEI");
                }
            }
            get { return this._YOKO_KOTEI_KEI; }
        }

        [DataMember]
        public string YOKO_TEI_LEN_SHIKI
        {
            set
            {
                if (value != _YOKO_TEI_LEN_SHIKI)
                {
                    _YOKO_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("YOKO_TEI_LEN_SHIKI");
                }
            }
            get { return _YOKO_TEI_LEN_SHIKI; }
        }
        [DataMember]
        public string YOKO_TGT_LEN_SHIKI
        {
            set
            {
                // Same content comparison as the other string properties; only a real change
                // reaches listeners.
                if (value != _YOKO_TGT_LEN_SHIKI)
                {
                    _YOKO_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("YOKO_TGT_LEN_SHIKI");
                }
            }
            get { return _YOKO_TGT_LEN_SHIKI; }
        }
        [DataMember]
        public Nullable<int> YOKO_HON_PITCH
        {
            set
            {
                if (value != _YOKO_HON_PITCH)
                {
                    _YOKO_HON_PITCH = value;
                    OnPropertyChanged("YOKO_HON_PITCH");
                }
            }
            get { return this._YOKO_HON_PITCH; }
        }
        [DataMember]
        public Nullable<int> MIN_MASHI_ATSU
        {
            set
            {
                // Last of the twelve properties, following the same compare, assign, then notify
                // order as all the others.
                if (value != _MIN_MASHI_ATSU)
                {
                    _MIN_MASHI_ATSU = value;
                    OnPropertyChanged("MIN_MASHI_ATSU");
                }
            }
            get { return this._MIN_MASHI_ATSU; }
        }
        #endregion
    }
}
