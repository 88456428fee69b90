/*
 * Bindable state for one checkbox shown while a system master is updated: its caption, its checked
 * and enabled states, a data kind number and a file name. Each setter stores the value and raises
 * OnPropertyChanged with the property's name only when it changes. The two flags are plain bool,
 * so they start false and have no unset state.
 */
namespace SOLREMEX.DataObject.ViewModel
{
    using ZENRARIA.DataObject.Base;
    using System.Runtime.Serialization;

    /// <summary>
    /// V8システムマスタ更新時に使用するチェックボックス情報クラス
    /// </summary>
    public class VmV8SystemMasterCheckBox : KViewModelBase
    {
        private string _Caption;                //画面へ表示するチェックボックスのキャプション
        private bool _IsChecked = false;
        /// <summary>
        /// Starts false, so a new checkbox reports itself disabled until IsEnabled is set to true.
        /// </summary>
        private bool _IsEnabled = false;
        /// <summary>
        /// Starts at 0, and as a plain int it cannot tell an explicit 0 apart from "no kind given".
        /// </summary>
        private int _DataKind = 0;      //データ種類

        /// <summary>
        /// Starts null like the caption, so both read as null until assigned.
        /// </summary>
        private string _FileName;       //ファイル名     

        /// <summary>
        /// 画面へ表示するチェックボックスのキャプション
        /// </summary>
        [DataMember]
        public string Caption
        {
            get
            {
                return this._Caption;
            }
            set
            {
                if (this._Caption != value)
                {
                    this._Caption = value;
                    this.OnPropertyChanged("Caption");
                }
            }
        }

        /// <summary>
        /// プロパティ_IsChecked
        /// </summary>
        [DataMember]
        public bool IsChecked
        {
            get
            {
                return this._IsChecked;
            }
            set
            {
                // Plain bool comparison, so only a switch between true and false raises IsChecked.
                if (this._IsChecked != value)
                {
                    this._IsChecked = value;
                    this.OnPropertyChanged("IsChecked");
                }
            }
        }

        /// <summary>
        /// プロパティ_IsEnabled
        /// </summary>
        [DataMember]
        public bool IsEnabled
        {
            get
            {
                return this._IsEnabled;
            }
            set
            {
                if (this._IsEnabled != value)
                {
                    this._IsEnabled = value;
                    this.OnPropertyChanged("IsEnabled");
                }
            }
        }

        /// <summary>
        /// プロパティ_DataKind
        /// </summary>
        [DataMember]
        public int DataKind
        {
            get
            {
                return this._DataKind;
            }
            set
            {
                if (this._DataKind != value)
                {
                    this._DataKind = value;
                    this.OnPropertyChanged("DataKind");
                }
            }
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        [DataMember]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                if (this._FileName != value)
                {
                    this._FileName = value;
                    this.OnPropertyChanged("FileName");
                }
            }
        }
    }
}
