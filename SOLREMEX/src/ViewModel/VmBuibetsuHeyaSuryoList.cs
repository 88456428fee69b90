/*
 * Wraps one UdtBuiShukeiTateInf record as a list row and adds a selection flag and an optional
 * horizontal-axis number. Each setter notifies listeners only when the stored value changes.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 部位別部屋数量表のビューモデルを表します。
    /// </summary>
    public class VmBuibetsuHeyaSuryoList : KViewModelBase
    {
        #region フィールド

        /// <summary>
        /// SuRec starts as a new empty record, so readers get a non-null record until it is
        /// replaced, although the setter still accepts null.
        /// </summary>
        private UdtBuiShukeiTateInf _SuRec = new UdtBuiShukeiTateInf();

        /// <summary>
        /// 選択されているデータ列を表す値を保持します。
        /// </summary>
        private bool _IsSelected;
        /// <summary>
        ///「横軸区分NO」を表す値を保持します。
        /// </summary>
        private int? _YokojikuNo;
        #endregion

        #region プロパティ

        /// <summary>
        ///部位別集計建フォームレコード
        /// </summary>
        [DataMember()]
        public UdtBuiShukeiTateInf SuRec
        {
            get { return _SuRec; }
            set
            {
                // Replacing the record notifies listeners of SuRec. Edits made to fields inside
                // the current record do not go through this setter and raise nothing here.
                if (_SuRec != value)
                {
                    _SuRec = value;
                    OnPropertyChanged("SuRec");
                }
            }
        }
        /// <summary>
        /// 選択されているデータ列を取得または設定します。
        /// </summary>
        [DataMember()]
        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                if (_IsSelected != value)
                {
                    _IsSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }
        /// <summary>
        /// YokojikuNo is int?, so null and 0 are distinct values, and changing between them
        /// notifies.
        /// </summary>
        [DataMember()]
        public int? YokojikuNo
        {
            get
            {
                return _YokojikuNo;
            }
            set
            {
                if (_YokojikuNo != value)
                {
                    _YokojikuNo = value;
                    OnPropertyChanged("YokojikuNo");
                }
            }
        }
        #endregion

    }
}
