/*
 * Holds one row of string fields, a UdtTateguHontaiInf object and a selection flag, all
 * serializable. Each setter stores the value and calls OnPropertyChanged with its property name
 * only when the new value differs from the field, so repeating the current value is silent. The
 * string fields sit beside HontaiInfo as separate values. Nothing here derives them from it, so
 * keeping them in step with HontaiInfo is up to the code that fills the row.
 */
using System;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract]
    public class VmTateguBatchViewHontaiInf : KViewModelBase
    {
        #region Varriables

        private String _TateguKigo;

        private String _NaigaiKubunName;

        private String _ShiageKubunName;

        private String _BrimenixCode;

        private String _TypeCode;

        private UdtTateguHontaiInf _HontaiInfo;

        /// <summary>
        /// Defaults to false, so a new row starts unselected.
        /// </summary>
        private Boolean _IsSelected;
        #endregion
        #region Property

        [DataMember]
        public String TateguKigo
        {
            get { return _TateguKigo; }
            set 
            {
                // Uses string value comparison, so changing null to an empty string counts as a
                // change and notifies.
                if (_TateguKigo != value)
                {
                    _TateguKigo = value;
                    OnPropertyChanged("TateguKigo");
                }
            }
        }
        [DataMember]
        public String NaigaiKubunName
        {
            get { return _NaigaiKubunName; }
            set 
            {
                if (_NaigaiKubunName != value)
                {
                    _NaigaiKubunName = value;
                    OnPropertyChanged("NaigaiKubunName");
                }
            }
        }
        [DataMember]
        public String ShiageKubunName
        {
            get { return _ShiageKubunName; }
            set 
            {
                if (_ShiageKubunName != value)
                {
                    _ShiageKubunName = value;
                    OnPropertyChanged("ShiageKubunName");
                }
            }
        }
        [DataMember]
        public String BrimenixCode
        {
            get { return _BrimenixCode; }
            set 
            {
                if (_BrimenixCode != value)
                {
                    _BrimenixCode = value;
                    OnPropertyChanged("BrimenixCode");
                }
            }
        }
        [DataMember]
        public String TypeCode
        {
            get { return _TypeCode; }
            set 
            {
                if (_TypeCode != value)
                {
                    _TypeCode = value;
                    OnPropertyChanged("TypeCode");
                }
            }
        }
        [DataMember]
        public UdtTateguHontaiInf HontaiInfo
        {
            get { return _HontaiInfo; }
            set 
            {
                // Compared with != on the UdtTateguHontaiInf type. Replacing the object notifies
                // "HontaiInfo", but changing members inside the current object does not pass
                // through this setter and raises nothing here.
                if (_HontaiInfo != value)
                {
                    _HontaiInfo = value;
                    OnPropertyChanged("HontaiInfo");
                }
            }
        }
        [DataMember]
        public Boolean IsSelected
        {
            get { return _IsSelected; }
            set
            {
                // Toggling between true and false notifies every time, while setting the same
                // value twice notifies only once.
                if (_IsSelected != value)
                {
                    _IsSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }
        #endregion
    }
}
