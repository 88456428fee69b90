/*
 * Holds one set of calculation settings as a data-contract object. It has a string code, then
 * eight groups of four nullable values (three int? members suffixed TYPE, KIGO and KBAI, and one
 * decimal? member suffixed LEN), a string/int? pair for the corner entries, and five standalone
 * int? values. Each private field is reached only through a property marked [DataMember], so
 * DataContractSerializer reads and writes the properties, not the fields. Every setter stores the
 * value and calls the inherited OnPropertyChanged only when the new value differs from the stored
 * one, so reassigning an equal value leaves the object untouched and raises nothing.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// With no Name or Namespace arguments, the contract uses the class and property names as
    /// written, so renaming UdtKisoKijun or any [DataMember] property changes the serialized shape
    /// that stored or exchanged data must match. With no Order set, DataContractSerializer writes
    /// the members in alphabetical order.
    /// </summary>
    [DataContract]
    public class UdtKisoKijun : KUserDataTypeBase
    {
        #region フィールド
        /// <summary>
        /// Backing fields carry no [DataMember] of their own and have no initializers, so every
        /// property reads as null until its setter first runs.
        /// </summary>
        private string _CALC_KIJUN_CD;
        /// <summary>
        /// From here to _HABADOME_TGT_LEN the fields form eight groups that repeat the suffixes
        /// TYPE, KIGO and KBAI as int? and LEN as decimal?. Each field backs the property of the
        /// same name without the leading underscore.
        /// </summary>
        private int? _BASE_TGT_TYPE;
        private int? _BASE_TGT_KIGO;
        private int? _BASE_TGT_KBAI;
        /// <summary>
        /// Lengths are decimal?, so a value such as 12.5 is held exactly rather than as a binary
        /// fraction.
        /// </summary>
        private decimal? _BASE_TGT_LEN;
        private int? _BASE_HARISHITA_TEI_TYPE;
        private int? _BASE_HARISHITA_TEI_KIGO;
        private int? _BASE_HARISHITA_TEI_KBAI;
        private decimal? _BASE_HARISHITA_TEI_LEN;
        private int? _HAKAMA_TGT_TYPE;
        private int? _HAKAMA_TGT_KIGO;
        private int? _HAKAMA_TGT_KBAI;
        private decimal? _HAKAMA_TGT_LEN;
        private int? _KBARI_UWA_TEI_TYPE;
        private int? _KBARI_UWA_TEI_KIGO;
        private int? _KBARI_UWA_TEI_KBAI;
        private decimal? _KBARI_UWA_TEI_LEN;
        private int? _KBARI_UWA_TGT_TYPE;
        private int? _KBARI_UWA_TGT_KIGO;
        private int? _KBARI_UWA_TGT_KBAI;
        private decimal? _KBARI_UWA_TGT_LEN;
        private int? _HARI_HARA_TEI_TYPE;
        private int? _HARI_HARA_TEI_KIGO;
        private int? _HARI_HARA_TEI_KBAI;
        private decimal? _HARI_HARA_TEI_LEN;
        private int? _HARI_HARA_TGT_TYPE;
        private int? _HARI_HARA_TGT_KIGO;
        private int? _HARI_HARA_TGT_KBAI;
        private decimal? _HARI_HARA_TGT_LEN;
        private int? _HABADOME_TGT_TYPE;
        private int? _HABADOME_TGT_KIGO;
        private int? _HABADOME_TGT_KBAI;
        private decimal? _HABADOME_TGT_LEN;
        /// <summary>
        /// The corner entry pairs a free string with a separate int?. Nothing in this class derives
        /// one from the other, so each is set on its own.
        /// </summary>
        private string _CORNER_TEI_LEN_SHIKI;
        /// <summary>
        /// Unlike the LEN fields above, this length is an int?, so a decimal such as 12.5m needs an
        /// explicit cast, and that cast truncates it to 12.
        /// </summary>
        private int? _CORNER_TEI_LEN;
        /// <summary>
        /// The last five fields are standalone int? values and are not part of the four-member
        /// groups.
        /// </summary>
        private int? _BASE_FOOK_CONF_TYPE_1;
        private int? _BASE_FOOK_CONF_TYPE_2;
        private int? _HAKAMA_HOKYO_CONF_TYPE;
        private int? _KOBAI_WAKU_CONF_KEISU_1;
        private int? _KOBAI_WAKU_CONF_KEISU_2;
        #endregion
        #region プロパティ
        /// <summary>算定基準CD</summary>
        [DataMember]
        public string CALC_KIJUN_CD
        {
            // The getter returns the field unchanged, so an unset code reads as null rather than
            // an empty string.
            get { return _CALC_KIJUN_CD; }
            // string != compares contents, not references. Assigning a new "A1" instance over an
            // existing "A1" therefore keeps the old instance and raises nothing, while null and an
            // empty string count as different and do raise a notification.
            set { if (value != _CALC_KIJUN_CD) { _CALC_KIJUN_CD = value; OnPropertyChanged(); } }
        }
        /// <summary>【基礎数量】対象タイプ</summary>
        [DataMember]
        public int? BASE_TGT_TYPE
        {
            get { return _BASE_TGT_TYPE; }
            // The lifted int? comparison treats null as a value: null to null is no change, null
            // to 0 is a change, and 3 to 3 is no change. Going from null to a number or back
            // therefore always notifies.
            set { if (value != _BASE_TGT_TYPE) { _BASE_TGT_TYPE = value; OnPropertyChanged(); } }
        }
        /// <summary>【基礎数量】区分記号</summary>
        [DataMember]
        public int? BASE_TGT_KIGO
        {
            get { return _BASE_TGT_KIGO; }
            set { if (value != _BASE_TGT_KIGO) { _BASE_TGT_KIGO = value; OnPropertyChanged(); } }
        }
        /// <summary>【基礎数量】区分倍</summary>
        [DataMember]
        public int? BASE_TGT_KBAI
        {
            get { return _BASE_TGT_KBAI; }
            set { if (value != _BASE_TGT_KBAI) { _BASE_TGT_KBAI = value; OnPropertyChanged(); } }
        }
        /// <summary>【基礎数量】長さ</summary>
        [DataMember]
        public decimal? BASE_TGT_LEN
        {
            get { return _BASE_TGT_LEN; }
            // decimal equality ignores scale, so assigning 1.00m when 1.0m is stored counts as
            // equal. The stored 1.0m is kept and no notification is raised, which means the scale
            // serialized later is that of the earlier value.
            set { if (value != _BASE_TGT_LEN) { _BASE_TGT_LEN = value; OnPropertyChanged(); } }
        }
        /// <summary>
        /// This member and the next three have no summary but follow the same compare-then-notify
        /// pattern. Their serialized names are the property names exactly as written.
        /// </summary>
        [DataMember]
        public int? BASE_HARISHITA_TEI_TYPE
        {
            get { return _BASE_HARISHITA_TEI_TYPE; }
            set { if (value != _BASE_HARISHITA_TEI_TYPE) { _BASE_HARISHITA_TEI_TYPE = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? BASE_HARISHITA_TEI_KIGO
        {
            get { return _BASE_HARISHITA_TEI_KIGO; }
            set { if (value != _BASE_HARISHITA_TEI_KIGO) { _BASE_HARISHITA_TEI_KIGO = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? BASE_HARISHITA_TEI_KBAI
        {
            get { return _BASE_HARISHITA_TEI_KBAI; }
            set { if (value != _BASE_HARISHITA_TEI_KBAI) { _BASE_HARISHITA_TEI_KBAI = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public decimal? BASE_HARISHITA_TEI_LEN
        {
            get { return _BASE_HARISHITA_TEI_LEN; }
            set { if (value != _BASE_HARISHITA_TEI_LEN) { _BASE_HARISHITA_TEI_LEN = value; OnPropertyChanged(); } }
        }
        /// <summary>【袴数量】対象タイプ</summary>
        [DataMember]
        public int? HAKAMA_TGT_TYPE
        {
            get { return _HAKAMA_TGT_TYPE; }
            set { if (value != _HAKAMA_TGT_TYPE) { _HAKAMA_TGT_TYPE = value; OnPropertyChanged(); } }
        }
        /// <summary>【袴数量】区分記号</summary>
        [DataMember]
        public int? HAKAMA_TGT_KIGO
        {
            get { return _HAKAMA_TGT_KIGO; }
            set { if (value != _HAKAMA_TGT_KIGO) { _HAKAMA_TGT_KIGO = value; OnPropertyChanged(); } }
        }
        /// <summary>【袴数量】区分倍</summary>
        [DataMember]
        public int? HAKAMA_TGT_KBAI
        {
            get { return _HAKAMA_TGT_KBAI; }
            set { if (value != _HAKAMA_TGT_KBAI) { _HAKAMA_TGT_KBAI = value; OnPropertyChanged(); } }
        }
        /// <summary>【袴数量】長さ</summary>
        [DataMember]
        public decimal? HAKAMA_TGT_LEN
        {
            get { return _HAKAMA_TGT_LEN; }
            set { if (value != _HAKAMA_TGT_LEN) { _HAKAMA_TGT_LEN = value; OnPropertyChanged(); } }
        }
        /// <summary>
        /// The KBARI_UWA members come as two groups, TEI and TGT, each with all four suffixes. Each
        /// setter writes only its own field, so the two groups change independently.
        /// </summary>
        [DataMember]
        public int? KBARI_UWA_TEI_TYPE
        {
            get { return _KBARI_UWA_TEI_TYPE; }
            set { if (value != _KBARI_UWA_TEI_TYPE) { _KBARI_UWA_TEI_TYPE = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? KBARI_UWA_TEI_KIGO
        {
            get { return _KBARI_UWA_TEI_KIGO; }
            set { if (value != _KBARI_UWA_TEI_KIGO) { _KBARI_UWA_TEI_KIGO = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? KBARI_UWA_TEI_KBAI
        {
            get { return _KBARI_UWA_TEI_KBAI; }
            set { if (value != _KBARI_UWA_TEI_KBAI) { _KBARI_UWA_TEI_KBAI = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public decimal? KBARI_UWA_TEI_LEN
        {
            get { return _KBARI_UWA_TEI_LEN; }
            set { if (value != _KBARI_UWA_TEI_LEN) { _KBARI_UWA_TEI_LEN = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? KBARI_UWA_TGT_TYPE
        {
            get { return _KBARI_UWA_TGT_TYPE; }
            set { if (value != _KBARI_UWA_TGT_TYPE) { _KBARI_UWA_TGT_TYPE = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? KBARI_UWA_TGT_KIGO
        {
            get { return _KBARI_UWA_TGT_KIGO; }
            set { if (value != _KBARI_UWA_TGT_KIGO) { _KBARI_UWA_TGT_KIGO = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? KBARI_UWA_TGT_KBAI
        {
            get { return _KBARI_UWA_TGT_KBAI; }
            set { if (value != _KBARI_UWA_TGT_KBAI) { _KBARI_UWA_TGT_KBAI = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public decimal? KBARI_UWA_TGT_LEN
        {
            get { return _KBARI_UWA_TGT_LEN; }
            set { if (value != _KBARI_UWA_TGT_LEN) { _KBARI_UWA_TGT_LEN = value; OnPropertyChanged(); } }
        }
        /// <summary>
        /// These follow the same two-group layout as KBARI_UWA: HARI_HARA_TEI and HARI_HARA_TGT are
        /// separate sets of four.
        /// </summary>
        [DataMember]
        public int? HARI_HARA_TEI_TYPE
        {
            get { return _HARI_HARA_TEI_TYPE; }
            set { if (value != _HARI_HARA_TEI_TYPE) { _HARI_HARA_TEI_TYPE = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? HARI_HARA_TEI_KIGO
        {
            get { return _HARI_HARA_TEI_KIGO; }
            set { if (value != _HARI_HARA_TEI_KIGO) { _HARI_HARA_TEI_KIGO = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? HARI_HARA_TEI_KBAI
        {
            get { return _HARI_HARA_TEI_KBAI; }
            set { if (value != _HARI_HARA_TEI_KBAI) { _HARI_HARA_TEI_KBAI = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public decimal? HARI_HARA_TEI_LEN
        {
            get { return _HARI_HARA_TEI_LEN; }
            set { if (value != _HARI_HARA_TEI_LEN) { _HARI_HARA_TEI_LEN = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? HARI_HARA_TGT_TYPE
        {
            get { return _HARI_HARA_TGT_TYPE; }
            set { if (value != _HARI_HARA_TGT_TYPE) { _HARI_HARA_TGT_TYPE = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? HARI_HARA_TGT_KIGO
        {
            get { return _HARI_HARA_TGT_KIGO; }
            set { if (value != _HARI_HARA_TGT_KIGO) { _HARI_HARA_TGT_KIGO = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? HARI_HARA_TGT_KBAI
        {
            get { return _HARI_HARA_TGT_KBAI; }
            set { if (value != _HARI_HARA_TGT_KBAI) { _HARI_HARA_TGT_KBAI = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public decimal? HARI_HARA_TGT_LEN
        {
            get { return _HARI_HARA_TGT_LEN; }
            set { if (value != _HARI_HARA_TGT_LEN) { _HARI_HARA_TGT_LEN = value; OnPropertyChanged(); } }
        }
        /// <summary>【幅止数量】対象タイプ</summary>
        [DataMember]
        public int? HABADOME_TGT_TYPE
        {
            get { return _HABADOME_TGT_TYPE; }
            set { if (value != _HABADOME_TGT_TYPE) { _HABADOME_TGT_TYPE = value; OnPropertyChanged(); } }
        }
        /// <summary>【幅止数量】区分記号</summary>
        [DataMember]
        public int? HABADOME_TGT_KIGO
        {
            get { return _HABADOME_TGT_KIGO; }
            set { if (value != _HABADOME_TGT_KIGO) { _HABADOME_TGT_KIGO = value; OnPropertyChanged(); } }
        }
        /// <summary>【幅止数量】区分倍</summary>
        [DataMember]
        public int? HABADOME_TGT_KBAI
        {
            get { return _HABADOME_TGT_KBAI; }
            set { if (value != _HABADOME_TGT_KBAI) { _HABADOME_TGT_KBAI = value; OnPropertyChanged(); } }
        }
        /// <summary>【幅止数量】長さ</summary>
        [DataMember]
        public decimal? HABADOME_TGT_LEN
        {
            get { return _HABADOME_TGT_LEN; }
            set { if (value != _HABADOME_TGT_LEN) { _HABADOME_TGT_LEN = value; OnPropertyChanged(); } }
        }
        /// <summary>【ｺｰﾅｰ定長さ】式</summary>
        [DataMember]
        public string CORNER_TEI_LEN_SHIKI
        {
            // The string comparison here is ordinal, so a change in letter case alone, such as "a"
            // to "A", counts as a change and notifies.
            get { return _CORNER_TEI_LEN_SHIKI; }
            set { if (value != _CORNER_TEI_LEN_SHIKI) { _CORNER_TEI_LEN_SHIKI = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? CORNER_TEI_LEN
        {
            get { return _CORNER_TEI_LEN; }
            set { if (value != _CORNER_TEI_LEN) { _CORNER_TEI_LEN = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? BASE_FOOK_CONF_TYPE_1
        {
            // Each setter touches only its own field, so setting BASE_FOOK_CONF_TYPE_1 never
            // alters BASE_FOOK_CONF_TYPE_2, and no rule ties the two together here.
            get { return _BASE_FOOK_CONF_TYPE_1; }
            set { if (value != _BASE_FOOK_CONF_TYPE_1) { _BASE_FOOK_CONF_TYPE_1 = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? BASE_FOOK_CONF_TYPE_2
        {
            get { return _BASE_FOOK_CONF_TYPE_2; }
            set { if (value != _BASE_FOOK_CONF_TYPE_2) { _BASE_FOOK_CONF_TYPE_2 = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? HAKAMA_HOKYO_CONF_TYPE
        {
            get { return _HAKAMA_HOKYO_CONF_TYPE; }
            set { if (value != _HAKAMA_HOKYO_CONF_TYPE) { _HAKAMA_HOKYO_CONF_TYPE = value; OnPropertyChanged(); } }
        }
        /// <summary>
        /// DataContractSerializer fills data members through their setters. Each incoming value
        /// that differs from the current null therefore raises the same notification as a normal
        /// assignment.
        /// </summary>
        [DataMember]
        public int? KOBAI_WAKU_CONF_KEISU_1
        {
            get { return _KOBAI_WAKU_CONF_KEISU_1; }
            set { if (value != _KOBAI_WAKU_CONF_KEISU_1) { _KOBAI_WAKU_CONF_KEISU_1 = value; OnPropertyChanged(); } }
        }
        [DataMember]
        public int? KOBAI_WAKU_CONF_KEISU_2
        {
            get { return _KOBAI_WAKU_CONF_KEISU_2; }
            set { if (value != _KOBAI_WAKU_CONF_KEISU_2) { _KOBAI_WAKU_CONF_KEISU_2 = value; OnPropertyChanged(); } }
        }
        #endregion
    }
}
