using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguIkatsuShiageLandaniaInf
    /// </summary>
    [DataContract]
    public class UdtTateguIkatsuShiageLandaniaInf : KUserDataTypeBase
    {
        private string _BRIMENIX_CD_S;
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                if (!Equals(_BRIMENIX_CD_S, value))
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        private bool? _IS_SELECTED;
        [DataMember]
        public bool? IS_SELECTED
        {
            get { return _IS_SELECTED; }
            set
            {
                if (!Equals(_IS_SELECTED, value))
                {
                    _IS_SELECTED = value;
                    OnPropertyChanged("IS_SELECTED");
                }
            }
        }

        private int? _SHIAGE_HEYA_NO;
        [DataMember]
        public int? SHIAGE_HEYA_NO
        {
            get { return _SHIAGE_HEYA_NO; }
            set
            {
                if (!Equals(_SHIAGE_HEYA_NO, value))
                {
                    _SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("SHIAGE_HEYA_NO");
                }
            }
        }

        private bool? _TYPE_BETSU_FLG;
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get { return _TYPE_BETSU_FLG; }
            set
            {
                if (!Equals(_TYPE_BETSU_FLG, value))
                {
                    _TYPE_BETSU_FLG = value;
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }

        private string _ZOGEN_SHIKI;
        [DataMember]
        public string ZOGEN_SHIKI
        {
            get { return _ZOGEN_SHIKI; }
            set
            {
                if (!Equals(_ZOGEN_SHIKI, value))
                {
                    _ZOGEN_SHIKI = value;
                    OnPropertyChanged("ZOGEN_SHIKI");
                }
            }
        }
    }
}
