/*
 * Carries a volume mount point with its total size and available free space as a data contract,
 * each setter calling the base OnPropertyChanged only when the assigned value differs from the
 * stored one.
 */
#region Additional Namespaces

using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;


#endregion Additional Namespaces

namespace QUARIDOR.DataObject.UserDataType
{
    [DataContract()]
    public class UdtDataCapacity : KUserDataTypeBase
    {
        #region メンバ


        private string _VOLUME_MOUNT_POINT;
        /// <summary>
        /// long? keeps null apart from 0, so an unset size stays distinct from a size of 0.
        /// </summary>
        private long? _TOTAL_SIZE;
        private long? _AVAILABLE_FREE_SPACE;

        #endregion

        #region プロパティ

        [DataMember()]
        public string VOLUME_MOUNT_POINT
        {
            get { return _VOLUME_MOUNT_POINT; }
            set { if (value != _VOLUME_MOUNT_POINT) { _VOLUME_MOUNT_POINT = value; OnPropertyChanged("VOLUME_MOUNT_POINT"); } }
        }


        [DataMember()]
        public long? TOTAL_SIZE
        {
            get { return _TOTAL_SIZE; }
            set { if (value != _TOTAL_SIZE) { _TOTAL_SIZE = value; OnPropertyChanged("TOTAL_SIZE"); } }
        }

        [DataMember()]
        public long? AVAILABLE_FREE_SPACE
        {
            get { return _AVAILABLE_FREE_SPACE; }
            // No check ties this value to TOTAL_SIZE; any value, even one above the total, is
            // stored as given.
            set { if (value != _AVAILABLE_FREE_SPACE) { _AVAILABLE_FREE_SPACE = value; OnPropertyChanged("AVAILABLE_FREE_SPACE"); } }
        }
        #endregion
    }
}
