/*
 * Holds twelve wall add-on values in a data-contract object: a nullable integer key, reinforcement
 * names, nominal diameters, formula strings, pitches, and a minimum thickness. Each value sits in
 * a private field and is exposed through a [DataMember] property. Every setter compares the
 * incoming value with the stored one. Only when they differ does it store the value and call the
 * inherited OnPropertyChanged with the property's name as a literal string. Because the private
 * fields carry no [DataMember], serialization reads and writes through these properties, so
 * deserialization also runs the setters.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    /// <summary>
    /// 壁増し打ち基準
    /// </summary>
    [DataContract]
    public class UdtKabeMashiuchiKijun : KUserDataTypeBase
    {        
        /// <summary>
        /// キー
        /// </summary>
        private Nullable<Int32> _KEY;
		
        /// <summary>
        /// 竪筋名
        /// </summary>
        private string _TATEKIN_NM;
		
        /// <summary>
        /// 竪筋の呼び径
        /// </summary>
        private Nullable<Int32> _TATEKIN_KOTEI_KEI;
		
        /// <summary>
        /// 竪筋の定着長さ式
        /// </summary>
        private string _TATEKIN_TEI_LEN_SHIKI;
		
        /// <summary>
        /// 竪筋を照査すべき長さ
        /// </summary>
        private string _TATEKIN_TGT_LEN_SHIKI;
		
        /// <summary>
        /// 竪筋の配筋ピッチ
        /// </summary>
        private Nullable<Int32> _TATEKIN_HON_PITCH;
		
        /// <summary>
        /// 横筋名
        /// </summary>
        private string _YOKO_NM;
		
        /// <summary>
        /// 横筋の呼び径
        /// </summary>
        private Nullable<Int32> _YOKO_KOTEI_KEI;
		
        /// <summary>
        /// 横筋の定着長さ式
        /// </summary>
        private string _YOKO_TEI_LEN_SHIKI;
		
        /// <summary>
        /// 横筋を照査すべき長さ
        /// </summary>
        private string _YOKO_TGT_LEN_SHIKI;
		
        /// <summary>
        /// 横筋の配筋ピッチ
        /// </summary>
        private Nullable<Int32> _YOKO_HON_PITCH;
		
        /// <summary>
        /// 最小増し打ち厚さ
        /// </summary>
        private Nullable<Int32> _MIN_MASHI_ATSU;

        /// <summary>
        /// キー
        /// </summary>
        [DataMember]
        public Nullable<Int32> KEY
        {
            // Returns the stored field as is; it stays null until a setter or the deserializer
            // assigns a value.
            get
            {
                return _KEY;
            }
            // DataContractSerializer calls this setter when it reads a KEY member, so
            // deserializing a non-null key onto a fresh instance raises a notification.
            set
            {
                // The lifted Int32? comparison treats two nulls as equal and null against any
                // number as different: null to null is skipped, while null to 5 or 5 to 6 assigns
                // and notifies.
                if(value != _KEY)
                {
                    _KEY = value;
                    // The field is written before the call, so handlers that read KEY see the new
                    // value. The literal must match the property name exactly, or listeners
                    // receive a name that does not exist.
                    OnPropertyChanged("KEY");
                }
            }
        }
		

        /// <summary>
        /// 竪筋名
        /// </summary>
        [DataMember]
        public string TATEKIN_NM
        {
            get
            {
                return _TATEKIN_NM;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. A different instance
                // holding the same text raises nothing, but "abc" to "ABC" and null to "" both
                // count as changes.
                if(value != _TATEKIN_NM)
                {
                    _TATEKIN_NM = value;
                    OnPropertyChanged("TATEKIN_NM");
                }
            }
        }
		

        /// <summary>
        /// 竪筋の呼び径
        /// </summary>
        [DataMember]
        public Nullable<Int32> TATEKIN_KOTEI_KEI
        {
            get
            {
                return _TATEKIN_KOTEI_KEI;
            }
            set
            {
                // Same lifted nullable comparison as KEY, so clearing an already null diameter is
                // a no-op.
                if(value != _TATEKIN_KOTEI_KEI)
                {
                    _TATEKIN_KOTEI_KEI = value;
                    OnPropertyChanged("TATEKIN_KOTEI_KEI");
                }
            }
        }
		

        /// <summary>
        /// 竪筋の定着長さ式
        /// </summary>
        [DataMember]
        public string TATEKIN_TEI_LEN_SHIKI
        {
            get
            {
                return _TATEKIN_TEI_LEN_SHIKI;
            }
            set
            {
                // The formula text is not parsed or checked here; any string, including null or
                // empty, is stored when it differs.
                if(value != _TATEKIN_TEI_LEN_SHIKI)
                {
                    _TATEKIN_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("TATEKIN_TEI_LEN_SHIKI");
                }
            }
        }
		

        /// <summary>
        /// 竪筋を照査すべき長さ
        /// </summary>
        [DataMember]
        public string TATEKIN_TGT_LEN_SHIKI
        {
            get
            {
                return _TATEKIN_TGT_LEN_SHIKI;
            }
            set
            {
                // Same ordinal string comparison as TATEKIN_NM.
                if(value != _TATEKIN_TGT_LEN_SHIKI)
                {
                    _TATEKIN_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("TATEKIN_TGT_LEN_SHIKI");
                }
            }
        }
		

        /// <summary>
        /// 竪筋の配筋ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> TATEKIN_HON_PITCH
        {
            get
            {
                return _TATEKIN_HON_PITCH;
            }
            set
            {
                // No range check: zero or a negative pitch is accepted, because only equality is
                // tested.
                if(value != _TATEKIN_HON_PITCH)
                {
                    _TATEKIN_HON_PITCH = value;
                    OnPropertyChanged("TATEKIN_HON_PITCH");
                }
            }
        }
		

        /// <summary>
        /// 横筋名
        /// </summary>
        [DataMember]
        public string YOKO_NM
        {
            get
            {
                return _YOKO_NM;
            }
            set
            {
                // Same ordinal string comparison as TATEKIN_NM.
                if(value != _YOKO_NM)
                {
                    _YOKO_NM = value;
                    OnPropertyChanged("YOKO_NM");
                }
            }
        }
		

        /// <summary>
        /// 横筋の呼び径
        /// </summary>
        [DataMember]
        public Nullable<Int32> YOKO_KOTEI_KEI
        {
            get
            {
                return _YOKO_KOTEI_KEI;
            }
            set
            {
                if(value != _YOKO_KOTEI_KEI)
                {
                    _YOKO_KOTEI_KEI = value;
                    // Renaming this property means updating this literal as well, since it is not
                    // derived from the member name.
                    OnPropertyChanged("YOKO_KOTEI_KEI");
                }
            }
        }
		

        /// <summary>
        /// 横筋の定着長さ式
        /// </summary>
        [DataMember]
        public string YOKO_TEI_LEN_SHIKI
        {
            get
            {
                return _YOKO_TEI_LEN_SHIKI;
            }
            set
            {
                // Same ordinal comparison as the other formula strings; no validation.
                if(value != _YOKO_TEI_LEN_SHIKI)
                {
                    _YOKO_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("YOKO_TEI_LEN_SHIKI");
                }
            }
        }
		

        /// <summary>
        /// 横筋を照査すべき長さ
        /// </summary>
        [DataMember]
        public string YOKO_TGT_LEN_SHIKI
        {
            get
            {
                return _YOKO_TGT_LEN_SHIKI;
            }
            set
            {
                // Same ordinal string comparison as TATEKIN_NM.
                if(value != _YOKO_TGT_LEN_SHIKI)
                {
                    _YOKO_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("YOKO_TGT_LEN_SHIKI");
                }
            }
        }
		

        /// <summary>
        /// 横筋の配筋ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> YOKO_HON_PITCH
        {
            get
            {
                return _YOKO_HON_PITCH;
            }
            set
            {
                // Same lifted nullable comparison as TATEKIN_HON_PITCH; any integer or null is
                // accepted.
                if(value != _YOKO_HON_PITCH)
                {
                    _YOKO_HON_PITCH = value;
                    OnPropertyChanged("YOKO_HON_PITCH");
                }
            }
        }
		

        /// <summary>
        /// 最小増し打ち厚さ
        /// </summary>
        [DataMember]
        public Nullable<Int32> MIN_MASHI_ATSU
        {
            get
            {
                return _MIN_MASHI_ATSU;
            }
            set
            {
                // Null and 0 compare as different, so changing from null to 0 notifies. No lower
                // bound is enforced on the thickness.
                if(value != _MIN_MASHI_ATSU)
                {
                    _MIN_MASHI_ATSU = value;
                    OnPropertyChanged("MIN_MASHI_ATSU");
                }
            }
        }
    }
}
