/*
 * Holds one row of list data as a flat set of nullable values that a data contract serializer can
 * carry, each exposed through a property marked [DataMember]. Each getter returns its private
 * backing field as it is. Each setter stores a new value only when it differs from the stored one,
 * then passes the property's name as a string to OnPropertyChanged, which is inherited from
 * KUserDataTypeBase. The members form an unsuffixed run from UPDATE_CD to SEQ and a second run
 * from UPDATE_CD_H to MEMO_H. No member is computed from another, and no setter checks ranges or
 * formats.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 形式レイアウト登録・更新処理 広域情報リスト 一覧データのユーザー定義データ型
    /// </summary>
    [DataContract]
    public class UdtKbshikiLandaniaAll : KUserDataTypeBase
    {
        #region フィールド

        /// <summary>
        /// The backing fields have no [DataMember] attribute, so serialization reaches them only
        /// through the properties below. Writing a field directly from inside the class skips both
        /// the change check and the OnPropertyChanged call.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// Nullable&lt;int&gt; fields start as null, not 0, so an unset number stays distinct from
        /// a stored zero. String fields also start as null rather than as an empty string.
        /// </summary>
        private Nullable<int> _TORI_KEY;
        private Nullable<int> _HYOJI_JUN;
        private string _INPUT_KBN;
        private Nullable<int> _ROW_COLOR;
        private Nullable<int> _KUTAI_KBN_CD;
        private string _KIGO;
        private string _BRIMENIX_CD_S;
        private string _BRIMENIX_CD_E;
        private string _TORI_NM;
        private Nullable<int> _TORI_BAISU;
        private string _HIDARI_KBN;
        private Nullable<int> _HIDARI_SUNPO;
        private Nullable<int> _SPAN;
        private string _MIGI_KBN;
        private Nullable<int> _MIGI_SUNPO;
        private Nullable<int> _KAIDAKA;
        private string _JOIN_KBN_UE;
        private string _JOIN_BUI_MOJI_UE;
        private string _JOIN_KIGO_UE;
        private Nullable<int> _JOIN_SUNPO_UE;
        private string _JOIN_KATA_SHIJI_UE;
        private string _JOIN_BUI_MOJI_SHITA;
        private string _JOIN_KIGO_SHITA;
        private Nullable<int> _JOIN_SUNPO_SHITA;
        private Nullable<int> _JOIN_KUTAI_KBN_CD_HIDARI;
        private Nullable<int> _JOIN_KUTAI_KBN_CD_MIGI;
        private string _KATASHU_CD_HIDARI_KOGUCHI;
        private string _KATASHU_CD_MIGI_KOGUCHI;
        private Nullable<int> _YOSETSU_KASHO_TATE;
        private Nullable<int> _YOSETSU_KASHO_YOKO;
        private string _MEMO;
        private Nullable<int> _ID;
        private Nullable<int> _SEQ;
        /// <summary>
        /// The fields from here to _MEMO_H form the second run. Nine of them share a name with an
        /// unsuffixed field apart from the H suffix. Each is stored and notified on its own, so
        /// setting one never changes its counterpart.
        /// </summary>
        private string _UPDATE_CD_H;
        private Nullable<int> _TORI_KEY_H;
        /// <summary>
        /// _LANDANIA_KEY and the fields after it, up to _WIRE_KASHO_2, have no unsuffixed
        /// counterpart anywhere in the class.
        /// </summary>
        private Nullable<int> _LANDANIA_KEY;
        private Nullable<int> _HYOJI_JUN_H;
        private string _INPUT_KBN_H;
        private Nullable<int> _ROW_COLOR_H;
        private string _TATEGU_KIGO;
        private Nullable<int> _TATEGU_KASHO;
        private Nullable<int> _KAIKO_HABA;
        private Nullable<int> _KAIKO_TAKASA;
        private string _SHITA_JOIN_SHIJI;
        private string _HOKYO_HOSEI_KBN;
        private string _HOKYO_KEIJO_KBN;
        private string _HOKYO_CALC_KBN;
        private string _HOKYO_ZAI_CD;
        private Nullable<int> _HOKYO_KEI;
        private Nullable<int> _HOKYO_LEN;
        private string _HOKYO_TEI_LEN_SHIKI;
        private string _HOKYO_TGT_LEN_SHIKI;
        private Nullable<int> _HOKYO_TGT_KASHO;
        private Nullable<int> _HOKYO_PITCH;
        private Nullable<int> _HOKYO_HON;
        private string _WIRE_CD_1;
        private Nullable<int> _WIRE_KASHO_1;
        private string _WIRE_CD_2;
        private Nullable<int> _WIRE_KASHO_2;
        private Nullable<int> _YOSETSU_KASHO_TATE_H;
        private Nullable<int> _YOSETSU_KASHO_YOKO_H;
        private Nullable<int> _SEQ_H;
        private string _MEMO_H;

        #endregion

        #region プロパティ

        /// <summary> 更新者コード </summary>
        [DataMember]
        public string UPDATE_CD
        {
            // The getter substitutes no default, so a consumer reads null for any value that was
            // never set or was cleared.
            get { return _UPDATE_CD; }
            set
            {
                // For strings, != compares content ordinally and is case-sensitive. Setting "A"
                // over "A" does nothing, while "a" over "A", or "" over null, counts as a change
                // and notifies.
                if (value != _UPDATE_CD)
                {
                    // The field is assigned before the call, so a read of UPDATE_CD made during
                    // OnPropertyChanged already returns the new value. Swapping the two lines
                    // would expose the old one.
                    _UPDATE_CD = value;
                    // The compiler does not check this string literal against the property name.
                    // Renaming the property leaves "UPDATE_CD" unchanged here, so the two can
                    // drift apart.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary> 取引先キー </summary>
        [DataMember]
        public Nullable<int> TORI_KEY
        {
            get { return _TORI_KEY; }
            set
            {
                // Nullable<int> uses the lifted != operator. Setting null over null is equal, so
                // nothing happens. Setting 0 over null is unequal, so it notifies. Setting 5 twice
                // in a row notifies only the first time.
                if (value != _TORI_KEY)
                {
                    _TORI_KEY = value;
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary> 表示順 </summary>
        [DataMember]
        public Nullable<int> HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                // Because equal values return early, a call to OnPropertyChanged that sets
                // HYOJI_JUN back to the same value ends without a second notification.
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary> 入力区分 </summary>
        [DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set
            {
                // Whitespace counts in the comparison, so "1 " over "1" is treated as a change.
                // Callers that want trimmed text must trim before assigning.
                if (value != _INPUT_KBN)
                {
                    _INPUT_KBN = value;
                    OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        /// <summary> 行色  </summary>
        [DataMember]
        public Nullable<int> ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set
            {
                // During deserialization, DataContractSerializer builds the object without running
                // constructors, so the fields hold null. It then calls each setter, so every
                // non-null incoming value passes this check and reaches OnPropertyChanged.
                if (value != _ROW_COLOR)
                {
                    _ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        /// <summary> 工区使用区分コード </summary>
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                // The value is accepted as any int. Negative numbers and int.MaxValue pass
                // unchanged, since the setter checks only equality with the stored value.
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary> 記号 </summary>
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                // An empty string and null are distinct stored values here. Clearing the field
                // with "" after null notifies, and clearing it with null after "" notifies as
                // well.
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary> 開始改CD </summary>
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                // No Name is given to [DataMember], so the serialized member name is the property
                // name, such as "BRIMENIX_CD_S". Renaming the property changes that name for every
                // peer reading the data.
                if (value != _BRIMENIX_CD_S)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        /// <summary> 終了改CD  </summary>
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                // Without an Order, DataContractSerializer writes these members alphabetically
                // after the base-class members. For example, BRIMENIX_CD_E is written before
                // BRIMENIX_CD_S even though it is declared after it.
                if (value != _BRIMENIX_CD_E)
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        /// <summary> 取引先名</summary>
        [DataMember]
        public string TORI_NM
        {
            get { return _TORI_NM; }
            set
            {
                if (value != _TORI_NM)
                {
                    _TORI_NM = value;
                    OnPropertyChanged("TORI_NM");
                }
            }
        }

        /// <summary> 取引先倍数 </summary>
        [DataMember]
        public Nullable<int> TORI_BAISU
        {
            get { return _TORI_BAISU; }
            set
            {
                // As a Nullable<int>, TORI_BAISU can be absent (null), which is a separate state
                // from a value of 0. Setting 0 over null counts as a change.
                if (value != _TORI_BAISU)
                {
                    _TORI_BAISU = value;
                    OnPropertyChanged("TORI_BAISU");
                }
            }
        }

        /// <summary> 左区分  </summary>
        [DataMember]
        public string HIDARI_KBN
        {
            get { return _HIDARI_KBN; }
            set
            {
                if (value != _HIDARI_KBN)
                {
                    _HIDARI_KBN = value;
                    OnPropertyChanged("HIDARI_KBN");
                }
            }
        }

        /// <summary> 左寸法</summary>
        [DataMember]
        public Nullable<int> HIDARI_SUNPO
        {
            get { return _HIDARI_SUNPO; }
            set
            {
                // HIDARI_SUNPO, SPAN and MIGI_SUNPO are stored separately. Setting one neither
                // recalculates nor notifies the others, and only this property's name is passed.
                if (value != _HIDARI_SUNPO)
                {
                    _HIDARI_SUNPO = value;
                    OnPropertyChanged("HIDARI_SUNPO");
                }
            }
        }

        /// <summary> SPAN </summary>
        [DataMember]
        public Nullable<int> SPAN
        {
            get { return _SPAN; }
            set
            {
                // A null SPAN and a SPAN of 0 are different states. Assigning 0 to a fresh
                // instance notifies, and assigning it again does not.
                if (value != _SPAN)
                {
                    _SPAN = value;
                    OnPropertyChanged("SPAN");
                }
            }
        }

        /// <summary> 右区分 </summary>
        [DataMember]
        public string MIGI_KBN
        {
            get { return _MIGI_KBN; }
            set
            {
                if (value != _MIGI_KBN)
                {
                    _MIGI_KBN = value;
                    OnPropertyChanged("MIGI_KBN");
                }
            }
        }

        /// <summary> 右寸法 </summary>
        [DataMember]
        public Nullable<int> MIGI_SUNPO
        {
            get { return _MIGI_SUNPO; }
            set
            {
                if (value != _MIGI_SUNPO)
                {
                    _MIGI_SUNPO = value;
                    OnPropertyChanged("MIGI_SUNPO");
                }
            }
        }

        /// <summary> 改高 </summary>
        [DataMember]
        public Nullable<int> KAIDAKA
        {
            get { return _KAIDAKA; }
            set
            {
                // KAIDAKA is set only through its own setter, and no other property in the class
                // changes it.
                if (value != _KAIDAKA)
                {
                    _KAIDAKA = value;
                    OnPropertyChanged("KAIDAKA");
                }
            }
        }

        /// <summary> ジョイント区分 UE </summary>
        [DataMember]
        public string JOIN_KBN_UE
        {
            get { return _JOIN_KBN_UE; }
            set
            {
                // Among the JOIN_* members, JOIN_KBN_UE and JOIN_KATA_SHIJI_UE have no SHITA
                // counterpart in this class. The UE and SHITA values that do pair up are still set
                // independently.
                if (value != _JOIN_KBN_UE)
                {
                    _JOIN_KBN_UE = value;
                    OnPropertyChanged("JOIN_KBN_UE");
                }
            }
        }

        /// <summary> ジョイント文字 </summary>
        [DataMember]
        public string JOIN_BUI_MOJI_UE
        {
            get { return _JOIN_BUI_MOJI_UE; }
            set
            {
                if (value != _JOIN_BUI_MOJI_UE)
                {
                    _JOIN_BUI_MOJI_UE = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_UE");
                }
            }
        }

        /// <summary> ジョイント記号 UE </summary>
        [DataMember]
        public string JOIN_KIGO_UE
        {
            get { return _JOIN_KIGO_UE; }
            set
            {
                if (value != _JOIN_KIGO_UE)
                {
                    _JOIN_KIGO_UE = value;
                    OnPropertyChanged("JOIN_KIGO_UE");
                }
            }
        }

        /// <summary> ジョイント寸法値 UE </summary>
        [DataMember]
        public Nullable<int> JOIN_SUNPO_UE
        {
            get { return _JOIN_SUNPO_UE; }
            set
            {
                // JOIN_SUNPO_UE and JOIN_SUNPO_SHITA are separate fields, and the class keeps no
                // relation between them. Setting one leaves the other as it was.
                if (value != _JOIN_SUNPO_UE)
                {
                    _JOIN_SUNPO_UE = value;
                    OnPropertyChanged("JOIN_SUNPO_UE");
                }
            }
        }

        /// <summary> ジョイント形状指示 UE </summary>
        [DataMember]
        public string JOIN_KATA_SHIJI_UE
        {
            get { return _JOIN_KATA_SHIJI_UE; }
            set
            {
                if (value != _JOIN_KATA_SHIJI_UE)
                {
                    _JOIN_KATA_SHIJI_UE = value;
                    OnPropertyChanged("JOIN_KATA_SHIJI_UE");
                }
            }
        }

        /// <summary> ジョイント文字 SHITA </summary>
        [DataMember]
        public string JOIN_BUI_MOJI_SHITA
        {
            get { return _JOIN_BUI_MOJI_SHITA; }
            set
            {
                // The comparison uses the full string content. A value that differs from
                // JOIN_BUI_MOJI_UE only in case or width is still stored as its own text.
                if (value != _JOIN_BUI_MOJI_SHITA)
                {
                    _JOIN_BUI_MOJI_SHITA = value;
                    OnPropertyChanged("JOIN_BUI_MOJI_SHITA");
                }
            }
        }

        /// <summary> ジョイント記号 SHITA </summary>
        [DataMember]
        public string JOIN_KIGO_SHITA
        {
            get { return _JOIN_KIGO_SHITA; }
            set
            {
                if (value != _JOIN_KIGO_SHITA)
                {
                    _JOIN_KIGO_SHITA = value;
                    OnPropertyChanged("JOIN_KIGO_SHITA");
                }
            }
        }

        /// <summary> ジョイント寸法値 SHITA </summary>
        [DataMember]
        public Nullable<int> JOIN_SUNPO_SHITA
        {
            get { return _JOIN_SUNPO_SHITA; }
            set
            {
                if (value != _JOIN_SUNPO_SHITA)
                {
                    _JOIN_SUNPO_SHITA = value;
                    OnPropertyChanged("JOIN_SUNPO_SHITA");
                }
            }
        }

        /// <summary> ジョイント使用工区区分左 </summary>
        [DataMember]
        public Nullable<int> JOIN_KUTAI_KBN_CD_HIDARI
        {
            get { return _JOIN_KUTAI_KBN_CD_HIDARI; }
            set
            {
                // The left and right JOIN_KUTAI_KBN_CD values are independent of each other and of
                // KUTAI_KBN_CD. Each notifies under its own name only.
                if (value != _JOIN_KUTAI_KBN_CD_HIDARI)
                {
                    _JOIN_KUTAI_KBN_CD_HIDARI = value;
                    OnPropertyChanged("JOIN_KUTAI_KBN_CD_HIDARI");
                }
            }
        }

        /// <summary> ジョイント使用工区区分右 </summary>
        [DataMember]
        public Nullable<int> JOIN_KUTAI_KBN_CD_MIGI
        {
            get { return _JOIN_KUTAI_KBN_CD_MIGI; }
            set
            {
                if (value != _JOIN_KUTAI_KBN_CD_MIGI)
                {
                    _JOIN_KUTAI_KBN_CD_MIGI = value;
                    OnPropertyChanged("JOIN_KUTAI_KBN_CD_MIGI");
                }
            }
        }

        /// <summary> 形種コード左小口 </summary>
        [DataMember]
        public string KATASHU_CD_HIDARI_KOGUCHI
        {
            get { return _KATASHU_CD_HIDARI_KOGUCHI; }
            set
            {
                // The left and right KATASHU_CD_*_KOGUCHI codes are stored as given, and nothing
                // in this class looks them up or validates them.
                if (value != _KATASHU_CD_HIDARI_KOGUCHI)
                {
                    _KATASHU_CD_HIDARI_KOGUCHI = value;
                    OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI");
                }
            }
        }

        /// <summary> 形種コード右小口 </summary>
        [DataMember]
        public string KATASHU_CD_MIGI_KOGUCHI
        {
            get { return _KATASHU_CD_MIGI_KOGUCHI; }
            set
            {
                if (value != _KATASHU_CD_MIGI_KOGUCHI)
                {
                    _KATASHU_CD_MIGI_KOGUCHI = value;
                    OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI");
                }
            }
        }

        /// <summary> 溶接箇所縦 </summary>
        [DataMember]
        public Nullable<int> YOSETSU_KASHO_TATE
        {
            get { return _YOSETSU_KASHO_TATE; }
            set
            {
                // YOSETSU_KASHO_TATE is separate from YOSETSU_KASHO_TATE_H. Writing one raises
                // OnPropertyChanged only with "YOSETSU_KASHO_TATE" and never touches the suffixed
                // field.
                if (value != _YOSETSU_KASHO_TATE)
                {
                    _YOSETSU_KASHO_TATE = value;
                    OnPropertyChanged("YOSETSU_KASHO_TATE");
                }
            }
        }

        /// <summary> 溶接箇所横 </summary>
        [DataMember]
        public Nullable<int> YOSETSU_KASHO_YOKO
        {
            get { return _YOSETSU_KASHO_YOKO; }
            set
            {
                if (value != _YOSETSU_KASHO_YOKO)
                {
                    _YOSETSU_KASHO_YOKO = value;
                    OnPropertyChanged("YOSETSU_KASHO_YOKO");
                }
            }
        }

        /// <summary> 特記事項 </summary>
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                // MEMO accepts a string of any length. Two notes that differ only in trailing
                // spaces or line breaks are unequal and notify.
                if (value != _MEMO)
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary> ランク付けの数値  </summary>
        [DataMember]
        public Nullable<int> ID
        {
            get { return _ID; }
            set
            {
                // ID is a plain nullable value. The class neither generates it nor checks it for
                // uniqueness, so two instances can hold the same ID.
                if (value != _ID)
                {
                    _ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary> 行色フラグ数値 </summary>
        [DataMember]
        public Nullable<int> SEQ
        {
            get { return _SEQ; }
            set
            {
                if (value != _SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary> 更新者コード </summary>
        [DataMember]
        public string UPDATE_CD_H
        {
            get { return _UPDATE_CD_H; }
            set
            {
                // UPDATE_CD_H is a separate serialized member from UPDATE_CD. Setting it leaves
                // UPDATE_CD untouched, and the data contract carries both values.
                if (value != _UPDATE_CD_H)
                {
                    _UPDATE_CD_H = value;
                    OnPropertyChanged("UPDATE_CD_H");
                }
            }
        }

        /// <summary> 取引先キー Landania </summary>
        [DataMember]
        public Nullable<int> TORI_KEY_H
        {
            get { return _TORI_KEY_H; }
            set
            {
                if (value != _TORI_KEY_H)
                {
                    _TORI_KEY_H = value;
                    OnPropertyChanged("TORI_KEY_H");
                }
            }
        }

        /// <summary> 広域情報キー</summary>
        [DataMember]
        public Nullable<int> LANDANIA_KEY
        {
            get { return _LANDANIA_KEY; }
            set
            {
                // LANDANIA_KEY has no counterpart in the unsuffixed run. It starts as null and
                // keeps whatever value was last assigned, with no check.
                if (value != _LANDANIA_KEY)
                {
                    _LANDANIA_KEY = value;
                    OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        /// <summary> 表示順　取引先マスタと重複のため、Hを加える</summary>
        [DataMember]
        public Nullable<int> HYOJI_JUN_H
        {
            get { return _HYOJI_JUN_H; }
            set
            {
                if (value != _HYOJI_JUN_H)
                {
                    _HYOJI_JUN_H = value;
                    OnPropertyChanged("HYOJI_JUN_H");
                }
            }
        }

        /// <summary>
        /// INPUT_KBN_H follows the same ordinal, case-sensitive string comparison as INPUT_KBN, but
        /// it stores and notifies separately from it.
        /// </summary>
        [DataMember]
        public string INPUT_KBN_H
        {
            get { return _INPUT_KBN_H; }
            set
            {
                if (value != _INPUT_KBN_H)
                {
                    _INPUT_KBN_H = value;
                    OnPropertyChanged("INPUT_KBN_H");
                }
            }
        }

        /// <summary> 行色　取引先マスタと重複のため、Hを加える  </summary>
        [DataMember]
        public Nullable<int> ROW_COLOR_H
        {
            get { return _ROW_COLOR_H; }
            set
            {
                // ROW_COLOR_H compares with the lifted operator, so moving from null to any
                // number, or back to null, always notifies.
                if (value != _ROW_COLOR_H)
                {
                    _ROW_COLOR_H = value;
                    OnPropertyChanged("ROW_COLOR_H");
                }
            }
        }

        /// <summary> 楯枠記号　 </summary>
        [DataMember]
        public string TATEGU_KIGO
        {
            get { return _TATEGU_KIGO; }
            set
            {
                if (value != _TATEGU_KIGO)
                {
                    _TATEGU_KIGO = value;
                    OnPropertyChanged("TATEGU_KIGO");
                }
            }
        }

        /// <summary> 楯枠箇所  </summary>
        [DataMember]
        public Nullable<int> TATEGU_KASHO
        {
            get { return _TATEGU_KASHO; }
            set
            {
                // TATEGU_KASHO and TATEGU_KIGO are independent. A number can be stored here while
                // the code string stays null.
                if (value != _TATEGU_KASHO)
                {
                    _TATEGU_KASHO = value;
                    OnPropertyChanged("TATEGU_KASHO");
                }
            }
        }

        /// <summary> 改口幅 </summary>
        [DataMember]
        public Nullable<int> KAIKO_HABA
        {
            get { return _KAIKO_HABA; }
            set
            {
                // KAIKO_HABA and KAIKO_TAKASA accept any int, including 0 and negative values, and
                // the class checks nothing between them.
                if (value != _KAIKO_HABA)
                {
                    _KAIKO_HABA = value;
                    OnPropertyChanged("KAIKO_HABA");
                }
            }
        }

        /// <summary> 改口高さ </summary>
        [DataMember]
        public Nullable<int> KAIKO_TAKASA
        {
            get { return _KAIKO_TAKASA; }
            set
            {
                if (value != _KAIKO_TAKASA)
                {
                    _KAIKO_TAKASA = value;
                    OnPropertyChanged("KAIKO_TAKASA");
                }
            }
        }

        /// <summary> 下方ジョイント指示 </summary>
        [DataMember]
        public string SHITA_JOIN_SHIJI
        {
            get { return _SHITA_JOIN_SHIJI; }
            set
            {
                if (value != _SHITA_JOIN_SHIJI)
                {
                    _SHITA_JOIN_SHIJI = value;
                    OnPropertyChanged("SHITA_JOIN_SHIJI");
                }
            }
        }

        /// <summary> 補強金物区分 </summary>
        [DataMember]
        public string HOKYO_HOSEI_KBN
        {
            get { return _HOKYO_HOSEI_KBN; }
            set
            {
                // The HOKYO_*_KBN values are plain strings that are compared ordinally. The class
                // does not restrict them to any set of codes.
                if (value != _HOKYO_HOSEI_KBN)
                {
                    _HOKYO_HOSEI_KBN = value;
                    OnPropertyChanged("HOKYO_HOSEI_KBN");
                }
            }
        }

        /// <summary> 補強形状区分 </summary>
        [DataMember]
        public string HOKYO_KEIJO_KBN
        {
            get { return _HOKYO_KEIJO_KBN; }
            set
            {
                if (value != _HOKYO_KEIJO_KBN)
                {
                    _HOKYO_KEIJO_KBN = value;
                    OnPropertyChanged("HOKYO_KEIJO_KBN");
                }
            }
        }

        /// <summary> 補強計算区分 </summary>
        [DataMember]
        public string HOKYO_CALC_KBN
        {
            get { return _HOKYO_CALC_KBN; }
            set
            {
                if (value != _HOKYO_CALC_KBN)
                {
                    _HOKYO_CALC_KBN = value;
                    OnPropertyChanged("HOKYO_CALC_KBN");
                }
            }
        }

        /// <summary> 補強材コード </summary>
        [DataMember]
        public string HOKYO_ZAI_CD
        {
            get { return _HOKYO_ZAI_CD; }
            set
            {
                if (value != _HOKYO_ZAI_CD)
                {
                    _HOKYO_ZAI_CD = value;
                    OnPropertyChanged("HOKYO_ZAI_CD");
                }
            }
        }

        /// <summary> 補強形式 </summary>
        [DataMember]
        public Nullable<int> HOKYO_KEI
        {
            // HOKYO_KEI is a Nullable<int>, unlike the string HOKYO_*_KBN members, so it uses
            // value equality rather than string comparison.
            get { return _HOKYO_KEI; }
            set
            {
                if (value != _HOKYO_KEI)
                {
                    _HOKYO_KEI = value;
                    OnPropertyChanged("HOKYO_KEI");
                }
            }
        }

        /// <summary> 補強長さ </summary>
        [DataMember]
        public Nullable<int> HOKYO_LEN
        {
            get { return _HOKYO_LEN; }
            set
            {
                if (value != _HOKYO_LEN)
                {
                    _HOKYO_LEN = value;
                    OnPropertyChanged("HOKYO_LEN");
                }
            }
        }

        /// <summary> 補強手摺長式 </summary>
        [DataMember]
        public string HOKYO_TEI_LEN_SHIKI
        {
            get { return _HOKYO_TEI_LEN_SHIKI; }
            set
            {
                // HOKYO_TEI_LEN_SHIKI is kept only as text, and nothing in this class parses or
                // evaluates it. Changing a single character counts as a change.
                if (value != _HOKYO_TEI_LEN_SHIKI)
                {
                    _HOKYO_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKYO_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary> 補強対象長式 </summary>
        [DataMember]
        public string HOKYO_TGT_LEN_SHIKI
        {
            get { return _HOKYO_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKYO_TGT_LEN_SHIKI)
                {
                    _HOKYO_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKYO_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary> 補強対象箇所 </summary>
        [DataMember]
        public Nullable<int> HOKYO_TGT_KASHO
        {
            get { return _HOKYO_TGT_KASHO; }
            set
            {
                if (value != _HOKYO_TGT_KASHO)
                {
                    _HOKYO_TGT_KASHO = value;
                    OnPropertyChanged("HOKYO_TGT_KASHO");
                }
            }
        }

        /// <summary> 補強ピッチ </summary>
        [DataMember]
        public Nullable<int> HOKYO_PITCH
        {
            get { return _HOKYO_PITCH; }
            set
            {
                // HOKYO_PITCH and HOKYO_HON are separate values. Neither is derived from the other
                // or from HOKYO_LEN here, so a caller must set each one.
                if (value != _HOKYO_PITCH)
                {
                    _HOKYO_PITCH = value;
                    OnPropertyChanged("HOKYO_PITCH");
                }
            }
        }

        /// <summary> 補強本数 </summary>
        [DataMember]
        public Nullable<int> HOKYO_HON
        {
            get { return _HOKYO_HON; }
            set
            {
                // Because the comparison returns early on equal values, assigning the same
                // HOKYO_HON repeatedly raises only one notification.
                if (value != _HOKYO_HON)
                {
                    _HOKYO_HON = value;
                    OnPropertyChanged("HOKYO_HON");
                }
            }
        }

        /// <summary> ワイヤーCD１ </summary>
        [DataMember]
        public string WIRE_CD_1
        {
            get { return _WIRE_CD_1; }
            set
            {
                if (value != _WIRE_CD_1)
                {
                    _WIRE_CD_1 = value;
                    OnPropertyChanged("WIRE_CD_1");
                }
            }
        }

        /// <summary> ワイヤー箇所１ </summary>
        [DataMember]
        public Nullable<int> WIRE_KASHO_1
        {
            get { return _WIRE_KASHO_1; }
            set
            {
                // WIRE_KASHO_1 belongs with WIRE_CD_1 by name only. The class enforces no pairing,
                // so either one can be null while the other is set.
                if (value != _WIRE_KASHO_1)
                {
                    _WIRE_KASHO_1 = value;
                    OnPropertyChanged("WIRE_KASHO_1");
                }
            }
        }

        /// <summary> ワイヤーCD2 </summary>
        [DataMember]
        public string WIRE_CD_2
        {
            get { return _WIRE_CD_2; }
            set
            {
                // WIRE_CD_2 is a separate slot from WIRE_CD_1. Assigning the same code to both is
                // allowed, and each notifies under its own name.
                if (value != _WIRE_CD_2)
                {
                    _WIRE_CD_2 = value;
                    OnPropertyChanged("WIRE_CD_2");
                }
            }
        }

        /// <summary> ワイヤー箇所２ </summary>
        [DataMember]
        public Nullable<int> WIRE_KASHO_2
        {
            get { return _WIRE_KASHO_2; }
            set
            {
                if (value != _WIRE_KASHO_2)
                {
                    _WIRE_KASHO_2 = value;
                    OnPropertyChanged("WIRE_KASHO_2");
                }
            }
        }

        /// <summary> 溶接箇所縦 </summary>
        [DataMember]
        public Nullable<int> YOSETSU_KASHO_TATE_H
        {
            get { return _YOSETSU_KASHO_TATE_H; }
            set
            {
                // YOSETSU_KASHO_TATE_H starts as null and is set only here, so it can differ from
                // YOSETSU_KASHO_TATE at any time.
                if (value != _YOSETSU_KASHO_TATE_H)
                {
                    _YOSETSU_KASHO_TATE_H = value;
                    OnPropertyChanged("YOSETSU_KASHO_TATE_H");
                }
            }
        }

        /// <summary> 溶接箇所横 </summary>
        [DataMember]
        public Nullable<int> YOSETSU_KASHO_YOKO_H
        {
            get { return _YOSETSU_KASHO_YOKO_H; }
            set
            {
                if (value != _YOSETSU_KASHO_YOKO_H)
                {
                    _YOSETSU_KASHO_YOKO_H = value;
                    OnPropertyChanged("YOSETSU_KASHO_YOKO_H");
                }
            }
        }

        /// <summary> ランク付けの数値 </summary>
        [DataMember]
        public Nullable<int> SEQ_H
        {
            get { return _SEQ_H; }
            set
            {
                // SEQ_H and SEQ are separate serialized members. A value stored in one is never
                // copied to the other by this class.
                if (value != _SEQ_H)
                {
                    _SEQ_H = value;
                    OnPropertyChanged("SEQ_H");
                }
            }
        }

        /// <summary> 特記事項 </summary>
        [DataMember]
        public string MEMO_H
        {
            get { return _MEMO_H; }
            set
            {
                // MEMO_H follows the same string rules as MEMO. It is the last member declared,
                // yet when written without an Order it falls between other members alphabetically.
                if (value != _MEMO_H)
                {
                    _MEMO_H = value;
                    OnPropertyChanged("MEMO_H");
                }
            }
        }

        #endregion
    }
}
