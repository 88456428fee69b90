/*
 * Exposes a set of data-contract members of UdtBukenInf as properties over backing fields, all
 * built the same way. The getter returns the field. The setter stores a new value and raises
 * OnPropertyChanged with the property's own name, but only when the value differs from the stored
 * one. Assigning an equal value leaves the field alone and sends no notification, so listeners get
 * one event per real change. The properties hold strings, nullable integers, nullable flags and a
 * nullable decimal, and each one touches only its own field.
 */
using System;
using ZENRARIA;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

namespace TELMETIA.DataObject.UserDataType {
    public partial class UdtBukenInf : KUserDataTypeBase {
        /// <summary>
        /// With no Name given, DataMemberAttribute serializes this member under the property name,
        /// so the serialized name changes if the property is renamed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UPDATE_PG {
            get {
                return this._UPDATE_PG;
            }
            set {
                // String inequality compares contents, so assigning an equal string held in
                // another instance raises nothing. Changing between null and an empty string does
                // count as a change and fires the event.
                if ((this._UPDATE_PG != value)) {
                    this._UPDATE_PG = value;
                    this.OnPropertyChanged("UPDATE_PG");
                }

            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> DISP_NO {
            get {
                return this._DISP_NO;
            }
            set {
                // The comparison is lifted over Nullable: null against null is equal and is
                // skipped. Null against 0 is unequal, so setting 0 on an unset value stores it and
                // notifies.
                if ((this._DISP_NO != value)) {
                    this._DISP_NO = value;
                    this.OnPropertyChanged("DISP_NO");
                }

            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> TEI_KAKERITSU_SEDAI_NO {
            get {
                return this._TEI_KAKERITSU_SEDAI_NO;
            }
            set {
                // As with DISP_NO, clearing a set number back to null is a real change and raises
                // the event.
                if ((this._TEI_KAKERITSU_SEDAI_NO != value)) {
                    this._TEI_KAKERITSU_SEDAI_NO = value;
                    this.OnPropertyChanged("TEI_KAKERITSU_SEDAI_NO");
                }

            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TEI_KAKERITSU_SEDAI_NM {
            get {
                return this._TEI_KAKERITSU_SEDAI_NM;
            }
            set {
                if ((this._TEI_KAKERITSU_SEDAI_NM != value)) {
                    this._TEI_KAKERITSU_SEDAI_NM = value;
                    this.OnPropertyChanged("TEI_KAKERITSU_SEDAI_NM");
                }

            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> BUNSEKI_HYO_HIKAKU_FLG {
            get {
                return this._BUNSEKI_HYO_HIKAKU_FLG;
            }
            set {
                // Null, false and true are three separate states here. Moving from null to false
                // stores false and notifies, even though both may look like "not set" to a caller.
                if ((this._BUNSEKI_HYO_HIKAKU_FLG != value)) {
                    this._BUNSEKI_HYO_HIKAKU_FLG = value;
                    this.OnPropertyChanged("BUNSEKI_HYO_HIKAKU_FLG");
                }

            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> SHITAMI_GYOSHA_KENSAKU_FLG {
            get {
                return this._SHITAMI_GYOSHA_KENSAKU_FLG;
            }
            set {
                if ((this._SHITAMI_GYOSHA_KENSAKU_FLG != value)) {
                    this._SHITAMI_GYOSHA_KENSAKU_FLG = value;
                    this.OnPropertyChanged("SHITAMI_GYOSHA_KENSAKU_FLG");
                }

            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> GAIHEKI_MENSEKI {
            get {
                return this._GAIHEKI_MENSEKI;
            }
            set {
                // Decimal equality ignores scale. If 1.0 is stored and 1.00 is assigned, the
                // values compare equal, nothing is stored, and the field keeps the scale of 1.0
                // with no event raised.
                if ((this._GAIHEKI_MENSEKI != value)) {
                    this._GAIHEKI_MENSEKI = value;
                    this.OnPropertyChanged("GAIHEKI_MENSEKI");
                }

            }
        }


        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SHITEN_NM {
            get {
                return this._SHITEN_NM;
            }
            set {
                // Only a change in contents triggers the assignment and the SHITEN_NM
                // notification.
                if ((this._SHITEN_NM != value)) {
                    this._SHITEN_NM = value;
                    this.OnPropertyChanged("SHITEN_NM");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MITSUMORIKI_KBN_NM {
            get {
                return this._MITSUMORIKI_KBN_NM;
            }
            set {
                if ((this._MITSUMORIKI_KBN_NM != value)) {
                    this._MITSUMORIKI_KBN_NM = value;
                    this.OnPropertyChanged("MITSUMORIKI_KBN_NM");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CHAKO_NENGAPI_HYOGEN_KBN_NM {
            get {
                return this._CHAKO_NENGAPI_HYOGEN_KBN_NM;
            }
            set {
                if ((this._CHAKO_NENGAPI_HYOGEN_KBN_NM != value)) {
                    this._CHAKO_NENGAPI_HYOGEN_KBN_NM = value;
                    this.OnPropertyChanged("CHAKO_NENGAPI_HYOGEN_KBN_NM");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KANSEI_NENGAPI_HYOGEN_KBN_NM {
            get {
                return this._KANSEI_NENGAPI_HYOGEN_KBN_NM;
            }
            set {
                if ((this._KANSEI_NENGAPI_HYOGEN_KBN_NM != value)) {
                    this._KANSEI_NENGAPI_HYOGEN_KBN_NM = value;
                    this.OnPropertyChanged("KANSEI_NENGAPI_HYOGEN_KBN_NM");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SAGYOJOKYO_KBN_NM {
            get {
                // This property's backing field does not follow the underscore-plus-name pattern
                // the other properties use. Any search by field name has to use
                // workStatusKindName.
                return this.workStatusKindName;
            }
            set {
                if ((this.workStatusKindName != value)) {
                    this.workStatusKindName = value;
                    // The event carries the property name, not the field name, so listeners see
                    // SAGYOJOKYO_KBN_NM.
                    this.OnPropertyChanged("SAGYOJOKYO_KBN_NM");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KANMIN_NM {
            get {
                return this._KANMIN_NM;
            }
            set {
                if ((this._KANMIN_NM != value)) {
                    this._KANMIN_NM = value;
                    this.OnPropertyChanged("KANMIN_NM");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UPDATE_CD {
            get {
                return this._UPDATE_CD;
            }
            set {
                // The literal passed to OnPropertyChanged is not tied to the property by the
                // compiler. Renaming the property means changing this string as well.
                if ((this._UPDATE_CD != value)) {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
    }
}
