/*
 * Holds three bindable values: the ShiageNameJodan and ShiageNameGedan strings and a nullable
 * KamokuCodeKbn. Each setter raises a change notification only when the value differs, and none
 * affects another.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(学習マスタ情報)
    /// </summary>
    [global::System.Runtime.Serialization.DataContract]
    public class VmMstGakushuInf : ZENRARIA.DataObject.Base.KViewModelBase
    {
        #region fields
        /// <summary>
        /// The two names are independent fields; nothing here keeps them in step or checks their
        /// content.
        /// </summary>
        private string _ShiageNameJodan;
        private string _ShiageNameGedan;
        /// <summary>
        /// Null means no value is set; going from null to 0 counts as a change and raises a
        /// notification.
        /// </summary>
        private int? _KamokuCodeKbn;
        #endregion

        #region user viewmodel properties
        [global::System.Runtime.Serialization.DataMember]
        public string ShiageNameJodan
        {
            get { return _ShiageNameJodan; }
            set
            {
                if (_ShiageNameJodan != value)
                {
                    _ShiageNameJodan = value;
                    this.OnPropertyChanged("ShiageNameJodan");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember]
        public string ShiageNameGedan
        {
            get { return _ShiageNameGedan; }
            set
            {
                if (_ShiageNameGedan != value)
                {
                    _ShiageNameGedan = value;
                    this.OnPropertyChanged("ShiageNameGedan");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember]
        public int? KamokuCodeKbn
        {
            get { return _KamokuCodeKbn; }
            set
            {
                if (_KamokuCodeKbn != value)
                {
                    _KamokuCodeKbn = value;
                    this.OnPropertyChanged("KamokuCodeKbn");
                }
            }
        }
        #endregion
    }
}
