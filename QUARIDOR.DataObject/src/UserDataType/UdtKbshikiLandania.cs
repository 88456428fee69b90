/*
 * Carries one row of thirty values, thirteen strings and seventeen nullable integers, as a
 * serializable data contract. Every property follows one pattern: the getter returns its private
 * field, and the setter compares the incoming value with the stored one. Only on a difference does
 * it assign and pass the property's own name to the inherited OnPropertyChanged. Because of that
 * guard, copying a row's values onto itself makes no calls at all. No member reads or updates
 * another, so each value is stored and reported on its own.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 鉄筋図基本図疎
    /// </summary>
    [DataContract]
    public class UdtKbshikiLandania : KUserDataTypeBase
    {
        #region プロパティ

        /// <summary>
        /// None of these fields is initialised, so each reads as null until set. None carries
        /// DataMember, so serialization goes through the matching properties and the names they
        /// expose.
        /// </summary>
        private string _UPDATE_CD;
        private int? _TORI_KEY;
        private int? _LANDANIA_KEY;
        private int? _HYOJI_JUN;
        private string _INPUT_KBN;
        private int? _ROW_COLOR;
        private string _TATEGU_KIGO;
        private int? _TATEGU_KASHO;
        private int? _KAIKO_HABA;
        private int? _KAIKO_TAKASA;
        private string _SHITA_JOIN_SHIJI;
        private string _HOKYO_HOSEI_KBN;
        private string _HOKYO_KEIJO_KBN;
        private string _HOKYO_CALC_KBN;
        private string _HOKYO_ZAI_CD;
        private int? _HOKYO_KEI;
        private int? _HOKYO_LEN;
        private string _HOKYO_TEI_LEN_SHIKI;
        private string _HOKYO_TGT_LEN_SHIKI;
        private int? _HOKYO_TGT_KASHO;
        private int? _HOKYO_PITCH;
        private int? _HOKYO_HON;
        private string _WIRE_CD_1;
        private int? _WIRE_KASHO_1;
        private string _WIRE_CD_2;
        private int? _WIRE_KASHO_2;
        private int? _YOSETSU_KASHO_TATE;
        private int? _YOSETSU_KASHO_YOKO;
        private int? _SEQ;
        private string _MEMO;

        #region Setter付

        /// <summary>
        /// W:内部処理に渡したWインプット
        /// 9:一本配置模様のみ使用
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return _UPDATE_CD;
            }
            set
            {
                // With _UPDATE_CD holding "W", assigning "W" again fails this test and skips both
                // the store and OnPropertyChanged. Assigning "w" passes, because string != is
                // case-sensitive.
                if (value != _UPDATE_CD)
                {
                    _UPDATE_CD = value;
                    // The literal must match the property name exactly, since it is the only link
                    // between this call and UPDATE_CD. Every setter in this class keeps the same
                    // rule, so renaming a property means editing its literal too.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// 【必須】対象自社RC得意先KY
        /// </summary>
        [DataMember]
        public int? TORI_KEY
        {
            get
            {
                return _TORI_KEY;
            }
            set
            {
                // The lifted int? != treats null as a value of its own. Going from 5 to 5 is no
                // change, while 5 to null or null to 0 is a change. Nothing throws when either
                // side is null.
                if (value != _TORI_KEY)
                {
                    _TORI_KEY = value;
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// 【必須】鉄筋図連番
        /// </summary>
        [DataMember]
        public int? LANDANIA_KEY
        {
            get
            {
                return _LANDANIA_KEY;
            }
            set
            {
                // Only the assignment is guarded; no range or uniqueness check happens here, so
                // any int or null is stored as given.
                if (value != _LANDANIA_KEY)
                {
                    _LANDANIA_KEY = value;
                    OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        /// <summary>
        /// 【必須】一覧表示順 曲り基本図疎KY
        /// 
        /// 断面図の検索一覧に表示する項目の順番。
        /// ※上から１～（小さい順が上に表示
        /// 
        /// ■編集項目番、鉄筋径・鉄筋art
        /// ■鉄筋記号等
        /// ■縦段・段数			・テンプレート
        /// ■全長・標準型寸法等		・テンプレート
        /// ■フープ素線数
        /// ■フープ組み形状記号
        /// ■フープ径・鉄筋art
        /// ■相手先鉄筋			・相手先系列鉄筋のkeyを保存
        /// ■異形鉄筋片返しkey
        /// </summary>
        [DataMember]
        public int? HYOJI_JUN
        {
            get
            {
                return _HYOJI_JUN;
            }
            set
            {
                // Zero or negative orders are stored like any other value, and this class does no
                // sorting by it. Assigning 3 when 3 is held makes no call, while assigning 4
                // stores it and notifies once.
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>
        /// [CD_KBN = KB59]:入力区分
        /// </summary>
        /// <remarks>[CD_KBN = KB59]、[KBN_CD = X]:入力区分が「保持」かどうか</remarks>
        [DataMember]
        public string INPUT_KBN
        {
            get
            {
                return _INPUT_KBN;
            }
            set
            {
                // An equal string from any source, such as one read back from storage, does not
                // count as a change. Only a difference in content passes, so "x" over "X" is
                // stored and notified.
                if (value != _INPUT_KBN)
                {
                    _INPUT_KBN = value;
                    OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        /// <summary>
        /// 書式設定のセル背景色情報
        /// </summary>
        [DataMember]
        public int? ROW_COLOR
        {
            get
            {
                return _ROW_COLOR;
            }
            set
            {
                // The colour value is kept as a plain int? with no conversion or range check.
                // Negative numbers and null are accepted, and null over null makes no call.
                if (value != _ROW_COLOR)
                {
                    _ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        /// <summary>
        /// 縦籠用各半身高さ(全長=かしょ分、半身はここ！)
        /// </summary>
        [DataMember]
        public string TATEGU_KIGO
        {
            get
            {
                return _TATEGU_KIGO;
            }
            set
            {
                // TATEGU_KIGO and TATEGU_KASHO are set independently. A caller updating both gets
                // two separate OnPropertyChanged calls, in the order of assignment, and only one
                // if the other value was already equal.
                if (value != _TATEGU_KIGO)
                {
                    _TATEGU_KIGO = value;
                    OnPropertyChanged("TATEGU_KIGO");
                }
            }
        }

        /// <summary>
        /// 縦籠用各半身加工高さ(全長=かしょ分、半身はここ！)
        /// </summary>
        [DataMember]
        public int? TATEGU_KASHO
        {
            get
            {
                return _TATEGU_KASHO;
            }
            set
            {
                if (value != _TATEGU_KASHO)
                {
                    _TATEGU_KASHO = value;
                    OnPropertyChanged("TATEGU_KASHO");
                }
            }
        }

        /// <summary>
        /// 開き幅
        /// </summary>
        [DataMember]
        public int? KAIKO_HABA
        {
            get
            {
                return _KAIKO_HABA;
            }
            set
            {
                // Width and height are not checked against each other or against zero. Setting
                // KAIKO_HABA to 0 stores 0, which differs from null, and notifies.
                if (value != _KAIKO_HABA)
                {
                    _KAIKO_HABA = value;
                    OnPropertyChanged("KAIKO_HABA");
                }
            }
        }

        /// <summary>
        /// 開き高さ
        /// </summary>
        [DataMember]
        public int? KAIKO_TAKASA
        {
            get
            {
                return _KAIKO_TAKASA;
            }
            set
            {
                if (value != _KAIKO_TAKASA)
                {
                    _KAIKO_TAKASA = value;
                    OnPropertyChanged("KAIKO_TAKASA");
                }
            }
        }

        /// <summary>
        /// 【必須】桁用継手位置図形
        /// </summary>
        [DataMember]
        public string SHITA_JOIN_SHIJI
        {
            get
            {
                return _SHITA_JOIN_SHIJI;
            }
            set
            {
                // DataContractSerializer fills members through these setters without running
                // constructors. On deserialization an incoming non-null value passes this guard
                // and reaches OnPropertyChanged, while an incoming null matches the null field and
                // makes no call.
                if (value != _SHITA_JOIN_SHIJI)
                {
                    _SHITA_JOIN_SHIJI = value;
                    OnPropertyChanged("SHITA_JOIN_SHIJI");
                }
            }
        }

        /// <summary>
        /// [CD_KBN = KB68]:保持補正区分
        /// </summary>
        [DataMember]
        public string HOKYO_HOSEI_KBN
        {
            get
            {
                return _HOKYO_HOSEI_KBN;
            }
            set
            {
                if (value != _HOKYO_HOSEI_KBN)
                {
                    // HOKYO_HOSEI_KBN, HOKYO_KEIJO_KBN and HOKYO_CALC_KBN are independent strings.
                    // Nothing here checks that they agree with each other or belong to any code
                    // list.
                    _HOKYO_HOSEI_KBN = value;
                    OnPropertyChanged("HOKYO_HOSEI_KBN");
                }
            }
        }

        /// <summary>
        /// [CD_KBN = KB69]:保持景所区分
        /// </summary>
        [DataMember]
        public string HOKYO_KEIJO_KBN
        {
            get
            {
                return _HOKYO_KEIJO_KBN;
            }
            set
            {
                if (value != _HOKYO_KEIJO_KBN)
                {
                    _HOKYO_KEIJO_KBN = value;
                    OnPropertyChanged("HOKYO_KEIJO_KBN");
                }
            }
        }

        /// <summary>
        /// [CD_KBN = KB70]:保持計算式区分
        /// </summary>
        [DataMember]
        public string HOKYO_CALC_KBN
        {
            get
            {
                return _HOKYO_CALC_KBN;
            }
            set
            {
                if (value != _HOKYO_CALC_KBN)
                {
                    _HOKYO_CALC_KBN = value;
                    OnPropertyChanged("HOKYO_CALC_KBN");
                }
            }
        }

        /// <summary>
        /// 保持材コード
        /// </summary>
        [DataMember]
        public string HOKYO_ZAI_CD
        {
            get
            {
                return _HOKYO_ZAI_CD;
            }
            set
            {
                if (value != _HOKYO_ZAI_CD)
                {
                    // The code is kept exactly as assigned, with no trimming or case folding. " A"
                    // and "A" are different values and both pass the guard against each other.
                    _HOKYO_ZAI_CD = value;
                    OnPropertyChanged("HOKYO_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 保持径
        /// </summary>
        [DataMember]
        public int? HOKYO_KEI
        {
            get
            {
                return _HOKYO_KEI;
            }
            set
            {
                // HOKYO_KEI and HOKYO_LEN are plain stored numbers; setting one never recomputes
                // or notifies for the other.
                if (value != _HOKYO_KEI)
                {
                    _HOKYO_KEI = value;
                    OnPropertyChanged("HOKYO_KEI");
                }
            }
        }

        /// <summary>
        /// 保持長さ
        /// </summary>
        [DataMember]
        public int? HOKYO_LEN
        {
            get
            {
                return _HOKYO_LEN;
            }
            set
            {
                if (value != _HOKYO_LEN)
                {
                    _HOKYO_LEN = value;
                    OnPropertyChanged("HOKYO_LEN");
                }
            }
        }

        /// <summary>
        /// 保帯Ｌ計式
        /// </summary>
        [DataMember]
        public string HOKYO_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKYO_TEI_LEN_SHIKI;
            }
            set
            {
                // The text is held as given and not parsed or evaluated here. A malformed value is
                // stored and notified like any other differing string.
                if (value != _HOKYO_TEI_LEN_SHIKI)
                {
                    _HOKYO_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKYO_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// 保目Ｌ計式
        /// </summary>
        [DataMember]
        public string HOKYO_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKYO_TGT_LEN_SHIKI;
            }
            set
            {
                // HOKYO_TGT_LEN_SHIKI is separate from HOKYO_TEI_LEN_SHIKI, so changing one leaves
                // the other and its notifications untouched.
                if (value != _HOKYO_TGT_LEN_SHIKI)
                {
                    _HOKYO_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKYO_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// 保加所
        /// </summary>
        [DataMember]
        public int? HOKYO_TGT_KASHO
        {
            get
            {
                return _HOKYO_TGT_KASHO;
            }
            set
            {
                if (value != _HOKYO_TGT_KASHO)
                {
                    _HOKYO_TGT_KASHO = value;
                    OnPropertyChanged("HOKYO_TGT_KASHO");
                }
            }
        }

        /// <summary>
        /// 保ピッチ
        /// </summary>
        [DataMember]
        public int? HOKYO_PITCH
        {
            get
            {
                return _HOKYO_PITCH;
            }
            set
            {
                // HOKYO_PITCH and HOKYO_HON are not derived from each other. With a pitch of 200
                // and a count of 5, changing the pitch to 250 notifies only HOKYO_PITCH, and
                // HOKYO_HON stays 5.
                if (value != _HOKYO_PITCH)
                {
                    _HOKYO_PITCH = value;
                    OnPropertyChanged("HOKYO_PITCH");
                }
            }
        }

        /// <summary>
        /// 保本
        /// </summary>
        [DataMember]
        public int? HOKYO_HON
        {
            get
            {
                return _HOKYO_HON;
            }
            set
            {
                if (value != _HOKYO_HON)
                {
                    _HOKYO_HON = value;
                    OnPropertyChanged("HOKYO_HON");
                }
            }
        }

        /// <summary>
        /// 処理用１番ワイヤー材コード
        /// </summary>
        [DataMember]
        public string WIRE_CD_1
        {
            get
            {
                return _WIRE_CD_1;
            }
            set
            {
                // WIRE_CD_1 and WIRE_KASHO_1 pair up only by name. Each stores independently, so
                // one can be null while the other holds a value.
                if (value != _WIRE_CD_1)
                {
                    _WIRE_CD_1 = value;
                    OnPropertyChanged("WIRE_CD_1");
                }
            }
        }

        /// <summary>
        /// 処理用１番ワイヤー加所
        /// </summary>
        [DataMember]
        public int? WIRE_KASHO_1
        {
            get
            {
                return _WIRE_KASHO_1;
            }
            set
            {
                if (value != _WIRE_KASHO_1)
                {
                    _WIRE_KASHO_1 = value;
                    OnPropertyChanged("WIRE_KASHO_1");
                }
            }
        }

        /// <summary>
        /// 処理用２番ワイヤー材コード
        /// </summary>
        [DataMember]
        public string WIRE_CD_2
        {
            get
            {
                return _WIRE_CD_2;
            }
            set
            {
                if (value != _WIRE_CD_2)
                {
                    _WIRE_CD_2 = value;
                    OnPropertyChanged("WIRE_CD_2");
                }
            }
        }

        /// <summary>
        /// 処理用２番ワイヤー加所
        /// </summary>
        [DataMember]
        public int? WIRE_KASHO_2
        {
            get
            {
                return _WIRE_KASHO_2;
            }
            set
            {
                // The second wire pair follows the same rule. Clearing WIRE_KASHO_2 to null does
                // not clear WIRE_CD_2.
                if (value != _WIRE_KASHO_2)
                {
                    _WIRE_KASHO_2 = value;
                    OnPropertyChanged("WIRE_KASHO_2");
                }
            }
        }

        /// <summary>
        /// 縦継手加所全長用
        /// </summary>
        [DataMember]
        public int? YOSETSU_KASHO_TATE
        {
            get
            {
                return _YOSETSU_KASHO_TATE;
            }
            set
            {
                // YOSETSU_KASHO_TATE and YOSETSU_KASHO_YOKO are separate counts; no total is kept
                // or updated when either changes.
                if (value != _YOSETSU_KASHO_TATE)
                {
                    _YOSETSU_KASHO_TATE = value;
                    OnPropertyChanged("YOSETSU_KASHO_TATE");
                }
            }
        }

        /// <summary>
        /// 横継手加所用
        /// </summary>
        [DataMember]
        public int? YOSETSU_KASHO_YOKO
        {
            get
            {
                return _YOSETSU_KASHO_YOKO;
            }
            set
            {
                if (value != _YOSETSU_KASHO_YOKO)
                {
                    _YOSETSU_KASHO_YOKO = value;
                    OnPropertyChanged("YOSETSU_KASHO_YOKO");
                }
            }
        }

        /// <summary>
        /// 順番
        /// </summary>
        [DataMember]
        public int? SEQ
        {
            get
            {
                return _SEQ;
            }
            set
            {
                // SEQ is not tied to HYOJI_JUN or any other member. Duplicate SEQ values across
                // rows are not detected by this class.
                if (value != _SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>
        /// メモ
        /// </summary>
        [DataMember]
        public string MEMO
        {
            get
            {
                return _MEMO;
            }
            set
            {
                // Any length is accepted. Because of the guard, setting the same memo text twice
                // in a row makes one OnPropertyChanged call, not two.
                if (value != _MEMO)
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }

        #endregion

        #endregion
    }
}
