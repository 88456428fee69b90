/*
 * Holds one record of nullable integer codes, two decimal amounts, two string codes and a flag as
 * a serializable data contract. Each setter stores its value in a private field and calls the
 * inherited OnPropertyChanged, but only when the new value differs from the stored one, so a
 * repeated assignment is silent. Unset fields stay null, which is distinct from 0, false or an
 * empty string.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// The serialization attributes sit on the properties, not the fields, so a
    /// DataContractSerializer goes through the setters and raises one notification for each
    /// incoming non-null value.
    /// </summary>
    [DataContract]
    public class UdtSogoKozoRatioShukei : KUserDataTypeBase
    {
        /// <summary>
        /// The fields are written only through the setters below; writing a field directly would
        /// skip the change notification.
        /// </summary>
        private Int32? _BUI_CD;             // [部位コード]  
        private Int32? _BRIMENIX_SEQ;            // [階SEQ]  
        private Int32? _BUZAI_CD;           // [部材コード]  
        private Int32? _RENBAN;             // [連番]  
        private Decimal? _SURYO;            // [数量]  
        private Decimal? _TEKIN_LEN;        // [鉄筋長さ]  
        private Int32? _KUTAI_KBN_CD;       // [躯体区分コード]  
        private String _PC_KBN_CD;          // [ＰＣ区分コード]  
        private String _PC_KBN_CD_SUB;      // [ＰＣ区分コードサブ]  
        private Boolean? _KOZO_DOMA_FLG;    // [構造土間フラグ]  
        private Int32? _BRIMENIX_SEQ_MOTO;       // [階SEQ_元]  

        /// <summary>
        /// [PropName:BUI_CD][DataType:Int32?][Default:] 部位コード 
        /// </summary>
        [DataMember]
        public Int32? BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                // The lifted Int32? comparison treats null against null as equal and returns
                // quietly, while null against 0 differs, so both setting 0 and clearing to null
                // notify.
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    // This string must match the property name exactly, or listeners bound to
                    // BUI_CD never hear the change.
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// [PropName:BRIMENIX_SEQ][DataType:Int32?][Default:] 階SEQ 
        /// </summary>
        [DataMember]
        public Int32? BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set
            {
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// [PropName:BUZAI_CD][DataType:Int32?][Default:] 部材コード 
        /// </summary>
        [DataMember]
        public Int32? BUZAI_CD
        {
            get { return _BUZAI_CD; }
            set
            {
                if (value != _BUZAI_CD)
                {
                    _BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }

        /// <summary>
        /// [PropName:RENBAN][DataType:Int32?][Default:] 連番 
        /// </summary>
        [DataMember]
        public Int32? RENBAN
        {
            get { return _RENBAN; }
            set
            {
                if (value != _RENBAN)
                {
                    _RENBAN = value;
                    OnPropertyChanged("RENBAN");
                }
            }
        }

        /// <summary>
        /// [PropName:SURYO][DataType:Decimal?][Default:] 数量 
        /// </summary>
        [DataMember]
        public Decimal? SURYO
        {
            get { return _SURYO; }
            set
            {
                // Decimal equality compares numeric value, not scale: with 1.0 stored, assigning
                // 1.00 counts as unchanged, so 1.0 is kept and nothing is raised.
                if (value != _SURYO)
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }

        /// <summary>
        /// [PropName:TEKIN_LEN][DataType:Decimal?][Default:] 鉄筋長さ 
        /// </summary>
        [DataMember]
        public Decimal? TEKIN_LEN
        {
            get { return _TEKIN_LEN; }
            set
            {
                if (value != _TEKIN_LEN)
                {
                    _TEKIN_LEN = value;
                    OnPropertyChanged("TEKIN_LEN");
                }
            }
        }

        /// <summary>
        /// [PropName:KUTAI_KBN_CD][DataType:Int32?][Default:] 躯体区分コード 
        /// </summary>
        [DataMember]
        public Int32? KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// [PropName:PC_KBN_CD][DataType:String][Default:] ＰＣ区分コード 
        /// </summary>
        [DataMember]
        public String PC_KBN_CD
        {
            get { return _PC_KBN_CD; }
            set
            {
                // String != compares contents ordinally, so an equal string from another instance
                // is ignored, but null and "" differ and notify.
                if (value != _PC_KBN_CD)
                {
                    _PC_KBN_CD = value;
                    OnPropertyChanged("PC_KBN_CD");
                }
            }
        }

        /// <summary>
        /// [PropName:PC_KBN_CD_SUB][DataType:String][Default:] ＰＣ区分コードサブ 
        /// </summary>
        [DataMember]
        public String PC_KBN_CD_SUB
        {
            get { return _PC_KBN_CD_SUB; }
            set
            {
                if (value != _PC_KBN_CD_SUB)
                {
                    _PC_KBN_CD_SUB = value;
                    OnPropertyChanged("PC_KBN_CD_SUB");
                }
            }
        }

        /// <summary>
        /// [PropName:KOZO_DOMA_FLG][DataType:Boolean?][Default:] 構造土間フラグ 
        /// </summary>
        [DataMember]
        public Boolean? KOZO_DOMA_FLG
        {
            get { return _KOZO_DOMA_FLG; }
            set
            {
                // Boolean? has three states, so moving from null to false notifies and unset stays
                // distinct from false.
                if (value != _KOZO_DOMA_FLG)
                {
                    _KOZO_DOMA_FLG = value;
                    OnPropertyChanged("KOZO_DOMA_FLG");
                }
            }
        }

        /// <summary>
        /// [PropName:BRIMENIX_SEQ_MOTO][DataType:Int32?][Default:] 階SEQ_元 
        /// </summary>
        [DataMember]
        public Int32? BRIMENIX_SEQ_MOTO
        {
            get { return _BRIMENIX_SEQ_MOTO; }
            set
            {
                if (value != _BRIMENIX_SEQ_MOTO)
                {
                    // Stored independently of BRIMENIX_SEQ; nothing here keeps the two in step.
                    _BRIMENIX_SEQ_MOTO = value;
                    OnPropertyChanged("BRIMENIX_SEQ_MOTO");
                }
            }
        }
    }
}
