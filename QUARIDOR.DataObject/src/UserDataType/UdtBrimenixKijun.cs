/*
 * Carries one record of BRIMENIX-related codes, names and integer values, with every value
 * nullable so that an unset field stays null rather than zero or an empty string. Each property
 * setter stores the incoming value in its private field and calls the inherited OnPropertyChanged
 * with the property's name, but only when the new value differs from the stored one. Because every
 * property has [DataMember] under [DataContract], the properties are the serialized members and
 * the fields are not. No setter reads another property, so the properties can be filled in any
 * order.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 開基準のデータを定義するクラス
    /// </summary>
    [DataContract]
    public class UdtBrimenixKijun : KUserDataTypeBase
    {

        #region プロパティ

        /// <summary>
        /// As with every int? here, the comparison is lifted: null to 5 or 5 to 6 calls
        /// OnPropertyChanged, while null to null or 5 to 5 does nothing.
        /// </summary>
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            // The string passed to OnPropertyChanged must match the property name exactly, so
            // renaming the property without changing the literal sends notifications under the old
            // name.
            set { if (value != _BRIMENIX_SEQ) { _BRIMENIX_SEQ = value; OnPropertyChanged("BRIMENIX_SEQ"); } }
        }
        private int? _BRIMENIX_SEQ;

        [DataMember]
        public string SUICHOKU_BRIMENIX_CD
        {
            get { return _SUICHOKU_BRIMENIX_CD; }
            // For strings, != compares contents ordinally, so assigning an equal string held in
            // another instance raises nothing, while a change of case such as "a" to "A" does
            // notify.
            set { if (value != _SUICHOKU_BRIMENIX_CD) { _SUICHOKU_BRIMENIX_CD = value; OnPropertyChanged("SUICHOKU_BRIMENIX_CD"); } }
        }
        private string _SUICHOKU_BRIMENIX_CD;

        [DataMember]
        public string SUICHOKU_BRIMENIX_NM
        {
            get { return _SUICHOKU_BRIMENIX_NM; }
            set { if (value != _SUICHOKU_BRIMENIX_NM) { _SUICHOKU_BRIMENIX_NM = value; OnPropertyChanged("SUICHOKU_BRIMENIX_NM"); } }
        }
        private string _SUICHOKU_BRIMENIX_NM;

        [DataMember]
        public string SUIHEI_BRIMENIX_CD
        {
            get { return _SUIHEI_BRIMENIX_CD; }
            set { if (value != _SUIHEI_BRIMENIX_CD) { _SUIHEI_BRIMENIX_CD = value; OnPropertyChanged("SUIHEI_BRIMENIX_CD"); } }
        }
        private string _SUIHEI_BRIMENIX_CD;

        [DataMember]
        public string SUIHEI_BRIMENIX_NM
        {
            get { return _SUIHEI_BRIMENIX_NM; }
            set { if (value != _SUIHEI_BRIMENIX_NM) { _SUIHEI_BRIMENIX_NM = value; OnPropertyChanged("SUIHEI_BRIMENIX_NM"); } }
        }
        private string _SUIHEI_BRIMENIX_NM;

        /// <summary>
        /// A [DataMember] without a Name uses the property name as the serialized element name, so
        /// renaming KAIDAKA or any sibling breaks compatibility with data that was already written.
        /// </summary>
        [DataMember]
        public int? KAIDAKA
        {
            get { return _KAIDAKA; }
            set { if (value != _KAIDAKA) { _KAIDAKA = value; OnPropertyChanged("KAIDAKA"); } }
        }
        private int? _KAIDAKA;

        [DataMember]
        public string SUICHOKU_BRIMENIX_CON_KYODO_CD
        {
            get { return _SUICHOKU_BRIMENIX_CON_KYODO_CD; }
            set { if (value != _SUICHOKU_BRIMENIX_CON_KYODO_CD) { _SUICHOKU_BRIMENIX_CON_KYODO_CD = value; OnPropertyChanged("SUICHOKU_BRIMENIX_CON_KYODO_CD"); } }
        }
        private string _SUICHOKU_BRIMENIX_CON_KYODO_CD;

        [DataMember]
        public string SUIHEI_BRIMENIX_CON_KYODO_CD
        {
            get { return _SUIHEI_BRIMENIX_CON_KYODO_CD; }
            set { if (value != _SUIHEI_BRIMENIX_CON_KYODO_CD) { _SUIHEI_BRIMENIX_CON_KYODO_CD = value; OnPropertyChanged("SUIHEI_BRIMENIX_CON_KYODO_CD"); } }
        }
        private string _SUIHEI_BRIMENIX_CON_KYODO_CD;

        [DataMember]
        public int? MENSEKI
        {
            get { return _MENSEKI; }
            set { if (value != _MENSEKI) { _MENSEKI = value; OnPropertyChanged("MENSEKI"); } }
        }
        private int? _MENSEKI;

        [DataMember]
        public int? G_SUNPO
        {
            get { return _G_SUNPO; }
            set { if (value != _G_SUNPO) { _G_SUNPO = value; OnPropertyChanged("G_SUNPO"); } }
        }
        private int? _G_SUNPO;

        [DataMember]
        public int? B_SUNPO
        {
            get { return _B_SUNPO; }
            set { if (value != _B_SUNPO) { _B_SUNPO = value; OnPropertyChanged("B_SUNPO"); } }
        }
        private int? _B_SUNPO;

        [DataMember]
        public int? SLAB_ATSU
        {
            get { return _SLAB_ATSU; }
            set { if (value != _SLAB_ATSU) { _SLAB_ATSU = value; OnPropertyChanged("SLAB_ATSU"); } }
        }
        private int? _SLAB_ATSU;

        /// <summary>
        /// SEQ and BRIMENIX_SEQ are separate fields, and nothing in this class copies or compares
        /// one against the other.
        /// </summary>
        [DataMember]
        public int? SEQ
        {
            get { return _SEQ; }
            set { if (value != _SEQ) { _SEQ = value; OnPropertyChanged("SEQ"); } }
        }
        private int? _SEQ;

        [DataMember]
        public string BRIMENIX_NM
        {
            get { return _BRIMENIX_NM; }
            set { if (value != _BRIMENIX_NM) { _BRIMENIX_NM = value; OnPropertyChanged("BRIMENIX_NM"); } }
        }
        private string _BRIMENIX_NM;

        #endregion
    }
}
