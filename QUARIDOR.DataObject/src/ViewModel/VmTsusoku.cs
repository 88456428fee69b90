/*
 * Pairs a UdtTsusoku record with a sequence of VmComboBoxInfo entries for a combo box; each setter
 * notifies only when the assigned value differs from the stored one, and both are serialized.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel {
    [DataContract()]
    public class VmTsusoku : RcVmBase {
        // 通則情報
        private UdtTsusoku _Tsusoku;
        // 適要領径コンボボックスアイテム
        private IEnumerable<VmComboBoxInfo> _TekinKeiInf;

        // プロパティ

        // 通則情報
        [DataMember()]
        public UdtTsusoku Tsusoku {
            get { return this._Tsusoku; }
            set {
                if (value != this._Tsusoku) {
                    this._Tsusoku = value;
                    this.OnPropertyChanged("Tsusoku");
                }
            }
        }

        // 適要領径コンボボックスアイテム
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> TekinKeiInf {
            get { return this._TekinKeiInf; }
            set {
                // Compared by reference; only assigning a new sequence object notifies, since a
                // sequence has no change notice of its own.
                if (this._TekinKeiInf != value) {
                    this._TekinKeiInf = value;
                    this.OnPropertyChanged("TekinKeiInf");
                }
            }
        }
    }
}
