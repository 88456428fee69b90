/*
 * Generic tree node for binding a hierarchical view: Tree holds the node's data of type T,
 * IsExpanded and IsSelected hold view state, and Children holds child nodes of the same VmTree<T>
 * type, so a tree is built by nesting instances. The three state properties notify only on change,
 * while Tree is an automatic property that calls nothing when set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.ViewModel {
    /// <summary>
    /// ツリービューの階層項目1つ1つにバインドされるベースクラス
    /// </summary>
    /// <typeparam name="T">プロパティにバインドされるデータの型</typeparam>
    [DataContract()]
    public class VmTree<T> : RcVmBase {
        private bool _IsExpanded;
        private bool _IsSelected;
        private IEnumerable<VmTree<T>> _Children;

        // ビュー項目にバインドされるデータ
        [DataMember()]
        public T Tree { get; set; }
        // 展開の状態
        [DataMember()]
        public bool IsExpanded {
            get { return this._IsExpanded; }
            set {
                if (value != this._IsExpanded) {
                    this._IsExpanded = value;
                    this.OnPropertyChanged("IsExpanded");
                }
            }
        }
        // 選択状態
        [DataMember()]
        public bool IsSelected {
            get { return this._IsSelected; }
            set {
                if (value != this._IsSelected) {
                    this._IsSelected = value;
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }
        // 子項目
        [DataMember()]
        public IEnumerable<VmTree<T>> Children {
            get { return this._Children; }
            set {
                // Compared by reference; replacing the child sequence notifies, but adding to it
                // in place does not pass through here.
                if (value != this._Children) {
                    this._Children = value;
                    this.OnPropertyChanged("Children");
                }
            }
        }
    }
}
