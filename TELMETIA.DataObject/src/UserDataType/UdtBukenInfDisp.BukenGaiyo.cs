/*
 * Holds one record's display values as properties: numbers, codes, names, flags, counts and areas.
 * Each getter returns its backing field unchanged. Each setter compares the incoming value with
 * the field and, only when they differ, stores it and then calls OnPropertyChanged with the
 * property's name as a literal string. No property reads or writes another, so setters can be
 * called in any order, and related values such as an ID and its name must be assigned one by one.
 * Value-type properties are nullable, so "no value" (null) is kept apart from zero or false.
 */
using System.Runtime.Serialization;


using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 物件情報　表示用
    /// </summary>
    public partial class UdtBukenInfDisp : KUserDataTypeBase
    {
        /// <summary>
        /// 物件No
        /// </summary>
        [DataMember]
        public int? BUKEN_NO
        {
            get
            {
                // The field comes back as stored, with no default put in its place, so a number
                // that was never assigned reads as null rather than 0.
                return _BUKEN_NO;
            }
            set
            {
                // Nullable int comparison: the two differ when exactly one side is null or both
                // have different values. Stored null and set 0 means they differ, so 0 is stored
                // and the notification runs. Stored 7 and set 7 means nothing happens.
                if (_BUKEN_NO != value)
                {
                    // The field is written before the notification call, so code that reacts to
                    // the call and reads BUKEN_NO gets the new value. Swapping these two lines
                    // would expose the old value to that code.
                    _BUKEN_NO = value;
                    // The name is passed as literal text, not taken from the property itself.
                    // Renaming the property means editing this string to match exactly, including
                    // case and underscores.
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }
        /// <summary>
        /// PJNo
        /// </summary>
        [DataMember]
        public int? PROJECT_NO
        {
            get
            {
                return _PROJECT_NO;
            }
            set
            {
                // There is no range check. Zero or negative numbers are stored like any other
                // value, so any limits have to be enforced by whoever assigns this property.
                if (_PROJECT_NO != value)
                {
                    _PROJECT_NO = value;
                    OnPropertyChanged("PROJECT_NO");
                }
            }
        }

        /// <summary>
        /// 物件名称１
        /// </summary>
        [DataMember]
        public string BUKEN_NM_1
        {
            get
            {
                return _BUKEN_NM_1;
            }
            set
            {
                // String != compares content by ordinal, case-sensitive rules. Replacing "ab" with
                // a different "ab" instance changes nothing, while "ab" to "AB" is a change. null
                // and "" count as different, so clearing to an empty string does notify.
                if (_BUKEN_NM_1 != value)
                {
                    _BUKEN_NM_1 = value;
                    OnPropertyChanged("BUKEN_NM_1");
                }
            }
        }

        /// <summary>
        /// 物件名称２
        /// </summary>
        [DataMember]
        public string BUKEN_NM_2
        {
            get
            {
                return _BUKEN_NM_2;
            }
            set
            {
                // This value is independent of BUKEN_NM_1. Setting one never touches the other,
                // and each raises a notification carrying only its own name.
                if (_BUKEN_NM_2 != value)
                {
                    _BUKEN_NM_2 = value;
                    OnPropertyChanged("BUKEN_NM_2");
                }
            }
        }
        /// <summary>
        /// 世代管理番号
        /// </summary>
        [DataMember]
        public int? SEDAI_KANRI_NO
        {
            get
            {
                return _SEDAI_KANRI_NO;
            }
            set
            {
                // Assigning the same number twice in a row, for example 3 then 3, stores and
                // notifies only the first time. Listeners therefore see real changes, not every
                // assignment.
                if (_SEDAI_KANRI_NO != value)
                {
                    _SEDAI_KANRI_NO = value;
                    OnPropertyChanged("SEDAI_KANRI_NO");
                }
            }
        }
        /// <summary>
        /// 削除フラグ
        /// </summary>
        [DataMember]
        public bool? DELETE_FLG
        {
            get
            {
                return _DELETE_FLG;
            }
            set
            {
                // A bool? has three distinct states here: null, false and true. Going from null to
                // false counts as a change and notifies, even though a caller that treats null as
                // false would see no difference.
                if (_DELETE_FLG != value)
                {
                    _DELETE_FLG = value;
                    OnPropertyChanged("DELETE_FLG");
                }
            }
        }

        /// <summary>
        /// 見積コードテキスト
        /// </summary>
        [DataMember]
        public string MITSUMORICODE_TXT
        {
            get
            {
                return _MITSUMORICODE_TXT;
            }
            set
            {
                // The text is not trimmed or normalized before the comparison. "A1" and "A1 " are
                // different values, and a trailing space is stored exactly as given.
                if (_MITSUMORICODE_TXT != value)
                {
                    _MITSUMORICODE_TXT = value;
                    OnPropertyChanged("MITSUMORICODE_TXT");
                }
            }
        }

        /// <summary>
        /// 支店コード
        /// </summary>
        [DataMember]
        public string SHITEN_CD
        {
            get
            {
                return _SHITEN_CD;
            }
            set
            {
                // Because the code is kept as a string, leading zeros survive. "01" and "1" are
                // different values here, where an int property would treat them as the same.
                if (_SHITEN_CD != value)
                {
                    _SHITEN_CD = value;
                    OnPropertyChanged("SHITEN_CD");
                }
            }
        }

        /// <summary>
        /// 見積区分
        /// </summary>
        [DataMember]
        public int? MITSUMORIKI_KBN
        {
            get
            {
                return _MITSUMORIKI_KBN;
            }
            set
            {
                // This category is held as a nullable int, and any int is accepted. The setter
                // does not check it against a set of allowed values.
                if (_MITSUMORIKI_KBN != value)
                {
                    _MITSUMORIKI_KBN = value;
                    OnPropertyChanged("MITSUMORIKI_KBN");
                }
            }
        }

        /// <summary>
        /// 物件担当者ログインID
        /// </summary>
        [DataMember]
        public string BUKEN_TANTO_LOGIN_ID
        {
            get
            {
                return _BUKEN_TANTO_LOGIN_ID;
            }
            set
            {
                // The login ID and the name below are separate properties with no link between
                // them. Changing the ID does not refresh BUKEN_TANTO_NM, so callers must assign
                // both to keep them in step.
                if (_BUKEN_TANTO_LOGIN_ID != value)
                {
                    _BUKEN_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("BUKEN_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 物件担当者名
        /// </summary>
        [DataMember]
        public string BUKEN_TANTO_NM
        {
            get
            {
                return _BUKEN_TANTO_NM;
            }
            set
            {
                if (_BUKEN_TANTO_NM != value)
                {
                    _BUKEN_TANTO_NM = value;
                    // The notification names only this property. There is no combined notification
                    // for the ID/name pair, so a listener watching both receives two separate
                    // calls when both are changed.
                    OnPropertyChanged("BUKEN_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// 建築担当者ログインID
        /// </summary>
        [DataMember]
        public string KENCHIKU_TANTO_LOGIN_ID
        {
            get
            {
                return _KENCHIKU_TANTO_LOGIN_ID;
            }
            set
            {
                // The same pairing rule applies: this ID and KENCHIKU_TANTO_NM are stored
                // independently, and assigning one leaves the other as it was.
                if (_KENCHIKU_TANTO_LOGIN_ID != value)
                {
                    _KENCHIKU_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("KENCHIKU_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 建築担当者名
        /// </summary>
        [DataMember]
        public string KENCHIKU_TANTO_NM
        {
            get
            {
                return _KENCHIKU_TANTO_NM;
            }
            set
            {
                if (_KENCHIKU_TANTO_NM != value)
                {
                    // The string reference is stored as is. Strings are immutable, so the caller
                    // cannot later change the stored text through its own variable.
                    _KENCHIKU_TANTO_NM = value;
                    OnPropertyChanged("KENCHIKU_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// 電気担当者ログインID
        /// </summary>
        [DataMember]
        public string DENKI_TANTO_LOGIN_ID
        {
            get
            {
                return _DENKI_TANTO_LOGIN_ID;
            }
            set
            {
                // Setting null when the field is already null does nothing, because the guard
                // treats two nulls as equal, so no notification fires.
                if (_DENKI_TANTO_LOGIN_ID != value)
                {
                    _DENKI_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("DENKI_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 電気担当者名
        /// </summary>
        [DataMember]
        public string DENKI_TANTO_NM
        {
            get
            {
                // The stored name is returned even if DENKI_TANTO_LOGIN_ID has since changed.
                // Nothing here looks the name up from the ID.
                return _DENKI_TANTO_NM;
            }
            set
            {
                if (_DENKI_TANTO_NM != value)
                {
                    _DENKI_TANTO_NM = value;
                    OnPropertyChanged("DENKI_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// 衛生担当者ログインID
        /// </summary>
        [DataMember]
        public string EISEI_TANTO_LOGIN_ID
        {
            get
            {
                return _EISEI_TANTO_LOGIN_ID;
            }
            set
            {
                // Only the case of the ID changing, for example "abc" to "ABC", still counts as a
                // change and notifies, because the comparison is case-sensitive.
                if (_EISEI_TANTO_LOGIN_ID != value)
                {
                    _EISEI_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("EISEI_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 衛生担当者名
        /// </summary>
        [DataMember]
        public string EISEI_TANTO_NM
        {
            get
            {
                return _EISEI_TANTO_NM;
            }
            set
            {
                if (_EISEI_TANTO_NM != value)
                {
                    _EISEI_TANTO_NM = value;
                    // The literal must match the property name exactly. A string differing only in
                    // case, such as "Eisei_Tanto_Nm", would not name this property.
                    OnPropertyChanged("EISEI_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// 空調担当者ログインID
        /// </summary>
        [DataMember]
        public string KUCHO_TANTO_LOGIN_ID
        {
            get
            {
                return _KUCHO_TANTO_LOGIN_ID;
            }
            set
            {
                // The eight ID/name slots (BUKEN, KENCHIKU, DENKI, EISEI, KUCHO, SHOKOKI,
                // SHOUNPAN, SONOTA) are separate fields. Nothing stops the same ID from appearing
                // in several slots.
                if (_KUCHO_TANTO_LOGIN_ID != value)
                {
                    _KUCHO_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("KUCHO_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 空調担当者名
        /// </summary>
        [DataMember]
        public string KUCHO_TANTO_NM
        {
            get
            {
                return _KUCHO_TANTO_NM;
            }
            set
            {
                if (_KUCHO_TANTO_NM != value)
                {
                    // The name is stored only after the guard has confirmed a difference, so an
                    // unchanged name leaves both the field and the listeners untouched.
                    _KUCHO_TANTO_NM = value;
                    OnPropertyChanged("KUCHO_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// 昇降機担当者ログインID
        /// </summary>
        [DataMember]
        public string SHOKOKI_TANTO_LOGIN_ID
        {
            get
            {
                return _SHOKOKI_TANTO_LOGIN_ID;
            }
            set
            {
                // Changing this ID raises only SHOKOKI_TANTO_LOGIN_ID. Listeners that depend on
                // the similarly named SHOUNPAN_TANTO_LOGIN_ID are not notified.
                if (_SHOKOKI_TANTO_LOGIN_ID != value)
                {
                    _SHOKOKI_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("SHOKOKI_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 昇降機担当者名
        /// </summary>
        [DataMember]
        public string SHOKOKI_TANTO_NM
        {
            get
            {
                return _SHOKOKI_TANTO_NM;
            }
            set
            {
                if (_SHOKOKI_TANTO_NM != value)
                {
                    _SHOKOKI_TANTO_NM = value;
                    OnPropertyChanged("SHOKOKI_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// 昇降運搬担当者ログインID
        /// </summary>
        [DataMember]
        public string SHOUNPAN_TANTO_LOGIN_ID
        {
            get
            {
                return _SHOUNPAN_TANTO_LOGIN_ID;
            }
            set
            {
                // This property has its own field and its own literal name. Copying the SHOKOKI
                // setter without changing both the field and the string would update the wrong
                // value.
                if (_SHOUNPAN_TANTO_LOGIN_ID != value)
                {
                    _SHOUNPAN_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("SHOUNPAN_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 昇降運搬担当者名
        /// </summary>
        [DataMember]
        public string SHOUNPAN_TANTO_NM
        {
            get
            {
                return _SHOUNPAN_TANTO_NM;
            }
            set
            {
                if (_SHOUNPAN_TANTO_NM != value)
                {
                    _SHOUNPAN_TANTO_NM = value;
                    // The notification names SHOUNPAN_TANTO_NM alone, matching the field just
                    // written above it.
                    OnPropertyChanged("SHOUNPAN_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// その他担当者ログインID
        /// </summary>
        [DataMember]
        public string SONOTA_TANTO_LOGIN_ID
        {
            get
            {
                return _SONOTA_TANTO_LOGIN_ID;
            }
            set
            {
                // This slot follows the same rule as the other seven: the ID is stored here, and
                // SONOTA_TANTO_NM must be assigned separately.
                if (_SONOTA_TANTO_LOGIN_ID != value)
                {
                    _SONOTA_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("SONOTA_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// その他担当者名
        /// </summary>
        [DataMember]
        public string SONOTA_TANTO_NM
        {
            get
            {
                return _SONOTA_TANTO_NM;
            }
            set
            {
                if (_SONOTA_TANTO_NM != value)
                {
                    _SONOTA_TANTO_NM = value;
                    OnPropertyChanged("SONOTA_TANTO_NM");
                }
            }
        }

        /// <summary>
        /// 工事場所
        /// </summary>
        [DataMember]
        public string KOJIBASHO
        {
            get
            {
                return _KOJIBASHO;
            }
            set
            {
                // Free text is accepted with no length or format check. An empty string is stored
                // as given and stays distinct from null when the next value is compared.
                if (_KOJIBASHO != value)
                {
                    _KOJIBASHO = value;
                    OnPropertyChanged("KOJIBASHO");
                }
            }
        }

        /// <summary>
        /// 建築主名
        /// </summary>
        [DataMember]
        public string KENCHIKUNUSHI_NM
        {
            get
            {
                return _KENCHIKUNUSHI_NM;
            }
            set
            {
                // The same string guard applies: a new value with identical content does not
                // notify, while a change in case or spacing does.
                if (_KENCHIKUNUSHI_NM != value)
                {
                    _KENCHIKUNUSHI_NM = value;
                    OnPropertyChanged("KENCHIKUNUSHI_NM");
                }
            }
        }

        /// <summary>
        /// 設計事務所名
        /// </summary>
        [DataMember]
        public string SEKEI_JIMUSHO_NM
        {
            get
            {
                return _SEKEI_JIMUSHO_NM;
            }
            set
            {
                // Nothing here validates the value or derives it from other properties. Whatever
                // text the caller assigns is what the getter returns.
                if (_SEKEI_JIMUSHO_NM != value)
                {
                    _SEKEI_JIMUSHO_NM = value;
                    OnPropertyChanged("SEKEI_JIMUSHO_NM");
                }
            }
        }

        /// <summary>
        /// 建築地名
        /// </summary>
        [DataMember]
        public string KENCHIKUCHI_NM
        {
            get
            {
                return _KENCHIKUCHI_NM;
            }
            set
            {
                // This value is independent of KOJIBASHO. Setting either one never updates the
                // other, even if both describe related data.
                if (_KENCHIKUCHI_NM != value)
                {
                    _KENCHIKUCHI_NM = value;
                    OnPropertyChanged("KENCHIKUCHI_NM");
                }
            }
        }

        /// <summary>
        /// 工事種別名
        /// </summary>
        [DataMember]
        public string KOJI_SHUBETSU_NM
        {
            get
            {
                return _KOJI_SHUBETSU_NM;
            }
            set
            {
                // A name is stored here, not a code. Comparisons are on the text itself, so two
                // spellings of the same category count as different values.
                if (_KOJI_SHUBETSU_NM != value)
                {
                    _KOJI_SHUBETSU_NM = value;
                    OnPropertyChanged("KOJI_SHUBETSU_NM");
                }
            }
        }

        /// <summary>
        /// 政策公団名
        /// </summary>
        [DataMember]
        public string SEIGAISAN_NM
        {
            get
            {
                return _SEIGAISAN_NM;
            }
            set
            {
                // Assigning null over a stored name counts as a change: the field becomes null and
                // the notification runs.
                if (_SEIGAISAN_NM != value)
                {
                    _SEIGAISAN_NM = value;
                    OnPropertyChanged("SEIGAISAN_NM");
                }
            }
        }

        /// <summary>
        /// 建物用途区分１
        /// </summary>
        [DataMember]
        public int? TATEMONO_YOTO_KBN_1
        {
            get
            {
                return _TATEMONO_YOTO_KBN_1;
            }
            set
            {
                // The code and name for slot 1 are independent. Setting TATEMONO_YOTO_KBN_1 to
                // null leaves TATEMONO_YOTO_NM_1 as it was, so clearing slot 1 takes two
                // assignments.
                if (_TATEMONO_YOTO_KBN_1 != value)
                {
                    _TATEMONO_YOTO_KBN_1 = value;
                    OnPropertyChanged("TATEMONO_YOTO_KBN_1");
                }
            }
        }

        /// <summary>
        /// 建物用途名１
        /// </summary>
        [DataMember]
        public string TATEMONO_YOTO_NM_1
        {
            get
            {
                return _TATEMONO_YOTO_NM_1;
            }
            set
            {
                // The name is not checked against TATEMONO_YOTO_KBN_1, so the two can disagree if
                // only one of them is assigned.
                if (_TATEMONO_YOTO_NM_1 != value)
                {
                    _TATEMONO_YOTO_NM_1 = value;
                    OnPropertyChanged("TATEMONO_YOTO_NM_1");
                }
            }
        }

        /// <summary>
        /// 建物用途区分２
        /// </summary>
        [DataMember]
        public int? TATEMONO_YOTO_KBN_2
        {
            get
            {
                return _TATEMONO_YOTO_KBN_2;
            }
            set
            {
                // Slots 1 to 3 are separate. Nothing moves slot 2 into slot 1 when slot 1 is
                // cleared, so gaps such as slot 1 null and slot 2 set are possible.
                if (_TATEMONO_YOTO_KBN_2 != value)
                {
                    _TATEMONO_YOTO_KBN_2 = value;
                    OnPropertyChanged("TATEMONO_YOTO_KBN_2");
                }
            }
        }

        /// <summary>
        /// 建物用途名２
        /// </summary>
        [DataMember]
        public string TATEMONO_YOTO_NM_2
        {
            get
            {
                return _TATEMONO_YOTO_NM_2;
            }
            set
            {
                if (_TATEMONO_YOTO_NM_2 != value)
                {
                    _TATEMONO_YOTO_NM_2 = value;
                    OnPropertyChanged("TATEMONO_YOTO_NM_2");
                }
            }
        }

        /// <summary>
        /// 建物用途区分３
        /// </summary>
        [DataMember]
        public int? TATEMONO_YOTO_KBN_3
        {
            get
            {
                return _TATEMONO_YOTO_KBN_3;
            }
            set
            {
                // Slot 3 is handled exactly like slots 1 and 2: nullable, not range-checked, and
                // notifies only on a real change.
                if (_TATEMONO_YOTO_KBN_3 != value)
                {
                    _TATEMONO_YOTO_KBN_3 = value;
                    OnPropertyChanged("TATEMONO_YOTO_KBN_3");
                }
            }
        }

        /// <summary>
        /// 建物用途名３
        /// </summary>
        [DataMember]
        public string TATEMONO_YOTO_NM_3
        {
            get
            {
                return _TATEMONO_YOTO_NM_3;
            }
            set
            {
                if (_TATEMONO_YOTO_NM_3 != value)
                {
                    _TATEMONO_YOTO_NM_3 = value;
                    OnPropertyChanged("TATEMONO_YOTO_NM_3");
                }
            }
        }

        /// <summary>
        /// 見積種別名
        /// </summary>
        [DataMember]
        public string MITSUMORI_SHUBETSU_NM
        {
            get
            {
                return _MITSUMORI_SHUBETSU_NM;
            }
            set
            {
                // The name is held as plain text with no link to any code property, so the getter
                // returns exactly what was last assigned.
                if (_MITSUMORI_SHUBETSU_NM != value)
                {
                    _MITSUMORI_SHUBETSU_NM = value;
                    OnPropertyChanged("MITSUMORI_SHUBETSU_NM");
                }
            }
        }

        /// <summary>
        /// 入札方式名
        /// </summary>
        [DataMember]
        public string NYUSATSU_HOSHIKI_NM
        {
            get
            {
                return _NYUSATSU_HOSHIKI_NM;
            }
            set
            {
                // This value and NYUSATSU_KEISHIKI_NM have similar names but separate fields.
                // Assigning one has no effect on the other.
                if (_NYUSATSU_HOSHIKI_NM != value)
                {
                    _NYUSATSU_HOSHIKI_NM = value;
                    OnPropertyChanged("NYUSATSU_HOSHIKI_NM");
                }
            }
        }

        /// <summary>
        /// 入札形式名
        /// </summary>
        [DataMember]
        public string NYUSATSU_KEISHIKI_NM
        {
            get
            {
                return _NYUSATSU_KEISHIKI_NM;
            }
            set
            {
                if (_NYUSATSU_KEISHIKI_NM != value)
                {
                    _NYUSATSU_KEISHIKI_NM = value;
                    OnPropertyChanged("NYUSATSU_KEISHIKI_NM");
                }
            }
        }

        /// <summary>
        /// 設計区分名
        /// </summary>
        [DataMember]
        public string SEKEI_KBN_NM
        {
            get
            {
                return _SEKEI_KBN_NM;
            }
            set
            {
                // An empty string and null are different values here, so switching between them
                // raises a notification each time.
                if (_SEKEI_KBN_NM != value)
                {
                    _SEKEI_KBN_NM = value;
                    OnPropertyChanged("SEKEI_KBN_NM");
                }
            }
        }

        /// <summary>
        /// 受注内容区分名
        /// </summary>
        [DataMember]
        public string JUCHU_NAIYO_KBN_NM
        {
            get
            {
                return _JUCHU_NAIYO_KBN_NM;
            }
            set
            {
                // The value is stored only when its content differs from the current text, using
                // the same ordinal comparison as the other string setters.
                if (_JUCHU_NAIYO_KBN_NM != value)
                {
                    _JUCHU_NAIYO_KBN_NM = value;
                    OnPropertyChanged("JUCHU_NAIYO_KBN_NM");
                }
            }
        }

        /// <summary>
        /// 機能区分１
        /// </summary>
        [DataMember]
        public string KINO_KBN_NM_1
        {
            get
            {
                return _KINO_KBN_NM_1;
            }
            set
            {
                // KINO_KBN_NM_1 lines up with KINO_SU_1 only by its number. Neither setter reads
                // or clears the other.
                if (_KINO_KBN_NM_1 != value)
                {
                    _KINO_KBN_NM_1 = value;
                    OnPropertyChanged("KINO_KBN_NM_1");
                }
            }
        }

        /// <summary>
        /// 機能区分２
        /// </summary>
        [DataMember]
        public string KINO_KBN_NM_2
        {
            get
            {
                return _KINO_KBN_NM_2;
            }
            set
            {
                if (_KINO_KBN_NM_2 != value)
                {
                    _KINO_KBN_NM_2 = value;
                    OnPropertyChanged("KINO_KBN_NM_2");
                }
            }
        }

        /// <summary>
        /// 機能区分３
        /// </summary>
        [DataMember]
        public string KINO_KBN_NM_3
        {
            get
            {
                return _KINO_KBN_NM_3;
            }
            set
            {
                if (_KINO_KBN_NM_3 != value)
                {
                    _KINO_KBN_NM_3 = value;
                    OnPropertyChanged("KINO_KBN_NM_3");
                }
            }
        }

        /// <summary>
        /// 機能数１
        /// </summary>
        [DataMember]
        public decimal? KINO_SU_1
        {
            get
            {
                return _KINO_SU_1;
            }
            set
            {
                // decimal equality ignores scale, so 1.0m and 1.00m are equal. Setting 1.00 when
                // 1.0 is stored leaves 1.0 in place and raises no notification, which means the
                // trailing-zero form of the stored value does not change.
                if (_KINO_SU_1 != value)
                {
                    _KINO_SU_1 = value;
                    OnPropertyChanged("KINO_SU_1");
                }
            }
        }

        /// <summary>
        /// 機能数２
        /// </summary>
        [DataMember]
        public decimal? KINO_SU_2
        {
            get
            {
                return _KINO_SU_2;
            }
            set
            {
                // Zero and null are different values: going from null to 0 stores 0 and notifies,
                // and going from 0 back to null notifies again.
                if (_KINO_SU_2 != value)
                {
                    _KINO_SU_2 = value;
                    OnPropertyChanged("KINO_SU_2");
                }
            }
        }

        /// <summary>
        /// 機能数３
        /// </summary>
        [DataMember]
        public decimal? KINO_SU_3
        {
            get
            {
                return _KINO_SU_3;
            }
            set
            {
                // No rounding or precision limit is applied. A value such as 1.234567 is stored
                // with every digit it was given.
                if (_KINO_SU_3 != value)
                {
                    _KINO_SU_3 = value;
                    OnPropertyChanged("KINO_SU_3");
                }
            }
        }

        /// <summary>
        /// 設備工事区分名
        /// </summary>
        [DataMember]
        public string SETSUBI_KOJI_KBN_NM
        {
            get
            {
                return _SETSUBI_KOJI_KBN_NM;
            }
            set
            {
                // The category name is stored without any check, and only its own property name is
                // reported on change.
                if (_SETSUBI_KOJI_KBN_NM != value)
                {
                    _SETSUBI_KOJI_KBN_NM = value;
                    OnPropertyChanged("SETSUBI_KOJI_KBN_NM");
                }
            }
        }

        /// <summary>
        /// JV区分名
        /// </summary>
        [DataMember]
        public string JV_KBN_NM
        {
            get
            {
                return _JV_KBN_NM;
            }
            set
            {
                // The JV_KBN_NM and KYODO_KIGYOTAI_NM properties are independent. Nothing clears
                // the joint-venture name when this value changes.
                if (_JV_KBN_NM != value)
                {
                    _JV_KBN_NM = value;
                    OnPropertyChanged("JV_KBN_NM");
                }
            }
        }

        /// <summary>
        /// 共同企業体名
        /// </summary>
        [DataMember]
        public string KYODO_KIGYOTAI_NM
        {
            get
            {
                return _KYODO_KIGYOTAI_NM;
            }
            set
            {
                if (_KYODO_KIGYOTAI_NM != value)
                {
                    _KYODO_KIGYOTAI_NM = value;
                    OnPropertyChanged("KYODO_KIGYOTAI_NM");
                }
            }
        }

        /// <summary>
        /// 構造区分名１
        /// </summary>
        [DataMember]
        public string KOZO_KBN_NM_1
        {
            get
            {
                return _KOZO_KBN_NM_1;
            }
            set
            {
                // The three structure slots behave like the other numbered triples. Each is stored
                // on its own, and gaps between slots are allowed.
                if (_KOZO_KBN_NM_1 != value)
                {
                    _KOZO_KBN_NM_1 = value;
                    OnPropertyChanged("KOZO_KBN_NM_1");
                }
            }
        }

        /// <summary>
        /// 構造区分名２
        /// </summary>
        [DataMember]
        public string KOZO_KBN_NM_2
        {
            get
            {
                return _KOZO_KBN_NM_2;
            }
            set
            {
                if (_KOZO_KBN_NM_2 != value)
                {
                    _KOZO_KBN_NM_2 = value;
                    OnPropertyChanged("KOZO_KBN_NM_2");
                }
            }
        }

        /// <summary>
        /// 構造区分名３
        /// </summary>
        [DataMember]
        public string KOZO_KBN_NM_3
        {
            get
            {
                return _KOZO_KBN_NM_3;
            }
            set
            {
                if (_KOZO_KBN_NM_3 != value)
                {
                    _KOZO_KBN_NM_3 = value;
                    OnPropertyChanged("KOZO_KBN_NM_3");
                }
            }
        }

        /// <summary>
        /// 杭工種別名
        /// </summary>
        [DataMember]
        public string KUIKO_SHUBETSU_NM
        {
            get
            {
                return _KUIKO_SHUBETSU_NM;
            }
            set
            {
                // A new string with the same content as the stored one does not notify, because
                // the comparison is by content, not by reference.
                if (_KUIKO_SHUBETSU_NM != value)
                {
                    _KUIKO_SHUBETSU_NM = value;
                    OnPropertyChanged("KUIKO_SHUBETSU_NM");
                }
            }
        }

        /// <summary>
        /// 外部グレード名
        /// </summary>
        [DataMember]
        public string GAIBU_GRADE_NM
        {
            get
            {
                return _GAIBU_GRADE_NM;
            }
            set
            {
                // GAIBU_GRADE_NM and NAIBU_GRADE_NM are separate fields. Setting one grade leaves
                // the other untouched.
                if (_GAIBU_GRADE_NM != value)
                {
                    _GAIBU_GRADE_NM = value;
                    OnPropertyChanged("GAIBU_GRADE_NM");
                }
            }
        }

        /// <summary>
        /// 内部グレード名
        /// </summary>
        [DataMember]
        public string NAIBU_GRADE_NM
        {
            get
            {
                return _NAIBU_GRADE_NM;
            }
            set
            {
                if (_NAIBU_GRADE_NM != value)
                {
                    _NAIBU_GRADE_NM = value;
                    OnPropertyChanged("NAIBU_GRADE_NM");
                }
            }
        }

        /// <summary>
        /// 多棟フラグ
        /// </summary>
        [DataMember]
        public bool? TATO_FLG
        {
            get
            {
                return _TATO_FLG;
            }
            set
            {
                // This flag is not tied to TO_SU. true together with a TO_SU of 1 or null is
                // accepted, and so is false with a large TO_SU.
                if (_TATO_FLG != value)
                {
                    _TATO_FLG = value;
                    OnPropertyChanged("TATO_FLG");
                }
            }
        }

        /// <summary>
        /// 棟数
        /// </summary>
        [DataMember]
        public int? TO_SU
        {
            get
            {
                return _TO_SU;
            }
            set
            {
                // The count has no minimum check. 0 and negative numbers are stored, and null
                // stays distinct from 0.
                if (_TO_SU != value)
                {
                    _TO_SU = value;
                    OnPropertyChanged("TO_SU");
                }
            }
        }

        /// <summary>
        /// 住戸数
        /// </summary>
        [DataMember]
        public int? JUKO_SU
        {
            get
            {
                return _JUKO_SU;
            }
            set
            {
                // The count is stored as given. Nothing checks it against TO_SU or the floor
                // counts below.
                if (_JUKO_SU != value)
                {
                    _JUKO_SU = value;
                    OnPropertyChanged("JUKO_SU");
                }
            }
        }

        /// <summary>
        /// 地下階数
        /// </summary>
        [DataMember]
        public int? CHIKA_BRIMENIX_SU
        {
            get
            {
                return _CHIKA_BRIMENIX_SU;
            }
            set
            {
                // The value is kept as a nullable int with no sign check, so 0 and null remain
                // distinct states.
                if (_CHIKA_BRIMENIX_SU != value)
                {
                    _CHIKA_BRIMENIX_SU = value;
                    OnPropertyChanged("CHIKA_BRIMENIX_SU");
                }
            }
        }

        /// <summary>
        /// 地上階数
        /// </summary>
        [DataMember]
        public int? CHIJO_BRIMENIX_SU
        {
            get
            {
                return _CHIJO_BRIMENIX_SU;
            }
            set
            {
                // This count is independent of CHIKA_BRIMENIX_SU and TOYA_BRIMENIX_SU. No total is
                // kept or recomputed when one of them changes.
                if (_CHIJO_BRIMENIX_SU != value)
                {
                    _CHIJO_BRIMENIX_SU = value;
                    OnPropertyChanged("CHIJO_BRIMENIX_SU");
                }
            }
        }

        /// <summary>
        /// 塔屋階数
        /// </summary>
        [DataMember]
        public int? TOYA_BRIMENIX_SU
        {
            get
            {
                return _TOYA_BRIMENIX_SU;
            }
            set
            {
                // The same guard applies: assigning the current value, including null over null,
                // does nothing.
                if (_TOYA_BRIMENIX_SU != value)
                {
                    _TOYA_BRIMENIX_SU = value;
                    OnPropertyChanged("TOYA_BRIMENIX_SU");
                }
            }
        }

        /// <summary>
        /// 階高
        /// </summary>
        [DataMember]
        public int? KAIDAKA
        {
            get
            {
                return _KAIDAKA;
            }
            set
            {
                // This is held as an int, unlike the decimal area properties. An explicit cast
                // from decimal drops the fraction, so 3.7m would arrive here as 3.
                if (_KAIDAKA != value)
                {
                    _KAIDAKA = value;
                    OnPropertyChanged("KAIDAKA");
                }
            }
        }

        /// <summary>
        /// 軒高
        /// </summary>
        [DataMember]
        public int? NOKIDAKA
        {
            get
            {
                return _NOKIDAKA;
            }
            set
            {
                // The value is stored as given. Nothing checks it against KAIDAKA or the floor
                // counts.
                if (_NOKIDAKA != value)
                {
                    _NOKIDAKA = value;
                    OnPropertyChanged("NOKIDAKA");
                }
            }
        }

        /// <summary>
        /// 換算区分
        /// </summary>
        [DataMember]
        public int? KANZAN_KBN
        {
            get
            {
                return _KANZAN_KBN;
            }
            set
            {
                // No code here applies this value to the area properties below. They are stored
                // exactly as assigned, whatever value this holds.
                if (_KANZAN_KBN != value)
                {
                    _KANZAN_KBN = value;
                    OnPropertyChanged("KANZAN_KBN");
                }
            }
        }

        /// <summary>
        /// 建築面積
        /// </summary>
        [DataMember]
        public decimal? KENCHIKU_MENSEKI
        {
            get
            {
                return _KENCHIKU_MENSEKI;
            }
            set
            {
                // Scale is ignored when comparing, so replacing 120.5 with 120.50 is treated as no
                // change and the stored form stays 120.5.
                if (_KENCHIKU_MENSEKI != value)
                {
                    _KENCHIKU_MENSEKI = value;
                    OnPropertyChanged("KENCHIKU_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 延床面積
        /// </summary>
        [DataMember]
        public decimal? NOBEYUKA_MENSEKI
        {
            get
            {
                return _NOBEYUKA_MENSEKI;
            }
            set
            {
                // There is no cross-check between areas. A NOBEYUKA_MENSEKI smaller than
                // KENCHIKU_MENSEKI, or a negative value, is accepted.
                if (_NOBEYUKA_MENSEKI != value)
                {
                    _NOBEYUKA_MENSEKI = value;
                    OnPropertyChanged("NOBEYUKA_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 施工面積
        /// </summary>
        [DataMember]
        public decimal? SEKO_MENSEKI
        {
            get
            {
                return _SEKO_MENSEKI;
            }
            set
            {
                // A null area is kept apart from 0. Going from null to 0 counts as a change and
                // notifies.
                if (_SEKO_MENSEKI != value)
                {
                    _SEKO_MENSEKI = value;
                    OnPropertyChanged("SEKO_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 敷地面積
        /// </summary>
        [DataMember]
        public decimal? SHIKICHI_MENSEKI
        {
            get
            {
                return _SHIKICHI_MENSEKI;
            }
            set
            {
                // The value is stored without rounding, and only SHIKICHI_MENSEKI is named in the
                // notification.
                if (_SHIKICHI_MENSEKI != value)
                {
                    _SHIKICHI_MENSEKI = value;
                    OnPropertyChanged("SHIKICHI_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 延べ容積
        /// </summary>
        [DataMember]
        public decimal? NOBEYOSEKI
        {
            get
            {
                return _NOBEYOSEKI;
            }
            set
            {
                // The same decimal guard applies: values that are numerically equal but written
                // with different scales do not trigger a store or a notification.
                if (_NOBEYOSEKI != value)
                {
                    _NOBEYOSEKI = value;
                    // As in every setter, the notification runs after the field is updated, so
                    // listeners that read NOBEYOSEKI see the new value.
                    OnPropertyChanged("NOBEYOSEKI");
                }
            }
        }

    }
}
