/*
 * Holds one record made of the TATEGU_KIGO_CD string, several nullable integers and the
 * non-nullable TATEGU_KEIJO_TYPE, for data-contract serialization. Each setter compares the stored
 * field with the new value, assigns only on a difference, and then calls OnPropertyChanged from
 * KUserDataTypeBase with the property's name, so a handler reading the property sees the new
 * value.
 */
using System;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>
    /// 縦ます改コード情報
    /// </summary>
    [DataContract]
    public class UdtRcTateguKaikoV10Inf : KUserDataTypeBase {
        #region プロパティ

        #region [KEY]
        private int? _KEY;
        /// <summary>
        /// KEY
        /// </summary>
        [DataMember]
        public int? KEY {
            get { return  _KEY; }
            set {
                // Comparing field to value instead of value to field gives the same result; with
                // int? a null and a number differ, so null to 7 notifies and 7 to 7 does not.
                if ( _KEY != value) {
                    _KEY = value;
                    OnPropertyChanged("KEY");
                }
            }
        }
        #endregion

        #region [SEQ]
        private int? _SEQ;
        /// <summary>
        /// SEQ
        /// </summary>
        [DataMember]
        public int? SEQ {
            get { return  _SEQ; }
            set {
                if ( _SEQ != value) {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }
        #endregion

        #region [縦組記号CD]
        private String _TATEGU_KIGO_CD;
        /// <summary>
        /// 縦組記号CD
        /// </summary>
        [DataMember]
        public String TATEGU_KIGO_CD {
            get { return  _TATEGU_KIGO_CD; }
            set {
                // String != compares text, not references, so assigning an equal string built
                // elsewhere raises nothing, while a change of case or null versus empty still
                // counts as a change.
                if ( _TATEGU_KIGO_CD != value) {
                    _TATEGU_KIGO_CD = value;
                    OnPropertyChanged("TATEGU_KIGO_CD");
                }
            }
        }
        #endregion

        #region [縦組形状タイプ]
        /// <summary>
        /// TATEGU_KEIJO_TYPE is the only non-nullable field here: a new object holds 0, so setting
        /// 0 raises no notification, and the contract always carries a number rather than null.
        /// </summary>
        private int _TATEGU_KEIJO_TYPE;
        /// <summary>
        /// 縦組形状タイプ
        /// </summary>
        [DataMember]
        public int TATEGU_KEIJO_TYPE {
            get { return  _TATEGU_KEIJO_TYPE; }
            set {
                if ( _TATEGU_KEIJO_TYPE != value) {
                    _TATEGU_KEIJO_TYPE = value;
                    OnPropertyChanged("TATEGU_KEIJO_TYPE");
                }
            }
        }
        #endregion

        #region [幅]
        private int? _HABA;
        /// <summary>
        /// 幅
        /// </summary>
        [DataMember]
        public int? HABA {
            get { return  _HABA; }
            set {
                if ( _HABA != value) {
                    _HABA = value;
                    OnPropertyChanged("HABA");
                }
            }
        }
        #endregion

        #region [高さ]
        private int? _TAKASA;
        /// <summary>
        /// 高さ
        /// </summary>
        [DataMember]
        public int? TAKASA {
            get { return  _TAKASA; }
            set {
                if ( _TAKASA != value) {
                    _TAKASA = value;
                    OnPropertyChanged("TAKASA");
                }
            }
        }
        #endregion

        #region [増減幅]
        /// <summary>
        /// ZOGEN_HABA and ZOGEN_TAKASA are stored apart from HABA and TAKASA and the class applies
        /// neither to them, so reading HABA never includes ZOGEN_HABA.
        /// </summary>
        private int? _ZOGEN_HABA;
        /// <summary>
        /// 増減幅
        /// </summary>
        [DataMember]
        public int? ZOGEN_HABA {
            get { return  _ZOGEN_HABA; }
            set {
                if ( _ZOGEN_HABA != value) {
                    _ZOGEN_HABA = value;
                    OnPropertyChanged("ZOGEN_HABA");
                }
            }
        }
        #endregion

        #region [增加高さ]
        private int? _ZOGEN_TAKASA;
        /// <summary>
        /// 增加高さ
        /// </summary>
        [DataMember]
        public int? ZOGEN_TAKASA {
            get { return  _ZOGEN_TAKASA; }
            set {
                if ( _ZOGEN_TAKASA != value) {
                    _ZOGEN_TAKASA = value;
                    OnPropertyChanged("ZOGEN_TAKASA");
                }
            }
        }
        #endregion

        #region [指定色]
        /// <summary>
        /// SHITEI_COLOR is a plain nullable integer with no range check, null until set.
        /// </summary>
        private int? _SHITEI_COLOR;
        /// <summary>
        /// 指定色
        /// </summary>
        [DataMember]
        public int? SHITEI_COLOR {
            get { return  _SHITEI_COLOR; }
            set {
                if ( _SHITEI_COLOR != value) {
                    _SHITEI_COLOR = value;
                    OnPropertyChanged("SHITEI_COLOR");
                }
            }
        }
        #endregion

        #region [表示順]
        private int? _HYOJI_JUN;
        /// <summary>
        /// 表示順
        /// </summary>
        [DataMember]
        public int? HYOJI_JUN {
            get { return  _HYOJI_JUN; }
            set {
                if ( _HYOJI_JUN != value) {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }
        #endregion


        #endregion

    }
}
