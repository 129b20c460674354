using System;
using System.Threading.Tasks;

namespace Peldevio.ApplicationFramework.Common.Utilities
{
    /// <summary>Tasks for work done at once on the calling thread: completed with its result, or faulted with its exception.</summary>
    public static class TaskBuilder
    {
        public static Task<T> FromResultFunction<T>(Func<T> function)
        {
            TaskCompletionSource<T> completion = new TaskCompletionSource<T>();
            try
            {
                completion.SetResult(function());
            }
            catch (Exception exception)
            {
                completion.SetException(exception);
            }
            return completion.Task;
        }

        public static Task FromResultAction(Action action)
        {
            return FromResultFunction(() =>
            {
                action();
                return true;
            });
        }
    }
}
