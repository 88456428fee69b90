/*
 * Wraps one item of type T as a node of a tree the screen binds to, with expansion and selection
 * flags and child nodes of the same type, so nodes nest to any depth. The flag and child setters
 * tell the screen through OnPropertyChanged only when the stored value differs, while the item
 * itself changes without any notice.
 */
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace TELMETIA.DataObject.ViewModel
{
    /// <summary>
    /// VMツリータイプ
    /// </summary>
    /// <typeparam name="T"> ツリー項目の型 </typeparam>
    [DataContract]
    public class VmTree<T> : KViewModelBase
    {
        /// <summary>
        /// ツリー項目
        /// </summary>
        private T _Tree;

        /// <summary>
        /// 展開フラグ
        /// </summary>
        private bool _IsExpanded;

        /// <summary>
        /// 選択フラグ
        /// </summary>
        private bool _IsSelected;

        private IEnumerable<VmTree<T>> _Children;

        /// <summary> ツリー項目 </summary>
        [DataMember]
        public T Tree { get; set; }

        public VmTree()
        { }

        /// <summary>
        /// The item goes through the plain Tree property, so no change notice is raised here or on
        /// any later assignment to Tree.
        /// </summary>
        public VmTree(T type)
        {
            //ツリー項目の設定
            this.Tree = type;
        }

        /// <summary>
        /// 展開フラグのバインド
        /// </summary>
        [DataMember]
        public bool IsExpanded
        {
            get
            {
                return this._IsExpanded;
            }
            set
            {
                //値が変わった場合
                if (this._IsExpanded != value)
                {
                    this._IsExpanded = value;
                    // The name string must match the property name exactly, or bound controls miss
                    // the change.
                    this.OnPropertyChanged("IsExpanded");
                }
            }
        }

        /// <summary>
        /// 選択フラグのバインド
        /// </summary>
        [DataMember]
        public bool IsSelected
        {
            get
            {
                return this._IsSelected;
            }
            set
            {
                //値が変わった場合
                if (this._IsSelected != value)
                {
                    this._IsSelected = value;
                    this.OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// 子フォルダのバインド
        /// </summary>
        [DataMember]
        public IEnumerable<VmTree<T>> Children
        {
            get
            {
                return this._Children;
            }
            set
            {
                //値が変わった場合
                if (this._Children !=value)
                {
                    this._Children = value;
                    this.OnPropertyChanged("Children");
                }
            }
        }
    }
}
