using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstBukenKanriInf
    /// </summary>
    [DataContract]
    public class UdtMstBukenKanriInf : KUserDataTypeBase
    {
        private string _BIKO;
        [DataMember]
        public string BIKO
        {
            get { return _BIKO; }
            set
            {
                if (!Equals(_BIKO, value))
                {
                    _BIKO = value;
                    OnPropertyChanged("BIKO");
                }
            }
        }

        private int? _BUKEN_COLOR;
        [DataMember]
        public int? BUKEN_COLOR
        {
            get { return _BUKEN_COLOR; }
            set
            {
                if (!Equals(_BUKEN_COLOR, value))
                {
                    _BUKEN_COLOR = value;
                    OnPropertyChanged("BUKEN_COLOR");
                }
            }
        }

        private string _BUKEN_FOLDER;
        [DataMember]
        public string BUKEN_FOLDER
        {
            get { return _BUKEN_FOLDER; }
            set
            {
                if (!Equals(_BUKEN_FOLDER, value))
                {
                    _BUKEN_FOLDER = value;
                    OnPropertyChanged("BUKEN_FOLDER");
                }
            }
        }

        private string _BUKEN_KANRI_NO;
        [DataMember]
        public string BUKEN_KANRI_NO
        {
            get { return _BUKEN_KANRI_NO; }
            set
            {
                if (!Equals(_BUKEN_KANRI_NO, value))
                {
                    _BUKEN_KANRI_NO = value;
                    OnPropertyChanged("BUKEN_KANRI_NO");
                }
            }
        }

        private string _BUKEN_NM;
        [DataMember]
        public string BUKEN_NM
        {
            get { return _BUKEN_NM; }
            set
            {
                if (!Equals(_BUKEN_NM, value))
                {
                    _BUKEN_NM = value;
                    OnPropertyChanged("BUKEN_NM");
                }
            }
        }

        private int? _BUKEN_NO;
        [DataMember]
        public int? BUKEN_NO
        {
            get { return _BUKEN_NO; }
            set
            {
                if (!Equals(_BUKEN_NO, value))
                {
                    _BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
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

        private DateTime? _UPDATE_DT;
        [DataMember]
        public DateTime? UPDATE_DT
        {
            get { return _UPDATE_DT; }
            set
            {
                if (!Equals(_UPDATE_DT, value))
                {
                    _UPDATE_DT = value;
                    OnPropertyChanged("UPDATE_DT");
                }
            }
        }
    }
}
