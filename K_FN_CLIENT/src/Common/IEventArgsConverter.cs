/*
 * Declares one conversion contract that turns a value plus an extra parameter into an object.
 */
namespace K_FN_CLIENT.Common {
    using System;
    using SOLREMEX.Constant;

    public interface IEventArgsConverter {
        object Convert(object value, object parameter);
    }
}
