/*
 * Represents one selectable row on a screen-settings view: a nullable HanyoKbn, a display name
 * Meisho and a SelectFlg check state. Each setter stores the value and raises OnPropertyChanged
 * with its own name only when the value actually changes.
 */
using ZENRARIA.DataObject.Base;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 画面設定画面用
    /// </summary>
    public class VmGamenSetteiInf : KViewModelBase
    {
        #region Properties

        private int? _HanyoKbn;
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int? HanyoKbn
        {
            get { return _HanyoKbn; }
            set
            {
                // Comparison on int? is lifted: null against null counts as equal and raises
                // nothing, while null against 3, or 3 against null, counts as a change.
                if (value != _HanyoKbn)
                {
                    _HanyoKbn = value;
                    OnPropertyChanged("HanyoKbn");
                }
            }
        }

        private string _Meisho;
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Meisho
        {
            get { return _Meisho; }
            set
            {
                if (_Meisho != value)
                {
                    _Meisho = value;
                    OnPropertyChanged("Meisho");
                }
            }
        }

        private bool _SelectFlg;
        /// <summary>
        /// 選択フラグ
        /// </summary>
        [DataMember]
        public bool SelectFlg
        {
            get { return _SelectFlg; }
            set
            {
                // Re-assigning the current check state is ignored, so toggling notifies exactly
                // once per flip.
                if (_SelectFlg != value)
                {
                    _SelectFlg = value;
                    OnPropertyChanged("SelectFlg");
                }
            }
        }

        #endregion

    }
}
