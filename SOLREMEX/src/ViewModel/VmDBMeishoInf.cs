/*
 * Bindable row describing a database entry: a selection flag, a name, an update time and a folder
 * text. Each setter stores the value and raises OnPropertyChanged with the property's name only
 * when it differs from the stored one, so repeated equal writes raise nothing.
 */
namespace SOLREMEX.DataObject.ViewModel
{
    using ZENRARIA.DataObject.Base;
    using System;
    using System.Runtime.Serialization;
    

    /// <summary>
    /// 型
    /// </summary>
    [DataContract]
    public class VmDBMeishoInf : KViewModelBase
    {
        /// <summary>
        /// Every field starts null, so a new row is neither selected nor unselected until IsSelect
        /// is set.
        /// </summary>
        private bool? _IsSelect = null;
        private string _DBName = null;
        private DateTime? _UpdateDate = null;
        private string _BukenFolder = null;

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public bool? IsSelect 
        { 
            get
            {
                return this._IsSelect;
            }
            set
            {
                // Uses the lifted bool? comparison. Going from null to true or false raises
                // IsSelect, and so does true to false.
                if (this._IsSelect != value)
                {
                    this._IsSelect = value;
                    this.OnPropertyChanged("IsSelect");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string DBName 
        { 
            get
            {
                return this._DBName;
            }
            set
            {
                if (this._DBName != value)
                {
                    this._DBName = value;
                    this.OnPropertyChanged("DBName");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public DateTime? UpdateDate 
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // DateTime? equality compares the full tick value, so two times that differ only
                // by milliseconds still count as a change and notify.
                if (this._UpdateDate != value)
                {
                    this._UpdateDate = value;
                    this.OnPropertyChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string BukenFolder
        {
            get
            {
                return this._BukenFolder;
            }
            set
            {
                if (this._BukenFolder != value)
                {
                    this._BukenFolder = value;
                    this.OnPropertyChanged("BukenFolder");
                }
            }
        }
    }
}
