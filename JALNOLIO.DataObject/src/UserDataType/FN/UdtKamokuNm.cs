/*
 * Holds one subject-name record (company ID, item number, subject and category codes, names and a
 * name-code ID) as a serializable data contract whose properties report their own changes. Each
 * property setter stores a new value and then calls the base class's OnPropertyChanged with the
 * property's name, but only when the value really differs, so repeated identical assignments stay
 * silent.
 */
using ZENRARIA.DataObject.Base;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／科目名称を定義する
    /// </summary>
    [DataContract()]
    public class UdtKamokuNm : KUserDataTypeBase
    {
        /// <summary>
        /// Backing fields carry no DataMember attribute, so serialization reads and writes through
        /// the public properties, and their setters run as each value is set.
        /// </summary>
        private string _KAISHA_ID;
        private int? _BUKEN_NO;
        private int? _KAMOKU_CD_KBN;
        private string _KAMOKU_NM;
        private int? _SHUMOKU_CD_KBN;
        private string _USER_NM_SHIAGE;
        private string _USER_NM_KIKAKU;
        private string _MEISHO_CD_ID;

        /// <summary>
        /// 　会社ＩＤ
        /// </summary>
        [DataMember()]
        public string KAISHA_ID
        {
            get
            {
                return this._KAISHA_ID;
            }
            set
            {
                // For strings, != compares contents rather than references, so assigning an equal
                // string built elsewhere does not raise a change.
                if ((value != this._KAISHA_ID))
                {
                    this._KAISHA_ID = value;
                    // The name passed here must match the property name exactly, so renaming a
                    // property means updating this string too.
                    this.OnPropertyChanged("KAISHA_ID");
                }
            }
        }

        /// <summary>
        /// 　物件NO
        /// </summary>
        [DataMember()]
        public int? BUKEN_NO
        {
            get
            {
                return this._BUKEN_NO;
            }
            set
            {
                // Lifted int? comparison treats two nulls as equal, so null to null raises
                // nothing, while null to 0 or 0 to null raises "BUKEN_NO".
                if ((value != this._BUKEN_NO))
                {
                    this._BUKEN_NO = value;
                    this.OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        /// <summary>
        /// 　科目ＣＤ区分
        /// </summary>
        [DataMember()]
        public int? KAMOKU_CD_KBN
        {
            get
            {
                return this._KAMOKU_CD_KBN;
            }
            set
            {
                // Same nullable rule as BUKEN_NO: only a change between null and a number, or
                // between two different numbers, is reported.
                if ((value != this._KAMOKU_CD_KBN))
                {
                    this._KAMOKU_CD_KBN = value;
                    this.OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 　科目名称
        /// </summary>
        [DataMember()]
        public string KAMOKU_NM
        {
            get
            {
                return this._KAMOKU_NM;
            }
            set
            {
                // Null and an empty string count as different here, so switching between them
                // raises "KAMOKU_NM".
                if ((value != this._KAMOKU_NM))
                {
                    this._KAMOKU_NM = value;
                    this.OnPropertyChanged("KAMOKU_NM");
                }
            }
        }

        /// <summary>
        /// 　種目ＣＤ区分
        /// </summary>
        [DataMember()]
        public int? SHUMOKU_CD_KBN
        {
            get
            {
                return this._SHUMOKU_CD_KBN;
            }
            set
            {
                if ((value != this._SHUMOKU_CD_KBN))
                {
                    this._SHUMOKU_CD_KBN = value;
                    this.OnPropertyChanged("SHUMOKU_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 　ユーザー名称＿仕上用
        /// </summary>
        [DataMember()]
        public string USER_NM_SHIAGE
        {
            get
            {
                return this._USER_NM_SHIAGE;
            }
            set
            {
                if ((value != this._USER_NM_SHIAGE))
                {
                    this._USER_NM_SHIAGE = value;
                    this.OnPropertyChanged("USER_NM_SHIAGE");
                }
            }
        }

        /// <summary>
        /// 　ユーザー名称＿企画用
        /// </summary>
        [DataMember()]
        public string USER_NM_KIKAKU
        {
            get
            {
                return this._USER_NM_KIKAKU;
            }
            set
            {
                if ((value != this._USER_NM_KIKAKU))
                {
                    this._USER_NM_KIKAKU = value;
                    this.OnPropertyChanged("USER_NM_KIKAKU");
                }
            }
        }

        /// <summary>
        /// 　名称ＣＤＩＤ
        /// </summary>
        [DataMember()]
        public string MEISHO_CD_ID
        {
            get
            {
                return this._MEISHO_CD_ID;
            }
            set
            {
                // The field is written before the event is raised, so listeners that read
                // MEISHO_CD_ID see the new value.
                if ((value != this._MEISHO_CD_ID))
                {
                    this._MEISHO_CD_ID = value;
                    this.OnPropertyChanged("MEISHO_CD_ID");
                }
            }
        }
    }
}
