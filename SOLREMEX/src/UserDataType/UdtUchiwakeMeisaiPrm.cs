/*
 * Carries one row of processing parameters, keyed by PROC_NO, as a data-contract record that
 * notifies listeners when a value changes. The values form two hierarchy groups, each a setting
 * code followed by numbered slots: eight slots in the KAISO1 group and seven in the KAISO2 group.
 * After them come six strings and the two GYOSHA codes. Every property follows one pattern: the
 * getter returns its private field, and the setter stores the value and raises OnPropertyChanged
 * only when the value differs. Only the DataMember properties take part in data-contract
 * serialization, so a new value must get both a field and a marked property.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// UDT_UCHIWAKE_MEISAI_PRMテーブルのデータタイプを表します。
    /// </summary>
    [DataContract()]
    public class UdtUchiwakeMeisaiPrm : KUserDataTypeBase
    {
        #region フィールド

        /// <summary>
        /// Backing fields have no initializers, so on a fresh instance each int? is null and reads
        /// as unset. The property setters are the only shown code that writes them.
        /// </summary>
        private int? _PROC_NO;
        private int? _KAISO_CD1;
        private int? _D1_KAISO1;
        private int? _D2_KAISO1;
        private int? _D3_KAISO1;
        private int? _D4_KAISO1;
        private int? _D5_KAISO1;
        private int? _D6_KAISO1;
        private int? _D7_KAISO1;
        private int? _D8_KAISO1;
        /// <summary>
        /// KAISO_CD2 opens the second group, whose slots run from D1_KAISO2 to D7_KAISO2. That is
        /// one fewer than the first group's D1_KAISO1 to D8_KAISO1.
        /// </summary>
        private int? _KAISO_CD2;
        private int? _D1_KAISO2;
        private int? _D2_KAISO2;
        private int? _D3_KAISO2;
        private int? _D4_KAISO2;
        private int? _D5_KAISO2;
        private int? _D6_KAISO2;
        private int? _D7_KAISO2;
        /// <summary>
        /// The six strings also start as null. String != compares contents rather than instances,
        /// so a new string object with equal text is not treated as a change.
        /// </summary>
        private string _SHITA_DATA_SHUBETSU;
        private string _BUI_NM;
        private string _MEISHO_UE;
        private string _MEISHO_SHITA;
        private string _TEKIYO_UE;
        private string _TEKIYO_SHITA;
        /// <summary>
        /// GYOSHA_CD1 and GYOSHA_CD2 close the record and, like the hierarchy codes, are nullable
        /// ints rather than strings.
        /// </summary>
        private int? _GYOSHA_CD1;
        private int? _GYOSHA_CD2;

        #endregion

        #region プロパティ

        /// <summary>
        /// 処理NOを取得または設定します。
        /// </summary>
        [DataMember()]
        public int? PROC_NO
        {
            get { return _PROC_NO; }
            set
            {
                // Lifted != on int? treats two nulls as equal and null against any number as
                // unequal. Setting 5 over null therefore notifies, while setting null over null or
                // 5 over 5 does nothing.
                if (_PROC_NO != value)
                {
                    // The field is written before the notification, so a listener that reads
                    // PROC_NO back inside its handler sees the new value rather than the old one.
                    _PROC_NO = value;
                    // The name is passed as a plain string and must match the property name
                    // exactly. If the property is renamed and this literal is not, bound listeners
                    // stop receiving updates for it.
                    OnPropertyChanged("PROC_NO");
                }
            }
        }
        /// <summary>
        /// 階層設定コード1を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? KAISO_CD1
        {
            get { return _KAISO_CD1; }
            set
            {
                // The equality check keeps repeated assignments of the same code from firing
                // notifications, so a binding that writes back an unchanged value does not start a
                // chain of updates.
                if (_KAISO_CD1 != value)
                {
                    _KAISO_CD1 = value;
                    OnPropertyChanged("KAISO_CD1");
                }
            }
        }
        /// <summary>
        /// 【区分】階層1-1を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D1_KAISO1
        {
            // D1_KAISO1 through D8_KAISO1 repeat the PROC_NO pattern unchanged. A new slot needs
            // its own field, DataMember property and matching notification string.
            get { return _D1_KAISO1; }
            set
            {
                if (_D1_KAISO1 != value)
                {
                    _D1_KAISO1 = value;
                    // Each slot notifies under its own name only, so a listener watching D1_KAISO1
                    // is not told when D2_KAISO1 changes.
                    OnPropertyChanged("D1_KAISO1");
                }
            }
        }
        /// <summary>
        /// 【区分】階層1-2を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D2_KAISO1
        {
            get { return _D2_KAISO1; }
            set
            {
                if (_D2_KAISO1 != value)
                {
                    _D2_KAISO1 = value;
                    OnPropertyChanged("D2_KAISO1");
                }
            }
        }
        /// <summary>
        /// 【区分】階層1-3を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D3_KAISO1
        {
            get { return _D3_KAISO1; }
            set
            {
                if (_D3_KAISO1 != value)
                {
                    _D3_KAISO1 = value;
                    OnPropertyChanged("D3_KAISO1");
                }
            }
        }
        /// <summary>
        /// 【区分】階層1-4を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D4_KAISO1
        {
            get { return _D4_KAISO1; }
            set
            {
                if (_D4_KAISO1 != value)
                {
                    _D4_KAISO1 = value;
                    OnPropertyChanged("D4_KAISO1");
                }
            }
        }
        /// <summary>
        /// 【区分】階層1-5を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D5_KAISO1
        {
            get { return _D5_KAISO1; }
            set
            {
                if (_D5_KAISO1 != value)
                {
                    _D5_KAISO1 = value;
                    OnPropertyChanged("D5_KAISO1");
                }
            }
        }
        /// <summary>
        /// 【区分】階層1-6を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D6_KAISO1
        {
            get { return _D6_KAISO1; }
            set
            {
                if (_D6_KAISO1 != value)
                {
                    _D6_KAISO1 = value;
                    OnPropertyChanged("D6_KAISO1");
                }
            }
        }
        /// <summary>
        /// 【区分】階層1-7を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D7_KAISO1
        {
            get { return _D7_KAISO1; }
            set
            {
                if (_D7_KAISO1 != value)
                {
                    _D7_KAISO1 = value;
                    OnPropertyChanged("D7_KAISO1");
                }
            }
        }
        /// <summary>
        /// 【区分】階層1-8を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D8_KAISO1
        {
            get { return _D8_KAISO1; }
            set
            {
                // D8_KAISO1 is the last slot of the first group and has no D8_KAISO2 counterpart
                // in the second group.
                if (_D8_KAISO1 != value)
                {
                    _D8_KAISO1 = value;
                    OnPropertyChanged("D8_KAISO1");
                }
            }
        }
        /// <summary>
        /// 階層設定コード2を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? KAISO_CD2
        {
            get { return _KAISO_CD2; }
            set
            {
                // KAISO_CD2 is compared and notified on its own. Changing it does not clear or
                // touch any D*_KAISO2 slot, so keeping the slots consistent with the code is up to
                // the caller.
                if (_KAISO_CD2 != value)
                {
                    _KAISO_CD2 = value;
                    OnPropertyChanged("KAISO_CD2");
                }
            }
        }
        /// <summary>
        /// 【業者】階層1-1を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D1_KAISO2
        {
            get { return _D1_KAISO2; }
            set
            {
                if (_D1_KAISO2 != value)
                {
                    _D1_KAISO2 = value;
                    OnPropertyChanged("D1_KAISO2");
                }
            }
        }
        /// <summary>
        /// 【業者】階層1-2を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D2_KAISO2
        {
            get { return _D2_KAISO2; }
            set
            {
                if (_D2_KAISO2 != value)
                {
                    _D2_KAISO2 = value;
                    OnPropertyChanged("D2_KAISO2");
                }
            }
        }
        /// <summary>
        /// 【業者】階層1-3を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D3_KAISO2
        {
            get { return _D3_KAISO2; }
            set
            {
                if (_D3_KAISO2 != value)
                {
                    _D3_KAISO2 = value;
                    OnPropertyChanged("D3_KAISO2");
                }
            }
        }
        /// <summary>
        /// 【業者】階層1-4を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D4_KAISO2
        {
            get { return _D4_KAISO2; }
            set
            {
                if (_D4_KAISO2 != value)
                {
                    _D4_KAISO2 = value;
                    OnPropertyChanged("D4_KAISO2");
                }
            }
        }
        /// <summary>
        /// 【業者】階層1-5を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D5_KAISO2
        {
            get { return _D5_KAISO2; }
            set
            {
                if (_D5_KAISO2 != value)
                {
                    _D5_KAISO2 = value;
                    OnPropertyChanged("D5_KAISO2");
                }
            }
        }
        /// <summary>
        /// 【業者】階層1-6を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D6_KAISO2
        {
            get { return _D6_KAISO2; }
            set
            {
                if (_D6_KAISO2 != value)
                {
                    _D6_KAISO2 = value;
                    OnPropertyChanged("D6_KAISO2");
                }
            }
        }
        /// <summary>
        /// 【業者】階層1-7を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? D7_KAISO2
        {
            get { return _D7_KAISO2; }
            set
            {
                if (_D7_KAISO2 != value)
                {
                    _D7_KAISO2 = value;
                    OnPropertyChanged("D7_KAISO2");
                }
            }
        }
        /// <summary>
        /// 下段データ種別を取得または設定します。
        /// </summary>
        [DataMember()]
        public string SHITA_DATA_SHUBETSU
        {
            get { return _SHITA_DATA_SHUBETSU; }
            set
            {
                // Writing "A" over "A" raises nothing. Writing "" over null does notify, because
                // an empty string and null are not equal under string !=.
                if (_SHITA_DATA_SHUBETSU != value)
                {
                    _SHITA_DATA_SHUBETSU = value;
                    OnPropertyChanged("SHITA_DATA_SHUBETSU");
                }
            }
        }
        /// <summary>
        /// 部位名称を取得または設定します。
        /// </summary>
        [DataMember()]
        public string BUI_NM
        {
            get { return _BUI_NM; }
            set
            {
                // The comparison is ordinal and case-sensitive, so changing only the letter case
                // of BUI_NM counts as a change and notifies.
                if (_BUI_NM != value)
                {
                    _BUI_NM = value;
                    OnPropertyChanged("BUI_NM");
                }
            }
        }
        /// <summary>
        /// 名称上を取得または設定します。
        /// </summary>
        [DataMember()]
        public string MEISHO_UE
        {
            get { return _MEISHO_UE; }
            set
            {
                if (_MEISHO_UE != value)
                {
                    _MEISHO_UE = value;
                    OnPropertyChanged("MEISHO_UE");
                }
            }
        }
        /// <summary>
        /// 名称下を取得または設定します。
        /// </summary>
        [DataMember()]
        public string MEISHO_SHITA
        {
            get { return _MEISHO_SHITA; }
            set
            {
                if (_MEISHO_SHITA != value)
                {
                    _MEISHO_SHITA = value;
                    OnPropertyChanged("MEISHO_SHITA");
                }
            }
        }
        /// <summary>
        /// 摘要上を取得または設定します。
        /// </summary>
        [DataMember()]
        public string TEKIYO_UE
        {
            get { return _TEKIYO_UE; }
            set
            {
                if (_TEKIYO_UE != value)
                {
                    _TEKIYO_UE = value;
                    OnPropertyChanged("TEKIYO_UE");
                }
            }
        }
        /// <summary>
        /// 摘要下を取得または設定します。
        /// </summary>
        [DataMember()]
        public string TEKIYO_SHITA
        {
            get { return _TEKIYO_SHITA; }
            set
            {
                // TEKIYO_SHITA pairs with TEKIYO_UE and MEISHO_SHITA with MEISHO_UE. Each of the
                // four is stored and notified independently, so setting one never updates its
                // partner.
                if (_TEKIYO_SHITA != value)
                {
                    _TEKIYO_SHITA = value;
                    OnPropertyChanged("TEKIYO_SHITA");
                }
            }
        }
        /// <summary>
        /// 業者コード1を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? GYOSHA_CD1
        {
            get { return _GYOSHA_CD1; }
            set
            {
                if (_GYOSHA_CD1 != value)
                {
                    _GYOSHA_CD1 = value;
                    OnPropertyChanged("GYOSHA_CD1");
                }
            }
        }
        /// <summary>
        /// 業者コード2を取得または設定します。
        /// </summary>
        [DataMember()]
        public int? GYOSHA_CD2
        {
            get { return _GYOSHA_CD2; }
            set
            {
                // GYOSHA_CD2 follows the same nullable rule: null over null is silent, while 0
                // over null notifies because null and 0 are unequal.
                if (_GYOSHA_CD2 != value)
                {
                    _GYOSHA_CD2 = value;
                    // This is the last property of the record; a new member belongs after it with
                    // the same DataMember attribute and notification pattern.
                    OnPropertyChanged("GYOSHA_CD2");
                }
            }
        }

        #endregion
    
    }
}
