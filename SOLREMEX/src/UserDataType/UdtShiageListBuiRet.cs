using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageListBuiRet
    /// </summary>
    [DataContract]
    public class UdtShiageListBuiRet : KUserDataTypeBase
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

        private string _BUI_NM;
        [DataMember]
        public string BUI_NM
        {
            get { return _BUI_NM; }
            set
            {
                if (!Equals(_BUI_NM, value))
                {
                    _BUI_NM = value;
                    OnPropertyChanged("BUI_NM");
                }
            }
        }
    }
}
