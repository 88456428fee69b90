/*
 * Holds one row of the table named in the summary, nineteen nullable int and string values, as a
 * data-contract object derived from KUserDataTypeBase. Each DataMember property wraps a private
 * field. Its setter stores a new value and calls the inherited OnPropertyChanged with the
 * property's name only when the value differs from the stored one. The class does no arithmetic
 * and enforces no relation among its values: each property is set, compared and notified on its
 * own, so any consistency between them is left to the code that fills the row.
 */
using System;

using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 土工事／敷鉄板／事業棒_広域参照データテーブル
    /// </summary>
    [DataContract]
    public class UdtDokojiJigyoHariLandania : KUserDataTypeBase
    {
        #region メンバ
        /// <summary>
        /// TORI_KEY and LANDANIA_KEY are int?, so a row can carry either key, both or neither; null
        /// is the unset state.
        /// </summary>
        private Nullable<int> _TORI_KEY;
        /// <summary>
        /// Values ending in KBN are strings here, and the setters compare them ordinally, so codes
        /// that differ only in case or surrounding spaces count as different.
        /// </summary>
        private string _INPUT_KBN;
        private Nullable<int> _LANDANIA_KEY;
        private string _TORI_NM;
        private Nullable<int> _TORI_BAISU;
        /// <summary>
        /// HIDARI_KBN with HIDARI_I and MIGI_KBN with MIGI_I are four separate properties; setting
        /// one never changes or notifies any other.
        /// </summary>
        private string _HIDARI_KBN;
        private Nullable<int> _HIDARI_I;
        private string _MIGI_KBN;
        private Nullable<int> _MIGI_I;
        private string _BUI_MOJI;
        private string _KIGO;
        /// <summary>
        /// Counts and sizes are unrestricted int?: zero and negative numbers are stored as given,
        /// since the setters check only for a change.
        /// </summary>
        private Nullable<int> _HARI_SU;
        private Nullable<int> _SPAN;
        private Nullable<int> _HARI_MAHASHIRA_HABA_SUNPO;
        private Nullable<int> _HIDARI_SUNPO;
        private Nullable<int> _MIGI_SUNPO;
        /// <summary>
        /// HARI_CHO is a stored value; changing SPAN or any SUNPO property leaves it untouched.
        /// </summary>
        private Nullable<int> _HARI_CHO;
        /// <summary>
        /// BRIMENIX_CD_S and BRIMENIX_CD_E are set independently, and no ordering between them is
        /// checked.
        /// </summary>
        private string _BRIMENIX_CD_S;
        private string _BRIMENIX_CD_E;
        #endregion

        #region プロパティ

        /// <summary>
        /// tori_key
        /// </summary>
        [DataMember]
        public Nullable<int> TORI_KEY
        {
            get { return _TORI_KEY; }
            set
            {
                if (value != _TORI_KEY)
                {
                    _TORI_KEY = value;
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// input_kbn
        /// </summary>
        [DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set
            {
                // A change from "1" to "01" is stored and notified, because string comparison is
                // by characters, not by numeric meaning.
                if (value != _INPUT_KBN)
                {
                    _INPUT_KBN = value;
                    OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        /// <summary>
        /// landania_key
        /// </summary>
        [DataMember]
        public Nullable<int> LANDANIA_KEY
        {
            get { return _LANDANIA_KEY; }
            set
            {
                if (value != _LANDANIA_KEY)
                {
                    _LANDANIA_KEY = value;
                    OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        /// <summary>
        /// tori_nm
        /// </summary>
        [DataMember]
        public string TORI_NM
        {
            get { return _TORI_NM; }
            set
            {
                if (value != _TORI_NM)
                {
                    _TORI_NM = value;
                    OnPropertyChanged("TORI_NM");
                }
            }
        }

        /// <summary>
        /// tori_baisu
        /// </summary>
        [DataMember]
        public Nullable<int> TORI_BAISU
        {
            get { return _TORI_BAISU; }
            set
            {
                if (value != _TORI_BAISU)
                {
                    _TORI_BAISU = value;
                    // Each notification passes a literal name; if a property is renamed, the
                    // matching literal has to change with it or OnPropertyChanged receives a name
                    // that no longer exists.
                    OnPropertyChanged("TORI_BAISU");
                }
            }
        }

        /// <summary>
        /// hidari_kbn
        /// </summary>
        [DataMember]
        public string HIDARI_KBN
        {
            get { return _HIDARI_KBN; }
            set
            {
                if (value != _HIDARI_KBN)
                {
                    _HIDARI_KBN = value;
                    OnPropertyChanged("HIDARI_KBN");
                }
            }
        }

        /// <summary>
        /// hidari_i
        /// </summary>
        [DataMember]
        public Nullable<int> HIDARI_I
        {
            get { return _HIDARI_I; }
            set
            {
                if (value != _HIDARI_I)
                {
                    _HIDARI_I = value;
                    OnPropertyChanged("HIDARI_I");
                }
            }
        }

        /// <summary>
        /// migi_kbn
        /// </summary>
        [DataMember]
        public string MIGI_KBN
        {
            get { return _MIGI_KBN; }
            set
            {
                if (value != _MIGI_KBN)
                {
                    _MIGI_KBN = value;
                    OnPropertyChanged("MIGI_KBN");
                }
            }
        }

        /// <summary>
        /// migi_i
        /// </summary>
        [DataMember]
        public Nullable<int> MIGI_I
        {
            get { return _MIGI_I; }
            set
            {
                if (value != _MIGI_I)
                {
                    _MIGI_I = value;
                    OnPropertyChanged("MIGI_I");
                }
            }
        }

        /// <summary>
        /// bui_moji
        /// </summary>
        [DataMember]
        public string BUI_MOJI
        {
            get { return _BUI_MOJI; }
            set
            {
                if (value != _BUI_MOJI)
                {
                    _BUI_MOJI = value;
                    OnPropertyChanged("BUI_MOJI");
                }
            }
        }

        /// <summary>
        /// kigo
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                // KIGO and BUI_MOJI are free text; the setter stores any string, including null,
                // without trimming or validation.
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// hari_su
        /// </summary>
        [DataMember]
        public Nullable<int> HARI_SU
        {
            get { return _HARI_SU; }
            set
            {
                if (value != _HARI_SU)
                {
                    _HARI_SU = value;
                    OnPropertyChanged("HARI_SU");
                }
            }
        }

        /// <summary>
        /// span
        /// </summary>
        [DataMember]
        public Nullable<int> SPAN
        {
            get { return _SPAN; }
            set
            {
                // For int?, assigning 300 when SPAN is 300 returns without a call; assigning null
                // when it is 300 clears it and notifies.
                if (value != _SPAN)
                {
                    _SPAN = value;
                    OnPropertyChanged("SPAN");
                }
            }
        }

        /// <summary>
        /// hari_mahashira_haba_sunpo
        /// </summary>
        [DataMember]
        public Nullable<int> HARI_MAHASHIRA_HABA_SUNPO
        {
            get { return _HARI_MAHASHIRA_HABA_SUNPO; }
            set
            {
                if (value != _HARI_MAHASHIRA_HABA_SUNPO)
                {
                    _HARI_MAHASHIRA_HABA_SUNPO = value;
                    OnPropertyChanged("HARI_MAHASHIRA_HABA_SUNPO");
                }
            }
        }

        /// <summary>
        /// hidari_sunpo
        /// </summary>
        [DataMember]
        public Nullable<int> HIDARI_SUNPO
        {
            get { return _HIDARI_SUNPO; }
            set
            {
                if (value != _HIDARI_SUNPO)
                {
                    _HIDARI_SUNPO = value;
                    OnPropertyChanged("HIDARI_SUNPO");
                }
            }
        }

        /// <summary>
        /// migi_sunpo
        /// </summary>
        [DataMember]
        public Nullable<int> MIGI_SUNPO
        {
            get { return _MIGI_SUNPO; }
            set
            {
                if (value != _MIGI_SUNPO)
                {
                    _MIGI_SUNPO = value;
                    OnPropertyChanged("MIGI_SUNPO");
                }
            }
        }

        /// <summary>
        /// hari_cho
        /// </summary>
        [DataMember]
        public Nullable<int> HARI_CHO
        {
            get { return _HARI_CHO; }
            set
            {
                if (value != _HARI_CHO)
                {
                    _HARI_CHO = value;
                    OnPropertyChanged("HARI_CHO");
                }
            }
        }

        /// <summary>
        /// brimenix_cd_s
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                if (value != _BRIMENIX_CD_S)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        /// <summary>
        /// brimenix_cd_e
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                if (value != _BRIMENIX_CD_E)
                {
                    // Deserialization runs this setter too, so reading a row with a non-null
                    // BRIMENIX_CD_E calls OnPropertyChanged once for it.
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        #endregion
    }
}
