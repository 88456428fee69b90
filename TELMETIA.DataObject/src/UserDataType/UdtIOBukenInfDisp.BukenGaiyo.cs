/*
 * Holds one display record of a property (物件) and its construction overview: identifiers, name
 * parts, the login ID and name of each assigned staff role, location, client and designer names,
 * classification names, building counts, heights and areas. Each property is a get/set pair over
 * its own backing field, and every setter follows one pattern: compare the incoming value with the
 * stored one, and only if they differ, store it and then call OnPropertyChanged with the
 * property's name. Reassigning an unchanged value is therefore silent, so listeners hear only real
 * changes. No property reads or updates another, so values can be set in any order. Each one
 * carries DataMember so it takes part in data contract serialization. OnPropertyChanged comes from
 * the KUserDataTypeBase base class.
 */
namespace TELMETIA.DataObject.UserDataType
{
    using ZENRARIA.DataObject.Base;


    /// <summary>
    /// 工事基礎情報テーブルのユーザ　データ型クラス
    /// 　テーブル自体のデータ型を定義するURD使用。
    /// </summary>
    public partial class UdtIOBukenInfDisp : KUserDataTypeBase
    {
        #region    プロパティ

        /// <summary>物件NO</summary>
        [System.Runtime.Serialization.DataMember]
        public int? BUKEN_NO
        {
            // The getter returns the backing field as is, so a BUKEN_NO that was never assigned
            // reads as null rather than 0.
            get { return this._BUKEN_NO; }
            // With int? operands, != is lifted: null against null compares equal, so assigning
            // null to an already-null BUKEN_NO does nothing, while null against 5 counts as a
            // change and is stored and reported.
            set { if (this._BUKEN_NO != value) { this._BUKEN_NO = value; 
                // The name is built with nameof, so renaming the property keeps the string passed
                // to OnPropertyChanged in step. The call comes after the assignment, so a handler
                // that reads BUKEN_NO at that moment sees the new number.
                this.OnPropertyChanged(nameof(BUKEN_NO)); } }
        }

        /// <summary>見積番号</summary>
        [System.Runtime.Serialization.DataMember]
        public int? PROJECT_NO
        {
            // PROJECT_NO has its own backing field, apart from BUKEN_NO; setting one never changes
            // the other or raises the other's notification.
            get { return this._PROJECT_NO; }
            // Assigning 7 twice in a row notifies once. The second call finds 7 equal to 7 and
            // skips both the write and the OnPropertyChanged call.
            set { if (this._PROJECT_NO != value) { this._PROJECT_NO = value; 
                // The early equality check also ends loops: a change handler that writes the same
                // PROJECT_NO back finds no difference and raises nothing further.
                this.OnPropertyChanged(nameof(PROJECT_NO)); } }
        }

        /// <summary>物件名1</summary>
        [System.Runtime.Serialization.DataMember]
        public string BUKEN_NM_1
        {
            // The getter hands back the stored string reference; nothing here trims, pads or
            // checks its length, so the value is exactly what the last setter call passed, null
            // included.
            get { return this._BUKEN_NM_1; }
            set
            {
                // For strings, != compares content ordinally and case-sensitively. "Abc" over
                // "abc" is a change, and "" over null is a change too, because null and the empty
                // string differ.
                if (this._BUKEN_NM_1 != value)
                {
                    // The field is written before the notification, so OnPropertyChanged always
                    // runs with the new text already in place.
                    this._BUKEN_NM_1 = value;
                    // Only the one name BUKEN_NM_1 is reported; nothing derived from the two name
                    // parts is announced alongside it.
                    this.OnPropertyChanged(nameof(BUKEN_NM_1));
                }
            }
        }

        /// <summary>物件名2</summary>
        [System.Runtime.Serialization.DataMember]
        public string BUKEN_NM_2
        {
            // BUKEN_NM_2 is stored on its own; no code here joins it with BUKEN_NM_1, so a caller
            // that needs the full name must combine them.
            get { return this._BUKEN_NM_2; }
            set
            {
                // Same check as the first name part: a change of case alone, such as "a" to "A",
                // still counts as a change and is reported.
                if (this._BUKEN_NM_2 != value)
                {
                    this._BUKEN_NM_2 = value;
                    this.OnPropertyChanged(nameof(BUKEN_NM_2));
                }
            }
        }

        /// <summary>世代管理NO</summary>
        [System.Runtime.Serialization.DataMember]
        public int? SEDAI_KANRI_NO
        {
            // SEDAI_KANRI_NO is a plain nullable store. This setter neither increments it nor
            // compares it with other fields; any int, or null, is accepted.
            get { return this._SEDAI_KANRI_NO; }
            set
            {
                // Setting 3 over null is a change and notifies, and setting null back over 3 is
                // also a change, so clearing the value is reported like any edit.
                if (this._SEDAI_KANRI_NO != value)
                {
                    this._SEDAI_KANRI_NO = value;
                    this.OnPropertyChanged(nameof(SEDAI_KANRI_NO));
                }
            }
        }

