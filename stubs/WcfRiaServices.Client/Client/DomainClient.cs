// Stand-in for WCF RIA Services' System.ServiceModel.DomainServices.Client.DomainClient (client side).
namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>The channel through which a <see cref="DomainContext"/> talks to its domain service.</summary>
    public abstract partial class DomainClient
    {
        /// <summary>
        /// The WCF channel factory of the client's service (the client sets its binding's time-outs through it); null for
        /// a client that talks through no WCF channel.
        /// </summary>
        public ChannelFactory ChannelFactory
        {
            get { return GetChannelFactory(); }
        }

        protected virtual ChannelFactory GetChannelFactory()
        {
            return null;
        }
    }
}
