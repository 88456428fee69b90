namespace K_FN_CLIENT.Common {
    using System;
    using SOLREMEX.Constant;
    using Interactivity = System.Windows.Interactivity;

    public interface IEventArgsConverter {
        object Convert(object value, object parameter);
    }
}