        /// <summary>削除フラグ</summary>
        [System.Runtime.Serialization.DataMember]
        public bool? DELETE_FLG
        {
            // DELETE_FLG has three possible states: null, true and false.
            get { return this._DELETE_FLG; }
            set
            {
                // The lifted comparison treats null and false as different values. Moving from
                // null to false stores false and raises a notification; assigning false again
                // afterwards raises nothing.
                if (this._DELETE_FLG != value)
                {
                    this._DELETE_FLG = value;
                    // Consumers watching DELETE_FLG are told only on an actual state change, never
                    // on a repeated assignment of the same flag.
                    this.OnPropertyChanged(nameof(DELETE_FLG));
                }
            }
        }

        /// <summary>見積書コード記述欄</summary>
        [System.Runtime.Serialization.DataMember]
        public string MITSUMORICODE_TXT
        {
            // MITSUMORICODE_TXT is free text returned unchanged; no formatting is applied on the
            // way out.
            get { return this._MITSUMORICODE_TXT; }
            set
            {
                // Whitespace is part of the comparison, so "A1 " over "A1" is a change even though
                // the two may look the same on screen.
                if (this._MITSUMORICODE_TXT != value)
                {
                    this._MITSUMORICODE_TXT = value;
                    this.OnPropertyChanged(nameof(MITSUMORICODE_TXT));
                }
            }
        }

        /// <summary>支店コード</summary>
        [System.Runtime.Serialization.DataMember]
        public string SHITEN_CD
        {
            // SHITEN_CD is kept as a string, so a code such as "01" keeps its leading zero.
            get { return this._SHITEN_CD; }
            set
            {
                // Because the comparison is on text, "01" and "1" are different values: assigning
                // "1" over "01" stores "1" and notifies.
                if (this._SHITEN_CD != value)
                {
                    this._SHITEN_CD = value;
                    this.OnPropertyChanged(nameof(SHITEN_CD));
                }
            }
        }

        /// <summary>見積基区分</summary>
        [System.Runtime.Serialization.DataMember]
        public int? MITSUMORIKI_KBN
        {
            // MITSUMORIKI_KBN holds a numeric classification as int?; the setter does no range or
            // list check, so any int is stored.
            get { return this._MITSUMORIKI_KBN; }
            set
            {
                // Going from 0 to null counts as a change under lifted comparison, so clearing a
                // class value of 0 is reported rather than treated as "no value either way".
                if (this._MITSUMORIKI_KBN != value)
                {
                    this._MITSUMORIKI_KBN = value;
                    this.OnPropertyChanged(nameof(MITSUMORIKI_KBN));
                }
            }
        }

        /// <summary>物件担当者ﾛｸﾞｲﾝID</summary>
        [System.Runtime.Serialization.DataMember]
        public string BUKEN_TANTO_LOGIN_ID
        {
            // Each staff role is held in two independent properties, a login ID and a display
            // name. Setting the ID does not update the name, so a caller that changes who is
            // assigned has to set both to keep them matching.
            get { return this._BUKEN_TANTO_LOGIN_ID; }
            set
            {
                // The ID comparison is case-sensitive, so an ID that differs only in letter case
                // is stored and reported as a new value.
                if (this._BUKEN_TANTO_LOGIN_ID != value)
                {
                    this._BUKEN_TANTO_LOGIN_ID = value;
                    this.OnPropertyChanged(nameof(BUKEN_TANTO_LOGIN_ID));
                }
            }
        }

        /// <summary>物件担当者名</summary>
        [System.Runtime.Serialization.DataMember]
        public string BUKEN_TANTO_NM
        {
            // BUKEN_TANTO_NM is returned as stored; it is not looked up from BUKEN_TANTO_LOGIN_ID.
            get { return this._BUKEN_TANTO_NM; }
            set
            {
                if (this._BUKEN_TANTO_NM != value)
                {
                    // Only BUKEN_TANTO_NM is announced here; the matching login ID property stays
                    // untouched and silent.
                    this._BUKEN_TANTO_NM = value;
                    this.OnPropertyChanged(nameof(BUKEN_TANTO_NM));
                }
            }
        }

        /// <summary>建築担当者ﾛｸﾞｲﾝID</summary>
        [System.Runtime.Serialization.DataMember]
        public string KENCHIKU_TANTO_LOGIN_ID
        {
            // The architecture staff pair follows the same ID-plus-name layout as the property
            // staff pair above.
            get { return this._KENCHIKU_TANTO_LOGIN_ID; }
            set
            {
                if (this._KENCHIKU_TANTO_LOGIN_ID != value)
                {
                    this._KENCHIKU_TANTO_LOGIN_ID = value;
                    // Each role reports under its own name, so a listener can tell an architecture
                    // staff change apart from a change to any other role.
                    this.OnPropertyChanged(nameof(KENCHIKU_TANTO_LOGIN_ID));
                }
            }
        }

        /// <summary>建築担当者名</summary>
        [System.Runtime.Serialization.DataMember]
        public string KENCHIKU_TANTO_NM
        {
            // KENCHIKU_TANTO_NM may be null while its login ID is set, or the reverse; nothing
            // here requires the two to be filled together.
            get { return this._KENCHIKU_TANTO_NM; }
            set
            {
                if (this._KENCHIKU_TANTO_NM != value)
                {
                    this._KENCHIKU_TANTO_NM = value;
                    this.OnPropertyChanged(nameof(KENCHIKU_TANTO_NM));
                }
            }
        }

