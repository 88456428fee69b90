/*
 * Pairs an integer category code with its display name; each property notifies only on an actual
 * change, and both are serialized as data members.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel {
    [DataContract()]
    public class VmTekinKubunInf : RcVmBase {
        // 適要領区分
        private int _TekinKubun;
        // 適要領名
        private string _TekiKubunNm;

        // プロパティ

        // 適要領区分
        [DataMember()]
        public int TekinKubun {
            get { return this._TekinKubun; }
            set {
                // An int field starts at 0, so assigning 0 to a fresh instance does not notify,
                // while assigning 0 after any other value does.
                if (value != this._TekinKubun) {
                    this._TekinKubun = value;
                    this.OnPropertyChanged("TekinKubun");
                }
            }
        }

        // 適要領名
        [DataMember()]
        public string TekiKubunNm {
            get { return this._TekiKubunNm; }
            set {
                if (value != this._TekiKubunNm) {
                    this._TekiKubunNm = value;
                    this.OnPropertyChanged("TekiKubunNm");
                }
            }
        }
    }
}
