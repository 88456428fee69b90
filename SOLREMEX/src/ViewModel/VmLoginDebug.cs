/*
 * Binds debug login settings and forwards every change straight into the shared
 * DObjClientUserInfo.Instance, so other code reading that instance sees the values as they are
 * typed. The constructor prepares the shared instance first: it ensures a DBConnection exists and
 * replaces the user and selected entries with new empty ones. Connection values go into
 * info.DBConnection, and the rest go onto info itself.
 */
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(DEBUG用ログイン情報)
    /// </summary>
    [global::System.Runtime.Serialization.DataContract]
	public class VmLoginDebug : ZENRARIA.DataObject.Base.KViewModelBase
	{
        #region fields
        private DObjClientUserInfo info;

        private string _WebServiceProviderUrl;
        private string _WebServiceServerName;
        private string _InstanceName;
        private string _UserName;
        private string _Password;
        private int? _CompanyOptionIdentifier;
        #endregion

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public VmLoginDebug()
        {
            // Every VmLoginDebug gets this same object, so all instances write into the same
            // state.
            info = DObjClientUserInfo.Instance;

            // Singletonデザインパターンの為
            if (info.DBConnection == null)
            { info.DBConnection = new DObjDBConnectionInfo(); }

            // Unlike DBConnection, these two are replaced unconditionally, so creating a
            // VmLoginDebug clears any user info and selection the shared instance already held.
            info.SystemUserInfo = new UdtMstUserInf();
            info.SelectedBuken = new UdtBukenKanri();
        }
        #endregion

        #region user properties
        [global::System.Runtime.Serialization.DataMember]
		public string WebServiceProviderUrl
		{
			get{ return _WebServiceProviderUrl; }
			set
			{
				// Forwarding happens only on a change. The local fields start null, so assigning
				// null to a new instance leaves the shared value as it was. The getters return the
				// local copy, which can differ from the shared one if other code changes it.
				if (_WebServiceProviderUrl != value)
				{
					_WebServiceProviderUrl = value;
					OnPropertyChanged("WebServiceProviderUrl");
					info.WebServiceProviderUrl = value;
				}
			}
		}

        [global::System.Runtime.Serialization.DataMember]
        public string WebServiceServerName
        {
            get { return _WebServiceServerName; }
            set
            {
                if (_WebServiceServerName != value)
                {
                    _WebServiceServerName = value;
                    OnPropertyChanged("WebServiceServerName");
                    info.WebServiceServerName = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember]
        public string InstanceName
        {
            get { return _InstanceName; }
            set
            {
                if (_InstanceName != value)
                {
                    _InstanceName = value;
                    OnPropertyChanged("InstanceName");
                    // Relies on DBConnection being non-null, which the constructor ensures unless
                    // other code resets it.
                    info.DBConnection.InstanceName = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember]
        public string UserName
        {
            get { return _UserName; }
            set
            {
                if (_UserName != value)
                {
                    _UserName = value;
                    OnPropertyChanged("UserName");
                    info.DBConnection.UserName = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember]
        public string Password
        {
            get { return _Password; }
            set
            {
                if (_Password != value)
                {
                    _Password = value;
                    OnPropertyChanged("Password");
                    info.DBConnection.Password = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember]
        public int? CompanyOptionIdentifier
        {
            get { return _CompanyOptionIdentifier; }
            set
            {
                if (_CompanyOptionIdentifier != value)
                {
                    _CompanyOptionIdentifier = value;
                    OnPropertyChanged("CompanyOptionIdentifier");
                    info.CompanyOptionIdentifier = value;
                }
            }
        }

        /// <summary>
        /// Pass-through to the shared object, with no local field, no DataMember and no change
        /// notification.
        /// </summary>
        public UdtMstUserInf SystemUserInfo { get { return info.SystemUserInfo; } }

        public UdtBukenKanri SelectedBuken { get { return info.SelectedBuken; } set { info.SelectedBuken = value; } }
        #endregion
    }
}
