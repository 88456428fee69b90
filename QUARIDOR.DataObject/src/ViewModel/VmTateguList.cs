/*
 * Bundles an editable ObservableCollection of UdtTateguList rows with a
 * VmListLandaniaKyotsuCommand object, a DObjDBConnectionInfo and a UdtBukenKanri object in one
 * serializable view model. Each setter stores and notifies only when given a different value.
 */
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract]
    public class VmTateguList : RcVmBase
    {
        /// <summary>
        /// ObservableCollection raises its own CollectionChanged when rows are added, removed or
        /// replaced, so such edits need no assignment here. TateguListEdit is notified only when
        /// the whole collection object is swapped.
        /// </summary>
        private ObservableCollection<UdtTateguList> _TateguListEdit;
        private VmListLandaniaKyotsuCommand _ListLandaniaCommand;
        private DObjDBConnectionInfo _TabukenDBConnection;
        private UdtBukenKanri _Tabuken;

        [DataMember]
        public ObservableCollection<UdtTateguList> TateguListEdit
        {
            get { return _TateguListEdit; }
            set
            {
                if (value != _TateguListEdit)
                {
                    _TateguListEdit = value;
                    OnPropertyChanged("TateguListEdit");
                }
            }
        }

        [DataMember]
        public VmListLandaniaKyotsuCommand ListLandaniaCommand
        {
            get { return _ListLandaniaCommand; }
            set
            {
                if (value != _ListLandaniaCommand)
                {
                    _ListLandaniaCommand = value;
                    OnPropertyChanged("ListLandaniaCommand");
                }
            }
        }

        /// <summary>
        /// As a DataMember, this connection object is written out whenever the view model is
        /// serialized.
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfo TabukenDBConnection
        {
            get { return _TabukenDBConnection; }
            set
            {
                if (value != _TabukenDBConnection)
                {
                    _TabukenDBConnection = value;
                    OnPropertyChanged("TabukenDBConnection");
                }
            }
        }

        [DataMember]
        public UdtBukenKanri Tabuken
        {
            get { return _Tabuken; }
            set
            {
                if (value != _Tabuken)
                {
                    _Tabuken = value;
                    OnPropertyChanged("Tabuken");
                }
            }
        }
    }
}
