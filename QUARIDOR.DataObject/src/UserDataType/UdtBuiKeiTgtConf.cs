/*
 * Holds four serializable values, a string KIJUN_CD and the nullable ints BUI_CD, KEI and
 * TGT_TYPE, each behind a private field whose setter stores only a differing value and then calls
 * OnPropertyChanged with the property name.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract]
    public class UdtBuiKeiTgtConf : KUserDataTypeBase
    {
        private string _KIJUN_CD;
        [DataMember]
        public string KIJUN_CD
        {
            set
            {
                // A null KIJUN_CD and an empty one compare as different, so switching between them
                // notifies.
                if (value != this._KIJUN_CD)
                {
                    this._KIJUN_CD = value;
                    OnPropertyChanged("KIJUN_CD");
                }
            }
            get { return this._KIJUN_CD; }
        }

        private Nullable<int> _BUI_CD;
        [DataMember]
        public Nullable<int> BUI_CD
        {
            set
            {
                if (value != this._BUI_CD)
                {
                    this._BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
            get { return this._BUI_CD; }
        }

        private Nullable<int> _KEI;
        [DataMember]
        public Nullable<int> KEI
        {
            set
            {
                if (value != this._KEI)
                {
                    this._KEI = value;
                    OnPropertyChanged("KEI");
                }
            }
            get { return this._KEI; }
        }

        /// <summary>
        /// TGT_TYPE accepts any int or null; no set of allowed values is checked here.
        /// </summary>
        private Nullable<int> _TGT_TYPE;
        [DataMember]
        public Nullable<int> TGT_TYPE
        {
            set
            {
                if (value != this._TGT_TYPE)
                {
                    this._TGT_TYPE = value;
                    OnPropertyChanged("TGT_TYPE");
                }
            }
            get { return this._TGT_TYPE; }
        }
    }
}
