/*
 * Holds a data-contract record of six nullable values: two ints, one string and three decimals, on
 * top of KUserDataTypeBase. Every setter compares the incoming value with its backing field. It
 * stores the value and calls OnPropertyChanged with the property's own name only when the two
 * differ, so assigning an equal value notifies no one.
 */
using System;
using ZENRARIA;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

namespace TELMETIA.DataObject.UserDataType {
    /// <summary>
    /// Only members marked DataMember are serialized, under their property names, so a new property
    /// needs the attribute to travel with the object.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class UdtBuiBetsuSuryoInf : KUserDataTypeBase {
        private Nullable<int> _BUKEN_NO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> BUKEN_NO {
            get {
                return this._BUKEN_NO;
            }
            set {
                // The lifted != treats two nulls as equal, so null to null raises nothing, while
                // null to 0 counts as a change and notifies.
                if ((this._BUKEN_NO != value)) {
                    this._BUKEN_NO = value;
                    // The literal must match the property name exactly; renaming the property
                    // without it leaves listeners waiting on a name that never arrives.
                    this.OnPropertyChanged("BUKEN_NO");
                }

            }
        }

        private Nullable<int> _HANYO_MEISHO_KBN;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> HANYO_MEISHO_KBN {
            get {
                return this._HANYO_MEISHO_KBN;
            }
            set {
                if ((this._HANYO_MEISHO_KBN != value)) {
                    this._HANYO_MEISHO_KBN = value;
                    this.OnPropertyChanged("HANYO_MEISHO_KBN");
                }

            }
        }

        private string _HANYO_NM;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HANYO_NM {
            get {
                return this._HANYO_NM;
            }
            set {
                // String != compares content, so an equal string built elsewhere raises nothing,
                // but null to "" counts as a change.
                if ((this._HANYO_NM != value)) {
                    this._HANYO_NM = value;
                    this.OnPropertyChanged("HANYO_NM");
                }

            }
        }

        private Nullable<decimal> _TEKOTSU_JURYO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TEKOTSU_JURYO {
            get {
                return this._TEKOTSU_JURYO;
            }
            set {
                // Decimal equality ignores scale: setting 1.00 over a stored 1.0 compares equal,
                // keeps 1.0 and raises no event.
                if ((this._TEKOTSU_JURYO != value)) {
                    this._TEKOTSU_JURYO = value;
                    this.OnPropertyChanged("TEKOTSU_JURYO");
                }
            }
        }

        private Nullable<decimal> _TEKOTSU_JURYO_HIRITSU;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TEKOTSU_JURYO_HIRITSU {
            get {
                return this._TEKOTSU_JURYO_HIRITSU;
            }
            set {
                if ((this._TEKOTSU_JURYO_HIRITSU != value)) {
                    this._TEKOTSU_JURYO_HIRITSU = value;
                    this.OnPropertyChanged("TEKOTSU_JURYO_HIRITSU");
                }
            }
        }

        private Nullable<decimal> _TEKOTSU_NOBEYUKA_KOUZAI;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TEKOTSU_NOBEYUKA_KOUZAI {
            get {
                return this._TEKOTSU_NOBEYUKA_KOUZAI;
            }
            set {
                if ((this._TEKOTSU_NOBEYUKA_KOUZAI != value)) {
                    this._TEKOTSU_NOBEYUKA_KOUZAI = value;
                    this.OnPropertyChanged("TEKOTSU_NOBEYUKA_KOUZAI");
                }
            }
        }
    }
}
