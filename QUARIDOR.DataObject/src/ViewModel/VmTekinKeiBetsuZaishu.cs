/*
 * Collects a three-state flag and four sequences, of UdtTekinKeiBetsuZaishu, UdtTekinZaishu,
 * UdtConKyodo and VmComboBoxInfo items, into one serializable view model. Every setter checks for
 * a different value before storing it and passing its property name to OnPropertyChanged.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract]
    public class VmTekinKeiBetsuZaishu : RcVmBase
    {
        private bool? _KokusaiFlg;
        private IEnumerable<UdtTekinKeiBetsuZaishu> _TekinKeiBetsuZaishu;
        private IEnumerable<UdtTekinZaishu> _TekinZaishu;
        private IEnumerable<UdtConKyodo> _ConKyodo;
        private IEnumerable<VmComboBoxInfo> _TekinKeiInf;

        #region プロパティ
        [DataMember]
        public bool? KokusaiFlg
        {
            get { return _KokusaiFlg; }
            set
            {
                // KokusaiFlg distinguishes null from false, so changing it from null to false
                // counts as a change and is stored and notified.
                if (value != _KokusaiFlg)
                {
                    _KokusaiFlg = value;
                    OnPropertyChanged("KokusaiFlg");
                }
            }
        }

        [DataMember]
        public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishu
        {
            get { return _TekinKeiBetsuZaishu; }
            set
            {
                // The four sequence properties compare object references. Two distinct lists
                // holding identical items still count as different, so the second assignment
                // raises a notification.
                if (value != _TekinKeiBetsuZaishu)
                {
                    _TekinKeiBetsuZaishu = value;
                    OnPropertyChanged("TekinKeiBetsuZaishu");
                }
            }
        }

        [DataMember]
        public IEnumerable<UdtTekinZaishu> TekinZaishu
        {
            get { return _TekinZaishu; }
            set
            {
                if (value != _TekinZaishu)
                {
                    _TekinZaishu = value;
                    OnPropertyChanged("TekinZaishu");
                }
            }
        }

        [DataMember]
        public IEnumerable<UdtConKyodo> ConKyodo
        {
            get { return _ConKyodo; }
            set
            {
                if (value != _ConKyodo)
                {
                    _ConKyodo = value;
                    OnPropertyChanged("ConKyodo");
                }
            }
        }

        [DataMember]
        public IEnumerable<VmComboBoxInfo> TekinKeiInf
        {
            get { return _TekinKeiInf; }
            set
            {
                if (value != _TekinKeiInf)
                {
                    // The field is written before OnPropertyChanged is called, so any handler
                    // reading TekinKeiInf during the notification already sees the new sequence.
                    _TekinKeiInf = value;
                    OnPropertyChanged("TekinKeiInf");
                }
            }
        }
        #endregion //プロパティ 
    }
}
