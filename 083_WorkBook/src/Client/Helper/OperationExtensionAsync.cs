using System.ServiceModel.DomainServices.Client;
using System.Threading.Tasks;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its callers (no file holds it; TaskHelper's timer, AutoReconciled, CreateDocumentFolders await an
    /// invoke operation through it): the task completes with the finished operation; the caller reads HasError and
    /// Value from it, so an error is marked as handled (as LoadAsync's load without throwOnError).
    /// </summary>
    public static class OperationExtensionAsync
    {
        public static Task<TOperation> Async<TOperation>(this TOperation operation) where TOperation : OperationBase
        {
            var tcs = new TaskCompletionSource<TOperation>();
            operation.Completed += (ss, ee) =>
            {
                if (operation.HasError)
                {
                    operation.MarkErrorAsHandled();
                }
                tcs.TrySetResult(operation);
            };
            return tcs.Task;
        }
    }
}
