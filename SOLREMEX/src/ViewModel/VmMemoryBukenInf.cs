/*
 * Keeps the property record chosen for an estimate together with whether a total row is shown,
 * both as data members that notify bound views. Each setter stores the value and raises
 * OnPropertyChanged only when it differs from the stored one.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 見積書の内容を設定する物件を記憶する構造
    /// 設定内容
    /// </summary>
    [DataContract]
    public class VmMemoryBukenInf : KViewModelBase , INotifyPropertyChanged
    {
        //物件情報
        private UdtMemoryBukenInf _MemoryBukenInf;
        [DataMember]
        public UdtMemoryBukenInf MemoryBukenInf
        {
            get { return _MemoryBukenInf; }
            set
            {
                if (_MemoryBukenInf != value)
                {
                    _MemoryBukenInf = value;
                    OnPropertyChanged("MemoryBukenInf");
                }
            }
        }

        //合計行を表示するか
        private bool? _ResultSumRow;
        [DataMember]
        public bool? ResultSumRow
        {
            get { return _ResultSumRow; }
            set
            {
                // The lifted != treats null as different from false, so moving from unset to false
                // still raises the event.
                if (_ResultSumRow != value)
                {
                    _ResultSumRow = value;
                    OnPropertyChanged("ResultSumRow");
                }
            }
        }

    }//class VmMemoryBukenInfend
}
