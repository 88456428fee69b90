/*
 * Holds one set of building-project summary values as independent serializable properties. Each
 * value lives in its own backing field: strings for codes and names, Nullable<Int32> for numbers
 * and category codes, Nullable<Decimal> for areas and counts, and Nullable<Boolean> for flags.
 * Every setter follows the same path. It compares the incoming value with the stored one, returns
 * quietly when they are equal, and otherwise stores the value and then passes the property's own
 * name to the base class's OnPropertyChanged. No property reads, derives or validates another, so
 * callers may set them in any order and must keep related pairs consistent themselves.
 */
using System;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>見積・工程管理システム共通データ部品ライブラリ</summary>
    public partial class UdtBukenInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UdtBukenInf()
        {
        }

        /// <summary>物件No.</summary>
        [DataMember]
        public Nullable<Int32> BUKEN_NO
        {
            // Returns the stored value unchanged. Null means "no project number", which the setter
            // treats as distinct from 0.
            get { return _BUKEN_NO; }
            // The property carries [DataMember] with no Name, so its serialized name is the
            // property name itself; renaming it changes the data format. The serializer also fills
            // the property through this setter, so a differing incoming value raises a
            // notification during deserialization too.
            set
            {
                // Nullable<Int32>.Equals here binds to the static object.Equals(object, object),
                // so both sides are boxed and a null nullable boxes to null. Stored null and new
                // null compare equal, and nothing happens. Stored null and new 0 are unequal, so 0
                // is stored and a notification is raised. Stored 5 and new 5 box to equal Int32
                // values and are skipped.
                if (!Nullable<Int32>.Equals(_BUKEN_NO, value))
                {
                    // The field is written before the notification so that any code reacting to it
                    // and reading BUKEN_NO sees the new number. Swapping these two lines would
                    // expose the old value.
                    _BUKEN_NO = value;
                    // The name is a string literal rather than nameof. Renaming the property would
                    // still compile but would keep reporting the old name, so the literal must be
                    // edited together with the property.
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        /// <summary>工程管理企画No.</summary>
        [DataMember]
        public Nullable<Int32> PROJECT_NO
        {
            get { return _PROJECT_NO; }
            set
            {
                // PROJECT_NO is stored independently of BUKEN_NO. Nothing here checks that the two
                // numbers belong to the same record, and either may be null while the other is
                // set.
                if (!Nullable<Int32>.Equals(_PROJECT_NO, value))
                {
                    // Only the field changes here. No other property is recalculated, so a caller
                    // changing the project must also update any dependent values itself.
                    _PROJECT_NO = value;
                    OnPropertyChanged("PROJECT_NO");
                }
            }
        }

        /// <summary>物件名（補完）1</summary>
        [DataMember]
        public string BUKEN_NM_1
        {
            get { return _BUKEN_NM_1; }
            set
            {
                // String != compares contents ordinally and case-sensitively, not references.
                // Replacing "abc" with a new "abc" instance raises nothing, while "abc" to "ABC"
                // raises a notification. Null and "" are unequal, so switching between them counts
                // as a change.
                if (_BUKEN_NM_1 != value)
                {
                    // The value is stored exactly as given, with no trimming, length limit or
                    // null-to-empty conversion, so whatever the caller passes is what later
                    // serialization writes out.
                    _BUKEN_NM_1 = value;
                    OnPropertyChanged("BUKEN_NM_1");
                }
            }
        }

        /// <summary>物件名（補完）2</summary>
        [DataMember]
        public string BUKEN_NM_2
        {
            get { return _BUKEN_NM_2; }
            set
            {
                // BUKEN_NM_2 has its own field and change check. Writing it never touches
                // BUKEN_NM_1, and no combined name is built in this class.
                if (_BUKEN_NM_2 != value)
                {
                    _BUKEN_NM_2 = value;
                    OnPropertyChanged("BUKEN_NM_2");
                }
            }
        }

        /// <summary>世代管理番号</summary>
        [DataMember]
        public Nullable<Int32> SEDAI_KANRI_NO
        {
            get { return _SEDAI_KANRI_NO; }
            set
            {
                // The setter only records the number it receives. It does not increment, compare
                // with earlier generations or reject a smaller value, so going from 3 to 2 is
                // accepted and notified like any other change.
                if (!Nullable<Int32>.Equals(_SEDAI_KANRI_NO, value))
                {
                    _SEDAI_KANRI_NO = value;
                    OnPropertyChanged("SEDAI_KANRI_NO");
                }
            }
        }

        /// <summary>削除フラグ</summary>
        [DataMember]
        public Nullable<Boolean> DELETE_FLG
        {
            get { return _DELETE_FLG; }
            set
            {
                // The flag has three states: null, false and true. Null to false is a change
                // because the boxed null differs from a boxed false, and setting the same state
                // twice raises nothing the second time.
                if (!Nullable<Boolean>.Equals(_DELETE_FLG, value))
                {
                    // Storing true removes nothing. It only records the value, and any other
                    // meaning of the flag lies outside this class.
                    _DELETE_FLG = value;
                    OnPropertyChanged("DELETE_FLG");
                }
            }
        }
        /// <summary>見積コード</summary>
        [DataMember]
        public string MITSUMORICODE_TXT
        {
            get { return _MITSUMORICODE_TXT; }
            set
            {
                // The value is not normalized, so " A1" and "A1" are different strings. Assigning
                // one after the other raises a notification even though they may look alike.
                if (_MITSUMORICODE_TXT != value)
                {
                    _MITSUMORICODE_TXT = value;
                    OnPropertyChanged("MITSUMORICODE_TXT");
                }
            }
        }

        /// <summary>支店コード</summary>
        [DataMember]
        public string SHITEN_CD
        {
            get { return _SHITEN_CD; }
            set
            {
                // Codes are plain strings here, so "01" and "1" are different values and no
                // padding is applied. A change between them is stored and notified.
                if (_SHITEN_CD != value)
                {
                    _SHITEN_CD = value;
                    OnPropertyChanged("SHITEN_CD");
                }
            }
        }

        /// <summary>見積起案区分</summary>
        [DataMember]
        public Nullable<Int32> MITSUMORIKI_KBN
        {
            get { return _MITSUMORIKI_KBN; }
            set
            {
                // The setter accepts any Int32, including negatives, without checking it against a
                // set of known categories. Null remains distinct from 0.
                if (!Nullable<Int32>.Equals(_MITSUMORIKI_KBN, value))
                {
                    _MITSUMORIKI_KBN = value;
                    OnPropertyChanged("MITSUMORIKI_KBN");
                }
            }
        }

        /// <summary>物件担当者ログインID</summary>
        [DataMember]
        public string BUKEN_TANTO_LOGIN_ID
        {
            get { return _BUKEN_TANTO_LOGIN_ID; }
            set
            {
                // The login ID and the person name below are separate properties. Setting the ID
                // does not look up or fill BUKEN_TANTO_NM, so the caller must set both to keep
                // them matching.
                if (_BUKEN_TANTO_LOGIN_ID != value)
                {
                    _BUKEN_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("BUKEN_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>物件担当者</summary>
        [DataMember]
        public string BUKEN_TANTO_NM
        {
            get { return _BUKEN_TANTO_NM; }
            set
            {
                // The name is stored independently of BUKEN_TANTO_LOGIN_ID. Clearing the ID to
                // null leaves this name in place.
                if (_BUKEN_TANTO_NM != value)
                {
                    _BUKEN_TANTO_NM = value;
                    OnPropertyChanged("BUKEN_TANTO_NM");
                }
            }
        }

        /// <summary>建築担当者ログインID</summary>
        [DataMember]
        public string KENCHIKU_TANTO_LOGIN_ID
        {
            get { return _KENCHIKU_TANTO_LOGIN_ID; }
            set
            {
                // Same ID/name pairing as the property-person fields. This setter changes only the
                // ID and raises a notification only for KENCHIKU_TANTO_LOGIN_ID.
                if (_KENCHIKU_TANTO_LOGIN_ID != value)
                {
                    _KENCHIKU_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("KENCHIKU_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>建築担当者</summary>
        [DataMember]
        public string KENCHIKU_TANTO_NM
        {
            get { return _KENCHIKU_TANTO_NM; }
            set
            {
                // The change check is per property, so setting KENCHIKU_TANTO_NM to its current
                // text raises nothing even if the ID was just changed.
                if (_KENCHIKU_TANTO_NM != value)
                {
                    _KENCHIKU_TANTO_NM = value;
                    OnPropertyChanged("KENCHIKU_TANTO_NM");
                }
            }
        }

        /// <summary>電気担当者ログインID</summary>
        [DataMember]
        public string DENKI_TANTO_LOGIN_ID
        {
            get { return _DENKI_TANTO_LOGIN_ID; }
            set
            {
                // DENKI_TANTO_LOGIN_ID keeps the same rules: ordinal comparison, no trimming, and
                // null distinct from "".
                if (_DENKI_TANTO_LOGIN_ID != value)
                {
                    _DENKI_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("DENKI_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>電気担当者</summary>
        [DataMember]
        public string DENKI_TANTO_NM
        {
            get { return _DENKI_TANTO_NM; }
            set
            {
                // The name is not derived from DENKI_TANTO_LOGIN_ID. Both must be assigned when
                // the person changes.
                if (_DENKI_TANTO_NM != value)
                {
                    _DENKI_TANTO_NM = value;
                    OnPropertyChanged("DENKI_TANTO_NM");
                }
            }
        }

        /// <summary>衛生担当者ログインID</summary>
        [DataMember]
        public string EISEI_TANTO_LOGIN_ID
        {
            get { return _EISEI_TANTO_LOGIN_ID; }
            set
            {
                // Each role has its own pair of fields, so assigning the same login ID to several
                // roles stores independent copies. Each copy is compared and notified on its own.
                if (_EISEI_TANTO_LOGIN_ID != value)
                {
                    _EISEI_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("EISEI_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>衛生担当者</summary>
        [DataMember]
        public string EISEI_TANTO_NM
        {
            get { return _EISEI_TANTO_NM; }
            set
            {
                // The name is stored as given. Nothing links it back to EISEI_TANTO_LOGIN_ID.
                if (_EISEI_TANTO_NM != value)
                {
                    _EISEI_TANTO_NM = value;
                    OnPropertyChanged("EISEI_TANTO_NM");
                }
            }
        }

        /// <summary>空調担当者ログインID</summary>
        [DataMember]
        public string KUCHO_TANTO_LOGIN_ID
        {
            get { return _KUCHO_TANTO_LOGIN_ID; }
            set
            {
                // The ID changes only when the new string differs ordinally from the stored one,
                // so a case-only difference such as "user" to "USER" is stored and notified.
                if (_KUCHO_TANTO_LOGIN_ID != value)
                {
                    _KUCHO_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("KUCHO_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>空調担当者</summary>
        [DataMember]
        public string KUCHO_TANTO_NM
        {
            get { return _KUCHO_TANTO_NM; }
            set
            {
                // The name is independent of KUCHO_TANTO_LOGIN_ID and follows the same
                // compare-store-notify sequence.
                if (_KUCHO_TANTO_NM != value)
                {
                    _KUCHO_TANTO_NM = value;
                    OnPropertyChanged("KUCHO_TANTO_NM");
                }
            }
        }

        /// <summary>昇降機担当者ログインID</summary>
        [DataMember]
        public string SHOKOKI_TANTO_LOGIN_ID
        {
            get { return _SHOKOKI_TANTO_LOGIN_ID; }
            set
            {
                // The elevator-staff ID is handled exactly like the other role IDs, with no
                // cross-check against them.
                if (_SHOKOKI_TANTO_LOGIN_ID != value)
                {
                    _SHOKOKI_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("SHOKOKI_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>昇降機担当者</summary>
        [DataMember]
        public string SHOKOKI_TANTO_NM
        {
            get { return _SHOKOKI_TANTO_NM; }
            set
            {
                // The name is stored without lookup. It can differ from whatever
                // SHOKOKI_TANTO_LOGIN_ID refers to.
                if (_SHOKOKI_TANTO_NM != value)
                {
                    _SHOKOKI_TANTO_NM = value;
                    OnPropertyChanged("SHOKOKI_TANTO_NM");
                }
            }
        }

        /// <summary>消防担当者ログインID</summary>
        [DataMember]
        public string SHOUNPAN_TANTO_LOGIN_ID
        {
            get { return _SHOUNPAN_TANTO_LOGIN_ID; }
            set
            {
                // The property name and the notified string both read SHOUNPAN_TANTO_LOGIN_ID.
                // They match each other, which is what this setter needs, whatever the summary
                // text says.
                if (_SHOUNPAN_TANTO_LOGIN_ID != value)
                {
                    _SHOUNPAN_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("SHOUNPAN_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>消防担当者</summary>
        [DataMember]
        public string SHOUNPAN_TANTO_NM
        {
            get { return _SHOUNPAN_TANTO_NM; }
            set
            {
                // The name is stored independently of SHOUNPAN_TANTO_LOGIN_ID and notified under
                // its own property name.
                if (_SHOUNPAN_TANTO_NM != value)
                {
                    _SHOUNPAN_TANTO_NM = value;
                    OnPropertyChanged("SHOUNPAN_TANTO_NM");
                }
            }
        }

        /// <summary>その他設備担当者ログインID</summary>
        [DataMember]
        public string SONOTA_TANTO_LOGIN_ID
        {
            get { return _SONOTA_TANTO_LOGIN_ID; }
            set
            {
                // This is the last role pair. Its ID setter follows the same pattern and affects
                // no other role.
                if (_SONOTA_TANTO_LOGIN_ID != value)
                {
                    _SONOTA_TANTO_LOGIN_ID = value;
                    OnPropertyChanged("SONOTA_TANTO_LOGIN_ID");
                }
            }
        }

        /// <summary>その他設備担当者</summary>
        [DataMember]
        public string SONOTA_TANTO_NM
        {
            get { return _SONOTA_TANTO_NM; }
            set
            {
                // The name is stored as given, and null is a legal value that differs from "".
                if (_SONOTA_TANTO_NM != value)
                {
                    _SONOTA_TANTO_NM = value;
                    OnPropertyChanged("SONOTA_TANTO_NM");
                }
            }
        }

        /// <summary>工事場所.</summary>
        [DataMember]
        public string KOJIBASHO
        {
            get { return _KOJIBASHO; }
            set
            {
                // Free text is kept as is. Long or multi-line strings are neither cut nor rejected
                // here.
                if (_KOJIBASHO != value)
                {
                    _KOJIBASHO = value;
                    OnPropertyChanged("KOJIBASHO");
                }
            }
        }

        /// <summary>建築主名称.</summary>
        [DataMember]
        public string KENCHIKUNUSHI_NM
        {
            get { return _KENCHIKUNUSHI_NM; }
            set
            {
                // Stored independently of KOJIBASHO and the other name fields. Only
                // KENCHIKUNUSHI_NM is notified.
                if (_KENCHIKUNUSHI_NM != value)
                {
                    _KENCHIKUNUSHI_NM = value;
                    OnPropertyChanged("KENCHIKUNUSHI_NM");
                }
            }
        }

        /// <summary>設計事務所名.</summary>
        [DataMember]
        public string SEKEI_JIMUSHO_NM
        {
            get { return _SEKEI_JIMUSHO_NM; }
            set
            {
                // The design-office name is stored as given, with the same string change rule as
                // the other text properties.
                if (_SEKEI_JIMUSHO_NM != value)
                {
                    _SEKEI_JIMUSHO_NM = value;
                    OnPropertyChanged("SEKEI_JIMUSHO_NM");
                }
            }
        }

        /// <summary>建築地.</summary>
        [DataMember]
        public string KENCHIKUCHI_NM
        {
            get { return _KENCHIKUCHI_NM; }
            set
            {
                // This text value is separate from KOJIBASHO. The two are never synchronized, so
                // they can hold different text.
                if (_KENCHIKUCHI_NM != value)
                {
                    _KENCHIKUCHI_NM = value;
                    OnPropertyChanged("KENCHIKUCHI_NM");
                }
            }
        }

        /// <summary>工事種別マスタ.工事種別名称.</summary>
        [DataMember]
        public string KOJI_SHUBETSU_NM
        {
            get { return _KOJI_SHUBETSU_NM; }
            set
            {
                // Only the name text is held here, not a master key, so the value is not checked
                // against any master list.
                if (_KOJI_SHUBETSU_NM != value)
                {
                    _KOJI_SHUBETSU_NM = value;
                    OnPropertyChanged("KOJI_SHUBETSU_NM");
                }
            }
        }

        /// <summary>請外産分類マスタ.請外産名称.</summary>
        [DataMember]
        public string SEIGAISAN_NM
        {
            get { return _SEIGAISAN_NM; }
            set
            {
                // The name string is stored verbatim. A value missing from any master table is
                // still accepted.
                if (_SEIGAISAN_NM != value)
                {
                    _SEIGAISAN_NM = value;
                    OnPropertyChanged("SEIGAISAN_NM");
                }
            }
        }

        /// <summary>建物用途区分１.</summary>
        [DataMember]
        public Nullable<Int32> TATEMONO_YOTO_KBN_1
        {
            get { return _TATEMONO_YOTO_KBN_1; }
            set
            {
                // This category code has a companion name, TATEMONO_YOTO_NM_1. Changing the code
                // leaves the name untouched, so the two can disagree until the caller updates
                // both.
                if (!Nullable<Int32>.Equals(_TATEMONO_YOTO_KBN_1, value))
                {
                    _TATEMONO_YOTO_KBN_1 = value;
                    OnPropertyChanged("TATEMONO_YOTO_KBN_1");
                }
            }
        }

        /// <summary>建物用途区分名１.</summary>
        [DataMember]
        public string TATEMONO_YOTO_NM_1
        {
            get { return _TATEMONO_YOTO_NM_1; }
            set
            {
                // The name is not derived from TATEMONO_YOTO_KBN_1 and changes only when assigned
                // directly.
                if (_TATEMONO_YOTO_NM_1 != value)
                {
                    _TATEMONO_YOTO_NM_1 = value;
                    OnPropertyChanged("TATEMONO_YOTO_NM_1");
                }
            }
        }

        /// <summary>建物用途区分２.</summary>
        [DataMember]
        public Nullable<Int32> TATEMONO_YOTO_KBN_2
        {
            get { return _TATEMONO_YOTO_KBN_2; }
            set
            {
                // Slot 2 is independent of slot 1. The same code may be stored in several slots,
                // and no duplicate check is made.
                if (!Nullable<Int32>.Equals(_TATEMONO_YOTO_KBN_2, value))
                {
                    _TATEMONO_YOTO_KBN_2 = value;
                    OnPropertyChanged("TATEMONO_YOTO_KBN_2");
                }
            }
        }

        /// <summary>建物用途区分名２.</summary>
        [DataMember]
        public string TATEMONO_YOTO_NM_2
        {
            get { return _TATEMONO_YOTO_NM_2; }
            set
            {
                // This name pairs with TATEMONO_YOTO_KBN_2 only by convention. The setter does not
                // look at the code.
                if (_TATEMONO_YOTO_NM_2 != value)
                {
                    _TATEMONO_YOTO_NM_2 = value;
                    OnPropertyChanged("TATEMONO_YOTO_NM_2");
                }
            }
        }

        /// <summary>建物用途区分３.</summary>
        [DataMember]
        public Nullable<Int32> TATEMONO_YOTO_KBN_3
        {
            get { return _TATEMONO_YOTO_KBN_3; }
            set
            {
                // Slot 3 follows the same boxed-equality rule: null to 0 is a change, and 0 to 0
                // is not.
                if (!Nullable<Int32>.Equals(_TATEMONO_YOTO_KBN_3, value))
                {
                    _TATEMONO_YOTO_KBN_3 = value;
                    OnPropertyChanged("TATEMONO_YOTO_KBN_3");
                }
            }
        }

        /// <summary>建物用途区分名３.</summary>
        [DataMember]
        public string TATEMONO_YOTO_NM_3
        {
            get { return _TATEMONO_YOTO_NM_3; }
            set
            {
                // This is the third use-name slot. Clearing the code to null does not clear this
                // text.
                if (_TATEMONO_YOTO_NM_3 != value)
                {
                    _TATEMONO_YOTO_NM_3 = value;
                    OnPropertyChanged("TATEMONO_YOTO_NM_3");
                }
            }
        }

        /// <summary>見積種別名.</summary>
        [DataMember]
        public string MITSUMORI_SHUBETSU_NM
        {
            get { return _MITSUMORI_SHUBETSU_NM; }
            set
            {
                // Only display text is stored. There is no code property for this value in this
                // class.
                if (_MITSUMORI_SHUBETSU_NM != value)
                {
                    _MITSUMORI_SHUBETSU_NM = value;
                    OnPropertyChanged("MITSUMORI_SHUBETSU_NM");
                }
            }
        }

        /// <summary>入札方式名.</summary>
        [DataMember]
        public string NYUSATSU_HOSHIKI_NM
        {
            get { return _NYUSATSU_HOSHIKI_NM; }
            set
            {
                // The name is stored verbatim, with the same ordinal string comparison as the
                // other text fields.
                if (_NYUSATSU_HOSHIKI_NM != value)
                {
                    _NYUSATSU_HOSHIKI_NM = value;
                    OnPropertyChanged("NYUSATSU_HOSHIKI_NM");
                }
            }
        }

        /// <summary>入札形式名.</summary>
        [DataMember]
        public string NYUSATSU_KEISHIKI_NM
        {
            get { return _NYUSATSU_KEISHIKI_NM; }
            set
            {
                // Separate from NYUSATSU_HOSHIKI_NM. Setting one never affects the other.
                if (_NYUSATSU_KEISHIKI_NM != value)
                {
                    _NYUSATSU_KEISHIKI_NM = value;
                    OnPropertyChanged("NYUSATSU_KEISHIKI_NM");
                }
            }
        }

        /// <summary>施工区分名.</summary>
        [DataMember]
        public string SEKEI_KBN_NM
        {
            get { return _SEKEI_KBN_NM; }
            set
            {
                // The name is stored as given and is unrelated to SEKEI_JIMUSHO_NM despite the
                // similar prefix.
                if (_SEKEI_KBN_NM != value)
                {
                    _SEKEI_KBN_NM = value;
                    OnPropertyChanged("SEKEI_KBN_NM");
                }
            }
        }

        /// <summary>受注内容区分名.</summary>
        [DataMember]
        public string JUCHU_NAIYO_KBN_NM
        {
            get { return _JUCHU_NAIYO_KBN_NM; }
            set
            {
                // Text-only category name, compared ordinally before it is stored.
                if (_JUCHU_NAIYO_KBN_NM != value)
                {
                    _JUCHU_NAIYO_KBN_NM = value;
                    OnPropertyChanged("JUCHU_NAIYO_KBN_NM");
                }
            }
        }

        /// <summary>機能区分名１.</summary>
        [DataMember]
        public string KINO_KBN_NM_1
        {
            get { return _KINO_KBN_NM_1; }
            set
            {
                // The three function-name slots pair by number with KINO_SU_1 to KINO_SU_3.
                // Nothing enforces that a name is present when its count is set.
                if (_KINO_KBN_NM_1 != value)
                {
                    _KINO_KBN_NM_1 = value;
                    OnPropertyChanged("KINO_KBN_NM_1");
                }
            }
        }

        /// <summary>機能区分名２.</summary>
        [DataMember]
        public string KINO_KBN_NM_2
        {
            get { return _KINO_KBN_NM_2; }
            set
            {
                // Slot 2 name, independent of slot 1 and of KINO_SU_2.
                if (_KINO_KBN_NM_2 != value)
                {
                    _KINO_KBN_NM_2 = value;
                    OnPropertyChanged("KINO_KBN_NM_2");
                }
            }
        }

        /// <summary>機能区分名３.</summary>
        [DataMember]
        public string KINO_KBN_NM_3
        {
            get { return _KINO_KBN_NM_3; }
            set
            {
                // Slot 3 name, stored and notified on its own.
                if (_KINO_KBN_NM_3 != value)
                {
                    _KINO_KBN_NM_3 = value;
                    OnPropertyChanged("KINO_KBN_NM_3");
                }
            }
        }

        /// <summary>機能数１.</summary>
        [DataMember]
        public Nullable<Decimal> KINO_SU_1
        {
            get { return _KINO_SU_1; }
            set
            {
                // For Nullable<Decimal>, the boxed values compare with Decimal.Equals, which
                // compares numeric value and ignores scale. With 2.5m stored, assigning 2.50m is
                // treated as equal, so the field keeps 2.5m and no notification is raised.
                if (!Nullable<Decimal>.Equals(_KINO_SU_1, value))
                {
                    _KINO_SU_1 = value;
                    OnPropertyChanged("KINO_SU_1");
                }
            }
        }

        /// <summary>機能数２.</summary>
        [DataMember]
        public Nullable<Decimal> KINO_SU_2
        {
            get { return _KINO_SU_2; }
            set
            {
                // The count is a decimal, so fractional values are kept. Negative values are not
                // rejected.
                if (!Nullable<Decimal>.Equals(_KINO_SU_2, value))
                {
                    _KINO_SU_2 = value;
                    OnPropertyChanged("KINO_SU_2");
                }
            }
        }

        /// <summary>機能数３.</summary>
        [DataMember]
        public Nullable<Decimal> KINO_SU_3
        {
            get { return _KINO_SU_3; }
            set
            {
                // Slot 3 count follows the same value-based comparison: null to 0m is a change,
                // and 0m to 0.00m is not.
                if (!Nullable<Decimal>.Equals(_KINO_SU_3, value))
                {
                    _KINO_SU_3 = value;
                    OnPropertyChanged("KINO_SU_3");
                }
            }
        }

        /// <summary>設備工事区分名.</summary>
        [DataMember]
        public string SETSUBI_KOJI_KBN_NM
        {
            get { return _SETSUBI_KOJI_KBN_NM; }
            set
            {
                // Stored text only, with no link to any code property.
                if (_SETSUBI_KOJI_KBN_NM != value)
                {
                    _SETSUBI_KOJI_KBN_NM = value;
                    OnPropertyChanged("SETSUBI_KOJI_KBN_NM");
                }
            }
        }

        /// <summary>JV区分名.</summary>
        [DataMember]
        public string JV_KBN_NM
        {
            get { return jointVentureKindName; }
            set
            {
                // The backing field is named jointVentureKindName while the notification carries
                // the property name JV_KBN_NM. The reported name must be the property name, not
                // the field name.
                if (jointVentureKindName != value)
                {
                    jointVentureKindName = value;
                    OnPropertyChanged("JV_KBN_NM");
                }
            }
        }

        /// <summary>共同企業体名.</summary>
        [DataMember]
        public string KYODO_KIGYOTAI_NM
        {
            get { return _KYODO_KIGYOTAI_NM; }
            set
            {
                // Stored independently of JV_KBN_NM. A non-empty name is accepted whatever
                // JV_KBN_NM holds.
                if (_KYODO_KIGYOTAI_NM != value)
                {
                    _KYODO_KIGYOTAI_NM = value;
                    OnPropertyChanged("KYODO_KIGYOTAI_NM");
                }
            }
        }

        /// <summary>構造区分名１.</summary>
        [DataMember]
        public string KOZO_KBN_NM_1
        {
            get { return structureKindName1; }
            set
            {
                // The three structure names use fields structureKindName1 to structureKindName3.
                // Each setter must write its own numbered field and report its own numbered
                // property, or values would cross between slots.
                if (structureKindName1 != value)
                {
                    structureKindName1 = value;
                    OnPropertyChanged("KOZO_KBN_NM_1");
                }
            }
        }

        /// <summary>構造区分名２.</summary>
        [DataMember]
        public string KOZO_KBN_NM_2
        {
            get { return structureKindName2; }
            set
            {
                // Slot 2 writes structureKindName2 and reports KOZO_KBN_NM_2.
                if (structureKindName2 != value)
                {
                    structureKindName2 = value;
                    OnPropertyChanged("KOZO_KBN_NM_2");
                }
            }
        }

        /// <summary>構造区分名３.</summary>
        [DataMember]
        public string KOZO_KBN_NM_3
        {
            get { return structureKindName3; }
            set
            {
                // Slot 3 writes structureKindName3 and reports KOZO_KBN_NM_3.
                if (structureKindName3 != value)
                {
                    structureKindName3 = value;
                    OnPropertyChanged("KOZO_KBN_NM_3");
                }
            }
        }

        /// <summary>杭種別名.</summary>
        [DataMember]
        public string KUIKO_SHUBETSU_NM
        {
            get { return _KUIKO_SHUBETSU_NM; }
            set
            {
                // The name text is stored verbatim, with the ordinary string change check.
                if (_KUIKO_SHUBETSU_NM != value)
                {
                    _KUIKO_SHUBETSU_NM = value;
                    OnPropertyChanged("KUIKO_SHUBETSU_NM");
                }
            }
        }

        /// <summary>外部グレード名.</summary>
        [DataMember]
        public string GAIBU_GRADE_NM
        {
            get { return _GAIBU_GRADE_NM; }
            set
            {
                // The exterior grade name is independent of NAIBU_GRADE_NM.
                if (_GAIBU_GRADE_NM != value)
                {
                    _GAIBU_GRADE_NM = value;
                    OnPropertyChanged("GAIBU_GRADE_NM");
                }
            }
        }

        /// <summary>内部グレード名.</summary>
        [DataMember]
        public string NAIBU_GRADE_NM
        {
            get { return _NAIBU_GRADE_NM; }
            set
            {
                // The interior grade name is stored as given and notified only under
                // NAIBU_GRADE_NM.
                if (_NAIBU_GRADE_NM != value)
                {
                    _NAIBU_GRADE_NM = value;
                    OnPropertyChanged("NAIBU_GRADE_NM");
                }
            }
        }

        /// <summary>塔フラグ.</summary>
        [DataMember]
        public Nullable<Boolean> TATO_FLG
        {
            get { return _TATO_FLG; }
            set
            {
                // A three-state flag with no link to TO_SU. Setting it to true does not require or
                // change a building count.
                if (!Nullable<Boolean>.Equals(_TATO_FLG, value))
                {
                    _TATO_FLG = value;
                    OnPropertyChanged("TATO_FLG");
                }
            }
        }

        /// <summary>棟数.</summary>
        [DataMember]
        public Nullable<Int32> TO_SU
        {
            get { return towerCount; }
            set
            {
                // Backed by the field towerCount, and reported as TO_SU. Any Int32 is accepted,
                // including 0 or negatives, and null stays distinct from 0.
                if (!Nullable<Int32>.Equals(towerCount, value))
                {
                    towerCount = value;
                    OnPropertyChanged("TO_SU");
                }
            }
        }

        /// <summary>住戸数.</summary>
        [DataMember]
        public Nullable<Int32> JUKO_SU
        {
            get { return residenceCount; }
            set
            {
                // Backed by residenceCount. Null (unknown) and 0 (none) are different states, so
                // moving between them raises a notification.
                if (!Nullable<Int32>.Equals(residenceCount, value))
                {
                    residenceCount = value;
                    OnPropertyChanged("JUKO_SU");
                }
            }
        }

        /// <summary>地下階数.</summary>
        [DataMember]
        public Nullable<Int32> CHIKA_BRIMENIX_SU
        {
            get { return _CHIKA_BRIMENIX_SU; }
            set
            {
                // Floor counts are plain integers with no range check, and the setter does not
                // relate them to CHIJO_BRIMENIX_SU.
                if (!Nullable<Int32>.Equals(_CHIKA_BRIMENIX_SU, value))
                {
                    _CHIKA_BRIMENIX_SU = value;
                    OnPropertyChanged("CHIKA_BRIMENIX_SU");
                }
            }
        }

        /// <summary>地上階数.</summary>
        [DataMember]
        public Nullable<Int32> CHIJO_BRIMENIX_SU
        {
            get { return _CHIJO_BRIMENIX_SU; }
            set
            {
                // Stored independently of the underground and penthouse floor counts. No total
                // floor count is computed here.
                if (!Nullable<Int32>.Equals(_CHIJO_BRIMENIX_SU, value))
                {
                    _CHIJO_BRIMENIX_SU = value;
                    OnPropertyChanged("CHIJO_BRIMENIX_SU");
                }
            }
        }

        /// <summary>塔屋階数.</summary>
        [DataMember]
        public Nullable<Int32> TOYA_BRIMENIX_SU
        {
            get { return roofFloorCount; }
            set
            {
                // Backed by roofFloorCount and reported under TOYA_BRIMENIX_SU, so the field name
                // and the property name differ.
                if (!Nullable<Int32>.Equals(roofFloorCount, value))
                {
                    roofFloorCount = value;
                    OnPropertyChanged("TOYA_BRIMENIX_SU");
                }
            }
        }

        /// <summary>階高.</summary>
        [DataMember]
        public Nullable<Int32> KAIDAKA
        {
            get { return _KAIDAKA; }
            set
            {
                // Int32 cannot hold fractions, so callers must round any fractional height before
                // assigning it. The unit is not fixed by this code.
                if (!Nullable<Int32>.Equals(_KAIDAKA, value))
                {
                    _KAIDAKA = value;
                    OnPropertyChanged("KAIDAKA");
                }
            }
        }

        /// <summary>軒高.</summary>
        [DataMember]
        public Nullable<Int32> NOKIDAKA
        {
            get { return _NOKIDAKA; }
            set
            {
                // Same integer rule as KAIDAKA. The two heights are not compared with each other.
                if (!Nullable<Int32>.Equals(_NOKIDAKA, value))
                {
                    _NOKIDAKA = value;
                    OnPropertyChanged("NOKIDAKA");
                }
            }
        }

        /// <summary>換算区分.</summary>
        [DataMember]
        public Nullable<Int32> KANZAN_KBN
        {
            get { return _KANZAN_KBN; }
            set
            {
                // Only the category code is stored. No area or count in this class is converted
                // when it changes.
                if (!Nullable<Int32>.Equals(_KANZAN_KBN, value))
                {
                    _KANZAN_KBN = value;
                    OnPropertyChanged("KANZAN_KBN");
                }
            }
        }

        /// <summary>建築面積.</summary>
        [DataMember]
        public Nullable<Decimal> KENCHIKU_MENSEKI
        {
            get { return _KENCHIKU_MENSEKI; }
            set
            {
                // The area is a decimal compared by value. With 120.5m stored, assigning 120.50m
                // is treated as equal, so the stored 120.5m keeps its scale and nothing is raised.
                if (!Nullable<Decimal>.Equals(_KENCHIKU_MENSEKI, value))
                {
                    _KENCHIKU_MENSEKI = value;
                    OnPropertyChanged("KENCHIKU_MENSEKI");
                }
            }
        }

        /// <summary>延床面積.</summary>
        [DataMember]
        public Nullable<Decimal> NOBEYUKA_MENSEKI
        {
            get { return _NOBEYUKA_MENSEKI; }
            set
            {
                // Stored independently of KENCHIKU_MENSEKI. No area is derived from another, and
                // any decimal, including negatives, is accepted.
                if (!Nullable<Decimal>.Equals(_NOBEYUKA_MENSEKI, value))
                {
                    _NOBEYUKA_MENSEKI = value;
                    OnPropertyChanged("NOBEYUKA_MENSEKI");
                }
            }
        }

        /// <summary>施工面積.</summary>
        [DataMember]
        public Nullable<Decimal> SEKO_MENSEKI
        {
            get { return _SEKO_MENSEKI; }
            set
            {
                // Null and 0m are distinct. Clearing the value to null after 0m raises a
                // notification.
                if (!Nullable<Decimal>.Equals(_SEKO_MENSEKI, value))
                {
                    _SEKO_MENSEKI = value;
                    OnPropertyChanged("SEKO_MENSEKI");
                }
            }
        }

        /// <summary>敷地面積.</summary>
        [DataMember]
        public Nullable<Decimal> SHIKICHI_MENSEKI
        {
            get { return _SHIKICHI_MENSEKI; }
            set
            {
                // Same value-based decimal comparison, so only a numeric change is stored and
                // notified.
                if (!Nullable<Decimal>.Equals(_SHIKICHI_MENSEKI, value))
                {
                    _SHIKICHI_MENSEKI = value;
                    OnPropertyChanged("SHIKICHI_MENSEKI");
                }
            }
        }

        /// <summary>延容積.</summary>
        [DataMember]
        public Nullable<Decimal> NOBEYOSEKI
        {
            get { return totalFloorArea; }
            set
            {
                // Backed by the field totalFloorArea but reported as NOBEYOSEKI. It is a separate
                // value from NOBEYUKA_MENSEKI, and neither is computed from the other.
                if (!Nullable<Decimal>.Equals(totalFloorArea, value))
                {
                    totalFloorArea = value;
                    OnPropertyChanged("NOBEYOSEKI");
                }
            }
        }
    }
}
