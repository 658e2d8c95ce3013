// Stand-in for WCF RIA Services' DomainServiceContext, DomainServiceErrorInfo and DomainException
// (System.ServiceModel.DomainServices.Server; no registry serves WCF RIA Services).
using System.Security.Principal;
using System.Web;

namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>The context one domain service instance runs in: the operation kind and the services of the host.</summary>
    public class DomainServiceContext : IServiceProvider
    {
        private readonly IServiceProvider serviceProvider;

        public DomainServiceContext(IServiceProvider serviceProvider, DomainOperationType operationType)
        {
            if (serviceProvider == null)
            {
                throw new ArgumentNullException("serviceProvider");
            }
            this.serviceProvider = serviceProvider;
            OperationType = operationType;
        }

        public DomainServiceContext(DomainServiceContext serviceContext, DomainOperationType operationType)
            : this((IServiceProvider)serviceContext, operationType)
        {
        }

        public DomainOperationType OperationType { get; private set; }

        /// <summary>The caller: the host's principal if it gives one, else the current HTTP request's user.</summary>
        public IPrincipal User
        {
            get
            {
                var principal = serviceProvider.GetService(typeof(IPrincipal)) as IPrincipal;
                return principal ?? GetRequestUser();
            }
        }

        // Kept apart so that System.Web is loaded only when the host gives no principal itself.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static IPrincipal GetRequestUser()
        {
            return HttpContext.Current != null ? HttpContext.Current.User : null;
        }

        public object GetService(Type serviceType)
        {
            return serviceProvider.GetService(serviceType);
        }
    }

    /// <summary>An error raised while a domain operation ran; the service may replace Error before it goes to the client.</summary>
    public sealed class DomainServiceErrorInfo
    {
        public DomainServiceErrorInfo(Exception error)
        {
            Error = error;
        }

        public Exception Error { get; set; }
    }

    /// <summary>An error whose message is meant for the client.</summary>
    [Serializable]
    public class DomainException : Exception
    {
        public DomainException() { }
        public DomainException(string message) : base(message) { }
        public DomainException(string message, int errorCode) : base(message) { ErrorCode = errorCode; }
        public DomainException(string message, Exception innerException) : base(message, innerException) { }
        public DomainException(string message, int errorCode, Exception innerException) : base(message, innerException) { ErrorCode = errorCode; }

        public int ErrorCode { get; set; }
    }
}