        /// <summary>電気担当者ﾛｸﾞｲﾝID</summary>
        [System.Runtime.Serialization.DataMember]
        public string DENKI_TANTO_LOGIN_ID
        {
            // Electrical staff login ID; like the other IDs it is an unchecked string.
            get { return this._DENKI_TANTO_LOGIN_ID; }
            set
            {
                if (this._DENKI_TANTO_LOGIN_ID != value)
                {
                    this._DENKI_TANTO_LOGIN_ID = value;
                    this.OnPropertyChanged(nameof(DENKI_TANTO_LOGIN_ID));
                }
            }
        }

        /// <summary>電気担当者名</summary>
        [System.Runtime.Serialization.DataMember]
        public string DENKI_TANTO_NM
        {
            // Electrical staff name, independent of DENKI_TANTO_LOGIN_ID.
            get { return this._DENKI_TANTO_NM; }
            set
            {
                if (this._DENKI_TANTO_NM != value)
                {
                    this._DENKI_TANTO_NM = value;
                    this.OnPropertyChanged(nameof(DENKI_TANTO_NM));
                }
            }
        }

        /// <summary>衛生担当者ﾛｸﾞｲﾝID</summary>
        [System.Runtime.Serialization.DataMember]
        public string EISEI_TANTO_LOGIN_ID
        {
            // Sanitation staff login ID, stored and compared as ordinal text.
            get { return this._EISEI_TANTO_LOGIN_ID; }
            set
            {
                if (this._EISEI_TANTO_LOGIN_ID != value)
                {
                    this._EISEI_TANTO_LOGIN_ID = value;
                    this.OnPropertyChanged(nameof(EISEI_TANTO_LOGIN_ID));
                }
            }
        }

        /// <summary>衛生担当者名</summary>
        [System.Runtime.Serialization.DataMember]
        public string EISEI_TANTO_NM
        {
            // Sanitation staff name; setting null over a name is a change and is reported.
            get { return this._EISEI_TANTO_NM; }
            set
            {
                if (this._EISEI_TANTO_NM != value)
                {
                    this._EISEI_TANTO_NM = value;
                    this.OnPropertyChanged(nameof(EISEI_TANTO_NM));
                }
            }
        }

        /// <summary>空調担当者ﾛｸﾞｲﾝID</summary>
        [System.Runtime.Serialization.DataMember]
        public string KUCHO_TANTO_LOGIN_ID
        {
            // Air-conditioning staff login ID, following the same pattern.
            get { return this._KUCHO_TANTO_LOGIN_ID; }
            set
            {
                if (this._KUCHO_TANTO_LOGIN_ID != value)
                {
                    this._KUCHO_TANTO_LOGIN_ID = value;
                    this.OnPropertyChanged(nameof(KUCHO_TANTO_LOGIN_ID));
                }
            }
        }

        /// <summary>空調担当者名</summary>
        [System.Runtime.Serialization.DataMember]
        public string KUCHO_TANTO_NM
        {
            // Air-conditioning staff name, set apart from its login ID.
            get { return this._KUCHO_TANTO_NM; }
            set
            {
                if (this._KUCHO_TANTO_NM != value)
                {
                    this._KUCHO_TANTO_NM = value;
                    this.OnPropertyChanged(nameof(KUCHO_TANTO_NM));
                }
            }
        }

        /// <summary>諸器機担当者ﾛｸﾞｲﾝID</summary>
        [System.Runtime.Serialization.DataMember]
        public string SHOKOKI_TANTO_LOGIN_ID
        {
            // Login ID for the role labeled 諸器機; the property name is used as it stands.
            get { return this._SHOKOKI_TANTO_LOGIN_ID; }
            set
            {
                if (this._SHOKOKI_TANTO_LOGIN_ID != value)
                {
                    this._SHOKOKI_TANTO_LOGIN_ID = value;
                    this.OnPropertyChanged(nameof(SHOKOKI_TANTO_LOGIN_ID));
                }
            }
        }

        /// <summary>諸器機担当者名</summary>
        [System.Runtime.Serialization.DataMember]
        public string SHOKOKI_TANTO_NM
        {
            // Name for the same role as SHOKOKI_TANTO_LOGIN_ID, kept separately.
            get { return this._SHOKOKI_TANTO_NM; }
            set
            {
                if (this._SHOKOKI_TANTO_NM != value)
                {
                    this._SHOKOKI_TANTO_NM = value;
                    this.OnPropertyChanged(nameof(SHOKOKI_TANTO_NM));
                }
            }
        }

        /// <summary>昇降機担当者ﾛｸﾞｲﾝID</summary>
        [System.Runtime.Serialization.DataMember]
        public string SHOUNPAN_TANTO_LOGIN_ID
        {
            // Login ID for the role labeled 昇降機 in the summary; the property name is used as it
            // stands.
            get { return this._SHOUNPAN_TANTO_LOGIN_ID; }
            set
            {
                if (this._SHOUNPAN_TANTO_LOGIN_ID != value)
                {
                    this._SHOUNPAN_TANTO_LOGIN_ID = value;
                    this.OnPropertyChanged(nameof(SHOUNPAN_TANTO_LOGIN_ID));
                }
            }
        }

