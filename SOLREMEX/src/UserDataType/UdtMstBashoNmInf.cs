using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstBashoNmInf
    /// </summary>
    [DataContract]
    public class UdtMstBashoNmInf : KUserDataTypeBase
    {
        private string _BASHO_NM;
        [DataMember]
        public string BASHO_NM
        {
            get { return _BASHO_NM; }
            set
            {
                if (!Equals(_BASHO_NM, value))
                {
                    _BASHO_NM = value;
                    OnPropertyChanged("BASHO_NM");
                }
            }
        }

        private int? _BASHO_NM_CD_KBN;
        [DataMember]
        public int? BASHO_NM_CD_KBN
        {
            get { return _BASHO_NM_CD_KBN; }
            set
            {
                if (!Equals(_BASHO_NM_CD_KBN, value))
                {
                    _BASHO_NM_CD_KBN = value;
                    OnPropertyChanged("BASHO_NM_CD_KBN");
                }
            }
        }

        /// <summary>
        /// DataTableをリストに変換する
        /// </summary>
        public static List<UdtMstBashoNmInf> DataTable2List(DataTable inputTable)
        {
            return UdtCommonUtility.DataTable2List<UdtMstBashoNmInf>(inputTable);
        }
    }
}
