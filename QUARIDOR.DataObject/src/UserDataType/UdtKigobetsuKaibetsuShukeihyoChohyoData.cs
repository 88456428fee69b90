/*
 * Holds one row of data for a report totaled by symbol and by floor. A row contains location and
 * part codes, classification strings, and several groups that each pair a type code, a material
 * code string and two diameter values. It also holds decimal quantity and length values, plus
 * counts and sort keys. It is a serializable object in which every property follows one pattern.
 * The getter returns a private field. The setter compares the new value with that field and, only
 * when they differ, stores it and then calls the base class's OnPropertyChanged with the
 * property's own name. No property reads or updates another, so values can be assigned in any
 * order, and anything never set stays null.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 記号別・階別集計表帳票用データのユーザー定義データタイプクラスです。
    /// </summary>
    [DataContract]
    public class UdtKigobetsuKaibetsuShukeihyoChohyoData : KUserDataTypeBase
    {
        /// <summary>
        /// 部位CDデータを設定・取得します。
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            get
            {
                // The getter returns the field without conversion, so a code that was never set is
                // seen as null, not 0.
                return this._BUI_CD;
            }

            set
            {
                // The lifted comparison means null over null is ignored, while null over 0 or 0
                // over null counts as a change and notifies.
                if (this._BUI_CD != value)
                {
                    this._BUI_CD = value;
                    // The name passed here is also the default data contract member name. Renaming
                    // the property changes both the serialized name and the name reported by the
                    // notification.
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 階SEQデータを設定・取得します。
        /// </summary>
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            get
            {
                // The getter has no side effects and can be read any number of times without
                // raising a notification.
                return this._BRIMENIX_SEQ;
            }

            set
            {
                // The check keeps a repeated assignment of the same floor sequence from raising
                // another notification.
                if (this._BRIMENIX_SEQ != value)
                {
                    this._BRIMENIX_SEQ = value;
                    // The store happens before this call, so a listener that reads BRIMENIX_SEQ
                    // already sees the new value.
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// 記号データを設定・取得します。
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get
            {
                return this._KIGO;
            }

            set
            {
                // Strings are compared by content, ordinally and case sensitively, so "B1" over
                // "b1" notifies, while an equal string in a new instance does not.
                if (value != this._KIGO)
                {
                    this._KIGO = value;
                    // The literal must be kept in step with the property name by hand, because
                    // nothing ties the two together.
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 部材CDデータを設定・取得します。
        /// </summary>
        [DataMember]
        public int? BUZAI_CD
        {
            get
            {
                // The part code is returned as stored, with no lookup or range applied.
                return this._BUZAI_CD;
            }

            set
            {
                // Any int is accepted, including 0 and negative values; only an equal value is
                // skipped.
                if (this._BUZAI_CD != value)
                {
                    this._BUZAI_CD = value;
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// コン協区分CDデータを設定・取得します。
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            get
            {
                return this._CON_KYODO_CD;
            }

            set
            {
                // Although this code is a string, it is compared as text, so "01" over "1" is a
                // change and notifies.
                if (value != this._CON_KYODO_CD)
                {
                    this._CON_KYODO_CD = value;
                    // Only this property's name is reported; the neighbouring classification
                    // fields are left untouched.
                    this.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 形状種別CDデータを設定・取得します。
        /// </summary>
        [DataMember]
        public string KATASHU_CD
        {
            get
            {
                return this._KATASHU_CD;
            }

            set
            {
                // Trailing spaces count, so "A " and "A" differ. Null and an empty string also
                // differ, so either one written over the other notifies.
                if (value != this._KATASHU_CD)
                {
                    this._KATASHU_CD = value;
                    this.OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// 摘要種別データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? TEKIN_TYPE
        {
            get
            {
                return this._TEKIN_TYPE;
            }

            set
            {
                // The type code is stored exactly as given; no other field in its group is checked
                // or adjusted.
                if (this._TEKIN_TYPE != value)
                {
                    this._TEKIN_TYPE = value;
                    this.OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }

        /// <summary>
        /// 材料記号データを設定・取得します。
        /// </summary>
        [DataMember]
        public string ZAI_CD
        {
            get
            {
                return this._ZAI_CD;
            }

            set
            {
                // When DataContractSerializer restores the object, it goes through this setter, so
                // the comparison also runs on incoming data.
                if (value != this._ZAI_CD)
                {
                    this._ZAI_CD = value;
                    this.OnPropertyChanged("ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 摘要径データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? TEKIN_KEI
        {
            get
            {
                return this._TEKIN_KEI;
            }

            set
            {
                if (this._TEKIN_KEI != value)
                {
                    // Once the value is known to differ, it replaces the stored one outright;
                    // there is no merging or accumulation.
                    this._TEKIN_KEI = value;
                    this.OnPropertyChanged("TEKIN_KEI");
                }
            }
        }

        /// <summary>
        /// ガス圧接径１データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? GASATSU_KEI_1
        {
            get
            {
                return this._GASATSU_KEI_1;
            }

            set
            {
                if (this._GASATSU_KEI_1 != value)
                {
                    // Setting the first gas pressure welding diameter never touches the second
                    // one; the two are stored and notified independently.
                    this._GASATSU_KEI_1 = value;
                    this.OnPropertyChanged("GASATSU_KEI_1");
                }
            }
        }

        /// <summary>
        /// ガス圧接径２データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? GASATSU_KEI_2
        {
            get
            {
                return this._GASATSU_KEI_2;
            }

            set
            {
                if (this._GASATSU_KEI_2 != value)
                {
                    // The second diameter may stay null while the first one holds a value, because
                    // nothing links them.
                    this._GASATSU_KEI_2 = value;
                    this.OnPropertyChanged("GASATSU_KEI_2");
                }
            }
        }

        /// <summary>
        /// 数量データを設定・取得します。
        /// </summary>
        [DataMember]
        public decimal? SURYO
        {
            get
            {
                // The quantity is returned as the decimal it was stored with, including its scale.
                return this._SURYO;
            }

            set
            {
                // Decimal comparison ignores scale. With 10 stored, assigning 10.0 counts as
                // equal, so the field keeps 10 and there is no notification; 10.5 would notify.
                if (this._SURYO != value)
                {
                    this._SURYO = value;
                    // Notification is raised only after the new quantity is in the field, so
                    // handlers never see the stale value.
                    this.OnPropertyChanged("SURYO");
                }
            }
        }

        /// <summary>
        /// 機械式摘要種別データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? KIKAISHIKI_TEKIN_TYPE
        {
            get
            {
                return this._KIKAISHIKI_TEKIN_TYPE;
            }

            set
            {
                // Null and 0 are different here, so clearing a type by assigning null after 0
                // notifies.
                if (this._KIKAISHIKI_TEKIN_TYPE != value)
                {
                    this._KIKAISHIKI_TEKIN_TYPE = value;
                    this.OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
                }
            }
        }

        /// <summary>
        /// 機械式材料記号データを設定・取得します。
        /// </summary>
        [DataMember]
        public string KIKAISHIKI_ZAI_CD
        {
            get
            {
                return this._KIKAISHIKI_ZAI_CD;
            }

            set
            {
                // The material code is compared as a case-sensitive string, without trimming or
                // normalisation.
                if (value != this._KIKAISHIKI_ZAI_CD)
                {
                    this._KIKAISHIKI_ZAI_CD = value;
                    this.OnPropertyChanged("KIKAISHIKI_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 機械式径１データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? KIKAISHIKI_KEI_1
        {
            get
            {
                return this._KIKAISHIKI_KEI_1;
            }

            set
            {
                if (this._KIKAISHIKI_KEI_1 != value)
                {
                    // The value is stored as an int, so a diameter never carries a fraction.
                    this._KIKAISHIKI_KEI_1 = value;
                    this.OnPropertyChanged("KIKAISHIKI_KEI_1");
                }
            }
        }

        /// <summary>
        /// 機械式径２データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? KIKAISHIKI_KEI_2
        {
            get
            {
                return this._KIKAISHIKI_KEI_2;
            }

            set
            {
                if (this._KIKAISHIKI_KEI_2 != value)
                {
                    // This property is independent of the matching properties in the other groups;
                    // assigning it updates only this field.
                    this._KIKAISHIKI_KEI_2 = value;
                    this.OnPropertyChanged("KIKAISHIKI_KEI_2");
                }
            }
        }

        /// <summary>
        /// 余接対象摘要種別データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? YOSETSU_TGT_TEKIN_TYPE
        {
            get
            {
                return this._YOSETSU_TGT_TEKIN_TYPE;
            }

            set
            {
                if (this._YOSETSU_TGT_TEKIN_TYPE != value)
                {
                    // The check repeats the same pattern as the other two type codes: an equal
                    // value, or null over null, is ignored.
                    this._YOSETSU_TGT_TEKIN_TYPE = value;
                    this.OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE");
                }
            }
        }

        /// <summary>
        /// 余接対象材料記号データを設定・取得します。
        /// </summary>
        [DataMember]
        public string YOSETSU_TGT_ZAI_CD
        {
            get
            {
                return this._YOSETSU_TGT_ZAI_CD;
            }

            set
            {
                if (value != this._YOSETSU_TGT_ZAI_CD)
                {
                    // The store happens first so that the getter and the notification agree on the
                    // current value.
                    this._YOSETSU_TGT_ZAI_CD = value;
                    this.OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 余接対象径１データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? YOSETSU_TGT_KEI_1
        {
            get
            {
                return this._YOSETSU_TGT_KEI_1;
            }

            set
            {
                if (this._YOSETSU_TGT_KEI_1 != value)
                {
                    // No range check is applied: 0 or a negative diameter is stored as given.
                    this._YOSETSU_TGT_KEI_1 = value;
                    this.OnPropertyChanged("YOSETSU_TGT_KEI_1");
                }
            }
        }

        /// <summary>
        /// 余接対象径２データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? YOSETSU_TGT_KEI_2
        {
            get
            {
                return this._YOSETSU_TGT_KEI_2;
            }

            set
            {
                if (this._YOSETSU_TGT_KEI_2 != value)
                {
                    // The second target diameter behaves like the first and is notified under its
                    // own name.
                    this._YOSETSU_TGT_KEI_2 = value;
                    this.OnPropertyChanged("YOSETSU_TGT_KEI_2");
                }
            }
        }

        /// <summary>
        /// 摘要長データを設定・取得します。
        /// </summary>
        [DataMember]
        public decimal? TEKIN_LEN
        {
            get
            {
                return this._TEKIN_LEN;
            }

            set
            {
                // As with the quantity, 0.5 over 0.50 counts as equal and is ignored, while null
                // over 0 counts as a change.
                if (this._TEKIN_LEN != value)
                {
                    this._TEKIN_LEN = value;
                    this.OnPropertyChanged("TEKIN_LEN");
                }
            }
        }

        /// <summary>
        /// 区隔区分CDデータを設定・取得します。
        /// </summary>
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get
            {
                return this._KUTAI_KBN_CD;
            }

            set
            {
                if (this._KUTAI_KBN_CD != value)
                {
                    // The division code is compared as a nullable integer, so only a real change
                    // of value notifies.
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// ＰＣ材区分CDデータを設定・取得します。
        /// </summary>
        [DataMember]
        public string PC_KBN_CD
        {
            get
            {
                return this._PC_KBN_CD;
            }

            set
            {
                if (value != this._PC_KBN_CD)
                {
                    // This PC code is a string. Leading zeros and spaces make values different, so
                    // "1" over "01" notifies.
                    this._PC_KBN_CD = value;
                    this.OnPropertyChanged("PC_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 部材CD集計順データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? BUZAI_CD_SHUKEI_JUN
        {
            get
            {
                return this._BUZAI_CD_SHUKEI_JUN;
            }

            set
            {
                // The sort-order value is stored as given; the object itself never sorts or
                // renumbers anything.
                if (this._BUZAI_CD_SHUKEI_JUN != value)
                {
                    this._BUZAI_CD_SHUKEI_JUN = value;
                    this.OnPropertyChanged("BUZAI_CD_SHUKEI_JUN");
                }
            }
        }

        /// <summary>
        /// 区隔数データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? KUTAI_COUNT
        {
            get
            {
                return this._KUTAI_COUNT;
            }

            set
            {
                // Negative or zero counts are accepted without checks; only an unchanged count is
                // skipped.
                if (this._KUTAI_COUNT != value)
                {
                    this._KUTAI_COUNT = value;
                    this.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }

        /// <summary>
        /// ＰＣ材区分数データを設定・取得します。
        /// </summary>
        [DataMember]
        public int? RCPC_COUNT
        {
            get
            {
                return this._RCPC_COUNT;
            }

            set
            {
                // The count is compared and stored independently of the PC code above it; nothing
                // keeps the two consistent.
                if (this._RCPC_COUNT != value)
                {
                    this._RCPC_COUNT = value;
                    this.OnPropertyChanged("RCPC_COUNT");
                }
            }
        }

        /// <summary>
        /// 部位並びSEQを設定・取得します。
        /// </summary>
        [DataMember]
        public int? SORT_BUI_SEQ
        {
            get
            {
                return this._SORT_BUI_SEQ;
            }

            set
            {
                // The part sort sequence is compared like the other nullable integers, so null
                // over a number notifies.
                if (this._SORT_BUI_SEQ != value)
                {
                    this._SORT_BUI_SEQ = value;
                    // The literal matches the property name. It is the last notification in this
                    // class, and every other property passes its own name the same way.
                    this.OnPropertyChanged("SORT_BUI_SEQ");
                }
            }
        }

        /// <summary>
        /// 部位CDを格納するフィールドです。
        /// </summary>
        private int? _BUI_CD;

        /// <summary>
        /// 階SEQを格納するフィールドです。
        /// </summary>
        private int? _BRIMENIX_SEQ;

        /// <summary>
        /// 記号を格納するフィールドです。
        /// </summary>
        private string _KIGO;

        /// <summary>
        /// 部材CDを格納するフィールドです。
        /// </summary>
        private int? _BUZAI_CD;

        /// <summary>
        /// コン協区分CDを格納するフィールドです。
        /// </summary>
        private string _CON_KYODO_CD;

        /// <summary>
        /// 形状種別CDを格納するフィールドです。
        /// </summary>
        private string _KATASHU_CD;

        /// <summary>
        /// 摘要種別を格納するフィールドです。
        /// </summary>
        private int? _TEKIN_TYPE;

        /// <summary>
        /// 材料記号を格納するフィールドです。
        /// </summary>
        private string _ZAI_CD;

        /// <summary>
        /// 摘要径を格納するフィールドです。
        /// </summary>
        private int? _TEKIN_KEI;

        /// <summary>
        /// ガス圧接径１を格納するフィールドです。
        /// </summary>
        private int? _GASATSU_KEI_1;

        /// <summary>
        /// ガス圧接径２を格納するフィールドです。
        /// </summary>
        private int? _GASATSU_KEI_2;

        /// <summary>
        /// 数量を格納するフィールドです。
        /// </summary>
        private decimal? _SURYO;

        /// <summary>
        /// 機械式摘要種別を格納するフィールドです。
        /// </summary>
        private int? _KIKAISHIKI_TEKIN_TYPE;

        /// <summary>
        /// 機械式材料記号を格納するフィールドです。
        /// </summary>
        private string _KIKAISHIKI_ZAI_CD;

        /// <summary>
        /// 機械式径１を格納するフィールドです。
        /// </summary>
        private int? _KIKAISHIKI_KEI_1;

        /// <summary>
        /// 機械式径２を格納するフィールドです。
        /// </summary>
        private int? _KIKAISHIKI_KEI_2;

        /// <summary>
        /// 余接対象摘要種別を格納するフィールドです。
        /// </summary>
        private int? _YOSETSU_TGT_TEKIN_TYPE;

        /// <summary>
        /// 余接対象材料記号を格納するフィールドです。
        /// </summary>
        private string _YOSETSU_TGT_ZAI_CD;

        /// <summary>
        /// 余接対象径１を格納するフィールドです。
        /// </summary>
        private int? _YOSETSU_TGT_KEI_1;

        /// <summary>
        /// 余接対象径２を格納するフィールドです。
        /// </summary>
        private int? _YOSETSU_TGT_KEI_2;

        /// <summary>
        /// 摘要長を格納するフィールドです。
        /// </summary>
        private decimal? _TEKIN_LEN;

        /// <summary>
        /// 区隔区分CDを格納するフィールドです。
        /// </summary>
        private int? _KUTAI_KBN_CD;

        /// <summary>
        /// ＰＣ材区分CDを格納するフィールドです。
        /// </summary>
        private string _PC_KBN_CD;

        /// <summary>
        /// 部材CD集計順を格納するフィールドです。
        /// </summary>
        private int? _BUZAI_CD_SHUKEI_JUN;

        /// <summary>
        /// 区隔数を格納するフィールドです。
        /// </summary>
        private int? _KUTAI_COUNT;

        /// <summary>
        /// ＰＣ材区分数を格納するフィールドです。
        /// </summary>
        private int? _RCPC_COUNT;

        /// <summary>
        /// 部位並びSEQを格納するフィールドです。
        /// </summary>
        private int? _SORT_BUI_SEQ;
    }
}
