/*
 * Holds one option record as six nullable fields: an update code, an option kind and code, two
 * integer values and a text. Each is exposed as a [DataMember] property whose setter stores a new
 * value and raises the inherited OnPropertyChanged with the property's name. That happens only
 * when the value actually differs, so assigning the same value again notifies nobody.
 */
namespace SOLREMEX.DataObject.ViewModel
{
    using SOLREMEX.DataObject.UserDataType;
    using ZENRARIA.DataObject.Base;
    using ZENRARIA.DataObject.UserDataType;
    using System.Runtime.Serialization;
    

    public class VmCalcOptionInf : KViewModelBase
    {
        /// <summary>
        /// Every field starts as null, so an unset value stays distinct from 0 or an empty string
        /// until something assigns it.
        /// </summary>
        private string _UPDATE_CD = null;
        private int? _OPT_KBN = null;
        private int? _OPT_CD = null;
        private int? _OPT_VALUE_1 = null;
        private int? _OPT_VALUE_2 = null;
        private string _OPT_INFO = null;

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                // The string != operator compares contents, so an equal but separate string causes
                // no notification, while null to "" does count as a change.
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? OPT_KBN
        {
            get
            {
                return this._OPT_KBN;
            }
            set
            {
                // The lifted int? comparison treats null and 0 as different, so setting 0 on a
                // fresh instance raises "OPT_KBN", and two nulls compare equal and skip it.
                int? chage = this._OPT_KBN;
                if (chage != value)
                {
                    this._OPT_KBN = value;
                    this.OnPropertyChanged("OPT_KBN");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? OPT_CD
        {
            get
            {
                return this._OPT_CD;
            }
            set
            {
                int? chage = this._OPT_CD;
                // The same rule holds here: only a real change, null included, updates the field
                // and notifies.
                if (chage != value)
                {
                    this._OPT_CD = value;
                    this.OnPropertyChanged("OPT_CD");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? OPT_VALUE_1
        {
            get
            {
                return this._OPT_VALUE_1;
            }
            set
            {
                int? chage = this._OPT_VALUE_1;
                // Writing the field before notifying means listeners that read OPT_VALUE_1 during
                // the event see the new value.
                if (chage != value)
                {
                    this._OPT_VALUE_1 = value;
                    this.OnPropertyChanged("OPT_VALUE_1");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? OPT_VALUE_2
        {
            get
            {
                return this._OPT_VALUE_2;
            }
            set
            {
                int? chage = this._OPT_VALUE_2;
                // Setting 5 twice raises "OPT_VALUE_2" once, because the second call finds 5
                // already stored.
                if (chage != value)
                {
                    this._OPT_VALUE_2 = value;
                    this.OnPropertyChanged("OPT_VALUE_2");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string OPT_INFO
        {
            get
            {
                return this._OPT_INFO;
            }
            set
            {
                // The notified name must match the property name exactly, or bindings listening
                // for "OPT_INFO" will miss the update.
                if (this._OPT_INFO != value)
                {
                    this._OPT_INFO = value;
                    this.OnPropertyChanged("OPT_INFO");
                }
            }
        }
    }
}
