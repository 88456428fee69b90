/*
 * Represents one selectable compressed-file entry as a serializable view-model with a selection
 * flag, a file name and a compression timestamp. Each property raises a change notification
 * through the inherited OnPropertyChanged only when its value actually changes.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract]
    public class VmCompressedFileBukenInf : ZENRARIA.DataObject.Base.KViewModelBase
    {
        /// <summary>
        /// Defaults to false; as a plain bool it has no unset state, unlike the nullable flags in
        /// VmCompassExportInf.
        /// </summary>
        private bool _IsSelected;
        /// <summary>
        /// 選択状態
        /// </summary>
        [DataMember]
        public bool IsSelected
        {
            set
            {
                if (this._IsSelected != value)
                {
                    this._IsSelected = value;
                    this.OnPropertyChanged("IsSelected");
                }
            }
            get { return this._IsSelected; }
        }

        private string _FILE_NAME;
        /// <summary>
        /// ファイル名
        /// </summary>
        [DataMember]
        public string FILE_NAME
        {
            set
            {
                if (this._FILE_NAME != value)
                {
                    this._FILE_NAME = value;
                    this.OnPropertyChanged("FILE_NAME");
                }
            }
            get { return this._FILE_NAME; }
        }

        /// <summary>
        /// UPDATE_DATE is kept as text with no parsing or format check, so comparing two values
        /// compares strings, not dates.
        /// </summary>
        private string _UPDATE_DATE;
        /// <summary>
        /// 圧縮日時
        /// </summary>
        [DataMember]
        public string UPDATE_DATE
        {
            set
            {
                if (this._UPDATE_DATE != value)
                {
                    this._UPDATE_DATE = value;
                    this.OnPropertyChanged("UPDATE_DATE");
                }
            }
            get { return this._UPDATE_DATE; }
        }
    }
}
