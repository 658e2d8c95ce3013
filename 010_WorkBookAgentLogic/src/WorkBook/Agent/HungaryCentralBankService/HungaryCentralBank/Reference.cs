// Written for the build: the WCF service reference to the Hungarian central bank's exchange-rate web
// service (MNBArfolyamServiceSoap) in the plain generated shape, as HungaryCentralBankProvider calls it
// (the first commit lacks it). The client takes its endpoint address from the application's
// configuration (<system.serviceModel><client>, contract "HungaryCentralBank.MNBArfolyamServiceSoap");
// nothing here names an address.
namespace WorkBook.Agent.HungaryCentralBankService.HungaryCentralBank
{
    /// <summary>
    /// ConfigurationName is matched against the contract of a client endpoint in the configuration,
    /// and Namespace sets the XML namespace of the SOAP messages.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.mnb.hu/webservices/", ConfigurationName="HungaryCentralBank.MNBArfolyamServiceSoap")]
    public interface MNBArfolyamServiceSoap
    {
        /// <summary>
        /// Action is sent as the SOAPAction of the request, and ReplyAction "*" accepts a reply
        /// with any action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.mnb.hu/webservices/MNBArfolyamServiceSoap/GetCurrentExchangeRates", ReplyAction="*")]
        GetCurrentExchangeRatesResponse GetCurrentExchangeRates(GetCurrentExchangeRatesRequest request);
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrentExchangeRatesRequest
    {
        /// <summary>
        /// With IsWrapped false, this member is itself the body element, so its Name and Namespace
        /// make up the operation element the service reads; the body type has no members because
        /// the operation takes no arguments.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrentExchangeRates", Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public GetCurrentExchangeRatesRequestBody GetCurrentExchangeRates;

        public GetCurrentExchangeRatesRequest()
        {
        }

        public GetCurrentExchangeRatesRequest(GetCurrentExchangeRatesRequestBody GetCurrentExchangeRates)
        {
            this.GetCurrentExchangeRates = GetCurrentExchangeRates;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetCurrentExchangeRatesRequestBody
    {
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetCurrentExchangeRatesResponse
    {
        /// <summary>
        /// The field ends in 1 because C# forbids a member named like its enclosing class, while
        /// the Name attribute keeps the element on the wire as GetCurrentExchangeRatesResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrentExchangeRatesResponse", Namespace="http://www.mnb.hu/webservices/", Order=0)]
        public GetCurrentExchangeRatesResponseBody GetCurrentExchangeRatesResponse1;

        public GetCurrentExchangeRatesResponse()
        {
        }

        public GetCurrentExchangeRatesResponse(GetCurrentExchangeRatesResponseBody GetCurrentExchangeRatesResponse1)
        {
            this.GetCurrentExchangeRatesResponse1 = GetCurrentExchangeRatesResponse1;
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.mnb.hu/webservices/")]
    public partial class GetCurrentExchangeRatesResponseBody
    {
        /// <summary>The day's rates as an XML document (Day elements holding Rate elements).</summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetCurrentExchangeRatesResult;

        public GetCurrentExchangeRatesResponseBody()
        {
        }

        public GetCurrentExchangeRatesResponseBody(string GetCurrentExchangeRatesResult)
        {
            this.GetCurrentExchangeRatesResult = GetCurrentExchangeRatesResult;
        }
    }

    /// <summary>
    /// The channel interface joins the contract with IClientChannel, so one object both makes calls
    /// and can be opened, closed and aborted.
    /// </summary>
    public interface MNBArfolyamServiceSoapChannel : MNBArfolyamServiceSoap, System.ServiceModel.IClientChannel
    {
    }

    public partial class MNBArfolyamServiceSoapClient : System.ServiceModel.ClientBase<MNBArfolyamServiceSoap>, MNBArfolyamServiceSoap
    {
        /// <summary>Uses the endpoint configured for the contract in the application's configuration.</summary>
        public MNBArfolyamServiceSoapClient()
        {
        }

        /// <summary>
        /// The name picks one endpoint element from the configuration when it holds more than one
        /// for this contract.
        /// </summary>
        public MNBArfolyamServiceSoapClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// The binding and address are given in code, so the configuration is not used for the
        /// endpoint.
        /// </summary>
        public MNBArfolyamServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public GetCurrentExchangeRatesResponse GetCurrentExchangeRates(GetCurrentExchangeRatesRequest request)
        {
            // A fault or transport error from the service is thrown as an exception from this
            // call.
            return base.Channel.GetCurrentExchangeRates(request);
        }
    }
}
