/*
 * Runs a main method on a background thread only after a set of named loads have reported
 * completion. Callers register each name with Add, call Execute, and then call Completed once per
 * name. The new thread blocks in WaitAll on the handles that are still pending and then invokes
 * the main method with the parameter given to Execute.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;

namespace WorkBook.Client.Helper
{
    public class LoadDataController : IDisposable
    {
        ParameterizedThreadStart mainMethod;
        IList<WaitHandle> waitHandles = new List<WaitHandle>();
        IDictionary<string, WaitHandle> dictionary = new Dictionary<string, WaitHandle>();

        public LoadDataController(ParameterizedThreadStart mainMethod)
        {
            this.mainMethod = mainMethod;
        }

        /// <summary>
        /// Duplicate names are ignored, so each name owns one auto-reset event.
        /// </summary>
        public void Add(string methodName)
        {
            if (!dictionary.ContainsKey(methodName))
            {
                WaitHandle waitHandle = new AutoResetEvent(false);
                dictionary.Add(methodName, waitHandle);
                waitHandles.Add(waitHandle);
            }
        }

        /// <summary>
        /// The handle leaves the pending list before it is signaled, so a later Execute does not
        /// wait on it. Unknown names are ignored.
        /// </summary>
        public void Completed(string methodName)
        {
            if (dictionary.ContainsKey(methodName))
            {
                AutoResetEvent waitHandle = dictionary[methodName] as AutoResetEvent;
                waitHandles.Remove(waitHandle);
                waitHandle.Set();
            }
        }

        public void Execute(object parameter)
        {
            // After Dispose the main method is null, so Execute does nothing.
            if (mainMethod == null)
            {
                return;
            }
            Thread thread = new Thread(OnExecute) { Name = mainMethod.ToString() };
            thread.Start(parameter);
        }

        #region IDisposable Members

        public void Dispose()
        {
            if (waitHandles != null)
            {
                waitHandles = null;
                dictionary = null;
                mainMethod = null;
            }
        }

        #endregion

        private void OnExecute(object parameter)
        {
            if (mainMethod != null)
            {
                if (waitHandles.Count > 0)
                {
                    WaitHandle.WaitAll(waitHandles.ToArray());
                }
                mainMethod(parameter);
            }
        }
    }
}
