using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstShotBuiInf
    /// </summary>
    [DataContract]
    public class UdtMstShotBuiInf : KUserDataTypeBase
    {
        private int? _HABAKI_BUI_CD_KBN;
        [DataMember]
        public int? HABAKI_BUI_CD_KBN
        {
            get { return _HABAKI_BUI_CD_KBN; }
            set
            {
                if (!Equals(_HABAKI_BUI_CD_KBN, value))
                {
                    _HABAKI_BUI_CD_KBN = value;
                    OnPropertyChanged("HABAKI_BUI_CD_KBN");
                }
            }
        }

        private int? _KABE_BUI_CD_KBN;
        [DataMember]
        public int? KABE_BUI_CD_KBN
        {
            get { return _KABE_BUI_CD_KBN; }
            set
            {
                if (!Equals(_KABE_BUI_CD_KBN, value))
                {
                    _KABE_BUI_CD_KBN = value;
                    OnPropertyChanged("KABE_BUI_CD_KBN");
                }
            }
        }

        private int? _MAWARUBUCHI_BUI_CD_KBN;
        [DataMember]
        public int? MAWARUBUCHI_BUI_CD_KBN
        {
            get { return _MAWARUBUCHI_BUI_CD_KBN; }
            set
            {
                if (!Equals(_MAWARUBUCHI_BUI_CD_KBN, value))
                {
                    _MAWARUBUCHI_BUI_CD_KBN = value;
                    OnPropertyChanged("MAWARUBUCHI_BUI_CD_KBN");
                }
            }
        }

        private int? _NAIGAI_KBN;
        [DataMember]
        public int? NAIGAI_KBN
        {
            get { return _NAIGAI_KBN; }
            set
            {
                if (!Equals(_NAIGAI_KBN, value))
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }

        private int? _TENJO_BUI_CD_KBN;
        [DataMember]
        public int? TENJO_BUI_CD_KBN
        {
            get { return _TENJO_BUI_CD_KBN; }
            set
            {
                if (!Equals(_TENJO_BUI_CD_KBN, value))
                {
                    _TENJO_BUI_CD_KBN = value;
                    OnPropertyChanged("TENJO_BUI_CD_KBN");
                }
            }
        }

        private int? _YUKA_BUI_CD_KBN;
        [DataMember]
        public int? YUKA_BUI_CD_KBN
        {
            get { return _YUKA_BUI_CD_KBN; }
            set
            {
                if (!Equals(_YUKA_BUI_CD_KBN, value))
                {
                    _YUKA_BUI_CD_KBN = value;
                    OnPropertyChanged("YUKA_BUI_CD_KBN");
                }
            }
        }
    }
}
