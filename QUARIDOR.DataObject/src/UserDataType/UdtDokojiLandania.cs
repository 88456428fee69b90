/*
 * Holds one row of seventeen nullable values (text, int, decimal and bool) as a data-contract
 * object derived from KUserDataTypeBase. Each DataMember property wraps a private field. Its
 * setter compares the new value with the stored one and, only on a difference, stores it and calls
 * the inherited OnPropertyChanged with the property's name. Nothing in the class evaluates
 * CALC_SHIKI or totals anything: CALC_KEKA, ROW_TOTAL and the other values are only held, compared
 * and reported, and filling an instance through a DataContractSerializer runs the same setters.
 */
using System;

using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 土工事／敷鉄板／広域参照データテーブル
    /// </summary>
    [DataContract]
    public class UdtDokojiLandania : KUserDataTypeBase
    {
        #region メンバ
        private Nullable<int> _DOKOJI_KEY;
        private Nullable<int> _HYOJI_JUN;
        private string _NM;
        /// <summary>
        /// CALC_SHIKI is stored as text only; changing it leaves CALC_KEKA and ROW_TOTAL as they
        /// were until they are assigned themselves.
        /// </summary>
        private string _CALC_SHIKI;
        /// <summary>
        /// TOTAL_SHIJI_S and TOTAL_SHIJI_E are independent int? values; either may be null, and no
        /// order between them is checked.
        /// </summary>
        private Nullable<int> _TOTAL_SHIJI_S;
        private Nullable<int> _TOTAL_SHIJI_E;
        private string _MEMORY_KIGO;
        private string _ZOKUSEI;
        /// <summary>
        /// Decimal fields keep the scale of the value assigned, so 2.50 is held as 2.50, not 2.5.
        /// </summary>
        private Nullable<decimal> _CALC_KEKA;
        private Nullable<decimal> _ROW_TOTAL;
        private string _TANI_NM;
        private Nullable<int> _BUI_CD;
        private string _KAMOKU_CD;
        private string _KAIPAGE_SHIJI;
        /// <summary>
        /// bool? flags have three states; null is distinct from false, so setting false on a fresh
        /// instance is a change.
        /// </summary>
        private Nullable<bool> _SHITA_KEISEN_FLG;
        private Nullable<int> _SHUKEI_GROUP;
        /// <summary>
        /// KAIPAGE_FLG and KAIPAGE_SHIJI are separate properties; setting one leaves the other as
        /// it was.
        /// </summary>
        private Nullable<bool> _KAIPAGE_FLG;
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
                // For int?, null and 0 differ, so a key of 0 assigned to a fresh instance is
                // stored and notified.
                if (value != _DOKOJI_KEY)
                {
                    _DOKOJI_KEY = value;
                    OnPropertyChanged("DOKOJI_KEY");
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
        /// nm
        /// </summary>
        [DataMember]
        public string NM
        {
            get { return _NM; }
            set
            {
                if (value != _NM)
                {
                    _NM = value;
                    OnPropertyChanged("NM");
                }
            }
        }

        /// <summary>
        /// calc_shiki
        /// </summary>
        [DataMember]
        public string CALC_SHIKI
        {
            get { return _CALC_SHIKI; }
            set
            {
                if (value != _CALC_SHIKI)
                {
                    _CALC_SHIKI = value;
                    OnPropertyChanged("CALC_SHIKI");
                }
            }
        }

        /// <summary>
        /// total_shiji_s
        /// </summary>
        [DataMember]
        public Nullable<int> TOTAL_SHIJI_S
        {
            get { return _TOTAL_SHIJI_S; }
            set
            {
                if (value != _TOTAL_SHIJI_S)
                {
                    _TOTAL_SHIJI_S = value;
                    OnPropertyChanged("TOTAL_SHIJI_S");
                }
            }
        }

        /// <summary>
        /// total_shiji_e
        /// </summary>
        [DataMember]
        public Nullable<int> TOTAL_SHIJI_E
        {
            get { return _TOTAL_SHIJI_E; }
            set
            {
                if (value != _TOTAL_SHIJI_E)
                {
                    _TOTAL_SHIJI_E = value;
                    OnPropertyChanged("TOTAL_SHIJI_E");
                }
            }
        }

        /// <summary>
        /// memory_kigo
        /// </summary>
        [DataMember]
        public string MEMORY_KIGO
        {
            get { return _MEMORY_KIGO; }
            set
            {
                if (value != _MEMORY_KIGO)
                {
                    _MEMORY_KIGO = value;
                    OnPropertyChanged("MEMORY_KIGO");
                }
            }
        }

        /// <summary>
        /// zokusei
        /// </summary>
        [DataMember]
        public string ZOKUSEI
        {
            get { return _ZOKUSEI; }
            set
            {
                // ZOKUSEI and MEMORY_KIGO are compared ordinally, so a case-only change such as
                // "a" to "A" is stored and notified.
                if (value != _ZOKUSEI)
                {
                    _ZOKUSEI = value;
                    OnPropertyChanged("ZOKUSEI");
                }
            }
        }

        /// <summary>
        /// calc_keka
        /// </summary>
        [DataMember]
        public Nullable<decimal> CALC_KEKA
        {
            get { return _CALC_KEKA; }
            set
            {
                // Decimal equality ignores scale: with 2.5 stored, assigning 2.50 counts as equal,
                // so the field keeps 2.5 and no notification is made.
                if (value != _CALC_KEKA)
                {
                    _CALC_KEKA = value;
                    OnPropertyChanged("CALC_KEKA");
                }
            }
        }

        /// <summary>
        /// row_total
        /// </summary>
        [DataMember]
        public Nullable<decimal> ROW_TOTAL
        {
            get { return _ROW_TOTAL; }
            set
            {
                // ROW_TOTAL is not derived from CALC_KEKA; the setter accepts any decimal,
                // including negative values, as given.
                if (value != _ROW_TOTAL)
                {
                    _ROW_TOTAL = value;
                    OnPropertyChanged("ROW_TOTAL");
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
                if (value != _TANI_NM)
                {
                    _TANI_NM = value;
                    OnPropertyChanged("TANI_NM");
                }
            }
        }

        /// <summary>
        /// bui_cd
        /// </summary>
        [DataMember]
        public Nullable<int> BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                // BUI_CD is int? while KAMOKU_CD is a string, so their comparisons differ: 7 and 7
                // are equal ints, while "7" and "07" are different strings.
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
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
        /// kaipage_shiji
        /// </summary>
        [DataMember]
        public string KAIPAGE_SHIJI
        {
            get { return _KAIPAGE_SHIJI; }
            set
            {
                if (value != _KAIPAGE_SHIJI)
                {
                    _KAIPAGE_SHIJI = value;
                    OnPropertyChanged("KAIPAGE_SHIJI");
                }
            }
        }

        /// <summary>
        /// shita_keisen_flg
        /// </summary>
        [DataMember]
        public Nullable<bool> SHITA_KEISEN_FLG
        {
            get { return _SHITA_KEISEN_FLG; }
            set
            {
                if (value != _SHITA_KEISEN_FLG)
                {
                    _SHITA_KEISEN_FLG = value;
                    OnPropertyChanged("SHITA_KEISEN_FLG");
                }
            }
        }

        /// <summary>
        /// shukei_group
        /// </summary>
        [DataMember]
        public Nullable<int> SHUKEI_GROUP
        {
            get { return _SHUKEI_GROUP; }
            set
            {
                // With SHUKEI_GROUP at 3, assigning 3 again returns without a call; assigning 4
                // stores it and notifies with the name "SHUKEI_GROUP".
                if (value != _SHUKEI_GROUP)
                {
                    _SHUKEI_GROUP = value;
                    OnPropertyChanged("SHUKEI_GROUP");
                }
            }
        }

        /// <summary>
        /// kaipage_flg
        /// </summary>
        [DataMember]
        public Nullable<bool> KAIPAGE_FLG
        {
            get { return _KAIPAGE_FLG; }
            set
            {
                if (value != _KAIPAGE_FLG)
                {
                    _KAIPAGE_FLG = value;
                    // The literal passed here must stay equal to the property name; a mismatch
                    // would report the change under a different name.
                    OnPropertyChanged("KAIPAGE_FLG");
                }
            }
        }

        #endregion
    }
}
