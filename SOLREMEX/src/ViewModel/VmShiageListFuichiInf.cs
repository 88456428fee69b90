/*
 * Holds three strings for binding: BuiNm, ShiageCode and FuichiColumn. Each raises
 * OnPropertyChanged only when the new string differs in value from the stored one.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    public class VmShiageListFuichiInf : KViewModelBase
    {
        public VmShiageListFuichiInf()
        { }

        #region プロパティ
            [DataMember]
            public string BuiNm
            {
                get { return _BuiNm; }
                set { if (_BuiNm != value) { _BuiNm = value; OnPropertyChanged("BuiNm"); } }
            }
            string _BuiNm;

            [DataMember]
            public string ShiageCode
            {
                get { return _ShiageCode; }
                set { if (_ShiageCode != value) { _ShiageCode = value; OnPropertyChanged("ShiageCode"); } }
            }
            string _ShiageCode;

            /// <summary>
            /// No fixed set of values is enforced here; any text, including null or empty, is
            /// accepted and notified.
            /// </summary>
            [DataMember]
            public string FuichiColumn
            {
                get { return _FuichiColumn; }
                set { if (_FuichiColumn != value) { _FuichiColumn = value; OnPropertyChanged("FuichiColumn"); } }
            }
            string _FuichiColumn;
            #endregion
        }
    }
