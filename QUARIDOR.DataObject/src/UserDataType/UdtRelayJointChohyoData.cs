/*
 * Holds one row of relay-joint report data as nullable integer, nullable decimal and string
 * properties, and can be serialized through the DataContract attributes. Every property follows
 * the same pattern: the getter returns a private backing field, and the setter stores a new value
 * and calls the inherited OnPropertyChanged with the property's name only when that value differs
 * from the stored one. No property reads, derives or validates another, so callers may assign them
 * in any order. No constructor assigns anything, so every property reads null until it is set.
 */
using System;

using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// リレージョイントデータを格納するクラスです。。
    /// </summary>
    [DataContract]
    public class UdtRelayJointChohyoData : KUserDataTypeBase
    {
        #region ● プロパティ

        #region ・RENBAN
        /// <summary>
        /// 連番を取得または設定します。
        /// </summary>
        private Nullable<int> _RENBAN;
        /// <summary>
        /// 連番を取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> RENBAN
        {
            // Returns the backing field unchanged; reading never raises a notification, only a
            // change through the setter does.
            get { return _RENBAN; }
            // During DataContract deserialization each member present in the input is assigned
            // through this setter, so an incoming non-null value differs from the initial null and
            // raises a notification; members absent from the input are not assigned and stay null.
            set
            {
                // Uses the lifted comparison on Nullable<int>: null against null is false, 3
                // against 3 is false, and null against 3 is true, so clearing a value that is
                // already null raises nothing.
                if (value != _RENBAN)
                {
                    // The field is written before the notification so that a listener reading
                    // RENBAN from inside the change handler already sees the new value.
                    _RENBAN = value;
                    // The name is a string literal, so renaming the property without editing this
                    // text makes the notification carry the old name.
                    OnPropertyChanged("RENBAN");
                }
            }
        }
        #endregion

        #region ・PROOF_SEQ
        /// <summary>
        /// 証明書SEQを取得または設定します。
        /// </summary>
        private Nullable<int> _PROOF_SEQ;
        /// <summary>
        /// 証明書SEQを取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> PROOF_SEQ
        {
            get { return _PROOF_SEQ; }
            set
            {
                // Assigning 7 and then 7 again stores and notifies once; the second assignment
                // fails this test and does nothing.
                if (value != _PROOF_SEQ)
                {
                    // The value is stored as given, with no range check; zero and negative numbers
                    // are accepted.
                    _PROOF_SEQ = value;
                    OnPropertyChanged("PROOF_SEQ");
                }
            }
        }
        #endregion

        #region ・KUTAI_KBN_CD
        /// <summary>
        /// 躯体区分コードを取得または設定します。
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD;
        /// <summary>
        /// 躯体区分コードを取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                // Like every integer property here, the code value is not checked against any list
                // of known codes.
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    // Listeners are told which property changed only by this name, not by the old
                    // or new value.
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }
        #endregion

        #region ・BUI_CD
        /// <summary>
        /// 部位コードを取得または設定します。
        /// </summary>
        private Nullable<int> _BUI_CD;
        /// <summary>
        /// 部位コードを取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                // A change from 5 to null passes this test, so clearing the code is stored and
                // notified like any other change.
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }
        #endregion

        #region ・BRIMENIX_SEQ
        /// <summary>
        /// 階SEQを取得または設定します。
        /// </summary>
        private Nullable<int> _BRIMENIX_SEQ;
        /// <summary>
        /// 階SEQを取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set
            {
                // BRIMENIX_SEQ is independent of the other sequence fields; setting it does not
                // touch or notify RENBAN or PROOF_SEQ.
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }
        #endregion

        #region ・KIGO
        /// <summary>
        /// 符号を取得または設定します。
        /// </summary>
        private string _KIGO;
        /// <summary>
        /// 符号を取得または設定します。
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }

            set
            {
                // String inequality compares characters ordinally and case-sensitively: "A"
                // against "a" differs and notifies, while two separate string objects with the
                // same characters count as equal and do nothing.
                if (value != _KIGO)
                {
                    // The reference is stored as given, with no trimming, length limit or null
                    // replacement.
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }

        }
        #endregion

        #region ・TORI_NM
        /// <summary>
        /// 取付け部位名を取得または設定します。
        /// </summary>
        private string _TORI_NM;
        /// <summary>
        /// 取付け部位名を取得または設定します。
        /// </summary>
        [DataMember]
        public string TORI_NM
        {
            get { return _TORI_NM; }

            set
            {
                // A null string and any non-null string count as different, so switching between
                // them always stores and notifies.
                if (value != _TORI_NM)
                {
                    _TORI_NM = value;
                    OnPropertyChanged("TORI_NM");
                }
            }

        }
        #endregion

        #region ・TATE_SHUKIN_KEI
        /// <summary>
        /// 縦主筋径を取得または設定します。
        /// </summary>
        private Nullable<int> _TATE_SHUKIN_KEI;
        /// <summary>
        /// 縦主筋径を取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> TATE_SHUKIN_KEI
        {
            get { return _TATE_SHUKIN_KEI; }
            set
            {
                // No unit or range is enforced on this size; any int, including zero, is stored.
                if (value != _TATE_SHUKIN_KEI)
                {
                    _TATE_SHUKIN_KEI = value;
                    OnPropertyChanged("TATE_SHUKIN_KEI");
                }
            }
        }
        #endregion

        #region ・TATE_SHUKIN_HON
        /// <summary>
        /// 縦主筋本数を取得または設定します。
        /// </summary>
        private Nullable<int> _TATE_SHUKIN_HON;
        /// <summary>
        /// 縦主筋本数を取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> TATE_SHUKIN_HON
        {
            get { return _TATE_SHUKIN_HON; }
            set
            {
                // The count is not checked against any other property such as the size above; the
                // two are set separately.
                if (value != _TATE_SHUKIN_HON)
                {
                    _TATE_SHUKIN_HON = value;
                    OnPropertyChanged("TATE_SHUKIN_HON");
                }
            }
        }
        #endregion

        #region ・YOKO_SHUKIN_KEI
        /// <summary>
        /// 横主筋径を取得または設定します。
        /// </summary>
        private Nullable<int> _YOKO_SHUKIN_KEI;
        /// <summary>
        /// 横主筋径を取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> YOKO_SHUKIN_KEI
        {
            get { return _YOKO_SHUKIN_KEI; }
            set
            {
                // Same lifted Nullable<int> comparison as the other integer properties: equal
                // values, or null over null, are ignored.
                if (value != _YOKO_SHUKIN_KEI)
                {
                    _YOKO_SHUKIN_KEI = value;
                    OnPropertyChanged("YOKO_SHUKIN_KEI");
                }
            }
        }
        #endregion

        #region ・YOKO_SHUKIN_HON
        /// <summary>
        /// 横主筋本数を取得または設定します。
        /// </summary>
        private Nullable<int> _YOKO_SHUKIN_HON;
        /// <summary>
        /// 横主筋本数を取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> YOKO_SHUKIN_HON
        {
            get { return _YOKO_SHUKIN_HON; }
            set
            {
                // Nothing here ties this count to TATE_SHUKIN_HON; each may be null while the
                // other holds a value.
                if (value != _YOKO_SHUKIN_HON)
                {
                    _YOKO_SHUKIN_HON = value;
                    OnPropertyChanged("YOKO_SHUKIN_HON");
                }
            }
        }
        #endregion

        #region ・KABE_HABA
        /// <summary>
        /// 壁幅七五三主筋 幅方向 H を取得または設定します。
        /// </summary>
        private Nullable<decimal> _KABE_HABA;
        /// <summary>
        /// 壁幅七五三主筋 幅方向 H を取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<decimal> KABE_HABA
        {
            get { return _KABE_HABA; }
            set
            {
                // Decimal inequality compares numeric value, not scale: with 1.0m stored,
                // assigning 1.00m is judged equal, nothing is stored, and the getter keeps
                // returning 1.0m, which still formats as "1.0".
                if (value != _KABE_HABA)
                {
                    // The decimal is kept at full precision; no rounding is applied before
                    // storing.
                    _KABE_HABA = value;
                    OnPropertyChanged("KABE_HABA");
                }
            }
        }
        #endregion

        #region ・KABE_DAKA
        /// <summary>
        /// 壁幅七五三主筋 高さ方向 W を取得または設定します。
        /// </summary>
        private Nullable<decimal> _KABE_DAKA;
        /// <summary>
        /// 壁幅七五三主筋 高さ方向 W を取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<decimal> KABE_DAKA
        {
            get { return _KABE_DAKA; }
            set
            {
                // KABE_DAKA is set independently of KABE_HABA; changing one never raises a
                // notification for the other.
                if (value != _KABE_DAKA)
                {
                    _KABE_DAKA = value;
                    OnPropertyChanged("KABE_DAKA");
                }
            }
        }
        #endregion

        #region ・JOIN_BUI_UE
        /// <summary>
        /// 壁幅ジョイント部位名 上を取得または設定します。
        /// </summary>
        private string _JOIN_BUI_UE;
        /// <summary>
        /// 壁幅ジョイント部位名 上を取得または設定します。
        /// </summary>
        [DataMember]
        public string JOIN_BUI_UE
        {
            get { return _JOIN_BUI_UE; }

            set
            {
                // Each of the four side names (UE, SHITA, HIDARI, MIGI) has its own field and
                // notification, so setting one side leaves the others untouched.
                if (value != _JOIN_BUI_UE)
                {
                    _JOIN_BUI_UE = value;
                    OnPropertyChanged("JOIN_BUI_UE");
                }
            }

        }
        #endregion

        #region ・JOIN_BUI_SHITA
        /// <summary>
        /// 壁幅ジョイント部位名 下を取得または設定します。
        /// </summary>
        private string _JOIN_BUI_SHITA;
        /// <summary>
        /// 壁幅ジョイント部位名 下を取得または設定します。
        /// </summary>
        [DataMember]
        public string JOIN_BUI_SHITA
        {
            get { return _JOIN_BUI_SHITA; }

            set
            {
                // Same ordinal, case-sensitive string comparison as JOIN_BUI_UE.
                if (value != _JOIN_BUI_SHITA)
                {
                    _JOIN_BUI_SHITA = value;
                    OnPropertyChanged("JOIN_BUI_SHITA");
                }
            }

        }
        #endregion

        #region ・JOIN_BUI_HIDARI
        /// <summary>
        /// 壁幅ジョイント部位名 左を取得または設定します。
        /// </summary>
        private string _JOIN_BUI_HIDARI;
        /// <summary>
        /// 壁幅ジョイント部位名 左を取得または設定します。
        /// </summary>
        [DataMember]
        public string JOIN_BUI_HIDARI
        {
            get { return _JOIN_BUI_HIDARI; }

            set
            {
                // Assigning the value already stored, for example the same text twice, raises no
                // notification.
                if (value != _JOIN_BUI_HIDARI)
                {
                    _JOIN_BUI_HIDARI = value;
                    OnPropertyChanged("JOIN_BUI_HIDARI");
                }
            }

        }
        #endregion

        #region ・JOIN_BUI_MIGI
        /// <summary>
        /// 壁幅ジョイント部位名 右を取得または設定します。
        /// </summary>
        private string _JOIN_BUI_MIGI;
        /// <summary>
        /// 壁幅ジョイント部位名 右を取得または設定します。
        /// </summary>
        [DataMember]
        public string JOIN_BUI_MIGI
        {
            get { return _JOIN_BUI_MIGI; }

            set
            {
                // Stored reference as given; the class never combines the four side names into one
                // value.
                if (value != _JOIN_BUI_MIGI)
                {
                    _JOIN_BUI_MIGI = value;
                    OnPropertyChanged("JOIN_BUI_MIGI");
                }
            }

        }
        #endregion

        #region ・RELAY_JOINT_UE
        /// <summary>
        /// 壁幅ジョイント 上を取得または設定します。
        /// </summary>
        private Nullable<decimal> _RELAY_JOINT_UE;
        /// <summary>
        /// 壁幅ジョイント 上を取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<decimal> RELAY_JOINT_UE
        {
            get { return _RELAY_JOINT_UE; }
            set
            {
                // A decimal value: 250 and 250.0 compare equal, so switching between them keeps
                // the first scale and stays silent.
                if (value != _RELAY_JOINT_UE)
                {
                    _RELAY_JOINT_UE = value;
                    OnPropertyChanged("RELAY_JOINT_UE");
                }
            }
        }
        #endregion

        #region ・RELAY_JOINT_HIDARI
        /// <summary>
        /// 壁幅ジョイント 左を取得または設定します。
        /// </summary>
        private Nullable<decimal> _RELAY_JOINT_HIDARI;
        /// <summary>
        /// 壁幅ジョイント 左を取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<decimal> RELAY_JOINT_HIDARI
        {
            get { return _RELAY_JOINT_HIDARI; }
            set
            {
                // No link to JOIN_BUI_HIDARI is enforced; the numeric value may be set while the
                // matching name is null.
                if (value != _RELAY_JOINT_HIDARI)
                {
                    _RELAY_JOINT_HIDARI = value;
                    OnPropertyChanged("RELAY_JOINT_HIDARI");
                }
            }
        }
        #endregion

        #region ・RELAY_JOINT_MIGI
        /// <summary>
        /// 壁幅ジョイント 右を取得または設定します。
        /// </summary>
        private Nullable<decimal> _RELAY_JOINT_MIGI;
        /// <summary>
        /// 壁幅ジョイント 右を取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<decimal> RELAY_JOINT_MIGI
        {
            get { return _RELAY_JOINT_MIGI; }
            set
            {
                // Negative decimals are accepted; the setter only checks for a change.
                if (value != _RELAY_JOINT_MIGI)
                {
                    _RELAY_JOINT_MIGI = value;
                    OnPropertyChanged("RELAY_JOINT_MIGI");
                }
            }
        }
        #endregion

        #region ・TATEGU_KIGO
        /// <summary>
        /// 縦筋くい違い符号を取得または設定します。
        /// </summary>
        private string _TATEGU_KIGO;
        /// <summary>
        /// 縦筋くい違い符号を取得または設定します。
        /// </summary>
        [DataMember]
        public string TATEGU_KIGO
        {
            get { return _TATEGU_KIGO; }

            set
            {
                // Follows the string pattern: a case change alone, such as "a" to "A", counts as a
                // change and notifies.
                if (value != _TATEGU_KIGO)
                {
                    _TATEGU_KIGO = value;
                    OnPropertyChanged("TATEGU_KIGO");
                }
            }

        }
        #endregion

        #region ・TATEGU_SUNPO_W
        /// <summary>
        /// 縦くい違い長さ数値W或いはｈを取得または設定します。
        /// </summary>
        private Nullable<decimal> _TATEGU_SUNPO_W;
        /// <summary>
        /// 縦くい違い長さ数値W或いはｈを取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<decimal> TATEGU_SUNPO_W
        {
            get { return _TATEGU_SUNPO_W; }
            set
            {
                // The four TATEGU_SUNPO values (W, H, A, B) are independent nullable decimals;
                // none is computed from the others here.
                if (value != _TATEGU_SUNPO_W)
                {
                    _TATEGU_SUNPO_W = value;
                    OnPropertyChanged("TATEGU_SUNPO_W");
                }
            }
        }
        #endregion

        #region ・TATEGU_SUNPO_H
        /// <summary>
        /// 縦くい違い長さ数値Lを取得または設定します。
        /// </summary>
        private Nullable<decimal> _TATEGU_SUNPO_H;
        /// <summary>
        /// 縦くい違い長さ数値Lを取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<decimal> TATEGU_SUNPO_H
        {
            get { return _TATEGU_SUNPO_H; }
            set
            {
                // Changing only the scale of the number, such as from 10.5m to 10.50m, is not
                // treated as a change.
                if (value != _TATEGU_SUNPO_H)
                {
                    _TATEGU_SUNPO_H = value;
                    OnPropertyChanged("TATEGU_SUNPO_H");
                }
            }
        }
        #endregion

        #region ・TATEGU_SUNPO_A
        /// <summary>
        /// 縦くい違い長さ数値Aを取得または設定します。
        /// </summary>
        private Nullable<decimal> _TATEGU_SUNPO_A;
        /// <summary>
        /// 縦くい違い長さ数値Aを取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<decimal> TATEGU_SUNPO_A
        {
            get { return _TATEGU_SUNPO_A; }
            set
            {
                // Setting null over a stored value, such as from 3.2m to null, is a change and
                // notifies.
                if (value != _TATEGU_SUNPO_A)
                {
                    _TATEGU_SUNPO_A = value;
                    OnPropertyChanged("TATEGU_SUNPO_A");
                }
            }
        }
        #endregion

        #region ・TATEGU_SUNPO_B
        /// <summary>
        /// 縦くい違い長さ数値Bを取得または設定します。
        /// </summary>
        private Nullable<decimal> _TATEGU_SUNPO_B;
        /// <summary>
        /// 縦くい違い長さ数値Bを取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<decimal> TATEGU_SUNPO_B
        {
            get { return _TATEGU_SUNPO_B; }
            set
            {
                // Stored without rounding; whatever precision the caller supplies is kept.
                if (value != _TATEGU_SUNPO_B)
                {
                    _TATEGU_SUNPO_B = value;
                    OnPropertyChanged("TATEGU_SUNPO_B");
                }
            }
        }
        #endregion

        #region ・TATEGU_JOIN_BUI_UE
        /// <summary>
        /// 縦くい違部位名 上を取得または設定します。
        /// </summary>
        private string _TATEGU_JOIN_BUI_UE;
        /// <summary>
        /// 縦くい違部位名 上を取得または設定します。
        /// </summary>
        [DataMember]
        public string TATEGU_JOIN_BUI_UE
        {
            get { return _TATEGU_JOIN_BUI_UE; }

            set
            {
                // Separate from JOIN_BUI_UE; setting one of these names never updates the other.
                if (value != _TATEGU_JOIN_BUI_UE)
                {
                    _TATEGU_JOIN_BUI_UE = value;
                    OnPropertyChanged("TATEGU_JOIN_BUI_UE");
                }
            }

        }
        #endregion

        #region ・TATEGU_JOIN_BUI_SHITA
        /// <summary>
        /// 縦くい違部位名 下を取得または設定します。
        /// </summary>
        private string _TATEGU_JOIN_BUI_SHITA;
        /// <summary>
        /// 縦くい違部位名 下を取得または設定します。
        /// </summary>
        [DataMember]
        public string TATEGU_JOIN_BUI_SHITA
        {
            get { return _TATEGU_JOIN_BUI_SHITA; }

            set
            {
                // Null and non-null strings differ, so clearing this name from a stored value
                // notifies.
                if (value != _TATEGU_JOIN_BUI_SHITA)
                {
                    _TATEGU_JOIN_BUI_SHITA = value;
                    OnPropertyChanged("TATEGU_JOIN_BUI_SHITA");
                }
            }

        }
        #endregion

        #region ・TATEGU_JOIN_BUI_HIDARI
        /// <summary>
        /// 縦くい違部位名 左を取得または設定します。
        /// </summary>
        private string _TATEGU_JOIN_BUI_HIDARI;
        /// <summary>
        /// 縦くい違部位名 左を取得または設定します。
        /// </summary>
        [DataMember]
        public string TATEGU_JOIN_BUI_HIDARI
        {
            get { return _TATEGU_JOIN_BUI_HIDARI; }

            set
            {
                // Repeated assignment of the same text is ignored after the first.
                if (value != _TATEGU_JOIN_BUI_HIDARI)
                {
                    _TATEGU_JOIN_BUI_HIDARI = value;
                    OnPropertyChanged("TATEGU_JOIN_BUI_HIDARI");
                }
            }

        }
        #endregion

        #region ・TATEGU_JOIN_BUI_MIGI
        /// <summary>
        /// 縦くい違部位名 右を取得または設定します。
        /// </summary>
        private string _TATEGU_JOIN_BUI_MIGI;
        /// <summary>
        /// 縦くい違部位名 右を取得または設定します。
        /// </summary>
        [DataMember]
        public string TATEGU_JOIN_BUI_MIGI
        {
            get { return _TATEGU_JOIN_BUI_MIGI; }

            set
            {
                // Last of the four TATEGU side names; like the others it is stored as given, with
                // no validation.
                if (value != _TATEGU_JOIN_BUI_MIGI)
                {
                    _TATEGU_JOIN_BUI_MIGI = value;
                    OnPropertyChanged("TATEGU_JOIN_BUI_MIGI");
                }
            }

        }
        #endregion

        #region ・ID
        /// <summary>
        /// ID 定着種別PATERN_KBNのIdを取得または設定します
        /// </summary>
        private Nullable<int> _ID;
        /// <summary>
        /// ID 定着種別PATERN_KBNのIdを取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> ID
        {
            // ID is only another nullable integer here; the class itself uses it for no lookup or
            // comparison.
            get { return _ID; }
            set
            {
                // Two instances with equal ID values are not treated as the same object by
                // anything in this class; the comparison is only against this instance's stored
                // value.
                if (value != _ID)
                {
                    _ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        #region ・BUZAI_CD
        /// <summary>
        /// 部材コードを取得または設定します。
        /// </summary>
        private Nullable<int> _BUZAI_CD;
        /// <summary>
        /// 部材コードを取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> BUZAI_CD
        {
            get { return _BUZAI_CD; }
            set
            {
                // The code is stored as given, with no check that it matches BUI_CD or
                // KUTAI_KBN_CD.
                if (value != _BUZAI_CD)
                {
                    _BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }
        #endregion

        #region ・KUTAI_COUNT
        /// <summary>
        /// 同一記号の部位数を取得または設定します。
        /// </summary>
        private Nullable<int> _KUTAI_COUNT;
        /// <summary>
        /// 同一記号の部位数を取得または設定します。
        /// </summary>
        [DataMember]
        public Nullable<int> KUTAI_COUNT
        {
            get { return _KUTAI_COUNT; }
            set
            {
                // The count is not calculated here from other rows or properties; the caller must
                // supply it, and zero or negative values are accepted.
                if (value != _KUTAI_COUNT)
                {
                    _KUTAI_COUNT = value;
                    // Last notification name in the class; like the others it must equal the
                    // property name exactly.
                    OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }
        #endregion

        #region ● コンストラクタ
        #endregion
        #endregion


    }
}
