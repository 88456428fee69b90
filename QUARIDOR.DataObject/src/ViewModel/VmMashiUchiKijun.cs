/*
 * Holds the state for the MashiUchiKijun screen: the confirmation number of the selected standard,
 * the HariMashiuchiKijunList sequence, and single HariMashiuchiKijun, HashiraMashiuchiKijun,
 * YukaMashiuchiKijun and KabeMashiuchiKijun objects. It also holds the items for a
 * concrete-strength combo box. Every property notifies through OnPropertyChanged only when a
 * different value is set; the int compares by value and everything else by reference. Nothing here
 * ties SelKijunConfNo to the list or to the single Hari standard, so the code that sets them must
 * keep them consistent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// [MashiUchiKijun]プロパティの定義
    /// </summary>
    [DataContract]
    public class VmMashiUchiKijun : RcVmBase
    {
        #region インスタンス変数


        /// <summary>
        /// 現在選択している基準の確定番号
        /// </summary>
        private int _SelKijunConfNo;
        [DataMember]
        public int  SelKijunConfNo
        {
            get { return _SelKijunConfNo; }
            set
            {
                // The int compares by value and starts at 0, so setting 0 on a fresh instance
                // raises nothing. For example, setting 3 and then 3 again notifies once.
                if (value != _SelKijunConfNo)
                {
                    _SelKijunConfNo = value;
                    OnPropertyChanged("SelKijunConfNo");
                }
            }
        }

        /// <summary>
        /// 梁マシウチ基準リスト
        /// </summary>
        private IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHariMashiuchiKijun> _HariMashiuchiKijunList;
        [DataMember]
        public IEnumerable<QUARIDOR.DataObject.UserDataType.UdtHariMashiuchiKijun> HariMashiuchiKijunList
        {
            get { return _HariMashiuchiKijunList; }
            set
            {
                // Only a new sequence object counts as a change. Edits made to items of the
                // current sequence never reach this setter.
                if (value != _HariMashiuchiKijunList)
                {
                    _HariMashiuchiKijunList = value;
                    OnPropertyChanged("HariMashiuchiKijunList");
                }
            }
        }

        /// <summary>
        /// 梁マシウチ基準
        /// </summary>
        private QUARIDOR.DataObject.UserDataType.UdtHariMashiuchiKijun _HariMashiuchiKijun;
        [DataMember]
        public QUARIDOR.DataObject.UserDataType.UdtHariMashiuchiKijun HariMashiuchiKijun
        {
            get { return _HariMashiuchiKijun; }
            set
            {
                // HariMashiuchiKijun is stored separately from HariMashiuchiKijunList, and
                // assigning it does not check that it is one of the list's items.
                if ((object)value != (object)_HariMashiuchiKijun)
                {
                    _HariMashiuchiKijun = value;
                    OnPropertyChanged("HariMashiuchiKijun");
                }
            }
        }

        /// <summary>
        /// 柱マシウチ基準
        /// </summary>
        private QUARIDOR.DataObject.UserDataType.UdtHashiraMashiuchiKijun _HashiraMashiuchiKijun;
        [DataMember]
        public QUARIDOR.DataObject.UserDataType.UdtHashiraMashiuchiKijun HashiraMashiuchiKijun
        {
            get { return _HashiraMashiuchiKijun; }
            set
            {
                // The Hashira, Yuka and Kabe objects are each compared by reference through the
                // object cast, so a fresh instance with identical values still notifies.
                if ((object)value != (object)_HashiraMashiuchiKijun)
                {
                    _HashiraMashiuchiKijun = value;
                    OnPropertyChanged("HashiraMashiuchiKijun");
                }
            }
        }

        /// <summary>
        /// 床マシウチ基準
        /// </summary>
        private QUARIDOR.DataObject.UserDataType.UdtYukaMashiuchiKijun _YukaMashiuchiKijun;
        [DataMember]
        public QUARIDOR.DataObject.UserDataType.UdtYukaMashiuchiKijun YukaMashiuchiKijun
        {
            get { return _YukaMashiuchiKijun; }
            set
            {
                if ((object)value != (object)_YukaMashiuchiKijun)
                {
                    _YukaMashiuchiKijun = value;
                    OnPropertyChanged("YukaMashiuchiKijun");
                }
            }
        }

        /// <summary>
        /// 壁マシウチ基準
        /// </summary>
        private QUARIDOR.DataObject.UserDataType.UdtKabeMashiuchiKijun _KabeMashiuchiKijun;
        [DataMember]
        public QUARIDOR.DataObject.UserDataType.UdtKabeMashiuchiKijun KabeMashiuchiKijun
        {
            get { return _KabeMashiuchiKijun; }
            set
            {
                if ((object)value != (object)_KabeMashiuchiKijun)
                {
                    _KabeMashiuchiKijun = value;
                    OnPropertyChanged("KabeMashiuchiKijun");
                }
            }
        }

        /// <summary>
        /// コンクリート強度コンボボックス
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicConKyodoCmbItem;
        [DataMember]
        public IEnumerable<VmComboBoxInfo> DicConKyodoCmbItem
        {
            get { return _DicConKyodoCmbItem; }
            set
            {
                // The combo-box items are a separate sequence of VmComboBoxInfo compared by
                // reference, so swapping in a rebuilt list notifies even if its entries match.
                if (value != _DicConKyodoCmbItem)
                {
                    _DicConKyodoCmbItem = value;
                    OnPropertyChanged("DicConKyodoCmbItem");
                }
            }
        }

        #endregion
    }
}