        /// <summary>昇降機担当者名</summary>
        [System.Runtime.Serialization.DataMember]
        public string SHOUNPAN_TANTO_NM
        {
            // Name for the same role as SHOUNPAN_TANTO_LOGIN_ID.
            get { return this._SHOUNPAN_TANTO_NM; }
            set
            {
                if (this._SHOUNPAN_TANTO_NM != value)
                {
                    this._SHOUNPAN_TANTO_NM = value;
                    this.OnPropertyChanged(nameof(SHOUNPAN_TANTO_NM));
                }
            }
        }

        /// <summary>その他担当者ﾛｸﾞｲﾝID</summary>
        [System.Runtime.Serialization.DataMember]
        public string SONOTA_TANTO_LOGIN_ID
        {
            // Login ID for the catch-all staff role, handled like every other role.
            get { return this._SONOTA_TANTO_LOGIN_ID; }
            set
            {
                if (this._SONOTA_TANTO_LOGIN_ID != value)
                {
                    this._SONOTA_TANTO_LOGIN_ID = value;
                    this.OnPropertyChanged(nameof(SONOTA_TANTO_LOGIN_ID));
                }
            }
        }

        /// <summary>その他担当者名</summary>
        [System.Runtime.Serialization.DataMember]
        public string SONOTA_TANTO_NM
        {
            // Name for the catch-all staff role, which closes the ID-and-name pairs.
            get { return this._SONOTA_TANTO_NM; }
            set
            {
                if (this._SONOTA_TANTO_NM != value)
                {
                    this._SONOTA_TANTO_NM = value;
                    this.OnPropertyChanged(nameof(SONOTA_TANTO_NM));
                }
            }
        }

        /// <summary>工事場所</summary>
        [System.Runtime.Serialization.DataMember]
        public string KOJIBASHO
        {
            // KOJIBASHO is free text; no address parsing or normalising happens here.
            get { return this._KOJIBASHO; }
            set
            {
                if (this._KOJIBASHO != value)
                {
                    this._KOJIBASHO = value;
                    this.OnPropertyChanged(nameof(KOJIBASHO));
                }
            }
        }

        /// <summary>建築主名</summary>
        [System.Runtime.Serialization.DataMember]
        public string KENCHIKUNUSHI_NM
        {
            // KENCHIKUNUSHI_NM holds the client name as given; "" and null remain distinct values.
            get { return this._KENCHIKUNUSHI_NM; }
            set
            {
                if (this._KENCHIKUNUSHI_NM != value)
                {
                    this._KENCHIKUNUSHI_NM = value;
                    this.OnPropertyChanged(nameof(KENCHIKUNUSHI_NM));
                }
            }
        }

        /// <summary>設計事務所名</summary>
        [System.Runtime.Serialization.DataMember]
        public string SEKEI_JIMUSHO_NM
        {
            // SEKEI_JIMUSHO_NM is a plain string with the same change check.
            get { return this._SEKEI_JIMUSHO_NM; }
            set
            {
                if (this._SEKEI_JIMUSHO_NM != value)
                {
                    this._SEKEI_JIMUSHO_NM = value;
                    this.OnPropertyChanged(nameof(SEKEI_JIMUSHO_NM));
                }
            }
        }

        /// <summary>建築地名</summary>
        [System.Runtime.Serialization.DataMember]
        public string KENCHIKUCHI_NM
        {
            // KENCHIKUCHI_NM is held apart from KOJIBASHO; setting one does not fill or clear the
            // other.
            get { return this._KENCHIKUCHI_NM; }
            set
            {
                if (this._KENCHIKUCHI_NM != value)
                {
                    this._KENCHIKUCHI_NM = value;
                    this.OnPropertyChanged(nameof(KENCHIKUCHI_NM));
                }
            }
        }

        /// <summary>工事種別名</summary>
        [System.Runtime.Serialization.DataMember]
        public string KOJI_SHUBETSU_NM
        {
            // KOJI_SHUBETSU_NM holds a display name only; this record keeps no matching class
            // number for it.
            get { return this._KOJI_SHUBETSU_NM; }
            set
            {
                if (this._KOJI_SHUBETSU_NM != value)
                {
                    this._KOJI_SHUBETSU_NM = value;
                    this.OnPropertyChanged(nameof(KOJI_SHUBETSU_NM));
                }
            }
        }

        /// <summary>生成系略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string SEIGAISAN_NM
        {
            // SEIGAISAN_NM is a stored short name with no lookup behind it.
            get { return this._SEIGAISAN_NM; }
            set
            {
                if (this._SEIGAISAN_NM != value)
                {
                    this._SEIGAISAN_NM = value;
                    this.OnPropertyChanged(nameof(SEIGAISAN_NM));
                }
            }
        }

        /// <summary>建物用途区分1</summary>
        [System.Runtime.Serialization.DataMember]
        public int? TATEMONO_YOTO_KBN_1
        {
            // The building use slots come in numbered pairs of class value and name. The class
            // value and the name are not kept in sync here, so a caller changing one usually needs
            // to set the other too.
            get { return this._TATEMONO_YOTO_KBN_1; }
            set
            {
                if (this._TATEMONO_YOTO_KBN_1 != value)
                {
                    // Storing 0 over null counts as a change and notifies, so a zero class value
                    // is told apart from no value at all.
                    this._TATEMONO_YOTO_KBN_1 = value;
                    this.OnPropertyChanged(nameof(TATEMONO_YOTO_KBN_1));
                }
            }
        }

