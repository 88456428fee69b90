/*
 * Holds the bindable state of a menu screen: two observable lists, a flag, a list of items picked
 * for a folder move, the selected tree node, the active item, and a long set of ICommand slots
 * that other code fills in. Every property follows one pattern. The getter returns a private
 * backing member, and the setter stores a new value and then calls the inherited OnPropertyChanged
 * with the property's name, but only when the new value differs from the stored one. The class has
 * no logic, constructor or methods of its own. Which command runs for which menu entry, and when
 * the lists are loaded, is decided by whatever code assigns these properties. Every public
 * property carries DataMember, so DataContractSerializer treats each one as part of this type's
 * data contract.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 作業メニュー画面情報
    /// </summary>
    [DataContract]
    public class VmSystemShoriMenu : RcVmBase
    {
        /// <summary>
        /// Starts null, because nothing in this class assigns it, so a view bound to BindList shows
        /// no rows until a collection is set. Adding or removing items later is reported through
        /// the collection's own CollectionChanged event. It does not pass through this property's
        /// setter.
        /// </summary>
        private ObservableCollection<UdtBukenKanri> _BindList;
        /// <summary>物件リスト</summary>
        [DataMember]
        public ObservableCollection<UdtBukenKanri> BindList
        {
            // Returns the stored instance itself, so callers that add to or clear the returned
            // collection change the list every bound view is showing.
            get { return this._BindList; }
            set
            {
                // For ObservableCollection, != compares references. Assigning the same instance
                // again raises no notification, even if its contents were rebuilt in between.
                // Assigning a new instance, even one with equal items, does raise a notification.
                if (value != this._BindList)
                {
                    // The field is written before the notification, so a handler that reads
                    // BindList during PropertyChanged already sees the new collection.
                    this._BindList = value;
                    // The string must match the property name exactly, including case. If a rename
                    // updates the property but not this literal, bindings to the property stop
                    // being told about changes.
                    this.OnPropertyChanged("BindList");
                }
            }
        }

        /// <summary>
        /// Holds plain strings rather than item objects, so a view bound here displays the text
        /// values as stored. Like BindList, it is null until something assigns it.
        /// </summary>
        private ObservableCollection<string> _RecentList;
        /// <summary>最近使ったファイル物件リスト</summary>
        [DataMember]
        public ObservableCollection<string> RecentList
        {
            get { return this._RecentList; }
            set
            {
                // Worked cases: assigning null while the field is already null exits here
                // silently. Assigning the current collection again also exits silently. Assigning
                // a different collection raises one notification, even if it holds the same
                // strings.
                if (value != this._RecentList)
                {
                    this._RecentList = value;
                    // Adding a string to the existing collection does not reach this call. The
                    // collection's own change event covers that.
                    this.OnPropertyChanged("RecentList");
                }
            }
        }

        /// <summary>
        /// A bool backing field, so it defaults to false and a view bound to IsBikoVisibled starts
        /// in the false state until something sets it.
        /// </summary>
        private bool _IsBikoVisibled;
        /// <summary>備考列表示</summary>
        [DataMember]
        public bool IsBikoVisibled
        {
            get { return this._IsBikoVisibled; }
            set
            {
                // For bool the comparison is by value. Going from false to true notifies once.
                // Writing true again leaves the field alone and raises nothing, so repeated writes
                // from a timer or a loop cost no view updates.
                if (value != this._IsBikoVisibled)
                {
                    this._IsBikoVisibled = value;
                    // The literal keeps the property's exact spelling, including the trailing
                    // "Visibled". It must keep matching the property name for bindings to see the
                    // change.
                    this.OnPropertyChanged("IsBikoVisibled");
                }
            }
        }


        /// <summary>
        /// A plain List, unlike the two collections above. Add, Remove or Clear on it notify
        /// nothing. Only replacing the whole list through the setter tells bound views that the
        /// selection changed.
        /// </summary>
        private List<UdtBukenKanri> _SelectMoveBuken;
        /// <summary>フォルダ移動する物件表情報</summary>
        [DataMember]
        public List<UdtBukenKanri> SelectMoveBuken
        {
            // The getter hands out the live list. Edits a caller makes through it are visible to
            // every other holder of the same list, yet no change event is raised for them.
            get { return this._SelectMoveBuken; }
            set
            {
                // Reference comparison: editing the current list in place and then assigning it
                // back is a no-op here. Code that needs the view to notice must assign a new List
                // instance.
                if (value != this._SelectMoveBuken)
                {
                    this._SelectMoveBuken = value;
                    this.OnPropertyChanged("SelectMoveBuken");
                }
            }
        }

        /// <summary>
        /// The != below uses whatever equality VmTree&lt;VmTreeData&gt; defines for ==, which is
        /// reference equality unless that type overloads the operator.
        /// </summary>
        private VmTree<VmTreeData> _SelectTreeInfo;
        /// <summary>選択されたTree情報</summary>
        [DataMember]
        public VmTree<VmTreeData> SelectTreeInfo
        {
            get { return this._SelectTreeInfo; }
            set
            {
                // Reselecting the same tree object causes no notification, so logic triggered by
                // SelectTreeInfo changes does not run twice for one node.
                if (value != this._SelectTreeInfo)
                {
                    this._SelectTreeInfo = value;
                    this.OnPropertyChanged("SelectTreeInfo");
                }
            }
        }


        /// <summary>
        /// Kept independently of BindList. Assigning an item here neither requires it to be in
        /// BindList nor alters BindList, and the class does nothing to keep the two consistent.
        /// </summary>
        private UdtBukenKanri _ActiveBuken;
        /// <summary>選択されてた物件情報</summary>
        [DataMember]
        public UdtBukenKanri ActiveBuken
        {
            get { return this._ActiveBuken; }
            set
            {
                // Null is accepted. If an item was previously set, assigning null notifies, so
                // bindings can react to there being no active item.
                if (value != this._ActiveBuken)
                {
                    this._ActiveBuken = value;
                    // Raised after the field update, so a handler that reads ActiveBuken during
                    // the notification gets the newly assigned item rather than the previous one.
                    this.OnPropertyChanged("ActiveBuken");
                }
            }
        }

        /// <summary>
        /// The backing store for each command is a private auto-property rather than a field,
        /// unlike the data properties above. The getter and setter use it the same way. It has no
        /// DataMember of its own, so only the public property is in the data contract.
        /// </summary>
        private ICommand _BukenCreateCommand { get; set; }
        /// <summary>
        /// DataContractSerializer includes a member only when it is marked like this. Removing the
        /// attribute would take the command out of the contract without changing how bindings see
        /// it.
        /// </summary>
        [DataMember]
        public ICommand BukenCreateCommand
        {
            // Returns null until a command has been assigned, since nothing in this class creates
            // one.
            get { return this._BukenCreateCommand; }
            set
            {
                // Commands are compared by reference. Re-assigning the same ICommand object raises
                // nothing, and a view bound to the command keeps the instance it already holds.
                if (value != this._BukenCreateCommand)
                {
                    this._BukenCreateCommand = value;
                    // This notification is what lets a Command binding pick up a command assigned
                    // after the view was bound. Writing the backing member directly would leave
                    // the view on its old value.
                    this.OnPropertyChanged("BukenCreateCommand");
                }
            }
        }

        /// <summary>
        /// Nothing in this class passes ActiveBuken, BindList or any other state to this command.
        /// Whatever item the command works on has to be read by the command's own code.
        /// </summary>
        private ICommand _BukenOpenCommand { get; set; }
        [DataMember]
        public ICommand BukenOpenCommand
        {
            get { return this._BukenOpenCommand; }
            set
            {
                if (value != this._BukenOpenCommand)
                {
                    this._BukenOpenCommand = value;
                    this.OnPropertyChanged("BukenOpenCommand");
                }
            }
        }

        /// <summary>
        /// Each command has its own backing member. Assigning one slot never changes another, even
        /// when the same ICommand instance is stored in several of them, and each such assignment
        /// raises its own notification.
        /// </summary>
        private ICommand _BukenCopyCommand { get; set; }
        [DataMember]
        public ICommand BukenCopyCommand
        {
            get { return this._BukenCopyCommand; }
            set
            {
                if (value != this._BukenCopyCommand)
                {
                    this._BukenCopyCommand = value;
                    this.OnPropertyChanged("BukenCopyCommand");
                }
            }
        }

        /// <summary>
        /// This class does not link this slot to SelectMoveBuken or to BukenMoveCommand. Any
        /// hand-off of data between them is done by the code that supplies the commands, not here.
        /// </summary>
        private ICommand _BukenMoveSelectCommand { get; set; }
        [DataMember]
        public ICommand BukenMoveSelectCommand
        {
            get { return this._BukenMoveSelectCommand; }
            set
            {
                if (value != this._BukenMoveSelectCommand)
                {
                    this._BukenMoveSelectCommand = value;
                    this.OnPropertyChanged("BukenMoveSelectCommand");
                }
            }
        }

        /// <summary>
        /// The view model only stores the command. Whether it can run is answered by the assigned
        /// ICommand's CanExecute, not by any check in this class.
        /// </summary>
        private ICommand _BukenMoveCommand { get; set; }
        [DataMember]
        public ICommand BukenMoveCommand
        {
            get { return this._BukenMoveCommand; }
            set
            {
                if (value != this._BukenMoveCommand)
                {
                    this._BukenMoveCommand = value;
                    this.OnPropertyChanged("BukenMoveCommand");
                }
            }
        }

        /// <summary>
        /// Same store-and-notify pattern. Assigning null after a command was set notifies, and
        /// bindings then see no command for this slot.
        /// </summary>
        private ICommand _BukenDelCommand { get; set; }
        [DataMember]
        public ICommand BukenDelCommand
        {
            get { return this._BukenDelCommand; }
            set
            {
                if (value != this._BukenDelCommand)
                {
                    this._BukenDelCommand = value;
                    this.OnPropertyChanged("BukenDelCommand");
                }
            }
        }

        /// <summary>
        /// Property name and notification literal are both BukenInfoChangeCommand. When renaming,
        /// keep them identical, or the view will not learn of a newly assigned command.
        /// </summary>
        private ICommand _BukenInfoChangeCommand { get; set; }
        [DataMember]
        public ICommand BukenInfoChangeCommand
        {
            get { return this._BukenInfoChangeCommand; }
            set
            {
                if (value != this._BukenInfoChangeCommand)
                {
                    this._BukenInfoChangeCommand = value;
                    this.OnPropertyChanged("BukenInfoChangeCommand");
                }
            }
        }

        /// <summary>
        /// This write slot and its read partner below are separate properties. Assigning one does
        /// not set the other, so callers must supply both.
        /// </summary>
        private ICommand _BukenAshukuWriteCommand { get; set; }
        [DataMember]
        public ICommand BukenAshukuWriteCommand
        {
            get { return this._BukenAshukuWriteCommand; }
            set
            {
                if (value != this._BukenAshukuWriteCommand)
                {
                    this._BukenAshukuWriteCommand = value;
                    this.OnPropertyChanged("BukenAshukuWriteCommand");
                }
            }
        }

        /// <summary>
        /// The read counterpart of the slot above, with its own backing member and notification
        /// name.
        /// </summary>
        private ICommand _BukenAshukuReadCommand { get; set; }
        [DataMember]
        public ICommand BukenAshukuReadCommand
        {
            get { return this._BukenAshukuReadCommand; }
            set
            {
                if (value != this._BukenAshukuReadCommand)
                {
                    this._BukenAshukuReadCommand = value;
                    this.OnPropertyChanged("BukenAshukuReadCommand");
                }
            }
        }


        /// <summary>
        /// Starts the SubFolder group of three slots. Each group member is a separate property, and
        /// none of them reads SelectTreeInfo or any other state here.
        /// </summary>
        private ICommand _SubFolderCreateCommand { get; set; }
        [DataMember]
        public ICommand SubFolderCreateCommand
        {
            get { return this._SubFolderCreateCommand; }
            set
            {
                if (value != this._SubFolderCreateCommand)
                {
                    this._SubFolderCreateCommand = value;
                    this.OnPropertyChanged("SubFolderCreateCommand");
                }
            }
        }

        /// <summary>
        /// Same pattern. The notification string SubFolderDelCommand must match the property name
        /// exactly for bindings to update.
        /// </summary>
        private ICommand _SubFolderDelCommand { get; set; }
        [DataMember]
        public ICommand SubFolderDelCommand
        {
            get { return this._SubFolderDelCommand; }
            set
            {
                if (value != this._SubFolderDelCommand)
                {
                    this._SubFolderDelCommand = value;
                    this.OnPropertyChanged("SubFolderDelCommand");
                }
            }
        }

        /// <summary>
        /// Third SubFolder slot. Assigning it has no effect on the other two.
        /// </summary>
        private ICommand _SubFolderChangeCommand { get; set; }
        [DataMember]
        public ICommand SubFolderChangeCommand
        {
            get { return this._SubFolderChangeCommand; }
            set
            {
                if (value != this._SubFolderChangeCommand)
                {
                    this._SubFolderChangeCommand = value;
                    this.OnPropertyChanged("SubFolderChangeCommand");
                }
            }
        }

        /// <summary>
        /// The SaveData slots come in a pair with independent backing members. Setting one leaves
        /// the other at whatever value it had, null by default.
        /// </summary>
        private ICommand _SaveDataFukugenCommand { get; set; }
        [DataMember]
        public ICommand SaveDataFukugenCommand
        {
            get { return this._SaveDataFukugenCommand; }
            set
            {
                if (value != this._SaveDataFukugenCommand)
                {
                    this._SaveDataFukugenCommand = value;
                    this.OnPropertyChanged("SaveDataFukugenCommand");
                }
            }
        }

        /// <summary>
        /// Reference check, field write, then notification, in that order, like every other setter
        /// in the class.
        /// </summary>
        private ICommand _SaveDataDelCommand { get; set; }
        [DataMember]
        public ICommand SaveDataDelCommand
        {
            get { return this._SaveDataDelCommand; }
            set
            {
                if (value != this._SaveDataDelCommand)
                {
                    this._SaveDataDelCommand = value;
                    this.OnPropertyChanged("SaveDataDelCommand");
                }
            }
        }
        /// <summary>
        /// An independent slot with its own name literal ShufukuCommand, distinct from
        /// MstShufukuCommand further down. The two are never set together by this class.
        /// </summary>
        private ICommand _ShufukuCommand { get; set; }
        [DataMember]
        public ICommand ShufukuCommand
        {
            get { return this._ShufukuCommand; }
            set
            {
                if (value != this._ShufukuCommand)
                {
                    this._ShufukuCommand = value;
                    this.OnPropertyChanged("ShufukuCommand");
                }
            }
        }

        /// <summary>
        /// Stored and notified like the others. Nothing here restricts when it may be replaced.
        /// </summary>
        private ICommand _HenshushaKakuninCommand { get; set; }
        [DataMember]
        public ICommand HenshushaKakuninCommand
        {
            get { return this._HenshushaKakuninCommand; }
            set
            {
                if (value != this._HenshushaKakuninCommand)
                {
                    this._HenshushaKakuninCommand = value;
                    this.OnPropertyChanged("HenshushaKakuninCommand");
                }
            }
        }

        /// <summary>
        /// Compared by reference, so swapping in a newly built command object with the same
        /// behaviour still notifies, while reassigning the current object does not.
        /// </summary>
        private ICommand _BukenHaitaClearCommand { get; set; }
        [DataMember]
        public ICommand BukenHaitaClearCommand
        {
            get { return this._BukenHaitaClearCommand; }
            set
            {
                if (value != this._BukenHaitaClearCommand)
                {
                    this._BukenHaitaClearCommand = value;
                    this.OnPropertyChanged("BukenHaitaClearCommand");
                }
            }
        }

        /// <summary>
        /// The Context-prefixed slots are distinct from the unprefixed ones with similar names,
        /// such as BukenAshukuWriteCommand. This class never copies one into the other, so both
        /// must be assigned if both are bound.
        /// </summary>
        private ICommand _ContextBukenAshukuWriteCommand { get; set; }
        [DataMember]
        public ICommand ContextBukenAshukuWriteCommand
        {
            get { return this._ContextBukenAshukuWriteCommand; }
            set
            {
                if (value != this._ContextBukenAshukuWriteCommand)
                {
                    this._ContextBukenAshukuWriteCommand = value;
                    this.OnPropertyChanged("ContextBukenAshukuWriteCommand");
                }
            }
        }

        /// <summary>
        /// Another Context slot, independent of FusezuAshukuWriteCommand, which has its own backing
        /// member.
        /// </summary>
        private ICommand _ContextFusezuAshukuWriteCommand { get; set; }
        [DataMember]
        public ICommand ContextFusezuAshukuWriteCommand
        {
            get { return this._ContextFusezuAshukuWriteCommand; }
            set
            {
                if (value != this._ContextFusezuAshukuWriteCommand)
                {
                    this._ContextFusezuAshukuWriteCommand = value;
                    this.OnPropertyChanged("ContextFusezuAshukuWriteCommand");
                }
            }
        }

        /// <summary>
        /// The name contains an underscore, and the notification literal repeats it exactly.
        /// Dropping it in either place breaks the match that bindings rely on.
        /// </summary>
        private ICommand _ContextBuken_FusezuAshukuWriteCommand { get; set; }
        [DataMember]
        public ICommand ContextBuken_FusezuAshukuWriteCommand
        {
            get { return this._ContextBuken_FusezuAshukuWriteCommand; }
            set
            {
                if (value != this._ContextBuken_FusezuAshukuWriteCommand)
                {
                    this._ContextBuken_FusezuAshukuWriteCommand = value;
                    this.OnPropertyChanged("ContextBuken_FusezuAshukuWriteCommand");
                }
            }
        }

        /// <summary>
        /// Context read slot. Like the other read and write pairs, it is not filled in from
        /// ContextBukenAshukuWriteCommand.
        /// </summary>
        private ICommand _ContextBukenAshukuReadCommand { get; set; }
        [DataMember]
        public ICommand ContextBukenAshukuReadCommand
        {
            get { return this._ContextBukenAshukuReadCommand; }
            set
            {
                if (value != this._ContextBukenAshukuReadCommand)
                {
                    this._ContextBukenAshukuReadCommand = value;
                    this.OnPropertyChanged("ContextBukenAshukuReadCommand");
                }
            }
        }

        /// <summary>
        /// Last of the five Context slots. Same pattern, with its own name string.
        /// </summary>
        private ICommand _ContextFusezuAshukuReadCommand { get; set; }
        [DataMember]
        public ICommand ContextFusezuAshukuReadCommand
        {
            get { return this._ContextFusezuAshukuReadCommand; }
            set
            {
                if (value != this._ContextFusezuAshukuReadCommand)
                {
                    this._ContextFusezuAshukuReadCommand = value;
                    this.OnPropertyChanged("ContextFusezuAshukuReadCommand");
                }
            }
        }

        /// <summary>
        /// A standalone slot between the Context group and the Fusezu group. Its value is whatever
        /// ICommand was last assigned, or null.
        /// </summary>
        private ICommand _BukenHikakuCommand { get; set; }
        [DataMember]
        public ICommand BukenHikakuCommand
        {
            get { return this._BukenHikakuCommand; }
            set
            {
                if (value != this._BukenHikakuCommand)
                {
                    this._BukenHikakuCommand = value;
                    this.OnPropertyChanged("BukenHikakuCommand");
                }
            }
        }

        /// <summary>
        /// Starts the Fusezu group: copy, delete, write, read and rename each have a separate
        /// property and backing member.
        /// </summary>
        private ICommand _FusezuCopyCommand { get; set; }
        [DataMember]
        public ICommand FusezuCopyCommand
        {
            get { return this._FusezuCopyCommand; }
            set
            {
                if (value != this._FusezuCopyCommand)
                {
                    this._FusezuCopyCommand = value;
                    this.OnPropertyChanged("FusezuCopyCommand");
                }
            }
        }

        /// <summary>
        /// Assigning the command already stored exits without a notification, as in the other
        /// setters.
        /// </summary>
        private ICommand _FusezuDelCommand { get; set; }
        [DataMember]
        public ICommand FusezuDelCommand
        {
            get { return this._FusezuDelCommand; }
            set
            {
                if (value != this._FusezuDelCommand)
                {
                    this._FusezuDelCommand = value;
                    this.OnPropertyChanged("FusezuDelCommand");
                }
            }
        }

        /// <summary>
        /// Distinct from ContextFusezuAshukuWriteCommand and FusezuAshukuWriteInputSSCommand. Each
        /// of these has to be assigned on its own.
        /// </summary>
        private ICommand _FusezuAshukuWriteCommand { get; set; }
        [DataMember]
        public ICommand FusezuAshukuWriteCommand
        {
            get { return this._FusezuAshukuWriteCommand; }
            set
            {
                if (value != this._FusezuAshukuWriteCommand)
                {
                    this._FusezuAshukuWriteCommand = value;
                    this.OnPropertyChanged("FusezuAshukuWriteCommand");
                }
            }
        }

        /// <summary>
        /// Read partner of the write slot above. Independent storage.
        /// </summary>
        private ICommand _FusezuAshukuReadCommand { get; set; }
        [DataMember]
        public ICommand FusezuAshukuReadCommand
        {
            get { return this._FusezuAshukuReadCommand; }
            set
            {
                if (value != this._FusezuAshukuReadCommand)
                {
                    this._FusezuAshukuReadCommand = value;
                    this.OnPropertyChanged("FusezuAshukuReadCommand");
                }
            }
        }

        /// <summary>
        /// Last Fusezu slot. The name literal FusezuRenameCommand has to stay in step with the
        /// property name.
        /// </summary>
        private ICommand _FusezuRenameCommand { get; set; }
        [DataMember]
        public ICommand FusezuRenameCommand
        {
            get { return this._FusezuRenameCommand; }
            set
            {
                if (value != this._FusezuRenameCommand)
                {
                    this._FusezuRenameCommand = value;
                    this.OnPropertyChanged("FusezuRenameCommand");
                }
            }
        }

        /// <summary>
        /// Starts the run of Mst-suffixed slots. This class treats each of them identically and
        /// independently, with no shared storage.
        /// </summary>
        private ICommand _NameMstCommand { get; set; }
        [DataMember]
        public ICommand NameMstCommand
        {
            get { return this._NameMstCommand; }
            set
            {
                if (value != this._NameMstCommand)
                {
                    this._NameMstCommand = value;
                    this.OnPropertyChanged("NameMstCommand");
                }
            }
        }

        /// <summary>
        /// Same pattern. The value is null until assigned.
        /// </summary>
        private ICommand _CalKijunMstCommand { get; set; }
        [DataMember]
        public ICommand CalKijunMstCommand
        {
            get { return this._CalKijunMstCommand; }
            set
            {
                if (value != this._CalKijunMstCommand)
                {
                    this._CalKijunMstCommand = value;
                    this.OnPropertyChanged("CalKijunMstCommand");
                }
            }
        }

        /// <summary>
        /// Compared by reference before storing, so reassigning the current command has no visible
        /// effect.
        /// </summary>
        private ICommand _TekinBetsuMstCommand { get; set; }
        [DataMember]
        public ICommand TekinBetsuMstCommand
        {
            get { return this._TekinBetsuMstCommand; }
            set
            {
                if (value != this._TekinBetsuMstCommand)
                {
                    this._TekinBetsuMstCommand = value;
                    this.OnPropertyChanged("TekinBetsuMstCommand");
                }
            }
        }

        /// <summary>
        /// Property name and literal both read LossRtMstCommand, with "Rt" in that case. The string
        /// comparison used by bindings is case-sensitive.
        /// </summary>
        private ICommand _LossRtMstCommand { get; set; }
        [DataMember]
        public ICommand LossRtMstCommand
        {
            get { return this._LossRtMstCommand; }
            set
            {
                if (value != this._LossRtMstCommand)
                {
                    this._LossRtMstCommand = value;
                    this.OnPropertyChanged("LossRtMstCommand");
                }
            }
        }

        /// <summary>
        /// The Dokoji slots that follow are three separate properties. Setting DokojiMstCommand
        /// does not populate DokojiKamokuMstCommand or DokojiNameMstCommand.
        /// </summary>
        private ICommand _DokojiMstCommand { get; set; }
        [DataMember]
        public ICommand DokojiMstCommand
        {
            get { return this._DokojiMstCommand; }
            set
            {
                if (value != this._DokojiMstCommand)
                {
                    this._DokojiMstCommand = value;
                    this.OnPropertyChanged("DokojiMstCommand");
                }
            }
        }

        /// <summary>
        /// Second Dokoji slot, with its own backing member.
        /// </summary>
        private ICommand _DokojiKamokuMstCommand { get; set; }
        [DataMember]
        public ICommand DokojiKamokuMstCommand
        {
            get { return this._DokojiKamokuMstCommand; }
            set
            {
                if (value != this._DokojiKamokuMstCommand)
                {
                    this._DokojiKamokuMstCommand = value;
                    this.OnPropertyChanged("DokojiKamokuMstCommand");
                }
            }
        }

        /// <summary>
        /// Third Dokoji slot. Like the other two, it is notified only when its own value changes.
        /// </summary>
        private ICommand _DokojiNameMstCommand { get; set; }
        [DataMember]
        public ICommand DokojiNameMstCommand
        {
            get { return this._DokojiNameMstCommand; }
            set
            {
                if (value != this._DokojiNameMstCommand)
                {
                    this._DokojiNameMstCommand = value;
                    this.OnPropertyChanged("DokojiNameMstCommand");
                }
            }
        }

        /// <summary>
        /// Independent slot, same store-and-notify behaviour.
        /// </summary>
        private ICommand _KokusaiMstCommand { get; set; }
        [DataMember]
        public ICommand KokusaiMstCommand
        {
            get { return this._KokusaiMstCommand; }
            set
            {
                if (value != this._KokusaiMstCommand)
                {
                    this._KokusaiMstCommand = value;
                    this.OnPropertyChanged("KokusaiMstCommand");
                }
            }
        }

        /// <summary>
        /// Independent slot. Nothing here links it to any other property.
        /// </summary>
        private ICommand _TekotsuMstCommand { get; set; }
        [DataMember]
        public ICommand TekotsuMstCommand
        {
            get { return this._TekotsuMstCommand; }
            set
            {
                if (value != this._TekotsuMstCommand)
                {
                    this._TekotsuMstCommand = value;
                    this.OnPropertyChanged("TekotsuMstCommand");
                }
            }
        }

        /// <summary>
        /// Last of the Mst-suffixed slots in this run. Its notification name is
        /// LoginUserMstCommand.
        /// </summary>
        private ICommand _LoginUserMstCommand { get; set; }
        [DataMember]
        public ICommand LoginUserMstCommand
        {
            get { return this._LoginUserMstCommand; }
            set
            {
                if (value != this._LoginUserMstCommand)
                {
                    this._LoginUserMstCommand = value;
                    this.OnPropertyChanged("LoginUserMstCommand");
                }
            }
        }


        /// <summary>
        /// Mst-prefixed write slot, separate from the Buken and Fusezu write slots. Each must be
        /// given its own command.
        /// </summary>
        private ICommand _MstAshukuWriteCommand { get; set; }
        [DataMember]
        public ICommand MstAshukuWriteCommand
        {
            get { return this._MstAshukuWriteCommand; }
            set
            {
                if (value != this._MstAshukuWriteCommand)
                {
                    this._MstAshukuWriteCommand = value;
                    this.OnPropertyChanged("MstAshukuWriteCommand");
                }
            }
        }

        /// <summary>
        /// Read partner of MstAshukuWriteCommand. Assigning one leaves the other unchanged.
        /// </summary>
        private ICommand _MstAshukuReadCommand { get; set; }
        [DataMember]
        public ICommand MstAshukuReadCommand
        {
            get { return this._MstAshukuReadCommand; }
            set
            {
                if (value != this._MstAshukuReadCommand)
                {
                    this._MstAshukuReadCommand = value;
                    this.OnPropertyChanged("MstAshukuReadCommand");
                }
            }
        }
        /// <summary>
        /// Separate from ShufukuCommand above. Each has its own backing member and name literal.
        /// </summary>
        private ICommand _MstShufukuCommand { get; set; }
        [DataMember]
        public ICommand MstShufukuCommand
        {
            get { return this._MstShufukuCommand; }
            set
            {
                if (value != this._MstShufukuCommand)
                {
                    this._MstShufukuCommand = value;
                    this.OnPropertyChanged("MstShufukuCommand");
                }
            }
        }

        /// <summary>
        /// The name is kept as written in capitals. The notification literal must match it letter
        /// for letter, or bindings to COMPASSTXTOutputCommand will not see a new command.
        /// </summary>
        private ICommand _COMPASSTXTOutputCommand { get; set; }
        [DataMember]
        public ICommand COMPASSTXTOutputCommand
        {
            get { return this._COMPASSTXTOutputCommand; }
            set
            {
                if (value != this._COMPASSTXTOutputCommand)
                {
                    this._COMPASSTXTOutputCommand = value;
                    this.OnPropertyChanged("COMPASSTXTOutputCommand");
                }
            }
        }

        /// <summary>
        /// Same pattern, with the name IFCInputCommand used both as the property and in the
        /// notification.
        /// </summary>
        private ICommand _IFCInputCommand { get; set; }
        [DataMember]
        public ICommand IFCInputCommand
        {
            get { return this._IFCInputCommand; }
            set
            {
                if (value != this._IFCInputCommand)
                {
                    this._IFCInputCommand = value;
                    this.OnPropertyChanged("IFCInputCommand");
                }
            }
        }

        /// <summary>
        /// The DirectInput group has three slots, for Buken, Fusezu and Mst. Each is stored on its
        /// own.
        /// </summary>
        private ICommand _BukenDirectInputCommand { get; set; }
        [DataMember]
        public ICommand BukenDirectInputCommand
        {
            get { return this._BukenDirectInputCommand; }
            set
            {
                if (value != this._BukenDirectInputCommand)
                {
                    this._BukenDirectInputCommand = value;
                    this.OnPropertyChanged("BukenDirectInputCommand");
                }
            }
        }

        /// <summary>
        /// Second DirectInput slot, independent of the Buken and Mst ones.
        /// </summary>
        private ICommand _FusezuDirectInputCommand { get; set; }
        [DataMember]
        public ICommand FusezuDirectInputCommand
        {
            get { return this._FusezuDirectInputCommand; }
            set
            {
                if (value != this._FusezuDirectInputCommand)
                {
                    this._FusezuDirectInputCommand = value;
                    this.OnPropertyChanged("FusezuDirectInputCommand");
                }
            }
        }

        /// <summary>
        /// Third DirectInput slot. Null until assigned, like every command here.
        /// </summary>
        private ICommand _MstDirectInputCommand { get; set; }
        [DataMember]
        public ICommand MstDirectInputCommand
        {
            get { return this._MstDirectInputCommand; }
            set
            {
                if (value != this._MstDirectInputCommand)
                {
                    this._MstDirectInputCommand = value;
                    this.OnPropertyChanged("MstDirectInputCommand");
                }
            }
        }

        /// <summary>
        /// Distinct from BukenAshukuWriteCommand, ContextBukenAshukuWriteCommand and
        /// BukenAshukuWriteInputSSCommand. Four separate slots share this stem, and none of them is
        /// derived from another.
        /// </summary>
        private ICommand _BukenAshukuWriteInputCommand { get; set; }
        [DataMember]
        public ICommand BukenAshukuWriteInputCommand
        {
            get { return this._BukenAshukuWriteInputCommand; }
            set
            {
                if (value != this._BukenAshukuWriteInputCommand)
                {
                    this._BukenAshukuWriteInputCommand = value;
                    this.OnPropertyChanged("BukenAshukuWriteInputCommand");
                }
            }
        }

        /// <summary>
        /// Mst counterpart of the slot above, with its own storage and notification.
        /// </summary>
        private ICommand _MstAshukuWriteInputCommand { get; set; }
        [DataMember]
        public ICommand MstAshukuWriteInputCommand
        {
            get { return this._MstAshukuWriteInputCommand; }
            set
            {
                if (value != this._MstAshukuWriteInputCommand)
                {
                    this._MstAshukuWriteInputCommand = value;
                    this.OnPropertyChanged("MstAshukuWriteInputCommand");
                }
            }
        }

        /// <summary>
        /// The SS-suffixed slots run parallel to the unsuffixed ones. For example,
        /// BukenDirectInputSSCommand is separate from BukenDirectInputCommand, and setting one
        /// never sets the other.
        /// </summary>
        private ICommand _BukenDirectInputSSCommand { get; set; }
        [DataMember]
        public ICommand BukenDirectInputSSCommand
        {
            get { return this._BukenDirectInputSSCommand; }
            set
            {
                if (value != this._BukenDirectInputSSCommand)
                {
                    this._BukenDirectInputSSCommand = value;
                    this.OnPropertyChanged("BukenDirectInputSSCommand");
                }
            }
        }

        /// <summary>
        /// SS counterpart of FusezuDirectInputCommand. Assigned and notified on its own.
        /// </summary>
        private ICommand _FusezuDirectInputSSCommand { get; set; }
        [DataMember]
        public ICommand FusezuDirectInputSSCommand
        {
            get { return this._FusezuDirectInputSSCommand; }
            set
            {
                if (value != this._FusezuDirectInputSSCommand)
                {
                    this._FusezuDirectInputSSCommand = value;
                    this.OnPropertyChanged("FusezuDirectInputSSCommand");
                }
            }
        }

        /// <summary>
        /// SS counterpart of MstDirectInputCommand.
        /// </summary>
        private ICommand _MstDirectInputSSCommand { get; set; }
        [DataMember]
        public ICommand MstDirectInputSSCommand
        {
            get { return this._MstDirectInputSSCommand; }
            set
            {
                if (value != this._MstDirectInputSSCommand)
                {
                    this._MstDirectInputSSCommand = value;
                    this.OnPropertyChanged("MstDirectInputSSCommand");
                }
            }
        }

        /// <summary>
        /// The SS write slots cover Buken, Fusezu and Mst. The unsuffixed Input group above has
        /// only Buken and Mst, so this group has one slot more than that one.
        /// </summary>
        private ICommand _BukenAshukuWriteInputSSCommand { get; set; }
        [DataMember]
        public ICommand BukenAshukuWriteInputSSCommand
        {
            get { return this._BukenAshukuWriteInputSSCommand; }
            set
            {
                if (value != this._BukenAshukuWriteInputSSCommand)
                {
                    this._BukenAshukuWriteInputSSCommand = value;
                    this.OnPropertyChanged("BukenAshukuWriteInputSSCommand");
                }
            }
        }

        /// <summary>
        /// Fusezu SS write slot. It has no unsuffixed Input counterpart in this class.
        /// </summary>
        private ICommand _FusezuAshukuWriteInputSSCommand { get; set; }
        [DataMember]
        public ICommand FusezuAshukuWriteInputSSCommand
        {
            get { return this._FusezuAshukuWriteInputSSCommand; }
            set
            {
                if (value != this._FusezuAshukuWriteInputSSCommand)
                {
                    this._FusezuAshukuWriteInputSSCommand = value;
                    this.OnPropertyChanged("FusezuAshukuWriteInputSSCommand");
                }
            }
        }

        /// <summary>
        /// Mst SS write slot. Same pattern.
        /// </summary>
        private ICommand _MstAshukuWriteInputSSCommand { get; set; }
        [DataMember]
        public ICommand MstAshukuWriteInputSSCommand
        {
            get { return this._MstAshukuWriteInputSSCommand; }
            set
            {
                if (value != this._MstAshukuWriteInputSSCommand)
                {
                    this._MstAshukuWriteInputSSCommand = value;
                    this.OnPropertyChanged("MstAshukuWriteInputSSCommand");
                }
            }
        }

        /// <summary>
        /// The name begins with SS2, and the notification literal keeps that prefix exactly. There
        /// are two such slots, for Buken and Mst.
        /// </summary>
        private ICommand _SS2BukenAshukuWriteOutputCommand { get; set; }
        [DataMember]
        public ICommand SS2BukenAshukuWriteOutputCommand
        {
            get { return this._SS2BukenAshukuWriteOutputCommand; }
            set
            {
                if (value != this._SS2BukenAshukuWriteOutputCommand)
                {
                    this._SS2BukenAshukuWriteOutputCommand = value;
                    this.OnPropertyChanged("SS2BukenAshukuWriteOutputCommand");
                }
            }
        }

        /// <summary>
        /// Mst partner of the slot above, with independent storage.
        /// </summary>
        private ICommand _SS2MstAshukuWriteOutputCommand { get; set; }
        [DataMember]
        public ICommand SS2MstAshukuWriteOutputCommand
        {
            get { return this._SS2MstAshukuWriteOutputCommand; }
            set
            {
                if (value != this._SS2MstAshukuWriteOutputCommand)
                {
                    this._SS2MstAshukuWriteOutputCommand = value;
                    this.OnPropertyChanged("SS2MstAshukuWriteOutputCommand");
                }
            }
        }

        /// <summary>
        /// The DataOutput pair covers Buken and Mst as two separate properties.
        /// </summary>
        private ICommand _BukenDataOutputCommand { get; set; }
        [DataMember]
        public ICommand BukenDataOutputCommand
        {
            get { return this._BukenDataOutputCommand; }
            set
            {
                if (value != this._BukenDataOutputCommand)
                {
                    this._BukenDataOutputCommand = value;
                    this.OnPropertyChanged("BukenDataOutputCommand");
                }
            }
        }

        /// <summary>
        /// Same pattern. Reassigning the current command raises nothing.
        /// </summary>
        private ICommand _MstDataOutputCommand { get; set; }
        [DataMember]
        public ICommand MstDataOutputCommand
        {
            get { return this._MstDataOutputCommand; }
            set
            {
                if (value != this._MstDataOutputCommand)
                {
                    this._MstDataOutputCommand = value;
                    this.OnPropertyChanged("MstDataOutputCommand");
                }
            }
        }

        /// <summary>
        /// Starts three settings-related slots. Each is stored and notified independently.
        /// </summary>
        private ICommand _CalJokenSettingCommand { get; set; }
        [DataMember]
        public ICommand CalJokenSettingCommand
        {
            get { return this._CalJokenSettingCommand; }
            set
            {
                if (value != this._CalJokenSettingCommand)
                {
                    this._CalJokenSettingCommand = value;
                    this.OnPropertyChanged("CalJokenSettingCommand");
                }
            }
        }

        /// <summary>
        /// Independent slot. The notification name FusezuTorikomiJokenCommand must match the
        /// property name.
        /// </summary>
        private ICommand _FusezuTorikomiJokenCommand { get; set; }
        [DataMember]
        public ICommand FusezuTorikomiJokenCommand
        {
            get { return this._FusezuTorikomiJokenCommand; }
            set
            {
                if (value != this._FusezuTorikomiJokenCommand)
                {
                    this._FusezuTorikomiJokenCommand = value;
                    this.OnPropertyChanged("FusezuTorikomiJokenCommand");
                }
            }
        }

        /// <summary>
        /// Last of the three settings slots.
        /// </summary>
        private ICommand _GaiyoCommentSettingCommand { get; set; }
        [DataMember]
        public ICommand GaiyoCommentSettingCommand
        {
            get { return this._GaiyoCommentSettingCommand; }
            set
            {
                if (value != this._GaiyoCommentSettingCommand)
                {
                    this._GaiyoCommentSettingCommand = value;
                    this.OnPropertyChanged("GaiyoCommentSettingCommand");
                }
            }
        }


        /// <summary>
        /// Same store-and-notify behaviour. Null until something assigns a command.
        /// </summary>
        private ICommand _UnmatchCheckCommand { get; set; }
        [DataMember]
        public ICommand UnmatchCheckCommand
        {
            get { return this._UnmatchCheckCommand; }
            set
            {
                if (value != this._UnmatchCheckCommand)
                {
                    this._UnmatchCheckCommand = value;
                    this.OnPropertyChanged("UnmatchCheckCommand");
                }
            }
        }

        /// <summary>
        /// Independent slot, compared by reference before storing.
        /// </summary>
        private ICommand _SystemLoginInfoCommand { get; set; }
        [DataMember]
        public ICommand SystemLoginInfoCommand
        {
            get { return this._SystemLoginInfoCommand; }
            set
            {
                if (value != this._SystemLoginInfoCommand)
                {
                    this._SystemLoginInfoCommand = value;
                    this.OnPropertyChanged("SystemLoginInfoCommand");
                }
            }
        }

        /// <summary>
        /// Same pattern. The value is whatever ICommand was last assigned.
        /// </summary>
        private ICommand _DispSettingColorCommand { get; set; }
        [DataMember]
        public ICommand DispSettingColorCommand
        {
            get { return this._DispSettingColorCommand; }
            set
            {
                if (value != this._DispSettingColorCommand)
                {
                    this._DispSettingColorCommand = value;
                    this.OnPropertyChanged("DispSettingColorCommand");
                }
            }
        }

        /// <summary>
        /// Independent slot with its own backing member.
        /// </summary>
        private ICommand _VersionInfoCommand { get; set; }
        [DataMember]
        public ICommand VersionInfoCommand
        {
            get { return this._VersionInfoCommand; }
            set
            {
                if (value != this._VersionInfoCommand)
                {
                    this._VersionInfoCommand = value;
                    this.OnPropertyChanged("VersionInfoCommand");
                }
            }
        }

        /// <summary>
        /// Same pattern. Assigning null after a command was set notifies the view.
        /// </summary>
        private ICommand _DataUsedCheckCommand { get; set; }
        [DataMember]
        public ICommand DataUsedCheckCommand
        {
            get { return this._DataUsedCheckCommand; }
            set
            {
                if (value != this._DataUsedCheckCommand)
                {
                    this._DataUsedCheckCommand = value;
                    this.OnPropertyChanged("DataUsedCheckCommand");
                }
            }
        }


        /// <summary>
        /// Independent slot. Nothing in this class checks or transforms the command before storing
        /// it.
        /// </summary>
        private ICommand _OptionCodeInputCommand { get; set; }
        [DataMember]
        public ICommand OptionCodeInputCommand
        {
            get { return this._OptionCodeInputCommand; }
            set
            {
                if (value != this._OptionCodeInputCommand)
                {
                    this._OptionCodeInputCommand = value;
                    this.OnPropertyChanged("OptionCodeInputCommand");
                }
            }
        }

        /// <summary>
        /// The four Show-prefixed slots that follow are separate properties with separate backing
        /// members.
        /// </summary>
        private ICommand _ShowFAQCommand { get; set; }
        [DataMember]
        public ICommand ShowFAQCommand
        {
            get { return this._ShowFAQCommand; }
            set
            {
                if (value != this._ShowFAQCommand)
                {
                    this._ShowFAQCommand = value;
                    this.OnPropertyChanged("ShowFAQCommand");
                }
            }
        }

        /// <summary>
        /// Second Show slot. Same pattern.
        /// </summary>
        private ICommand _ShowRequestFormCommand { get; set; }
        [DataMember]
        public ICommand ShowRequestFormCommand
        {
            get { return this._ShowRequestFormCommand; }
            set
            {
                if (value != this._ShowRequestFormCommand)
                {
                    this._ShowRequestFormCommand = value;
                    this.OnPropertyChanged("ShowRequestFormCommand");
                }
            }
        }

        /// <summary>
        /// Third Show slot. Its name literal must stay ShowUserPageCommand.
        /// </summary>
        private ICommand _ShowUserPageCommand { get; set; }
        [DataMember]
        public ICommand ShowUserPageCommand
        {
            get { return this._ShowUserPageCommand; }
            set
            {
                if (value != this._ShowUserPageCommand)
                {
                    this._ShowUserPageCommand = value;
                    this.OnPropertyChanged("ShowUserPageCommand");
                }
            }
        }

        /// <summary>
        /// Last Show slot. Same pattern.
        /// </summary>
        private ICommand _ShowChatBotCommand { get; set; }
        [DataMember]
        public ICommand ShowChatBotCommand
        {
            get { return this._ShowChatBotCommand; }
            set
            {
                if (value != this._ShowChatBotCommand)
                {
                    this._ShowChatBotCommand = value;
                    this.OnPropertyChanged("ShowChatBotCommand");
                }
            }
        }

        /// <summary>
        /// The BCP pair is an export slot and an import slot. Setting one does not set the other.
        /// </summary>
        private ICommand _ExportBCPCommand { get; set; }
        [DataMember]
        public ICommand ExportBCPCommand
        {
            get { return this._ExportBCPCommand; }
            set
            {
                if (value != this._ExportBCPCommand)
                {
                    this._ExportBCPCommand = value;
                    this.OnPropertyChanged("ExportBCPCommand");
                }
            }
        }

        /// <summary>
        /// Last member of the class. No constructor or method follows, so this slot, like every
        /// command slot above, stays null until other code assigns it.
        /// </summary>
        private ICommand _ImportBCPCommand { get; set; }
        [DataMember]
        public ICommand ImportBCPCommand
        {
            get { return this._ImportBCPCommand; }
            set
            {
                if (value != this._ImportBCPCommand)
                {
                    this._ImportBCPCommand = value;
                    this.OnPropertyChanged("ImportBCPCommand");
                }
            }
        }
    }
}
