/*
 * Blocks on a task and returns its result; GetAwaiter().GetResult() rethrows the task's own
 * exception instead of wrapping it in an AggregateException as Wait or Result would.
 */
namespace DotNetBrowser.Util
{
    using System.Threading.Tasks;

    internal static class TaskExtensions
    {
        public static void WaitResult(this Task task)
        {
            if (task == null)
            {
                throw new System.ArgumentNullException(nameof(task));
            }

            task.GetAwaiter().GetResult();
        }

        public static T WaitResult<T>(this Task<T> task)
        {
            if (task == null)
            {
                throw new System.ArgumentNullException(nameof(task));
            }

            return task.GetAwaiter().GetResult();
        }
    }
}
