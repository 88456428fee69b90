/*
 * Holds a server name and a sequence of login entries for serialization. Each setter stores the
 * value and calls OnPropertyChanged only when the new value differs from the stored one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract()]
    public class VmSystemLoginInfo:RcVmBase
    {
        /// <summary>サーバ取得</summary>
        private string _ServerName;
        [DataMember()]
        public string ServerName
        {
            get { return _ServerName; }
            set
            {
                // The name is compared by content, so assigning the same server name again does
                // not notify.
                if (value != _ServerName)
                {
                    _ServerName = value;
                    OnPropertyChanged($"{nameof(ServerName)}");
                }
            }
        }

        private IEnumerable<UdtSystemLoginInfo> _SystemLoginInfo;
        [DataMember()]
        public IEnumerable<UdtSystemLoginInfo> SystemLoginInfo
        {
            get { return _SystemLoginInfo; }
            set
            {
                // The sequence is compared by reference, so only assigning a different instance
                // notifies; changing entries inside it does not.
                if (value != _SystemLoginInfo)
                {
                    _SystemLoginInfo = value;
                    OnPropertyChanged($"{nameof(SystemLoginInfo)}");
                }
            }
        }
    }
}
