/*
 * Holds one display row of typed values as serializable properties on a partial class whose base
 * type supplies OnPropertyChanged. Each property pairs with a backing field. Its getter returns
 * the field as is. Its setter writes the field and then raises OnPropertyChanged with the
 * property's name, but only when the new value differs from the stored one. No property reads or
 * changes another, so callers can assign them in any order. The parameterless constructor makes no
 * assignments of its own.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;


namespace TELMETIA.DataObject.UserDataType
{
    public partial class UdtIOBukenInfDisp : KUserDataTypeBase
    {
        //----------------------------------
        // プロパティの定義
        //----------------------------------
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string UPDATE_PG
        {
            get 
            {
                // Returns the stored field with no conversion or formatting, and a read never
                // raises a notification.
                return _UPDATE_PG;
            }
            set 
            {
                // String != compares contents ordinally, so assigning an equal string held in a
                // different instance does nothing, while "a" over "A" counts as a change and
                // notifies.
                if (this._UPDATE_PG != value)
                {
                    // The field is written before the notification, so handlers that read
                    // UPDATE_PG in response already see the new value rather than the old one.
                    this._UPDATE_PG = value;
                    // The literal must match the property name exactly; if the property is renamed
                    // and this string is not, listeners keep receiving the old name.
                    OnPropertyChanged("UPDATE_PG");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<int> DISP_NO
        {
            get 
            {
                // Returns the nullable value without unwrapping it, so callers decide how to treat
                // a missing number.
                return _DISP_NO;
            }
            set 
            {
                // Lifted comparison on int?: null over null is equal and skipped, while 3 over
                // null or null over 3 is a change, so clearing the value also notifies.
                if (this._DISP_NO != value)
                {
                    this._DISP_NO = value;
                    OnPropertyChanged("DISP_NO");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<int> TEI_KAKERITSU_SEDAI_NO
        {
            get 
            {
                return _TEI_KAKERITSU_SEDAI_NO;
            }
            set 
            {
                // Assigning 2 over a stored 2 returns without touching the field or raising an
                // event, so repeated identical assignments stay silent.
                if (this._TEI_KAKERITSU_SEDAI_NO != value)
                {
                    this._TEI_KAKERITSU_SEDAI_NO = value;
                    OnPropertyChanged("TEI_KAKERITSU_SEDAI_NO");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string TEI_KAKERITSU_SEDAI_NM
        {
            get 
            {
                return _TEI_KAKERITSU_SEDAI_NM;
            }
            set 
            {
                // Null and the empty string are different values here: changing null to "" writes
                // the field and raises a notification.
                if (this._TEI_KAKERITSU_SEDAI_NM != value)
                {
                    this._TEI_KAKERITSU_SEDAI_NM = value;
                    OnPropertyChanged("TEI_KAKERITSU_SEDAI_NM");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<bool> BUNSEKI_HYO_HIKAKU_FLG
        {
            get 
            {
                return _BUNSEKI_HYO_HIKAKU_FLG;
            }
            set 
            {
                // All three states of bool? are distinct, so moving from null to false, or from
                // false to null, is treated as a change and notifies.
                if (this._BUNSEKI_HYO_HIKAKU_FLG != value)
                {
                    this._BUNSEKI_HYO_HIKAKU_FLG = value;
                    OnPropertyChanged("BUNSEKI_HYO_HIKAKU_FLG");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<bool> SHITAMI_GYOSHA_KENSAKU_FLG
        {
            get 
            {
                return _SHITAMI_GYOSHA_KENSAKU_FLG;
            }
            set 
            {
                if (this._SHITAMI_GYOSHA_KENSAKU_FLG != value)
                {
                    this._SHITAMI_GYOSHA_KENSAKU_FLG = value;
                    // Raised only after the field has actually changed; a setter that receives the
                    // current value returns without any event.
                    OnPropertyChanged("SHITAMI_GYOSHA_KENSAKU_FLG");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<decimal> GAIHEKI_MENSEKI
        {
            get 
            {
                return _GAIHEKI_MENSEKI;
            }
            set 
            {
                // Decimal equality ignores scale: assigning 12.50 over a stored 12.5 compares
                // equal, so the field keeps 12.5 in its original form and no event fires.
                if (this._GAIHEKI_MENSEKI != value)
                {
                    this._GAIHEKI_MENSEKI = value;
                    OnPropertyChanged("GAIHEKI_MENSEKI");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string SHITEN_NM
        {
            get 
            {
                return _SHITEN_NM;
            }
            set 
            {
                if (this._SHITEN_NM != value)
                {
                    this._SHITEN_NM = value;
                    // Raises only this property's name; changing SHITEN_NM does not touch or
                    // announce any other property of the row.
                    OnPropertyChanged("SHITEN_NM");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string MITSUMORIKI_KBN_NM
        {
            get 
            {
                return _MITSUMORIKI_KBN_NM;
            }
            set 
            {
                // Same compare, assign, notify shape as every other setter; adding a property this
                // way needs its backing field and its name literal changed together.
                if (this._MITSUMORIKI_KBN_NM != value)
                {
                    this._MITSUMORIKI_KBN_NM = value;
                    OnPropertyChanged("MITSUMORIKI_KBN_NM");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string CHAKO_NENGAPI_HYOGEN_KBN_NM
        {
            get 
            {
                return _CHAKO_NENGAPI_HYOGEN_KBN_NM;
            }
            set 
            {
                if (this._CHAKO_NENGAPI_HYOGEN_KBN_NM != value)
                {
                    this._CHAKO_NENGAPI_HYOGEN_KBN_NM = value;
                    // The name passed here is the only thing that tells listeners which of the
                    // many properties changed.
                    OnPropertyChanged("CHAKO_NENGAPI_HYOGEN_KBN_NM");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string KANSEI_NENGAPI_HYOGEN_KBN_NM
        {
            get 
            {
                return _KANSEI_NENGAPI_HYOGEN_KBN_NM;
            }
            set 
            {
                if (this._KANSEI_NENGAPI_HYOGEN_KBN_NM != value)
                {
                    this._KANSEI_NENGAPI_HYOGEN_KBN_NM = value;
                    OnPropertyChanged("KANSEI_NENGAPI_HYOGEN_KBN_NM");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string SAGYOJOKYO_KBN_NM
        {
            get 
            {
                return _SAGYOJOKYO_KBN_NM;
            }
            set 
            {
                if (this._SAGYOJOKYO_KBN_NM != value)
                {
                    this._SAGYOJOKYO_KBN_NM = value;
                    // Notification follows the assignment, so an exception thrown by a handler
                    // leaves the new value already stored.
                    OnPropertyChanged("SAGYOJOKYO_KBN_NM");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string KANMIN_NM
        {
            get 
            {
                return _KANMIN_NM;
            }
            set 
            {
                if (this._KANMIN_NM != value)
                {
                    this._KANMIN_NM = value;
                    OnPropertyChanged("KANMIN_NM");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<decimal> NAIBU_SHIAGEYUKA_MENSEKI_ATARI
        {
            get 
            {
                return _NAIBU_SHIAGEYUKA_MENSEKI_ATARI;
            }
            set 
            {
                // Zero and null are distinct: 0 over null notifies, while 0.00 over 0 compares
                // equal and is skipped without changing the stored scale.
                if (this._NAIBU_SHIAGEYUKA_MENSEKI_ATARI != value)
                {
                    this._NAIBU_SHIAGEYUKA_MENSEKI_ATARI = value;
                    OnPropertyChanged("NAIBU_SHIAGEYUKA_MENSEKI_ATARI");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<decimal> NAIBU_HABAKI_NOBEYUKA_MENSEKI_ATARI
        {
            get 
            {
                return _NAIBU_HABAKI_NOBEYUKA_MENSEKI_ATARI;
            }
            set 
            {
                // Compares the whole nullable value, so 1.5 over 1.50 is no change, but 1.5 over
                // 1.6 or over null is.
                if (this._NAIBU_HABAKI_NOBEYUKA_MENSEKI_ATARI != value)
                {
                    this._NAIBU_HABAKI_NOBEYUKA_MENSEKI_ATARI = value;
                    OnPropertyChanged("NAIBU_HABAKI_NOBEYUKA_MENSEKI_ATARI");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<decimal> NAIBU_KABE_NOBEYUKA_MENSEKI_ATARI
        {
            get 
            {
                return _NAIBU_KABE_NOBEYUKA_MENSEKI_ATARI;
            }
            set 
            {
                if (this._NAIBU_KABE_NOBEYUKA_MENSEKI_ATARI != value)
                {
                    // The field keeps whatever precision the caller passed; the setter neither
                    // rounds nor limits the range.
                    this._NAIBU_KABE_NOBEYUKA_MENSEKI_ATARI = value;
                    OnPropertyChanged("NAIBU_KABE_NOBEYUKA_MENSEKI_ATARI");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<decimal> NAIBU_TENJO_NOBEYUKA_MENSEKI_ATARI
        {
            get 
            {
                return _NAIBU_TENJO_NOBEYUKA_MENSEKI_ATARI;
            }
            set 
            {
                if (this._NAIBU_TENJO_NOBEYUKA_MENSEKI_ATARI != value)
                {
                    this._NAIBU_TENJO_NOBEYUKA_MENSEKI_ATARI = value;
                    // Each of these area properties announces only itself, so a listener tracking
                    // a total across them must subscribe to every name it needs.
                    OnPropertyChanged("NAIBU_TENJO_NOBEYUKA_MENSEKI_ATARI");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<decimal> NAIBU_MAWARIBUCHI_NOBEYUKA_MENSEKI_ATARI
        {
            get 
            {
                return _NAIBU_MAWARIBUCHI_NOBEYUKA_MENSEKI_ATARI;
            }
            set 
            {
                if (this._NAIBU_MAWARIBUCHI_NOBEYUKA_MENSEKI_ATARI != value)
                {
                    this._NAIBU_MAWARIBUCHI_NOBEYUKA_MENSEKI_ATARI = value;
                    OnPropertyChanged("NAIBU_MAWARIBUCHI_NOBEYUKA_MENSEKI_ATARI");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<decimal> GAIBU_SHIAGEYUKA_GAIHEKI_MENSEKI_ATARI
        {
            get 
            {
                return _GAIBU_SHIAGEYUKA_GAIHEKI_MENSEKI_ATARI;
            }
            set 
            {
                if (this._GAIBU_SHIAGEYUKA_GAIHEKI_MENSEKI_ATARI != value)
                {
                    this._GAIBU_SHIAGEYUKA_GAIHEKI_MENSEKI_ATARI = value;
                    // A serializer that writes through this setter takes the same compare and
                    // notify path as any other caller.
                    OnPropertyChanged("GAIBU_SHIAGEYUKA_GAIHEKI_MENSEKI_ATARI");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<decimal> GAIBU_HABAKI_GAIHEKIYUKA_MENSEKI_ATARI
        {
            get 
            {
                return _GAIBU_HABAKI_GAIHEKIYUKA_MENSEKI_ATARI;
            }
            set 
            {
                if (this._GAIBU_HABAKI_GAIHEKIYUKA_MENSEKI_ATARI != value)
                {
                    this._GAIBU_HABAKI_GAIHEKIYUKA_MENSEKI_ATARI = value;
                    OnPropertyChanged("GAIBU_HABAKI_GAIHEKIYUKA_MENSEKI_ATARI");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<decimal> GAIBU_KABE_GAIHEKI_MENSEKI_ATARI
        {
            get 
            {
                return _GAIBU_KABE_GAIHEKI_MENSEKI_ATARI;
            }
            set 
            {
                // A negative value is stored like any other, because nothing here checks sign or
                // range.
                if (this._GAIBU_KABE_GAIHEKI_MENSEKI_ATARI != value)
                {
                    this._GAIBU_KABE_GAIHEKI_MENSEKI_ATARI = value;
                    OnPropertyChanged("GAIBU_KABE_GAIHEKI_MENSEKI_ATARI");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<decimal> GAIBU_TENJO_GAIHEKI_MENSEKI_ATARI
        {
            get 
            {
                return _GAIBU_TENJO_GAIHEKI_MENSEKI_ATARI;
            }
            set 
            {
                // Equality follows decimal rules, so 3.0 and 3.000 are the same value and the
                // second assignment is ignored.
                if (this._GAIBU_TENJO_GAIHEKI_MENSEKI_ATARI != value)
                {
                    this._GAIBU_TENJO_GAIHEKI_MENSEKI_ATARI = value;
                    OnPropertyChanged("GAIBU_TENJO_GAIHEKI_MENSEKI_ATARI");
                }
                
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public Nullable<decimal> GAIBU_MAWARIBUCHI_GAIHEKI_MENSEKI_ATARI
        {
            get 
            {
                return _GAIBU_MAWARIBUCHI_GAIHEKI_MENSEKI_ATARI;
            }
            set 
            {
                // A value equal to the stored one, null included, leaves the field unchanged and
                // raises nothing.
                if (this._GAIBU_MAWARIBUCHI_GAIHEKI_MENSEKI_ATARI != value)
                {
                    this._GAIBU_MAWARIBUCHI_GAIHEKI_MENSEKI_ATARI = value;
                    // Last property of this part; the constructor below adds no assignments, so
                    // every value stays as held at construction until a caller or deserializer
                    // sets it.
                    OnPropertyChanged("GAIBU_MAWARIBUCHI_GAIHEKI_MENSEKI_ATARI");
                }
                
            }
        }

        //----------------------------------
        // コンストラクタ
        //----------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UdtIOBukenInfDisp()
        {
        }
    }

}
