/*
 * Carries a volume's mount point and two sizes as a data-contract object, using the same
 * compare-then-notify setters: a value is stored, and OnPropertyChanged is called with the
 * property name, only when it differs from the current one.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ディレブの情報
    /// </summary>
    [DataContractAttribute()]
    public class UdtDataCapacity : KUserDataTypeBase
    {
        //ルート
        private String _VOLUME_MOUNT_POINT;
        [DataMember]
        public String VOLUME_MOUNT_POINT
        {
            get { return _VOLUME_MOUNT_POINT; }
            set
            {
                if(value != _VOLUME_MOUNT_POINT)
                {
                    _VOLUME_MOUNT_POINT = value;
                    OnPropertyChanged("VOLUME_MOUNT_POINT");
                }
            }
        }

        //全容量
        private Int64? _TOTAL_SIZE;
        [DataMember]
        public Int64? TOTAL_SIZE
        {
            get { return _TOTAL_SIZE; }
            set
            {
                Int64? newVal = value;
                Int64? oldVal = _TOTAL_SIZE;
                // Null and 0 are different values here, so a size of 0 replacing an unset null
                // still notifies.
                if (newVal != oldVal)
                {
                    _TOTAL_SIZE = value;
                    OnPropertyChanged("TOTAL_SIZE");
                }
            }
        }

        //空き容量
        private Int64? _AVAILABLE_FREE_SPACE;
        [DataMember]
        public Int64? AVAILABLE_FREE_SPACE
        {
            get { return _AVAILABLE_FREE_SPACE; }
            set
            {
                Int64? newVal = value;
                Int64? oldVal = _AVAILABLE_FREE_SPACE;
                // Each size is set on its own, and nothing here ties this value to TOTAL_SIZE.
                if (newVal != oldVal)
                {
                    _AVAILABLE_FREE_SPACE = value;
                    OnPropertyChanged("AVAILABLE_FREE_SPACE");
                }
            }
        }
    }
}
