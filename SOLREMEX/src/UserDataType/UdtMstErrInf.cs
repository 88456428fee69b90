using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstErrInf
    /// </summary>
    [DataContract]
    public class UdtMstErrInf : KUserDataTypeBase
    {
        private string _ERROR_CD;
        [DataMember]
        public string ERROR_CD
        {
            get { return _ERROR_CD; }
            set
            {
                if (!Equals(_ERROR_CD, value))
                {
                    _ERROR_CD = value;
                    OnPropertyChanged("ERROR_CD");
                }
            }
        }

        private string _ERROR_LEVEL;
        [DataMember]
        public string ERROR_LEVEL
        {
            get { return _ERROR_LEVEL; }
            set
            {
                if (!Equals(_ERROR_LEVEL, value))
                {
                    _ERROR_LEVEL = value;
                    OnPropertyChanged("ERROR_LEVEL");
                }
            }
        }

        private string _ERROR_NAIYO;
        [DataMember]
        public string ERROR_NAIYO
        {
            get { return _ERROR_NAIYO; }
            set
            {
                if (!Equals(_ERROR_NAIYO, value))
                {
                    _ERROR_NAIYO = value;
                    OnPropertyChanged("ERROR_NAIYO");
                }
            }
        }

        private string _ERROR_TAISHO;
        [DataMember]
        public string ERROR_TAISHO
        {
            get { return _ERROR_TAISHO; }
            set
            {
                if (!Equals(_ERROR_TAISHO, value))
                {
                    _ERROR_TAISHO = value;
                    OnPropertyChanged("ERROR_TAISHO");
                }
            }
        }

        /// <summary>
        /// DataTableをリストに変換する
        /// </summary>
        public static List<UdtMstErrInf> DataTable2List(DataTable inputTable)
        {
            return UdtCommonUtility.DataTable2List<UdtMstErrInf>(inputTable);
        }
    }
}
