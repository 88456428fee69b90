/*
 * Holds one node of a tree for display: a label, expand and selection flags, a nullable level
 * value, a payload object and a list of child nodes of this same type, so nodes can nest to any
 * depth. Each property setter compares the new value with its field and, only when they differ,
 * stores it and calls the base class's OnPropertyChanged with the property's name. All seven
 * properties are data members, so a serialized node carries its whole subtree through ChildNodes.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract]
    public class VmShiageRoomTreeNode : KViewModelBase
    {
        #region Variables

        private bool _IsExpanded;

        private bool _IsSelected;

        private bool _IsOwnOther;

        private Int32? _LevelType;

        private String _Text;

        private UdtShiageHeyaTreeInf _NodeData;

        /// <summary>
        /// Stays null until assigned, because nothing here creates an empty collection. Code
        /// walking the tree must check for null before enumerating children.
        /// </summary>
        private ObservableCollection<VmShiageRoomTreeNode> _ChildNodes;

        #endregion
        #region Properties

        [DataMember]
        public Boolean IsExpanded
        {
            get { return _IsExpanded; }
            set     
            {
                // Equal values return early, so setting true on a node that is already expanded
                // raises no notification.
                if (_IsExpanded != value)
                {
                    _IsExpanded = value;
                    OnPropertyChanged("IsExpanded");
                }
            }
        }
        [DataMember]
        public Boolean IsSelected
        {
            get { return _IsSelected; }
            set 
            {
                if (_IsSelected != value)
                {
                    _IsSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }
        [DataMember]
        public Boolean IsOwnOther
        {
            get { return _IsOwnOther; }
            set 
            {
                if (_IsOwnOther != value)
                {
                    _IsOwnOther = value;
                    OnPropertyChanged("IsOwnOther");
                }
            }
        }
        [DataMember]
        public Int32? LevelType
        {
            get { return _LevelType; }
            set 
            {
                // This is a lifted nullable comparison: null against null counts as equal, while
                // null against 2 counts as different and notifies.
                if (_LevelType != value)
                {
                    _LevelType = value;
                    OnPropertyChanged("LevelType");
                }
            }
        }
        [DataMember]
        public String Text
        {
            get { return _Text; }
            set 
            {
                if (_Text != value)
                {
                    _Text = value;
                    OnPropertyChanged("Text");
                }
            }
        }
        [DataMember]
        public UdtShiageHeyaTreeInf NodeData
        {
            get { return _NodeData; }
            set 
            {
                if (_NodeData != value)
                {
                    _NodeData = value;
                    OnPropertyChanged("NodeData");
                }
            }
        }
        [DataMember]
        public ObservableCollection<VmShiageRoomTreeNode> ChildNodes
        {
            get { return _ChildNodes; }
            set 
            {
                // This is a reference comparison. Assigning a different collection notifies
                // "ChildNodes", but adding or removing items in the existing collection does not
                // go through this setter.
                if (_ChildNodes != value)
                {
                    _ChildNodes = value;
                    OnPropertyChanged("ChildNodes");
                }
            }
        }
        #endregion

    }
}
