/*
 * Holds a UdtShiageHeyaInf object and three name strings for binding. Each property raises
 * OnPropertyChanged only when the assigned value differs from the stored one.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract]
    public class VmShiageListCodeSearchResultViewContent : KViewModelBase
    {
        /// <summary>
        /// The empty constructor leaves all four properties null.
        /// </summary>
        public VmShiageListCodeSearchResultViewContent()
        {

        }

        #region プロパティ

        [DataMember]
        public UdtShiageHeyaInf ShiageHeyaInf
        {
            get { return _ShiageHeyaInf; }
            set { if (_ShiageHeyaInf != value) { _ShiageHeyaInf = value; OnPropertyChanged("ShiageHeyaInf"); } }
        }
        /// <summary>
        /// The explicit null initializer matches the default a reference field gets anyway, so
        /// ShiageHeyaInf stays null until a caller assigns it.
        /// </summary>
        UdtShiageHeyaInf _ShiageHeyaInf = null;

        [DataMember]
        public string ShiageKbnNm
        {
            get { return _ShiageKbnNm; }
            set { if (_ShiageKbnNm != value) { _ShiageKbnNm = value; OnPropertyChanged("ShiageKbnNm"); } }
        }
        string _ShiageKbnNm;

        [DataMember]
        public string TypeBetsuNm
        {
            get { return _TypeBetsuNm; }
            set { if (_TypeBetsuNm != value) { _TypeBetsuNm = value; OnPropertyChanged("TypeBetsuNm"); } }
        }
        string _TypeBetsuNm;

        [DataMember]
        public string NaigaiNm
        {
            get { return _NaigaiNm; }
            set { if (_NaigaiNm != value) { _NaigaiNm = value; OnPropertyChanged("NaigaiNm"); } }
        }
        string _NaigaiNm;
        #endregion
    }
}
