/*
 * Holds the data shown by one tree item: a name, a folder path and a drive, each stored in a
 * private field and announced through OnPropertyChanged only on change. Unlike the VmTree node
 * class it derives from KViewModelBase, and it serves as the T of VmTree<VmTreeData> in
 * VmOtherBukenKyotsu.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.ViewModel {
    /// <summary>
    /// ツリービュー内のデータにバインドされるクラス
    /// </summary>
    [DataContract()]
    public class VmTreeData : KViewModelBase {
        // 名前
        private string _Name;
        //フォルダパス
        private string _FolderPath;
        //Drive
        private string _Drive;
        
        /// <summary>
        /// 名前
        /// </summary>
        [DataMember()]
        public string Name {
            get { return this._Name; }
            set {
                if (this._Name != value) {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// フォルダパス
        /// </summary>
        [DataMember()]
        public string FolderPath {
            get { return this._FolderPath; }
            set {
                // Strings compare by value and ordinally, so a path differing only in letter case
                // counts as a change.
                if (this._FolderPath != value) {
                    this._FolderPath = value;
                    this.OnPropertyChanged("FolderPath");
                }
            }
        }

        /// <summary>
        /// ドライブ
        /// </summary>
        [DataMember()]
        public string Drive {
            get { return this._Drive; }
            set {
                // Drive is stored apart from FolderPath; setting the path does not fill or check
                // the drive, so both must be set.
                if (this._Drive != value) {
                    this._Drive = value;
                    this.OnPropertyChanged("Drive");
                }
            }
        }
    }
}
