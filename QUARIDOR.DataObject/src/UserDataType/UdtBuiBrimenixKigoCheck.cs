/*
 * Carries one row of seven values as data-contract properties that DataContractSerializer reads
 * and writes by property name. Each setter compares the incoming value with its backing field and,
 * only when they differ, stores it and then calls the inherited OnPropertyChanged with the
 * property's name. Nothing is validated, computed or defaulted here, and no call order is
 * required.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 部位別階記号±チェックワークテーブルデータクラス
    /// </summary>
    [DataContract]
    public class UdtBuiBrimenixKigoCheck : KUserDataTypeBase
    {
        /// <summary>
        /// All seven fields are nullable or string, so a new instance holds null everywhere until
        /// something assigns a value.
        /// </summary>
        private int? _BUI_CD;
        private int? _BRIMENIX_SEQ;
        private string _KIGO;
        private int? _KUTAI_KBN_CD;
        private int? _DAISU;
        private decimal? _LEN_MENSEKI;
        private int? _HARI_HABA;


        /// <summary>
        /// BUI_CD
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                // Lifted comparison on int?: null to 5 stores and notifies, 5 to 5 does nothing,
                // and 5 to null stores null and notifies.
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    // The field is written before the call, so a handler that reads BUI_CD during
                    // the notification already sees the new value.
                    OnPropertyChanged("BUI_CD");
                }
            }
        }


        /// <summary>
        /// BRIMENIX_SEQ
        /// </summary>
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set
            {
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }


        /// <summary>
        /// KIGO
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                // String != compares content, not instance, so assigning an equal string held in
                // another object raises nothing; null and "" count as different.
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }


        /// <summary>
        /// KUTAI_KBN_CD
        /// </summary>
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }


        /// <summary>
        /// DAISU
        /// </summary>
        [DataMember]
        public int? DAISU
        {
            get { return _DAISU; }
            set
            {
                if (value != _DAISU)
                {
                    _DAISU = value;
                    OnPropertyChanged("DAISU");
                }
            }
        }


        /// <summary>
        /// LEN_MENSEKI
        /// </summary>
        [DataMember]
        public decimal? LEN_MENSEKI
        {
            get { return _LEN_MENSEKI; }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 is equal, so the
                // field keeps 1.0 and no notification is raised.
                if (value != _LEN_MENSEKI)
                {
                    _LEN_MENSEKI = value;
                    OnPropertyChanged("LEN_MENSEKI");
                }
            }
        }


        /// <summary>
        /// HARI_HABA
        /// </summary>
        [DataMember]
        public int? HARI_HABA
        {
            get { return _HARI_HABA; }
            set
            {
                if (value != _HARI_HABA)
                {
                    _HARI_HABA = value;
                    OnPropertyChanged("HARI_HABA");
                }
            }
        }
    }
}
