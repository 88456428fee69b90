/*
 * Holds the state of a formula-memory settings view for binding: a collection of VmMemoryBukenInf
 * items, a read-only flag and a row-calculation error message. Each setter raises
 * OnPropertyChanged only when the new value differs from the current one.
 */
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;


namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 数式メモリー設定ビューモデル
    /// </summary>
    public class VmMemoryFormulaSetting : KViewModelBase, INotifyPropertyChanged
    {
        /// <summary>
        /// 数式メモリー物件情報一覧
        /// </summary>
        public ObservableCollection<VmMemoryBukenInf> VmMemoryBukenInf
        {
            get
            {
                return _VmMemoryBukenInf;
            }
            set
            {
                // Only replacing the collection raises VmMemoryBukenInf. Item additions and
                // removals are reported by the ObservableCollection itself.
                if (_VmMemoryBukenInf != value)
                {
                    _VmMemoryBukenInf = value;
                    this.OnPropertyChanged("VmMemoryBukenInf");
                }
            }
        }
        private ObservableCollection<VmMemoryBukenInf> _VmMemoryBukenInf;


        /// <summary>
        /// 参照モード（計算状態の変更不可）
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return _IsReadOnly;
            }
            set
            {
                if (_IsReadOnly != value)
                {
                    _IsReadOnly = value;
                    this.OnPropertyChanged("IsReadOnly");
                }
            }
        }
        private bool _IsReadOnly;

        /// <summary>
        /// 行計算エラー
        /// </summary>
        [DataMember]
        public string GyoKeiCalcErrorString
        {
            get
            {
                return _GyoKeiCalcErrorString;
            }
            set
            {
                // Strings compare by value, so setting the same message again raises nothing. Null
                // and empty count as different values.
                if (_GyoKeiCalcErrorString != value)
                {
                    _GyoKeiCalcErrorString = value;
                    this.OnPropertyChanged("GyoKeiCalcErrorString");
                }
            }
        }
        private string _GyoKeiCalcErrorString;
    }
}
