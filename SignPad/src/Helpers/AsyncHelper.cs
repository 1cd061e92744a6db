/*
 * Runs an asynchronous delegate to completion from synchronous code, blocking the caller until it
 * finishes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SignPad.Helpers
{
    public static class AsyncHelper
    {
        public static ManualResetEvent   resetEvent = new ManualResetEvent(false);

        private static readonly TaskFactory _taskFactory = new
            TaskFactory(CancellationToken.None,
                        TaskCreationOptions.None,
                        TaskContinuationOptions.None,
                        TaskScheduler.Default);

        public static void RunSync(Func<Task> func)
        {
            // The delegate starts on the thread pool, away from the caller's context. Unwrap waits
            // for the task the delegate returns, and GetResult rethrows its original exception.
            _taskFactory
              .StartNew(func)
              .Unwrap()
              .GetAwaiter()
              .GetResult();
        }
    }
}
