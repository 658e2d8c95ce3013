// Stand-in for WCF RIA Services' hosting (System.ServiceModel.DomainServices.Hosting;
// no registry serves WCF RIA Services).
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>WCF service host of one domain service type; its endpoints come from the endpoint factories.</summary>
    public class DomainServiceHost : ServiceHost
    {
        public DomainServiceHost(Type domainServiceType, params Uri[] baseAddresses)
            : base(domainServiceType, baseAddresses)
        {
            Description = DomainServiceDescription.GetDescription(domainServiceType);
            // Only the binary endpoint is made here, whereas WCF RIA Services also adds the
            // endpoint factories named in the domainServices section of the configuration, which
            // this stub does not read.
            EndpointFactories = new List<DomainServiceEndpointFactory> { new PoxBinaryEndpointFactory { Name = "binary" } };

            // Domain services run in ASP.NET compatibility mode where the site enables it (they read HttpContext.Current).
            var compatibility = base.Description.Behaviors.Find<AspNetCompatibilityRequirementsAttribute>();
            if (compatibility == null)
            {
                compatibility = new AspNetCompatibilityRequirementsAttribute();
                base.Description.Behaviors.Add(compatibility);
            }
            compatibility.RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed;
        }

        public DomainServiceDescription Description { get; private set; }

        public IList<DomainServiceEndpointFactory> EndpointFactories { get; private set; }

        protected override void InitializeRuntime()
        {
            foreach (var factory in EndpointFactories)
            {
                foreach (var endpoint in factory.CreateEndpoints(Description, this))
                {
                    base.Description.Endpoints.Add(endpoint);
                }
            }
            base.InitializeRuntime();
        }
    }

    /// <summary>Creates DomainServiceHost instances for .svc activation.</summary>
    public class DomainServiceHostFactory : ServiceHostFactory
    {
        protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] baseAddresses)
        {
            return new DomainServiceHost(serviceType, baseAddresses);
        }
    }

    /// <summary>Creates the endpoints by which a domain service is reached.</summary>
    public abstract class DomainServiceEndpointFactory
    {
        protected DomainServiceEndpointFactory()
        {
            Parameters = new NameValueCollection();
        }

        public string Name { get; set; }

        public NameValueCollection Parameters { get; set; }

        public abstract IEnumerable<ServiceEndpoint> CreateEndpoints(DomainServiceDescription description, DomainServiceHost serviceHost);
    }

    /// <summary>Endpoints with binary-encoded messages over HTTP(S), one per base address of the host.</summary>
    public class PoxBinaryEndpointFactory : DomainServiceEndpointFactory
    {
        public override IEnumerable<ServiceEndpoint> CreateEndpoints(DomainServiceDescription description, DomainServiceHost serviceHost)
        {
            // The contract holds no operation descriptions in this stub, unlike WCF RIA Services,
            // whose contract has one operation for each query, invoke and submit of the
            // description.
            var contract = new ContractDescription(description.DomainServiceType.Name, "DomainServices")
            {
                ContractType = description.DomainServiceType
            };
            var endpoints = new List<ServiceEndpoint>();
            foreach (var baseAddress in serviceHost.BaseAddresses)
            {
                var transport = baseAddress.Scheme == Uri.UriSchemeHttps ? new HttpsTransportBindingElement() : new HttpTransportBindingElement();
                transport.MaxReceivedMessageSize = int.MaxValue;
                transport.ManualAddressing = true;
                var binding = new CustomBinding(new BinaryMessageEncodingBindingElement(), transport);
                var address = new Uri(baseAddress.AbsoluteUri.TrimEnd('/') + "/" + (Name ?? "binary"));
                endpoints.Add(new ServiceEndpoint(contract, binding, new EndpointAddress(address)) { Name = Name });
            }
            return endpoints;
        }
    }
}
