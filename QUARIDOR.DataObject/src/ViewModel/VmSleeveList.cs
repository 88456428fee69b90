/*
 * Groups the editable sleeve rows, the selected row, two combo-box item lists, guidance text, a
 * command holder, connection info and a Tabuken value in one serializable object. Each setter
 * compares with != and, on a difference, stores the value before calling OnPropertyChanged with
 * the property name. The property set and logic mirror VmRenzokuKisoList apart from the row type
 * and the combo lists, and no property updates another.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract()]
    public class VmSleeveList:RcVmBase
    {
        /// <summary>編集用の状態を管理する変数</summary>
        private ObservableCollection<UdtSleeveList> _SleeveListEdit;
        [DataMember()]
        public ObservableCollection<UdtSleeveList> SleeveListEdit
        {
            get { return _SleeveListEdit; }
            set
            {
                // Only a new collection instance passes this check; edits to rows inside the
                // current ObservableCollection are reported by the collection itself, not here.
                if (value != _SleeveListEdit)
                {
                    _SleeveListEdit = value;
                    OnPropertyChanged($"{nameof(SleeveListEdit)}");
                }
            }
        }

        /// <summary>選択した情報を管理する変数</summary>
        private UdtSleeveList _SelectSleeveList;
        [DataMember()]
        public UdtSleeveList SelectSleeveList
        {
            get { return _SelectSleeveList; }
            set
            {
                // Nothing checks that the selected row belongs to SleeveListEdit; after the list
                // is replaced, this can still hold a row from the old list.
                if ((value) != (_SelectSleeveList))
                {
                    _SelectSleeveList = value;
                    OnPropertyChanged($"{nameof(SelectSleeveList)}");
                }
            }
        }

        /// <summary>スリーブの材種選択リスト</summary>
        private IEnumerable<VmComboBoxInfo> _DicZaishuCmbItem;
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> DicZaishuCmbItem
        {
            get { return _DicZaishuCmbItem; }
            set
            {
                // The item list is stored as the caller's sequence. If it is a deferred LINQ
                // query, each enumeration by a binding or by the serializer runs the query again.
                if (value != _DicZaishuCmbItem)
                {
                    _DicZaishuCmbItem = value;
                    OnPropertyChanged($"{nameof(DicZaishuCmbItem)}");
                }
            }
        }

        /// <summary>スリーブの外径選択リスト</summary>
        private IEnumerable<VmComboBoxInfo> _DicGaikoNmCmbItem;
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> DicGaikoNmCmbItem
        {
            get { return _DicGaikoNmCmbItem; }
            set
            {
                if (value != _DicGaikoNmCmbItem)
                {
                    _DicGaikoNmCmbItem = value;
                    OnPropertyChanged($"{nameof(DicGaikoNmCmbItem)}");
                }
            }
        }

        /// <summary> ガイダンスに表示する文章</summary>
        private string _GuidanceText;
        [DataMember()]
        public string GuidanceText
        {
            get { return _GuidanceText; }
            set
            {
                // Strings compare by content, so reassigning the same guidance text does not
                // notify, while null and an empty string count as different.
                if (value != _GuidanceText)
                {
                    _GuidanceText = value;
                    OnPropertyChanged($"{nameof(GuidanceText)}");
                }
            }
        }

        /// <summary> 比較一覧表示のコマンド取得用Vm </summary> 
        private VmListLandaniaKyotsuCommand _ListLandaniaCommand;
        [DataMember()]
        public VmListLandaniaKyotsuCommand ListLandaniaCommand
        {
            get { return _ListLandaniaCommand; }
            set
            {
                if (value != _ListLandaniaCommand)
                {
                    _ListLandaniaCommand = value;
                    OnPropertyChanged($"{nameof(ListLandaniaCommand)}");
                }
            }
        }

        /// <summary> DB接続サーバ時の物件管理データベース接続情報</summary>
        private DObjDBConnectionInfo _TabukenDBConnection;
        /// <summary>
        /// [DataMember] without a Name serializes under the property name, so renaming this
        /// property changes the data contract.
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfo TabukenDBConnection
        {
            get { return _TabukenDBConnection; }
            set
            {
                if (value != _TabukenDBConnection)
                {
                    _TabukenDBConnection = value;
                    OnPropertyChanged($"{nameof(TabukenDBConnection)}");
                }
            }
        }

        /// <summary> DB接続サーバ時の物件管理データベース接続情報</summary>
        private UdtBukenKanri _Tabuken;
        [DataMember()]
        public UdtBukenKanri Tabuken
        {
            get { return _Tabuken; }
            set
            {
                if (value != _Tabuken)
                {
                    _Tabuken = value;
                    OnPropertyChanged($"{nameof(Tabuken)}");
                }
            }
        }
    }
}
