/*
 * Carries the three text fields of the Login screen (InstanceName, UserName and Password) as one
 * data contract. Each setter compares using string equality and calls OnPropertyChanged only when
 * the text actually changes, so setting the same text again notifies nothing.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// [Login]プロパティの定義
    /// </summary>
    [DataContract]
    public class VmLogin : RcVmBase
    {
        #region インスタンス変数

        /// <summary>
        /// インスタンス名
        /// </summary>
        private string _InstanceName;
        [DataMember]
        public string InstanceName
        {
            get { return _InstanceName; }
            set
            {
                if (value != _InstanceName)
                {
                    _InstanceName = value;
                    OnPropertyChanged("InstanceName");
                }
            }
        }

        /// <summary>
        /// ユーザ名
        /// </summary>
        private string _UserName;
        [DataMember]
        public string UserName
        {
            get { return _UserName; }
            set
            {
                // A change to one field never notifies for the others, since each setter names
                // only its own property.
                if (value != _UserName)
                {
                    _UserName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// パスワード
        /// </summary>
        private string _Password;
        [DataMember]
        public string Password
        {
            get { return _Password; }
            set
            {
                // Null and empty differ here: changing a null password to an empty string raises a
                // notification, while repeating the same text does not.
                if (value != _Password)
                {
                    _Password = value;
                    OnPropertyChanged("Password");
                }
            }
        }

        #endregion

    }
}
