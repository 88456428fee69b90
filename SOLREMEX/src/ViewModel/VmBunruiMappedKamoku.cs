using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル VmBunruiMappedKamoku
    /// </summary>
    [DataContract]
    public class VmBunruiMappedKamoku : KViewModelBase
    {
        private string _BUMON_CD;
        [DataMember]
        public string BUMON_CD
        {
            get { return _BUMON_CD; }
            set
            {
                if (!Equals(_BUMON_CD, value))
                {
                    _BUMON_CD = value;
                    OnPropertyChanged("BUMON_CD");
                }
            }
        }

        private int? _BUNRUI_CD;
        [DataMember]
        public int? BUNRUI_CD
        {
            get { return _BUNRUI_CD; }
            set
            {
                if (!Equals(_BUNRUI_CD, value))
                {
                    _BUNRUI_CD = value;
                    OnPropertyChanged("BUNRUI_CD");
                }
            }
        }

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

        private bool? _DELETE_FLG;
        [DataMember]
        public bool? DELETE_FLG
        {
            get { return _DELETE_FLG; }
            set
            {
                if (!Equals(_DELETE_FLG, value))
                {
                    _DELETE_FLG = value;
                    OnPropertyChanged("DELETE_FLG");
                }
            }
        }

        private int? _DISP_NO;
        [DataMember]
        public int? DISP_NO
        {
            get { return _DISP_NO; }
            set
            {
                if (!Equals(_DISP_NO, value))
                {
                    _DISP_NO = value;
                    OnPropertyChanged("DISP_NO");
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

        private string _HANYO_NM;
        [DataMember]
        public string HANYO_NM
        {
            get { return _HANYO_NM; }
            set
            {
                if (!Equals(_HANYO_NM, value))
                {
                    _HANYO_NM = value;
                    OnPropertyChanged("HANYO_NM");
                }
            }
        }

        private bool? _HEADER_FLG;
        [DataMember]
        public bool? HEADER_FLG
        {
            get { return _HEADER_FLG; }
            set
            {
                if (!Equals(_HEADER_FLG, value))
                {
                    _HEADER_FLG = value;
                    OnPropertyChanged("HEADER_FLG");
                }
            }
        }

        private string _KAMOKU_CD;
        [DataMember]
        public string KAMOKU_CD
        {
            get { return _KAMOKU_CD; }
            set
            {
                if (!Equals(_KAMOKU_CD, value))
                {
                    _KAMOKU_CD = value;
                    OnPropertyChanged("KAMOKU_CD");
                }
            }
        }

        private int? _KAMOKU_CD_KBN;
        [DataMember]
        public int? KAMOKU_CD_KBN
        {
            get { return _KAMOKU_CD_KBN; }
            set
            {
                if (!Equals(_KAMOKU_CD_KBN, value))
                {
                    _KAMOKU_CD_KBN = value;
                    OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }

        private int? _KamokuCodeKbn;
        [DataMember]
        public int? KamokuCodeKbn
        {
            get { return _KamokuCodeKbn; }
            set
            {
                if (!Equals(_KamokuCodeKbn, value))
                {
                    _KamokuCodeKbn = value;
                    OnPropertyChanged("KamokuCodeKbn");
                }
            }
        }
    }
}
