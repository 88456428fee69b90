/*
 * Holds one row of values as a serializable data object, shaped like UdtGaikoBuiBrimenixShukei but
 * without BRIMENIX_SEQ or CHIKA_CHIJO_KBN and with a LOSS_RT member. Every member is a private
 * nullable field behind a [DataMember] property. The getter returns the field, and the setter
 * returns early on an equal value, otherwise storing it and then calling the base class's
 * OnPropertyChanged with the property's name. The class computes nothing: LOSS_RT and SURYO are
 * stored side by side, and any use of one with the other happens outside this type.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
namespace QUARIDOR.DataObject.UserDataType {

    /// <summary>
    /// List用の一覧情報を取得するデータ型
    /// </summary>
    [DataContract]
    public class UdtGaikoBuiShukei : KUserDataTypeBase {

        #region 変数
        /// <summary>
        /// 外構_CD
        /// </summary>
        private int? _GAIKO_CD;
        /// <summary>
        /// 部材_CD
        /// </summary>
        private int? _BUZAI_CD;
        /// <summary>
        /// 連番
        /// </summary>
        private int? _RENBAN;
        /// <summary>
        /// コン区分CD
        /// </summary>
        private string _CON_KYODO_CD;
        /// <summary>
        /// 型種CD
        /// </summary>
        private string _KATASHU_CD;
        /// <summary>
        /// 添枠プレ型
        /// </summary>
        private int? _TEKIN_TYPE;
        /// <summary>
        /// 剤CD
        /// </summary>
        private string _ZAI_CD;
        /// <summary>
        /// 添枠プレ径
        /// </summary>
        private int? _TEKIN_KEI;
        /// <summary>
        /// ｶﾞｽ圧着径1
        /// </summary>
        private int? _GASATSU_KEI_1;
        /// <summary>
        /// ｶﾞｽ圧着径2
        /// </summary>
        private int? _GASATSU_KEI_2;
        /// <summary>
        /// 溶接CD
        /// </summary>
        private string _YOSETSU_CD;
        /// <summary>
        /// 溶接径
        /// </summary>
        private int? _YOSETSU_KEI;
        /// <summary>
        /// WiRECD
        /// </summary>
        private string _WIRE_CD;
        /// <summary>
        /// 数量
        /// </summary>
        private decimal? _SURYO;
        /// <summary>
        /// ﾛｽ率
        /// </summary>
        private decimal? _LOSS_RT;
        /// <summary>
        /// 機械用添枠プレ型
        /// </summary>
        private int? _KIKAISHIKI_TEKIN_TYPE;
        /// <summary>
        /// 機械用剤CD
        /// </summary>
        private string _KIKAISHIKI_ZAI_CD;
        /// <summary>
        /// 機械用ｶﾞｽ圧着径1
        /// </summary>
        private int? _KIKAISHIKI_KEI_1;
        /// <summary>
        /// 機械用ｶﾞｽ圧着径2
        /// </summary>
        private int? _KIKAISHIKI_KEI_2;
        /// <summary>
        /// 溶接対象添枠プレ型
        /// </summary>
        private int? _YOSETSU_TGT_TEKIN_TYPE;
        /// <summary>
        /// 溶接対象剤CD
        /// </summary>
        private string _YOSETSU_TGT_ZAI_CD;
        /// <summary>
        /// 溶接対象ガス圧着径1
        /// </summary>
        private int? _YOSETSU_TGT_KEI_1;
        /// <summary>
        /// 溶接対象ガス圧着径2
        /// </summary>
        private int? _YOSETSU_TGT_KEI_2;
        /// <summary>
        /// 添枠プレ長さ
        /// </summary>
        private decimal? _TEKIN_LEN;
        /// <summary>
        /// 工具CD
        /// </summary>
        private int? _KUTAI_KBN_CD;
        /// <summary>
        /// PC区分CD
        /// </summary>
        private string _PC_KBN_CD;
        #endregion
        #region プロパティ

        /// <summary>
        /// 外構_CD
        /// </summary>
        [DataMember]
        public int? GAIKO_CD {
            // With no constructor or initializer, GAIKO_CD stays null until set, so readers must
            // handle null rather than assume 0.
            get {
                return (_GAIKO_CD);
            }
            set {
                // Because the guard compares before assigning, setting GAIKO_CD to the value it
                // already holds neither writes the field nor calls OnPropertyChanged. This
                // includes assigning null on a fresh instance.
                if (_GAIKO_CD == value) return;
                _GAIKO_CD = value;
                OnPropertyChanged("GAIKO_CD");
            }
        }
        /// <summary>
        /// 部材_CD
        /// </summary>
        [DataMember]
        public int? BUZAI_CD {
            get {
                return (_BUZAI_CD);
            }
            set {
                // Lifted int? equality applies: 3 against 3 returns early, while 3 against 4 or
                // against null passes. Every transition between a number and null is therefore
                // reported.
                if (_BUZAI_CD == value) return;
                _BUZAI_CD = value;
                OnPropertyChanged("BUZAI_CD");
            }
        }
        /// <summary>
        /// 連番
        /// </summary>
        [DataMember]
        public int? RENBAN {
            get {
                return (_RENBAN);
            }
            set {
                if (_RENBAN == value) return;
                _RENBAN = value;
                // The literal must match the property name exactly, because the compiler does not
                // tie "RENBAN" to RENBAN. A rename that misses it leaves notifications naming a
                // property that no longer exists.
                OnPropertyChanged("RENBAN");
            }
        }
        /// <summary>
        /// コン区分CD
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD {
            get {
                return (_CON_KYODO_CD);
            }
            set {
                // String comparison here is ordinal and case-sensitive, so replacing "a1" with
                // "A1" is a change. Assigning a fresh string equal to "A1" over "A1" returns early
                // and keeps the first reference.
                if (_CON_KYODO_CD == value) return;
                _CON_KYODO_CD = value;
                OnPropertyChanged("CON_KYODO_CD");
            }
        }
        /// <summary>
        /// 型種CD
        /// </summary>
        [DataMember]
        public string KATASHU_CD {
            get {
                return (_KATASHU_CD);
            }
            set {
                // Null and "" are unequal for ==, so clearing the code to empty and then to null
                // raises two notifications.
                if (_KATASHU_CD == value) return;
                _KATASHU_CD = value;
                OnPropertyChanged("KATASHU_CD");
            }
        }
        /// <summary>
        /// 添枠プレ型
        /// </summary>
        [DataMember]
        public int? TEKIN_TYPE {
            get {
                return (_TEKIN_TYPE);
            }
            set {
                if (_TEKIN_TYPE == value) return;
                _TEKIN_TYPE = value;
                // The field is assigned first and the notification follows, so anything run from
                // OnPropertyChanged that reads TEKIN_TYPE sees the new value.
                OnPropertyChanged("TEKIN_TYPE");
            }
        }
        /// <summary>
        /// 剤CD
        /// </summary>
        [DataMember]
        public string ZAI_CD {
            get {
                return (_ZAI_CD);
            }
            set {
                if (_ZAI_CD == value) return;
                _ZAI_CD = value;
                OnPropertyChanged("ZAI_CD");
            }
        }
        /// <summary>
        /// 添枠プレ径
        /// </summary>
        [DataMember]
        public int? TEKIN_KEI {
            get {
                return (_TEKIN_KEI);
            }
            set {
                if (_TEKIN_KEI == value) return;
                _TEKIN_KEI = value;
                OnPropertyChanged("TEKIN_KEI");
            }
        }
        /// <summary>
        /// ｶﾞｽ圧着径1
        /// </summary>
        [DataMember]
        public int? GASATSU_KEI_1 {
            get {
                return (_GASATSU_KEI_1);
            }
            set {
                if (_GASATSU_KEI_1 == value) return;
                _GASATSU_KEI_1 = value;
                // GASATSU_KEI_1 and GASATSU_KEI_2 are stored separately with no cross-check. A
                // caller can set either alone, and each raises its own notification under its own
                // name.
                OnPropertyChanged("GASATSU_KEI_1");
            }
        }
        /// <summary>
        /// ｶﾞｽ圧着径2
        /// </summary>
        [DataMember]
        public int? GASATSU_KEI_2 {
            get {
                return (_GASATSU_KEI_2);
            }
            set {
                if (_GASATSU_KEI_2 == value) return;
                _GASATSU_KEI_2 = value;
                OnPropertyChanged("GASATSU_KEI_2");
            }
        }
        /// <summary>
        /// 溶接CD
        /// </summary>
        [DataMember]
        public string YOSETSU_CD {
            get {
                return (_YOSETSU_CD);
            }
            set {
                if (_YOSETSU_CD == value) return;
                _YOSETSU_CD = value;
                OnPropertyChanged("YOSETSU_CD");
            }
        }
        /// <summary>
        /// 溶接径
        /// </summary>
        [DataMember]
        public int? YOSETSU_KEI {
            get {
                return (_YOSETSU_KEI);
            }
            set {
                if (_YOSETSU_KEI == value) return;
                _YOSETSU_KEI = value;
                OnPropertyChanged("YOSETSU_KEI");
            }
        }
        /// <summary>
        /// WiRECD
        /// </summary>
        [DataMember]
        public string WIRE_CD {
            // Whitespace counts too: "W1" and "W1 " differ, so the second is stored and notified
            // as a separate value.
            get {
                return (_WIRE_CD);
            }
            set {
                if (_WIRE_CD == value) return;
                _WIRE_CD = value;
                OnPropertyChanged("WIRE_CD");
            }
        }
        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal? SURYO {
            get {
                return (_SURYO);
            }
            set {
                // Decimal comparison ignores trailing zeros: assigning 10.0 over 10 is seen as
                // equal, returns early and leaves 10 stored. The scale kept is the one first
                // assigned.
                if (_SURYO == value) return;
                _SURYO = value;
                OnPropertyChanged("SURYO");
            }
        }
        /// <summary>
        /// ﾛｽ率
        /// </summary>
        [DataMember]
        public decimal? LOSS_RT {
            // Returned as stored, with null passed on as is. Nothing here checks the range, so a
            // negative or very large rate is returned as given.
            get {
                return (_LOSS_RT);
            }
            set {
                // The same scale rule holds as for SURYO: with 0.05 stored, assigning 0.050 is
                // ignored, while 0.06 replaces it and notifies under LOSS_RT.
                if (_LOSS_RT == value) return;
                _LOSS_RT = value;
                OnPropertyChanged("LOSS_RT");
            }
        }
        /// <summary>
        /// 機械用添枠プレ型
        /// </summary>
        [DataMember]
        public int? KIKAISHIKI_TEKIN_TYPE {
            get {
                return (_KIKAISHIKI_TEKIN_TYPE);
            }
            set {
                // KIKAISHIKI members are set independently of TEKIN_TYPE and the other unprefixed
                // members, and this class does nothing to keep them paired.
                if (_KIKAISHIKI_TEKIN_TYPE == value) return;
                _KIKAISHIKI_TEKIN_TYPE = value;
                OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
            }
        }
        /// <summary>
        /// 機械用剤CD
        /// </summary>
        [DataMember]
        public string KIKAISHIKI_ZAI_CD {
            get {
                return (_KIKAISHIKI_ZAI_CD);
            }
            set {
                if (_KIKAISHIKI_ZAI_CD == value) return;
                _KIKAISHIKI_ZAI_CD = value;
                OnPropertyChanged("KIKAISHIKI_ZAI_CD");
            }
        }
        /// <summary>
        /// 機械用ｶﾞｽ圧着径1
        /// </summary>
        [DataMember]
        public int? KIKAISHIKI_KEI_1 {
            get {
                return (_KIKAISHIKI_KEI_1);
            }
            set {
                if (_KIKAISHIKI_KEI_1 == value) return;
                _KIKAISHIKI_KEI_1 = value;
                OnPropertyChanged("KIKAISHIKI_KEI_1");
            }
        }
        /// <summary>
        /// 機械用ｶﾞｽ圧着径2
        /// </summary>
        [DataMember]
        public int? KIKAISHIKI_KEI_2 {
            get {
                return (_KIKAISHIKI_KEI_2);
            }
            set {
                if (_KIKAISHIKI_KEI_2 == value) return;
                _KIKAISHIKI_KEI_2 = value;
                OnPropertyChanged("KIKAISHIKI_KEI_2");
            }
        }
        /// <summary>
        /// 溶接対象添枠プレ型
        /// </summary>
        [DataMember]
        public int? YOSETSU_TGT_TEKIN_TYPE {
            get {
                return (_YOSETSU_TGT_TEKIN_TYPE);
            }
            set {
                if (_YOSETSU_TGT_TEKIN_TYPE == value) return;
                _YOSETSU_TGT_TEKIN_TYPE = value;
                OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE");
            }
        }
        /// <summary>
        /// 溶接対象剤CD
        /// </summary>
        [DataMember]
        public string YOSETSU_TGT_ZAI_CD {
            get {
                return (_YOSETSU_TGT_ZAI_CD);
            }
            set {
                // [DataMember] has no Name, so the serialized member is YOSETSU_TGT_ZAI_CD.
                // Renaming the property changes the data contract for both ends of an exchange.
                if (_YOSETSU_TGT_ZAI_CD == value) return;
                _YOSETSU_TGT_ZAI_CD = value;
                OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
            }
        }
        /// <summary>
        /// 溶接対象ガス圧着径1
        /// </summary>
        [DataMember]
        public int? YOSETSU_TGT_KEI_1 {
            get {
                return (_YOSETSU_TGT_KEI_1);
            }
            set {
                // Zero is a real value for an int?: moving from null to 0 passes the guard and
                // notifies, and 0 is not read back as absent.
                if (_YOSETSU_TGT_KEI_1 == value) return;
                _YOSETSU_TGT_KEI_1 = value;
                OnPropertyChanged("YOSETSU_TGT_KEI_1");
            }
        }
        /// <summary>
        /// 溶接対象ガス圧着径2
        /// </summary>
        [DataMember]
        public int? YOSETSU_TGT_KEI_2 {
            get {
                return (_YOSETSU_TGT_KEI_2);
            }
            set {
                if (_YOSETSU_TGT_KEI_2 == value) return;
                _YOSETSU_TGT_KEI_2 = value;
                OnPropertyChanged("YOSETSU_TGT_KEI_2");
            }
        }
        /// <summary>
        /// 添枠プレ長さ
        /// </summary>
        [DataMember]
        public decimal? TEKIN_LEN {
            get {
                return (_TEKIN_LEN);
            }
            set {
                // On deserialization DataContractSerializer assigns through this setter, so a
                // non-null incoming TEKIN_LEN passes the guard against the initial null and calls
                // OnPropertyChanged. An absent or null value leaves the field null.
                if (_TEKIN_LEN == value) return;
                _TEKIN_LEN = value;
                OnPropertyChanged("TEKIN_LEN");
            }
        }
        /// <summary>
        /// 工具CD
        /// </summary>
        [DataMember]
        public int? KUTAI_KBN_CD {
            get {
                return (_KUTAI_KBN_CD);
            }
            set {
                // As an int?, this code compares numerically, so leading zeros cannot be stored
                // here, unlike in string codes such as PC_KBN_CD.
                if (_KUTAI_KBN_CD == value) return;
                _KUTAI_KBN_CD = value;
                OnPropertyChanged("KUTAI_KBN_CD");
            }
        }
        /// <summary>
        /// PC区分CD
        /// </summary>
        [DataMember]
        public string PC_KBN_CD {
            get {
                // Strings are immutable, so returning the stored reference gives callers no way to
                // alter the held code.
                return (_PC_KBN_CD);
            }
            set {
                if (_PC_KBN_CD == value) return;
                _PC_KBN_CD = value;
                // Reached only after a real change, so repeated assignment of the same PC_KBN_CD
                // raises no further notification.
                OnPropertyChanged("PC_KBN_CD");
            }
        }
        #endregion //プロパティ
    }
}
