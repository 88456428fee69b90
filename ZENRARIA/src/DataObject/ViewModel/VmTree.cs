/*
 * Generic tree node for WPF tree views that wraps a payload of type T. Checks cascade downward:
 * setting IsChecked on a node sets it on each child when ShouldCheckChildren is true, and each
 * child repeats this, so one change runs through the subtree. Callers build the tree by setting
 * Children, Parent and Depth. Every property raises PropertyChanged only on a real change.
 */
using ZENRARIA.DataObject.Base;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace ZENRARIA.DataObject.ViewModel
{
    [DataContract()]
    public class VmTree<T> : KViewModelBase, ITreeNode where T : new()
    {
        public VmTree(T type)
        {
            Tree = type;
            init();
        }

        private void init()
        {
            IsExpanded = true;
            IsSelected = false;
            // This runs while ShouldCheckChildren is still null, so the first change from null to
            // false never cascades; Children is still null at this point as well.
            IsChecked = false;
            ShouldCheckChildren = true;
            IsEnabled = true;
        }

        [DataMember()]
        public T Tree { get; set; }

        [DataMember()]
        public int Depth { get; set; }

        #region IsExpanded

        private bool _isExpanded;

        [DataMember()]
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (_isExpanded == value)
                    return;

                _isExpanded = value;
                OnPropertyChanged("IsExpanded");
            }
        }
        #endregion

        #region IsSelected

        private bool _isSelected;

        [DataMember()]
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (_isSelected == value)
                    return;

                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        #endregion

        #region IsChecked
        private bool? _isChecked;
        [DataMember()]
        public bool? IsChecked
        {
            get
            {
                return this._isChecked;
            }
            set
            {
                // The comparison is on nullable values, so null (a three-state check box's
                // indeterminate state) differs from both true and false.
                if (this._isChecked != value)
                {
                    this._isChecked = value;
                    OnPropertyChanged("IsChecked");

                    // This test is false for both false and null, so either stops the cascade
                    // here. For example, if a child's ShouldCheckChildren is false, checking the
                    // root checks that child but not the child's own children.
                    if (ShouldCheckChildren == true)
                    {
                        SetIsChecked(value);
                    }
                }
            }
        }

        private bool? _ShouldCheckChildren;
        public bool? ShouldCheckChildren
        {
            get
            {
                return this._ShouldCheckChildren;
            }
            set
            {
                if (this._ShouldCheckChildren != value)
                {
                    this._ShouldCheckChildren = value;
                    OnPropertyChanged("ShouldCheckChildren");
                }
            }
        }

        private void SetIsChecked(bool? value)
        {
            if (this.Children != null)
            {
                foreach (var item in this.Children)
                {
                    // A child that already holds the value returns early from its setter and does
                    // not cascade further, so that child's descendants keep whatever values they
                    // have.
                    item.IsChecked = value;
                }
            }
        }

        #endregion

        #region Children
        private ObservableCollection<VmTree<T>> _Children;
        [DataMember()]
        public ObservableCollection<VmTree<T>> Children
        {
            get
            {
                return this._Children;
            }
            set
            {
                if (this._Children != value)
                {
                    this._Children = value;
                    // Only replacing the whole collection is reported here; adds and removes
                    // inside it are reported by the ObservableCollection itself.
                    OnPropertyChanged("Children");
                }
            }
        }
        #endregion

        #region Parent
        private ObservableCollection<VmTree<T>> _Parent;
        [DataMember()]
        public ObservableCollection<VmTree<T>> Parent
        {
            get
            {
                return this._Parent;
            }
            set
            {
                if (this._Parent != value)
                {
                    this._Parent = value;
                    OnPropertyChanged("Parent");
                }
            }
        }
        #endregion


        #region Expanded

        /// <summary>
        /// Recurses depth first from item, regardless of this node's own state. The loop assigns
        /// item.IsExpanded, the node whose children are being walked, so nodes with at least one
        /// child get flg and leaves keep their value. For example, with root, A and A1, root and A
        /// get flg but A1 does not.
        /// </summary>
        public void ChangeTreeExpanded(VmTree<T> item, bool flg)
        {
            if (item.Children != null)
            {
                foreach (var item2 in item.Children)
                {
                    item.IsExpanded = flg;
                    this.ChangeTreeExpanded(item2, flg);
                }
            }
        }

        #endregion


        private bool? _IsEnabled;
        public bool? IsEnabled
        {
            get
            {
                return this._IsEnabled;
            }
            set
            {
                if (this._IsEnabled != value)
                {
                    this._IsEnabled = value;
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

    }
}
