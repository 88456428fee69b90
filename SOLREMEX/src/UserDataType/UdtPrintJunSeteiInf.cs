using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtPrintJunSeteiInf
    /// </summary>
    [DataContract]
    public class UdtPrintJunSeteiInf : KUserDataTypeBase
    {
        private int? _CATEGORY_NO;
        [DataMember]
        public int? CATEGORY_NO
        {
            get { return _CATEGORY_NO; }
            set
            {
                if (!Equals(_CATEGORY_NO, value))
                {
                    _CATEGORY_NO = value;
                    OnPropertyChanged("CATEGORY_NO");
                }
            }
        }

        private int? _HANYO_MEISHO_KBN;
        [DataMember]
        public int? HANYO_MEISHO_KBN
        {
            get { return _HANYO_MEISHO_KBN; }
            set
            {
                if (!Equals(_HANYO_MEISHO_KBN, value))
                {
                    _HANYO_MEISHO_KBN = value;
                    OnPropertyChanged("HANYO_MEISHO_KBN");
                }
            }
        }

        private int? _INSATSU_JUN;
        [DataMember]
        public int? INSATSU_JUN
        {
            get { return _INSATSU_JUN; }
            set
            {
                if (!Equals(_INSATSU_JUN, value))
                {
                    _INSATSU_JUN = value;
                    OnPropertyChanged("INSATSU_JUN");
                }
            }
        }

        private int? _INSATSU_JUN_NO;
        [DataMember]
        public int? INSATSU_JUN_NO
        {
            get { return _INSATSU_JUN_NO; }
            set
            {
                if (!Equals(_INSATSU_JUN_NO, value))
                {
                    _INSATSU_JUN_NO = value;
                    OnPropertyChanged("INSATSU_JUN_NO");
                }
            }
        }

        private string _PRINT_NM;
        [DataMember]
        public string PRINT_NM
        {
            get { return _PRINT_NM; }
            set
            {
                if (!Equals(_PRINT_NM, value))
                {
                    _PRINT_NM = value;
                    OnPropertyChanged("PRINT_NM");
                }
            }
        }
    }
}
