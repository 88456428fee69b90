/*
 * Holds a string code and three nullable integers as a serializable data contract. Each setter
 * stores the value and calls the base class's OnPropertyChanged with the property's name only when
 * the new value differs from the stored one, so reassigning the current value is silent.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    /// <summary>
    /// Because of [DataContract], only the properties marked [DataMember] are serialized; the
    /// private backing fields carry no such mark.
    /// </summary>
    [DataContract]
    public class UdtBuiKeiTgtConf : KUserDataTypeBase
    {
        #region プロパティ 
        private string _KIJUN_CD;
        [DataMember]
        public string KIJUN_CD
        {
            get { return _KIJUN_CD; }
            set
            {
                if (value != _KIJUN_CD)
                {
                    _KIJUN_CD = value;
                    // The name is passed as a string literal, so renaming the property requires
                    // changing this text too.
                    OnPropertyChanged("KIJUN_CD");
                }
            }
        }
        private int? _BUI_CD;
        /// <summary>
        /// 部位コード 
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }
        private int? _KEI;
        /// <summary>
        /// 径 
        /// </summary>
        [DataMember]
        public int? KEI
        {
            get { return _KEI; }
            set
            {
                // Lifted nullable comparison: going from null to 5 counts as a change and
                // notifies, while null over null or 5 over 5 does not.
                if (value != _KEI)
                {
                    _KEI = value;
                    OnPropertyChanged("KEI");
                }
            }
        }
        private int? _TGT_TYPE;
        /// <summary>
        /// ﾀｲﾌﾟ 
        /// </summary>
        [DataMember]
        public int? TGT_TYPE
        {
            get { return _TGT_TYPE; }
            set
            {
                if (value != _TGT_TYPE)
                {
                    _TGT_TYPE = value;
                    OnPropertyChanged("TGT_TYPE");
                }
            }
        }
        #endregion
    }
}
