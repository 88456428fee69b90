/*
 * Holds one row of eight nullable int, decimal and string values as a data-contract object derived
 * from KUserDataTypeBase. Each DataMember property wraps a private field. Its setter stores the
 * value and calls the inherited OnPropertyChanged with the property's name only when the value
 * differs from the stored one, and deserialization runs the same setters.
 */
using System;

using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 土工事／敷鉄板／広域参照_科目データテーブル
    /// </summary>
    [DataContract]
    public class UdtDokojiLandaniaKamoku : KUserDataTypeBase
    {
        #region メンバ
        /// <summary>
        /// DOKOJI_KEY and KAMOKU_CD share names and types with properties of UdtDokojiLandania, but
        /// nothing in either class links or copies them.
        /// </summary>
        private Nullable<int> _DOKOJI_KEY;
        private string _KAMOKU_CD;
        /// <summary>
        /// HYOJI_JUN is a plain int?; duplicates and gaps are accepted, since no ordering is
        /// enforced here.
        /// </summary>
        private Nullable<int> _HYOJI_JUN;
        private string _ZAIRYO_NM;
        private string _KIKAKU_NM;
        private Nullable<decimal> _SURYO;
        private string _TANI_NM;
        private string _BIKO;
        #endregion

        #region プロパティ

        /// <summary>
        /// dokoji_key
        /// </summary>
        [DataMember]
        public Nullable<int> DOKOJI_KEY
        {
            get { return _DOKOJI_KEY; }
            set
            {
                if (value != _DOKOJI_KEY)
                {
                    _DOKOJI_KEY = value;
                    OnPropertyChanged("DOKOJI_KEY");
                }
            }
        }

        /// <summary>
        /// kamoku_cd
        /// </summary>
        [DataMember]
        public string KAMOKU_CD
        {
            get { return _KAMOKU_CD; }
            set
            {
                if (value != _KAMOKU_CD)
                {
                    _KAMOKU_CD = value;
                    OnPropertyChanged("KAMOKU_CD");
                }
            }
        }

        /// <summary>
        /// hyoji_jun
        /// </summary>
        [DataMember]
        public Nullable<int> HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>
        /// zairyo_nm
        /// </summary>
        [DataMember]
        public string ZAIRYO_NM
        {
            get { return _ZAIRYO_NM; }
            set
            {
                if (value != _ZAIRYO_NM)
                {
                    _ZAIRYO_NM = value;
                    OnPropertyChanged("ZAIRYO_NM");
                }
            }
        }

        /// <summary>
        /// kikaku_nm
        /// </summary>
        [DataMember]
        public string KIKAKU_NM
        {
            get { return _KIKAKU_NM; }
            set
            {
                if (value != _KIKAKU_NM)
                {
                    _KIKAKU_NM = value;
                    OnPropertyChanged("KIKAKU_NM");
                }
            }
        }

        /// <summary>
        /// suryo
        /// </summary>
        [DataMember]
        public Nullable<decimal> SURYO
        {
            get { return _SURYO; }
            set
            {
                // Decimal equality ignores scale: with SURYO at 10.0, assigning 10.00 is treated
                // as unchanged, so the stored value keeps scale 1 and nothing is notified.
                if (value != _SURYO)
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }

        /// <summary>
        /// tani_nm
        /// </summary>
        [DataMember]
        public string TANI_NM
        {
            get { return _TANI_NM; }
            set
            {
                // TANI_NM is text held beside SURYO; the class converts nothing between units.
                if (value != _TANI_NM)
                {
                    _TANI_NM = value;
                    OnPropertyChanged("TANI_NM");
                }
            }
        }

        /// <summary>
        /// biko
        /// </summary>
        [DataMember]
        public string BIKO
        {
            get { return _BIKO; }
            set
            {
                // BIKO accepts any string, including null; setting null over a non-null value is a
                // change and is notified.
                if (value != _BIKO)
                {
                    _BIKO = value;
                    OnPropertyChanged("BIKO");
                }
            }
        }
        #endregion
    }
}
