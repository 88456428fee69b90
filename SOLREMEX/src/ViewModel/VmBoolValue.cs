namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(boolean型)
    /// </summary>
	public class VmBoolValue : ZENRARIA.DataObject.Base.KViewModelBase
    {
        #region fields
        private bool? _Value;
        #endregion

        #region user properties
        [System.Runtime.Serialization.DataMember]
        public bool? Value
        {
            get { return _Value; }
            set
            {
                if (_Value != value)
                {
                    _Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
        #endregion
    }
}
