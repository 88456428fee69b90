/*
 * Holds four string values, a calculation processing state, a calculation end time and two module
 * version strings, as a serializable view model derived from RcVmBase. Each property reads and
 * writes its own private field. Its setter calls OnPropertyChanged with the property's name only
 * when the new value differs from the stored one, so assigning the same string twice gives one
 * call. With DataContractAttribute on the class and DataMemberAttribute on each property, a
 * DataContractSerializer reads and writes the properties, not the fields, and sets them through
 * these same setters.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// ファイル情報をまとめたクラスです
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmFileInfo : RcVmBase
    {
        #region フィールド
        /// <summary>
        /// 算定結果．算定処理状態です
        /// </summary>
        private string _CalcProcState;
        /// <summary>
        /// 算定結果．算定完了時間です
        /// </summary>
        private string _CalcProcEndTime;
        /// <summary>
        /// 新規作成先モジュールバージョンです
        /// </summary>
        private string _NewCreateProductVersion;
        /// <summary>
        /// 実体データ作成元モジュールバージョンです
        /// </summary>
        private string _ExecProductVersion;
        #endregion


        #region プロパティ
        /// <summary>
        /// 算定結果．算定処理状態を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalcProcState
        {
            get
            {
                return this._CalcProcState;
            }
            set
            {
                // String != compares contents, not references, so an equal string built elsewhere
                // is ignored. Null against null counts as equal, while null against an empty
                // string counts as a change.
                if ((value != this._CalcProcState))
                {
                    this._CalcProcState = value;
                    // The compiler does not tie this literal to the property, so renaming
                    // CalcProcState without editing it leaves OnPropertyChanged reporting the old
                    // name.
                    this.OnPropertyChanged("CalcProcState");
                }
            }
        }

        /// <summary>
        /// 算定結果．算定完了時間を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CalcProcEndTime
        {
            get
            {
                return this._CalcProcEndTime;
            }
            set
            {
                // The end time is kept as plain text with no parsing or format check, so two
                // different spellings of the same moment count as a change.
                if ((value != this._CalcProcEndTime))
                {
                    this._CalcProcEndTime = value;
                    this.OnPropertyChanged("CalcProcEndTime");
                }
            }
        }

        /// <summary>
        /// 新規作成先モジュールバージョンを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NewCreateProductVersion
        {
            get
            {
                return this._NewCreateProductVersion;
            }
            set
            {
                if ((value != this._NewCreateProductVersion))
                {
                    this._NewCreateProductVersion = value;
                    this.OnPropertyChanged("NewCreateProductVersion");
                }
            }
        }

        /// <summary>
        /// 実体データ作成元モジュールバージョンを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExecProductVersion
        {
            get
            {
                return this._ExecProductVersion;
            }
            set
            {
                // The field is written just before the call, so a handler reading
                // ExecProductVersion during OnPropertyChanged already sees the new value.
                if ((value != this._ExecProductVersion))
                {
                    this._ExecProductVersion = value;
                    this.OnPropertyChanged("ExecProductVersion");
                }
            }
        }
        #endregion
    }
}
