// Stand-in for WCF RIA Services' System.ServiceModel.DomainServices.Client.DomainClient (client side).
namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>The channel through which a <see cref="DomainContext"/> talks to its domain service.</summary>
    public abstract partial class DomainClient
    {
    }
}
