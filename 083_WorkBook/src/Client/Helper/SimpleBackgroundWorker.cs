/*
 * Runs one Action on a new thread for each DoWorkAsync call, then raises Completed on that same
 * worker thread rather than the caller's. If the Action throws, Completed is not raised.
 */
using System;
using System.Threading;

namespace WorkBook.Client.Helper
{
    class SimpleBackgroundWorker
    {
        public Action Work { get; private set; }

        public SimpleBackgroundWorker(Action action)
        {
            this.Work = action;
        }

        public void DoWorkAsync()
        {
            var thread = new Thread(this.DoWork);
            thread.Start();
        }

        private void DoWork()
        {
            this.Work();
            // Copying the event into a local keeps a concurrent unsubscribe from nulling it
            // between the check and the call.
            var completed = this.Completed;
            if(completed != null)
            {
                completed(this, new EventArgs());
            }
        }

        public event EventHandler Completed;
    }
}
