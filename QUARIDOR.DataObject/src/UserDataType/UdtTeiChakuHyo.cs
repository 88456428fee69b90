/*
 * Holds one row of CALC_KIJUN_CD, CON_KYODO_CD and ZAI_CD codes plus nullable TYPE, KBAI and LEN
 * figures for levels L1 to L4 and several KBAI-only levels, as a data contract whose public
 * properties are all DataMembers. Each property's getter returns its private backing field. Each
 * setter stores the value and calls the base class's OnPropertyChanged with the property's own
 * name, but only when the new value differs under the type's != operator. No member reads another,
 * so properties can be set in any order, and nothing here is derived or validated.
 */
using System;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 定着平帳表マスター
    /// </summary>
    [DataContract]
    public class UdtTeiChakuHyo : KUserDataTypeBase
    {
        /// <summary>
        /// The three code strings are compared in their setters by content, not by reference, so
        /// assigning an equal string built elsewhere keeps the stored instance and raises no
        /// notification.
        /// </summary>
        private string _CALC_KIJUN_CD;

        private string _CON_KYODO_CD;
                
        private string _ZAI_CD;
                
        /// <summary>
        /// L1 to L4 each have the same TYPE (int), KBAI (int) and LEN (decimal) triple, and all
        /// start as null; the setters treat null as different from 0, so setting 0 on a new object
        /// does store it and raise a change.
        /// </summary>
        private Nullable<int> _L1_TYPE;
                
        private Nullable<int> _L1_KBAI;
        
        /// <summary>
        /// LEN values are decimal, whose == ignores trailing zeros: with 1.5 stored, assigning 1.50
        /// counts as equal, so the field keeps 1.5 with its original scale and nothing is notified.
        /// </summary>
        private Nullable<decimal> _L1_LEN;
        
        private Nullable<int> _L2_TYPE;
        
        private Nullable<int> _L2_KBAI;
        
        private Nullable<decimal> _L2_LEN;
        
        private Nullable<int> _L3_TYPE;
        
        private Nullable<int> _L3_KBAI;
        
        private Nullable<decimal> _L3_LEN;
        
        private Nullable<int> _L4_TYPE;
        
        private Nullable<int> _L4_KBAI;
        
        private Nullable<decimal> _L4_LEN;
        
        /// <summary>
        /// Only L4 carries the extra AND_KBAI and AND_LEN pair, stored alongside its plain KBAI and
        /// LEN rather than in place of them.
        /// </summary>
        private Nullable<int> _L4_AND_KBAI;
        
        private Nullable<decimal> _L4_AND_LEN;
        
        /// <summary>
        /// L1H, L2H, L3H, LA and LB hold a KBAI alone, with no TYPE or LEN counterpart.
        /// </summary>
        private Nullable<int> _L1H_KBAI;
        
        private Nullable<int> _L2H_KBAI;
        
        private Nullable<int> _L3H_KBAI;
        
        private Nullable<int> _LA_KBAI;
        
        private Nullable<int> _LB_KBAI;

        /// <summary>
        /// With no Name or Order on the DataMember, the property name becomes the serialized member
        /// name, so renaming a property changes the contract; DataContractSerializer writes these
        /// members in alphabetical order, not in declaration order.
        /// </summary>
        [DataMember]
        public string CALC_KIJUN_CD
        {
            get { return this._CALC_KIJUN_CD; }
            // The literal passed to OnPropertyChanged is not checked by the compiler, so it must
            // be changed together with the property name whenever a property is renamed.
            set { if (value != this._CALC_KIJUN_CD) { this._CALC_KIJUN_CD = value; OnPropertyChanged("CALC_KIJUN_CD"); } }
        }

        [DataMember]
        public string CON_KYODO_CD
        {
            get { return this._CON_KYODO_CD; }
            set { if (value != this._CON_KYODO_CD) { this._CON_KYODO_CD = value; OnPropertyChanged("CON_KYODO_CD"); } }
        }
                
        [DataMember]
        public string ZAI_CD
        {
            get { return this._ZAI_CD; }
            set { if (value != this._ZAI_CD) { this._ZAI_CD = value; OnPropertyChanged("ZAI_CD"); } }
        }
        
        [DataMember]
        public Nullable<int> L1_TYPE
        {
            get { return this._L1_TYPE; }
            // With the lifted != on Nullable<int>, null to null is no change, while null to 0 or 0
            // to null is a change, and only a change updates the field and notifies.
            set { if (value != this._L1_TYPE) { this._L1_TYPE = value; OnPropertyChanged("L1_TYPE"); } }
        }

        [DataMember]
        public Nullable<int> L1_KBAI
        {
            get { return this._L1_KBAI; }
            set { if (value != this._L1_KBAI) { this._L1_KBAI = value; OnPropertyChanged("L1_KBAI"); } }
        }
        
        [DataMember]
        public Nullable<decimal> L1_LEN
        {
            get { return this._L1_LEN; }
            set { if (value != this._L1_LEN) { this._L1_LEN = value; OnPropertyChanged("L1_LEN"); } }
        }

        [DataMember]
        public Nullable<int> L2_TYPE
        {
            get { return this._L2_TYPE; }
            set { if (value != this._L2_TYPE) { this._L2_TYPE = value; OnPropertyChanged("L2_TYPE"); } }
        }
        
        [DataMember]
        public Nullable<int> L2_KBAI
        {
            get { return this._L2_KBAI; }
            set { if (value != this._L2_KBAI) { this._L2_KBAI = value; OnPropertyChanged("L2_KBAI"); } }
        }
        
        [DataMember]
        public Nullable<decimal> L2_LEN
        {
            get { return this._L2_LEN; }
            set { if (value != this._L2_LEN) { this._L2_LEN = value; OnPropertyChanged("L2_LEN"); } }
        }

        [DataMember]
        public Nullable<int> L3_TYPE
        {
            get { return this._L3_TYPE; }
            set { if (value != this._L3_TYPE) { this._L3_TYPE = value; OnPropertyChanged("L3_TYPE"); } }
        }
        
        [DataMember]
        public Nullable<int> L3_KBAI
        {
            get { return this._L3_KBAI; }
            set { if (value != this._L3_KBAI) { this._L3_KBAI = value; OnPropertyChanged("L3_KBAI"); } }
        }
        
        [DataMember]
        public Nullable<decimal> L3_LEN
        {
            get { return this._L3_LEN; }
            set { if (value != this._L3_LEN) { this._L3_LEN = value; OnPropertyChanged("L3_LEN"); } }
        }

        [DataMember]
        public Nullable<int> L4_TYPE
        {
            get { return this._L4_TYPE; }
            set { if (value != this._L4_TYPE) { this._L4_TYPE = value; OnPropertyChanged("L4_TYPE"); } }
        }
        
        [DataMember]
        public Nullable<int> L4_KBAI
        {
            get { return this._L4_KBAI; }
            set { if (value != this._L4_KBAI) { this._L4_KBAI = value; OnPropertyChanged("L4_KBAI"); } }
        }
        
        [DataMember]
        public Nullable<decimal> L4_LEN
        {
            get { return this._L4_LEN; }
            set { if (value != this._L4_LEN) { this._L4_LEN = value; OnPropertyChanged("L4_LEN"); } }
        }

        [DataMember]
        public Nullable<int> L4_AND_KBAI
        {
            get { return this._L4_AND_KBAI; }
            set { if (value != this._L4_AND_KBAI) { this._L4_AND_KBAI = value; OnPropertyChanged("L4_AND_KBAI"); } }
        }
        
        [DataMember]
        public Nullable<decimal> L4_AND_LEN
        {
            get { return this._L4_AND_LEN; }
            set { if (value != this._L4_AND_LEN) { this._L4_AND_LEN = value; OnPropertyChanged("L4_AND_LEN"); } }
        }

        [DataMember]
        public Nullable<int> L1H_KBAI
        {
            get { return this._L1H_KBAI; }
            set { if (value != this._L1H_KBAI) { this._L1H_KBAI = value; OnPropertyChanged("L1H_KBAI"); } }
        }

        [DataMember]
        public Nullable<int> L2H_KBAI
        {
            get { return this._L2H_KBAI; }
            set { if (value != this._L2H_KBAI) { this._L2H_KBAI = value; OnPropertyChanged("L2H_KBAI"); } }
        }

        [DataMember]
        public Nullable<int> L3H_KBAI
        {
            get { return this._L3H_KBAI; }
            set { if (value != this._L3H_KBAI) { this._L3H_KBAI = value; OnPropertyChanged("L3H_KBAI"); } }
        }

        [DataMember]
        public Nullable<int> LA_KBAI
        {
            get { return this._LA_KBAI; }
            set { if (value != this._LA_KBAI) { this._LA_KBAI = value; OnPropertyChanged("LA_KBAI"); } }
        }

        [DataMember]
        public Nullable<int> LB_KBAI
        {
            get { return this._LB_KBAI; }
            // Deserialization assigns through these setters, so each member that arrives with a
            // non-null value runs the same change check and notification as a caller's set.
            set { if (value != this._LB_KBAI) { this._LB_KBAI = value; OnPropertyChanged("LB_KBAI"); } }
        }
    }
}
