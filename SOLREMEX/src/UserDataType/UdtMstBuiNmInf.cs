using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstBuiNmInf
    /// </summary>
    [DataContract]
    public class UdtMstBuiNmInf : KUserDataTypeBase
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

        private string _MEISHO_CD_ID;
        [DataMember]
        public string MEISHO_CD_ID
        {
            get { return _MEISHO_CD_ID; }
            set
            {
                if (!Equals(_MEISHO_CD_ID, value))
                {
                    _MEISHO_CD_ID = value;
                    OnPropertyChanged("MEISHO_CD_ID");
                }
            }
        }

        private string _UPDATE_CD;
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                if (!Equals(_UPDATE_CD, value))
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
    }
}
