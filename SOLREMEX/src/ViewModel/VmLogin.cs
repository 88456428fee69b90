/*
 * Holds the instance name, user name and password entered for login as bindable strings, each
 * raising a change notification only when its text differs.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(ログイン情報)
    /// </summary>
    [DataContract]
    public class VmLogin : ZENRARIA.DataObject.Base.KViewModelBase
    {
        #region fields
        private string _InstanceName;
        private string _UserName;
        private string _Password;
        #endregion

        #region user viewmodel properties
        [DataMember]
        public string InstanceName
        {
            get { return _InstanceName; }
            set
            {
                // Only local state: unlike VmLoginDebug, these setters pass nothing on to any
                // shared object.
                if (_InstanceName != value)
                {
                    _InstanceName = value;
                    this.OnPropertyChanged("InstanceName");
                }
            }
        }

        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set
            {
                if (_UserName != value)
                {
                    _UserName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Marked DataMember like the other two, so the password text is part of this object's
        /// serialized data contract.
        /// </summary>
        [DataMember]
        public string Password
        {
            get { return _Password; }
            set
            {
                if (_Password != value)
                {
                    _Password = value;
                    this.OnPropertyChanged("Password");
                }
            }
        }
        #endregion
    }
}
