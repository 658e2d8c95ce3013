/*
 * An IAsyncResult that always reports itself as completed and as completed synchronously. The
 * loader fills Result and then calls SetAsCompleted, which invokes the caller's callback on the
 * same thread.
 */
using System;
using System.Threading;
using System.Windows.Navigation;

namespace Infrastructure.View.Navigation
{
    public class NavigationContentLoaderAsynResult:IAsyncResult
    {
        #region IAsyncResult

        protected AsyncCallback AsyncCallBack;

        public NavigationContentLoaderAsynResult(Uri targetUri, Uri currentUri, object asyncState, AsyncCallback asyncCallback)
        {
            this.TargetUri = targetUri;
            this.CurrentUri = currentUri;
            this.AsyncState = asyncState;
            this.AsyncCallBack = asyncCallback;
            // Created already signalled, so waiting on it returns at once.
            this.AsyncWaitHandle = new ManualResetEvent(true);
        }


        public Uri TargetUri { get; private set; }

        public Uri CurrentUri { get; private set; }

        /// <summary>
        /// Gets or sets the result.
        /// </summary>
        /// <value>The result.</value>
        public LoadResult Result { get; set; }

        public SynchronizationContext SyncContext { get; private set; }

        #region IAsyncResult Members

        public object AsyncState { get; protected set; }

        public WaitHandle AsyncWaitHandle { get; protected set; }

        public bool CompletedSynchronously
        {
            get { return true; }
        }

        public bool IsCompleted
        {
            get { return true; }
        }

        #endregion

        /// <summary>
        /// The callback runs inline; with a null callback, nothing is notified.
        /// </summary>
        public void SetAsCompleted()
        {
            if (this.AsyncCallBack != null)
            {
                this.AsyncCallBack(this);
            }
        }

        #endregion
    }
}
