/*
 * Abstract base that lets derived objects raise PropertyChanged so WPF bindings refresh; the
 * event's field is excluded from serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace ZENRARIA.DataObject.Base
{
    [Serializable()]
    [DataContract]
    public abstract class KViewModelBase : KDataObjectBase, INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // The handler is copied to a local so that a subscriber removed after the null check
            // cannot cause a null call.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
