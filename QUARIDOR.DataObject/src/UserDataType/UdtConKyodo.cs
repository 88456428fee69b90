/*
 * Holds one row of seven values for the table named in the class summary, as a data-contract
 * object derived from KUserDataTypeBase. Each public property wraps a private field. Its setter
 * compares the incoming value with the stored one and, only when they differ, stores it and calls
 * the inherited OnPropertyChanged with the property's name. DataMember sits on the properties
 * rather than the fields, so a DataContractSerializer reads and writes through the setters.
 * Filling an instance from serialized data therefore calls OnPropertyChanged once for each member
 * that arrives with a non-null value.
 */
using System;

using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// コンポーネント共同溝データテーブル
    /// </summary>
    [DataContract]
    public class UdtConKyodo : KUserDataTypeBase
    {
        #region メンバ
        /// <summary>
        /// Every field starts as null, and null counts as a value: assigning null to a property
        /// that was never set matches the field and triggers no notification.
        /// </summary>
        private string _CON_KYODO_CD;
        private string _HYOJUN_NM;
        private string _HENKO_NM;
        private Nullable<bool> _SENTAKU_FLG;
        private Nullable<bool> _BUGAKARI_TAISHOGAI_FLG;
        private Nullable<bool> _KEIRYO_FLG;
        private string _COMPASS_OUTPUT_NM;

        #endregion

        #region プロパティ

        /// <summary>
        /// con_kyodo_cd
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
            set
            {
                // String != compares contents ordinally, so an equal string from another instance
                // is skipped, while a change of case only, such as "ab" to "AB", is stored and
                // notified.
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    // This literal must match the property name exactly; renaming the property
                    // without updating it passes a stale name to OnPropertyChanged.
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// hyojun_nm
        /// </summary>
        [DataMember]
        public string HYOJUN_NM
        {
            get { return _HYOJUN_NM; }
            set
            {
                if (value != _HYOJUN_NM)
                {
                    _HYOJUN_NM = value;
                    OnPropertyChanged("HYOJUN_NM");
                }
            }
        }

        /// <summary>
        /// henko_nm
        /// </summary>
        [DataMember]
        public string HENKO_NM
        {
            get { return _HENKO_NM; }
            set
            {
                if (value != _HENKO_NM)
                {
                    _HENKO_NM = value;
                    OnPropertyChanged("HENKO_NM");
                }
            }
        }

        /// <summary>
        /// sentaku_flg
        /// </summary>
        [DataMember]
        public Nullable<bool> SENTAKU_FLG
        {
            get { return _SENTAKU_FLG; }
            set
            {
                // Lifted comparison on bool?: null to false and true to null count as changes,
                // while false to false and null to null do not.
                if (value != _SENTAKU_FLG)
                {
                    _SENTAKU_FLG = value;
                    OnPropertyChanged("SENTAKU_FLG");
                }
            }
        }

        /// <summary>
        /// bugakari_taishogai_flg
        /// </summary>
        [DataMember]
        public Nullable<bool> BUGAKARI_TAISHOGAI_FLG
        {
            get { return _BUGAKARI_TAISHOGAI_FLG; }
            set
            {
                if (value != _BUGAKARI_TAISHOGAI_FLG)
                {
                    _BUGAKARI_TAISHOGAI_FLG = value;
                    OnPropertyChanged("BUGAKARI_TAISHOGAI_FLG");
                }
            }
        }

        /// <summary>
        /// keiryo_flg
        /// </summary>
        [DataMember]
        public Nullable<bool> KEIRYO_FLG
        {
            get { return _KEIRYO_FLG; }
            set
            {
                if (value != _KEIRYO_FLG)
                {
                    _KEIRYO_FLG = value;
                    OnPropertyChanged("KEIRYO_FLG");
                }
            }
        }

        /// <summary>
        /// compass_output_nm
        /// </summary>
        [DataMember]
        public string COMPASS_OUTPUT_NM
        {
            get { return _COMPASS_OUTPUT_NM; }
            set
            {
                if (value != _COMPASS_OUTPUT_NM)
                {
                    _COMPASS_OUTPUT_NM = value;
                    OnPropertyChanged("COMPASS_OUTPUT_NM");
                }
            }
        }


        #endregion
    }
}
