/*
 * Pairs a code string with a sequence of VmComboBoxInfo entries for a combo box; each setter
 * stores its value and notifies only on change, and both properties are serialized.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel {
    [DataContract()]
    public class VmTekinZaishuInput : RcVmBase {
        // 材積コード
        private string _ZaiCd;
        // 材種名適用エリア品間数コンボボックスアイテム
        private IEnumerable<VmComboBoxInfo> _DicTekinZaishuCmbItem;

        // プロパティ

        // 材積コード
        [DataMember()]
        public string ZaiCd {
            get { return this._ZaiCd; }
            set {
                // Compared by value, so entering the same code again does not notify.
                if (value != this._ZaiCd) {
                    this._ZaiCd = value;
                    this.OnPropertyChanged("ZaiCd");
                }
            }
        }

        // 材種名適用エリア品間数コンボボックスアイテム
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> DicTekinZaishuCmbItem {
            get { return this._DicTekinZaishuCmbItem; }
            set {
                // Compared by reference: a different sequence with identical entries still
                // notifies, and changes inside the current sequence never reach this setter.
                if (value != this._DicTekinZaishuCmbItem) {
                    this._DicTekinZaishuCmbItem = value;
                    this.OnPropertyChanged("DicTekinZaishuCmbItem");
                }
            }
        }
    }
}
