/*
 * Holds two string codes, a nullable integer value and a nullable decimal length as a serializable
 * data contract. Each setter skips both the store and OnPropertyChanged when the value equals the
 * current one.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
    [DataContract]
    public class UdtFook : KUserDataTypeBase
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
                    OnPropertyChanged("KIJUN_CD");
                }
            }
        }
        private string _ZAI_CD;
        [DataMember]
        public string ZAI_CD
        {
            get { return _ZAI_CD; }
            set
            {
                // ZAI_CD is independent of KIJUN_CD; setting one neither checks nor notifies the
                // other.
                if (value != _ZAI_CD)
                {
                    _ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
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
                if (value != _KEI)
                {
                    _KEI = value;
                    OnPropertyChanged("KEI");
                }
            }
        }
        private decimal? _FOOK_LEN;
        /// <summary>
        /// フック長さ 
        /// </summary>
        [DataMember]
        public decimal? FOOK_LEN
        {
            get { return _FOOK_LEN; }
            set
            {
                // Decimal equality is by numeric value, so setting 1.00 over a stored 1.0 counts
                // as no change, keeps the stored 1.0 with its original scale, and notifies
                // nothing.
                if (value != _FOOK_LEN)
                {
                    _FOOK_LEN = value;
                    OnPropertyChanged("FOOK_LEN");
                }
            }
        }
        #endregion
    }
}
