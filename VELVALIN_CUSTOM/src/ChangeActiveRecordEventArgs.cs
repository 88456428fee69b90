/*
 * Two event-data types for active-record changes in an Infragistics DataPresenter: one carries the
 * old and new Record, the target Field and a settable Handled flag, the other only the two
 * records.
 */
using System;

namespace SOLRADOR
{
    using Infragistics.Windows.DataPresenter;

    public class ChangeActiveRecordEventArgs : EventArgs
    {
        public Record OldRecord { get; set; }
        public Record NewRecord { get; set; }
        public Field NewField { get; set; }
        public bool Handled { get; set; }
    }

    public class ActiveRecordChangedEventArgs : EventArgs
    {
        public Record OldRecord { get; set; }
        public Record NewRecord { get; set; }
    }
}
