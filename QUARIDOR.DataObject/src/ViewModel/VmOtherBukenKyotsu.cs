/*
 * Carries the state for a screen that shows a database name, a collection of UdtBukenKanri
 * records, a tree of VmTree<VmTreeData> root nodes, a history of database connections and the
 * connection chosen for the next connect request. Each property writes its private field and calls
 * OnPropertyChanged with its own name only when the new value differs from the stored one. All
 * five properties carry DataMember, so together they make up the serialized form of the class.
 */
using System.Collections.ObjectModel;

using System.ComponentModel;

using System.Windows;

using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel {
    /// <summary>
    /// 他物件共通表示用ビューモデル
    /// </summary>
    [DataContract()]
    public class VmOtherBukenKyotsu : RcVmBase {

        #region private field

        private string _InstanceName;
        private ObservableCollection<UdtBukenKanri> _BukenKanri;
        private ObservableCollection<VmTree<VmTreeData>> _TreeInfo;
        private ObservableCollection<DObjDBConnectionInfo> _DBConnectHistory;
        private DObjDBConnectionInfo _SelectedDBCennection;
        #endregion

        #region public field

        /// <summary>
        /// DB名
        /// </summary>
        [DataMember()]
        public string InstanceName {
            get { return this._InstanceName; }
            set {
                // Strings compare by value, so an equal string from another instance skips the
                // notice, while null and the empty string count as different.
                if (value != this._InstanceName) {
                    this._InstanceName = value;
                    this.OnPropertyChanged("InstanceName");
                }
            }
        }

        /// <summary>
        /// 物件管理情報
        /// </summary>
        [DataMember()]
        public ObservableCollection<UdtBukenKanri> BukenKanri {
            get { return this._BukenKanri; }
            set {
                // ObservableCollection has no equality operator, so this compares references: a
                // new collection with the same items still notifies, while items added to the
                // current one never pass through this setter.
                if (value != this._BukenKanri) {
                    this._BukenKanri = value;
                    this.OnPropertyChanged("BukenKanri");
                }
            }
        }

        /// <summary>
        /// ツリー情報
        /// </summary>
        [DataMember()]
        public ObservableCollection<VmTree<VmTreeData>> TreeInfo {
            get { return this._TreeInfo; }
            set {
                if (value != this._TreeInfo) {
                    this._TreeInfo = value;
                    this.OnPropertyChanged("TreeInfo");
                }
            }
        }

        /// <summary>
        /// DB接続履歴
        /// </summary>
        [DataMember()]
        public ObservableCollection<DObjDBConnectionInfo> DBConnectHistory {
            get { return this._DBConnectHistory; }
            set {
                if (value != this._DBConnectHistory) {
                    this._DBConnectHistory = value;
                    this.OnPropertyChanged("DBConnectHistory");
                }
            }
        }

        /// <summary>
        /// 選択中のDB接続情報
        /// 画面からの接続指示実行時の、接続するDB情報を格納する
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfo SelectedDBCennection {
            get { return this._SelectedDBCennection; }
            set {
                // The literal must match the property name exactly as declared, or a listener
                // matching by name will not see the change.
                if (this._SelectedDBCennection != value) {
                    this._SelectedDBCennection = value;
                    this.OnPropertyChanged("SelectedDBCennection");
                }
            }
        }

        #endregion
        
    }
}