        /// <summary>建物用途名称1</summary>
        [System.Runtime.Serialization.DataMember]
        public string TATEMONO_YOTO_NM_1
        {
            // TATEMONO_YOTO_NM_1 is not derived from TATEMONO_YOTO_KBN_1; it holds whatever name
            // the caller gives it.
            get { return this._TATEMONO_YOTO_NM_1; }
            set
            {
                if (this._TATEMONO_YOTO_NM_1 != value)
                {
                    this._TATEMONO_YOTO_NM_1 = value;
                    this.OnPropertyChanged(nameof(TATEMONO_YOTO_NM_1));
                }
            }
        }

        /// <summary>建物用途区分2</summary>
        [System.Runtime.Serialization.DataMember]
        public int? TATEMONO_YOTO_KBN_2
        {
            // The second use slot behaves exactly like the first and shares no state with it.
            get { return this._TATEMONO_YOTO_KBN_2; }
            set
            {
                if (this._TATEMONO_YOTO_KBN_2 != value)
                {
                    this._TATEMONO_YOTO_KBN_2 = value;
                    this.OnPropertyChanged(nameof(TATEMONO_YOTO_KBN_2));
                }
            }
        }

        /// <summary>建物用途名称2</summary>
        [System.Runtime.Serialization.DataMember]
        public string TATEMONO_YOTO_NM_2
        {
            // Name for the second use slot, set on its own.
            get { return this._TATEMONO_YOTO_NM_2; }
            set
            {
                if (this._TATEMONO_YOTO_NM_2 != value)
                {
                    this._TATEMONO_YOTO_NM_2 = value;
                    this.OnPropertyChanged(nameof(TATEMONO_YOTO_NM_2));
                }
            }
        }

        /// <summary>建物用途区分3</summary>
        [System.Runtime.Serialization.DataMember]
        public int? TATEMONO_YOTO_KBN_3
        {
            // The third use slot; slots need not be filled in order, so slot 3 can be set while
            // slot 2 stays null.
            get { return this._TATEMONO_YOTO_KBN_3; }
            set
            {
                if (this._TATEMONO_YOTO_KBN_3 != value)
                {
                    this._TATEMONO_YOTO_KBN_3 = value;
                    this.OnPropertyChanged(nameof(TATEMONO_YOTO_KBN_3));
                }
            }
        }

        /// <summary>建物用途名称3</summary>
        [System.Runtime.Serialization.DataMember]
        public string TATEMONO_YOTO_NM_3
        {
            // Name for the third use slot.
            get { return this._TATEMONO_YOTO_NM_3; }
            set
            {
                if (this._TATEMONO_YOTO_NM_3 != value)
                {
                    this._TATEMONO_YOTO_NM_3 = value;
                    this.OnPropertyChanged(nameof(TATEMONO_YOTO_NM_3));
                }
            }
        }

        /// <summary>見積種別略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string MITSUMORI_SHUBETSU_NM
        {
            // MITSUMORI_SHUBETSU_NM is a short display name stored as given.
            get { return this._MITSUMORI_SHUBETSU_NM; }
            set
            {
                if (this._MITSUMORI_SHUBETSU_NM != value)
                {
                    this._MITSUMORI_SHUBETSU_NM = value;
                    this.OnPropertyChanged(nameof(MITSUMORI_SHUBETSU_NM));
                }
            }
        }

        /// <summary>入札方式略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string NYUSATSU_HOSHIKI_NM
        {
            // NYUSATSU_HOSHIKI_NM is one of two bidding labels, stored separately from
            // NYUSATSU_KEISHIKI_NM.
            get { return this._NYUSATSU_HOSHIKI_NM; }
            set
            {
                if (this._NYUSATSU_HOSHIKI_NM != value)
                {
                    this._NYUSATSU_HOSHIKI_NM = value;
                    this.OnPropertyChanged(nameof(NYUSATSU_HOSHIKI_NM));
                }
            }
        }

        /// <summary>入札形式略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string NYUSATSU_KEISHIKI_NM
        {
            // NYUSATSU_KEISHIKI_NM changes independently of NYUSATSU_HOSHIKI_NM.
            get { return this._NYUSATSU_KEISHIKI_NM; }
            set
            {
                if (this._NYUSATSU_KEISHIKI_NM != value)
                {
                    this._NYUSATSU_KEISHIKI_NM = value;
                    this.OnPropertyChanged(nameof(NYUSATSU_KEISHIKI_NM));
                }
            }
        }

        /// <summary>施工形態略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string SEKEI_KBN_NM
        {
            // SEKEI_KBN_NM carries the label summarised as 施工形態; the property name is used as it
            // stands.
            get { return this._SEKEI_KBN_NM; }
            set
            {
                if (this._SEKEI_KBN_NM != value)
                {
                    this._SEKEI_KBN_NM = value;
                    this.OnPropertyChanged(nameof(SEKEI_KBN_NM));
                }
            }
        }

