/*
 * Holds one record's values as change-notifying properties that can be serialized as a data
 * contract. Each property is backed by its own private field and marked as a data member, so the
 * serializer reads and writes values through the getters and setters rather than the fields. Every
 * setter compares the incoming value with the stored one and, only when they differ, stores it and
 * then calls the inherited OnPropertyChanged with the property's own name, so re-assigning an
 * equal value is silent. The properties are independent of one another: none reads or updates
 * another field, and no call order is required.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    using System;
    using ZENRARIA.DataObject.Base;
    using System.Runtime.Serialization;

    /// <summary>
    /// クラス名: UdtHashiraLandaniaAll
    /// </summary>
    [DataContract]
    public class UdtHashiraLandaniaAll : KUserDataTypeBase
    {
        #region メンバ変数
        /// <summary>
        /// Every field starts as null, strings and nullable ints alike, and is assigned only inside
        /// its own property setter, so the stored value and the notifications raised for it never
        /// get out of step.
        /// </summary>
        private string _UPDATE_CD;
        private string _T_CD;
        private System.Nullable<int> _TORI_KEY;
        private System.Nullable<int> _HYOJI_JUN;
        private string _INPUT_KBN;
        private System.Nullable<int> _ROW_COLOR;
        private System.Nullable<int> _KUTAI_KBN_CD;
        private string _TORI_NM;
        private System.Nullable<int> _TORI_BAISU;
        private string _MAHASHIRA_KBN;
        private string _PLATE_CHUTO_SHIJI;
        private string _PLATE_CHUKYAKU_SHIJI;
        private string _MEMO;
        private System.Nullable<int> _SEQ;
        private System.Nullable<int> _LANDANIA_KEY;
        private string _KIGO;
        private string _BRIMENIX_CD_S;
        private string _BRIMENIX_CD_E;
        private System.Nullable<int> _KAIDAKA;
        private System.Nullable<int> _KISO_DAKA;
        private string _HARI_BUI_MOJI;
        private string _HARI_KIGO;
        private System.Nullable<int> _HARI_SEI_SUNPO;
        private string _KATASHU_CD_X_1;
        private string _KATASHU_CD_X_2;
        private string _KATASHU_CD_Y_1;
        private string _KATASHU_CD_Y_2;
        private string _KANZASHI_SHIJI;
        private System.Nullable<int> _PANEL_ZONE_TAKASA;
        private System.Nullable<int> _KOSHO_BUN_TAKASA;
        private string _SHUKEI_BRIMENIX_CD;
        private System.Nullable<int> _ID;
        private string _MEMO_H;
        #endregion メンバ変数

        #region プロパティ
        /// <summary>
        /// 名称：更新者ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            // The getter returns the field as it stands, with no defaulting, so callers of this
            // and every other property must be ready for null.
            get { return this._UPDATE_CD; }
            set
            {
                // String != compares contents, not references, so an equal string built elsewhere
                // raises nothing; null and the empty string count as different, so replacing null
                // with "" does store and notify.
                if (value != this._UPDATE_CD)
                {
                    this._UPDATE_CD = value;
                    // The literal must match the property name exactly; renaming the property
                    // without changing this string makes the notification name a property that
                    // does not exist.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// 名称：客先（積算先）ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string T_CD
        {
            get { return this._T_CD; }
            set
            {
                if (value != this._T_CD)
                {
                    this._T_CD = value;
                    this.OnPropertyChanged("T_CD");
                }
            }
        }

        /// <summary>
        /// 名称：取引先ｷｰ
        /// </summary>
        [DataMember]
        public System.Nullable<int> TORI_KEY
        {
            get { return this._TORI_KEY; }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal and null versus any
                // number as unequal: stored null with value 0 stores 0 and notifies, stored 5 with
                // value 5 does nothing, stored 5 with value null clears it and notifies.
                if (value != this._TORI_KEY)
                {
                    this._TORI_KEY = value;
                    // The field is assigned before this call, so anything OnPropertyChanged reads
                    // back from this object already sees the new value.
                    this.OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// 名称：設定用-表示順（取引先ｷｰ別）
        /// </summary>
        [DataMember]
        public System.Nullable<int> HYOJI_JUN
        {
            get { return this._HYOJI_JUN; }
            set
            {
                if (value != this._HYOJI_JUN)
                {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>
        /// 名称：設定用-入力区分（取引先ｷｰ別）
        /// </summary>
        [DataMember]
        public string INPUT_KBN
        {
            get { return this._INPUT_KBN; }
            set
            {
                // INPUT_KBN is compared as exact text, so values differing only in case, such as
                // "a" and "A", count as a change and notify.
                if (value != this._INPUT_KBN)
                {
                    this._INPUT_KBN = value;
                    this.OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        /// <summary>
        /// 名称：設定用-行色（取引先ｷｰ別）
        /// </summary>
        [DataMember]
        public System.Nullable<int> ROW_COLOR
        {
            get { return this._ROW_COLOR; }
            set
            {
                if (value != this._ROW_COLOR)
                {
                    this._ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        /// <summary>
        /// DataMember with no Name uses the property name as the serialized member name, so
        /// renaming KUTAI_KBN_CD changes the contract expected by whatever sends or receives this
        /// type.
        /// </summary>
        [DataMember]
        public System.Nullable<int> KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set
            {
                if (value != this._KUTAI_KBN_CD)
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 名称：取引先略名
        /// </summary>
        [DataMember]
        public string TORI_NM
        {
            get { return this._TORI_NM; }
            set
            {
                if (value != this._TORI_NM)
                {
                    this._TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }

        /// <summary>
        /// DataMember leaves IsRequired false, so input that omits TORI_BAISU deserializes without
        /// error and leaves this property null.
        /// </summary>
        [DataMember]
        public System.Nullable<int> TORI_BAISU
        {
            get { return this._TORI_BAISU; }
            set
            {
                if (value != this._TORI_BAISU)
                {
                    this._TORI_BAISU = value;
                    this.OnPropertyChanged("TORI_BAISU");
                }
            }
        }

        /// <summary>
        /// 名称：間柱扱い区分
        /// </summary>
        [DataMember]
        public string MAHASHIRA_KBN
        {
            get { return this._MAHASHIRA_KBN; }
            set
            {
                if (value != this._MAHASHIRA_KBN)
                {
                    this._MAHASHIRA_KBN = value;
                    this.OnPropertyChanged("MAHASHIRA_KBN");
                }
            }
        }

        /// <summary>
        /// With no Order set, DataContractSerializer writes these members in alphabetical order of
        /// their names, not in the order they are declared here.
        /// </summary>
        [DataMember]
        public string PLATE_CHUTO_SHIJI
        {
            get { return this._PLATE_CHUTO_SHIJI; }
            set
            {
                if (value != this._PLATE_CHUTO_SHIJI)
                {
                    this._PLATE_CHUTO_SHIJI = value;
                    this.OnPropertyChanged("PLATE_CHUTO_SHIJI");
                }
            }
        }

        [DataMember]
        public string PLATE_CHUKYAKU_SHIJI
        {
            get { return this._PLATE_CHUKYAKU_SHIJI; }
            set
            {
                if (value != this._PLATE_CHUKYAKU_SHIJI)
                {
                    this._PLATE_CHUKYAKU_SHIJI = value;
                    this.OnPropertyChanged("PLATE_CHUKYAKU_SHIJI");
                }
            }
        }

        /// <summary>
        /// 名称：備考
        /// </summary>
        [DataMember]
        public string MEMO
        {
            get { return this._MEMO; }
            set
            {
                if (value != this._MEMO)
                {
                    this._MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>
        /// 名称：順序
        /// </summary>
        [DataMember]
        public System.Nullable<int> SEQ
        {
            get { return this._SEQ; }
            set
            {
                if (value != this._SEQ)
                {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>
        /// No range check is made: zero, negative and null keys are all stored as given, and only
        /// equality with the current value decides whether anything happens.
        /// </summary>
        [DataMember]
        public System.Nullable<int> LANDANIA_KEY
        {
            get { return this._LANDANIA_KEY; }
            set
            {
                if (value != this._LANDANIA_KEY)
                {
                    // When DataContractSerializer reads this object it assigns each present member
                    // through its setter; since the field starts null, any non-null incoming value
                    // differs and raises OnPropertyChanged during deserialization.
                    this._LANDANIA_KEY = value;
                    this.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        /// <summary>
        /// 名称：記号
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get { return this._KIGO; }
            set
            {
                if (value != this._KIGO)
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 名称：階ｺｰﾄﾞ（S）
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return this._BRIMENIX_CD_S; }
            set
            {
                if (value != this._BRIMENIX_CD_S)
                {
                    // Strings are stored exactly as passed, with no trimming, case folding or
                    // length check, so " A" and "A" are distinct values and a change between them
                    // notifies.
                    this._BRIMENIX_CD_S = value;
                    this.OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        /// <summary>
        /// 名称：階ｺｰﾄﾞ（E）
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return this._BRIMENIX_CD_E; }
            set
            {
                if (value != this._BRIMENIX_CD_E)
                {
                    this._BRIMENIX_CD_E = value;
                    this.OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        /// <summary>
        /// 名称：（階高）
        /// </summary>
        [DataMember]
        public System.Nullable<int> KAIDAKA
        {
            get { return this._KAIDAKA; }
            set
            {
                if (value != this._KAIDAKA)
                {
                    // KAIDAKA is stored on its own; no other member is recalculated when it
                    // changes.
                    this._KAIDAKA = value;
                    this.OnPropertyChanged("KAIDAKA");
                }
            }
        }

        /// <summary>
        /// 名称：基礎高
        /// </summary>
        [DataMember]
        public System.Nullable<int> KISO_DAKA
        {
            get { return this._KISO_DAKA; }
            set
            {
                if (value != this._KISO_DAKA)
                {
                    this._KISO_DAKA = value;
                    this.OnPropertyChanged("KISO_DAKA");
                }
            }
        }

        [DataMember]
        public string HARI_BUI_MOJI
        {
            get { return this._HARI_BUI_MOJI; }
            set
            {
                if (value != this._HARI_BUI_MOJI)
                {
                    this._HARI_BUI_MOJI = value;
                    this.OnPropertyChanged("HARI_BUI_MOJI");
                }
            }
        }

        /// <summary>
        /// 名称：ﾊﾘ記号
        /// </summary>
        [DataMember]
        public string HARI_KIGO
        {
            get { return this._HARI_KIGO; }
            set
            {
                if (value != this._HARI_KIGO)
                {
                    this._HARI_KIGO = value;
                    this.OnPropertyChanged("HARI_KIGO");
                }
            }
        }

        /// <summary>
        /// HARI_SEI_SUNPO accepts any int; no unit, rounding or bounds are applied here.
        /// </summary>
        [DataMember]
        public System.Nullable<int> HARI_SEI_SUNPO
        {
            get { return this._HARI_SEI_SUNPO; }
            set
            {
                if (value != this._HARI_SEI_SUNPO)
                {
                    this._HARI_SEI_SUNPO = value;
                    this.OnPropertyChanged("HARI_SEI_SUNPO");
                }
            }
        }

        /// <summary>
        /// The four KATASHU_CD members are stored separately; setting one never touches or notifies
        /// for the other three, so callers needing them kept consistent must set each themselves.
        /// </summary>
        [DataMember]
        public string KATASHU_CD_X_1
        {
            get { return this._KATASHU_CD_X_1; }
            set
            {
                if (value != this._KATASHU_CD_X_1)
                {
                    this._KATASHU_CD_X_1 = value;
                    this.OnPropertyChanged("KATASHU_CD_X_1");
                }
            }
        }

        [DataMember]
        public string KATASHU_CD_X_2
        {
            get { return this._KATASHU_CD_X_2; }
            set
            {
                if (value != this._KATASHU_CD_X_2)
                {
                    this._KATASHU_CD_X_2 = value;
                    this.OnPropertyChanged("KATASHU_CD_X_2");
                }
            }
        }

        [DataMember]
        public string KATASHU_CD_Y_1
        {
            get { return this._KATASHU_CD_Y_1; }
            set
            {
                if (value != this._KATASHU_CD_Y_1)
                {
                    this._KATASHU_CD_Y_1 = value;
                    this.OnPropertyChanged("KATASHU_CD_Y_1");
                }
            }
        }

        [DataMember]
        public string KATASHU_CD_Y_2
        {
            get { return this._KATASHU_CD_Y_2; }
            set
            {
                if (value != this._KATASHU_CD_Y_2)
                {
                    this._KATASHU_CD_Y_2 = value;
                    this.OnPropertyChanged("KATASHU_CD_Y_2");
                }
            }
        }

        [DataMember]
        public string KANZASHI_SHIJI
        {
            get { return this._KANZASHI_SHIJI; }
            set
            {
                if (value != this._KANZASHI_SHIJI)
                {
                    this._KANZASHI_SHIJI = value;
                    this.OnPropertyChanged("KANZASHI_SHIJI");
                }
            }
        }

        /// <summary>
        /// 名称：ﾊﾟﾈﾙｿﾞｰﾝ高さ
        /// </summary>
        [DataMember]
        public System.Nullable<int> PANEL_ZONE_TAKASA
        {
            get { return this._PANEL_ZONE_TAKASA; }
            set
            {
                if (value != this._PANEL_ZONE_TAKASA)
                {
                    this._PANEL_ZONE_TAKASA = value;
                    // Notification happens once per actual change: assigning 7, 7, then 8 to a
                    // null property raises it for 7 and for 8 only, twice in all.
                    this.OnPropertyChanged("PANEL_ZONE_TAKASA");
                }
            }
        }

        /// <summary>
        /// As with the other int members, any int including zero and negatives is accepted; no
        /// bounds or relation to PANEL_ZONE_TAKASA is checked here.
        /// </summary>
        [DataMember]
        public System.Nullable<int> KOSHO_BUN_TAKASA
        {
            get { return this._KOSHO_BUN_TAKASA; }
            set
            {
                if (value != this._KOSHO_BUN_TAKASA)
                {
                    this._KOSHO_BUN_TAKASA = value;
                    this.OnPropertyChanged("KOSHO_BUN_TAKASA");
                }
            }
        }

        /// <summary>
        /// 名称：集計階ｺｰﾄﾞ
        /// </summary>
        [DataMember]
        public string SHUKEI_BRIMENIX_CD
        {
            get { return this._SHUKEI_BRIMENIX_CD; }
            set
            {
                if (value != this._SHUKEI_BRIMENIX_CD)
                {
                    // SHUKEI_BRIMENIX_CD is stored independently of BRIMENIX_CD_S and
                    // BRIMENIX_CD_E; nothing here derives it from them or keeps them in step.
                    this._SHUKEI_BRIMENIX_CD = value;
                    this.OnPropertyChanged("SHUKEI_BRIMENIX_CD");
                }
            }
        }

        /// <summary>
        /// ID gets no special treatment: it is freely settable like every other member, and
        /// changing it notifies under "ID" exactly as any other property does.
        /// </summary>
        [DataMember]
        public System.Nullable<int> ID
        {
            get { return this._ID; }
            set
            {
                if (value != this._ID)
                {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// MEMO_H and MEMO are separate fields with separate notifications; setting one leaves the
        /// other unchanged.
        /// </summary>
        [DataMember]
        public string MEMO_H
        {
            get { return this._MEMO_H; }
            set
            {
                if (value != this._MEMO_H)
                {
                    // Adding a new member means repeating the field, the DataMember attribute and
                    // this compare-store-notify sequence with the new name; without the attribute
                    // it is not serialized, and without the call no change is announced.
                    this._MEMO_H = value;
                    this.OnPropertyChanged("MEMO_H");
                }
            }
        }
        #endregion プロパティ
    }
}
