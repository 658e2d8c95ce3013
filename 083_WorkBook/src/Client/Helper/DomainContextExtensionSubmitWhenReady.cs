using System;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its callers (no file holds it): whether a DomainContext is busy, and a submit that waits until it
    /// is not (through DoWhenReady).
    /// </summary>
    public static class DomainContextExtensionSubmitWhenReady
    {
        /// <summary>A context is busy while it loads or submits.</summary>
        public static bool IsBusy(this DomainContext domainContext)
        {
            return domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>Submits the context's changes once it is not busy; the callback gets the submit operation.</summary>
        public static void SubmitChangesWhenReady(this DomainContext domainContext, Action<SubmitOperation> callback = null)
        {
            domainContext.DoWhenReady(() => domainContext.SubmitChanges(callback, null));
        }

        /// <summary>Submits the context's changes once it is not busy, with RIAHelper's error handling
        /// (SubmitChangesAndHandleErrors).</summary>
        public static void SubmitChangesWhenReadyAndHandleErrors(this DomainContext domainContext)
        {
            domainContext.DoWhenReady(() => domainContext.SubmitChangesAndHandleErrors());
        }
    }
}
