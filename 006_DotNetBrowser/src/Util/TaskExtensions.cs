/*
 * Blocks until a task finishes. GetAwaiter().GetResult() rethrows the task's own exception instead
 * of an AggregateException, and a null task is rejected with ArgumentNullException.
 */
using System;
using System.Threading.Tasks;

namespace DotNetBrowser.Util
{
    internal static class TaskExtensions
    {
        public static void WaitResult(this Task task)
        {
            if (task == null)
            {
                throw new ArgumentNullException(nameof(task));
            }

            task.GetAwaiter().GetResult();
        }

        public static T WaitResult<T>(this Task<T> task)
        {
            if (task == null)
            {
                throw new ArgumentNullException(nameof(task));
            }

            return task.GetAwaiter().GetResult();
        }
    }
}
