/*
 * Row of eleven data-contract properties, each with the same setter: compare with the stored
 * value, store it, then call OnPropertyChanged with the property name, so only real changes
 * notify. The nullable numbers, flags and date allow an unset state that is distinct from 0 or
 * false.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    [DataContractAttribute()]
    public class UdtExtraBukenListInf : KUserDataTypeBase
    {
        //プロジェクト番号
        private Int32? _PROJECT_NO;
        [DataMember]
        public Int32? PROJECT_NO
        {
            get { return _PROJECT_NO; }
            set
            {
                Int32? oldVal = _PROJECT_NO;
                Int32? newVal = value;
                // Lifted != on Int32?: null to 0 notifies, while null to null does not.
                if (oldVal != newVal)
                {
                    // The field is written before OnPropertyChanged, so a handler that reads
                    // PROJECT_NO back sees the new value.
                    _PROJECT_NO = value;
                    OnPropertyChanged("PROJECT_NO");
                }
            }
        }

        //プロジェクト名
        private String _PROJECT_NM;
        [DataMember]
        public String PROJECT_NM
        {
            get { return _PROJECT_NM; }
            set
            {
                // String != compares contents, so an equal string held in another instance is not
                // a change.
                if(_PROJECT_NM != value)
                {
                    _PROJECT_NM = value;
                    OnPropertyChanged("PROJECT_NM");
                }
            }
        }

        //プロジェクトIDプリフィックス
        private String _PREFIX;
        [DataMember]
        public String PREFIX
        {
            get { return _PREFIX; }
            set
            {
                // PREFIX is stored as given. Nothing here joins it with PROJECT_NO or checks its
                // format.
                if(_PREFIX != value)
                {
                    _PREFIX = value;
                    OnPropertyChanged("PREFIX");
                }
            }
        }

        //物件No
        private Int32? _BUKEN_NO;
        [DataMember]
        public Int32? BUKEN_NO
        {
            get { return _BUKEN_NO; }
            set
            {
                Int32? oldVal = _BUKEN_NO;
                Int32? newVal = value;
                // BUKEN_NO and PROJECT_NO are set independently, and no rule here ties one to the
                // other.
                if (oldVal != newVal)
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
                // BUKEN_NM and PROJECT_NM are separate fields, and changing one notifies only
                // under its own name.
                if(_BUKEN_NM != value)
                {
                    _BUKEN_NM = value;
                    OnPropertyChanged("BUKEN_NM");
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
                if(_BUKEN_KANRI_NO != value)
                {
                    _BUKEN_KANRI_NO = value;
                    OnPropertyChanged("BUKEN_KANRI_NO");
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
                DateTime? oldVal = _UPDATE_DT;
                DateTime? newVal = value;
                // DateTime? equality compares ticks only, so a value that differs only in Kind
                // does not notify.
                if (oldVal != newVal)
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
                // The folder name is stored as given, with no path check.
                if(_BUKEN_FOLDER != value)
                {
                    _BUKEN_FOLDER = value;
                    OnPropertyChanged("BUKEN_FOLDER");
                }
            }
        }

        //親番プロジェクトNo
        private Int32? _OYA_PROJECT_NO;
        [DataMember]
        public Int32? OYA_PROJECT_NO
        {
            get { return _OYA_PROJECT_NO; }
            set
            {
                Int32? oldVal = _OYA_PROJECT_NO;
                Int32? newVal = value;
                // OYA_PROJECT_NO may equal PROJECT_NO or be null. Nothing here checks it against
                // OYA_BUKEN_FLG.
                if (oldVal != newVal)
                {
                    _OYA_PROJECT_NO = value;
                    OnPropertyChanged("OYA_PROJECT_NO");
                }
            }
        }

        //親物件フラグ
        private Boolean? _OYA_BUKEN_FLG;
        [DataMember]
        public Boolean? OYA_BUKEN_FLG
        {
            get { return _OYA_BUKEN_FLG; }
            set
            {
                Boolean? oldVal = _OYA_BUKEN_FLG;
                Boolean? newVal = value;
                // Three states are kept: true, false and null, and each move between them
                // notifies.
                if (oldVal != newVal)
                {
                    _OYA_BUKEN_FLG = value;
                    OnPropertyChanged("OYA_BUKEN_FLG");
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
                Boolean? oldVal = _IS_SELECTED;
                Boolean? newVal = value;
                // Assigning the current value raises nothing, so code that resets IS_SELECTED to
                // the value it already holds sends no notification.
                if (oldVal != newVal)
                {
                    _IS_SELECTED = value;
                    OnPropertyChanged("IS_SELECTED");
                }
            }
        }
    }
}
