/*
 * Holds WPF-bindable state: two linked Visibility flags and a large set of ICommand slots, grouped
 * by prefix (RGK, RL, RF, RT, RC, RP, RD, RO, RW, one FAQ slot and the RTReferOther_ set). The
 * class creates, runs and inspects no command itself; other code assigns commands through the
 * setters. Each setter stores the new value and calls the inherited OnPropertyChanged with the
 * property's own name, but only when the new value differs from the stored one. The only logic
 * beyond storage is that changing MnuKanniVisible also drives MnuKaniModeVisible to the opposite
 * visibility. Every property is marked DataMember, so the full set is written and read by data
 * contract serialization.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{

    /// <summary>
    /// 物件処理（メニュー・ボタン）モデル
    /// </summary> 
    [DataContract]
    public class VmBukenShoriMnu : RcVmBase
    {
        /// <summary>
        /// Backing value for MnuKanniVisible. Visibility.Visible is the enum's zero value and the
        /// constructor assigns nothing, so a new instance starts with this flag at Visible.
        /// </summary>
        private System.Windows.Visibility            _MnuKanniVisible;    //簡易
        /// <summary>
        /// Backing value for MnuKaniModeVisible, which the MnuKanniVisible setter keeps opposite to
        /// _MnuKanniVisible. It also starts at Visible, so both flags read Visible at once until
        /// MnuKanniVisible is first changed to a different value; only that change runs the cascade
        /// that brings this field into the inverse state.
        /// </summary>
        private System.Windows.Visibility            _MnuKaniModeVisible; //簡易
        
        //ラジオグループ（概要書）
        private ICommand  _RGKBukenGaiyoCommand;
        /// <summary>
        /// These slots, like every ICommand field in the class, stay null until a caller assigns
        /// the matching property. Nothing in this class builds or executes a command, so whatever
        /// is stored here is exactly the object some other code handed in.
        /// </summary>
        private ICommand  _RGKKaikijunCommand; 
        private ICommand  _RGKKisoCommand;
        private ICommand  _RGKHashiraCommand;
        private ICommand  _RGKHariCommand;
        private ICommand  _RGKYukaCommand;
        private ICommand  _RGKKabeCommand;
        private ICommand  _RGKKaidanCommand;
        private ICommand  _RGKZatsuCommand;

        //ラジオグループ（リストハイ）
        private ICommand  _RLDokuritsuKisoCommand;
        /// <summary>
        /// RL slots. Several names differ from slots in other groups only by prefix (RLHariCommand,
        /// RFHariCommand, RTHariCommand, RGKHariCommand); each is a separate field with its own
        /// property, so assigning one leaves all the others untouched.
        /// </summary>
        private ICommand  _RLRenzokuKisoCommand;
        private ICommand  _RLHashiraCommand;
        private ICommand  _RLHariCommand;
        private ICommand  _RLSleeveCommand;
        private ICommand  _RLYukaCommand;
        private ICommand  _RLBoidCommand;
        private ICommand  _RLKabeCommand;
        private ICommand  _RLChikaKabeCommand;
        private ICommand  _RLTateguCommand;
        private ICommand  _RLkaidanCommand;
        private ICommand  _RLParapetCommand;
        private ICommand  _RLZatsuShiryoCommand;
        private ICommand  _RLYukaHanyoCommand;

        //ラジオグループ（附属図）
        private ICommand  _RFFusezuCommand;
        /// <summary>
        /// RF slots. Field declaration order has no effect on behaviour: data contract
        /// serialization orders members without an explicit Order alphabetically, not in the order
        /// they are declared.
        /// </summary>
        private ICommand  _RFFusezuInputCommand;
        private ICommand  _RFListOutputCommand;
        private ICommand  _RFKisoCommand;
        private ICommand  _RFHashiraCommand;
        private ICommand  _RFHariCommand;
        private ICommand  _RFYukaCommand;
        private ICommand  _RFKabeCommand;
        private ICommand  _RFKaidanCommand;
        private ICommand  _RFParapetCommand;
        private ICommand  _RFZatsuCommand;
        private ICommand  _RFYukaShiryoCommand;
        private ICommand  _RFSobanShiryoCommand;

        //ラジオグループ（八合参照）
        private ICommand _RTKisoCommand;
        /// <summary>
        /// RT slots. The spelling _RTHahsiraCommand is repeated in its property name and in that
        /// property's notification string, so all three must change together if any of them is
        /// renamed.
        /// </summary>
        private ICommand _RTHahsiraCommand;
        private ICommand _RTHariCommand;
        private ICommand _RTSleeveCommand;
        private ICommand _RTYukaCommand;
        private ICommand _RTKabeCommand;
        private ICommand _RTKabeshikiCommand;
        private ICommand _RTKaidanCommand;
        private ICommand _RTParapetCommand;
        private ICommand _RTZatsushiryoCommand;
        private ICommand _RTZatsuACommand;
        private ICommand _RTZatsuBCommand;
        private ICommand _RTYukaShiryoCommand;
        private ICommand _RTSobanShiryoCommand;
        
        //ラジオグループ（計算）
        private ICommand _RCCalcCommand;
        /// <summary>
        /// RC slots. They hold references only, so one command object may be assigned to several
        /// properties at once; each property then reports its own change on its own.
        /// </summary>
        private ICommand _RCCalcSettingCommand;
        private ICommand _RCErrorListCommand;
        private ICommand _RCTanjuListCommand;

        //ラジオグループ（印刷）
        private ICommand _RPPrintCommand;
        /// <summary>
        /// The RP and RD fields each pair with exactly one property whose name is the field name
        /// without the leading underscore.
        /// </summary>
        private ICommand _RPExcelCommand;

        //ラジオグループ（読出位置）
        private ICommand _RDDokojiCommand;

        //ラジオグループ（オプション）
        private ICommand _RORCDocCommand;
        /// <summary>
        /// RO slots, starting with _RORCDocCommand above. Like every field here they are private
        /// and reached only through the notifying properties; writing a field directly from inside
        /// the class would change the value without raising any notification.
        /// </summary>
        private ICommand _ROFNTateguCommand;
        private ICommand _ROHenshushaCommand;
        private ICommand _ROFileInfoCommand;

        //ラジオグループ（ウィンドウ）
        private ICommand _RWJyogeCommand;
        /// <summary>
        /// RW slots continue here, and the four declared after the blank line belong to the same
        /// region of properties further down.
        /// </summary>
        private ICommand _RWSayuCommand;
        private ICommand _RWKasaneCommand;

        /// <summary>
        /// Separated from the three slots above only by a blank line; the grouping has no runtime
        /// meaning, as each slot is used solely through its own property.
        /// </summary>
        private ICommand _RWCloseCommand;
        private ICommand _RWRCEndCommand;
        private ICommand _RWGamenIchiranCommand;
        private ICommand _RWHyojiKirikaeCommand;

        //FAQ
        private ICommand _ShowFAQCommand;

        //RCReferDrawing
        private ICommand _RTReferOther_DokuritsuKisoListCommand;
        /// <summary>
        /// The RTReferOther_ slots start with the field on the line above, seventeen in all. They
        /// share the RT prefix with the earlier group but are separate fields, so assigning
        /// RTKisoCommand or any other plain RT property has no effect on these.
        /// </summary>
        private ICommand _RTReferOther_RenzokuKisoListCommand;
        private ICommand _RTReferOther_HashiraListCommand;
        private ICommand _RTReferOther_HariListCommand;
        private ICommand _RTReferOther_YukaListCommand;
        private ICommand _RTReferOther_VoidListCommand;
        private ICommand _RTReferOther_KabeListCommand;
        private ICommand _RTReferOther_ChikaKabeListCommand;
        private ICommand _RTReferOther_TateguListCommand;
        private ICommand _RTReferOther_KaidanListCommand;
        private ICommand _RTReferOther_ZatsuShiryoListCommand;
        private ICommand _RTReferOther_ParapetListCommand;
        private ICommand _RTReferOther_SleeveListCommand;
        private ICommand _RTReferOther_YukaHanyoListCommand;
        private ICommand _RTReferOther_ZatsuLandaniaCommand;
        private ICommand _RTReferOther_ZatsuTantaiACommand;
        private ICommand _RTReferOther_ZatsuTantaiBCommand;
        #region プロパティ
        /// <summary>
        /// Visibility flag whose setter also drives MnuKaniModeVisible. The cascade lives only in
        /// this setter, so the link is one-way: assigning MnuKaniModeVisible directly never changes
        /// this flag, and the pair stays consistent only while changes are made here.
        /// </summary>
        [DataMember]
        public System.Windows.Visibility MnuKanniVisible    //簡易
        {
            get { return _MnuKanniVisible; }
            set
            {
                // Plain enum comparison. Re-assigning the current value returns at once, so the
                // cascade below does not run either, and a MnuKaniModeVisible value that was set
                // directly is left as it is.
                if (value != _MnuKanniVisible)
                {
                    _MnuKanniVisible = value;
                    // This property's notification is raised before the cascade. A listener
                    // reacting to MnuKanniVisible therefore still reads the old MnuKaniModeVisible
                    // at that moment; the second flag's notification comes only from the next
                    // line.
                    OnPropertyChanged("MnuKanniVisible");
                    // Only Visible maps to Collapsed; Collapsed and Hidden both map to Visible, so
                    // Hidden is never produced for the second flag. Example: changing
                    // MnuKanniVisible from Visible to Collapsed sets MnuKaniModeVisible to
                    // Visible; a later change from Collapsed to Hidden again computes Visible,
                    // which equals the stored value, so the nested setter raises nothing. The
                    // assignment goes through the property rather than the field, so that
                    // property's own change check and notification apply.
                    MnuKaniModeVisible = _MnuKanniVisible == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                }
            }
        }
        /// <summary>
        /// Set by the MnuKanniVisible setter as the inverse of that flag, or directly by any
        /// caller. During data contract deserialization this value is restored through the setter
        /// like any other member, but the MnuKanniVisible cascade replaces it if that member is
        /// applied afterwards and differs from its starting Visible.
        /// </summary>
        [DataMember]
        public System.Windows.Visibility MnuKaniModeVisible  //簡易
        {
            get { return _MnuKaniModeVisible; }
            set
            {
                // Only a real change stores and notifies; for example, setting Collapsed over
                // Collapsed does nothing at all.
                if (value != _MnuKaniModeVisible)
                {
                    _MnuKaniModeVisible = value;
                    OnPropertyChanged("MnuKaniModeVisible");
                }
            }
        }

        #region ラジオグループ（概要書）
        /// <summary>
        /// Every command property below follows this one exactly: get returns the stored reference
        /// unchanged, set stores a new reference and raises a change notification under the
        /// property's own name. No CanExecute or Execute call is made and CanExecuteChanged is
        /// never subscribed, so whether a command is enabled or runs is decided only by the
        /// assigned object and whatever binds to it.
        /// </summary>
        [DataMember]
        public ICommand RGKBukenGaiyoCommand
        {
            get { return _RGKBukenGaiyoCommand; }
            set
            {
                // != on an interface type compares references, so two distinct command objects
                // that behave the same still count as a change, while assigning the instance
                // already held does nothing. Assigning null over a stored command clears it and
                // notifies; assigning null when the field is already null raises nothing.
                if (value != _RGKBukenGaiyoCommand)
                {
                    _RGKBukenGaiyoCommand = value;
                    // The name is a string literal, not derived from the property, so renaming the
                    // property means updating this text too, or listeners that match by name will
                    // miss the change.
                    OnPropertyChanged("RGKBukenGaiyoCommand");
                }
            }
        }
        /// <summary>
        /// Same store-and-notify pattern. The call passes only the property name, not the old or
        /// new value, so code that needs the previous command must read and keep it before
        /// assigning the replacement.
        /// </summary>
        [DataMember]
        public ICommand RGKKaikijunCommand
        {
            get { return _RGKKaikijunCommand; }
            set
            {
                if (value != _RGKKaikijunCommand)
                {
                    _RGKKaikijunCommand = value;
                    OnPropertyChanged("RGKKaikijunCommand");
                }
            }
        }
        [DataMember]
        public ICommand RGKKisoCommand
        {
            get { return _RGKKisoCommand; }
            set
            {
                if (value != _RGKKisoCommand)
                {
                    _RGKKisoCommand = value;
                    OnPropertyChanged("RGKKisoCommand");
                }
            }
        }
        [DataMember]
        public ICommand RGKHashiraCommand
        {
            get { return _RGKHashiraCommand; }
            set
            {
                if (value != _RGKHashiraCommand)
                {
                    _RGKHashiraCommand = value;
                    OnPropertyChanged("RGKHashiraCommand");
                }
            }
        }
        [DataMember]
        public ICommand RGKHariCommand
        {
            get { return _RGKHariCommand; }
            set
            {
                if (value != _RGKHariCommand)
                {
                    _RGKHariCommand = value;
                    OnPropertyChanged("RGKHariCommand");
                }
            }
        }
        [DataMember]
        public ICommand RGKYukaCommand
        {
            get { return _RGKYukaCommand; }
            set
            {
                if (value != _RGKYukaCommand)
                {
                    _RGKYukaCommand = value;
                    OnPropertyChanged("RGKYukaCommand");
                }
            }
        }
        [DataMember]
        public ICommand RGKKabeCommand
        {
            get { return _RGKKabeCommand; }
            set
            {
                if (value != _RGKKabeCommand)
                {
                    _RGKKabeCommand = value;
                    OnPropertyChanged("RGKKabeCommand");
                }
            }
        }
        [DataMember]
        public ICommand RGKKaidanCommand
        {
            get { return _RGKKaidanCommand; }
            set
            {
                if (value != _RGKKaidanCommand)
                {
                    _RGKKaidanCommand = value;
                    OnPropertyChanged("RGKKaidanCommand");
                }
            }
        }
        [DataMember]
        public ICommand RGKZatsuCommand
        {
            get { return _RGKZatsuCommand; }
            set
            {
                if (value != _RGKZatsuCommand)
                {
                    _RGKZatsuCommand = value;
                    OnPropertyChanged("RGKZatsuCommand");
                }
            }
        }
        #endregion

        #region ラジオグループ（リストハイ）
        /// <summary>
        /// First of the RL properties. DataMember without a Name uses the property name as the
        /// serialized member name, so renaming any property in this class changes what is written
        /// and what previously serialized data is matched against.
        /// </summary>
        [DataMember]
        public ICommand RLDokuritsuKisoCommand
        {
            get { return _RLDokuritsuKisoCommand; }
            set
            {
                if (value != _RLDokuritsuKisoCommand)
                {
                    _RLDokuritsuKisoCommand = value;
                    OnPropertyChanged("RLDokuritsuKisoCommand");
                }
            }
        }
        [DataMember]
        public ICommand RLRenzokuKisoCommand
        {
            get { return _RLRenzokuKisoCommand; }
            set
            {
                if (value != _RLRenzokuKisoCommand)
                {
                    _RLRenzokuKisoCommand = value;
                    OnPropertyChanged("RLRenzokuKisoCommand");
                }
            }
        }
        [DataMember]
        public ICommand RLHashiraCommand
        {
            get { return _RLHashiraCommand; }
            set
            {
                if (value != _RLHashiraCommand)
                {
                    _RLHashiraCommand = value;
                    OnPropertyChanged("RLHashiraCommand");
                }
            }
        }
        [DataMember]
        public ICommand RLHariCommand
        {
            get { return _RLHariCommand; }
            set
            {
                if (value != _RLHariCommand)
                {
                    _RLHariCommand = value;
                    OnPropertyChanged("RLHariCommand");
                }
            }
        }
        [DataMember]
        public ICommand RLSleeveCommand
        {
            get { return _RLSleeveCommand; }
            set
            {
                if (value != _RLSleeveCommand)
                {
                    _RLSleeveCommand = value;
                    OnPropertyChanged("RLSleeveCommand");
                }
            }
        }
        [DataMember]
        public ICommand RLYukaCommand
        {
            get { return _RLYukaCommand; }
            set
            {
                if (value != _RLYukaCommand)
                {
                    _RLYukaCommand = value;
                    OnPropertyChanged("RLYukaCommand");
                }
            }
        }
        /// <summary>
        /// Field, property and notification string all use the RLBoid spelling, so the change
        /// raised here names exactly this property.
        /// </summary>
        [DataMember]
        public ICommand RLBoidCommand
        {
            get { return _RLBoidCommand; }
            set
            {
                if (value != _RLBoidCommand)
                {
                    _RLBoidCommand = value;
                    OnPropertyChanged("RLBoidCommand");
                }
            }
        }
        [DataMember]
        public ICommand RLKabeCommand
        {
            get { return _RLKabeCommand; }
            set
            {
                if (value != _RLKabeCommand)
                {
                    _RLKabeCommand = value;
                    OnPropertyChanged("RLKabeCommand");
                }
            }
        }
        [DataMember]
        public ICommand RLChikaKabeCommand
        {
            get { return _RLChikaKabeCommand; }
            set
            {
                if (value != _RLChikaKabeCommand)
                {
                    _RLChikaKabeCommand = value;
                    OnPropertyChanged("RLChikaKabeCommand");
                }
            }
        }
        [DataMember]
        public ICommand RLTateguCommand
        {
            get { return _RLTateguCommand; }
            set
            {
                if (value != _RLTateguCommand)
                {
                    _RLTateguCommand = value;
                    OnPropertyChanged("RLTateguCommand");
                }
            }
        }
        /// <summary>
        /// The lower-case k is kept in the notification string as well, so the name raised matches
        /// this property as spelled, not an RLKaidanCommand form.
        /// </summary>
        [DataMember]
        public ICommand RLkaidanCommand
        {
            get { return _RLkaidanCommand; }
            set
            {
                if (value != _RLkaidanCommand)
                {
                    _RLkaidanCommand = value;
                    OnPropertyChanged("RLkaidanCommand");
                }
            }
        }
        [DataMember]
        public ICommand RLParapetCommand
        {
            get { return _RLParapetCommand; }
            set
            {
                if (value != _RLParapetCommand)
                {
                    _RLParapetCommand = value;
                    OnPropertyChanged("RLParapetCommand");
                }
            }
        }
        [DataMember]
        public ICommand RLZatsuShiryoCommand
        {
            get { return _RLZatsuShiryoCommand; }
            set
            {
                if (value != _RLZatsuShiryoCommand)
                {
                    _RLZatsuShiryoCommand = value;
                    OnPropertyChanged("RLZatsuShiryoCommand");
                }
            }
        }
        [DataMember]
        public ICommand RLYukaHanyoCommand
        {
            get { return _RLYukaHanyoCommand; }
            set
            {
                if (value != _RLYukaHanyoCommand)
                {
                    _RLYukaHanyoCommand = value;
                    OnPropertyChanged("RLYukaHanyoCommand");
                }
            }
        }
        #endregion

        #region ラジオグループ（附属図）
        /// <summary>
        /// First RF property. As everywhere in the class, getters have no side effects and may be
        /// read any number of times; only setters raise notifications.
        /// </summary>
        [DataMember]
        public ICommand RFFusezuCommand
        {
            get { return _RFFusezuCommand; }
            set
            {
                if (value != _RFFusezuCommand)
                {
                    _RFFusezuCommand = value;
                    OnPropertyChanged("RFFusezuCommand");
                }
            }
        }
        /// <summary>
        /// Independent of RFFusezuCommand despite the shared stem: each has its own field, and
        /// assigning one never touches the other.
        /// </summary>
        [DataMember]
        public ICommand RFFusezuInputCommand
        {
            get { return _RFFusezuInputCommand; }
            set
            {
                if (value != _RFFusezuInputCommand)
                {
                    _RFFusezuInputCommand = value;
                    OnPropertyChanged("RFFusezuInputCommand");
                }
            }
        }
        [DataMember]
        public ICommand RFListOutputCommand
        {
            get { return _RFListOutputCommand; }
            set
            {
                if (value != _RFListOutputCommand)
                {
                    _RFListOutputCommand = value;
                    OnPropertyChanged("RFListOutputCommand");
                }
            }
        }

        [DataMember]
        public ICommand RFKisoCommand
        {
            get { return _RFKisoCommand; }
            set
            {
                if (value != _RFKisoCommand)
                {
                    _RFKisoCommand = value;
                    OnPropertyChanged("RFKisoCommand");
                }
            }
        }
        [DataMember]
        public ICommand RFHashiraCommand
        {
            get { return _RFHashiraCommand; }
            set
            {
                if (value != _RFHashiraCommand)
                {
                    _RFHashiraCommand = value;
                    OnPropertyChanged("RFHashiraCommand");
                }
            }
        }
        [DataMember]
        public ICommand RFHariCommand
        {
            get { return _RFHariCommand; }
            set
            {
                if (value != _RFHariCommand)
                {
                    _RFHariCommand = value;
                    OnPropertyChanged("RFHariCommand");
                }
            }
        }
        [DataMember]
        public ICommand RFYukaCommand
        {
            get { return _RFYukaCommand; }
            set
            {
                if (value != _RFYukaCommand)
                {
                    _RFYukaCommand = value;
                    OnPropertyChanged("RFYukaCommand");
                }
            }
        }
        [DataMember]
        public ICommand RFKabeCommand
        {
            get { return _RFKabeCommand; }
            set
            {
                if (value != _RFKabeCommand)
                {
                    _RFKabeCommand = value;
                    OnPropertyChanged("RFKabeCommand");
                }
            }
        }
        [DataMember]
        public ICommand RFKaidanCommand
        {
            get { return _RFKaidanCommand; }
            set
            {
                if (value != _RFKaidanCommand)
                {
                    _RFKaidanCommand = value;
                    OnPropertyChanged("RFKaidanCommand");
                }
            }
        }
        [DataMember]
        public ICommand RFParapetCommand
        {
            get { return _RFParapetCommand; }
            set
            {
                if (value != _RFParapetCommand)
                {
                    _RFParapetCommand = value;
                    OnPropertyChanged("RFParapetCommand");
                }
            }
        }
        [DataMember]
        public ICommand RFZatsuCommand
        {
            get { return _RFZatsuCommand; }
            set
            {
                if (value != _RFZatsuCommand)
                {
                    _RFZatsuCommand = value;
                    OnPropertyChanged("RFZatsuCommand");
                }
            }
        }
        [DataMember]
        public ICommand RFYukaShiryoCommand
        {
            get { return _RFYukaShiryoCommand; }
            set
            {
                if (value != _RFYukaShiryoCommand)
                {
                    _RFYukaShiryoCommand = value;
                    OnPropertyChanged("RFYukaShiryoCommand");
                }
            }
        }
        [DataMember]
        public ICommand RFSobanShiryoCommand
        {
            get { return _RFSobanShiryoCommand; }
            set
            {
                if (value != _RFSobanShiryoCommand)
                {
                    _RFSobanShiryoCommand = value;
                    OnPropertyChanged("RFSobanShiryoCommand");
                }
            }
        }
        #endregion

        #region ラジオグループ（八合参照）
        /// <summary>
        /// First RT property. Like the rest it is a plain slot; reading it before any assignment
        /// returns null.
        /// </summary>
        [DataMember]
        public ICommand RTKisoCommand
        {
            get { return _RTKisoCommand; }
            set
            {
                if (value != _RTKisoCommand)
                {
                    _RTKisoCommand = value;
                    OnPropertyChanged("RTKisoCommand");
                }
            }
        }
        /// <summary>
        /// Keeps the RTHahsira spelling of its field, with a matching notification string. It is
        /// separate from RLHashiraCommand, RFHashiraCommand and RGKHashiraCommand, each of which is
        /// stored and notified on its own.
        /// </summary>
        [DataMember]
        public ICommand RTHahsiraCommand
        {
            get { return _RTHahsiraCommand; }
            set
            {
                if (value != _RTHahsiraCommand)
                {
                    _RTHahsiraCommand = value;
                    OnPropertyChanged("RTHahsiraCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTHariCommand
        {
            get { return _RTHariCommand; }
            set
            {
                if (value != _RTHariCommand)
                {
                    _RTHariCommand = value;
                    OnPropertyChanged("RTHariCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTSleeveCommand
        {
            get { return _RTSleeveCommand; }
            set
            {
                if (value != _RTSleeveCommand)
                {
                    _RTSleeveCommand = value;
                    OnPropertyChanged("RTSleeveCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTYukaCommand
        {
            get { return _RTYukaCommand; }
            set
            {
                if (value != _RTYukaCommand)
                {
                    _RTYukaCommand = value;
                    OnPropertyChanged("RTYukaCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTKabeCommand
        {
            get { return _RTKabeCommand; }
            set
            {
                if (value != _RTKabeCommand)
                {
                    _RTKabeCommand = value;
                    OnPropertyChanged("RTKabeCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTKabeshikiCommand
        {
            get { return _RTKabeshikiCommand; }
            set
            {
                if (value != _RTKabeshikiCommand)
                {
                    _RTKabeshikiCommand = value;
                    OnPropertyChanged("RTKabeshikiCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTKaidanCommand
        {
            get { return _RTKaidanCommand; }
            set
            {
                if (value != _RTKaidanCommand)
                {
                    _RTKaidanCommand = value;
                    OnPropertyChanged("RTKaidanCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTParapetCommand
        {
            get { return _RTParapetCommand; }
            set
            {
                if (value != _RTParapetCommand)
                {
                    _RTParapetCommand = value;
                    OnPropertyChanged("RTParapetCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTZatsushiryoCommand
        {
            get { return _RTZatsushiryoCommand; }
            set
            {
                if (value != _RTZatsushiryoCommand)
                {
                    _RTZatsushiryoCommand = value;
                    OnPropertyChanged("RTZatsushiryoCommand");
                }
            }
        }
        /// <summary>
        /// RTZatsuACommand and RTZatsuBCommand are two unrelated slots; nothing links or orders
        /// them beyond their names.
        /// </summary>
        [DataMember]
        public ICommand RTZatsuACommand
        {
            get { return _RTZatsuACommand; }
            set
            {
                if (value != _RTZatsuACommand)
                {
                    _RTZatsuACommand = value;
                    OnPropertyChanged("RTZatsuACommand");
                }
            }
        }
        [DataMember]
        public ICommand RTZatsuBCommand
        {
            get { return _RTZatsuBCommand; }
            set
            {
                if (value != _RTZatsuBCommand)
                {
                    _RTZatsuBCommand = value;
                    OnPropertyChanged("RTZatsuBCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTYukaShiryoCommand
        {
            get { return _RTYukaShiryoCommand; }
            set
            {
                if (value != _RTYukaShiryoCommand)
                {
                    _RTYukaShiryoCommand = value;
                    OnPropertyChanged("RTYukaShiryoCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTSobanShiryoCommand
        {
            get { return _RTSobanShiryoCommand; }
            set
            {
                if (value != _RTSobanShiryoCommand)
                {
                    _RTSobanShiryoCommand = value;
                    OnPropertyChanged("RTSobanShiryoCommand");
                }
            }
        }
        #endregion

        #region ラジオグループ（計算）
        /// <summary>
        /// First RC property. Whether one command may run while another is running, or whether it
        /// is enabled, is not tracked here; the setter only records which object is current.
        /// </summary>
        [DataMember]
        public ICommand RCCalcCommand
        {
            get { return _RCCalcCommand; }
            set
            {
                if (value != _RCCalcCommand)
                {
                    _RCCalcCommand = value;
                    OnPropertyChanged("RCCalcCommand");
                }
            }
        }
        [DataMember]
        public ICommand RCCalcSettingCommand
        {
            get { return _RCCalcSettingCommand; }
            set
            {
                if (value != _RCCalcSettingCommand)
                {
                    _RCCalcSettingCommand = value;
                    OnPropertyChanged("RCCalcSettingCommand");
                }
            }
        }
        [DataMember]
        public ICommand RCErrorListCommand
        {
            get { return _RCErrorListCommand; }
            set
            {
                if (value != _RCErrorListCommand)
                {
                    _RCErrorListCommand = value;
                    OnPropertyChanged("RCErrorListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RCTanjuListCommand
        {
            get { return _RCTanjuListCommand; }
            set
            {
                if (value != _RCTanjuListCommand)
                {
                    _RCTanjuListCommand = value;
                    OnPropertyChanged("RCTanjuListCommand");
                }
            }
        }
        #endregion

        #region ラジオグループ（印刷）
        /// <summary>
        /// RP group. Replacing the stored command while an earlier one is still in use elsewhere
        /// does not affect that earlier object; the old reference is simply dropped from this
        /// field.
        /// </summary>
        [DataMember]
        public ICommand RPPrintCommand
        {
            get { return _RPPrintCommand; }
            set
            {
                if (value != _RPPrintCommand)
                {
                    _RPPrintCommand = value;
                    OnPropertyChanged("RPPrintCommand");
                }
            }
        }
        [DataMember]
        public ICommand RPExcelCommand
        {
            get { return _RPExcelCommand; }
            set
            {
                if (value != _RPExcelCommand)
                {
                    _RPExcelCommand = value;
                    OnPropertyChanged("RPExcelCommand");
                }
            }
        }
        #endregion

        #region ラジオグループ（読出位置）
        /// <summary>
        /// Sole member of its region, with its own field and notification; it shares no state with
        /// any other group.
        /// </summary>
        [DataMember]
        public ICommand RDDokojiCommand
        {
            get { return _RDDokojiCommand; }
            set
            {
                if (value != _RDDokojiCommand)
                {
                    _RDDokojiCommand = value;
                    OnPropertyChanged("RDDokojiCommand");
                }
            }
        }

        #endregion

        #region ラジオグループ（オプション）
        /// <summary>
        /// First RO property; same store-and-notify rules as above, with no dependency on the other
        /// RO slots.
        /// </summary>
        [DataMember]
        public ICommand RORCDocCommand
        {
            get { return _RORCDocCommand; }
            set
            {
                if (value != _RORCDocCommand)
                {
                    _RORCDocCommand = value;
                    OnPropertyChanged("RORCDocCommand");
                }
            }
        }
        [DataMember]
        public ICommand ROFNTateguCommand
        {
            get { return _ROFNTateguCommand; }
            set
            {
                if (value != _ROFNTateguCommand)
                {
                    _ROFNTateguCommand = value;
                    OnPropertyChanged("ROFNTateguCommand");
                }
            }
        }
        [DataMember]
        public ICommand ROHenshushaCommand
        {
            get { return _ROHenshushaCommand; }
            set
            {
                if (value != _ROHenshushaCommand)
                {
                    _ROHenshushaCommand = value;
                    OnPropertyChanged("ROHenshushaCommand");
                }
            }
        }
        [DataMember]
        public ICommand ROFileInfoCommand
        {
            get { return _ROFileInfoCommand; }
            set
            {
                if (value != _ROFileInfoCommand)
                {
                    _ROFileInfoCommand = value;
                    OnPropertyChanged("ROFileInfoCommand");
                }
            }
        }
        #endregion

        #region ラジオグループ（ウィンドウ）
        /// <summary>
        /// First RW property. The four slots after RWKasaneCommand sit in the same region and
        /// follow identical rules.
        /// </summary>
        [DataMember]
        public ICommand RWJyogeCommand
        {
            get { return _RWJyogeCommand; }
            set
            {
                if (value != _RWJyogeCommand)
                {
                    _RWJyogeCommand = value;
                    OnPropertyChanged("RWJyogeCommand");
                }
            }
        }
        [DataMember]
        public ICommand RWSayuCommand
        {
            get { return _RWSayuCommand; }
            set
            {
                if (value != _RWSayuCommand)
                {
                    _RWSayuCommand = value;
                    OnPropertyChanged("RWSayuCommand");
                }
            }
        }
        [DataMember]
        public ICommand RWKasaneCommand
        {
            get { return _RWKasaneCommand; }
            set
            {
                if (value != _RWKasaneCommand)
                {
                    _RWKasaneCommand = value;
                    OnPropertyChanged("RWKasaneCommand");
                }
            }
        }

        /// <summary>
        /// Declared after a blank line but within the same region; regions only group code for
        /// reading and have no effect at run time.
        /// </summary>
        [DataMember]
        public ICommand RWCloseCommand
        {
            get { return _RWCloseCommand; }
            set
            {
                if (value != _RWCloseCommand)
                {
                    _RWCloseCommand = value;
                    OnPropertyChanged("RWCloseCommand");
                }
            }
        }
        [DataMember]
        public ICommand RWRCEndCommand
        {
            get { return _RWRCEndCommand; }
            set
            {
                if (value != _RWRCEndCommand)
                {
                    _RWRCEndCommand = value;
                    OnPropertyChanged("RWRCEndCommand");
                }
            }
        }
        [DataMember]
        public ICommand RWGamenIchiranCommand
        {
            get { return _RWGamenIchiranCommand; }
            set
            {
                if (value != _RWGamenIchiranCommand)
                {
                    _RWGamenIchiranCommand = value;
                    OnPropertyChanged("RWGamenIchiranCommand");
                }
            }
        }
        [DataMember]
        public ICommand RWHyojiKirikaeCommand
        {
            get { return _RWHyojiKirikaeCommand; }
            set
            {
                if (value != _RWHyojiKirikaeCommand)
                {
                    _RWHyojiKirikaeCommand = value;
                    OnPropertyChanged("RWHyojiKirikaeCommand");
                }
            }
        }

        #endregion

        #region FAQ
        /// <summary>
        /// Single slot in its region; it stays null, like the rest, until a caller assigns it.
        /// </summary>
        [DataMember]
        public ICommand ShowFAQCommand
        {
            get { return _ShowFAQCommand; }
            set
            {
                if (value != _ShowFAQCommand)
                {
                    _ShowFAQCommand = value;
                    OnPropertyChanged("ShowFAQCommand");
                }
            }
        }
        #endregion

        #region RCReferDrawing
        /// <summary>
        /// First of the seventeen RTReferOther_ properties. Each is stored and notified on its own,
        /// so assigning one leaves its sixteen neighbours unchanged.
        /// </summary>
        [DataMember]
        public ICommand RTReferOther_DokuritsuKisoListCommand
        {
            get { return _RTReferOther_DokuritsuKisoListCommand; }
            set
            {
                if (value != _RTReferOther_DokuritsuKisoListCommand)
                {
                    _RTReferOther_DokuritsuKisoListCommand = value;
                    OnPropertyChanged("RTReferOther_DokuritsuKisoListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_RenzokuKisoListCommand
        {
            get { return _RTReferOther_RenzokuKisoListCommand; }
            set
            {
                if (value != _RTReferOther_RenzokuKisoListCommand)
                {
                    _RTReferOther_RenzokuKisoListCommand = value;
                    OnPropertyChanged("RTReferOther_RenzokuKisoListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_HashiraListCommand
        {
            get { return _RTReferOther_HashiraListCommand; }
            set
            {
                if (value != _RTReferOther_HashiraListCommand)
                {
                    _RTReferOther_HashiraListCommand = value;
                    OnPropertyChanged("RTReferOther_HashiraListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_HariListCommand
        {
            get { return _RTReferOther_HariListCommand; }
            set
            {
                if (value != _RTReferOther_HariListCommand)
                {
                    _RTReferOther_HariListCommand = value;
                    OnPropertyChanged("RTReferOther_HariListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_YukaListCommand
        {
            get { return _RTReferOther_YukaListCommand; }
            set
            {
                if (value != _RTReferOther_YukaListCommand)
                {
                    _RTReferOther_YukaListCommand = value;
                    OnPropertyChanged("RTReferOther_YukaListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_VoidListCommand
        {
            get { return _RTReferOther_VoidListCommand; }
            set
            {
                if (value != _RTReferOther_VoidListCommand)
                {
                    _RTReferOther_VoidListCommand = value;
                    OnPropertyChanged("RTReferOther_VoidListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_KabeListCommand
        {
            get { return _RTReferOther_KabeListCommand; }
            set
            {
                if (value != _RTReferOther_KabeListCommand)
                {
                    _RTReferOther_KabeListCommand = value;
                    OnPropertyChanged("RTReferOther_KabeListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_ChikaKabeListCommand
        {
            get { return _RTReferOther_ChikaKabeListCommand; }
            set
            {
                if (value != _RTReferOther_ChikaKabeListCommand)
                {
                    _RTReferOther_ChikaKabeListCommand = value;
                    OnPropertyChanged("RTReferOther_ChikaKabeListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_TateguListCommand
        {
            get { return _RTReferOther_TateguListCommand; }
            set
            {
                if (value != _RTReferOther_TateguListCommand)
                {
                    _RTReferOther_TateguListCommand = value;
                    OnPropertyChanged("RTReferOther_TateguListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_KaidanListCommand
        {
            get { return _RTReferOther_KaidanListCommand; }
            set
            {
                if (value != _RTReferOther_KaidanListCommand)
                {
                    _RTReferOther_KaidanListCommand = value;
                    OnPropertyChanged("RTReferOther_KaidanListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_ZatsuShiryoListCommand
        {
            get { return _RTReferOther_ZatsuShiryoListCommand; }
            set
            {
                if (value != _RTReferOther_ZatsuShiryoListCommand)
                {
                    _RTReferOther_ZatsuShiryoListCommand = value;
                    OnPropertyChanged("RTReferOther_ZatsuShiryoListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_ParapetListCommand
        {
            get { return _RTReferOther_ParapetListCommand; }
            set
            {
                if (value != _RTReferOther_ParapetListCommand)
                {
                    _RTReferOther_ParapetListCommand = value;
                    OnPropertyChanged("RTReferOther_ParapetListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_SleeveListCommand
        {
            get { return _RTReferOther_SleeveListCommand; }
            set
            {
                if (value != _RTReferOther_SleeveListCommand)
                {
                    _RTReferOther_SleeveListCommand = value;
                    OnPropertyChanged("RTReferOther_SleeveListCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_YukaHanyoListCommand
        {
            get { return _RTReferOther_YukaHanyoListCommand; }
            set
            {
                if (value != _RTReferOther_YukaHanyoListCommand)
                {
                    _RTReferOther_YukaHanyoListCommand = value;
                    OnPropertyChanged("RTReferOther_YukaHanyoListCommand");
                }
            }
        }
        /// <summary>
        /// Unlike most RTReferOther_ names, this one and the two ZatsuTantai slots below carry no
        /// List suffix; field, property and notification string all agree on the spelling as
        /// written.
        /// </summary>
        [DataMember]
        public ICommand RTReferOther_ZatsuLandaniaCommand
        {
            get { return _RTReferOther_ZatsuLandaniaCommand; }
            set
            {
                if (value != _RTReferOther_ZatsuLandaniaCommand)
                {
                    _RTReferOther_ZatsuLandaniaCommand = value;
                    OnPropertyChanged("RTReferOther_ZatsuLandaniaCommand");
                }
            }
        }
        [DataMember]
        public ICommand RTReferOther_ZatsuTantaiACommand
        {
            get { return _RTReferOther_ZatsuTantaiACommand; }
            set
            {
                if (value != _RTReferOther_ZatsuTantaiACommand)
                {
                    _RTReferOther_ZatsuTantaiACommand = value;
                    OnPropertyChanged("RTReferOther_ZatsuTantaiACommand");
                }
            }
        }
        /// <summary>
        /// Last command slot. The object stays a bag of independent values, so adding a slot means
        /// adding a field and a property in this same pattern, with the notification string
        /// matching the new property name.
        /// </summary>
        [DataMember]
        public ICommand RTReferOther_ZatsuTantaiBCommand
        {
            get { return _RTReferOther_ZatsuTantaiBCommand; }
            set
            {
                if (value != _RTReferOther_ZatsuTantaiBCommand)
                {
                    _RTReferOther_ZatsuTantaiBCommand = value;
                    OnPropertyChanged("RTReferOther_ZatsuTantaiBCommand");
                }
            }
        }

        #endregion
        #endregion
        #region コンストラクタ

        /// <summary>
        /// Parameterless constructor that sets nothing: every command stays null and both
        /// Visibility fields stay at Visible until assigned. Data contract deserialization does not
        /// call constructors, so setup placed here would not apply to deserialized instances; those
        /// start from the same zero defaults and are filled only through the DataMember setters.
        /// </summary>
        public VmBukenShoriMnu()
        {
        }
        #endregion

    }
}
