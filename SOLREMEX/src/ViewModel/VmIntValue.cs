/*
 * Holds one nullable integer as a bindable Value that raises a change notification only when the
 * assigned value actually differs.
 */
namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(integer型)
    /// </summary>
	public class VmIntValue : ZENRARIA.DataObject.Base.KViewModelBase
    {
        #region fields
        private int? _Value;
        #endregion

        #region user properties
        [System.Runtime.Serialization.DataMember]
        public int? Value
        {
            get { return _Value; }
            set
            {
                // Lifted int? comparison: null to null raises nothing, null to 0 does.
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
