/*
 * Holds one row of a selectable list: a selection flag, a display name, a name and an optional
 * update timestamp, each raising a change notification only when the value differs.
 */
using System;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(共通項目リスト情報)
    /// </summary>
	[global::System.Runtime.Serialization.DataContract]
	public class VmMasterListInf : ZENRARIA.DataObject.Base.KViewModelBase
    {
        #region fields
        /// <summary>
        /// A DataMember on the row itself, so the selection state travels with the item when it is
        /// serialized.
        /// </summary>
        private bool _IsSelected;
        private string _DispMeisho;
		private DateTime? _UpdateDate;
        private string _Meisho;
        #endregion

        #region user viewmodel properties
        [global::System.Runtime.Serialization.DataMember]
		public bool IsSelected
		{
			get { return _IsSelected; }
			set
			{
				if (_IsSelected != value)
				{
					_IsSelected = value;
					this.OnPropertyChanged("IsSelected");
				}
			}
		}

        [global::System.Runtime.Serialization.DataMember]
		public string DispMeisho
        {
            get { return _DispMeisho; }
            set
            {
                if (_DispMeisho != value)
                {
                    _DispMeisho = value;
                    this.OnPropertyChanged("DispMeisho");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember]
        public DateTime? UpdateDate
		{
			get { return _UpdateDate; }
			set
			{
                // Notifies when exactly one side is null or both hold different DateTime values.
                // DateTime equality compares Ticks only, so two values differing just in Kind
                // count as equal and raise nothing.
                if ((_UpdateDate != value) || (_UpdateDate != null && value != null && _UpdateDate.Value != value.Value))
				{
					_UpdateDate = value;
					this.OnPropertyChanged("UpdateDate");
				}
			}
		}

        [global::System.Runtime.Serialization.DataMember]
        public string Meisho
		{
            get { return _Meisho; }
			set
			{
				if (_Meisho != value)
				{
					_Meisho = value;
					this.OnPropertyChanged("Meisho");
				}
			}
		}
        #endregion
    }
}
