using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtVersionInf
    /// </summary>
    [DataContract]
    public class UdtVersionInf : KUserDataTypeBase
    {
        private int? _CREATE_MAJOR_NO;
        [DataMember]
        public int? CREATE_MAJOR_NO
        {
            get { return _CREATE_MAJOR_NO; }
            set
            {
                if (!Equals(_CREATE_MAJOR_NO, value))
                {
                    _CREATE_MAJOR_NO = value;
                    OnPropertyChanged("CREATE_MAJOR_NO");
                }
            }
        }

        private int? _CREATE_MINOR_NO;
        [DataMember]
        public int? CREATE_MINOR_NO
        {
            get { return _CREATE_MINOR_NO; }
            set
            {
                if (!Equals(_CREATE_MINOR_NO, value))
                {
                    _CREATE_MINOR_NO = value;
                    OnPropertyChanged("CREATE_MINOR_NO");
                }
            }
        }

        private int? _CREATE_REVISION_NO;
        [DataMember]
        public int? CREATE_REVISION_NO
        {
            get { return _CREATE_REVISION_NO; }
            set
            {
                if (!Equals(_CREATE_REVISION_NO, value))
                {
                    _CREATE_REVISION_NO = value;
                    OnPropertyChanged("CREATE_REVISION_NO");
                }
            }
        }

        private object _DIFFERENCE_FROM_SERVER;
        [DataMember]
        public object DIFFERENCE_FROM_SERVER
        {
            get { return _DIFFERENCE_FROM_SERVER; }
            set
            {
                if (!Equals(_DIFFERENCE_FROM_SERVER, value))
                {
                    _DIFFERENCE_FROM_SERVER = value;
                    OnPropertyChanged("DIFFERENCE_FROM_SERVER");
                }
            }
        }

        private int? _UNYO_MAJOR_NO;
        [DataMember]
        public int? UNYO_MAJOR_NO
        {
            get { return _UNYO_MAJOR_NO; }
            set
            {
                if (!Equals(_UNYO_MAJOR_NO, value))
                {
                    _UNYO_MAJOR_NO = value;
                    OnPropertyChanged("UNYO_MAJOR_NO");
                }
            }
        }
    }
}
