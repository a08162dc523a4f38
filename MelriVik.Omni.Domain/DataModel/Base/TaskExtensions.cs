using System;
using System.Threading.Tasks;

namespace MelriVik.Omni.Domain.DataModel.Base
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Completes with the task's result, or throws TimeoutException when the task has not
        /// completed within the given time. The task itself is not cancelled.
        /// </summary>
        public static async Task<T> TimeoutAfter<T>(this Task<T> task, int millisecondsTimeout)
        {
            if (await Task.WhenAny(task, Task.Delay(millisecondsTimeout)) == task)
                return await task;
            throw new TimeoutException();
        }
    }
}
