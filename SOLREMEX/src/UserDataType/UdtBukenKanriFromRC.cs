/*
 * Record of ten properties, marked both as a data contract and as [Serializable].
 * DataContractSerializer can handle it through its DataMember properties, and field-based runtime
 * serialization through its private fields. Every setter follows one pattern: compare with the
 * stored value, store, then call OnPropertyChanged with the property name. Assigning an equal
 * value therefore raises nothing.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    [DataContractAttribute()]
    [Serializable]
    public class UdtBukenKanriFromRC : KUserDataTypeBase
    {
        //更新者CD
        private String _UPDATE_CD;
        [DataMember]
        public String UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                // String != compares contents, so an equal string held in another instance is not
                // a change, while null and "" count as different values.
                if (value != _UPDATE_CD)
                {
                    // The field is written before the call, so a handler that reads UPDATE_CD
                    // already sees the new value.
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        //物件番号
        private Int32? _BUKEN_NO;
        [DataMember]
        public Int32? BUKEN_NO
        {
            get { return _BUKEN_NO; }
            set
            {
                Int32? newVal = value;
                Int32? oldVal = _BUKEN_NO;
                // Both sides are Int32?, so null to 0 counts as a change and null to null does
                // not.
                if (newVal != oldVal)
                {
                    _BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        //物件名
        private String _BUKEN_NM;
        [DataMember]
        public String BUKEN_NM
        {
            get { return _BUKEN_NM; }
            set
            {
                // BUKEN_NM is set independently of BUKEN_NO, and nothing here keeps the two
                // consistent.
                if (value != _BUKEN_NM)
                {
                    _BUKEN_NM = value;
                    OnPropertyChanged("BUKEN_NM");
                }
            }
        }

        //更新日時
        private DateTime? _UPDATE_DT;
        [DataMember]
        public DateTime? UPDATE_DT
        {
            get { return _UPDATE_DT; }
            set
            {
                DateTime? newVal = value;
                DateTime? oldVal = _UPDATE_DT;
                // DateTime equality compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and raise nothing.
                if (newVal != oldVal)
                {
                    _UPDATE_DT = value;
                    OnPropertyChanged("UPDATE_DT");
                }
            }
        }

        //物件フォルダ名
        private String _BUKEN_FOLDER;
        [DataMember]
        public String BUKEN_FOLDER
        {
            get { return _BUKEN_FOLDER; }
            set
            {
                if (value != _BUKEN_FOLDER)
                {
                    _BUKEN_FOLDER = value;
                    OnPropertyChanged("BUKEN_FOLDER");
                }
            }
        }

        //物件管理番号
        private String _BUKEN_KANRI_NO;
        [DataMember]
        public String BUKEN_KANRI_NO
        {
            get { return _BUKEN_KANRI_NO; }
            set
            {
                if (value != _BUKEN_KANRI_NO)
                {
                    _BUKEN_KANRI_NO = value;
                    OnPropertyChanged("BUKEN_KANRI_NO");
                }
            }
        }

        //建具備考
        private String _BIKO;
        [DataMember]
        public String BIKO
        {
            get { return _BIKO; }
            set
            {
                if (value != _BIKO)
                {
                    _BIKO = value;
                    OnPropertyChanged("BIKO");
                }
            }
        }

        //物件表示色
        private Int32? _BUKEN_COLOR;
        [DataMember]
        public Int32? BUKEN_COLOR
        {
            get { return _BUKEN_COLOR; }
            set
            {
                Int32? newVal = value;
                Int32? oldVal = _BUKEN_COLOR;
                // Any Int32 is accepted, and no range is checked.
                if (newVal != oldVal)
                {
                    _BUKEN_COLOR = value;
                    OnPropertyChanged("BUKEN_COLOR");
                }
            }
        }

        //建具担当者名
        private String _USER_NM;
        [DataMember]
        public String USER_NM
        {
            get { return _USER_NM; }
            set
            {
                if (value != _USER_NM)
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }

        //選択フラグ
        private Boolean? _IS_SELECTED;
        [DataMember]
        public Boolean? IS_SELECTED
        {
            get { return _IS_SELECTED; }
            set
            {
                Boolean? newVal = value;
                Boolean? oldVal = _IS_SELECTED;
                // Three states are kept: true, false and null. Each move between them counts as a
                // change.
                if (newVal != oldVal)
                {
                    _IS_SELECTED = value;
                    OnPropertyChanged("IS_SELECTED");
                }
            }
        }
    }
}