        /// <summary>受注内容区分 略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string JUCHU_NAIYO_KBN_NM
        {
            // JUCHU_NAIYO_KBN_NM is a short display name with the usual change check.
            get { return this._JUCHU_NAIYO_KBN_NM; }
            set
            {
                if (this._JUCHU_NAIYO_KBN_NM != value)
                {
                    this._JUCHU_NAIYO_KBN_NM = value;
                    this.OnPropertyChanged(nameof(JUCHU_NAIYO_KBN_NM));
                }
            }
        }

        /// <summary>機能区分 略称名 1</summary>
        [System.Runtime.Serialization.DataMember]
        public string KINO_KBN_NM_1
        {
            // The function slots pair a name (KINO_KBN_NM_n) with a decimal quantity (KINO_SU_n)
            // by number. Nothing links the two, so a name can be present with a null quantity.
            get { return this._KINO_KBN_NM_1; }
            set
            {
                if (this._KINO_KBN_NM_1 != value)
                {
                    this._KINO_KBN_NM_1 = value;
                    this.OnPropertyChanged(nameof(KINO_KBN_NM_1));
                }
            }
        }

        /// <summary>機能区分 略称名 2</summary>
        [System.Runtime.Serialization.DataMember]
        public string KINO_KBN_NM_2
        {
            // Second function name slot.
            get { return this._KINO_KBN_NM_2; }
            set
            {
                if (this._KINO_KBN_NM_2 != value)
                {
                    this._KINO_KBN_NM_2 = value;
                    this.OnPropertyChanged(nameof(KINO_KBN_NM_2));
                }
            }
        }

        /// <summary>機能区分 略称名 3</summary>
        [System.Runtime.Serialization.DataMember]
        public string KINO_KBN_NM_3
        {
            // Third function name slot, the last of the three.
            get { return this._KINO_KBN_NM_3; }
            set
            {
                if (this._KINO_KBN_NM_3 != value)
                {
                    this._KINO_KBN_NM_3 = value;
                    this.OnPropertyChanged(nameof(KINO_KBN_NM_3));
                }
            }
        }

        /// <summary>機能数量 1</summary>
        [System.Runtime.Serialization.DataMember]
        public decimal? KINO_SU_1
        {
            // KINO_SU_1 is decimal?, so a quantity can be fractional or absent.
            get { return this._KINO_SU_1; }
            set
            {
                // decimal equality ignores scale: 1.0m equals 1.00m. Assigning 1.00 over a stored
                // 1.0 therefore keeps 1.0, with its original scale, and raises no notification.
                if (this._KINO_SU_1 != value)
                {
                    this._KINO_SU_1 = value;
                    this.OnPropertyChanged(nameof(KINO_SU_1));
                }
            }
        }

        /// <summary>機能数量 2</summary>
        [System.Runtime.Serialization.DataMember]
        public decimal? KINO_SU_2
        {
            // Second function quantity, paired by number with KINO_KBN_NM_2.
            get { return this._KINO_SU_2; }
            set
            {
                // Moving from 0 to null is a change, so a cleared quantity is reported rather than
                // read as zero.
                if (this._KINO_SU_2 != value)
                {
                    this._KINO_SU_2 = value;
                    this.OnPropertyChanged(nameof(KINO_SU_2));
                }
            }
        }

        /// <summary>機能数量 3</summary>
        [System.Runtime.Serialization.DataMember]
        public decimal? KINO_SU_3
        {
            // Third function quantity; no total across the three quantities is kept or updated.
            get { return this._KINO_SU_3; }
            set
            {
                if (this._KINO_SU_3 != value)
                {
                    this._KINO_SU_3 = value;
                    this.OnPropertyChanged(nameof(KINO_SU_3));
                }
            }
        }

        /// <summary>設備工事区分略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string SETSUBI_KOJI_KBN_NM
        {
            // SETSUBI_KOJI_KBN_NM is a stored short name.
            get { return this._SETSUBI_KOJI_KBN_NM; }
            set
            {
                if (this._SETSUBI_KOJI_KBN_NM != value)
                {
                    this._SETSUBI_KOJI_KBN_NM = value;
                    this.OnPropertyChanged(nameof(SETSUBI_KOJI_KBN_NM));
                }
            }
        }

        /// <summary>ＪＶ区分略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string JV_KBN_NM
        {
            // JV_KBN_NM and KYODO_KIGYOTAI_NM are separate fields; setting one does not clear or
            // fill the other.
            get { return this._JV_KBN_NM; }
            set
            {
                if (this._JV_KBN_NM != value)
                {
                    this._JV_KBN_NM = value;
                    this.OnPropertyChanged(nameof(JV_KBN_NM));
                }
            }
        }

        /// <summary>共同企業体略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string KYODO_KIGYOTAI_NM
        {
            // KYODO_KIGYOTAI_NM is free text with the ordinal change check.
            get { return this._KYODO_KIGYOTAI_NM; }
            set
            {
                if (this._KYODO_KIGYOTAI_NM != value)
                {
                    this._KYODO_KIGYOTAI_NM = value;
                    this.OnPropertyChanged(nameof(KYODO_KIGYOTAI_NM));
                }
            }
        }

