/*
 * Defers the work to a lazily created task: the first read of Value starts the factory once on the
 * task pool and caches that task, and GetAwaiter lets the object be awaited directly.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace WorkBook.RestEngine.Helpers
{
    public class AsyncLazy<T> : Lazy<Task<T>>
    {
        public AsyncLazy(Func<T> valueFactory)
            : base(() => Task.Factory.StartNew(valueFactory))
        {
        }


        public AsyncLazy(Func<Task<T>> taskFactory)
            : base(() => Task.Factory.StartNew(taskFactory).Unwrap())
        {
        }

        public new TaskAwaiter<T> GetAwaiter()
        {
            return Value.GetAwaiter();
        }
    }
}
