/*
 * Holds one record of eleven values, six strings and five int?, as a data-contract object whose
 * [DataMember] properties are what DataContractSerializer reads and writes. Each setter follows
 * the same compare-then-notify pattern. It stores the value and calls the inherited
 * OnPropertyChanged only when the value actually differs, so assigning an equal value again raises
 * nothing.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtKisoToriInfo : KUserDataTypeBase
    {
        #region フィールド
        /// <summary>
        /// Nothing in this class sets or checks UPDATE_CD, so its value is whatever the code
        /// filling the record assigns.
        /// </summary>
        private string _UPDATE_CD;
        private int? _TORI_KEY;
        private int? _HYOJI_JUN;
        private string _INPUT_KBN;
        /// <summary>
        /// ROW_COLOR is held as an int? with no range check, so any int, including a negative one,
        /// is stored as given.
        /// </summary>
        private int? _ROW_COLOR;
        private int? _KUTAI_KBN_CD;
        private string _KIGO;
        private string _BRIMENIX_CD;
        private string _TORI_NM;
        private string _MEMO;
        private int? _SEQ;
        #endregion
        #region プロパティ
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set { if (value != _UPDATE_CD) { _UPDATE_CD = value; OnPropertyChanged(); } }
        }
        /// <summary>取引先キー</summary>
        [DataMember]
        public int? TORI_KEY
        {
            // Holding the key as int? lets a record exist with no key yet. Moving from null to a
            // key such as 7 counts as a change and notifies.
            get { return _TORI_KEY; }
            set { if (value != _TORI_KEY) { _TORI_KEY = value; OnPropertyChanged(); } }
        }
        /// <summary>表示順</summary>
        [DataMember]
        public int? HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set { if (value != _HYOJI_JUN) { _HYOJI_JUN = value; OnPropertyChanged(); } }
        }
        /// <summary>入力区分</summary>
        [DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set { if (value != _INPUT_KBN) { _INPUT_KBN = value; OnPropertyChanged(); } }
        }
        /// <summary>行色</summary>
        [DataMember]
        public int? ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set { if (value != _ROW_COLOR) { _ROW_COLOR = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set { if (value != _KUTAI_KBN_CD) { _KUTAI_KBN_CD = value; OnPropertyChanged(); } }
        }
        /// <summary>【記号】</summary>
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set { if (value != _KIGO) { _KIGO = value; OnPropertyChanged(); } }
        }
        /// <summary>【改訂符】</summary>
        [DataMember]
        public string BRIMENIX_CD
        {
            get { return _BRIMENIX_CD; }
            set { if (value != _BRIMENIX_CD) { _BRIMENIX_CD = value; OnPropertyChanged(); } }
        }
        /// <summary>取引先名称</summary>
        [DataMember]
        public string TORI_NM
        {
            get { return _TORI_NM; }
            set { if (value != _TORI_NM) { _TORI_NM = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            // Null and an empty MEMO differ under string !=, so replacing null with "" raises a
            // notification even though both read as blank.
            set { if (value != _MEMO) { _MEMO = value; OnPropertyChanged(); } }
        }
        /// <summary>【SEQ】</summary>
        [DataMember]
        public int? SEQ
        {
            // SEQ is only stored. Nothing here keeps sequence numbers unique or ordered, so
            // duplicates are accepted.
            get { return _SEQ; }
            set { if (value != _SEQ) { _SEQ = value; OnPropertyChanged(); } }
        }
        #endregion
    }
}