        /// <summary>構造 略称名1</summary>
        [System.Runtime.Serialization.DataMember]
        public string KOZO_KBN_NM_1
        {
            // The three structure short-name slots are independent strings; slot order carries no
            // rule here.
            get { return this._KOZO_KBN_NM_1; }
            set
            {
                if (this._KOZO_KBN_NM_1 != value)
                {
                    this._KOZO_KBN_NM_1 = value;
                    this.OnPropertyChanged(nameof(KOZO_KBN_NM_1));
                }
            }
        }

        /// <summary>構造 略称名2</summary>
        [System.Runtime.Serialization.DataMember]
        public string KOZO_KBN_NM_2
        {
            // Second structure short name.
            get { return this._KOZO_KBN_NM_2; }
            set
            {
                if (this._KOZO_KBN_NM_2 != value)
                {
                    this._KOZO_KBN_NM_2 = value;
                    this.OnPropertyChanged(nameof(KOZO_KBN_NM_2));
                }
            }
        }

        /// <summary>構造 略称名3</summary>
        [System.Runtime.Serialization.DataMember]
        public string KOZO_KBN_NM_3
        {
            // Third structure short name.
            get { return this._KOZO_KBN_NM_3; }
            set
            {
                if (this._KOZO_KBN_NM_3 != value)
                {
                    this._KOZO_KBN_NM_3 = value;
                    this.OnPropertyChanged(nameof(KOZO_KBN_NM_3));
                }
            }
        }

        /// <summary>杭種別略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string KUIKO_SHUBETSU_NM
        {
            // KUIKO_SHUBETSU_NM is stored as given.
            get { return this._KUIKO_SHUBETSU_NM; }
            set
            {
                if (this._KUIKO_SHUBETSU_NM != value)
                {
                    this._KUIKO_SHUBETSU_NM = value;
                    this.OnPropertyChanged(nameof(KUIKO_SHUBETSU_NM));
                }
            }
        }

        /// <summary>外部グレード略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string GAIBU_GRADE_NM
        {
            // GAIBU_GRADE_NM is held apart from NAIBU_GRADE_NM.
            get { return this._GAIBU_GRADE_NM; }
            set
            {
                if (this._GAIBU_GRADE_NM != value)
                {
                    this._GAIBU_GRADE_NM = value;
                    this.OnPropertyChanged(nameof(GAIBU_GRADE_NM));
                }
            }
        }

        /// <summary>内部グレード略称名</summary>
        [System.Runtime.Serialization.DataMember]
        public string NAIBU_GRADE_NM
        {
            // NAIBU_GRADE_NM has no link to GAIBU_GRADE_NM.
            get { return this._NAIBU_GRADE_NM; }
            set
            {
                if (this._NAIBU_GRADE_NM != value)
                {
                    this._NAIBU_GRADE_NM = value;
                    this.OnPropertyChanged(nameof(NAIBU_GRADE_NM));
                }
            }
        }

        /// <summary>打フラグ</summary>
        [System.Runtime.Serialization.DataMember]
        public bool? TATO_FLG
        {
            // TATO_FLG is a three-state bool?; null to false is a reported change, as with
            // DELETE_FLG.
            get { return this._TATO_FLG; }
            set
            {
                // TATO_FLG does not drive TO_SU: setting the flag leaves the count alone, and the
                // count accepts values whatever the flag holds.
                if (this._TATO_FLG != value)
                {
                    this._TATO_FLG = value;
                    this.OnPropertyChanged(nameof(TATO_FLG));
                }
            }
        }

        /// <summary>
        /// TO_SU has no summary; it is an int? stored and reported with the same
        /// compare-then-notify pattern.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? TO_SU
        {
            // An unset TO_SU reads as null, not 0.
            get { return this._TO_SU; }
            set
            {
                if (this._TO_SU != value)
                {
                    this._TO_SU = value;
                    this.OnPropertyChanged(nameof(TO_SU));
                }
            }
        }

        /// <summary>
        /// JUKO_SU likewise has no summary and is a nullable count with no range check.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? JUKO_SU
        {
            // Returned as stored; no total is worked out from other counts.
            get { return this._JUKO_SU; }
            set
            {
                if (this._JUKO_SU != value)
                {
                    this._JUKO_SU = value;
                    this.OnPropertyChanged(nameof(JUKO_SU));
                }
            }
        }

        /// <summary>地下階層数</summary>
        [System.Runtime.Serialization.DataMember]
        public int? CHIKA_BRIMENIX_SU
        {
            // The floor counts are int? with no lower bound enforced, so a negative value would be
            // stored and reported like any other.
            get { return this._CHIKA_BRIMENIX_SU; }
            set
            {
                if (this._CHIKA_BRIMENIX_SU != value)
                {
                    this._CHIKA_BRIMENIX_SU = value;
                    this.OnPropertyChanged(nameof(CHIKA_BRIMENIX_SU));
                }
            }
        }

