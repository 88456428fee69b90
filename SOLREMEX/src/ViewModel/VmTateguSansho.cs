/*
 * Holds bindable state for a grid: a row collection, an error string shared by the rows, a
 * read-only brush, several lookup collections and two editing commands. Each setter follows the
 * compare, store and notify pattern through OnPropertyChanged from KViewModelBase.
 * MawariCalcErrorString adds a step: before notifying, it copies its value into each row currently
 * in TateguSanshoList. The two command properties have no DataMember, so they are not serialized.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows.Input;
using System.Windows.Media;

using ZENRARIA.DataObject.Base;

using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract()]
    public class VmTateguSansho : KViewModelBase
    {



        /// <summary>
        /// Replacing this collection does not push the current MawariCalcErrorString into the new
        /// rows. That happens only when MawariCalcErrorString itself changes.
        /// </summary>
        [DataMember()]
        public ObservableCollection<VmTateguMawariMergeInf> TateguSanshoList
        {
            get { return _TateguSanshoList; }
            set
            {
                if (_TateguSanshoList != value)
                {
                    _TateguSanshoList = value;
                    OnPropertyChanged("TateguSanshoList");
                }
            }
        }
        ObservableCollection<VmTateguMawariMergeInf> _TateguSanshoList;

        [DataMember()]
        public string MawariCalcErrorString
        {
            get { return _MawariCalcErrorString; }
            set
            {
                // Because of this guard, setting the same string twice does not push it again.
                // Rows added after a value was set keep their own value until a different string
                // is assigned here.
                if (_MawariCalcErrorString != value)
                {
                    _MawariCalcErrorString = value;
                    // The null check allows the error string to be set before any rows exist. In
                    // that case it is only stored.
                    if (TateguSanshoList != null)
                    {
                        // For example, with three rows, setting "A" assigns "A" to each row's
                        // MawariCalcErrorString, and then one notification is raised for this
                        // property.
                        foreach (var mawari in TateguSanshoList)
                        {
                            mawari.MawariCalcErrorString = value;
                        }
                    }
                    // The notification is raised after the rows are updated, so a handler reacting
                    // to it sees the rows already holding the new value.
                    OnPropertyChanged("MawariCalcErrorString");
                }
            }
        }
        string _MawariCalcErrorString;


        /// <summary>
        /// Typed as SolidColorBrush, so only solid brushes can be assigned. The comparison is by
        /// reference.
        /// </summary>
        [DataMember()]
        public SolidColorBrush ReadOnlyColor
        {
            get { return _ReadOnlyColor; }
            set
            {
                if (_ReadOnlyColor != value)
                {
                    _ReadOnlyColor = value;
                    OnPropertyChanged("ReadOnlyColor");
                }
            }
        }
        SolidColorBrush _ReadOnlyColor;

        /// <summary>
        /// Lookup lists use ObservableCollection, so bound lists follow item additions and removals
        /// without replacing the property.
        /// </summary>
        [DataMember()]
        public ObservableCollection<UdtMstKamokuNmInf> KamokuNameList
        {
            get { return _KamokuNameList; }
            set
            {
                if (_KamokuNameList != value)
                {
                    _KamokuNameList = value;
                    OnPropertyChanged("KamokuNameList");
                }
            }
        }
        ObservableCollection<UdtMstKamokuNmInf> _KamokuNameList;

        [DataMember()]
        public ObservableCollection<UdtMstShukeiNmInf> ShukeiNameList
        {
            get { return _ShukeiNameList; }
            set
            {
                if (_ShukeiNameList != value)
                {
                    _ShukeiNameList = value;
                    OnPropertyChanged("ShukeiNameList");
                }
            }
        }
        ObservableCollection<UdtMstShukeiNmInf> _ShukeiNameList;



        [DataMember()]
        public ObservableCollection<UdtMstTaniInf> TaniList
        {
            get { return _TaniList; }
            set
            {
                if (_TaniList != value)
                {
                    _TaniList = value;
                    OnPropertyChanged("TaniList");
                }
            }
        }
        ObservableCollection<UdtMstTaniInf> _TaniList;

        [DataMember()]
        public ObservableCollection<UdtMstHanyoNmInf> BunruiInf
        {
            get { return _BunruiInf; }
            set
            {
                if (_BunruiInf != value)
                {
                    _BunruiInf = value;
                    OnPropertyChanged("BunruiInf");
                }
            }
        }
        ObservableCollection<UdtMstHanyoNmInf> _BunruiInf;

        /// <summary>
        /// These two commands use the same guard but have no DataMember, so they are not
        /// serialized.
        /// </summary>
        public ICommand EditCommandCopy
        {
            get { return _EditCommandCopy; }
            set
            {
                if (_EditCommandCopy != value)
                {
                    _EditCommandCopy = value;
                    OnPropertyChanged("EditCommandCopy");
                }
            }
        }
        ICommand _EditCommandCopy;

        public ICommand EditCommandInsertCopiedRows
        {
            get { return _EditCommandInsertCopiedRows; }
            set
            {
                if (_EditCommandInsertCopiedRows != value)
                {
                    _EditCommandInsertCopiedRows = value;
                    OnPropertyChanged("EditCommandInsertCopiedRows");
                }
            }
        }
        ICommand _EditCommandInsertCopiedRows;

    }
}
