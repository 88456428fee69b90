using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 面台帳情報構築テーブルのデータクラス
    /// </summary>
    [DataContract]
    public class UdtChikakabeListIndex : KUserDataTypeBase
    {
        /// <summary>
        /// 部位コード
        /// </summary>
        private int? _BUI_CD;
        /// <summary>
        /// Nullable key value. The setter's lifted != treats null and 0 as different values, so
        /// assigning 0 to a new instance stores it and raises a notification. Assigning null when
        /// the field is already null does nothing.
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            // Returns the stored field unchanged. BUI_CD is not involved in any ordering or
            // derived value elsewhere in the class.
            get { return this._BUI_CD; }
            set
            {
                // Comparing with the stored field before writing means that assigning the same
                // value again raises no OnPropertyChanged, so listeners hear only about real
                // changes.
                if (value != this._BUI_CD)
                {
                    // The field is written before the notification, so a handler that reads BUI_CD
                    // back during OnPropertyChanged already sees the new value; swapping these two
                    // lines would hand it the old one.
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }
        /// <summary>
        /// 記号
        /// </summary>
        private string _KIGO;
        /// <summary>
        /// String codes are compared with the string != operator, which is ordinal and
        /// case-sensitive. Replacing "A" with "a" therefore counts as a change and notifies, while
        /// assigning an equal string held in a different instance does not.
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get { return this._KIGO; }
            set
            {
                // Equality is decided by string content, not by reference, so a freshly built copy
                // of the same text leaves the field and the listeners untouched.
                if (value != this._KIGO)
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }
        /// <summary>
        /// 改訂SEQ(施工明細SEQT)
        /// </summary>
        private int? _BRIMENIX_SEQ;
        /// <summary>
        /// Nullable sequence number with the same change test. Nothing here checks its range, so
        /// zero or negative values are stored exactly as given.
        /// </summary>
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            get { return this._BRIMENIX_SEQ; }
            set
            {
                if (value != this._BRIMENIX_SEQ)
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }
        /// <summary>
        /// 今回供給区分
        /// </summary>
        private string _CON_KYODO_CD;
        /// <summary>
        /// Kept as text and never parsed. The class does not compare it with the
        /// HOKA_n_CON_KYODO_CD members, so each of them is set independently of this one.
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return this._CON_KYODO_CD; }
            set
            {
                if (value != this._CON_KYODO_CD)
                {
                    this._CON_KYODO_CD = value;
                    this.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// 型種別コード
        /// </summary>
        private string _KATASHU_CD;
        /// <summary>
        /// Row-level code. Items 1 to 4 each have their own HOKA_n_KATASHU_CD, and this property
        /// neither feeds nor overrides them.
        /// </summary>
        [DataMember]
        public string KATASHU_CD
        {
            get { return this._KATASHU_CD; }
            set
            {
                if (value != this._KATASHU_CD)
                {
                    this._KATASHU_CD = value;
                    this.OnPropertyChanged("KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// 集計部位コード
        /// </summary>
        private int? _SHUKEI_BUI_CD;
        /// <summary>
        /// Independent of BUI_CD: setting either one never updates or notifies the other, so any
        /// link between the two must be kept by whoever fills the row.
        /// </summary>
        [DataMember]
        public int? SHUKEI_BUI_CD
        {
            get { return this._SHUKEI_BUI_CD; }
            set
            {
                if (value != this._SHUKEI_BUI_CD)
                {
                    this._SHUKEI_BUI_CD = value;
                    this.OnPropertyChanged("SHUKEI_BUI_CD");
                }
            }
        }
        /// <summary>
        /// 記号印刷フラグ
        /// </summary>
        private bool? _KIGO_PRINT_FLG;
        /// <summary>
        /// Three-state flag. To the lifted != operator, null, true and false are all distinct, so a
        /// move from null to false is a change and notifies.
        /// </summary>
        [DataMember]
        public bool? KIGO_PRINT_FLG
        {
            get { return this._KIGO_PRINT_FLG; }
            set
            {
                // With bool? the comparison is lifted, so it works without unwrapping and cannot
                // throw when either side is null.
                if (value != this._KIGO_PRINT_FLG)
                {
                    this._KIGO_PRINT_FLG = value;
                    this.OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }
        /// <summary>
        /// 厚ﾒｰﾀ/積
        /// </summary>
        private decimal? _ATSU_METER;
        /// <summary>
        /// Decimal equality ignores trailing zeros. With 0.30 stored, assigning 0.3 fails the !=
        /// test, so the field keeps 0.30 together with its scale and no notification is raised.
        /// </summary>
        [DataMember]
        public decimal? ATSU_METER
        {
            get { return this._ATSU_METER; }
            set
            {
                // Because of that decimal rule, the text form of the stored value can differ from
                // the last value a caller assigned, even though the two compare equal.
                if (value != this._ATSU_METER)
                {
                    this._ATSU_METER = value;
                    this.OnPropertyChanged("ATSU_METER");
                }
            }
        }
        /// <summary>
        /// 外側L
        /// </summary>
        private string _SOTO_L;
        /// <summary>
        /// Stored as text, not as a number. No code here ties it to SOTO_H or to SOTO_ANCHOR_KBN.
        /// </summary>
        [DataMember]
        public string SOTO_L
        {
            get { return this._SOTO_L; }
            set
            {
                if (value != this._SOTO_L)
                {
                    this._SOTO_L = value;
                    this.OnPropertyChanged("SOTO_L");
                }
            }
        }
        /// <summary>
        /// 外側H
        /// </summary>
        private string _SOTO_H;
        /// <summary>
        /// Set on its own. Changing SOTO_L or SOTO_H raises a notification only for the property
        /// that was assigned.
        /// </summary>
        [DataMember]
        public string SOTO_H
        {
            get { return this._SOTO_H; }
            set
            {
                if (value != this._SOTO_H)
                {
                    this._SOTO_H = value;
                    this.OnPropertyChanged("SOTO_H");
                }
            }
        }
        /// <summary>
        /// 外側鉄筋かぶり区分(アンカー区分)※外側L,H または 内側L,Hで情報を使い分ける
        /// </summary>
        private string _SOTO_ANCHOR_KBN;
        /// <summary>
        /// Changing this code raises a notification only for SOTO_ANCHOR_KBN; SOTO_L and SOTO_H
        /// keep their values and raise nothing.
        /// </summary>
        [DataMember]
        public string SOTO_ANCHOR_KBN
        {
            get { return this._SOTO_ANCHOR_KBN; }
            set
            {
                if (value != this._SOTO_ANCHOR_KBN)
                {
                    this._SOTO_ANCHOR_KBN = value;
                    this.OnPropertyChanged("SOTO_ANCHOR_KBN");
                }
            }
        }
        /// <summary>
        /// 内側L
        /// </summary>
        private string _UCHI_L;
        /// <summary>
        /// Inner-face counterpart of SOTO_L, with the same text storage and the same change test;
        /// the two faces never copy values to each other.
        /// </summary>
        [DataMember]
        public string UCHI_L
        {
            get { return this._UCHI_L; }
            set
            {
                if (value != this._UCHI_L)
                {
                    this._UCHI_L = value;
                    this.OnPropertyChanged("UCHI_L");
                }
            }
        }
        /// <summary>
        /// 内側H
        /// </summary>
        private string _UCHI_H;
        /// <summary>
        /// Set independently of UCHI_L. The class enforces no rule that both must be present
        /// together.
        /// </summary>
        [DataMember]
        public string UCHI_H
        {
            get { return this._UCHI_H; }
            set
            {
                if (value != this._UCHI_H)
                {
                    this._UCHI_H = value;
                    this.OnPropertyChanged("UCHI_H");
                }
            }
        }
        /// <summary>
        /// 内側鉄筋かぶり区分(アンカー区分)※外側L,H または 内側L,Hで情報を使い分ける
        /// </summary>
        private string _UCHI_ANCHOR_KBN;
        /// <summary>
        /// Selector for the inner face. Like SOTO_ANCHOR_KBN, it does not rewrite UCHI_L or UCHI_H
        /// when it changes.
        /// </summary>
        [DataMember]
        public string UCHI_ANCHOR_KBN
        {
            get { return this._UCHI_ANCHOR_KBN; }
            set
            {
                if (value != this._UCHI_ANCHOR_KBN)
                {
                    this._UCHI_ANCHOR_KBN = value;
                    this.OnPropertyChanged("UCHI_ANCHOR_KBN");
                }
            }
        }
        /// <summary>
        /// 外側短辺縦筋_H方向
        /// </summary>
        private string _SOTO_TAN_TATEKIN_ZAI_CD_1;
        /// <summary>
        /// First-slot material code of the SOTO_TAN_TATEKIN pair. Its getter does not simply return
        /// its own field: it follows whichever diameter is larger, so a code always travels with
        /// its own diameter.
        /// </summary>
        [DataMember]
        public string SOTO_TAN_TATEKIN_ZAI_CD_1
        {
            // Returns slot 1's code when KEI_1 >= KEI_2 and slot 2's code otherwise. Example:
            // stored ZAI_CD_1 "A", KEI_1 10, ZAI_CD_2 "B", KEI_2 13. Since 10 >= 13 is false, this
            // getter yields "B" and ZAI_CD_2 yields "A". On a tie such as 13 and 13, the stored
            // order is kept.
            get { return this._SOTO_TAN_TATEKIN_KEI_2 == null || this._SOTO_TAN_TATEKIN_KEI_1 >= this._SOTO_TAN_TATEKIN_KEI_2 ? this._SOTO_TAN_TATEKIN_ZAI_CD_1 : this._SOTO_TAN_TATEKIN_ZAI_CD_2; }
            set
            {
                // The test compares with the raw field, not with the ordered view the getter
                // shows, so whether a notification fires depends on the stored slot, not on what
                // the caller last read.
                if (value != this._SOTO_TAN_TATEKIN_ZAI_CD_1)
                {
                    this._SOTO_TAN_TATEKIN_ZAI_CD_1 = value;
                    // The name raised is ZAI_CD_1 only. ZAI_CD_2's getter also reads this field
                    // when the pair is swapped, but it is not named.
                    this.OnPropertyChanged("SOTO_TAN_TATEKIN_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// 外側短辺縦筋経_H方向
        /// </summary>
        private int? _SOTO_TAN_TATEKIN_KEI_1;
        /// <summary>
        /// Diameter for slot 1, and one of the two inputs that decide the order shown by all four
        /// ZAI_CD and KEI getters of this group.
        /// </summary>
        [DataMember]
        public int? SOTO_TAN_TATEKIN_KEI_1
        {
            // Returns the larger of the two stored diameters when both are set. A null KEI_2 keeps
            // the stored order, and the nullable >= is false when only KEI_1 is null: with KEI_1
            // null and KEI_2 13 this getter returns 13, and with KEI_1 10 and KEI_2 null it returns
            // 10 while KEI_2 reads null.
            get { return this._SOTO_TAN_TATEKIN_KEI_2 == null || this._SOTO_TAN_TATEKIN_KEI_1 >= this._SOTO_TAN_TATEKIN_KEI_2 ? this._SOTO_TAN_TATEKIN_KEI_1 : this._SOTO_TAN_TATEKIN_KEI_2; }
            set
            {
                // Writes the raw slot. With 10 and 13 stored, KEI_1 reads 13; assigning that 13
                // back stores it in slot 1, leaving both slots at 13 while slot 1's code stays as
                // it was.
                if (value != this._SOTO_TAN_TATEKIN_KEI_1)
                {
                    this._SOTO_TAN_TATEKIN_KEI_1 = value;
                    // Only KEI_1 is named, although ZAI_CD_1, ZAI_CD_2 and KEI_2 also read this
                    // field and may now return different values.
                    this.OnPropertyChanged("SOTO_TAN_TATEKIN_KEI_1");
                }
            }
        }
        /// <summary>
        /// 外側短辺縦筋_W方向
        /// </summary>
        private string _SOTO_TAN_TATEKIN_ZAI_CD_2;
        /// <summary>
        /// Second-slot code. Its getter mirrors ZAI_CD_1's, so the two getters together always
        /// return both stored codes, and never the same code twice.
        /// </summary>
        [DataMember]
        public string SOTO_TAN_TATEKIN_ZAI_CD_2
        {
            // Returns slot 2's code unless the swap applies. With KEI_1 12 and KEI_2 16 the
            // comparison is false, so this yields the code stored in slot 1.
            get { return this._SOTO_TAN_TATEKIN_KEI_2 == null || this._SOTO_TAN_TATEKIN_KEI_1 >= this._SOTO_TAN_TATEKIN_KEI_2 ? this._SOTO_TAN_TATEKIN_ZAI_CD_2 : this._SOTO_TAN_TATEKIN_ZAI_CD_1; }
            set
            {
                if (value != this._SOTO_TAN_TATEKIN_ZAI_CD_2)
                {
                    this._SOTO_TAN_TATEKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("SOTO_TAN_TATEKIN_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// 外側短辺縦筋経_W方向
        /// </summary>
        private int? _SOTO_TAN_TATEKIN_KEI_2;
        /// <summary>
        /// Shows the smaller diameter once the pair is ordered. A null in KEI_1 with this one set
        /// makes the comparison false and moves slot 1's values into this getter; a null here
        /// keeps the stored order.
        /// </summary>
        [DataMember]
        public int? SOTO_TAN_TATEKIN_KEI_2
        {
            // Returns the stored KEI_2 when no swap applies and the stored KEI_1 otherwise. KEI_1
            // and KEI_2 therefore always show the same two numbers, only possibly in reversed
            // order.
            get { return this._SOTO_TAN_TATEKIN_KEI_2 == null || this._SOTO_TAN_TATEKIN_KEI_1 >= this._SOTO_TAN_TATEKIN_KEI_2 ? this._SOTO_TAN_TATEKIN_KEI_2 : this._SOTO_TAN_TATEKIN_KEI_1; }
            set
            {
                if (value != this._SOTO_TAN_TATEKIN_KEI_2)
                {
                    this._SOTO_TAN_TATEKIN_KEI_2 = value;
                    // A change here can flip the order of the whole group, yet the only name
                    // raised is KEI_2.
                    this.OnPropertyChanged("SOTO_TAN_TATEKIN_KEI_2");
                }
            }
        }
        /// <summary>
        /// 外側短辺縦筋ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _SOTO_TAN_TATEKIN_PITCH_METER;
        /// <summary>
        /// A single pitch for the whole group, not ordered with the diameters: the getter returns
        /// the stored value whichever slot the larger bar ends up in.
        /// </summary>
        [DataMember]
        public decimal? SOTO_TAN_TATEKIN_PITCH_METER
        {
            get { return this._SOTO_TAN_TATEKIN_PITCH_METER; }
            set
            {
                if (value != this._SOTO_TAN_TATEKIN_PITCH_METER)
                {
                    this._SOTO_TAN_TATEKIN_PITCH_METER = value;
                    this.OnPropertyChanged("SOTO_TAN_TATEKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 外側中央縦筋_H方向
        /// </summary>
        private string _SOTO_CHUO_TATEKIN_ZAI_CD_1;
        /// <summary>
        /// SOTO_CHUO_TATEKIN repeats the ordered pair scheme of the SOTO_TAN group but reads only
        /// its own KEI fields, so ordering one group never affects another.
        /// </summary>
        [DataMember]
        public string SOTO_CHUO_TATEKIN_ZAI_CD_1
        {
            // Follows the larger diameter. With KEI_1 19 and KEI_2 16 the comparison holds and the
            // stored slot-1 code is returned unchanged.
            get { return this._SOTO_CHUO_TATEKIN_KEI_2 == null || this._SOTO_CHUO_TATEKIN_KEI_1 >= this._SOTO_CHUO_TATEKIN_KEI_2 ? this._SOTO_CHUO_TATEKIN_ZAI_CD_1 : this._SOTO_CHUO_TATEKIN_ZAI_CD_2; }
            set
            {
                if (value != this._SOTO_CHUO_TATEKIN_ZAI_CD_1)
                {
                    this._SOTO_CHUO_TATEKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("SOTO_CHUO_TATEKIN_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// 外側中央縦筋経_H方向
        /// </summary>
        private int? _SOTO_CHUO_TATEKIN_KEI_1;
        /// <summary>
        /// Slot-1 diameter of this group. DataMember properties carry no Order, so the serializer
        /// writes them alphabetically by name; the getters still output the ordered view, whatever
        /// the sequence.
        /// </summary>
        [DataMember]
        public int? SOTO_CHUO_TATEKIN_KEI_1
        {
            // If 22 and 25 are stored, 22 >= 25 is false, so this returns 25 and KEI_2 returns 22;
            // a serialized copy then holds 25 in slot 1.
            get { return this._SOTO_CHUO_TATEKIN_KEI_2 == null || this._SOTO_CHUO_TATEKIN_KEI_1 >= this._SOTO_CHUO_TATEKIN_KEI_2 ? this._SOTO_CHUO_TATEKIN_KEI_1 : this._SOTO_CHUO_TATEKIN_KEI_2; }
            set
            {
                // On deserialization this setter receives the already ordered number, so after a
                // round trip the raw fields match what the getters show.
                if (value != this._SOTO_CHUO_TATEKIN_KEI_1)
                {
                    this._SOTO_CHUO_TATEKIN_KEI_1 = value;
                    this.OnPropertyChanged("SOTO_CHUO_TATEKIN_KEI_1");
                }
            }
        }
        /// <summary>
        /// 外側中央縦筋_W方向
        /// </summary>
        private string _SOTO_CHUO_TATEKIN_ZAI_CD_2;
        /// <summary>
        /// Mirror of ZAI_CD_1 in this group: it returns slot 1's code when the swap applies, so
        /// each code stays paired with its diameter.
        /// </summary>
        [DataMember]
        public string SOTO_CHUO_TATEKIN_ZAI_CD_2
        {
            // With both KEI fields null, the null KEI_2 keeps the stored order and this getter
            // returns the stored ZAI_CD_2.
            get { return this._SOTO_CHUO_TATEKIN_KEI_2 == null || this._SOTO_CHUO_TATEKIN_KEI_1 >= this._SOTO_CHUO_TATEKIN_KEI_2 ? this._SOTO_CHUO_TATEKIN_ZAI_CD_2 : this._SOTO_CHUO_TATEKIN_ZAI_CD_1; }
            set
            {
                if (value != this._SOTO_CHUO_TATEKIN_ZAI_CD_2)
                {
                    this._SOTO_CHUO_TATEKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("SOTO_CHUO_TATEKIN_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// 外側中央縦筋経_W方向
        /// </summary>
        private int? _SOTO_CHUO_TATEKIN_KEI_2;
        /// <summary>
        /// Slot-2 diameter of the SOTO_CHUO pair; a null KEI_1 with this one set takes the
        /// swapped branch, and a null here keeps the stored order.
        /// </summary>
        [DataMember]
        public int? SOTO_CHUO_TATEKIN_KEI_2
        {
            // Uses the same comparison as the other three getters of the group, so all four agree
            // on whether the pair is swapped.
            get { return this._SOTO_CHUO_TATEKIN_KEI_2 == null || this._SOTO_CHUO_TATEKIN_KEI_1 >= this._SOTO_CHUO_TATEKIN_KEI_2 ? this._SOTO_CHUO_TATEKIN_KEI_2 : this._SOTO_CHUO_TATEKIN_KEI_1; }
            set
            {
                if (value != this._SOTO_CHUO_TATEKIN_KEI_2)
                {
                    this._SOTO_CHUO_TATEKIN_KEI_2 = value;
                    // Only KEI_2 is raised, even though the swap decision shared by the group's
                    // other three getters depends on this field.
                    this.OnPropertyChanged("SOTO_CHUO_TATEKIN_KEI_2");
                }
            }
        }
        /// <summary>
        /// 外側中央縦筋ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _SOTO_CHUO_TATEKIN_PITCH_METER;
        /// <summary>
        /// Stored and returned unchanged; unlike the diameters and codes, the pitch takes no part
        /// in the ordering.
        /// </summary>
        [DataMember]
        public decimal? SOTO_CHUO_TATEKIN_PITCH_METER
        {
            get { return this._SOTO_CHUO_TATEKIN_PITCH_METER; }
            set
            {
                if (value != this._SOTO_CHUO_TATEKIN_PITCH_METER)
                {
                    this._SOTO_CHUO_TATEKIN_PITCH_METER = value;
                    this.OnPropertyChanged("SOTO_CHUO_TATEKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 内側短辺縦筋_H方向
        /// </summary>
        private string _UCHI_TAN_TATEKIN_ZAI_CD_1;
        /// <summary>
        /// Inner-face counterpart of SOTO_TAN_TATEKIN, with the same pairing rule applied to the
        /// UCHI_TAN KEI fields.
        /// </summary>
        [DataMember]
        public string UCHI_TAN_TATEKIN_ZAI_CD_1
        {
            // Returns slot 1's code when KEI_1 >= KEI_2. For stored 13 and 10 the stored order is
            // shown as is; for 10 and 13 the codes are swapped.
            get { return this._UCHI_TAN_TATEKIN_KEI_2 == null || this._UCHI_TAN_TATEKIN_KEI_1 >= this._UCHI_TAN_TATEKIN_KEI_2 ? this._UCHI_TAN_TATEKIN_ZAI_CD_1 : this._UCHI_TAN_TATEKIN_ZAI_CD_2; }
            set
            {
                if (value != this._UCHI_TAN_TATEKIN_ZAI_CD_1)
                {
                    this._UCHI_TAN_TATEKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("UCHI_TAN_TATEKIN_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// 内側短辺縦筋経_H方向
        /// </summary>
        private int? _UCHI_TAN_TATEKIN_KEI_1;
        /// <summary>
        /// Slot-1 diameter of the inner short-edge pair. Whether it appears in slot 1 or slot 2
        /// depends on its comparison with UCHI_TAN_TATEKIN_KEI_2.
        /// </summary>
        [DataMember]
        public int? UCHI_TAN_TATEKIN_KEI_1
        {
            // Equal values leave the order alone: with 16 and 16 the comparison holds, and each
            // slot returns its own field.
            get { return this._UCHI_TAN_TATEKIN_KEI_2 == null || this._UCHI_TAN_TATEKIN_KEI_1 >= this._UCHI_TAN_TATEKIN_KEI_2 ? this._UCHI_TAN_TATEKIN_KEI_1 : this._UCHI_TAN_TATEKIN_KEI_2; }
            set
            {
                // Compared with the raw field, so assigning the value the getter currently shows
                // can still count as a change when the pair is displayed swapped.
                if (value != this._UCHI_TAN_TATEKIN_KEI_1)
                {
                    this._UCHI_TAN_TATEKIN_KEI_1 = value;
                    this.OnPropertyChanged("UCHI_TAN_TATEKIN_KEI_1");
                }
            }
        }
        /// <summary>
        /// 内側短辺縦筋_W方向
        /// </summary>
        private string _UCHI_TAN_TATEKIN_ZAI_CD_2;
        /// <summary>
        /// Mirror of UCHI_TAN_TATEKIN_ZAI_CD_1; the getter pair never returns the same stored code
        /// twice.
        /// </summary>
        [DataMember]
        public string UCHI_TAN_TATEKIN_ZAI_CD_2
        {
            // With KEI_1 null and KEI_2 10 the comparison is false, so this getter returns the
            // stored ZAI_CD_1.
            get { return this._UCHI_TAN_TATEKIN_KEI_2 == null || this._UCHI_TAN_TATEKIN_KEI_1 >= this._UCHI_TAN_TATEKIN_KEI_2 ? this._UCHI_TAN_TATEKIN_ZAI_CD_2 : this._UCHI_TAN_TATEKIN_ZAI_CD_1; }
            set
            {
                if (value != this._UCHI_TAN_TATEKIN_ZAI_CD_2)
                {
                    this._UCHI_TAN_TATEKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("UCHI_TAN_TATEKIN_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// 内側短辺縦筋経_W方向
        /// </summary>
        private int? _UCHI_TAN_TATEKIN_KEI_2;
        /// <summary>
        /// Shows the smaller diameter when both are set. It reads back the stored KEI_1 whenever a
        /// swap applies.
        /// </summary>
        [DataMember]
        public int? UCHI_TAN_TATEKIN_KEI_2
        {
            // With stored 10 and 13 this returns 10, because 10 >= 13 is false and the stored
            // KEI_1 is shown here.
            get { return this._UCHI_TAN_TATEKIN_KEI_2 == null || this._UCHI_TAN_TATEKIN_KEI_1 >= this._UCHI_TAN_TATEKIN_KEI_2 ? this._UCHI_TAN_TATEKIN_KEI_2 : this._UCHI_TAN_TATEKIN_KEI_1; }
            set
            {
                if (value != this._UCHI_TAN_TATEKIN_KEI_2)
                {
                    this._UCHI_TAN_TATEKIN_KEI_2 = value;
                    this.OnPropertyChanged("UCHI_TAN_TATEKIN_KEI_2");
                }
            }
        }
        /// <summary>
        /// 内側短辺縦筋ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _UCHI_TAN_TATEKIN_PITCH_METER;
        /// <summary>
        /// Single pitch for the inner short-edge vertical bars; it is never swapped with anything.
        /// </summary>
        [DataMember]
        public decimal? UCHI_TAN_TATEKIN_PITCH_METER
        {
            get { return this._UCHI_TAN_TATEKIN_PITCH_METER; }
            set
            {
                if (value != this._UCHI_TAN_TATEKIN_PITCH_METER)
                {
                    this._UCHI_TAN_TATEKIN_PITCH_METER = value;
                    this.OnPropertyChanged("UCHI_TAN_TATEKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 内側中央縦筋_H方向
        /// </summary>
        private string _UCHI_CHUO_TATEKIN_ZAI_CD_1;
        /// <summary>
        /// Inner central vertical pair, ordered by its own two KEI fields in the same way as the
        /// other TATEKIN groups.
        /// </summary>
        [DataMember]
        public string UCHI_CHUO_TATEKIN_ZAI_CD_1
        {
            // Chooses slot 1's code only when the slot-1 diameter is at least the slot-2 diameter.
            // A null slot-1 diameter with slot 2's set picks slot 2's code; a null slot-2
            // diameter keeps slot 1's.
            get { return this._UCHI_CHUO_TATEKIN_KEI_2 == null || this._UCHI_CHUO_TATEKIN_KEI_1 >= this._UCHI_CHUO_TATEKIN_KEI_2 ? this._UCHI_CHUO_TATEKIN_ZAI_CD_1 : this._UCHI_CHUO_TATEKIN_ZAI_CD_2; }
            set
            {
                if (value != this._UCHI_CHUO_TATEKIN_ZAI_CD_1)
                {
                    this._UCHI_CHUO_TATEKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("UCHI_CHUO_TATEKIN_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// 内側中央縦筋経_H方向
        /// </summary>
        private int? _UCHI_CHUO_TATEKIN_KEI_1;
        /// <summary>
        /// Slot-1 diameter; together with KEI_2 it decides the order shown by the four ZAI_CD and
        /// KEI getters of UCHI_CHUO_TATEKIN.
        /// </summary>
        [DataMember]
        public int? UCHI_CHUO_TATEKIN_KEI_1
        {
            // For stored 19 and 22 this returns 22. For stored 22 and null it returns 22,
            // because a null KEI_2 keeps the stored order.
            get { return this._UCHI_CHUO_TATEKIN_KEI_2 == null || this._UCHI_CHUO_TATEKIN_KEI_1 >= this._UCHI_CHUO_TATEKIN_KEI_2 ? this._UCHI_CHUO_TATEKIN_KEI_1 : this._UCHI_CHUO_TATEKIN_KEI_2; }
            set
            {
                if (value != this._UCHI_CHUO_TATEKIN_KEI_1)
                {
                    this._UCHI_CHUO_TATEKIN_KEI_1 = value;
                    this.OnPropertyChanged("UCHI_CHUO_TATEKIN_KEI_1");
                }
            }
        }
        /// <summary>
        /// 内側中央縦筋_W方向
        /// </summary>
        private string _UCHI_CHUO_TATEKIN_ZAI_CD_2;
        /// <summary>
        /// Mirror getter of the inner central pair; it returns the stored slot-1 code when the swap
        /// applies.
        /// </summary>
        [DataMember]
        public string UCHI_CHUO_TATEKIN_ZAI_CD_2
        {
            // Uses the same KEI comparison as ZAI_CD_1, so the two codes always land in opposite
            // slots.
            get { return this._UCHI_CHUO_TATEKIN_KEI_2 == null || this._UCHI_CHUO_TATEKIN_KEI_1 >= this._UCHI_CHUO_TATEKIN_KEI_2 ? this._UCHI_CHUO_TATEKIN_ZAI_CD_2 : this._UCHI_CHUO_TATEKIN_ZAI_CD_1; }
            set
            {
                if (value != this._UCHI_CHUO_TATEKIN_ZAI_CD_2)
                {
                    this._UCHI_CHUO_TATEKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("UCHI_CHUO_TATEKIN_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// 内側中央縦筋経_W方向
        /// </summary>
        private int? _UCHI_CHUO_TATEKIN_KEI_2;
        /// <summary>
        /// Slot-2 diameter; after ordering it shows the smaller value, or the stored KEI_1 when
        /// KEI_1 is null and KEI_2 is set.
        /// </summary>
        [DataMember]
        public int? UCHI_CHUO_TATEKIN_KEI_2
        {
            // Swapped branch example: stored 10 and 13 give this getter the stored KEI_1 value,
            // 10.
            get { return this._UCHI_CHUO_TATEKIN_KEI_2 == null || this._UCHI_CHUO_TATEKIN_KEI_1 >= this._UCHI_CHUO_TATEKIN_KEI_2 ? this._UCHI_CHUO_TATEKIN_KEI_2 : this._UCHI_CHUO_TATEKIN_KEI_1; }
            set
            {
                if (value != this._UCHI_CHUO_TATEKIN_KEI_2)
                {
                    this._UCHI_CHUO_TATEKIN_KEI_2 = value;
                    this.OnPropertyChanged("UCHI_CHUO_TATEKIN_KEI_2");
                }
            }
        }
        /// <summary>
        /// 内側中央縦筋ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _UCHI_CHUO_TATEKIN_PITCH_METER;
        /// <summary>
        /// Pitch for the inner central vertical bars, returned as stored and compared with decimal
        /// equality in the setter.
        /// </summary>
        [DataMember]
        public decimal? UCHI_CHUO_TATEKIN_PITCH_METER
        {
            get { return this._UCHI_CHUO_TATEKIN_PITCH_METER; }
            set
            {
                if (value != this._UCHI_CHUO_TATEKIN_PITCH_METER)
                {
                    this._UCHI_CHUO_TATEKIN_PITCH_METER = value;
                    this.OnPropertyChanged("UCHI_CHUO_TATEKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 外側短辺横筋_H方向
        /// </summary>
        private string _SOTO_TAN_YOKOKIN_ZAI_CD_1;
        /// <summary>
        /// First horizontal-bar group. It is ordered exactly like the vertical groups, using
        /// SOTO_TAN_YOKOKIN_KEI_1 and _2.
        /// </summary>
        [DataMember]
        public string SOTO_TAN_YOKOKIN_ZAI_CD_1
        {
            // Returns slot 1's code for 13 over 10, and slot 2's code for 10 under 13; the code
            // always follows the larger diameter.
            get { return this._SOTO_TAN_YOKOKIN_KEI_2 == null || this._SOTO_TAN_YOKOKIN_KEI_1 >= this._SOTO_TAN_YOKOKIN_KEI_2 ? this._SOTO_TAN_YOKOKIN_ZAI_CD_1 : this._SOTO_TAN_YOKOKIN_ZAI_CD_2; }
            set
            {
                if (value != this._SOTO_TAN_YOKOKIN_ZAI_CD_1)
                {
                    this._SOTO_TAN_YOKOKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("SOTO_TAN_YOKOKIN_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// 外側短辺横筋経_H方向
        /// </summary>
        private int? _SOTO_TAN_YOKOKIN_KEI_1;
        /// <summary>
        /// Slot-1 diameter of the outer short-edge horizontal pair, and an input to all four
        /// ordered getters of the group.
        /// </summary>
        [DataMember]
        public int? SOTO_TAN_YOKOKIN_KEI_1
        {
            // With KEI_1 13 and KEI_2 13, equality keeps the stored order and this returns 13 from
            // slot 1.
            get { return this._SOTO_TAN_YOKOKIN_KEI_2 == null || this._SOTO_TAN_YOKOKIN_KEI_1 >= this._SOTO_TAN_YOKOKIN_KEI_2 ? this._SOTO_TAN_YOKOKIN_KEI_1 : this._SOTO_TAN_YOKOKIN_KEI_2; }
            set
            {
                // The setter ignores the ordering and stores into slot 1 whatever is assigned.
                if (value != this._SOTO_TAN_YOKOKIN_KEI_1)
                {
                    this._SOTO_TAN_YOKOKIN_KEI_1 = value;
                    this.OnPropertyChanged("SOTO_TAN_YOKOKIN_KEI_1");
                }
            }
        }
        /// <summary>
        /// 外側短辺横筋_W方向
        /// </summary>
        private string _SOTO_TAN_YOKOKIN_ZAI_CD_2;
        /// <summary>
        /// Mirror of SOTO_TAN_YOKOKIN_ZAI_CD_1; it shows slot 1's code when the swap applies.
        /// </summary>
        [DataMember]
        public string SOTO_TAN_YOKOKIN_ZAI_CD_2
        {
            // Uses the same test as the other getters, so a null slot-1 diameter with slot 2's
            // set sends this getter to the stored ZAI_CD_1.
            get { return this._SOTO_TAN_YOKOKIN_KEI_2 == null || this._SOTO_TAN_YOKOKIN_KEI_1 >= this._SOTO_TAN_YOKOKIN_KEI_2 ? this._SOTO_TAN_YOKOKIN_ZAI_CD_2 : this._SOTO_TAN_YOKOKIN_ZAI_CD_1; }
            set
            {
                if (value != this._SOTO_TAN_YOKOKIN_ZAI_CD_2)
                {
                    this._SOTO_TAN_YOKOKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("SOTO_TAN_YOKOKIN_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// 外側短辺横筋経_W方向
        /// </summary>
        private int? _SOTO_TAN_YOKOKIN_KEI_2;
        /// <summary>
        /// Slot-2 diameter; when ordered it shows the smaller of the two stored values.
        /// </summary>
        [DataMember]
        public int? SOTO_TAN_YOKOKIN_KEI_2
        {
            // Stored 10 and 16 give 10 here, because the comparison fails and the stored KEI_1 is
            // shown in slot 2.
            get { return this._SOTO_TAN_YOKOKIN_KEI_2 == null || this._SOTO_TAN_YOKOKIN_KEI_1 >= this._SOTO_TAN_YOKOKIN_KEI_2 ? this._SOTO_TAN_YOKOKIN_KEI_2 : this._SOTO_TAN_YOKOKIN_KEI_1; }
            set
            {
                if (value != this._SOTO_TAN_YOKOKIN_KEI_2)
                {
                    this._SOTO_TAN_YOKOKIN_KEI_2 = value;
                    this.OnPropertyChanged("SOTO_TAN_YOKOKIN_KEI_2");
                }
            }
        }
        /// <summary>
        /// 外側短辺横筋ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _SOTO_TAN_YOKOKIN_PITCH_METER;
        /// <summary>
        /// Pitch for this horizontal group; it is stored separately from the ordered pair and never
        /// swapped.
        /// </summary>
        [DataMember]
        public decimal? SOTO_TAN_YOKOKIN_PITCH_METER
        {
            get { return this._SOTO_TAN_YOKOKIN_PITCH_METER; }
            set
            {
                if (value != this._SOTO_TAN_YOKOKIN_PITCH_METER)
                {
                    this._SOTO_TAN_YOKOKIN_PITCH_METER = value;
                    this.OnPropertyChanged("SOTO_TAN_YOKOKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 外側中央横筋_H方向
        /// </summary>
        private string _SOTO_CHUO_YOKOKIN_ZAI_CD_1;
        /// <summary>
        /// Outer central horizontal pair, ordered by SOTO_CHUO_YOKOKIN_KEI_1 and _2 only.
        /// </summary>
        [DataMember]
        public string SOTO_CHUO_YOKOKIN_ZAI_CD_1
        {
            // Chooses between the stored codes by comparing diameters; the stored codes themselves
            // are never consulted for the decision.
            get { return this._SOTO_CHUO_YOKOKIN_KEI_2 == null || this._SOTO_CHUO_YOKOKIN_KEI_1 >= this._SOTO_CHUO_YOKOKIN_KEI_2 ? this._SOTO_CHUO_YOKOKIN_ZAI_CD_1 : this._SOTO_CHUO_YOKOKIN_ZAI_CD_2; }
            set
            {
                if (value != this._SOTO_CHUO_YOKOKIN_ZAI_CD_1)
                {
                    this._SOTO_CHUO_YOKOKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("SOTO_CHUO_YOKOKIN_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// 外側中央横筋経_H方向
        /// </summary>
        private int? _SOTO_CHUO_YOKOKIN_KEI_1;
        /// <summary>
        /// Slot-1 diameter for the outer central horizontal bars.
        /// </summary>
        [DataMember]
        public int? SOTO_CHUO_YOKOKIN_KEI_1
        {
            // Stored 16 and 19 give 19 here, because 16 >= 19 is false and the stored KEI_2 is
            // shown.
            get { return this._SOTO_CHUO_YOKOKIN_KEI_2 == null || this._SOTO_CHUO_YOKOKIN_KEI_1 >= this._SOTO_CHUO_YOKOKIN_KEI_2 ? this._SOTO_CHUO_YOKOKIN_KEI_1 : this._SOTO_CHUO_YOKOKIN_KEI_2; }
            set
            {
                if (value != this._SOTO_CHUO_YOKOKIN_KEI_1)
                {
                    this._SOTO_CHUO_YOKOKIN_KEI_1 = value;
                    // Notifies KEI_1 only; listeners bound to the other three ordered getters of
                    // this group are not told when the swap flips.
                    this.OnPropertyChanged("SOTO_CHUO_YOKOKIN_KEI_1");
                }
            }
        }
        /// <summary>
        /// 外側中央横筋_W方向
        /// </summary>
        private string _SOTO_CHUO_YOKOKIN_ZAI_CD_2;
        /// <summary>
        /// Mirror code getter for the outer central horizontal pair.
        /// </summary>
        [DataMember]
        public string SOTO_CHUO_YOKOKIN_ZAI_CD_2
        {
            // Returns the stored ZAI_CD_1 whenever the slot-1 diameter is smaller, or it is null
            // while the slot-2 diameter is set.
            get { return this._SOTO_CHUO_YOKOKIN_KEI_2 == null || this._SOTO_CHUO_YOKOKIN_KEI_1 >= this._SOTO_CHUO_YOKOKIN_KEI_2 ? this._SOTO_CHUO_YOKOKIN_ZAI_CD_2 : this._SOTO_CHUO_YOKOKIN_ZAI_CD_1; }
            set
            {
                if (value != this._SOTO_CHUO_YOKOKIN_ZAI_CD_2)
                {
                    this._SOTO_CHUO_YOKOKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("SOTO_CHUO_YOKOKIN_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// 外側中央横筋経_W方向
        /// </summary>
        private int? _SOTO_CHUO_YOKOKIN_KEI_2;
        /// <summary>
        /// Slot-2 diameter of the outer central horizontal pair.
        /// </summary>
        [DataMember]
        public int? SOTO_CHUO_YOKOKIN_KEI_2
        {
            // Returns the stored KEI_2 when no swap applies, so for 19 over 16 it shows 16
            // unchanged.
            get { return this._SOTO_CHUO_YOKOKIN_KEI_2 == null || this._SOTO_CHUO_YOKOKIN_KEI_1 >= this._SOTO_CHUO_YOKOKIN_KEI_2 ? this._SOTO_CHUO_YOKOKIN_KEI_2 : this._SOTO_CHUO_YOKOKIN_KEI_1; }
            set
            {
                if (value != this._SOTO_CHUO_YOKOKIN_KEI_2)
                {
                    this._SOTO_CHUO_YOKOKIN_KEI_2 = value;
                    this.OnPropertyChanged("SOTO_CHUO_YOKOKIN_KEI_2");
                }
            }
        }
        /// <summary>
        /// 外側中央横筋ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _SOTO_CHUO_YOKOKIN_PITCH_METER;
        /// <summary>
        /// Pitch for the outer central horizontal bars, outside the ordering.
        /// </summary>
        [DataMember]
        public decimal? SOTO_CHUO_YOKOKIN_PITCH_METER
        {
            get { return this._SOTO_CHUO_YOKOKIN_PITCH_METER; }
            set
            {
                if (value != this._SOTO_CHUO_YOKOKIN_PITCH_METER)
                {
                    this._SOTO_CHUO_YOKOKIN_PITCH_METER = value;
                    this.OnPropertyChanged("SOTO_CHUO_YOKOKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 内側短辺横筋_H方向
        /// </summary>
        private string _UCHI_TAN_YOKOKIN_ZAI_CD_1;
        /// <summary>
        /// Inner short-edge horizontal pair, ordered by UCHI_TAN_YOKOKIN_KEI_1 and _2.
        /// </summary>
        [DataMember]
        public string UCHI_TAN_YOKOKIN_ZAI_CD_1
        {
            // For stored 10 in slot 1 and 13 in slot 2, this returns slot 2's code, the one paired
            // with 13.
            get { return this._UCHI_TAN_YOKOKIN_KEI_2 == null || this._UCHI_TAN_YOKOKIN_KEI_1 >= this._UCHI_TAN_YOKOKIN_KEI_2 ? this._UCHI_TAN_YOKOKIN_ZAI_CD_1 : this._UCHI_TAN_YOKOKIN_ZAI_CD_2; }
            set
            {
                if (value != this._UCHI_TAN_YOKOKIN_ZAI_CD_1)
                {
                    this._UCHI_TAN_YOKOKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("UCHI_TAN_YOKOKIN_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// 内側短辺横筋経_H方向
        /// </summary>
        private int? _UCHI_TAN_YOKOKIN_KEI_1;
        /// <summary>
        /// Slot-1 diameter of the inner short-edge horizontal pair.
        /// </summary>
        [DataMember]
        public int? UCHI_TAN_YOKOKIN_KEI_1
        {
            // Returns the larger diameter when both are set; a null KEI_1 makes it return the
            // stored KEI_2, and a null KEI_2 the stored KEI_1.
            get { return this._UCHI_TAN_YOKOKIN_KEI_2 == null || this._UCHI_TAN_YOKOKIN_KEI_1 >= this._UCHI_TAN_YOKOKIN_KEI_2 ? this._UCHI_TAN_YOKOKIN_KEI_1 : this._UCHI_TAN_YOKOKIN_KEI_2; }
            set
            {
                // Changing this value can reverse what all four ordered getters of the group
                // report.
                if (value != this._UCHI_TAN_YOKOKIN_KEI_1)
                {
                    this._UCHI_TAN_YOKOKIN_KEI_1 = value;
                    this.OnPropertyChanged("UCHI_TAN_YOKOKIN_KEI_1");
                }
            }
        }
        /// <summary>
        /// 内側短辺横筋_W方向
        /// </summary>
        private string _UCHI_TAN_YOKOKIN_ZAI_CD_2;
        /// <summary>
        /// Mirror code getter; together with ZAI_CD_1 it returns both stored codes in diameter
        /// order.
        /// </summary>
        [DataMember]
        public string UCHI_TAN_YOKOKIN_ZAI_CD_2
        {
            // When the diameters tie, it returns its own stored field.
            get { return this._UCHI_TAN_YOKOKIN_KEI_2 == null || this._UCHI_TAN_YOKOKIN_KEI_1 >= this._UCHI_TAN_YOKOKIN_KEI_2 ? this._UCHI_TAN_YOKOKIN_ZAI_CD_2 : this._UCHI_TAN_YOKOKIN_ZAI_CD_1; }
            set
            {
                if (value != this._UCHI_TAN_YOKOKIN_ZAI_CD_2)
                {
                    this._UCHI_TAN_YOKOKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("UCHI_TAN_YOKOKIN_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// 内側短辺横筋経_W方向
        /// </summary>
        private int? _UCHI_TAN_YOKOKIN_KEI_2;
        /// <summary>
        /// Slot-2 diameter of the inner short-edge horizontal pair.
        /// </summary>
        [DataMember]
        public int? UCHI_TAN_YOKOKIN_KEI_2
        {
            // For stored 13 and 10 the comparison holds and this returns 10 from its own slot.
            get { return this._UCHI_TAN_YOKOKIN_KEI_2 == null || this._UCHI_TAN_YOKOKIN_KEI_1 >= this._UCHI_TAN_YOKOKIN_KEI_2 ? this._UCHI_TAN_YOKOKIN_KEI_2 : this._UCHI_TAN_YOKOKIN_KEI_1; }
            set
            {
                if (value != this._UCHI_TAN_YOKOKIN_KEI_2)
                {
                    this._UCHI_TAN_YOKOKIN_KEI_2 = value;
                    this.OnPropertyChanged("UCHI_TAN_YOKOKIN_KEI_2");
                }
            }
        }
        /// <summary>
        /// 内側短辺横筋ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _UCHI_TAN_YOKOKIN_PITCH_METER;
        /// <summary>
        /// Pitch for the inner short-edge horizontal bars, returned exactly as stored.
        /// </summary>
        [DataMember]
        public decimal? UCHI_TAN_YOKOKIN_PITCH_METER
        {
            get { return this._UCHI_TAN_YOKOKIN_PITCH_METER; }
            set
            {
                if (value != this._UCHI_TAN_YOKOKIN_PITCH_METER)
                {
                    this._UCHI_TAN_YOKOKIN_PITCH_METER = value;
                    this.OnPropertyChanged("UCHI_TAN_YOKOKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 内側中央横筋_H方向
        /// </summary>
        private string _UCHI_CHUO_YOKOKIN_ZAI_CD_1;
        /// <summary>
        /// Last ordered group, the inner central horizontal pair, using UCHI_CHUO_YOKOKIN_KEI_1 and
        /// _2.
        /// </summary>
        [DataMember]
        public string UCHI_CHUO_YOKOKIN_ZAI_CD_1
        {
            // Slot 1 shows whichever code belongs to the larger diameter; with 22 and 25 stored it
            // is slot 2's code.
            get { return this._UCHI_CHUO_YOKOKIN_KEI_2 == null || this._UCHI_CHUO_YOKOKIN_KEI_1 >= this._UCHI_CHUO_YOKOKIN_KEI_2 ? this._UCHI_CHUO_YOKOKIN_ZAI_CD_1 : this._UCHI_CHUO_YOKOKIN_ZAI_CD_2; }
            set
            {
                if (value != this._UCHI_CHUO_YOKOKIN_ZAI_CD_1)
                {
                    this._UCHI_CHUO_YOKOKIN_ZAI_CD_1 = value;
                    this.OnPropertyChanged("UCHI_CHUO_YOKOKIN_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// 内側中央横筋経_H方向
        /// </summary>
        private int? _UCHI_CHUO_YOKOKIN_KEI_1;
        /// <summary>
        /// Slot-1 diameter of the inner central horizontal pair.
        /// </summary>
        [DataMember]
        public int? UCHI_CHUO_YOKOKIN_KEI_1
        {
            // With stored 25 and 22 the comparison holds and this returns 25 unchanged.
            get { return this._UCHI_CHUO_YOKOKIN_KEI_2 == null || this._UCHI_CHUO_YOKOKIN_KEI_1 >= this._UCHI_CHUO_YOKOKIN_KEI_2 ? this._UCHI_CHUO_YOKOKIN_KEI_1 : this._UCHI_CHUO_YOKOKIN_KEI_2; }
            set
            {
                if (value != this._UCHI_CHUO_YOKOKIN_KEI_1)
                {
                    this._UCHI_CHUO_YOKOKIN_KEI_1 = value;
                    // Only this name is raised; the shared swap decision is not announced for the
                    // sibling getters.
                    this.OnPropertyChanged("UCHI_CHUO_YOKOKIN_KEI_1");
                }
            }
        }
        /// <summary>
        /// 内側中央横筋_W方向
        /// </summary>
        private string _UCHI_CHUO_YOKOKIN_ZAI_CD_2;
        /// <summary>
        /// Mirror code getter of the inner central horizontal pair.
        /// </summary>
        [DataMember]
        public string UCHI_CHUO_YOKOKIN_ZAI_CD_2
        {
            // Falls back to the stored ZAI_CD_1 whenever the comparison is false, including when
            // KEI_1 is null and KEI_2 is set.
            get { return this._UCHI_CHUO_YOKOKIN_KEI_2 == null || this._UCHI_CHUO_YOKOKIN_KEI_1 >= this._UCHI_CHUO_YOKOKIN_KEI_2 ? this._UCHI_CHUO_YOKOKIN_ZAI_CD_2 : this._UCHI_CHUO_YOKOKIN_ZAI_CD_1; }
            set
            {
                if (value != this._UCHI_CHUO_YOKOKIN_ZAI_CD_2)
                {
                    this._UCHI_CHUO_YOKOKIN_ZAI_CD_2 = value;
                    this.OnPropertyChanged("UCHI_CHUO_YOKOKIN_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// 内側中央横筋経_W方向
        /// </summary>
        private int? _UCHI_CHUO_YOKOKIN_KEI_2;
        /// <summary>
        /// Slot-2 diameter of the inner central horizontal pair.
        /// </summary>
        [DataMember]
        public int? UCHI_CHUO_YOKOKIN_KEI_2
        {
            // With 22 and 25 stored, this shows 22, taken from slot 1.
            get { return this._UCHI_CHUO_YOKOKIN_KEI_2 == null || this._UCHI_CHUO_YOKOKIN_KEI_1 >= this._UCHI_CHUO_YOKOKIN_KEI_2 ? this._UCHI_CHUO_YOKOKIN_KEI_2 : this._UCHI_CHUO_YOKOKIN_KEI_1; }
            set
            {
                if (value != this._UCHI_CHUO_YOKOKIN_KEI_2)
                {
                    this._UCHI_CHUO_YOKOKIN_KEI_2 = value;
                    this.OnPropertyChanged("UCHI_CHUO_YOKOKIN_KEI_2");
                }
            }
        }
        /// <summary>
        /// 内側中央横筋ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _UCHI_CHUO_YOKOKIN_PITCH_METER;
        /// <summary>
        /// Pitch for the inner central horizontal bars, not part of the ordering.
        /// </summary>
        [DataMember]
        public decimal? UCHI_CHUO_YOKOKIN_PITCH_METER
        {
            get { return this._UCHI_CHUO_YOKOKIN_PITCH_METER; }
            set
            {
                if (value != this._UCHI_CHUO_YOKOKIN_PITCH_METER)
                {
                    this._UCHI_CHUO_YOKOKIN_PITCH_METER = value;
                    this.OnPropertyChanged("UCHI_CHUO_YOKOKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 外側短辺斜め区分
        /// </summary>
        private string _SOTO_TANBUKIN_KBN;
        /// <summary>
        /// Selector kept as text. Nothing in this class reads it to decide whether the SOTO
        /// diagonal fields apply.
        /// </summary>
        [DataMember]
        public string SOTO_TANBUKIN_KBN
        {
            get { return this._SOTO_TANBUKIN_KBN; }
            set
            {
                if (value != this._SOTO_TANBUKIN_KBN)
                {
                    this._SOTO_TANBUKIN_KBN = value;
                    this.OnPropertyChanged("SOTO_TANBUKIN_KBN");
                }
            }
        }
        /// <summary>
        /// 外側短辺斜め筋_短辺側材料コード
        /// </summary>
        private string _SOTO_TAN_TANBUKIN_ZAI_CD;
        /// <summary>
        /// Unlike the TATEKIN and YOKOKIN groups, the diagonal groups hold a single code and
        /// diameter, so the getter returns the field exactly as stored.
        /// </summary>
        [DataMember]
        public string SOTO_TAN_TANBUKIN_ZAI_CD
        {
            get { return this._SOTO_TAN_TANBUKIN_ZAI_CD; }
            set
            {
                if (value != this._SOTO_TAN_TANBUKIN_ZAI_CD)
                {
                    this._SOTO_TAN_TANBUKIN_ZAI_CD = value;
                    this.OnPropertyChanged("SOTO_TAN_TANBUKIN_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 外側短辺斜め筋_短辺側経
        /// </summary>
        private int? _SOTO_TAN_TANBUKIN_KEI;
        /// <summary>
        /// Single nullable diameter with no partner field, so no ordering or swap applies.
        /// </summary>
        [DataMember]
        public int? SOTO_TAN_TANBUKIN_KEI
        {
            get { return this._SOTO_TAN_TANBUKIN_KEI; }
            set
            {
                if (value != this._SOTO_TAN_TANBUKIN_KEI)
                {
                    this._SOTO_TAN_TANBUKIN_KEI = value;
                    this.OnPropertyChanged("SOTO_TAN_TANBUKIN_KEI");
                }
            }
        }
        /// <summary>
        /// 外側短辺斜め筋ﾋﾟｯﾁ/間/積(短辺方向間隔m)
        /// </summary>
        private decimal? _SOTO_TAN_TANBUKIN_PITCH_METER;
        /// <summary>
        /// Decimal pitch; 0.20 and 0.2 compare equal, so re-entering the same spacing with a
        /// different scale leaves the stored value in place.
        /// </summary>
        [DataMember]
        public decimal? SOTO_TAN_TANBUKIN_PITCH_METER
        {
            get { return this._SOTO_TAN_TANBUKIN_PITCH_METER; }
            set
            {
                if (value != this._SOTO_TAN_TANBUKIN_PITCH_METER)
                {
                    this._SOTO_TAN_TANBUKIN_PITCH_METER = value;
                    this.OnPropertyChanged("SOTO_TAN_TANBUKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 外側短辺斜め筋長(斜め筋長)m
        /// </summary>
        private decimal? _SOTO_TAN_TANBUKIN_LEN_METER;
        /// <summary>
        /// Length held directly as a decimal, with no link to the pitch or diameter.
        /// </summary>
        [DataMember]
        public decimal? SOTO_TAN_TANBUKIN_LEN_METER
        {
            get { return this._SOTO_TAN_TANBUKIN_LEN_METER; }
            set
            {
                if (value != this._SOTO_TAN_TANBUKIN_LEN_METER)
                {
                    this._SOTO_TAN_TANBUKIN_LEN_METER = value;
                    this.OnPropertyChanged("SOTO_TAN_TANBUKIN_LEN_METER");
                }
            }
        }
        /// <summary>
        /// 外側中央斜め筋_短辺側材料コード
        /// </summary>
        private string _SOTO_CHUO_TANBUKIN_ZAI_CD;
        /// <summary>
        /// Code for the outer central diagonal bar, stored and returned unchanged.
        /// </summary>
        [DataMember]
        public string SOTO_CHUO_TANBUKIN_ZAI_CD
        {
            get { return this._SOTO_CHUO_TANBUKIN_ZAI_CD; }
            set
            {
                if (value != this._SOTO_CHUO_TANBUKIN_ZAI_CD)
                {
                    this._SOTO_CHUO_TANBUKIN_ZAI_CD = value;
                    this.OnPropertyChanged("SOTO_CHUO_TANBUKIN_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 外側中央斜め筋_短辺側経
        /// </summary>
        private int? _SOTO_CHUO_TANBUKIN_KEI;
        /// <summary>
        /// Diameter of the outer central diagonal bar; null and 0 are different values to the
        /// setter.
        /// </summary>
        [DataMember]
        public int? SOTO_CHUO_TANBUKIN_KEI
        {
            get { return this._SOTO_CHUO_TANBUKIN_KEI; }
            set
            {
                if (value != this._SOTO_CHUO_TANBUKIN_KEI)
                {
                    this._SOTO_CHUO_TANBUKIN_KEI = value;
                    this.OnPropertyChanged("SOTO_CHUO_TANBUKIN_KEI");
                }
            }
        }
        /// <summary>
        /// 外側中央斜め筋ﾋﾟｯﾁ/間/積(短辺方向間隔m)
        /// </summary>
        private decimal? _SOTO_CHUO_TANBUKIN_PITCH_METER;
        /// <summary>
        /// Pitch of the outer central diagonal bar, kept apart from the short-edge diagonal pitch.
        /// </summary>
        [DataMember]
        public decimal? SOTO_CHUO_TANBUKIN_PITCH_METER
        {
            get { return this._SOTO_CHUO_TANBUKIN_PITCH_METER; }
            set
            {
                if (value != this._SOTO_CHUO_TANBUKIN_PITCH_METER)
                {
                    this._SOTO_CHUO_TANBUKIN_PITCH_METER = value;
                    this.OnPropertyChanged("SOTO_CHUO_TANBUKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 外側中央斜め筋長(斜め筋長)m
        /// </summary>
        private decimal? _SOTO_CHUO_TANBUKIN_LEN_METER;
        /// <summary>
        /// Length of the outer central diagonal bar; no computation derives it from other fields.
        /// </summary>
        [DataMember]
        public decimal? SOTO_CHUO_TANBUKIN_LEN_METER
        {
            get { return this._SOTO_CHUO_TANBUKIN_LEN_METER; }
            set
            {
                if (value != this._SOTO_CHUO_TANBUKIN_LEN_METER)
                {
                    this._SOTO_CHUO_TANBUKIN_LEN_METER = value;
                    this.OnPropertyChanged("SOTO_CHUO_TANBUKIN_LEN_METER");
                }
            }
        }
        /// <summary>
        /// 内側短辺斜め区分
        /// </summary>
        private string _UCHI_TANBUKIN_KBN;
        /// <summary>
        /// Inner-face selector, stored as text and independent of SOTO_TANBUKIN_KBN.
        /// </summary>
        [DataMember]
        public string UCHI_TANBUKIN_KBN
        {
            get { return this._UCHI_TANBUKIN_KBN; }
            set
            {
                if (value != this._UCHI_TANBUKIN_KBN)
                {
                    this._UCHI_TANBUKIN_KBN = value;
                    this.OnPropertyChanged("UCHI_TANBUKIN_KBN");
                }
            }
        }
        /// <summary>
        /// 内側短辺斜め筋_短辺側材料コード
        /// </summary>
        private string _UCHI_TAN_TANBUKIN_ZAI_CD;
        /// <summary>
        /// Code for the inner short-edge diagonal bar, stored as given.
        /// </summary>
        [DataMember]
        public string UCHI_TAN_TANBUKIN_ZAI_CD
        {
            get { return this._UCHI_TAN_TANBUKIN_ZAI_CD; }
            set
            {
                if (value != this._UCHI_TAN_TANBUKIN_ZAI_CD)
                {
                    this._UCHI_TAN_TANBUKIN_ZAI_CD = value;
                    this.OnPropertyChanged("UCHI_TAN_TANBUKIN_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 内側短辺斜め筋_短辺側経
        /// </summary>
        private int? _UCHI_TAN_TANBUKIN_KEI;
        /// <summary>
        /// Diameter for the inner short-edge diagonal bar, not ordered against any other value.
        /// </summary>
        [DataMember]
        public int? UCHI_TAN_TANBUKIN_KEI
        {
            get { return this._UCHI_TAN_TANBUKIN_KEI; }
            set
            {
                if (value != this._UCHI_TAN_TANBUKIN_KEI)
                {
                    this._UCHI_TAN_TANBUKIN_KEI = value;
                    this.OnPropertyChanged("UCHI_TAN_TANBUKIN_KEI");
                }
            }
        }
        /// <summary>
        /// 内側短辺斜め筋ﾋﾟｯﾁ/間/積(短辺方向間隔m)
        /// </summary>
        private decimal? _UCHI_TAN_TANBUKIN_PITCH_METER;
        /// <summary>
        /// Pitch for the inner short-edge diagonal bar, compared with decimal equality in the
        /// setter.
        /// </summary>
        [DataMember]
        public decimal? UCHI_TAN_TANBUKIN_PITCH_METER
        {
            get { return this._UCHI_TAN_TANBUKIN_PITCH_METER; }
            set
            {
                if (value != this._UCHI_TAN_TANBUKIN_PITCH_METER)
                {
                    this._UCHI_TAN_TANBUKIN_PITCH_METER = value;
                    this.OnPropertyChanged("UCHI_TAN_TANBUKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 内側短辺斜め筋長(斜め筋長)m
        /// </summary>
        private decimal? _UCHI_TAN_TANBUKIN_LEN_METER;
        /// <summary>
        /// Length for the inner short-edge diagonal bar, returned unchanged.
        /// </summary>
        [DataMember]
        public decimal? UCHI_TAN_TANBUKIN_LEN_METER
        {
            get { return this._UCHI_TAN_TANBUKIN_LEN_METER; }
            set
            {
                if (value != this._UCHI_TAN_TANBUKIN_LEN_METER)
                {
                    this._UCHI_TAN_TANBUKIN_LEN_METER = value;
                    this.OnPropertyChanged("UCHI_TAN_TANBUKIN_LEN_METER");
                }
            }
        }
        /// <summary>
        /// 内側中央斜め筋_短辺側材料コード
        /// </summary>
        private string _UCHI_CHUO_TANBUKIN_ZAI_CD;
        /// <summary>
        /// Code for the inner central diagonal bar.
        /// </summary>
        [DataMember]
        public string UCHI_CHUO_TANBUKIN_ZAI_CD
        {
            get { return this._UCHI_CHUO_TANBUKIN_ZAI_CD; }
            set
            {
                if (value != this._UCHI_CHUO_TANBUKIN_ZAI_CD)
                {
                    this._UCHI_CHUO_TANBUKIN_ZAI_CD = value;
                    this.OnPropertyChanged("UCHI_CHUO_TANBUKIN_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 内側中央斜め筋_短辺側経
        /// </summary>
        private int? _UCHI_CHUO_TANBUKIN_KEI;
        /// <summary>
        /// Diameter for the inner central diagonal bar; assigning an equal value raises nothing.
        /// </summary>
        [DataMember]
        public int? UCHI_CHUO_TANBUKIN_KEI
        {
            get { return this._UCHI_CHUO_TANBUKIN_KEI; }
            set
            {
                if (value != this._UCHI_CHUO_TANBUKIN_KEI)
                {
                    this._UCHI_CHUO_TANBUKIN_KEI = value;
                    this.OnPropertyChanged("UCHI_CHUO_TANBUKIN_KEI");
                }
            }
        }
        /// <summary>
        /// 内側中央斜め筋ﾋﾟｯﾁ/間/積(短辺方向間隔m)
        /// </summary>
        private decimal? _UCHI_CHUO_TANBUKIN_PITCH_METER;
        /// <summary>
        /// Pitch for the inner central diagonal bar.
        /// </summary>
        [DataMember]
        public decimal? UCHI_CHUO_TANBUKIN_PITCH_METER
        {
            get { return this._UCHI_CHUO_TANBUKIN_PITCH_METER; }
            set
            {
                if (value != this._UCHI_CHUO_TANBUKIN_PITCH_METER)
                {
                    this._UCHI_CHUO_TANBUKIN_PITCH_METER = value;
                    this.OnPropertyChanged("UCHI_CHUO_TANBUKIN_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 内側中央斜め筋長(斜め筋長)m
        /// </summary>
        private decimal? _UCHI_CHUO_TANBUKIN_LEN_METER;
        /// <summary>
        /// Length for the inner central diagonal bar, the last of the diagonal members.
        /// </summary>
        [DataMember]
        public decimal? UCHI_CHUO_TANBUKIN_LEN_METER
        {
            get { return this._UCHI_CHUO_TANBUKIN_LEN_METER; }
            set
            {
                if (value != this._UCHI_CHUO_TANBUKIN_LEN_METER)
                {
                    this._UCHI_CHUO_TANBUKIN_LEN_METER = value;
                    this.OnPropertyChanged("UCHI_CHUO_TANBUKIN_LEN_METER");
                }
            }
        }
        /// <summary>
        /// 幅止め材料コード
        /// </summary>
        private string _HABADOME_ZAI_CD;
        /// <summary>
        /// HABADOME material code, a plain text pass-through with no pairing.
        /// </summary>
        [DataMember]
        public string HABADOME_ZAI_CD
        {
            get { return this._HABADOME_ZAI_CD; }
            set
            {
                if (value != this._HABADOME_ZAI_CD)
                {
                    this._HABADOME_ZAI_CD = value;
                    this.OnPropertyChanged("HABADOME_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 幅止め経
        /// </summary>
        private int? _HABADOME_KEI;
        /// <summary>
        /// HABADOME diameter, a single nullable value with no ordering.
        /// </summary>
        [DataMember]
        public int? HABADOME_KEI
        {
            get { return this._HABADOME_KEI; }
            set
            {
                if (value != this._HABADOME_KEI)
                {
                    this._HABADOME_KEI = value;
                    this.OnPropertyChanged("HABADOME_KEI");
                }
            }
        }
        /// <summary>
        /// 幅止めﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HABADOME_PITCH_METER;
        /// <summary>
        /// HABADOME pitch, stored as a decimal and never derived from other fields.
        /// </summary>
        [DataMember]
        public decimal? HABADOME_PITCH_METER
        {
            get { return this._HABADOME_PITCH_METER; }
            set
            {
                if (value != this._HABADOME_PITCH_METER)
                {
                    this._HABADOME_PITCH_METER = value;
                    this.OnPropertyChanged("HABADOME_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途1
        /// </summary>
        private string _HOKA_1_NM;
        /// <summary>
        /// Start of extra-bar item 1. Items 1 to 16 share the same nine members (NM, ZAI_CD, KEI,
        /// LEN_SHIKI, TEI_LEN_SHIKI, TGT_LEN_SHIKI, HON, PITCH_LEN_SHIKI, PITCH_METER), each backed
        /// by its own field with no array or loop.
        /// </summary>
        [DataMember]
        public string HOKA_1_NM
        {
            get { return this._HOKA_1_NM; }
            set
            {
                if (value != this._HOKA_1_NM)
                {
                    this._HOKA_1_NM = value;
                    this.OnPropertyChanged("HOKA_1_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード1
        /// </summary>
        private string _HOKA_1_ZAI_CD;
        /// <summary>
        /// Material code of item 1, stored as text; nothing checks it against HOKA_1_KEI.
        /// </summary>
        [DataMember]
        public string HOKA_1_ZAI_CD
        {
            get { return this._HOKA_1_ZAI_CD; }
            set
            {
                if (value != this._HOKA_1_ZAI_CD)
                {
                    this._HOKA_1_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径1
        /// </summary>
        private int? _HOKA_1_KEI;
        /// <summary>
        /// Diameter of item 1. Unlike the TATEKIN pairs, the extra items are never reordered.
        /// </summary>
        [DataMember]
        public int? HOKA_1_KEI
        {
            get { return this._HOKA_1_KEI; }
            set
            {
                if (value != this._HOKA_1_KEI)
                {
                    this._HOKA_1_KEI = value;
                    this.OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式1
        /// </summary>
        private string _HOKA_1_LEN_SHIKI;
        /// <summary>
        /// Kept as an unevaluated string; the class neither parses nor validates it.
        /// </summary>
        [DataMember]
        public string HOKA_1_LEN_SHIKI
        {
            get { return this._HOKA_1_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_1_LEN_SHIKI)
                {
                    this._HOKA_1_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_1_TEI_LEN_SHIKI;
        /// <summary>
        /// Another expression held as text; it does not depend on HOKA_1_LEN_SHIKI.
        /// </summary>
        [DataMember]
        public string HOKA_1_TEI_LEN_SHIKI
        {
            get { return this._HOKA_1_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_1_TEI_LEN_SHIKI)
                {
                    this._HOKA_1_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_1_TGT_LEN_SHIKI;
        /// <summary>
        /// Stored separately from the TEI_LEN_SHIKI expression, with no check that the two agree.
        /// </summary>
        [DataMember]
        public string HOKA_1_TGT_LEN_SHIKI
        {
            get { return this._HOKA_1_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_1_TGT_LEN_SHIKI)
                {
                    this._HOKA_1_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数1
        /// </summary>
        private int? _HOKA_1_HON;
        /// <summary>
        /// Count of bars for item 1, as a nullable int; zero and negative values are accepted.
        /// </summary>
        [DataMember]
        public int? HOKA_1_HON
        {
            get { return this._HOKA_1_HON; }
            set
            {
                if (value != this._HOKA_1_HON)
                {
                    this._HOKA_1_HON = value;
                    this.OnPropertyChanged("HOKA_1_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_1_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression as text. It sits beside HOKA_1_PITCH_METER, but no code keeps the two
        /// consistent.
        /// </summary>
        [DataMember]
        public string HOKA_1_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_1_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_1_PITCH_LEN_SHIKI)
                {
                    this._HOKA_1_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_1_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 1; a change to the expression above does not recompute it.
        /// </summary>
        [DataMember]
        public decimal? HOKA_1_PITCH_METER
        {
            get { return this._HOKA_1_PITCH_METER; }
            set
            {
                if (value != this._HOKA_1_PITCH_METER)
                {
                    this._HOKA_1_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_1_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途2
        /// </summary>
        private string _HOKA_2_NM;
        /// <summary>
        /// Item 2 opens the second nine-member block, laid out and checked like item 1.
        /// </summary>
        [DataMember]
        public string HOKA_2_NM
        {
            get { return this._HOKA_2_NM; }
            set
            {
                if (value != this._HOKA_2_NM)
                {
                    this._HOKA_2_NM = value;
                    this.OnPropertyChanged("HOKA_2_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード2
        /// </summary>
        private string _HOKA_2_ZAI_CD;
        /// <summary>
        /// Material code for item 2.
        /// </summary>
        [DataMember]
        public string HOKA_2_ZAI_CD
        {
            get { return this._HOKA_2_ZAI_CD; }
            set
            {
                if (value != this._HOKA_2_ZAI_CD)
                {
                    this._HOKA_2_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径2
        /// </summary>
        private int? _HOKA_2_KEI;
        /// <summary>
        /// Diameter for item 2, a nullable int with no range check.
        /// </summary>
        [DataMember]
        public int? HOKA_2_KEI
        {
            get { return this._HOKA_2_KEI; }
            set
            {
                if (value != this._HOKA_2_KEI)
                {
                    this._HOKA_2_KEI = value;
                    this.OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式2
        /// </summary>
        private string _HOKA_2_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 2, stored as text.
        /// </summary>
        [DataMember]
        public string HOKA_2_LEN_SHIKI
        {
            get { return this._HOKA_2_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_LEN_SHIKI)
                {
                    this._HOKA_2_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_2_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 2, independent of its length expression.
        /// </summary>
        [DataMember]
        public string HOKA_2_TEI_LEN_SHIKI
        {
            get { return this._HOKA_2_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_TEI_LEN_SHIKI)
                {
                    this._HOKA_2_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_2_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 2; no code ties it to the TEI_LEN_SHIKI value.
        /// </summary>
        [DataMember]
        public string HOKA_2_TGT_LEN_SHIKI
        {
            get { return this._HOKA_2_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_TGT_LEN_SHIKI)
                {
                    this._HOKA_2_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数2
        /// </summary>
        private int? _HOKA_2_HON;
        /// <summary>
        /// Bar count for item 2; null and 0 are different values to the change test.
        /// </summary>
        [DataMember]
        public int? HOKA_2_HON
        {
            get { return this._HOKA_2_HON; }
            set
            {
                if (value != this._HOKA_2_HON)
                {
                    this._HOKA_2_HON = value;
                    this.OnPropertyChanged("HOKA_2_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_2_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 2, not linked to HOKA_2_PITCH_METER.
        /// </summary>
        [DataMember]
        public string HOKA_2_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_2_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_PITCH_LEN_SHIKI)
                {
                    this._HOKA_2_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_2_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 2.
        /// </summary>
        [DataMember]
        public decimal? HOKA_2_PITCH_METER
        {
            get { return this._HOKA_2_PITCH_METER; }
            set
            {
                if (value != this._HOKA_2_PITCH_METER)
                {
                    this._HOKA_2_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_2_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途3
        /// </summary>
        private string _HOKA_3_NM;
        /// <summary>
        /// Item 3 block.
        /// </summary>
        [DataMember]
        public string HOKA_3_NM
        {
            get { return this._HOKA_3_NM; }
            set
            {
                if (value != this._HOKA_3_NM)
                {
                    this._HOKA_3_NM = value;
                    this.OnPropertyChanged("HOKA_3_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード3
        /// </summary>
        private string _HOKA_3_ZAI_CD;
        /// <summary>
        /// Material code for item 3.
        /// </summary>
        [DataMember]
        public string HOKA_3_ZAI_CD
        {
            get { return this._HOKA_3_ZAI_CD; }
            set
            {
                if (value != this._HOKA_3_ZAI_CD)
                {
                    this._HOKA_3_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径3
        /// </summary>
        private int? _HOKA_3_KEI;
        /// <summary>
        /// Diameter for item 3.
        /// </summary>
        [DataMember]
        public int? HOKA_3_KEI
        {
            get { return this._HOKA_3_KEI; }
            set
            {
                if (value != this._HOKA_3_KEI)
                {
                    this._HOKA_3_KEI = value;
                    this.OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式3
        /// </summary>
        private string _HOKA_3_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 3, held as text.
        /// </summary>
        [DataMember]
        public string HOKA_3_LEN_SHIKI
        {
            get { return this._HOKA_3_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_LEN_SHIKI)
                {
                    this._HOKA_3_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_3_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 3, stored without evaluation.
        /// </summary>
        [DataMember]
        public string HOKA_3_TEI_LEN_SHIKI
        {
            get { return this._HOKA_3_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_TEI_LEN_SHIKI)
                {
                    this._HOKA_3_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_3_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 3, with no link to the one above.
        /// </summary>
        [DataMember]
        public string HOKA_3_TGT_LEN_SHIKI
        {
            get { return this._HOKA_3_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_TGT_LEN_SHIKI)
                {
                    this._HOKA_3_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数3
        /// </summary>
        private int? _HOKA_3_HON;
        /// <summary>
        /// Bar count for item 3.
        /// </summary>
        [DataMember]
        public int? HOKA_3_HON
        {
            get { return this._HOKA_3_HON; }
            set
            {
                if (value != this._HOKA_3_HON)
                {
                    this._HOKA_3_HON = value;
                    this.OnPropertyChanged("HOKA_3_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_3_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 3.
        /// </summary>
        [DataMember]
        public string HOKA_3_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_3_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_PITCH_LEN_SHIKI)
                {
                    this._HOKA_3_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_3_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 3, set independently of the expression.
        /// </summary>
        [DataMember]
        public decimal? HOKA_3_PITCH_METER
        {
            get { return this._HOKA_3_PITCH_METER; }
            set
            {
                if (value != this._HOKA_3_PITCH_METER)
                {
                    this._HOKA_3_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_3_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途4
        /// </summary>
        private string _HOKA_4_NM;
        /// <summary>
        /// Item 4 block, the last item that also carries CON_, KATASHU_ and WAKU_ members.
        /// </summary>
        [DataMember]
        public string HOKA_4_NM
        {
            get { return this._HOKA_4_NM; }
            set
            {
                if (value != this._HOKA_4_NM)
                {
                    this._HOKA_4_NM = value;
                    this.OnPropertyChanged("HOKA_4_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード4
        /// </summary>
        private string _HOKA_4_ZAI_CD;
        /// <summary>
        /// Material code for item 4.
        /// </summary>
        [DataMember]
        public string HOKA_4_ZAI_CD
        {
            get { return this._HOKA_4_ZAI_CD; }
            set
            {
                if (value != this._HOKA_4_ZAI_CD)
                {
                    this._HOKA_4_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径4
        /// </summary>
        private int? _HOKA_4_KEI;
        /// <summary>
        /// Diameter for item 4.
        /// </summary>
        [DataMember]
        public int? HOKA_4_KEI
        {
            get { return this._HOKA_4_KEI; }
            set
            {
                if (value != this._HOKA_4_KEI)
                {
                    this._HOKA_4_KEI = value;
                    this.OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式4
        /// </summary>
        private string _HOKA_4_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 4.
        /// </summary>
        [DataMember]
        public string HOKA_4_LEN_SHIKI
        {
            get { return this._HOKA_4_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_LEN_SHIKI)
                {
                    this._HOKA_4_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_4_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 4, stored as given.
        /// </summary>
        [DataMember]
        public string HOKA_4_TEI_LEN_SHIKI
        {
            get { return this._HOKA_4_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_TEI_LEN_SHIKI)
                {
                    this._HOKA_4_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_4_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 4.
        /// </summary>
        [DataMember]
        public string HOKA_4_TGT_LEN_SHIKI
        {
            get { return this._HOKA_4_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_TGT_LEN_SHIKI)
                {
                    this._HOKA_4_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数4
        /// </summary>
        private int? _HOKA_4_HON;
        /// <summary>
        /// Bar count for item 4.
        /// </summary>
        [DataMember]
        public int? HOKA_4_HON
        {
            get { return this._HOKA_4_HON; }
            set
            {
                if (value != this._HOKA_4_HON)
                {
                    this._HOKA_4_HON = value;
                    this.OnPropertyChanged("HOKA_4_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_4_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 4.
        /// </summary>
        [DataMember]
        public string HOKA_4_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_4_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_PITCH_LEN_SHIKI)
                {
                    this._HOKA_4_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_4_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 4, the last member of the first four item blocks.
        /// </summary>
        [DataMember]
        public decimal? HOKA_4_PITCH_METER
        {
            get { return this._HOKA_4_PITCH_METER; }
            set
            {
                if (value != this._HOKA_4_PITCH_METER)
                {
                    this._HOKA_4_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_4_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途1_今回供給区分
        /// </summary>
        private string _HOKA_1_CON_KYODO_CD;
        /// <summary>
        /// First of six CON_ members that exist only for items 1 to 4. This one is independent of
        /// the row-level CON_KYODO_CD.
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_KYODO_CD
        {
            get { return this._HOKA_1_CON_KYODO_CD; }
            set
            {
                if (value != this._HOKA_1_CON_KYODO_CD)
                {
                    this._HOKA_1_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_1_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// 用途1_今回マイナス指示
        /// </summary>
        private string _HOKA_1_CON_MINUS_SHIJI;
        /// <summary>
        /// Text value for item 1; nothing here interprets its content.
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_MINUS_SHIJI
        {
            get { return this._HOKA_1_CON_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_1_CON_MINUS_SHIJI)
                {
                    this._HOKA_1_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// 用途1_今回高さ式
        /// </summary>
        private string _HOKA_1_CON_TAKASA_SHIKI;
        /// <summary>
        /// Height expression for item 1, stored as unevaluated text.
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_1_CON_TAKASA_SHIKI; }
            set
            {
                if (value != this._HOKA_1_CON_TAKASA_SHIKI)
                {
                    this._HOKA_1_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途1_今回幅R式
        /// </summary>
        private string _HOKA_1_CON_HABA_SHIKI;
        /// <summary>
        /// Width expression for item 1, independent of the WAKU_HABA_SHIKI member further down.
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_HABA_SHIKI
        {
            get { return this._HOKA_1_CON_HABA_SHIKI; }
            set
            {
                if (value != this._HOKA_1_CON_HABA_SHIKI)
                {
                    this._HOKA_1_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途1_今回長さ式
        /// </summary>
        private string _HOKA_1_CON_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 1. It is a separate field from HOKA_1_LEN_SHIKI and
        /// HOKA_1_WAKU_LEN_SHIKI, and none of them feeds the others.
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_LEN_SHIKI
        {
            get { return this._HOKA_1_CON_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_1_CON_LEN_SHIKI)
                {
                    this._HOKA_1_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途1_今回箇所
        /// </summary>
        private int? _HOKA_1_CON_KASHO;
        /// <summary>
        /// Nullable count of places for item 1; no lower bound is enforced.
        /// </summary>
        [DataMember]
        public int? HOKA_1_CON_KASHO
        {
            get { return this._HOKA_1_CON_KASHO; }
            set
            {
                if (value != this._HOKA_1_CON_KASHO)
                {
                    this._HOKA_1_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_1_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// 用途2_今回供給区分
        /// </summary>
        private string _HOKA_2_CON_KYODO_CD;
        /// <summary>
        /// CON_ set for item 2.
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_KYODO_CD
        {
            get { return this._HOKA_2_CON_KYODO_CD; }
            set
            {
                if (value != this._HOKA_2_CON_KYODO_CD)
                {
                    this._HOKA_2_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_2_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// 用途2_今回マイナス指示
        /// </summary>
        private string _HOKA_2_CON_MINUS_SHIJI;
        /// <summary>
        /// Text value for item 2, stored as given.
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_MINUS_SHIJI
        {
            get { return this._HOKA_2_CON_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_2_CON_MINUS_SHIJI)
                {
                    this._HOKA_2_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// 用途2_今回高さ式
        /// </summary>
        private string _HOKA_2_CON_TAKASA_SHIKI;
        /// <summary>
        /// Height expression for item 2.
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_2_CON_TAKASA_SHIKI; }
            set
            {
                if (value != this._HOKA_2_CON_TAKASA_SHIKI)
                {
                    this._HOKA_2_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途2_今回幅R式
        /// </summary>
        private string _HOKA_2_CON_HABA_SHIKI;
        /// <summary>
        /// Width expression for item 2.
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_HABA_SHIKI
        {
            get { return this._HOKA_2_CON_HABA_SHIKI; }
            set
            {
                if (value != this._HOKA_2_CON_HABA_SHIKI)
                {
                    this._HOKA_2_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途2_今回長さ式
        /// </summary>
        private string _HOKA_2_CON_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 2, separate from HOKA_2_LEN_SHIKI.
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_LEN_SHIKI
        {
            get { return this._HOKA_2_CON_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_CON_LEN_SHIKI)
                {
                    this._HOKA_2_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途2_今回箇所
        /// </summary>
        private int? _HOKA_2_CON_KASHO;
        /// <summary>
        /// Place count for item 2.
        /// </summary>
        [DataMember]
        public int? HOKA_2_CON_KASHO
        {
            get { return this._HOKA_2_CON_KASHO; }
            set
            {
                if (value != this._HOKA_2_CON_KASHO)
                {
                    this._HOKA_2_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// 用途3_今回供給区分
        /// </summary>
        private string _HOKA_3_CON_KYODO_CD;
        /// <summary>
        /// CON_ set for item 3.
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_KYODO_CD
        {
            get { return this._HOKA_3_CON_KYODO_CD; }
            set
            {
                if (value != this._HOKA_3_CON_KYODO_CD)
                {
                    this._HOKA_3_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_3_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// 用途3_今回マイナス指示
        /// </summary>
        private string _HOKA_3_CON_MINUS_SHIJI;
        /// <summary>
        /// Text value for item 3.
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_MINUS_SHIJI
        {
            get { return this._HOKA_3_CON_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_3_CON_MINUS_SHIJI)
                {
                    this._HOKA_3_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// 用途3_今回高さ式
        /// </summary>
        private string _HOKA_3_CON_TAKASA_SHIKI;
        /// <summary>
        /// Height expression for item 3.
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_3_CON_TAKASA_SHIKI; }
            set
            {
                if (value != this._HOKA_3_CON_TAKASA_SHIKI)
                {
                    this._HOKA_3_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途3_今回幅R式
        /// </summary>
        private string _HOKA_3_CON_HABA_SHIKI;
        /// <summary>
        /// Width expression for item 3.
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_HABA_SHIKI
        {
            get { return this._HOKA_3_CON_HABA_SHIKI; }
            set
            {
                if (value != this._HOKA_3_CON_HABA_SHIKI)
                {
                    this._HOKA_3_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途3_今回長さ式
        /// </summary>
        private string _HOKA_3_CON_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 3.
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_LEN_SHIKI
        {
            get { return this._HOKA_3_CON_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_CON_LEN_SHIKI)
                {
                    this._HOKA_3_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途3_今回箇所
        /// </summary>
        private int? _HOKA_3_CON_KASHO;
        /// <summary>
        /// Place count for item 3.
        /// </summary>
        [DataMember]
        public int? HOKA_3_CON_KASHO
        {
            get { return this._HOKA_3_CON_KASHO; }
            set
            {
                if (value != this._HOKA_3_CON_KASHO)
                {
                    this._HOKA_3_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// 用途4_今回供給区分
        /// </summary>
        private string _HOKA_4_CON_KYODO_CD;
        /// <summary>
        /// CON_ set for item 4, the last one; items 5 to 16 have no CON_ members.
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_KYODO_CD
        {
            get { return this._HOKA_4_CON_KYODO_CD; }
            set
            {
                if (value != this._HOKA_4_CON_KYODO_CD)
                {
                    this._HOKA_4_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_4_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// 用途4_今回マイナス指示
        /// </summary>
        private string _HOKA_4_CON_MINUS_SHIJI;
        /// <summary>
        /// Text value for item 4.
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_MINUS_SHIJI
        {
            get { return this._HOKA_4_CON_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_4_CON_MINUS_SHIJI)
                {
                    this._HOKA_4_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// 用途4_今回高さ式
        /// </summary>
        private string _HOKA_4_CON_TAKASA_SHIKI;
        /// <summary>
        /// Height expression for item 4.
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_4_CON_TAKASA_SHIKI; }
            set
            {
                if (value != this._HOKA_4_CON_TAKASA_SHIKI)
                {
                    this._HOKA_4_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途4_今回幅R式
        /// </summary>
        private string _HOKA_4_CON_HABA_SHIKI;
        /// <summary>
        /// Width expression for item 4.
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_HABA_SHIKI
        {
            get { return this._HOKA_4_CON_HABA_SHIKI; }
            set
            {
                if (value != this._HOKA_4_CON_HABA_SHIKI)
                {
                    this._HOKA_4_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途4_今回長さ式
        /// </summary>
        private string _HOKA_4_CON_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 4.
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_LEN_SHIKI
        {
            get { return this._HOKA_4_CON_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_CON_LEN_SHIKI)
                {
                    this._HOKA_4_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途4_今回箇所
        /// </summary>
        private int? _HOKA_4_CON_KASHO;
        /// <summary>
        /// Place count for item 4.
        /// </summary>
        [DataMember]
        public int? HOKA_4_CON_KASHO
        {
            get { return this._HOKA_4_CON_KASHO; }
            set
            {
                if (value != this._HOKA_4_CON_KASHO)
                {
                    this._HOKA_4_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// 用途1_型種別コード
        /// </summary>
        private string _HOKA_1_KATASHU_CD;
        /// <summary>
        /// Per-item code for item 1, held separately from the row-level KATASHU_CD; the WAKU_
        /// members that follow exist only for items 1 to 4.
        /// </summary>
        [DataMember]
        public string HOKA_1_KATASHU_CD
        {
            get { return this._HOKA_1_KATASHU_CD; }
            set
            {
                if (value != this._HOKA_1_KATASHU_CD)
                {
                    this._HOKA_1_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_1_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// 用途1_枠マイナス指示
        /// </summary>
        private string _HOKA_1_WAKU_MINUS_SHIJI;
        /// <summary>
        /// Text value for item 1, independent of HOKA_1_CON_MINUS_SHIJI.
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_1_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_1_WAKU_MINUS_SHIJI)
                {
                    this._HOKA_1_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// 用途1_枠幅R式
        /// </summary>
        private string _HOKA_1_WAKU_HABA_SHIKI;
        /// <summary>
        /// Width expression for item 1, kept apart from HOKA_1_CON_HABA_SHIKI.
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_1_WAKU_HABA_SHIKI; }
            set
            {
                if (value != this._HOKA_1_WAKU_HABA_SHIKI)
                {
                    this._HOKA_1_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途1_長さ式
        /// </summary>
        private string _HOKA_1_WAKU_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 1, the third separate length field of that item.
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_1_WAKU_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_1_WAKU_LEN_SHIKI)
                {
                    this._HOKA_1_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途1_枠箇所
        /// </summary>
        private int? _HOKA_1_WAKU_KASHO;
        /// <summary>
        /// Place count for item 1, separate from HOKA_1_CON_KASHO.
        /// </summary>
        [DataMember]
        public int? HOKA_1_WAKU_KASHO
        {
            get { return this._HOKA_1_WAKU_KASHO; }
            set
            {
                if (value != this._HOKA_1_WAKU_KASHO)
                {
                    this._HOKA_1_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// 用途2_型種別コード
        /// </summary>
        private string _HOKA_2_KATASHU_CD;
        /// <summary>
        /// KATASHU_ and WAKU_ set for item 2.
        /// </summary>
        [DataMember]
        public string HOKA_2_KATASHU_CD
        {
            get { return this._HOKA_2_KATASHU_CD; }
            set
            {
                if (value != this._HOKA_2_KATASHU_CD)
                {
                    this._HOKA_2_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_2_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// 用途2_枠マイナス指示
        /// </summary>
        private string _HOKA_2_WAKU_MINUS_SHIJI;
        /// <summary>
        /// Text value for item 2.
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_2_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_2_WAKU_MINUS_SHIJI)
                {
                    this._HOKA_2_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// 用途2_枠幅R式
        /// </summary>
        private string _HOKA_2_WAKU_HABA_SHIKI;
        /// <summary>
        /// Width expression for item 2.
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_2_WAKU_HABA_SHIKI; }
            set
            {
                if (value != this._HOKA_2_WAKU_HABA_SHIKI)
                {
                    this._HOKA_2_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途2_長さ式
        /// </summary>
        private string _HOKA_2_WAKU_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 2.
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_2_WAKU_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_WAKU_LEN_SHIKI)
                {
                    this._HOKA_2_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途2_枠箇所
        /// </summary>
        private int? _HOKA_2_WAKU_KASHO;
        /// <summary>
        /// Place count for item 2.
        /// </summary>
        [DataMember]
        public int? HOKA_2_WAKU_KASHO
        {
            get { return this._HOKA_2_WAKU_KASHO; }
            set
            {
                if (value != this._HOKA_2_WAKU_KASHO)
                {
                    this._HOKA_2_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// 用途3_型種別コード
        /// </summary>
        private string _HOKA_3_KATASHU_CD;
        /// <summary>
        /// KATASHU_ and WAKU_ set for item 3.
        /// </summary>
        [DataMember]
        public string HOKA_3_KATASHU_CD
        {
            get { return this._HOKA_3_KATASHU_CD; }
            set
            {
                if (value != this._HOKA_3_KATASHU_CD)
                {
                    this._HOKA_3_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_3_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// 用途3_枠マイナス指示
        /// </summary>
        private string _HOKA_3_WAKU_MINUS_SHIJI;
        /// <summary>
        /// Text value for item 3.
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_3_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_3_WAKU_MINUS_SHIJI)
                {
                    this._HOKA_3_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// 用途3_枠幅R式
        /// </summary>
        private string _HOKA_3_WAKU_HABA_SHIKI;
        /// <summary>
        /// Width expression for item 3.
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_3_WAKU_HABA_SHIKI; }
            set
            {
                if (value != this._HOKA_3_WAKU_HABA_SHIKI)
                {
                    this._HOKA_3_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途3_長さ式
        /// </summary>
        private string _HOKA_3_WAKU_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 3.
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_3_WAKU_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_WAKU_LEN_SHIKI)
                {
                    this._HOKA_3_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途3_枠箇所
        /// </summary>
        private int? _HOKA_3_WAKU_KASHO;
        /// <summary>
        /// Place count for item 3.
        /// </summary>
        [DataMember]
        public int? HOKA_3_WAKU_KASHO
        {
            get { return this._HOKA_3_WAKU_KASHO; }
            set
            {
                if (value != this._HOKA_3_WAKU_KASHO)
                {
                    this._HOKA_3_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// 用途4_型種別コード
        /// </summary>
        private string _HOKA_4_KATASHU_CD;
        /// <summary>
        /// KATASHU_ and WAKU_ set for item 4, the last of its kind.
        /// </summary>
        [DataMember]
        public string HOKA_4_KATASHU_CD
        {
            get { return this._HOKA_4_KATASHU_CD; }
            set
            {
                if (value != this._HOKA_4_KATASHU_CD)
                {
                    this._HOKA_4_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_4_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// 用途4_枠マイナス指示
        /// </summary>
        private string _HOKA_4_WAKU_MINUS_SHIJI;
        /// <summary>
        /// Text value for item 4.
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_4_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_4_WAKU_MINUS_SHIJI)
                {
                    this._HOKA_4_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// 用途4_枠幅R式
        /// </summary>
        private string _HOKA_4_WAKU_HABA_SHIKI;
        /// <summary>
        /// Width expression for item 4.
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_4_WAKU_HABA_SHIKI; }
            set
            {
                if (value != this._HOKA_4_WAKU_HABA_SHIKI)
                {
                    this._HOKA_4_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途4_長さ式
        /// </summary>
        private string _HOKA_4_WAKU_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 4.
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_4_WAKU_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_WAKU_LEN_SHIKI)
                {
                    this._HOKA_4_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 用途4_枠箇所
        /// </summary>
        private int? _HOKA_4_WAKU_KASHO;
        /// <summary>
        /// Place count for item 4.
        /// </summary>
        [DataMember]
        public int? HOKA_4_WAKU_KASHO
        {
            get { return this._HOKA_4_WAKU_KASHO; }
            set
            {
                if (value != this._HOKA_4_WAKU_KASHO)
                {
                    this._HOKA_4_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// 用途5
        /// </summary>
        private string _HOKA_5_NM;
        /// <summary>
        /// Item 5 begins the blocks that carry only the nine shared members, with no CON_ or WAKU_
        /// counterparts.
        /// </summary>
        [DataMember]
        public string HOKA_5_NM
        {
            get { return this._HOKA_5_NM; }
            set
            {
                if (value != this._HOKA_5_NM)
                {
                    this._HOKA_5_NM = value;
                    this.OnPropertyChanged("HOKA_5_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード5
        /// </summary>
        private string _HOKA_5_ZAI_CD;
        /// <summary>
        /// Material code for item 5.
        /// </summary>
        [DataMember]
        public string HOKA_5_ZAI_CD
        {
            get { return this._HOKA_5_ZAI_CD; }
            set
            {
                if (value != this._HOKA_5_ZAI_CD)
                {
                    this._HOKA_5_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_5_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径5
        /// </summary>
        private int? _HOKA_5_KEI;
        /// <summary>
        /// Diameter for item 5.
        /// </summary>
        [DataMember]
        public int? HOKA_5_KEI
        {
            get { return this._HOKA_5_KEI; }
            set
            {
                if (value != this._HOKA_5_KEI)
                {
                    this._HOKA_5_KEI = value;
                    this.OnPropertyChanged("HOKA_5_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式5
        /// </summary>
        private string _HOKA_5_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 5, stored as text.
        /// </summary>
        [DataMember]
        public string HOKA_5_LEN_SHIKI
        {
            get { return this._HOKA_5_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_5_LEN_SHIKI)
                {
                    this._HOKA_5_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_5_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 5.
        /// </summary>
        [DataMember]
        public string HOKA_5_TEI_LEN_SHIKI
        {
            get { return this._HOKA_5_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_5_TEI_LEN_SHIKI)
                {
                    this._HOKA_5_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_5_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 5, independent of the one above.
        /// </summary>
        [DataMember]
        public string HOKA_5_TGT_LEN_SHIKI
        {
            get { return this._HOKA_5_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_5_TGT_LEN_SHIKI)
                {
                    this._HOKA_5_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数5
        /// </summary>
        private int? _HOKA_5_HON;
        /// <summary>
        /// Bar count for item 5.
        /// </summary>
        [DataMember]
        public int? HOKA_5_HON
        {
            get { return this._HOKA_5_HON; }
            set
            {
                if (value != this._HOKA_5_HON)
                {
                    this._HOKA_5_HON = value;
                    this.OnPropertyChanged("HOKA_5_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_5_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 5.
        /// </summary>
        [DataMember]
        public string HOKA_5_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_5_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_5_PITCH_LEN_SHIKI)
                {
                    this._HOKA_5_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_5_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 5.
        /// </summary>
        [DataMember]
        public decimal? HOKA_5_PITCH_METER
        {
            get { return this._HOKA_5_PITCH_METER; }
            set
            {
                if (value != this._HOKA_5_PITCH_METER)
                {
                    this._HOKA_5_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_5_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途6
        /// </summary>
        private string _HOKA_6_NM;
        /// <summary>
        /// Item 6 block.
        /// </summary>
        [DataMember]
        public string HOKA_6_NM
        {
            get { return this._HOKA_6_NM; }
            set
            {
                if (value != this._HOKA_6_NM)
                {
                    this._HOKA_6_NM = value;
                    this.OnPropertyChanged("HOKA_6_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード6
        /// </summary>
        private string _HOKA_6_ZAI_CD;
        /// <summary>
        /// Material code for item 6.
        /// </summary>
        [DataMember]
        public string HOKA_6_ZAI_CD
        {
            get { return this._HOKA_6_ZAI_CD; }
            set
            {
                if (value != this._HOKA_6_ZAI_CD)
                {
                    this._HOKA_6_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_6_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径6
        /// </summary>
        private int? _HOKA_6_KEI;
        /// <summary>
        /// Diameter for item 6.
        /// </summary>
        [DataMember]
        public int? HOKA_6_KEI
        {
            get { return this._HOKA_6_KEI; }
            set
            {
                if (value != this._HOKA_6_KEI)
                {
                    this._HOKA_6_KEI = value;
                    this.OnPropertyChanged("HOKA_6_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式6
        /// </summary>
        private string _HOKA_6_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 6.
        /// </summary>
        [DataMember]
        public string HOKA_6_LEN_SHIKI
        {
            get { return this._HOKA_6_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_6_LEN_SHIKI)
                {
                    this._HOKA_6_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_6_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 6.
        /// </summary>
        [DataMember]
        public string HOKA_6_TEI_LEN_SHIKI
        {
            get { return this._HOKA_6_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_6_TEI_LEN_SHIKI)
                {
                    this._HOKA_6_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_6_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 6.
        /// </summary>
        [DataMember]
        public string HOKA_6_TGT_LEN_SHIKI
        {
            get { return this._HOKA_6_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_6_TGT_LEN_SHIKI)
                {
                    this._HOKA_6_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数6
        /// </summary>
        private int? _HOKA_6_HON;
        /// <summary>
        /// Bar count for item 6.
        /// </summary>
        [DataMember]
        public int? HOKA_6_HON
        {
            get { return this._HOKA_6_HON; }
            set
            {
                if (value != this._HOKA_6_HON)
                {
                    this._HOKA_6_HON = value;
                    this.OnPropertyChanged("HOKA_6_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_6_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 6.
        /// </summary>
        [DataMember]
        public string HOKA_6_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_6_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_6_PITCH_LEN_SHIKI)
                {
                    this._HOKA_6_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_6_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 6.
        /// </summary>
        [DataMember]
        public decimal? HOKA_6_PITCH_METER
        {
            get { return this._HOKA_6_PITCH_METER; }
            set
            {
                if (value != this._HOKA_6_PITCH_METER)
                {
                    this._HOKA_6_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_6_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途7
        /// </summary>
        private string _HOKA_7_NM;
        /// <summary>
        /// Item 7 block.
        /// </summary>
        [DataMember]
        public string HOKA_7_NM
        {
            get { return this._HOKA_7_NM; }
            set
            {
                if (value != this._HOKA_7_NM)
                {
                    this._HOKA_7_NM = value;
                    this.OnPropertyChanged("HOKA_7_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード7
        /// </summary>
        private string _HOKA_7_ZAI_CD;
        /// <summary>
        /// Material code for item 7.
        /// </summary>
        [DataMember]
        public string HOKA_7_ZAI_CD
        {
            get { return this._HOKA_7_ZAI_CD; }
            set
            {
                if (value != this._HOKA_7_ZAI_CD)
                {
                    this._HOKA_7_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_7_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径7
        /// </summary>
        private int? _HOKA_7_KEI;
        /// <summary>
        /// Diameter for item 7.
        /// </summary>
        [DataMember]
        public int? HOKA_7_KEI
        {
            get { return this._HOKA_7_KEI; }
            set
            {
                if (value != this._HOKA_7_KEI)
                {
                    this._HOKA_7_KEI = value;
                    this.OnPropertyChanged("HOKA_7_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式7
        /// </summary>
        private string _HOKA_7_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 7.
        /// </summary>
        [DataMember]
        public string HOKA_7_LEN_SHIKI
        {
            get { return this._HOKA_7_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_7_LEN_SHIKI)
                {
                    this._HOKA_7_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_7_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 7.
        /// </summary>
        [DataMember]
        public string HOKA_7_TEI_LEN_SHIKI
        {
            get { return this._HOKA_7_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_7_TEI_LEN_SHIKI)
                {
                    this._HOKA_7_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_7_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 7.
        /// </summary>
        [DataMember]
        public string HOKA_7_TGT_LEN_SHIKI
        {
            get { return this._HOKA_7_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_7_TGT_LEN_SHIKI)
                {
                    this._HOKA_7_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数7
        /// </summary>
        private int? _HOKA_7_HON;
        /// <summary>
        /// Bar count for item 7.
        /// </summary>
        [DataMember]
        public int? HOKA_7_HON
        {
            get { return this._HOKA_7_HON; }
            set
            {
                if (value != this._HOKA_7_HON)
                {
                    this._HOKA_7_HON = value;
                    this.OnPropertyChanged("HOKA_7_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_7_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 7.
        /// </summary>
        [DataMember]
        public string HOKA_7_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_7_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_7_PITCH_LEN_SHIKI)
                {
                    this._HOKA_7_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_7_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 7.
        /// </summary>
        [DataMember]
        public decimal? HOKA_7_PITCH_METER
        {
            get { return this._HOKA_7_PITCH_METER; }
            set
            {
                if (value != this._HOKA_7_PITCH_METER)
                {
                    this._HOKA_7_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_7_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途8
        /// </summary>
        private string _HOKA_8_NM;
        /// <summary>
        /// Item 8 block.
        /// </summary>
        [DataMember]
        public string HOKA_8_NM
        {
            get { return this._HOKA_8_NM; }
            set
            {
                if (value != this._HOKA_8_NM)
                {
                    this._HOKA_8_NM = value;
                    this.OnPropertyChanged("HOKA_8_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード8
        /// </summary>
        private string _HOKA_8_ZAI_CD;
        /// <summary>
        /// Material code for item 8.
        /// </summary>
        [DataMember]
        public string HOKA_8_ZAI_CD
        {
            get { return this._HOKA_8_ZAI_CD; }
            set
            {
                if (value != this._HOKA_8_ZAI_CD)
                {
                    this._HOKA_8_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_8_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径8
        /// </summary>
        private int? _HOKA_8_KEI;
        /// <summary>
        /// Diameter for item 8.
        /// </summary>
        [DataMember]
        public int? HOKA_8_KEI
        {
            get { return this._HOKA_8_KEI; }
            set
            {
                if (value != this._HOKA_8_KEI)
                {
                    this._HOKA_8_KEI = value;
                    this.OnPropertyChanged("HOKA_8_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式8
        /// </summary>
        private string _HOKA_8_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 8.
        /// </summary>
        [DataMember]
        public string HOKA_8_LEN_SHIKI
        {
            get { return this._HOKA_8_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_8_LEN_SHIKI)
                {
                    this._HOKA_8_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_8_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 8.
        /// </summary>
        [DataMember]
        public string HOKA_8_TEI_LEN_SHIKI
        {
            get { return this._HOKA_8_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_8_TEI_LEN_SHIKI)
                {
                    this._HOKA_8_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_8_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 8.
        /// </summary>
        [DataMember]
        public string HOKA_8_TGT_LEN_SHIKI
        {
            get { return this._HOKA_8_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_8_TGT_LEN_SHIKI)
                {
                    this._HOKA_8_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数8
        /// </summary>
        private int? _HOKA_8_HON;
        /// <summary>
        /// Bar count for item 8.
        /// </summary>
        [DataMember]
        public int? HOKA_8_HON
        {
            get { return this._HOKA_8_HON; }
            set
            {
                if (value != this._HOKA_8_HON)
                {
                    this._HOKA_8_HON = value;
                    this.OnPropertyChanged("HOKA_8_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_8_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 8.
        /// </summary>
        [DataMember]
        public string HOKA_8_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_8_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_8_PITCH_LEN_SHIKI)
                {
                    this._HOKA_8_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_8_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 8.
        /// </summary>
        [DataMember]
        public decimal? HOKA_8_PITCH_METER
        {
            get { return this._HOKA_8_PITCH_METER; }
            set
            {
                if (value != this._HOKA_8_PITCH_METER)
                {
                    this._HOKA_8_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_8_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途9
        /// </summary>
        private string _HOKA_9_NM;
        /// <summary>
        /// Item 9 block.
        /// </summary>
        [DataMember]
        public string HOKA_9_NM
        {
            get { return this._HOKA_9_NM; }
            set
            {
                if (value != this._HOKA_9_NM)
                {
                    this._HOKA_9_NM = value;
                    this.OnPropertyChanged("HOKA_9_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード9
        /// </summary>
        private string _HOKA_9_ZAI_CD;
        /// <summary>
        /// Material code for item 9.
        /// </summary>
        [DataMember]
        public string HOKA_9_ZAI_CD
        {
            get { return this._HOKA_9_ZAI_CD; }
            set
            {
                if (value != this._HOKA_9_ZAI_CD)
                {
                    this._HOKA_9_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_9_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径9
        /// </summary>
        private int? _HOKA_9_KEI;
        /// <summary>
        /// Diameter for item 9.
        /// </summary>
        [DataMember]
        public int? HOKA_9_KEI
        {
            get { return this._HOKA_9_KEI; }
            set
            {
                if (value != this._HOKA_9_KEI)
                {
                    this._HOKA_9_KEI = value;
                    this.OnPropertyChanged("HOKA_9_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式9
        /// </summary>
        private string _HOKA_9_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 9.
        /// </summary>
        [DataMember]
        public string HOKA_9_LEN_SHIKI
        {
            get { return this._HOKA_9_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_9_LEN_SHIKI)
                {
                    this._HOKA_9_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_9_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 9.
        /// </summary>
        [DataMember]
        public string HOKA_9_TEI_LEN_SHIKI
        {
            get { return this._HOKA_9_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_9_TEI_LEN_SHIKI)
                {
                    this._HOKA_9_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_9_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 9.
        /// </summary>
        [DataMember]
        public string HOKA_9_TGT_LEN_SHIKI
        {
            get { return this._HOKA_9_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_9_TGT_LEN_SHIKI)
                {
                    this._HOKA_9_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数9
        /// </summary>
        private int? _HOKA_9_HON;
        /// <summary>
        /// Bar count for item 9.
        /// </summary>
        [DataMember]
        public int? HOKA_9_HON
        {
            get { return this._HOKA_9_HON; }
            set
            {
                if (value != this._HOKA_9_HON)
                {
                    this._HOKA_9_HON = value;
                    this.OnPropertyChanged("HOKA_9_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_9_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 9.
        /// </summary>
        [DataMember]
        public string HOKA_9_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_9_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_9_PITCH_LEN_SHIKI)
                {
                    this._HOKA_9_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_9_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 9.
        /// </summary>
        [DataMember]
        public decimal? HOKA_9_PITCH_METER
        {
            get { return this._HOKA_9_PITCH_METER; }
            set
            {
                if (value != this._HOKA_9_PITCH_METER)
                {
                    this._HOKA_9_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_9_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途10
        /// </summary>
        private string _HOKA_10_NM;
        /// <summary>
        /// Item 10 block.
        /// </summary>
        [DataMember]
        public string HOKA_10_NM
        {
            get { return this._HOKA_10_NM; }
            set
            {
                if (value != this._HOKA_10_NM)
                {
                    this._HOKA_10_NM = value;
                    this.OnPropertyChanged("HOKA_10_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード10
        /// </summary>
        private string _HOKA_10_ZAI_CD;
        /// <summary>
        /// Material code for item 10.
        /// </summary>
        [DataMember]
        public string HOKA_10_ZAI_CD
        {
            get { return this._HOKA_10_ZAI_CD; }
            set
            {
                if (value != this._HOKA_10_ZAI_CD)
                {
                    this._HOKA_10_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_10_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径10
        /// </summary>
        private int? _HOKA_10_KEI;
        /// <summary>
        /// Diameter for item 10.
        /// </summary>
        [DataMember]
        public int? HOKA_10_KEI
        {
            get { return this._HOKA_10_KEI; }
            set
            {
                if (value != this._HOKA_10_KEI)
                {
                    this._HOKA_10_KEI = value;
                    this.OnPropertyChanged("HOKA_10_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式10
        /// </summary>
        private string _HOKA_10_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 10.
        /// </summary>
        [DataMember]
        public string HOKA_10_LEN_SHIKI
        {
            get { return this._HOKA_10_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_10_LEN_SHIKI)
                {
                    this._HOKA_10_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_10_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 10.
        /// </summary>
        [DataMember]
        public string HOKA_10_TEI_LEN_SHIKI
        {
            get { return this._HOKA_10_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_10_TEI_LEN_SHIKI)
                {
                    this._HOKA_10_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_10_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 10.
        /// </summary>
        [DataMember]
        public string HOKA_10_TGT_LEN_SHIKI
        {
            get { return this._HOKA_10_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_10_TGT_LEN_SHIKI)
                {
                    this._HOKA_10_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数10
        /// </summary>
        private int? _HOKA_10_HON;
        /// <summary>
        /// Bar count for item 10.
        /// </summary>
        [DataMember]
        public int? HOKA_10_HON
        {
            get { return this._HOKA_10_HON; }
            set
            {
                if (value != this._HOKA_10_HON)
                {
                    this._HOKA_10_HON = value;
                    this.OnPropertyChanged("HOKA_10_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_10_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 10.
        /// </summary>
        [DataMember]
        public string HOKA_10_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_10_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_10_PITCH_LEN_SHIKI)
                {
                    this._HOKA_10_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_10_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 10.
        /// </summary>
        [DataMember]
        public decimal? HOKA_10_PITCH_METER
        {
            get { return this._HOKA_10_PITCH_METER; }
            set
            {
                if (value != this._HOKA_10_PITCH_METER)
                {
                    this._HOKA_10_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_10_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途11
        /// </summary>
        private string _HOKA_11_NM;
        /// <summary>
        /// Item 11 block.
        /// </summary>
        [DataMember]
        public string HOKA_11_NM
        {
            get { return this._HOKA_11_NM; }
            set
            {
                if (value != this._HOKA_11_NM)
                {
                    this._HOKA_11_NM = value;
                    this.OnPropertyChanged("HOKA_11_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード11
        /// </summary>
        private string _HOKA_11_ZAI_CD;
        /// <summary>
        /// Material code for item 11.
        /// </summary>
        [DataMember]
        public string HOKA_11_ZAI_CD
        {
            get { return this._HOKA_11_ZAI_CD; }
            set
            {
                if (value != this._HOKA_11_ZAI_CD)
                {
                    this._HOKA_11_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_11_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径11
        /// </summary>
        private int? _HOKA_11_KEI;
        /// <summary>
        /// Diameter for item 11.
        /// </summary>
        [DataMember]
        public int? HOKA_11_KEI
        {
            get { return this._HOKA_11_KEI; }
            set
            {
                if (value != this._HOKA_11_KEI)
                {
                    this._HOKA_11_KEI = value;
                    this.OnPropertyChanged("HOKA_11_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式11
        /// </summary>
        private string _HOKA_11_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 11.
        /// </summary>
        [DataMember]
        public string HOKA_11_LEN_SHIKI
        {
            get { return this._HOKA_11_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_11_LEN_SHIKI)
                {
                    this._HOKA_11_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_11_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 11.
        /// </summary>
        [DataMember]
        public string HOKA_11_TEI_LEN_SHIKI
        {
            get { return this._HOKA_11_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_11_TEI_LEN_SHIKI)
                {
                    this._HOKA_11_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_11_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 11.
        /// </summary>
        [DataMember]
        public string HOKA_11_TGT_LEN_SHIKI
        {
            get { return this._HOKA_11_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_11_TGT_LEN_SHIKI)
                {
                    this._HOKA_11_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数11
        /// </summary>
        private int? _HOKA_11_HON;
        /// <summary>
        /// Bar count for item 11.
        /// </summary>
        [DataMember]
        public int? HOKA_11_HON
        {
            get { return this._HOKA_11_HON; }
            set
            {
                if (value != this._HOKA_11_HON)
                {
                    this._HOKA_11_HON = value;
                    this.OnPropertyChanged("HOKA_11_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_11_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 11.
        /// </summary>
        [DataMember]
        public string HOKA_11_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_11_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_11_PITCH_LEN_SHIKI)
                {
                    this._HOKA_11_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_11_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 11.
        /// </summary>
        [DataMember]
        public decimal? HOKA_11_PITCH_METER
        {
            get { return this._HOKA_11_PITCH_METER; }
            set
            {
                if (value != this._HOKA_11_PITCH_METER)
                {
                    this._HOKA_11_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_11_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途12
        /// </summary>
        private string _HOKA_12_NM;
        /// <summary>
        /// Item 12 block.
        /// </summary>
        [DataMember]
        public string HOKA_12_NM
        {
            get { return this._HOKA_12_NM; }
            set
            {
                if (value != this._HOKA_12_NM)
                {
                    this._HOKA_12_NM = value;
                    this.OnPropertyChanged("HOKA_12_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード12
        /// </summary>
        private string _HOKA_12_ZAI_CD;
        /// <summary>
        /// Material code for item 12.
        /// </summary>
        [DataMember]
        public string HOKA_12_ZAI_CD
        {
            get { return this._HOKA_12_ZAI_CD; }
            set
            {
                if (value != this._HOKA_12_ZAI_CD)
                {
                    this._HOKA_12_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_12_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径12
        /// </summary>
        private int? _HOKA_12_KEI;
        /// <summary>
        /// Diameter for item 12.
        /// </summary>
        [DataMember]
        public int? HOKA_12_KEI
        {
            get { return this._HOKA_12_KEI; }
            set
            {
                if (value != this._HOKA_12_KEI)
                {
                    this._HOKA_12_KEI = value;
                    this.OnPropertyChanged("HOKA_12_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式12
        /// </summary>
        private string _HOKA_12_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 12.
        /// </summary>
        [DataMember]
        public string HOKA_12_LEN_SHIKI
        {
            get { return this._HOKA_12_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_12_LEN_SHIKI)
                {
                    this._HOKA_12_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_12_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 12.
        /// </summary>
        [DataMember]
        public string HOKA_12_TEI_LEN_SHIKI
        {
            get { return this._HOKA_12_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_12_TEI_LEN_SHIKI)
                {
                    this._HOKA_12_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_12_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 12.
        /// </summary>
        [DataMember]
        public string HOKA_12_TGT_LEN_SHIKI
        {
            get { return this._HOKA_12_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_12_TGT_LEN_SHIKI)
                {
                    this._HOKA_12_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数12
        /// </summary>
        private int? _HOKA_12_HON;
        /// <summary>
        /// Bar count for item 12.
        /// </summary>
        [DataMember]
        public int? HOKA_12_HON
        {
            get { return this._HOKA_12_HON; }
            set
            {
                if (value != this._HOKA_12_HON)
                {
                    this._HOKA_12_HON = value;
                    this.OnPropertyChanged("HOKA_12_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_12_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 12.
        /// </summary>
        [DataMember]
        public string HOKA_12_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_12_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_12_PITCH_LEN_SHIKI)
                {
                    this._HOKA_12_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_12_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 12.
        /// </summary>
        [DataMember]
        public decimal? HOKA_12_PITCH_METER
        {
            get { return this._HOKA_12_PITCH_METER; }
            set
            {
                if (value != this._HOKA_12_PITCH_METER)
                {
                    this._HOKA_12_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_12_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途13
        /// </summary>
        private string _HOKA_13_NM;
        /// <summary>
        /// Item 13 block.
        /// </summary>
        [DataMember]
        public string HOKA_13_NM
        {
            get { return this._HOKA_13_NM; }
            set
            {
                if (value != this._HOKA_13_NM)
                {
                    this._HOKA_13_NM = value;
                    this.OnPropertyChanged("HOKA_13_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード13
        /// </summary>
        private string _HOKA_13_ZAI_CD;
        /// <summary>
        /// Material code for item 13.
        /// </summary>
        [DataMember]
        public string HOKA_13_ZAI_CD
        {
            get { return this._HOKA_13_ZAI_CD; }
            set
            {
                if (value != this._HOKA_13_ZAI_CD)
                {
                    this._HOKA_13_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_13_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径13
        /// </summary>
        private int? _HOKA_13_KEI;
        /// <summary>
        /// Diameter for item 13.
        /// </summary>
        [DataMember]
        public int? HOKA_13_KEI
        {
            get { return this._HOKA_13_KEI; }
            set
            {
                if (value != this._HOKA_13_KEI)
                {
                    this._HOKA_13_KEI = value;
                    this.OnPropertyChanged("HOKA_13_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式13
        /// </summary>
        private string _HOKA_13_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 13.
        /// </summary>
        [DataMember]
        public string HOKA_13_LEN_SHIKI
        {
            get { return this._HOKA_13_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_13_LEN_SHIKI)
                {
                    this._HOKA_13_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_13_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 13.
        /// </summary>
        [DataMember]
        public string HOKA_13_TEI_LEN_SHIKI
        {
            get { return this._HOKA_13_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_13_TEI_LEN_SHIKI)
                {
                    this._HOKA_13_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_13_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 13.
        /// </summary>
        [DataMember]
        public string HOKA_13_TGT_LEN_SHIKI
        {
            get { return this._HOKA_13_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_13_TGT_LEN_SHIKI)
                {
                    this._HOKA_13_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数13
        /// </summary>
        private int? _HOKA_13_HON;
        /// <summary>
        /// Bar count for item 13.
        /// </summary>
        [DataMember]
        public int? HOKA_13_HON
        {
            get { return this._HOKA_13_HON; }
            set
            {
                if (value != this._HOKA_13_HON)
                {
                    this._HOKA_13_HON = value;
                    this.OnPropertyChanged("HOKA_13_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_13_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 13.
        /// </summary>
        [DataMember]
        public string HOKA_13_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_13_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_13_PITCH_LEN_SHIKI)
                {
                    this._HOKA_13_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_13_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 13.
        /// </summary>
        [DataMember]
        public decimal? HOKA_13_PITCH_METER
        {
            get { return this._HOKA_13_PITCH_METER; }
            set
            {
                if (value != this._HOKA_13_PITCH_METER)
                {
                    this._HOKA_13_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_13_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途14
        /// </summary>
        private string _HOKA_14_NM;
        /// <summary>
        /// Item 14 block.
        /// </summary>
        [DataMember]
        public string HOKA_14_NM
        {
            get { return this._HOKA_14_NM; }
            set
            {
                if (value != this._HOKA_14_NM)
                {
                    this._HOKA_14_NM = value;
                    this.OnPropertyChanged("HOKA_14_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード14
        /// </summary>
        private string _HOKA_14_ZAI_CD;
        /// <summary>
        /// Material code for item 14.
        /// </summary>
        [DataMember]
        public string HOKA_14_ZAI_CD
        {
            get { return this._HOKA_14_ZAI_CD; }
            set
            {
                if (value != this._HOKA_14_ZAI_CD)
                {
                    this._HOKA_14_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_14_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径14
        /// </summary>
        private int? _HOKA_14_KEI;
        /// <summary>
        /// Diameter for item 14.
        /// </summary>
        [DataMember]
        public int? HOKA_14_KEI
        {
            get { return this._HOKA_14_KEI; }
            set
            {
                if (value != this._HOKA_14_KEI)
                {
                    this._HOKA_14_KEI = value;
                    this.OnPropertyChanged("HOKA_14_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式14
        /// </summary>
        private string _HOKA_14_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 14.
        /// </summary>
        [DataMember]
        public string HOKA_14_LEN_SHIKI
        {
            get { return this._HOKA_14_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_14_LEN_SHIKI)
                {
                    this._HOKA_14_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_14_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 14.
        /// </summary>
        [DataMember]
        public string HOKA_14_TEI_LEN_SHIKI
        {
            get { return this._HOKA_14_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_14_TEI_LEN_SHIKI)
                {
                    this._HOKA_14_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_14_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 14.
        /// </summary>
        [DataMember]
        public string HOKA_14_TGT_LEN_SHIKI
        {
            get { return this._HOKA_14_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_14_TGT_LEN_SHIKI)
                {
                    this._HOKA_14_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数14
        /// </summary>
        private int? _HOKA_14_HON;
        /// <summary>
        /// Bar count for item 14.
        /// </summary>
        [DataMember]
        public int? HOKA_14_HON
        {
            get { return this._HOKA_14_HON; }
            set
            {
                if (value != this._HOKA_14_HON)
                {
                    this._HOKA_14_HON = value;
                    this.OnPropertyChanged("HOKA_14_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_14_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 14.
        /// </summary>
        [DataMember]
        public string HOKA_14_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_14_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_14_PITCH_LEN_SHIKI)
                {
                    this._HOKA_14_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_14_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 14.
        /// </summary>
        [DataMember]
        public decimal? HOKA_14_PITCH_METER
        {
            get { return this._HOKA_14_PITCH_METER; }
            set
            {
                if (value != this._HOKA_14_PITCH_METER)
                {
                    this._HOKA_14_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_14_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途15
        /// </summary>
        private string _HOKA_15_NM;
        /// <summary>
        /// Item 15 block.
        /// </summary>
        [DataMember]
        public string HOKA_15_NM
        {
            get { return this._HOKA_15_NM; }
            set
            {
                if (value != this._HOKA_15_NM)
                {
                    this._HOKA_15_NM = value;
                    this.OnPropertyChanged("HOKA_15_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード15
        /// </summary>
        private string _HOKA_15_ZAI_CD;
        /// <summary>
        /// Material code for item 15.
        /// </summary>
        [DataMember]
        public string HOKA_15_ZAI_CD
        {
            get { return this._HOKA_15_ZAI_CD; }
            set
            {
                if (value != this._HOKA_15_ZAI_CD)
                {
                    this._HOKA_15_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_15_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径15
        /// </summary>
        private int? _HOKA_15_KEI;
        /// <summary>
        /// Diameter for item 15.
        /// </summary>
        [DataMember]
        public int? HOKA_15_KEI
        {
            get { return this._HOKA_15_KEI; }
            set
            {
                if (value != this._HOKA_15_KEI)
                {
                    this._HOKA_15_KEI = value;
                    this.OnPropertyChanged("HOKA_15_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式15
        /// </summary>
        private string _HOKA_15_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 15.
        /// </summary>
        [DataMember]
        public string HOKA_15_LEN_SHIKI
        {
            get { return this._HOKA_15_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_15_LEN_SHIKI)
                {
                    this._HOKA_15_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_15_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 15.
        /// </summary>
        [DataMember]
        public string HOKA_15_TEI_LEN_SHIKI
        {
            get { return this._HOKA_15_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_15_TEI_LEN_SHIKI)
                {
                    this._HOKA_15_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_15_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 15.
        /// </summary>
        [DataMember]
        public string HOKA_15_TGT_LEN_SHIKI
        {
            get { return this._HOKA_15_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_15_TGT_LEN_SHIKI)
                {
                    this._HOKA_15_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数15
        /// </summary>
        private int? _HOKA_15_HON;
        /// <summary>
        /// Bar count for item 15.
        /// </summary>
        [DataMember]
        public int? HOKA_15_HON
        {
            get { return this._HOKA_15_HON; }
            set
            {
                if (value != this._HOKA_15_HON)
                {
                    this._HOKA_15_HON = value;
                    this.OnPropertyChanged("HOKA_15_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_15_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 15.
        /// </summary>
        [DataMember]
        public string HOKA_15_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_15_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_15_PITCH_LEN_SHIKI)
                {
                    this._HOKA_15_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_15_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 15.
        /// </summary>
        [DataMember]
        public decimal? HOKA_15_PITCH_METER
        {
            get { return this._HOKA_15_PITCH_METER; }
            set
            {
                if (value != this._HOKA_15_PITCH_METER)
                {
                    this._HOKA_15_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_15_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 用途16
        /// </summary>
        private string _HOKA_16_NM;
        /// <summary>
        /// Item 16 is the last extra-bar block; a seventeenth item would need a new set of fields
        /// and properties, since the items are not held in a collection.
        /// </summary>
        [DataMember]
        public string HOKA_16_NM
        {
            get { return this._HOKA_16_NM; }
            set
            {
                if (value != this._HOKA_16_NM)
                {
                    this._HOKA_16_NM = value;
                    this.OnPropertyChanged("HOKA_16_NM");
                }
            }
        }
        /// <summary>
        /// 材料コード16
        /// </summary>
        private string _HOKA_16_ZAI_CD;
        /// <summary>
        /// Material code for item 16.
        /// </summary>
        [DataMember]
        public string HOKA_16_ZAI_CD
        {
            get { return this._HOKA_16_ZAI_CD; }
            set
            {
                if (value != this._HOKA_16_ZAI_CD)
                {
                    this._HOKA_16_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_16_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径16
        /// </summary>
        private int? _HOKA_16_KEI;
        /// <summary>
        /// Diameter for item 16.
        /// </summary>
        [DataMember]
        public int? HOKA_16_KEI
        {
            get { return this._HOKA_16_KEI; }
            set
            {
                if (value != this._HOKA_16_KEI)
                {
                    this._HOKA_16_KEI = value;
                    this.OnPropertyChanged("HOKA_16_KEI");
                }
            }
        }
        /// <summary>
        /// 長さ式16
        /// </summary>
        private string _HOKA_16_LEN_SHIKI;
        /// <summary>
        /// Length expression for item 16.
        /// </summary>
        [DataMember]
        public string HOKA_16_LEN_SHIKI
        {
            get { return this._HOKA_16_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_16_LEN_SHIKI)
                {
                    this._HOKA_16_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ式
        /// </summary>
        private string _HOKA_16_TEI_LEN_SHIKI;
        /// <summary>
        /// Expression for item 16.
        /// </summary>
        [DataMember]
        public string HOKA_16_TEI_LEN_SHIKI
        {
            get { return this._HOKA_16_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_16_TEI_LEN_SHIKI)
                {
                    this._HOKA_16_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 定着長さ対象長さ式
        /// </summary>
        private string _HOKA_16_TGT_LEN_SHIKI;
        /// <summary>
        /// Expression for item 16.
        /// </summary>
        [DataMember]
        public string HOKA_16_TGT_LEN_SHIKI
        {
            get { return this._HOKA_16_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_16_TGT_LEN_SHIKI)
                {
                    this._HOKA_16_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 本数16
        /// </summary>
        private int? _HOKA_16_HON;
        /// <summary>
        /// Bar count for item 16.
        /// </summary>
        [DataMember]
        public int? HOKA_16_HON
        {
            get { return this._HOKA_16_HON; }
            set
            {
                if (value != this._HOKA_16_HON)
                {
                    this._HOKA_16_HON = value;
                    this.OnPropertyChanged("HOKA_16_HON");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ式/間/積
        /// </summary>
        private string _HOKA_16_PITCH_LEN_SHIKI;
        /// <summary>
        /// Pitch expression for item 16.
        /// </summary>
        [DataMember]
        public string HOKA_16_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_16_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_16_PITCH_LEN_SHIKI)
                {
                    this._HOKA_16_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// ﾋﾟｯﾁ/間/積
        /// </summary>
        private decimal? _HOKA_16_PITCH_METER;
        /// <summary>
        /// Numeric pitch for item 16, the last member of the contract.
        /// </summary>
        [DataMember]
        public decimal? HOKA_16_PITCH_METER
        {
            get { return this._HOKA_16_PITCH_METER; }
            set
            {
                if (value != this._HOKA_16_PITCH_METER)
                {
                    this._HOKA_16_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_16_PITCH_METER");
                }
            }
        }
    }
}
