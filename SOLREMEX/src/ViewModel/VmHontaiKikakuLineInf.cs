/*
 * Represents one input row that pairs an upper and a lower text value with the record and the
 * standard it applies to. Each property stores its value and raises PropertyChanged through
 * KViewModelBase only when the new value differs from the current one.
 */
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.ViewModel;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 本体規格入力行情報ビューモデル
    /// </summary>
    [DataContract]
    public class VmHontaiKikakuLineInf : KViewModelBase
    {
        private string _UpperValue;
        private string _LowerValue;
        private UdtTateguHontaiKikakuInf _Tategu;
        private UdtMstSugatazuHontaiKikakuInf _Sugata;

        /// <summary>
        /// 上入力値
        /// </summary>
        [DataMember]
        public string UpperValue
        {
            get { return _UpperValue; }
            set
            {
                // String != compares contents, so assigning an equal string from a different
                // instance raises no notification, while null and an empty string count as
                // different values.
                if (_UpperValue != value)
                {
                    _UpperValue = value;
                    base.OnPropertyChanged("UpperValue");
                }
            }
        }

        /// <summary>
        /// 下入力値
        /// </summary>
        [DataMember]
        public string LowerValue
        {
            get { return _LowerValue; }
            set
            {
                if (_LowerValue != value)
                {
                    _LowerValue = value;
                    base.OnPropertyChanged("LowerValue");
                }
            }
        }

        /// <summary>
        /// 対象のレコード
        /// </summary>
        [DataMember]
        public UdtTateguHontaiKikakuInf Tategu
        {
            get { return _Tategu; }
            set
            {
                // Tategu and Sugata start as null, so code reading them must handle a row that has
                // not yet been tied to a record or a standard.
                if (_Tategu != value)
                {
                    _Tategu = value;
                    base.OnPropertyChanged("Tategu");
                }
            }
        }

        /// <summary>
        /// 対象の規格
        /// </summary>
        [DataMember]
        public UdtMstSugatazuHontaiKikakuInf Sugata
        {
            get { return _Sugata; }
            set
            {
                if (_Sugata != value)
                {
                    _Sugata = value;
                    base.OnPropertyChanged("Sugata");
                }
            }
        }

    }
}
