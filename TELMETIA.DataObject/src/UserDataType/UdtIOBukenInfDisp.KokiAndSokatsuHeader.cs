/*
 * Holds construction-period, work-status, comment, print and summary values of UdtIOBukenInfDisp
 * as serializable properties, each backed by its own field. Every setter follows the same path. It
 * compares the incoming value with the backing field using the type's != operator. Only when they
 * differ does it store the value and then call OnPropertyChanged with the property's own name.
 * Assigning an equal value does nothing at all, and no setter validates, trims or converts its
 * input. When a data-contract serializer fills the object through these setters, each differing
 * value passes the same guard and triggers the same call.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 物件情報表示用UDT
    /// </summary>
    public partial class UdtIOBukenInfDisp : KUserDataTypeBase
    {
        // ********************** プロパティー ********************** //
        /// <summary>
        /// 着工年
        /// </summary>
        [DataMember]
        public string CHAKO_NEN
        {
            // Returns the backing field exactly as stored; the getter adds no default, formatting
            // or fallback.
            get { return _CHAKO_NEN; }
            set
            {
                // String != compares ordinally and case-sensitively, so "05" and "5" count as
                // different and switching between them notifies. Reassigning identical text is
                // silently ignored. null and the empty string also differ, so going from null to
                // "" notifies.
                if (_CHAKO_NEN != value)
                {
                    // The field is written before OnPropertyChanged runs. A handler that reads
                    // CHAKO_NEN back during the call therefore sees the new value; reversing these
                    // two lines would hand listeners the old one.
                    _CHAKO_NEN = value;
                    // The name is a literal, not derived from the property. Renaming CHAKO_NEN
                    // means changing this string too, or the call will carry a name that no longer
                    // matches any property.
                    OnPropertyChanged("CHAKO_NEN");
                }
            }
        }

        /// <summary>
        /// 着工月
        /// </summary>
        [DataMember]
        public string CHAKO_TSUKI
        {
            get { return _CHAKO_TSUKI; }
            set
            {
                // The month is kept as text with no range or format check. "13", "" or letters are
                // stored exactly as given, so callers that parse it must handle such values.
                if (_CHAKO_TSUKI != value)
                {
                    _CHAKO_TSUKI = value;
                    OnPropertyChanged("CHAKO_TSUKI");
                }
            }
        }

        /// <summary>
        /// 着工日
        /// </summary>
        [DataMember]
        public string CHAKO_NICHI
        {
            get { return _CHAKO_NICHI; }
            set
            {
                // The year, month and day parts are independent properties. Setting all three one
                // after another produces three separate notifications, and during the first two
                // the other parts may still hold older values.
                if (_CHAKO_NICHI != value)
                {
                    _CHAKO_NICHI = value;
                    OnPropertyChanged("CHAKO_NICHI");
                }
            }
        }

        /// <summary>
        /// 着工年月日表現区分
        /// </summary>
        [DataMember]
        public int? CHAKO_NENGAPI_HYOGEN_KBN
        {
            get { return _CHAKO_NENGAPI_HYOGEN_KBN; }
            set
            {
                // Lifted != on int? means null to 0 counts as a change and notifies, while null to
                // null and 0 to 0 do not. Any int, negative included, is accepted as is.
                if (_CHAKO_NENGAPI_HYOGEN_KBN != value)
                {
                    _CHAKO_NENGAPI_HYOGEN_KBN = value;
                    OnPropertyChanged("CHAKO_NENGAPI_HYOGEN_KBN");
                }
            }
        }

        /// <summary>
        /// 着工年月日備考区分
        /// </summary>
        [DataMember]
        public int? CHAKO_NENGAPI_BIKO_KBN
        {
            get { return _CHAKO_NENGAPI_BIKO_KBN; }
            set
            {
                // Nothing ties this value to CHAKO_NENGAPI_BIKO. Clearing one leaves the other
                // untouched, so code that keeps them in step must set both.
                if (_CHAKO_NENGAPI_BIKO_KBN != value)
                {
                    _CHAKO_NENGAPI_BIKO_KBN = value;
                    OnPropertyChanged("CHAKO_NENGAPI_BIKO_KBN");
                }
            }
        }

        /// <summary>
        /// 着工年月日備考
        /// </summary>
        [DataMember]
        public string CHAKO_NENGAPI_BIKO
        {
            get { return _CHAKO_NENGAPI_BIKO; }
            set
            {
                // Free text, compared ordinally like the other strings: "a" and "A" differ and
                // replacing one with the other notifies.
                if (_CHAKO_NENGAPI_BIKO != value)
                {
                    _CHAKO_NENGAPI_BIKO = value;
                    OnPropertyChanged("CHAKO_NENGAPI_BIKO");
                }
            }
        }

        /// <summary>
        /// 完成年
        /// </summary>
        [DataMember]
        public string KANSEI_NEN
        {
            get { return _KANSEI_NEN; }
            set
            {
                // The KANSEI_ date members mirror the CHAKO_ group member for member and keep the
                // same rules. There is no cross-check between start and completion, so a
                // completion year that sorts before the start year is stored without complaint.
                if (_KANSEI_NEN != value)
                {
                    _KANSEI_NEN = value;
                    OnPropertyChanged("KANSEI_NEN");
                }
            }
        }

        /// <summary>
        /// 完成月
        /// </summary>
        [DataMember]
        public string KANSEI_TSUKI
        {
            get { return _KANSEI_TSUKI; }
            set
            {
                // Text month with no check, as for CHAKO_TSUKI; "5" stored after "05" is a change.
                if (_KANSEI_TSUKI != value)
                {
                    _KANSEI_TSUKI = value;
                    OnPropertyChanged("KANSEI_TSUKI");
                }
            }
        }

        /// <summary>
        /// 完成日
        /// </summary>
        [DataMember]
        public string KANSEI_NICHI
        {
            get { return _KANSEI_NICHI; }
            set
            {
                // Setting completion year, month and day raises three notifications, one per part
                // that actually differs; a part assigned its current value raises none.
                if (_KANSEI_NICHI != value)
                {
                    _KANSEI_NICHI = value;
                    OnPropertyChanged("KANSEI_NICHI");
                }
            }
        }

        /// <summary>
        /// 完成年月日表現区分
        /// </summary>
        [DataMember]
        public int? KANSEI_NENGAPI_HYOGEN_KBN
        {
            get { return _KANSEI_NENGAPI_HYOGEN_KBN; }
            set
            {
                // Compared by value as an int?, so only a move between different numbers, or
                // between a number and null, reaches the store.
                if (_KANSEI_NENGAPI_HYOGEN_KBN != value)
                {
                    _KANSEI_NENGAPI_HYOGEN_KBN = value;
                    OnPropertyChanged("KANSEI_NENGAPI_HYOGEN_KBN");
                }
            }
        }

        /// <summary>
        /// 完成年月日備考区分
        /// </summary>
        [DataMember]
        public int? KANSEI_NENGAPI_BIKO_KBN
        {
            get { return _KANSEI_NENGAPI_BIKO_KBN; }
            set
            {
                // Independent of KANSEI_NENGAPI_BIKO; updating one never touches the other.
                if (_KANSEI_NENGAPI_BIKO_KBN != value)
                {
                    _KANSEI_NENGAPI_BIKO_KBN = value;
                    OnPropertyChanged("KANSEI_NENGAPI_BIKO_KBN");
                }
            }
        }

        /// <summary>
        /// 完成年月日備考
        /// </summary>
        [DataMember]
        public string KANSEI_NENGAPI_BIKO
        {
            get { return _KANSEI_NENGAPI_BIKO; }
            set
            {
                // Stored untrimmed, so trailing spaces make a different value and trigger the
                // notification.
                if (_KANSEI_NENGAPI_BIKO != value)
                {
                    _KANSEI_NENGAPI_BIKO = value;
                    OnPropertyChanged("KANSEI_NENGAPI_BIKO");
                }
            }
        }

        /// <summary>
        /// 工期期間開始区分
        /// </summary>
        [DataMember]
        public int? KOKI_KIKAN_KAISHI_KBN
        {
            get { return _KOKI_KIKAN_KAISHI_KBN; }
            set
            {
                // A nullable int like the other KBN members; null and 0 stay distinct both to the
                // guard and to anyone reading the property.
                if (_KOKI_KIKAN_KAISHI_KBN != value)
                {
                    _KOKI_KIKAN_KAISHI_KBN = value;
                    OnPropertyChanged("KOKI_KIKAN_KAISHI_KBN");
                }
            }
        }

        /// <summary>
        /// 工期期間年
        /// </summary>
        [DataMember]
        public int? KOKI_KIKAN_NEN
        {
            get { return _KOKI_KIKAN_NEN; }
            set
            {
                // Unlike CHAKO_NEN and KANSEI_NEN, the KOKI_KIKAN_ year and month are int?, so the
                // "05" versus "5" difference cannot arise here. Setting 5 twice raises one
                // notification, and clearing it to null raises another.
                if (_KOKI_KIKAN_NEN != value)
                {
                    _KOKI_KIKAN_NEN = value;
                    OnPropertyChanged("KOKI_KIKAN_NEN");
                }
            }
        }

        /// <summary>
        /// 工期期間月
        /// </summary>
        [DataMember]
        public int? KOKI_KIKAN_TSUKI
        {
            get { return _KOKI_KIKAN_TSUKI; }
            set
            {
                // There is no range check, so 0, 12 or 40 are all stored. The month is not carried
                // into KOKI_KIKAN_NEN either: 14 stays 14 and does not become one more year plus
                // 2.
                if (_KOKI_KIKAN_TSUKI != value)
                {
                    _KOKI_KIKAN_TSUKI = value;
                    OnPropertyChanged("KOKI_KIKAN_TSUKI");
                }
            }
        }

        /// <summary>
        /// 工期年月日備考区分
        /// </summary>
        [DataMember]
        public int? KOKI_KIKAN_NENGAPI_BIKO_KBN
        {
            get { return _KOKI_KIKAN_NENGAPI_BIKO_KBN; }
            set
            {
                // Only compared and stored; it does not clear KOKI_KIKAN_NENGAPI_BIKO when set to
                // null.
                if (_KOKI_KIKAN_NENGAPI_BIKO_KBN != value)
                {
                    _KOKI_KIKAN_NENGAPI_BIKO_KBN = value;
                    OnPropertyChanged("KOKI_KIKAN_NENGAPI_BIKO_KBN");
                }
            }
        }

        /// <summary>
        /// 工期年月日備考
        /// </summary>
        [DataMember]
        public string KOKI_KIKAN_NENGAPI_BIKO
        {
            get { return _KOKI_KIKAN_NENGAPI_BIKO; }
            set
            {
                // Same ordinal string comparison as the other remarks; null and "" are different
                // states here.
                if (_KOKI_KIKAN_NENGAPI_BIKO != value)
                {
                    _KOKI_KIKAN_NENGAPI_BIKO = value;
                    OnPropertyChanged("KOKI_KIKAN_NENGAPI_BIKO");
                }
            }
        }

        /// <summary>
        /// 作業状況区分
        /// </summary>
        [DataMember]
        public int? SAGYOJOKYO_KBN
        {
            get { return _SAGYOJOKYO_KBN; }
            set
            {
                if (_SAGYOJOKYO_KBN != value)
                {
                    // Any int or null is stored unchanged; its meaning is left to the code that
                    // reads it.
                    _SAGYOJOKYO_KBN = value;
                    OnPropertyChanged("SAGYOJOKYO_KBN");
                }
            }
        }

        /// <summary>
        /// 年月日1
        /// </summary>
        [DataMember]
        public System.DateTime? NENGAPI_1
        {
            get { return _NENGAPI_1; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Replacing a Local value
                // with a Utc value of the same ticks counts as no change, so the field keeps the
                // old Kind and no notification is raised. Time of day takes part in the
                // comparison, so the same day at a different time does notify.
                if (_NENGAPI_1 != value)
                {
                    // The whole DateTime is stored; nothing here truncates it to midnight.
                    _NENGAPI_1 = value;
                    OnPropertyChanged("NENGAPI_1");
                }
            }
        }

        /// <summary>
        /// 年月日2
        /// </summary>
        [DataMember]
        public System.DateTime? NENGAPI_2
        {
            get { return _NENGAPI_2; }
            set
            {
                // NENGAPI_1 to NENGAPI_4 are independent slots with no ordering kept between them,
                // so NENGAPI_2 may hold a value earlier than NENGAPI_1.
                if (_NENGAPI_2 != value)
                {
                    _NENGAPI_2 = value;
                    OnPropertyChanged("NENGAPI_2");
                }
            }
        }

        /// <summary>
        /// 年月日3
        /// </summary>
        [DataMember]
        public System.DateTime? NENGAPI_3
        {
            get { return _NENGAPI_3; }
            set
            {
                if (_NENGAPI_3 != value)
                {
                    _NENGAPI_3 = value;
                    OnPropertyChanged("NENGAPI_3");
                }
            }
        }

        /// <summary>
        /// 年月日4
        /// </summary>
        [DataMember]
        public System.DateTime? NENGAPI_4
        {
            get { return _NENGAPI_4; }
            set
            {
                if (_NENGAPI_4 != value)
                {
                    _NENGAPI_4 = value;
                    OnPropertyChanged("NENGAPI_4");
                }
            }
        }

        /// <summary>
        /// コメント1
        /// </summary>
        [DataMember]
        public string COMMENT_1
        {
            get { return _COMMENT_1; }
            set
            {
                // Comment text is stored without trimming or length limit. "abc" and "abc " are
                // different values, and replacing one with the other notifies.
                if (_COMMENT_1 != value)
                {
                    _COMMENT_1 = value;
                    OnPropertyChanged("COMMENT_1");
                }
            }
        }

        /// <summary>
        /// コメント2
        /// </summary>
        [DataMember]
        public string COMMENT_2
        {
            get { return _COMMENT_2; }
            set
            {
                // Independent of the other COMMENT_ members; setting it never shifts or clears
                // neighbouring comments.
                if (_COMMENT_2 != value)
                {
                    _COMMENT_2 = value;
                    OnPropertyChanged("COMMENT_2");
                }
            }
        }

        /// <summary>
        /// コメント3
        /// </summary>
        [DataMember]
        public string COMMENT_3
        {
            get { return _COMMENT_3; }
            set
            {
                if (_COMMENT_3 != value)
                {
                    _COMMENT_3 = value;
                    OnPropertyChanged("COMMENT_3");
                }
            }
        }

        /// <summary>
        /// コメント4
        /// </summary>
        [DataMember]
        public string COMMENT_4
        {
            get { return _COMMENT_4; }
            set
            {
                if (_COMMENT_4 != value)
                {
                    _COMMENT_4 = value;
                    OnPropertyChanged("COMMENT_4");
                }
            }
        }

        /// <summary>
        /// コメント備考
        /// </summary>
        [DataMember]
        public string COMMENT_BIKO
        {
            get { return _COMMENT_BIKO; }
            set
            {
                // Another ordinal string guard: only a real textual change reaches the store and
                // the notification.
                if (_COMMENT_BIKO != value)
                {
                    _COMMENT_BIKO = value;
                    OnPropertyChanged("COMMENT_BIKO");
                }
            }
        }

        /// <summary>
        /// 官民区分
        /// </summary>
        [DataMember]
        public int? KANMIN_KBN
        {
            get { return _KANMIN_KBN; }
            set
            {
                // Stored as a number only. SOKATSU_KANMIN_NM is a separate string that this setter
                // does not update.
                if (_KANMIN_KBN != value)
                {
                    _KANMIN_KBN = value;
                    OnPropertyChanged("KANMIN_KBN");
                }
            }
        }

        /// <summary>
        /// 複合フラグ
        /// </summary>
        [DataMember]
        public bool? FUKUGO_FLG
        {
            get { return _FUKUGO_FLG; }
            set
            {
                // bool? has three states, and the lifted != tells them apart. null to false
                // notifies, false to null notifies, and true to true does not. Readers that test
                // with == true treat null and false alike, but the setter does not.
                if (_FUKUGO_FLG != value)
                {
                    _FUKUGO_FLG = value;
                    OnPropertyChanged("FUKUGO_FLG");
                }
            }
        }

        /// <summary>
        /// 印刷均等割区分
        /// </summary>
        [DataMember]
        public int? PRT_KINTOWARI_KBN
        {
            get { return _PRT_KINTOWARI_KBN; }
            set
            {
                // Any int or null is accepted; no set of allowed values is enforced here.
                if (_PRT_KINTOWARI_KBN != value)
                {
                    _PRT_KINTOWARI_KBN = value;
                    OnPropertyChanged("PRT_KINTOWARI_KBN");
                }
            }
        }

        /// <summary>
        /// ログインID
        /// </summary>
        [DataMember]
        public string LOGIN_ID
        {
            get { return _LOGIN_ID; }
            set
            {
                // Held as plain text and serialized with the rest of the object like every other
                // DataMember; the setter checks it against nothing.
                if (_LOGIN_ID != value)
                {
                    _LOGIN_ID = value;
                    OnPropertyChanged("LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 排他モード区分
        /// </summary>
        [DataMember]
        public int? HAITA_MODE_KBN
        {
            get { return _HAITA_MODE_KBN; }
            set
            {
                // Changing this number only stores it and calls OnPropertyChanged. Any behaviour
                // it selects has to be applied by the code that reads it.
                if (_HAITA_MODE_KBN != value)
                {
                    _HAITA_MODE_KBN = value;
                    OnPropertyChanged("HAITA_MODE_KBN");
                }
            }
        }

        /// <summary>
        /// 内訳記号区分
        /// </summary>
        [DataMember]
        public int? UCHIWAKE_KIGO_KBN
        {
            get { return _UCHIWAKE_KIGO_KBN; }
            set
            {
                // A nullable int compared by value; 0 and null are different to the guard.
                if (_UCHIWAKE_KIGO_KBN != value)
                {
                    _UCHIWAKE_KIGO_KBN = value;
                    OnPropertyChanged("UCHIWAKE_KIGO_KBN");
                }
            }
        }

        /// <summary>
        /// 敬称前
        /// </summary>
        [DataMember]
        public string KEI_MAE_NM
        {
            get { return _KEI_MAE_NM; }
            set
            {
                // KEI_MAE_NM and KEI_ATO_NM are separate strings with no joining logic here. Code
                // that builds a display from them must handle null in either one.
                if (_KEI_MAE_NM != value)
                {
                    _KEI_MAE_NM = value;
                    OnPropertyChanged("KEI_MAE_NM");
                }
            }
        }

        /// <summary>
        /// 敬称後
        /// </summary>
        [DataMember]
        public string KEI_ATO_NM
        {
            get { return _KEI_ATO_NM; }
            set
            {
                // Independent of KEI_MAE_NM, so setting one never updates the other.
                if (_KEI_ATO_NM != value)
                {
                    _KEI_ATO_NM = value;
                    OnPropertyChanged("KEI_ATO_NM");
                }
            }
        }

        /// <summary>
        /// 敬称備考
        /// </summary>
        [DataMember]
        public string KEI_BIKO
        {
            get { return _KEI_BIKO; }
            set
            {
                // Stored untrimmed like the other remarks.
                if (_KEI_BIKO != value)
                {
                    _KEI_BIKO = value;
                    OnPropertyChanged("KEI_BIKO");
                }
            }
        }

        /// <summary>
        /// 総括モード区分
        /// </summary>
        [DataMember]
        public int? SOKATSU_MODE_KBN
        {
            get { return _SOKATSU_MODE_KBN; }
            set
            {
                // The SOKATSU_ members use ints for modes, bool? flags, strings for names and
                // decimal? for figures, all with the same compare, store and notify setter.
                // Changing the mode does not reset or recalculate any other SOKATSU_ member.
                if (_SOKATSU_MODE_KBN != value)
                {
                    _SOKATSU_MODE_KBN = value;
                    OnPropertyChanged("SOKATSU_MODE_KBN");
                }
            }
        }

        /// <summary>
        /// 総括差額印字区分
        /// </summary>
        [DataMember]
        public int? SOKATSU_SAGAKU_INJI_KBN
        {
            get { return _SOKATSU_SAGAKU_INJI_KBN; }
            set
            {
                // Only stored and announced; no SOKATSU_ figure is recomputed when it changes.
                if (_SOKATSU_SAGAKU_INJI_KBN != value)
                {
                    _SOKATSU_SAGAKU_INJI_KBN = value;
                    OnPropertyChanged("SOKATSU_SAGAKU_INJI_KBN");
                }
            }
        }

        /// <summary>
        /// 総括棟別元定区分
        /// </summary>
        [DataMember]
        public int? SOKATSU_TOBETSU_MOTO_TEI_KBN
        {
            get { return _SOKATSU_TOBETSU_MOTO_TEI_KBN; }
            set
            {
                // A nullable int with no allowed-value check; null and 0 are distinct.
                if (_SOKATSU_TOBETSU_MOTO_TEI_KBN != value)
                {
                    _SOKATSU_TOBETSU_MOTO_TEI_KBN = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_MOTO_TEI_KBN");
                }
            }
        }

        /// <summary>
        /// 総括粗利入力済みフラグ
        /// </summary>
        [DataMember]
        public bool? SOKATSU_ARARI_NYURYOKUZUMI_FLG
        {
            get { return _SOKATSU_ARARI_NYURYOKUZUMI_FLG; }
            set
            {
                // Nothing sets this flag automatically when other figures change; it moves only
                // when assigned. null is a third state distinct from false.
                if (_SOKATSU_ARARI_NYURYOKUZUMI_FLG != value)
                {
                    _SOKATSU_ARARI_NYURYOKUZUMI_FLG = value;
                    OnPropertyChanged("SOKATSU_ARARI_NYURYOKUZUMI_FLG");
                }
            }
        }

        /// <summary>
        /// 総括工事価格入力区分
        /// </summary>
        [DataMember]
        public int? SOKATSU_KOJIKAKAKU_NYURYOKU_KBN
        {
            get { return _SOKATSU_KOJIKAKAKU_NYURYOKU_KBN; }
            set
            {
                // Any int or null is accepted and kept as given.
                if (_SOKATSU_KOJIKAKAKU_NYURYOKU_KBN != value)
                {
                    _SOKATSU_KOJIKAKAKU_NYURYOKU_KBN = value;
                    OnPropertyChanged("SOKATSU_KOJIKAKAKU_NYURYOKU_KBN");
                }
            }
        }

        /// <summary>
        /// 総括棟別粗利フラグ
        /// </summary>
        [DataMember]
        public bool? SOKATSU_TOBETSU_ARARI_FLG
        {
            get { return _SOKATSU_TOBETSU_ARARI_FLG; }
            set
            {
                // Tri-state like the other flags: null to false counts as a change.
                if (_SOKATSU_TOBETSU_ARARI_FLG != value)
                {
                    _SOKATSU_TOBETSU_ARARI_FLG = value;
                    OnPropertyChanged("SOKATSU_TOBETSU_ARARI_FLG");
                }
            }
        }

        /// <summary>
        /// 総括支社名
        /// </summary>
        [DataMember]
        public string SOKATSU_SHISHA_NM
        {
            get { return _SOKATSU_SHISHA_NM; }
            set
            {
                // Names are compared ordinally, so a change in letter case or width alone counts
                // as a change and notifies.
                if (_SOKATSU_SHISHA_NM != value)
                {
                    _SOKATSU_SHISHA_NM = value;
                    OnPropertyChanged("SOKATSU_SHISHA_NM");
                }
            }
        }

        /// <summary>
        /// 総括支店名
        /// </summary>
        [DataMember]
        public string SOKATSU_SHITEN_NM
        {
            get { return _SOKATSU_SHITEN_NM; }
            set
            {
                // Independent of SOKATSU_SHISHA_NM; the two names are never cross-checked.
                if (_SOKATSU_SHITEN_NM != value)
                {
                    _SOKATSU_SHITEN_NM = value;
                    OnPropertyChanged("SOKATSU_SHITEN_NM");
                }
            }
        }

        /// <summary>
        /// 総括作成日
        /// </summary>
        [DataMember]
        public System.DateTime? SOKATSU_SAKUSEI_DT
        {
            get { return _SOKATSU_SAKUSEI_DT; }
            set
            {
                // The full DateTime is kept including time of day, and equality ignores Kind as
                // with NENGAPI_1.
                if (_SOKATSU_SAKUSEI_DT != value)
                {
                    _SOKATSU_SAKUSEI_DT = value;
                    OnPropertyChanged("SOKATSU_SAKUSEI_DT");
                }
            }
        }

        /// <summary>
        /// 総括ＮＯ－ＴＸＴ
        /// </summary>
        [DataMember]
        public string SOKATSU_NOTXT
        {
            get { return _SOKATSU_NOTXT; }
            set
            {
                // Stored as text, so leading zeros survive: "007" and "7" are different values and
                // switching between them notifies.
                if (_SOKATSU_NOTXT != value)
                {
                    _SOKATSU_NOTXT = value;
                    OnPropertyChanged("SOKATSU_NOTXT");
                }
            }
        }

        /// <summary>
        /// 総括提出年月日
        /// </summary>
        [DataMember]
        public System.DateTime? SOKATSU_TEISHUTSU_DT
        {
            get { return _SOKATSU_TEISHUTSU_DT; }
            set
            {
                // The submission date and time are two full DateTime? values, and neither setter
                // strips a part or syncs with the other. The time member still carries a date
                // component, and its equality includes it.
                if (_SOKATSU_TEISHUTSU_DT != value)
                {
                    _SOKATSU_TEISHUTSU_DT = value;
                    OnPropertyChanged("SOKATSU_TEISHUTSU_DT");
                }
            }
        }

        /// <summary>
        /// 総括提出時刻
        /// </summary>
        [DataMember]
        public System.DateTime? SOKATSU_TEISHUTSU_TM
        {
            get { return _SOKATSU_TEISHUTSU_TM; }
            set
            {
                // The same clock time on two different days compares unequal, so it counts as a
                // change here even though only the time of day is meant to matter.
                if (_SOKATSU_TEISHUTSU_TM != value)
                {
                    _SOKATSU_TEISHUTSU_TM = value;
                    OnPropertyChanged("SOKATSU_TEISHUTSU_TM");
                }
            }
        }

        /// <summary>
        /// 総括入札名
        /// </summary>
        [DataMember]
        public string SOKATSU_NYUSATSU_NM
        {
            get { return _SOKATSU_NYUSATSU_NM; }
            set
            {
                // Ordinal text comparison; an extra space is enough to notify.
                if (_SOKATSU_NYUSATSU_NM != value)
                {
                    _SOKATSU_NYUSATSU_NM = value;
                    OnPropertyChanged("SOKATSU_NYUSATSU_NM");
                }
            }
        }

        /// <summary>
        /// 総括営業担当（本社）
        /// </summary>
        [DataMember]
        public string SOKATSU_EIGYOTANTO_HONSHA
        {
            get { return _SOKATSU_EIGYOTANTO_HONSHA; }
            set
            {
                // Independent of SOKATSU_EIGYOTANTO_SHISHA; each is set and announced separately.
                if (_SOKATSU_EIGYOTANTO_HONSHA != value)
                {
                    _SOKATSU_EIGYOTANTO_HONSHA = value;
                    OnPropertyChanged("SOKATSU_EIGYOTANTO_HONSHA");
                }
            }
        }

        /// <summary>
        /// 総括営業担当（支社）
        /// </summary>
        [DataMember]
        public string SOKATSU_EIGYOTANTO_SHISHA
        {
            get { return _SOKATSU_EIGYOTANTO_SHISHA; }
            set
            {
                // Stored as given with no trimming.
                if (_SOKATSU_EIGYOTANTO_SHISHA != value)
                {
                    _SOKATSU_EIGYOTANTO_SHISHA = value;
                    OnPropertyChanged("SOKATSU_EIGYOTANTO_SHISHA");
                }
            }
        }

        /// <summary>
        /// 総括構造方式名称
        /// </summary>
        [DataMember]
        public string SOKATSU_KOZOHOSHIKI_NM
        {
            get { return _SOKATSU_KOZOHOSHIKI_NM; }
            set
            {
                // Kept as display text; nothing derives it from another member.
                if (_SOKATSU_KOZOHOSHIKI_NM != value)
                {
                    _SOKATSU_KOZOHOSHIKI_NM = value;
                    OnPropertyChanged("SOKATSU_KOZOHOSHIKI_NM");
                }
            }
        }

        /// <summary>
        /// 総括官民名称
        /// </summary>
        [DataMember]
        public string SOKATSU_KANMIN_NM
        {
            get { return _SOKATSU_KANMIN_NM; }
            set
            {
                // Not derived from KANMIN_KBN; the two must be kept in step by whoever sets them.
                if (_SOKATSU_KANMIN_NM != value)
                {
                    _SOKATSU_KANMIN_NM = value;
                    OnPropertyChanged("SOKATSU_KANMIN_NM");
                }
            }
        }

        /// <summary>
        /// 総括ＪＶ率
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_JV_RT
        {
            get { return _SOKATSU_JV_RT; }
            set
            {
                // Decimal equality ignores scale. With 0.5 stored and 0.50 incoming, the values
                // compare equal, so the field keeps 0.5 and its ToString output stays "0.5". The
                // rate is not bounded, so 1.5 or -0.2 are stored as given.
                if (_SOKATSU_JV_RT != value)
                {
                    _SOKATSU_JV_RT = value;
                    OnPropertyChanged("SOKATSU_JV_RT");
                }
            }
        }

        /// <summary>
        /// 総括入札メンバー
        /// </summary>
        [DataMember]
        public string SOKATSU_NYUSATSU_MEMBER
        {
            get { return _SOKATSU_NYUSATSU_MEMBER; }
            set
            {
                // A single string; any list it holds is not split or checked here.
                if (_SOKATSU_NYUSATSU_MEMBER != value)
                {
                    _SOKATSU_NYUSATSU_MEMBER = value;
                    OnPropertyChanged("SOKATSU_NYUSATSU_MEMBER");
                }
            }
        }

        /// <summary>
        /// 総括地下面積
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_CHIKA_MENSEKI
        {
            get { return _SOKATSU_CHIKA_MENSEKI; }
            set
            {
                // Areas are decimal?, so null (no value) and 0 (zero area) are different states,
                // and going from null to 0 notifies. Negative areas are not rejected.
                if (_SOKATSU_CHIKA_MENSEKI != value)
                {
                    _SOKATSU_CHIKA_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_CHIKA_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総括専有面積
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_SENYU_MENSEKI
        {
            get { return _SOKATSU_SENYU_MENSEKI; }
            set
            {
                // As with SOKATSU_JV_RT, 120.0 replacing 120 is no change and keeps the stored
                // scale.
                if (_SOKATSU_SENYU_MENSEKI != value)
                {
                    _SOKATSU_SENYU_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_SENYU_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総括解体面積
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_KAITAI_MENSEKI
        {
            get { return _SOKATSU_KAITAI_MENSEKI; }
            set
            {
                // An independent area; setting it does not adjust any other SOKATSU_ area.
                if (_SOKATSU_KAITAI_MENSEKI != value)
                {
                    _SOKATSU_KAITAI_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_KAITAI_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総括改修面積
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_KAISHU_MENSEKI
        {
            get { return _SOKATSU_KAISHU_MENSEKI; }
            set
            {
                // Compared numerically, so only a different amount or a move to or from null
                // reaches the store.
                if (_SOKATSU_KAISHU_MENSEKI != value)
                {
                    _SOKATSU_KAISHU_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_KAISHU_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総括機械駐車面積
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_KIKAICHUSHA_MENSEKI
        {
            get { return _SOKATSU_KIKAICHUSHA_MENSEKI; }
            set
            {
                // Stored as given, with no rounding to a fixed number of decimal places.
                if (_SOKATSU_KIKAICHUSHA_MENSEKI != value)
                {
                    _SOKATSU_KIKAICHUSHA_MENSEKI = value;
                    OnPropertyChanged("SOKATSU_KIKAICHUSHA_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 総括大庇面積
        /// </summary>
        [DataMember]
        public decimal? SOKATSU_OOHISASHI_MENSEKI
        {
            get { return _SOKATSU_OOHISASHI_MENSEKI; }
            set
            {
                // Last area in the group. No total across the SOKATSU_ areas is computed or
                // updated when one changes, so any sum must be recomputed by its reader.
                if (_SOKATSU_OOHISASHI_MENSEKI != value)
                {
                    _SOKATSU_OOHISASHI_MENSEKI = value;
                    // As in every setter above, the call follows the store and is skipped entirely
                    // for an equal value, so listeners get exactly one call per real change.
                    OnPropertyChanged("SOKATSU_OOHISASHI_MENSEKI");
                }
            }
        }
    }
}
