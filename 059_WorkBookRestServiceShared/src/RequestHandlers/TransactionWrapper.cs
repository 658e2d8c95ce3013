/*
 * Service runner component that records the service and request type names in the request items.
 * When the service is a ServiceStack Service and a non-empty Test header is present, it runs the
 * rest of the pipeline inside a transaction opened on the service's Db connection. That
 * transaction is disposed when the pipeline returns.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.RestService.Shared.RequestHandling;

namespace WorkBook.RestService.Shared.RequestHandlers
{
    public class TransactionWrapper<T> : IServiceRunnerPipelineComponent<T>
    {
        public async Task Handle(ServiceRunnerContext<T> context, NextDelegateAsync<ServiceRunnerContext<T>> next)
        {
            StoreRequestDetails(context);

            // An empty or missing Test header skips the transaction and runs the pipeline
            // directly.
            if (context.ServiceInstance is Service serviceBase && !string.IsNullOrEmpty(context.HttpRequest.GetHeader("Test")))
            {
                var isolationLevel = GetIsolationLevel(context.HttpRequest);

                using (serviceBase.Db.OpenTransaction(isolationLevel))
                {
                    await next(context);
                }
            }
            else
            {
                await next(context);
            }
        }

        private void StoreRequestDetails(ServiceRunnerContext<T> context)
        {
            if (context.ServiceInstance is Service serviceBase)
            {
                // RequestDetailsFilter reads these values to fill the X-ServiceName and
                // X-RequestName headers.
                context.HttpRequest.Items["ServiceName"] = serviceBase.GetType().FullName;
                context.HttpRequest.Items["RequestName"] = typeof(T).FullName;
            }
        }

        private IsolationLevel GetIsolationLevel(IRequest request)
        {
            string isolationLevelDescription = request.GetHeader("Test");

            // A header of "true", in any case, gives ReadCommitted. Any other value must be one
            // Enum.Parse accepts, such as "Serializable"; other text makes it throw.
            if (isolationLevelDescription.Length > 0 &&
                isolationLevelDescription.ToLowerInvariant() != "true")
            {
                return (IsolationLevel)Enum.Parse(typeof(IsolationLevel), isolationLevelDescription);
            }

            return IsolationLevel.ReadCommitted;
        }
    }
}
