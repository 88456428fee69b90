/*
 * Holds the editable UdtZatsuShiryoListDisp rows for a screen, a shared VmListLandaniaKyotsuCommand
 * object, and the connection and UdtBukenKanri record of another project, all as data-contract
 * members. Each property reads and writes a private backing field and calls OnPropertyChanged only
 * when a different value is assigned, so the serialized value and the bound value are always the
 * same field.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;


namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract]
    public class VmZatsuShiryoList : RcVmBase
    {
        #region ****** プロパティ ******

        [DataMember]
        public ObservableCollection<UdtZatsuShiryoListDisp> ZatsuShiryoListEdit
        {
            get { return _ZatsuShiryoListEdit; }
            set
            {
                // These types are compared by reference, so assigning the same collection instance
                // again raises nothing, while a new collection holding identical rows always
                // raises it; adding rows to the existing collection never passes through this
                // setter.
                if (value != _ZatsuShiryoListEdit)
                {
                    _ZatsuShiryoListEdit = value;
                    // The string must match the property name exactly, since it is the only link
                    // between this change and the property.
                    OnPropertyChanged("ZatsuShiryoListEdit");
                }
            }
        }
        ObservableCollection<UdtZatsuShiryoListDisp> _ZatsuShiryoListEdit;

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
        VmListLandaniaKyotsuCommand _ListLandaniaCommand;

        /// <summary>他物件DB接続情報プロパティ</summary>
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
        /// <summary>他物件DB接続情報格納フィールド</summary>
        DObjDBConnectionInfo _TabukenDBConnection;

        /// <summary>他物件建物管理データプロパティ</summary>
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
        /// <summary>他物件建物管理データフィールド</summary>
        UdtBukenKanri _Tabuken;

        #endregion ****** プロパティ ******
    }
}
