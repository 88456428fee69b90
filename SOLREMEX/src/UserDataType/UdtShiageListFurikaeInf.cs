using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageListFurikaeInf
    /// </summary>
    [DataContract]
    public class UdtShiageListFurikaeInf : KUserDataTypeBase
    {
        private int? _BUI_CD_KBN;
        [DataMember]
        public int? BUI_CD_KBN
        {
            get { return _BUI_CD_KBN; }
            set
            {
                if (!Equals(_BUI_CD_KBN, value))
                {
                    _BUI_CD_KBN = value;
                    OnPropertyChanged("BUI_CD_KBN");
                }
            }
        }

        private object _SHIAGE_CD_MOTO;
        [DataMember]
        public object SHIAGE_CD_MOTO
        {
            get { return _SHIAGE_CD_MOTO; }
            set
            {
                if (!Equals(_SHIAGE_CD_MOTO, value))
                {
                    _SHIAGE_CD_MOTO = value;
                    OnPropertyChanged("SHIAGE_CD_MOTO");
                }
            }
        }

        private object _SHIAGE_CD_SAKI;
        [DataMember]
        public object SHIAGE_CD_SAKI
        {
            get { return _SHIAGE_CD_SAKI; }
            set
            {
                if (!Equals(_SHIAGE_CD_SAKI, value))
                {
                    _SHIAGE_CD_SAKI = value;
                    OnPropertyChanged("SHIAGE_CD_SAKI");
                }
            }
        }
    }
}
