using System.ServiceModel.DomainServices.Client;
using System.Threading.Tasks;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its callers (no file holds it; TaskHelper's timer, AutoReconciled, CreateDocumentFolders await an
    /// invoke operation through it): the task completes with the finished operation; the caller reads HasError and
    /// Value from it, so an error is marked as handled (as LoadAsync's load without throwOnError); with throwOnError
    /// (StorageSetup, BankImportFile) the error is left unhandled, so it throws as an unhandled operation error does.
    /// </summary>
    public static class OperationExtensionAsync
    {
        public static Task<TOperation> Async<TOperation>(this TOperation operation, bool throwOnError = false) where TOperation : OperationBase
        {
            var tcs = new TaskCompletionSource<TOperation>();
            operation.Completed += (ss, ee) =>
            {
                if (operation.HasError && !throwOnError)
                {
                    operation.MarkErrorAsHandled();
                }
                tcs.TrySetResult(operation);
            };
            return tcs.Task;
        }
    }
}
