/*
 * Wraps one UdtShiageLandaniaInf row record together with a top-border flag, both bindable data
 * members that notify only on change. This type is the element type of
 * VmInputZogenShiki.LandaniaList, so each instance backs one row there.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract]
    public class VmZogenShikiInf : KViewModelBase
    {
        // 【Header】Vmプロパティ
        // 拾い情報
        private UdtShiageLandaniaInf _LandaniaInf;

        [DataMember]
        public UdtShiageLandaniaInf LandaniaInf
        {
            get { return _LandaniaInf; }
            set
            {
                if (_LandaniaInf != value)
                {
                    _LandaniaInf = value;
                    OnPropertyChanged("LandaniaInf");
                }
            }
        }

        // 【Header】Vmプロパティ
        // トップ枠線:True/枠線あり
        private bool _HasTopBorder;

        /// <summary>
        /// Defaults to false, so a row has no top border until the flag is set true.
        /// </summary>
        [DataMember]
        public bool HasTopBorder
        {
            get { return _HasTopBorder; }
            set
            {
                if (_HasTopBorder != value)
                {
                    _HasTopBorder = value;
                    OnPropertyChanged("HasTopBorder");
                }
            }
        }

    }
}
