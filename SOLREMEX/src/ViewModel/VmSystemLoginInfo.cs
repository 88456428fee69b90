/*
 * Bindable holder for a server name and a sequence of UdtSystemLoginInf entries. Each setter
 * raises OnPropertyChanged with its own name only when the new value differs.
 */
namespace SOLREMEX.DataObject.ViewModel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using SOLREMEX.DataObject.UserDataType;
    using ZENRARIA.DataObject.Base;
    using ZENRARIA.DataObject.UserDataType;

    /// <summary>
    /// システムドメイン情報
    /// </summary>
    [DataContract]
    public class VmSystemLoginInfo : KViewModelBase
    {
        private string _ServerName = null;

        /// <summary>
        /// The sequence is stored as given and never enumerated here. Because IEnumerable&lt;T&gt;
        /// is an interface, the setter compares references, so a new sequence with the same items
        /// still raises SystemLoginInfo.
        /// </summary>
        private IEnumerable<UdtSystemLoginInf> _SystemLoginInfo = null;

        [DataMember]
        public string ServerName
        {
            get
            {
                return this._ServerName;
            }
            set
            {
                // String != compares contents, so setting the same server name again raises
                // nothing.
                if (value != this._ServerName)
                {
                    this._ServerName = value;
                    this.OnPropertyChanged("ServerName");
                }
            }
        }

        /// <summary>
        /// 型
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSystemLoginInf> SystemLoginInfo
        {
            get
            {
                return this._SystemLoginInfo;
            }

            set
            {
                if (value != this._SystemLoginInfo)
                {
                    this._SystemLoginInfo = value;
                    this.OnPropertyChanged("SystemLoginInfo");
                }
            }
        }
    }
}
