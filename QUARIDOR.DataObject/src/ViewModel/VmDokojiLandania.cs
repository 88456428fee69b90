/*
 * Holds the state of the earthwork takeoff input screen: the earthwork list entry being edited,
 * its editable takeoff rows, the item sources for the 部位, 科目 and 単位 combos, a row-copy flag and
 * the header command set. Each property keeps a private field and raises OnPropertyChanged with
 * its own name only when a differing value is assigned, and each is a DataMember.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;//追加

using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 土工事拾い　入力　用ビューモデル
    /// </summary>
    [DataContract()]
    public class VmDokojiLandania : RcVmBase
    {
        /// <summary>
        /// 選択した土工事一覧情報
        /// </summary>
        private UdtDokojiIchiran _DokojiIchiran;
        /// <summary>
        /// The selected list entry is compared through UdtDokojiIchiran's != operator, so assigning
        /// the same entry again raises nothing.
        /// </summary>
        [DataMember()]
        public UdtDokojiIchiran DokojiIchiran
        {
            get { return _DokojiIchiran; }
            set
            {
                if (value != _DokojiIchiran)
                {
                    _DokojiIchiran = value;
                    OnPropertyChanged("DokojiIchiran");
                }
            }
        }


        /// <summary>
        /// 拾い情報
        /// </summary>
        private ObservableCollection<UdtDokojiLandania> _LandaniaData;
        /// <summary>
        /// Adding or removing rows raises ObservableCollection's own CollectionChanged. This setter
        /// fires only when a different collection object is assigned, because the comparison is by
        /// reference.
        /// </summary>
        [DataMember()]
        public ObservableCollection<UdtDokojiLandania> LandaniaData
        {
            get { return _LandaniaData; }
            set
            {
                if (value != _LandaniaData)
                {
                    _LandaniaData = value;
                    OnPropertyChanged("LandaniaData");
                }
            }
        }

        /// <summary>
        /// 部位コンボ
        /// </summary>
        private IEnumerable<UdtBuiNm> _BuiCmbItem;
        /// <summary>
        /// The three combo sources are IEnumerable interfaces compared by reference, so each must
        /// be replaced with a new sequence to raise a notification.
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtBuiNm> BuiCmbItem
        {
            get { return _BuiCmbItem; }
            set
            {
                if (value != _BuiCmbItem)
                {
                    _BuiCmbItem = value;
                    OnPropertyChanged("BuiCmbItem");
                }
            }
        }

        /// <summary>
        /// 科目コンボ
        /// </summary>
        private IEnumerable<UdtDokojiKamoku> _KamokuCmbItem;   
        [DataMember()]
        public IEnumerable<UdtDokojiKamoku> KamokuCmbItem
        {
            get { return _KamokuCmbItem; }
            set
            {
                if (value != _KamokuCmbItem)
                {
                    _KamokuCmbItem = value;
                    OnPropertyChanged("KamokuCmbItem");
                }
            }
        }

        /// <summary>
        /// 単位コンボ
        /// </summary>
        private IEnumerable<UdtTaniNm> _TaniCmbItem;
        [DataMember()]
        public IEnumerable<UdtTaniNm> TaniCmbItem
        {
            get { return _TaniCmbItem; }
            set
            {
                if (value != _TaniCmbItem)
                {
                    _TaniCmbItem = value;
                    OnPropertyChanged("TaniCmbItem");
                }
            }
        }


        /// <summary>
        /// 一行複写ボタン押したかどうか
        /// </summary>
        private bool _RowCopyFlg;
        /// <summary>
        /// This is a plain bool with change-only notification: after it is set true, a second true
        /// is not reported until it has been set back to false.
        /// </summary>
        [DataMember()]
        public bool RowCopyFlg
        {
            get { return _RowCopyFlg; }
            set
            {
                if (value != _RowCopyFlg)
                {
                    _RowCopyFlg = value;
                    OnPropertyChanged("RowCopyFlg");
                }
            }
        }


        /// <summary>
        /// ヘッダー用クラスインスタンス
        /// </summary>
        private VmDokojiLandaniaCommand _DokojiLandaniaCommand;
        /// <summary>
        /// The command set lives in its own VmDokojiLandaniaCommand object. Replacing that object
        /// raises one notification here, while changing a single command inside it notifies on that
        /// object instead.
        /// </summary>
        [DataMember()]
        public VmDokojiLandaniaCommand DokojiLandaniaCommand
        {
            get { return _DokojiLandaniaCommand; }
            set
            {
                if (value != _DokojiLandaniaCommand)
                {
                    _DokojiLandaniaCommand = value;
                    OnPropertyChanged("DokojiLandaniaCommand");
                }
            }
        }

    }
}
