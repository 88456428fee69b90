/*
 * Adds a block of data-contract properties to the partial UdtBukenInf record: start and completion
 * date parts, work-period values, free comments, classification codes and summary-sheet header
 * values such as names, dates, ratios and areas. Every property follows the same pattern, with a
 * private backing value, a getter that returns it unchanged, and a setter that stores a new value
 * and calls OnPropertyChanged only when the value actually differs. Change notification is
 * therefore driven purely by value comparison, and the order is always store first, then notify.
 * The properties do not depend on one another, so they can be set in any order.
 */
using System;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>物件情報データ項目定義クラス</summary>
    public partial class UdtBukenInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>着工年</summary>
        [DataMember()]
        public string CHAKO_NEN
        {
            // Deserialization through the data contract also goes through this accessor, so
            // loading a record runs the same comparison and notification as an assignment in code.
            set
            {
                // String != is an ordinal value comparison, so "04" and "4" count as different and
                // notify, while assigning an equal string held in another instance does nothing.
                // Null and an empty string also count as different, so switching between them
                // raises a notification.
                if (this._CHAKO_NEN != value)
                {
                    // The field is updated before notifying so that any handler reading CHAKO_NEN
                    // during the callback sees the new text rather than the old one.
                    this._CHAKO_NEN = value;
                    // The literal must match the property name exactly, because listeners go by
                    // this string; renaming the property without changing it would leave them
                    // watching a name that never arrives. If the call throws, the new value has
                    // already been stored.
                    this.OnPropertyChanged("CHAKO_NEN");
                }
            }
            // Returns the stored text exactly as set, with no trimming or defaulting; a property
            // that was never assigned returns null.
            get { return this._CHAKO_NEN; }
        }

        /// <summary>着工月</summary>
        [DataMember()]
        public string CHAKO_TSUKI
        {
            // The text is not checked against a month range, so any string, including one that is
            // not numeric, is stored as given.
            set
            {
                if (this._CHAKO_TSUKI != value)
                {
                    this._CHAKO_TSUKI = value;
                    this.OnPropertyChanged("CHAKO_TSUKI");
                }
            }
            get { return this._CHAKO_TSUKI; }
        }

        /// <summary>着工日</summary>
        [DataMember()]
        public string CHAKO_NICHI
        {
            // Follows the same compare, store and notify order as the year and month parts; each
            // part notifies on its own, so setting year, month and day raises up to three separate
            // notifications.
            set
            {
                if (this._CHAKO_NICHI != value)
                {
                    this._CHAKO_NICHI = value;
                    this.OnPropertyChanged("CHAKO_NICHI");
                }
            }
            get { return this._CHAKO_NICHI; }
        }

        /// <summary>着工日付表現区分</summary>
        [DataMember()]
        public Nullable<int> CHAKO_NENGAPI_HYOGEN_KBN
        {
            // This is a nullable int, so != is the lifted comparison: null against null is equal
            // and does nothing, while 0 against null is unequal, so clearing a 0 to null notifies.
            set
            {
                // The lifted comparison means assigning the same code twice, for example 2 then 2,
                // raises only one notification.
                if (this._CHAKO_NENGAPI_HYOGEN_KBN != value)
                {
                    this._CHAKO_NENGAPI_HYOGEN_KBN = value;
                    this.OnPropertyChanged("CHAKO_NENGAPI_HYOGEN_KBN");
                }
            }
            get { return this._CHAKO_NENGAPI_HYOGEN_KBN; }
        }

        /// <summary>着工日付備考区分</summary>
        [DataMember()]
        public Nullable<int> CHAKO_NENGAPI_BIKO_KBN
        {
            // The code is stored as given; no check ties it to CHAKO_NENGAPI_BIKO, so the code and
            // the remark text can be set independently and in either order.
            set
            {
                if (this._CHAKO_NENGAPI_BIKO_KBN != value)
                {
                    this._CHAKO_NENGAPI_BIKO_KBN = value;
                    this.OnPropertyChanged("CHAKO_NENGAPI_BIKO_KBN");
                }
            }
            get { return this._CHAKO_NENGAPI_BIKO_KBN; }
        }

        /// <summary>着工日付備考</summary>
        [DataMember()]
        public string CHAKO_NENGAPI_BIKO
        {
            // Free remark text attached to the start date; compared ordinally like the other
            // strings, so a change in letter case alone counts as a change.
            set
            {
                if (this._CHAKO_NENGAPI_BIKO != value)
                {
                    this._CHAKO_NENGAPI_BIKO = value;
                    this.OnPropertyChanged("CHAKO_NENGAPI_BIKO");
                }
            }
            get { return this._CHAKO_NENGAPI_BIKO; }
        }

        /// <summary>完成年</summary>
        [DataMember()]
        public string KANSEI_NEN
        {
            // Completion date parts mirror the start date parts one for one, stored as separate
            // strings and notified separately.
            set
            {
                if (this._KANSEI_NEN != value)
                {
                    this._KANSEI_NEN = value;
                    this.OnPropertyChanged("KANSEI_NEN");
                }
            }
            get { return this._KANSEI_NEN; }
        }

        /// <summary>完成月</summary>
        [DataMember()]
        public string KANSEI_TSUKI
        {
            set
            {
                if (this._KANSEI_TSUKI != value)
                {
                    this._KANSEI_TSUKI = value;
                    this.OnPropertyChanged("KANSEI_TSUKI");
                }
            }
            get { return this._KANSEI_TSUKI; }
        }

        /// <summary>完成日</summary>
        [DataMember()]
        public string KANSEI_NICHI
        {
            // Nothing relates this value to CHAKO_NICHI, so a completion day earlier than the
            // start day is stored without complaint.
            set
            {
                if (this._KANSEI_NICHI != value)
                {
                    this._KANSEI_NICHI = value;
                    this.OnPropertyChanged("KANSEI_NICHI");
                }
            }
            get { return this._KANSEI_NICHI; }
        }

        /// <summary>完成日付表現区分</summary>
        [DataMember()]
        public Nullable<int> KANSEI_NENGAPI_HYOGEN_KBN
        {
            // Nullable code compared with lifted !=, so null means unset and is distinct from
            // every number, including 0.
            set
            {
                if (this._KANSEI_NENGAPI_HYOGEN_KBN != value)
                {
                    this._KANSEI_NENGAPI_HYOGEN_KBN = value;
                    this.OnPropertyChanged("KANSEI_NENGAPI_HYOGEN_KBN");
                }
            }
            get { return this._KANSEI_NENGAPI_HYOGEN_KBN; }
        }

        /// <summary>完成日付備考区分</summary>
        [DataMember()]
        public Nullable<int> KANSEI_NENGAPI_BIKO_KBN
        {
            set
            {
                if (this._KANSEI_NENGAPI_BIKO_KBN != value)
                {
                    this._KANSEI_NENGAPI_BIKO_KBN = value;
                    this.OnPropertyChanged("KANSEI_NENGAPI_BIKO_KBN");
                }
            }
            get { return this._KANSEI_NENGAPI_BIKO_KBN; }
        }

        /// <summary>完成日付備考</summary>
        [DataMember()]
        public string KANSEI_NENGAPI_BIKO
        {
            set
            {
                if (this._KANSEI_NENGAPI_BIKO != value)
                {
                    this._KANSEI_NENGAPI_BIKO = value;
                    this.OnPropertyChanged("KANSEI_NENGAPI_BIKO");
                }
            }
            get { return this._KANSEI_NENGAPI_BIKO; }
        }

        /// <summary>工期期間開始区分</summary>
        [DataMember()]
        public Nullable<int> KOKI_KIKAN_KAISHI_KBN
        {
            // First of the work-period values, held as nullable ints rather than text, unlike the
            // start and completion date parts.
            set
            {
                if (this._KOKI_KIKAN_KAISHI_KBN != value)
                {
                    this._KOKI_KIKAN_KAISHI_KBN = value;
                    this.OnPropertyChanged("KOKI_KIKAN_KAISHI_KBN");
                }
            }
            get { return this._KOKI_KIKAN_KAISHI_KBN; }
        }

        /// <summary>工期期間年</summary>
        [DataMember()]
        public Nullable<int> KOKI_KIKAN_NEN
        {
            // Stored as an int count; negative or very large numbers are accepted as given, since
            // the setter only checks for a change.
            set
            {
                if (this._KOKI_KIKAN_NEN != value)
                {
                    this._KOKI_KIKAN_NEN = value;
                    this.OnPropertyChanged("KOKI_KIKAN_NEN");
                }
            }
            get { return this._KOKI_KIKAN_NEN; }
        }

        /// <summary>工期期間月</summary>
        [DataMember()]
        public Nullable<int> KOKI_KIKAN_TSUKI
        {
            // The month value is independent of KOKI_KIKAN_NEN; for example, setting year 1 and
            // month 14 stores both without any normalization.
            set
            {
                if (this._KOKI_KIKAN_TSUKI != value)
                {
                    this._KOKI_KIKAN_TSUKI = value;
                    this.OnPropertyChanged("KOKI_KIKAN_TSUKI");
                }
            }
            get { return this._KOKI_KIKAN_TSUKI; }
        }

        /// <summary>工期期間日付備考区分</summary>
        [DataMember()]
        public Nullable<int> KOKI_KIKAN_NENGAPI_BIKO_KBN
        {
            // Nullable remark code for the work period, following the same lifted comparison as
            // the other codes.
            set
            {
                if (this._KOKI_KIKAN_NENGAPI_BIKO_KBN != value)
                {
                    this._KOKI_KIKAN_NENGAPI_BIKO_KBN = value;
                    this.OnPropertyChanged("KOKI_KIKAN_NENGAPI_BIKO_KBN");
                }
            }
            get { return this._KOKI_KIKAN_NENGAPI_BIKO_KBN; }
        }

        /// <summary>工期期間日付備考</summary>
        [DataMember()]
        public string KOKI_KIKAN_NENGAPI_BIKO
        {
            // Remark text for the work period; null and an empty string are treated as different
            // values.
            set
            {
                if (this._KOKI_KIKAN_NENGAPI_BIKO != value)
                {
                    this._KOKI_KIKAN_NENGAPI_BIKO = value;
                    this.OnPropertyChanged("KOKI_KIKAN_NENGAPI_BIKO");
                }
            }
            get { return this._KOKI_KIKAN_NENGAPI_BIKO; }
        }

        /// <summary>作業状況区分</summary>
        [DataMember()]
        public Nullable<int> SAGYOJOKYO_KBN
        {
            // The public name SAGYOJOKYO_KBN is what serialization and the notification use, while
            // the value itself lives in workStatusKind.
            set
            {
                // Compares against workStatusKind; the notification still carries the public
                // property name, so listeners never see the field name.
                if (this.workStatusKind != value)
                {
                    this.workStatusKind = value;
                    this.OnPropertyChanged("SAGYOJOKYO_KBN");
                }
            }
            get { return this.workStatusKind; }
        }

        /// <summary>任意日付項目1</summary>
        [DataMember()]
        public Nullable<DateTime> NENGAPI_1
        {
            // Nullable<DateTime> compares by ticks only, so two values with the same instant but a
            // different DateTimeKind count as equal; changing only the kind is neither stored nor
            // notified.
            set
            {
                // A null value and any date, including DateTime.MinValue, compare unequal, so
                // clearing a date always notifies.
                if (this._NENGAPI_1 != value)
                {
                    this._NENGAPI_1 = value;
                    this.OnPropertyChanged("NENGAPI_1");
                }
            }
            get { return this._NENGAPI_1; }
        }

        /// <summary>任意日付項目2</summary>
        [DataMember()]
        public Nullable<DateTime> NENGAPI_2
        {
            // Same tick-based comparison as NENGAPI_1; the time of day is part of the value, so
            // the same date with a different time counts as a change.
            set
            {
                if (this._NENGAPI_2 != value)
                {
                    this._NENGAPI_2 = value;
                    this.OnPropertyChanged("NENGAPI_2");
                }
            }
            get { return this._NENGAPI_2; }
        }

        /// <summary>任意日付項目3</summary>
        [DataMember()]
        public Nullable<DateTime> NENGAPI_3
        {
            set
            {
                if (this._NENGAPI_3 != value)
                {
                    this._NENGAPI_3 = value;
                    this.OnPropertyChanged("NENGAPI_3");
                }
            }
            get { return this._NENGAPI_3; }
        }

        /// <summary>任意日付項目4</summary>
        [DataMember()]
        public Nullable<DateTime> NENGAPI_4
        {
            set
            {
                if (this._NENGAPI_4 != value)
                {
                    this._NENGAPI_4 = value;
                    this.OnPropertyChanged("NENGAPI_4");
                }
            }
            get { return this._NENGAPI_4; }
        }

        /// <summary>コメント1</summary>
        [DataMember()]
        public string COMMENT_1
        {
            // Free comment text; the four numbered comments and COMMENT_BIKO are fully independent
            // values.
            set
            {
                if (this._COMMENT_1 != value)
                {
                    this._COMMENT_1 = value;
                    this.OnPropertyChanged("COMMENT_1");
                }
            }
            get { return this._COMMENT_1; }
        }

        /// <summary>コメント2</summary>
        [DataMember()]
        public string COMMENT_2
        {
            set
            {
                if (this._COMMENT_2 != value)
                {
                    this._COMMENT_2 = value;
                    this.OnPropertyChanged("COMMENT_2");
                }
            }
            get { return this._COMMENT_2; }
        }

        /// <summary>コメント3</summary>
        [DataMember()]
        public string COMMENT_3
        {
            set
            {
                if (this._COMMENT_3 != value)
                {
                    this._COMMENT_3 = value;
                    this.OnPropertyChanged("COMMENT_3");
                }
            }
            get { return this._COMMENT_3; }
        }

        /// <summary>コメント4</summary>
        [DataMember()]
        public string COMMENT_4
        {
            set
            {
                if (this._COMMENT_4 != value)
                {
                    this._COMMENT_4 = value;
                    this.OnPropertyChanged("COMMENT_4");
                }
            }
            get { return this._COMMENT_4; }
        }

        /// <summary>コメント(備考)</summary>
        [DataMember()]
        public string COMMENT_BIKO
        {
            // Remark comment; a long string is stored in full, since no length limit is applied
            // here.
            set
            {
                if (this._COMMENT_BIKO != value)
                {
                    this._COMMENT_BIKO = value;
                    this.OnPropertyChanged("COMMENT_BIKO");
                }
            }
            get { return this._COMMENT_BIKO; }
        }

        /// <summary>官民区分</summary>
        [DataMember()]
        public Nullable<int> KANMIN_KBN
        {
            // Nullable code compared with lifted !=; the matching display name is the separate
            // SOKATSU_KANMIN_NM, and setting one does not update the other.
            set
            {
                if (this._KANMIN_KBN != value)
                {
                    this._KANMIN_KBN = value;
                    this.OnPropertyChanged("KANMIN_KBN");
                }
            }
            get { return this._KANMIN_KBN; }
        }

        /// <summary>複合フラグ</summary>
        [DataMember()]
        public Nullable<bool> FUKUGO_FLG
        {
            // Tri-state flag: null, true and false are three distinct values, so moving from null
            // to false notifies.
            set
            {
                // Lifted bool comparison; for example, false compared with null is unequal and
                // triggers a store and notification.
                if (this._FUKUGO_FLG != value)
                {
                    this._FUKUGO_FLG = value;
                    this.OnPropertyChanged("FUKUGO_FLG");
                }
            }
            get { return this._FUKUGO_FLG; }
        }
        
        /// <summary>均等割印字区分</summary>
        [DataMember()]
        public Nullable<int> PRT_KINTOWARI_KBN
        {
            // Nullable print-setting code, stored as given with no range check.
            set
            {
                if (this._PRT_KINTOWARI_KBN != value)
                {
                    this._PRT_KINTOWARI_KBN = value;
                    this.OnPropertyChanged("PRT_KINTOWARI_KBN");
                }
            }
            get { return this._PRT_KINTOWARI_KBN; }
        }


        /// <summary>ログインID</summary>
        [DataMember()]
        public string LOGIN_ID
        {
            // Login identifier text held on the record; compared ordinally, so a change in case
            // alone is a change.
            set
            {
                if (this._LOGIN_ID != value)
                {
                    this._LOGIN_ID = value;
                    this.OnPropertyChanged("LOGIN_ID");
                }
            }
            get { return this._LOGIN_ID; }
        }


        /// <summary>排他モード区分</summary>
        [DataMember()]
        public Nullable<int> HAITA_MODE_KBN
        {
            // Nullable mode code; the setter stores any int, so which values are meaningful is
            // decided by the code that reads it.
            set
            {
                if (this._HAITA_MODE_KBN != value)
                {
                    this._HAITA_MODE_KBN = value;
                    this.OnPropertyChanged("HAITA_MODE_KBN");
                }
            }
            get { return this._HAITA_MODE_KBN; }
        }


        /// <summary>内訳記号区分</summary>
        [DataMember()]
        public Nullable<int> UCHIWAKE_KIGO_KBN
        {
            // Nullable code for the breakdown symbol, following the same compare, store and notify
            // pattern.
            set
            {
                if (this._UCHIWAKE_KIGO_KBN != value)
                {
                    this._UCHIWAKE_KIGO_KBN = value;
                    this.OnPropertyChanged("UCHIWAKE_KIGO_KBN");
                }
            }
            get { return this._UCHIWAKE_KIGO_KBN; }
        }


        /// <summary>計前名称</summary>
        [DataMember()]
        public string KEI_MAE_NM
        {
            // Serialized and notified as KEI_MAE_NM, while the value is held in
            // subtotalBeforeName.
            set
            {
                if (this.subtotalBeforeName != value)
                {
                    this.subtotalBeforeName = value;
                    this.OnPropertyChanged("KEI_MAE_NM");
                }
            }
            get { return this.subtotalBeforeName; }
        }


        /// <summary>計後名称</summary>
        [DataMember()]
        public string KEI_ATO_NM
        {
            // Paired with KEI_MAE_NM but independent of it; the value is held in subtotalAfterName
            // and notified under KEI_ATO_NM.
            set
            {
                if (this.subtotalAfterName != value)
                {
                    this.subtotalAfterName = value;
                    this.OnPropertyChanged("KEI_ATO_NM");
                }
            }
            get { return this.subtotalAfterName; }

        }

        /// <summary>計備考</summary>
        [DataMember()]
        public string KEI_BIKO
        {
            // Subtotal remark text, stored and notified on its own.
            set
            {
                if (this._KEI_BIKO != value)
                {
                    this._KEI_BIKO = value;
                    this.OnPropertyChanged("KEI_BIKO");
                }
            }
            get { return this._KEI_BIKO; }
        }


        /// <summary>総括モード区分</summary>
        [DataMember()]
        public Nullable<int> SOKATSU_MODE_KBN
        {
            // Nullable mode code for the summary sheet; the following SOKATSU_ properties are
            // independent of it and are not cleared or reset when it changes.
            set
            {
                if (this._SOKATSU_MODE_KBN != value)
                {
                    this._SOKATSU_MODE_KBN = value;
                    this.OnPropertyChanged("SOKATSU_MODE_KBN");
                }
            }
            get { return this._SOKATSU_MODE_KBN; }
        }


        /// <summary>差額印字区分</summary>
        [DataMember()]
        public Nullable<int> SOKATSU_SAGAKU_INJI_KBN
        {
            set
            {
                if (this._SOKATSU_SAGAKU_INJI_KBN != value)
                {
                    this._SOKATSU_SAGAKU_INJI_KBN = value;
                    this.OnPropertyChanged("SOKATSU_SAGAKU_INJI_KBN");
                }
            }
            get { return this._SOKATSU_SAGAKU_INJI_KBN; }
        }


        /// <summary>
        /// The property is serialized under its own name SOKATSU_TOBETSU_MOTO_TEI_KBN and follows
        /// the same nullable-int compare, store and notify pattern as the other codes.
        /// </summary>
        [DataMember()]
        public Nullable<int> SOKATSU_TOBETSU_MOTO_TEI_KBN
        {
            set
            {
                if (this._SOKATSU_TOBETSU_MOTO_TEI_KBN != value)
                {
                    this._SOKATSU_TOBETSU_MOTO_TEI_KBN = value;
                    this.OnPropertyChanged("SOKATSU_TOBETSU_MOTO_TEI_KBN");
                }
            }
            get { return this._SOKATSU_TOBETSU_MOTO_TEI_KBN; }
        }


        /// <summary>粗利入力済みフラグ</summary>
        [DataMember()]
        public Nullable<bool> SOKATSU_ARARI_NYURYOKUZUMI_FLG
        {
            // Tri-state flag, where null is distinct from false, so a record that was never set
            // can be told apart from one explicitly set to false.
            set
            {
                if (this._SOKATSU_ARARI_NYURYOKUZUMI_FLG != value)
                {
                    this._SOKATSU_ARARI_NYURYOKUZUMI_FLG = value;
                    this.OnPropertyChanged("SOKATSU_ARARI_NYURYOKUZUMI_FLG");
                }
            }
            get { return this._SOKATSU_ARARI_NYURYOKUZUMI_FLG; }
        }


        /// <summary>工事価格入力区分</summary>
        [DataMember()]
        public Nullable<int> SOKATSU_KOJIKAKAKU_NYURYOKU_KBN
        {
            set
            {
                if (this._SOKATSU_KOJIKAKAKU_NYURYOKU_KBN != value)
                {
                    this._SOKATSU_KOJIKAKAKU_NYURYOKU_KBN = value;
                    this.OnPropertyChanged("SOKATSU_KOJIKAKAKU_NYURYOKU_KBN");
                }
            }
            get { return this._SOKATSU_KOJIKAKAKU_NYURYOKU_KBN; }
        }


        /// <summary>棟別粗利フラグ</summary>
        [DataMember()]
        public Nullable<bool> SOKATSU_TOBETSU_ARARI_FLG
        {
            set
            {
                if (this._SOKATSU_TOBETSU_ARARI_FLG != value)
                {
                    this._SOKATSU_TOBETSU_ARARI_FLG = value;
                    this.OnPropertyChanged("SOKATSU_TOBETSU_ARARI_FLG");
                }
            }
            get { return this._SOKATSU_TOBETSU_ARARI_FLG; }
        }


        /// <summary>支社名称</summary>
        [DataMember()]
        public string SOKATSU_SHISHA_NM
        {
            // Name text on the summary sheet; stored as given and compared ordinally.
            set
            {
                if (this._SOKATSU_SHISHA_NM != value)
                {
                    this._SOKATSU_SHISHA_NM = value;
                    this.OnPropertyChanged("SOKATSU_SHISHA_NM");
                }
            }
            get { return this._SOKATSU_SHISHA_NM; }
        }


        /// <summary>支店名称</summary>
        [DataMember()]
        public string SOKATSU_SHITEN_NM
        {
            set
            {
                if (this._SOKATSU_SHITEN_NM != value)
                {
                    this._SOKATSU_SHITEN_NM = value;
                    this.OnPropertyChanged("SOKATSU_SHITEN_NM");
                }
            }
            get { return this._SOKATSU_SHITEN_NM; }
        }

        /// <summary>作成日</summary>
        [DataMember()]
        public Nullable<DateTime> SOKATSU_SAKUSEI_DT
        {
            // Whole DateTime value compared by ticks, so a difference in time of day alone counts
            // as a change even when only the date matters to a reader.
            set
            {
                // Lifted DateTime comparison; assigning the same instant again raises nothing.
                if (this._SOKATSU_SAKUSEI_DT != value)
                {
                    this._SOKATSU_SAKUSEI_DT = value;
                    this.OnPropertyChanged("SOKATSU_SAKUSEI_DT");
                }
            }
            get { return this._SOKATSU_SAKUSEI_DT; }
        }


        /// <summary>備考</summary>
        [DataMember()]
        public string SOKATSU_NOTXT
        {
            set
            {
                if (this._SOKATSU_NOTXT != value)
                {
                    this._SOKATSU_NOTXT = value;
                    this.OnPropertyChanged("SOKATSU_NOTXT");
                }
            }
            get { return this._SOKATSU_NOTXT; }
        }


        /// <summary>提出日</summary>
        [DataMember()]
        public Nullable<DateTime> SOKATSU_TEISHUTSU_DT
        {
            // Submission date held separately from SOKATSU_TEISHUTSU_TM; the two are not combined
            // or kept consistent here.
            set
            {
                if (this._SOKATSU_TEISHUTSU_DT != value)
                {
                    this._SOKATSU_TEISHUTSU_DT = value;
                    this.OnPropertyChanged("SOKATSU_TEISHUTSU_DT");
                }
            }
            get { return this._SOKATSU_TEISHUTSU_DT; }
        }


        /// <summary>提出時刻</summary>
        [DataMember()]
        public Nullable<DateTime> SOKATSU_TEISHUTSU_TM
        {
            // The time is held in a full DateTime, so its date part takes part in the comparison;
            // 10:00 on two different dates counts as a change.
            set
            {
                if (this._SOKATSU_TEISHUTSU_TM != value)
                {
                    this._SOKATSU_TEISHUTSU_TM = value;
                    this.OnPropertyChanged("SOKATSU_TEISHUTSU_TM");
                }
            }
            get { return this._SOKATSU_TEISHUTSU_TM; }
        }


        /// <summary>入札名称</summary>
        [DataMember()]
        public string SOKATSU_NYUSATSU_NM
        {
            // Name text on the summary sheet, stored and notified like the other strings.
            set
            {
                if (this._SOKATSU_NYUSATSU_NM != value)
                {
                    this._SOKATSU_NYUSATSU_NM = value;
                    this.OnPropertyChanged("SOKATSU_NYUSATSU_NM");
                }
            }
            get { return this._SOKATSU_NYUSATSU_NM; }
        }


        /// <summary>営業担当本社</summary>
        [DataMember()]
        public string SOKATSU_EIGYOTANTO_HONSHA
        {
            set
            {
                if (this._SOKATSU_EIGYOTANTO_HONSHA != value)
                {
                    this._SOKATSU_EIGYOTANTO_HONSHA = value;
                    this.OnPropertyChanged("SOKATSU_EIGYOTANTO_HONSHA");
                }
            }
            get { return this._SOKATSU_EIGYOTANTO_HONSHA; }
        }


        /// <summary>営業担当支社</summary>
        [DataMember()]
        public string SOKATSU_EIGYOTANTO_SHISHA
        {
            set
            {
                if (this._SOKATSU_EIGYOTANTO_SHISHA != value)
                {
                    this._SOKATSU_EIGYOTANTO_SHISHA = value;
                    this.OnPropertyChanged("SOKATSU_EIGYOTANTO_SHISHA");
                }
            }
            get { return this._SOKATSU_EIGYOTANTO_SHISHA; }
        }


        /// <summary>構造方式名称</summary>
        [DataMember()]
        public string SOKATSU_KOZOHOSHIKI_NM
        {
            set
            {
                if (this._SOKATSU_KOZOHOSHIKI_NM != value)
                {
                    this._SOKATSU_KOZOHOSHIKI_NM = value;
                    this.OnPropertyChanged("SOKATSU_KOZOHOSHIKI_NM");
                }
            }
            get { return this._SOKATSU_KOZOHOSHIKI_NM; }
        }





        /// <summary>官民区分名称</summary>
        [DataMember()]
        public string SOKATSU_KANMIN_NM
        {
            set
            {
                if (this._SOKATSU_KANMIN_NM != value)
                {
                    this._SOKATSU_KANMIN_NM = value;
                    this.OnPropertyChanged("SOKATSU_KANMIN_NM");
                }
            }
            get { return this._SOKATSU_KANMIN_NM; }
        }


        /// <summary>ＪＶ比率</summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_JV_RT
        {
            // Nullable<decimal> compares by numeric value, so 1.0 and 1.00 are equal: assigning
            // 1.00 over a stored 1.0 keeps the old scale and raises nothing.
            set
            {
                // No range check is made, so a ratio outside any expected range, such as a
                // negative value, is stored as given.
                if (this._SOKATSU_JV_RT != value)
                {
                    this._SOKATSU_JV_RT = value;
                    this.OnPropertyChanged("SOKATSU_JV_RT");
                }
            }
            get { return this._SOKATSU_JV_RT; }
        }


        /// <summary>入札参加メンバー</summary>
        [DataMember()]
        public string SOKATSU_NYUSATSU_MEMBER
        {
            set
            {
                if (this._SOKATSU_NYUSATSU_MEMBER != value)
                {
                    this._SOKATSU_NYUSATSU_MEMBER = value;
                    this.OnPropertyChanged("SOKATSU_NYUSATSU_MEMBER");
                }
            }
            get { return this._SOKATSU_NYUSATSU_MEMBER; }
        }


        /// <summary>地下面積</summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_CHIKA_MENSEKI
        {
            // Area held as a nullable decimal; null means unset and is distinct from 0, so setting
            // 0 over null notifies.
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 120.50 over 120.5 leaves
                // the stored value and its formatting unchanged.
                if (this._SOKATSU_CHIKA_MENSEKI != value)
                {
                    this._SOKATSU_CHIKA_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_CHIKA_MENSEKI");
                }
            }
            get { return this._SOKATSU_CHIKA_MENSEKI; }
        }


        /// <summary>専有面積</summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_SENYU_MENSEKI
        {
            set
            {
                if (this._SOKATSU_SENYU_MENSEKI != value)
                {
                    this._SOKATSU_SENYU_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_SENYU_MENSEKI");
                }
            }
            get { return this._SOKATSU_SENYU_MENSEKI; }
        }


        /// <summary>解体面積</summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_KAITAI_MENSEKI
        {
            set
            {
                if (this._SOKATSU_KAITAI_MENSEKI != value)
                {
                    this._SOKATSU_KAITAI_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_KAITAI_MENSEKI");
                }
            }
            get { return this._SOKATSU_KAITAI_MENSEKI; }
        }


        /// <summary>改修面積</summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_KAISHU_MENSEKI
        {
            set
            {
                if (this._SOKATSU_KAISHU_MENSEKI != value)
                {
                    this._SOKATSU_KAISHU_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_KAISHU_MENSEKI");
                }
            }
            get { return this._SOKATSU_KAISHU_MENSEKI; }
        }


        /// <summary>機械駐車面積</summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_KIKAICHUSHA_MENSEKI
        {
            set
            {
                if (this._SOKATSU_KIKAICHUSHA_MENSEKI != value)
                {
                    this._SOKATSU_KIKAICHUSHA_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_KIKAICHUSHA_MENSEKI");
                }
            }
            get { return this._SOKATSU_KIKAICHUSHA_MENSEKI; }
        }


        /// <summary>大庇面積</summary>
        [DataMember()]
        public Nullable<decimal> SOKATSU_OOHISASHI_MENSEKI
        {
            // Last area value in the block, following the same numeric decimal comparison and
            // notification as the other area properties.
            set
            {
                if (this._SOKATSU_OOHISASHI_MENSEKI != value)
                {
                    this._SOKATSU_OOHISASHI_MENSEKI = value;
                    this.OnPropertyChanged("SOKATSU_OOHISASHI_MENSEKI");
                }
            }
            get { return this._SOKATSU_OOHISASHI_MENSEKI; }
        }
    }
}
