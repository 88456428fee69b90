/*
 * Makes WinRT async objects usable with C#'s await by supplying GetAwaiter extension methods for
 * IAsyncAction, IAsyncOperation<T> and their progress-reporting forms. Each method creates a
 * TaskCompletionSource and assigns a Completed handler to the operation. That handler maps the
 * final AsyncStatus onto the task as a cancellation, an exception or a result, and the method
 * returns the task's awaiter. The four bodies are the same apart from the result type; the
 * progress type P is never read, so progress reports are not observed.
 */
using System.Threading.Tasks;

using Windows.Foundation;

namespace RALRARIX
{
    internal static partial class WinRtHelper
    {
        public static System.Runtime.CompilerServices.TaskAwaiter GetAwaiter(this IAsyncAction op)
        {
            // The task's value only serves to complete it; the awaiter returned below discards it.
            var tcs = new TaskCompletionSource<VoidValueTypeParameter>();
            // The handler's first argument is the operation itself, so Status, ErrorCode and
            // GetResults are read from it.
            op.Completed = (asyncStatus, unused) => {
                switch (asyncStatus.Status)
                {
                    // Any other status, such as Started, leaves the task pending, so an await does
                    // not resume until a later call brings a final status.
                    default:
                        break;
                    case AsyncStatus.Canceled:
                        tcs.SetCanceled();
                        break;
                    case AsyncStatus.Error:
                        // ErrorCode is projected as an Exception; the task faults with it, and
                        // await rethrows it in the caller.
                        tcs.SetException(asyncStatus.ErrorCode);
                        break;
                    case AsyncStatus.Completed:
                        tcs.SetResult(new VoidValueTypeParameter());
                        break;
                }
            };
            // Casting to Task selects the non-generic awaiter, so awaiting an IAsyncAction yields
            // no value.
            return ((Task)tcs.Task).GetAwaiter();
        }

        public static System.Runtime.CompilerServices.TaskAwaiter<T> GetAwaiter<T>(this IAsyncOperation<T> op)
        {
            var tcs = new TaskCompletionSource<T>();
            op.Completed = (asyncStatus, unused) => {
                switch (asyncStatus.Status)
                {
                    default:
                        break;
                    case AsyncStatus.Canceled:
                        tcs.SetCanceled();
                        break;
                    case AsyncStatus.Error:
                        tcs.SetException(asyncStatus.ErrorCode);
                        break;
                    case AsyncStatus.Completed:
                        // GetResults is called only on Completed; after an error or cancellation
                        // the task carries no result.
                        tcs.SetResult(asyncStatus.GetResults());
                        break;
                }
            };
            return tcs.Task.GetAwaiter();
        }

        /// <summary>
        /// P appears only in the signature; progress values are not forwarded anywhere.
        /// </summary>
        public static System.Runtime.CompilerServices.TaskAwaiter GetAwaiter<P>(this IAsyncActionWithProgress<P> op) 
        {
            var tcs = new TaskCompletionSource<VoidValueTypeParameter>();
            op.Completed = (asyncStatus, unused) => {
                switch (asyncStatus.Status)
                {
                    default:
                        break;
                    case AsyncStatus.Canceled:
                        tcs.SetCanceled();
                        break;
                    case AsyncStatus.Error:
                        tcs.SetException(asyncStatus.ErrorCode);
                        break;
                    case AsyncStatus.Completed:
                        tcs.SetResult(new VoidValueTypeParameter());
                        break;
                }
            };
            return ((Task)tcs.Task).GetAwaiter();
        }

        public static System.Runtime.CompilerServices.TaskAwaiter<T> GetAwaiter<T, P>(this IAsyncOperationWithProgress<T, P> op)
        {
            var tcs = new TaskCompletionSource<T>();
            op.Completed = (asyncStatus, unused) => {
                switch (asyncStatus.Status)
                {
                    default:
                        break;
                    case AsyncStatus.Canceled:
                        tcs.SetCanceled();
                        break;
                    case AsyncStatus.Error:
                        tcs.SetException(asyncStatus.ErrorCode);
                        break;
                    case AsyncStatus.Completed:
                        tcs.SetResult(asyncStatus.GetResults());
                        break;
                }
            };
            return tcs.Task.GetAwaiter();
        }
    }
}
