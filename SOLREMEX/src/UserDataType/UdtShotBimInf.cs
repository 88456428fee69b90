using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShotBimInf
    /// </summary>
    [DataContract]
    public class UdtShotBimInf : KUserDataTypeBase
    {
        private bool _HENKO_FLG;
        [DataMember]
        public bool HENKO_FLG
        {
            get { return _HENKO_FLG; }
            set
            {
                if (!Equals(_HENKO_FLG, value))
                {
                    _HENKO_FLG = value;
                    OnPropertyChanged("HENKO_FLG");
                }
            }
        }

        private decimal? _MENSEKI;
        [DataMember]
        public decimal? MENSEKI
        {
            get { return _MENSEKI; }
            set
            {
                if (!Equals(_MENSEKI, value))
                {
                    _MENSEKI = value;
                    OnPropertyChanged("MENSEKI");
                }
            }
        }

        private decimal _MOJI_SIZE;
        [DataMember]
        public decimal MOJI_SIZE
        {
            get { return _MOJI_SIZE; }
            set
            {
                if (!Equals(_MOJI_SIZE, value))
                {
                    _MOJI_SIZE = value;
                    OnPropertyChanged("MOJI_SIZE");
                }
            }
        }

        private int? _SHOT_NO;
        [DataMember]
        public int? SHOT_NO
        {
            get { return _SHOT_NO; }
            set
            {
                if (!Equals(_SHOT_NO, value))
                {
                    _SHOT_NO = value;
                    OnPropertyChanged("SHOT_NO");
                }
            }
        }

        private decimal? _SHUCHO;
        [DataMember]
        public decimal? SHUCHO
        {
            get { return _SHUCHO; }
            set
            {
                if (!Equals(_SHUCHO, value))
                {
                    _SHUCHO = value;
                    OnPropertyChanged("SHUCHO");
                }
            }
        }
    }
}
