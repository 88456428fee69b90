/*
 * Wraps a single string in a notifying, serializable object, so it can sit in a list such as
 * TateguKigo and report its own changes.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 文字列型のみのProperty
    /// </summary>
    [DataContract]
    public class VmStringValue : KViewModelBase
    {
        #region Variable

        private String _value;
        #endregion
        #region Properties

        [DataMember]
        public String Value
        {
            get { return _value; }
            set 
            {
                // Strings compare by value, so assigning equal text raises nothing.
                if (_value != value)
                {
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }
        #endregion
    }
}
