/*
 * Carries a title and a comment text as a two-member data contract; each setter stores the value
 * and calls OnPropertyChanged only when the new string differs from the old under case-sensitive
 * ordinal comparison, and either member may stay null.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    using ZENRARIA.DataObject.Base;
    using System;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    public class UdtGaiyoComment : KUserDataTypeBase {
        
        private string _TITLE;
        
        private string _COMMENT;
        
        [DataMemberAttribute()]
        public string TITLE {
            get {
                return this._TITLE;
            }
            set {
                if ((string.Equals(this._TITLE, value) != true)) {
                    this._TITLE = value;
                    this.OnPropertyChanged("TITLE");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string COMMENT {
            get {
                return this._COMMENT;
            }
            set {
                if ((string.Equals(this._COMMENT, value) != true)) {
                    this._COMMENT = value;
                    this.OnPropertyChanged("COMMENT");
                }
            }
        }
    }
}
