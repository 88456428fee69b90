/*
 * Holds one row of values as a serializable data contract, with each field exposed through a
 * property marked for serialization. Every setter compares the incoming value with the stored one
 * and, only when they differ, stores it and then calls the inherited OnPropertyChanged with the
 * property's name. Unchanged assignments therefore raise nothing.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 建具帳表マスター
    /// </summary>
    [DataContract]
    public class UdtTateguList : KUserDataTypeBase
    {                
        private string _UPDATE_CD;

        /// <summary>
        /// The nullable int fields keep "no value" (null) apart from 0, so a cleared value and a
        /// real zero stay distinct.
        /// </summary>
        private Nullable<int> _KEY;

        private Nullable<int> _SEQ;

        private string _KIGO;

        private Nullable<int> _TATEGU_KEIJO_TYPE;

        private Nullable<int> _SUNPO_W;

        private Nullable<int> _SUNPO_H;

        private Nullable<int> _SUNPO_A;

        private Nullable<int> _SUNPO_B;

        private Nullable<int> _ROW_COLOR;

        private Nullable<int> _HYOJI_JUN;
        
        /// <summary>
        /// DataMember sits on the properties rather than the fields, so deserialization goes
        /// through the setters and can raise change notices for values that differ from the
        /// defaults.
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get { return this._UPDATE_CD; }
            // String != compares contents, so assigning an equal string held in another instance
            // stores nothing and raises no notice. The field is written before OnPropertyChanged,
            // so handlers read the new value.
            set { if (value != this._UPDATE_CD) { this._UPDATE_CD = value; OnPropertyChanged("UPDATE_CD"); } }
        }

        [DataMember]
        public Nullable<int> KEY
        {
            get { return this._KEY; }
            // Lifted != on int? treats null as unequal to any number: null to 5 notifies, while
            // null to null or 5 to 5 does not.
            set { if (value != this._KEY) { this._KEY = value; OnPropertyChanged("KEY"); } }
        }

        [DataMember]
        public Nullable<int> SEQ
        {
            get { return this._SEQ; }
            set { if (value != this._SEQ) { this._SEQ = value; OnPropertyChanged("SEQ"); } }
        }

        [DataMember]
        public string KIGO
        {
            get { return this._KIGO; }
            set { if (value != this._KIGO) { this._KIGO = value; OnPropertyChanged("KIGO"); } }
        }

        [DataMember]
        public Nullable<int> TATEGU_KEIJO_TYPE
        {
            get { return this._TATEGU_KEIJO_TYPE; }
            set { if (value != this._TATEGU_KEIJO_TYPE) { this._TATEGU_KEIJO_TYPE = value; OnPropertyChanged("TATEGU_KEIJO_TYPE"); } }
        }

        [DataMember]
        public Nullable<int> SUNPO_W
        {
            get { return this._SUNPO_W; }
            set { if (value != this._SUNPO_W) { this._SUNPO_W = value; OnPropertyChanged("SUNPO_W"); } }
        }

        [DataMember]
        public Nullable<int> SUNPO_H
        {
            get { return this._SUNPO_H; }
            set { if (value != this._SUNPO_H) { this._SUNPO_H = value; OnPropertyChanged("SUNPO_H"); } }
        }

        [DataMember]
        public Nullable<int> SUNPO_A
        {
            get { return this._SUNPO_A; }
            set { if (value != this._SUNPO_A) { this._SUNPO_A = value; OnPropertyChanged("SUNPO_A"); } }
        }

        [DataMember]
        public Nullable<int> SUNPO_B
        {
            get { return this._SUNPO_B; }
            set { if (value != this._SUNPO_B) { this._SUNPO_B = value; OnPropertyChanged("SUNPO_B"); } }
        }

        [DataMember]
        public Nullable<int> ROW_COLOR
        {
            get { return this._ROW_COLOR; }
            set { if (value != this._ROW_COLOR) { this._ROW_COLOR = value; OnPropertyChanged("ROW_COLOR"); } }
        }

        [DataMember]
        public Nullable<int> HYOJI_JUN
        {
            get { return this._HYOJI_JUN; }
            // Follows the same compare, store, notify order as every other setter.
            set { if (value != this._HYOJI_JUN) { this._HYOJI_JUN = value; OnPropertyChanged("HYOJI_JUN"); } }
        }
    }
}
