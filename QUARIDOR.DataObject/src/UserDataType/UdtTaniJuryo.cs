/*
 * Holds two string codes, an integer and a decimal as a serializable data contract. Each setter
 * updates its private field and raises the inherited OnPropertyChanged only when the value
 * changes. Nothing here checks ranges or relations between the fields.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtTaniJuryo : KUserDataTypeBase
    {
        private String _KIJUN_CD;       // [KIJUN_CD]  
        private String _ZAI_CD;         // [ZAI_CD]  
        private Int32? _KEI;            // [KEI]  
        /// <summary>
        /// Nullable, so an unset value stays null instead of reading as 0.
        /// </summary>
        private Decimal? _JURYO;        // [JURYO]  

        /// <summary>
        /// [PropName:KIJUN_CD][DataType:String][Default:] KIJUN_CD 
        /// </summary>
        [DataMember]
        public String KIJUN_CD
        {
            get { return _KIJUN_CD; }
            set
            {
                if (value != _KIJUN_CD)
                {
                    _KIJUN_CD = value;
                    // Fires only on a real change in content, compared ordinally.
                    OnPropertyChanged("KIJUN_CD");
                }
            }
        }

        /// <summary>
        /// [PropName:ZAI_CD][DataType:String][Default:] ZAI_CD 
        /// </summary>
        [DataMember]
        public String ZAI_CD
        {
            get { return _ZAI_CD; }
            set
            {
                if (value != _ZAI_CD)
                {
                    _ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }

        /// <summary>
        /// [PropName:KEI][DataType:Int32?][Default:] KEI 
        /// </summary>
        [DataMember]
        public Int32? KEI
        {
            get { return _KEI; }
            set
            {
                if (value != _KEI)
                {
                    _KEI = value;
                    OnPropertyChanged("KEI");
                }
            }
        }

        /// <summary>
        /// [PropName:JURYO][DataType:Decimal?][Default:] JURYO 
        /// </summary>
        [DataMember]
        public Decimal? JURYO
        {
            get { return _JURYO; }
            set
            {
                // Compares by numeric value, so 2.50 over a stored 2.5 keeps 2.5 and does not
                // notify, while 2.5 to 2.6 does.
                if (value != _JURYO)
                {
                    _JURYO = value;
                    OnPropertyChanged("JURYO");
                }
            }
        }
    }
}
