/*
 * Holds three strings for a code and two names, three nullable flags and an output-name string,
 * serializable as a data contract. Each setter stores and announces its value through
 * OnPropertyChanged only when the value actually changes, so repeated assignments of the same
 * value produce no notifications. The three flags are bool?, giving each one three states rather
 * than two.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    [DataContract]
    public class UdtConKyodo : KUserDataTypeBase
    {
        #region プロパティ 
        private string _CON_KYODO_CD;
        /// <summary>
        /// コン強度コード 
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
            set
            {
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }
        private string _HYOJUN_NM;
        /// <summary>
        /// 標準名称 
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
        private string _HENKO_NM;
        /// <summary>
        /// ﾕｰｻﾞｰ変更名称 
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
        /// bool? keeps null apart from false: setting SENTAKU_FLG from null to false counts as a
        /// change and notifies, while a test of only == true treats null and false alike.
        /// </summary>
        private bool? _SENTAKU_FLG;
        /// <summary>
        /// 選択 
        /// </summary>
        [DataMember]
        public bool? SENTAKU_FLG
        {
            get { return _SENTAKU_FLG; }
            set
            {
                // Equal values skip both the store and the notification, so no-op updates never
                // reach OnPropertyChanged.
                if (value != _SENTAKU_FLG)
                {
                    _SENTAKU_FLG = value;
                    OnPropertyChanged("SENTAKU_FLG");
                }
            }
        }
        private bool? _BUGAKARI_TAISHOGAI_FLG;
        /// <summary>
        /// 歩掛り対象外 
        /// </summary>
        [DataMember]
        public bool? BUGAKARI_TAISHOGAI_FLG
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
        private bool? _KEIRYO_FLG;
        /// <summary>
        /// 計量実行 
        /// </summary>
        [DataMember]
        public bool? KEIRYO_FLG
        {
            get { return _KEIRYO_FLG; }
            set
            {
                // The notified name must match the property exactly, since it is passed as a
                // literal string.
                if (value != _KEIRYO_FLG)
                {
                    _KEIRYO_FLG = value;
                    OnPropertyChanged("KEIRYO_FLG");
                }
            }
        }
        private string _COMPASS_OUTPUT_NM;
        /// <summary>
        /// ｺﾝﾊﾟｽ出力名 
        /// </summary>
        [DataMember]
        public string COMPASS_OUTPUT_NM
        {
            get { return _COMPASS_OUTPUT_NM; }
            set
            {
                // As with the other strings, comparison is by content, so only a different text or
                // a switch to or from null notifies.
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
