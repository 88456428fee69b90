/*
 * Carries one property record's summary for a user: who last updated it and when, its name,
 * folder, management number, notes, color value, company name and a selection flag. Every backing
 * field has no initializer, so a new instance holds null throughout. Each setter stores the value
 * and calls OnPropertyChanged only when it differs from the current one, so assigning the same
 * value twice raises a single notification.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// ユーザー物件情報
    /// </summary>

    [DataContract]
    public class UdtExtraBukenInf : KUserDataTypeBase
    {
        #region PrivlateMembers
        private string _UPDATE_CD;                      //更新者コード
        private int? _BUKEN_NO;                         //物件番号
        private string _BUKEN_NM;                       //物件名称
        private DateTime? _UPDATE_DT;                   //更新日時
        private string _BUKEN_FOLDER;                   //物件フォルダ
        private string _BUKEN_KANRI_NO;                 //物件管理No
        private string _BIKO;                           //備考
        private int? _BUKEN_COLOR;                      //物件色
        private string _USER_NM;                        //会社名
        /// <summary>
        /// Unlike the other fields, this one has no descriptive comment; it is exposed as
        /// IS_SELECTED and starts as null rather than false.
        /// </summary>
        private bool? _IS_SELECTED;
        #endregion

        #region PublicPropaty
        /// <summary>
        /// Strings are compared ordinally and case-sensitively, so null to "" or "a" to "A" counts
        /// as a change.
        /// </summary>
        [DataMember]
        public string UPDATE_CD            //更新者コード
        {
            get
            {
                return _UPDATE_CD;
            }
            set
            {
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        [DataMember]
        public int? BUKEN_NO            //物件番号
        {
            get
            {
                return _BUKEN_NO;
            }
            set
            {
                if (_BUKEN_NO != value)
                {
                    _BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        [DataMember]
        public string BUKEN_NM            //物件名称
        {
            get
            {
                return _BUKEN_NM;
            }
            set
            {
                if (_BUKEN_NM != value)
                {
                    _BUKEN_NM = value;
                    OnPropertyChanged("BUKEN_NM");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so assigning the same clock time
        /// marked Utc in place of Local raises nothing and keeps the old Kind.
        /// </summary>
        [DataMember]
        public DateTime? UPDATE_DT            //更新日時
        {
            get
            {
                return _UPDATE_DT;
            }
            set
            {
                if (_UPDATE_DT != value)
                {
                    _UPDATE_DT = value;
                    OnPropertyChanged("UPDATE_DT");
                }
            }
        }

        [DataMember]
        public string BUKEN_FOLDER            //物件フォルダ
        {
            get
            {
                return _BUKEN_FOLDER;
            }
            set
            {
                if (_BUKEN_FOLDER != value)
                {
                    _BUKEN_FOLDER = value;
                    OnPropertyChanged("BUKEN_FOLDER");
                }
            }
        }

        [DataMember]
        public string BUKEN_KANRI_NO            //物件管理No
        {
            get
            {
                return _BUKEN_KANRI_NO;
            }
            set
            {
                if (_BUKEN_KANRI_NO != value)
                {
                    _BUKEN_KANRI_NO = value;
                    OnPropertyChanged("BUKEN_KANRI_NO");
                }
            }
        }

        [DataMember]
        public string BIKO            //備考
        {
            get
            {
                return _BIKO;
            }
            set
            {
                if (_BIKO != value)
                {
                    _BIKO = value;
                    OnPropertyChanged("BIKO");
                }
            }
        }

        /// <summary>
        /// The color is a plain int? with no range check; null, negative and any other value are
        /// stored as given.
        /// </summary>
        [DataMember]
        public int? BUKEN_COLOR            //物件色
        {
            get
            {
                return _BUKEN_COLOR;
            }
            set
            {
                if (_BUKEN_COLOR != value)
                {
                    _BUKEN_COLOR = value;
                    OnPropertyChanged("BUKEN_COLOR");
                }
            }
        }

        [DataMember]
        public string USER_NM            //会社名
        {
            get
            {
                return _USER_NM;
            }
            set
            {
                if (_USER_NM != value)
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }

        /// <summary>
        /// A bool? with three states: null, false and true differ from one another, so moving from
        /// the starting null to false raises IS_SELECTED.
        /// </summary>
        [DataMember]
        public bool? IS_SELECTED
        {
            get
            {
                return _IS_SELECTED;
            }
            set
            {
                if (_IS_SELECTED != value)
                {
                    _IS_SELECTED = value;
                    OnPropertyChanged("IS_SELECTED");
                }
            }
        }
        #endregion PublicPropaty
    }
}