        /// <summary>地上階層数</summary>
        [System.Runtime.Serialization.DataMember]
        public int? CHIJO_BRIMENIX_SU
        {
            // CHIJO_BRIMENIX_SU stands apart from the basement and penthouse counts; no total
            // floor count is kept.
            get { return this._CHIJO_BRIMENIX_SU; }
            set
            {
                if (this._CHIJO_BRIMENIX_SU != value)
                {
                    this._CHIJO_BRIMENIX_SU = value;
                    this.OnPropertyChanged(nameof(CHIJO_BRIMENIX_SU));
                }
            }
        }

        /// <summary>塔屋階層数</summary>
        [System.Runtime.Serialization.DataMember]
        public int? TOYA_BRIMENIX_SU
        {
            // TOYA_BRIMENIX_SU follows the same nullable, unchecked pattern.
            get { return this._TOYA_BRIMENIX_SU; }
            set
            {
                if (this._TOYA_BRIMENIX_SU != value)
                {
                    this._TOYA_BRIMENIX_SU = value;
                    this.OnPropertyChanged(nameof(TOYA_BRIMENIX_SU));
                }
            }
        }

        /// <summary>階高</summary>
        [System.Runtime.Serialization.DataMember]
        public int? KAIDAKA
        {
            // KAIDAKA is a whole-number int?, so fractional heights cannot be held in this
            // property.
            get { return this._KAIDAKA; }
            set
            {
                if (this._KAIDAKA != value)
                {
                    this._KAIDAKA = value;
                    this.OnPropertyChanged(nameof(KAIDAKA));
                }
            }
        }

        /// <summary>軒高</summary>
        [System.Runtime.Serialization.DataMember]
        public int? NOKIDAKA
        {
            // NOKIDAKA is also int?, stored apart from KAIDAKA.
            get { return this._NOKIDAKA; }
            set
            {
                if (this._NOKIDAKA != value)
                {
                    this._NOKIDAKA = value;
                    this.OnPropertyChanged(nameof(NOKIDAKA));
                }
            }
        }

        /// <summary>換算入力フラグ（０：求積、１：積上み）</summary>
        [System.Runtime.Serialization.DataMember]
        public int? KANZAN_KBN
        {
            // The summary names 0 and 1, but the setter accepts any int or null and stores it
            // unchanged; 2, for example, is stored and reported like any other change.
            get { return this._KANZAN_KBN; }
            set
            {
                // The mode value does not switch how the area properties below are stored; they
                // are plain fields whatever KANZAN_KBN holds.
                if (this._KANZAN_KBN != value)
                {
                    this._KANZAN_KBN = value;
                    this.OnPropertyChanged(nameof(KANZAN_KBN));
                }
            }
        }

        /// <summary>建築面積</summary>
        [System.Runtime.Serialization.DataMember]
        public decimal? KENCHIKU_MENSEKI
        {
            // The area properties are decimal? and are not rounded here, so the caller's scale is
            // kept on the first assignment.
            get { return this._KENCHIKU_MENSEKI; }
            set
            {
                if (this._KENCHIKU_MENSEKI != value)
                {
                    this._KENCHIKU_MENSEKI = value;
                    this.OnPropertyChanged(nameof(KENCHIKU_MENSEKI));
                }
            }
        }

        /// <summary>延床面積</summary>
        [System.Runtime.Serialization.DataMember]
        public decimal? NOBEYUKA_MENSEKI
        {
            // NOBEYUKA_MENSEKI is not derived from KENCHIKU_MENSEKI or the floor counts; it holds
            // only what is assigned.
            get { return this._NOBEYUKA_MENSEKI; }
            set
            {
                if (this._NOBEYUKA_MENSEKI != value)
                {
                    this._NOBEYUKA_MENSEKI = value;
                    this.OnPropertyChanged(nameof(NOBEYUKA_MENSEKI));
                }
            }
        }

        /// <summary>施工面積</summary>
        [System.Runtime.Serialization.DataMember]
        public decimal? SEKO_MENSEKI
        {
            // SEKO_MENSEKI is stored on its own, with the same scale-blind equality check.
            get { return this._SEKO_MENSEKI; }
            set
            {
                if (this._SEKO_MENSEKI != value)
                {
                    this._SEKO_MENSEKI = value;
                    this.OnPropertyChanged(nameof(SEKO_MENSEKI));
                }
            }
        }

        /// <summary>敷地面積</summary>
        [System.Runtime.Serialization.DataMember]
        public decimal? SHIKICHI_MENSEKI
        {
            // SHIKICHI_MENSEKI accepts any decimal, zero and negative values included.
            get { return this._SHIKICHI_MENSEKI; }
            set
            {
                if (this._SHIKICHI_MENSEKI != value)
                {
                    this._SHIKICHI_MENSEKI = value;
                    this.OnPropertyChanged(nameof(SHIKICHI_MENSEKI));
                }
            }
        }

        /// <summary>述べ容積対象面積</summary>
        [System.Runtime.Serialization.DataMember]
        public decimal? NOBEYOSEKI
        {
            get { return this._NOBEYOSEKI; }
            set
            {
                // Like every setter here, a repeat of an equal value, such as 100m over 100.0m,
                // leaves the stored value and its scale unchanged and sends no notification.
                if (this._NOBEYOSEKI != value)
                {
                    this._NOBEYOSEKI = value;
                    this.OnPropertyChanged(nameof(NOBEYOSEKI));
                }
            }
        }

        #endregion プロパティ

    }

}
