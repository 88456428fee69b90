/*
 * Holds one record of integer and string values as a serializable data contract. Its public
 * properties are the serialized members, and their setters raise change notifications through the
 * inherited OnPropertyChanged. Each property reads and writes only its own private backing field,
 * so callers can set values in any order without one property affecting another. Every setter
 * compares the incoming value with the stored one and assigns and notifies only when they differ,
 * so assigning an equal value again does nothing. After the parameterless constructor runs, every
 * field is still null.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;


namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 開き基準情報ユーザデータタイプ
    /// </summary>
    [DataContract]
    public class UdtBrimenixKijunInf : KUserDataTypeBase
    {
        //----------------------------------
        // メンバ変数の定義
        //----------------------------------
                private Nullable<int> _BUKEN_NO;
                /// <summary>
                /// The backing fields carry no DataMember attribute, so the serializer reaches them
                /// only through the properties below, each of which is serialized under its own
                /// property name.
                /// </summary>
                private Nullable<int> _BRIMENIX_SEQ;
                /// <summary>
                /// String fields start as null, not empty, and the setters treat null and an empty
                /// string as two different values, so going from null to "" raises a notification.
                /// </summary>
                private string _SUICHOKU_BRIMENIX_CD;
                private string _SUICHOKU_BRIMENIX_NM;
                private string _SUIHEI_BRIMENIX_CD;
                private string _SUIHEI_BRIMENIX_NM;
                private Nullable<int> _KAIDAKA;
                private string _SUICHOKU_BRIMENIX_CON_KYODO_CD;
                private string _SUIHEI_BRIMENIX_CON_KYODO_CD;
                private Nullable<int> _MENSEKI;
                private Nullable<int> _G_SUNPO;
                private Nullable<int> _B_SUNPO;
                private Nullable<int> _SLAB_ATSU;
                private Nullable<int> _SEQ;


        

        //----------------------------------
        // プロパティの定義
        //----------------------------------
        /// <summary>
        /// 物件№
        /// </summary>
        [DataMember]
        public Nullable<int> BUKEN_NO
        {
            // Returns the field as it is, null included, so callers must check HasValue before
            // reading Value.
            get 
            {
                return _BUKEN_NO;
            }
            set 
            {
                // Nullable<int> inequality is lifted. Null against null compares equal, and null
                // against any number compares unequal. So a change from null to 0 notifies, and
                // setting null again while null is stored does not.
                if (this._BUKEN_NO != value)
                {
                    this._BUKEN_NO = value;
                    // Called only after the field holds the new value, so anything triggered here
                    // that reads BUKEN_NO back gets the new value. The string literal must be
                    // changed together with the property name if the property is ever renamed.
                    OnPropertyChanged("BUKEN_NO");
                }
                
            }
        }
        /// <summary>
        /// 階識別
        /// </summary>
        [DataMember]
        public Nullable<int> BRIMENIX_SEQ
        {
            get 
            {
                return _BRIMENIX_SEQ;
            }
            set 
            {
                // Same lifted comparison as BUKEN_NO, for example 3 to 3 stays silent and 3 to
                // null notifies.
                if (this._BRIMENIX_SEQ != value)
                {
                    this._BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
                
            }
        }
        /// <summary>
        /// 水直開区分
        /// </summary>
        [DataMember]
        public string SUICHOKU_BRIMENIX_CD
        {
            get 
            {
                return _SUICHOKU_BRIMENIX_CD;
            }
            set 
            {
                // String != compares contents ordinally. Assigning a different string instance
                // with the same characters raises nothing, while a change in case only, such as
                // "a" to "A", counts as a change and notifies.
                if (this._SUICHOKU_BRIMENIX_CD != value)
                {
                    this._SUICHOKU_BRIMENIX_CD = value;
                    OnPropertyChanged("SUICHOKU_BRIMENIX_CD");
                }
                
            }
        }
        /// <summary>
        /// 水直開区分名
        /// </summary>
        [DataMember]
        public string SUICHOKU_BRIMENIX_NM
        {
            get 
            {
                return _SUICHOKU_BRIMENIX_NM;
            }
            set 
            {
                if (this._SUICHOKU_BRIMENIX_NM != value)
                {
                    this._SUICHOKU_BRIMENIX_NM = value;
                    OnPropertyChanged("SUICHOKU_BRIMENIX_NM");
                }
                
            }
        }
        /// <summary>
        /// 水平開区分
        /// </summary>
        [DataMember]
        public string SUIHEI_BRIMENIX_CD
        {
            get 
            {
                return _SUIHEI_BRIMENIX_CD;
            }
            set 
            {
                if (this._SUIHEI_BRIMENIX_CD != value)
                {
                    this._SUIHEI_BRIMENIX_CD = value;
                    OnPropertyChanged("SUIHEI_BRIMENIX_CD");
                }
                
            }
        }
        /// <summary>
        /// 水平開区分名
        /// </summary>
        [DataMember]
        public string SUIHEI_BRIMENIX_NM
        {
            get 
            {
                return _SUIHEI_BRIMENIX_NM;
            }
            set 
            {
                if (this._SUIHEI_BRIMENIX_NM != value)
                {
                    this._SUIHEI_BRIMENIX_NM = value;
                    OnPropertyChanged("SUIHEI_BRIMENIX_NM");
                }
                
            }
        }
        /// <summary>
        /// 階高
        /// </summary>
        [DataMember]
        public Nullable<int> KAIDAKA
        {
            get 
            {
                return _KAIDAKA;
            }
            set 
            {
                // Only the value is stored; no range or sign check is made, so 0 and negative
                // numbers are accepted and notify like any other change.
                if (this._KAIDAKA != value)
                {
                    this._KAIDAKA = value;
                    OnPropertyChanged("KAIDAKA");
                }
                
            }
        }
        /// <summary>
        /// 水直開区分
        /// </summary>
        [DataMember]
        public string SUICHOKU_BRIMENIX_CON_KYODO_CD
        {
            get 
            {
                return _SUICHOKU_BRIMENIX_CON_KYODO_CD;
            }
            set 
            {
                // Independent of SUICHOKU_BRIMENIX_CD: setting this code neither changes nor
                // notifies that property, and the reverse also holds.
                if (this._SUICHOKU_BRIMENIX_CON_KYODO_CD != value)
                {
                    this._SUICHOKU_BRIMENIX_CON_KYODO_CD = value;
                    OnPropertyChanged("SUICHOKU_BRIMENIX_CON_KYODO_CD");
                }
                
            }
        }
        /// <summary>
        /// 水平開区分
        /// </summary>
        [DataMember]
        public string SUIHEI_BRIMENIX_CON_KYODO_CD
        {
            get 
            {
                return _SUIHEI_BRIMENIX_CON_KYODO_CD;
            }
            set 
            {
                if (this._SUIHEI_BRIMENIX_CON_KYODO_CD != value)
                {
                    this._SUIHEI_BRIMENIX_CON_KYODO_CD = value;
                    OnPropertyChanged("SUIHEI_BRIMENIX_CON_KYODO_CD");
                }
                
            }
        }
        /// <summary>
        /// 面積
        /// </summary>
        [DataMember]
        public Nullable<int> MENSEKI
        {
            get 
            {
                return _MENSEKI;
            }
            set 
            {
                // As with the other integer properties, no limit is checked here, and a change
                // from null to 0 notifies.
                if (this._MENSEKI != value)
                {
                    this._MENSEKI = value;
                    OnPropertyChanged("MENSEKI");
                }
                
            }
        }
        /// <summary>
        /// Ｇ線スパン
        /// </summary>
        [DataMember]
        public Nullable<int> G_SUNPO
        {
            get 
            {
                return _G_SUNPO;
            }
            set 
            {
                if (this._G_SUNPO != value)
                {
                    this._G_SUNPO = value;
                    OnPropertyChanged("G_SUNPO");
                }
                
            }
        }
        /// <summary>
        /// Ｂ線スパン
        /// </summary>
        [DataMember]
        public Nullable<int> B_SUNPO
        {
            get 
            {
                return _B_SUNPO;
            }
            set 
            {
                if (this._B_SUNPO != value)
                {
                    this._B_SUNPO = value;
                    OnPropertyChanged("B_SUNPO");
                }
                
            }
        }
        /// <summary>
        /// スラブ厚
        /// </summary>
        [DataMember]
        public Nullable<int> SLAB_ATSU
        {
            get 
            {
                return _SLAB_ATSU;
            }
            set 
            {
                if (this._SLAB_ATSU != value)
                {
                    this._SLAB_ATSU = value;
                    OnPropertyChanged("SLAB_ATSU");
                }
                
            }
        }
        /// <summary>
        /// 階SEQ
        /// </summary>
        [DataMember]
        public Nullable<int> SEQ
        {
            get 
            {
                return _SEQ;
            }
            set 
            {
                // SEQ and BRIMENIX_SEQ are separate values; changing one never updates or notifies
                // the other.
                if (this._SEQ != value)
                {
                    this._SEQ = value;
                    OnPropertyChanged("SEQ");
                }
                
            }
        }

        //----------------------------------
        // コンストラクタ
        //----------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UdtBrimenixKijunInf()
        {
        }
    }
}
