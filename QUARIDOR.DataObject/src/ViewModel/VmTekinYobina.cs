/*
 * Bundles a collection of UdtTekinYobina rows with two sequences of VmComboBoxInfo entries for a
 * user control to read and update. Each setter stores the value and calls OnPropertyChanged only
 * when the reference differs from the stored one.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel {
    /// <summary>
    /// 適要領品間情報
    /// 適要領品間情報リストの情報を
    /// ユーザーコントロールで参照、更新するViewModel
    /// </summary>
    [DataContract()]
    public class VmTekinYobina : RcVmBase {

        // 品間情報
        private ObservableCollection<UdtTekinYobina> _TekinYobina;
        // 材種情報
        private IEnumerable<VmComboBoxInfo> _TekinZaishu;
        // 径級情報
        private IEnumerable<VmComboBoxInfo> _TekinKei;

        // プロパティ

        /// <summary>
        /// 品間情報
        /// </summary>
        [DataMember()]
        public ObservableCollection<UdtTekinYobina> TekinYobina {
            get { return this._TekinYobina; }
            set {
                if (value != this._TekinYobina) {
                    this._TekinYobina = value;
                    this.OnPropertyChanged("TekinYobina");
                }
            }
        }

        /// <summary>
        /// 材種情報
        /// </summary>
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> TekinZaishu {
            get { return this._TekinZaishu; }
            set {
                // IEnumerable offers no change notification of its own, so a combo box list bound
                // here updates only when a new sequence object is assigned; edits behind the same
                // reference never pass through this setter.
                if (value != this._TekinZaishu) {
                    this._TekinZaishu = value;
                    this.OnPropertyChanged("TekinZaishu");
                }
            }
        }

        /// <summary>
        /// 径級情報
        /// </summary>
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> TekinKei {
            get { return this._TekinKei; }
            set {
                // Same reference rule as TekinZaishu: reassigning the identical sequence object
                // skips the notification.
                if (value != this._TekinKei) {
                    this._TekinKei = value;
                    this.OnPropertyChanged("TekinKei");
                }
            }
        }
    }
}
