/*
 * Bindable key-value item holding a number, a name and a nullable overwrite flag. Each setter
 * stores the value and calls OnPropertyChanged with its own property name only when the new value
 * differs.
 */
namespace SOLREMEX.DataObject.ViewModel
{
    using ZENRARIA.DataObject.Base;
    using System.Runtime.Serialization;

    /// <summary>
    /// 型
    /// </summary>
    [DataContract]
    public class VmBukenGaiyoKeyValue : KViewModelBase
    {
        /// <summary>
        /// All three fields start null, so a fresh instance has no number, no name and an unset
        /// flag until something assigns them.
        /// </summary>
        private int? _BUKEN_NO = null;
        private string _BUKEN_NM = null;
        /// <summary>
        /// As a bool? this holds three states. A change from null to false counts as a change and
        /// raises OVER_WRITE_FLG, while false to false does not.
        /// </summary>
        private bool? _OVER_WRITE_FLG = null;
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public int? BUKEN_NO 
        { 
            get
            {
                return this._BUKEN_NO;
            }
            set
            {
                if (this._BUKEN_NO != value)
                {
                    this._BUKEN_NO = value;
                    this.OnPropertyChanged("BUKEN_NO");
                }
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public string BUKEN_NM 
        { 
            get
            {
                return this._BUKEN_NM;
            }
            set
            {
                if (this._BUKEN_NM != value)
                {
                    this._BUKEN_NM = value;
                    this.OnPropertyChanged("BUKEN_NM");
                }
            }
        }
        /// <summary>
        /// プロパティ
        /// </summary>
        [DataMember]
        public bool? OVER_WRITE_FLG 
        {
            get
            {
                return this._OVER_WRITE_FLG;
            }
            set
            {
                if (this._OVER_WRITE_FLG != value)
                {
                    this._OVER_WRITE_FLG = value;
                    this.OnPropertyChanged("OVER_WRITE_FLG");
                }
            }
        }
    }
}
