using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstDaiShoBuiInf
    /// </summary>
    [DataContract]
    public class UdtMstDaiShoBuiInf : KUserDataTypeBase
    {
        private int? _DAI_BUI_CD_KBN;
        [DataMember]
        public int? DAI_BUI_CD_KBN
        {
            get { return _DAI_BUI_CD_KBN; }
            set
            {
                if (!Equals(_DAI_BUI_CD_KBN, value))
                {
                    _DAI_BUI_CD_KBN = value;
                    OnPropertyChanged("DAI_BUI_CD_KBN");
                }
            }
        }

        private string _DAI_BUI_NM;
        [DataMember]
        public string DAI_BUI_NM
        {
            get { return _DAI_BUI_NM; }
            set
            {
                if (!Equals(_DAI_BUI_NM, value))
                {
                    _DAI_BUI_NM = value;
                    OnPropertyChanged("DAI_BUI_NM");
                }
            }
        }
    }
}
