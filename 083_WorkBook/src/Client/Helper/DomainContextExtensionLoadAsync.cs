using System.ServiceModel.DomainServices.Client;
using System.Threading.Tasks;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Lets a caller await a query's load: the task completes with the finished load operation
    /// (callers read HasError and the loaded entities from it).
    /// </summary>
    public static class DomainContextExtensionLoadAsync
    {
        public static Task<LoadOperation<TEntity>> LoadAsync<TEntity>(this DomainContext domainContext, EntityQuery<TEntity> query, bool throwOnError) where TEntity : Entity
        {
            var tcs = new TaskCompletionSource<LoadOperation<TEntity>>();
            LoadOperation<TEntity> operation = domainContext.Load(query, throwOnError);
            operation.Completed += (ss, ee) => tcs.TrySetResult(operation);
            return tcs.Task;
        }
    }
}
