/*
 * Client-side proxy for a help service, offering a read-only set of HelpLink entities filled by a
 * composable query and several invoke operations that send byte arrays or setting and message keys
 * and get back bytes or a string. Each public method builds a parameter dictionary, checks it
 * locally with ValidateMethod, and hands the call to the DomainContext base. The base routes the
 * call through the domain client to the matching Begin/End pair of the nested service contract.
 * Entities live in the nested container that CreateEntityContainer builds for the base. Each
 * operation comes in two forms, with and without a completion callback and user state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;


namespace WorkBook.Server.Services.Help
{
    /// <summary>
    /// The 'Help2DomainContext' class.
    /// </summary>
    public sealed class Help2DomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the 'Help2DomainContext' class.
        /// </summary>
        public Help2DomainContext() :
            this(new WebDomainClient<Help2DomainContext.IHelp2DomainServiceContract>(new System.Uri("WorkBook-Server-Services-Help-Help2DomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the 'Help2DomainContext' class.
        /// </summary>
        /// <param name="serviceUri">Service uri to initialize the context.</param>
        public Help2DomainContext(System.Uri serviceUri) :
            this(new WebDomainClient<Help2DomainContext.IHelp2DomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the 'Help2DomainContext' class.
        /// </summary>
        /// <param name="domainClient">A DomainClient instance to be used by the new DomainContext.</param>
        public Help2DomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        /// <summary>
        /// Entities loaded through GetHelpLinksQuery collect here. The set comes from the container
        /// returned by CreateEntityContainer, where it was registered with
        /// EntitySetOperations.None, so client code can read these entities but cannot add, edit or
        /// remove them through the set.
        /// </summary>
        public EntitySet<HelpLink> HelpLinks
        {
            get
            {
                return this.EntityContainer.GetEntitySet<HelpLink>();
            }
        }
        /// <summary>
        /// Builds the query object only, and nothing is sent until it is passed to Load. The query
        /// takes no arguments and is marked as having no side effects, which matches the WebGet
        /// attribute on BeginGetHelpLinks. It is composable, so LINQ operators such as Where or
        /// OrderBy applied to it travel with the request.
        /// </summary>
        public EntityQuery<HelpLink> GetHelpLinksQuery()
        {
            // Runs before the query is built, so a failing check stops the call locally; null
            // means there are no arguments to check.
            this.ValidateMethod("GetHelpLinksQuery", null);
            return this.CreateQuery<HelpLink>("GetHelpLinks", null, false, true);
        }

        /// <summary>
        /// Callback form: the callback runs once the reply or an error arrives, and userState comes
        /// back on the operation so one handler can tell calls apart. The converted bytes are read
        /// from the operation's Value after completion, not at the moment this method returns.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // Keys must stay in step with the parameter names of BeginConvertTextBytesToUTF8 in
            // the contract below, because the arguments are matched to the service operation by
            // name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Checks the arguments against any validation attributes declared for this method
            // before a request is made, so invalid input fails here rather than on the server.
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // True marks the call as having side effects, so it is not sent as a GET;
            // typeof(byte[]) tells the base what type the reply has.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Form without a callback: the caller follows completion through the returned operation's
        /// Completed event or properties. The call goes through the non-generic base
        /// InvokeOperation with null callback and state, and the result is cast to the typed
        /// operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Same pattern as ConvertTextBytesToUTF8, but the reply is typed as string rather than
        /// byte[]. Apart from ValidateMethod, the client does no check on data, so null or empty
        /// arrays go to the server as given.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Both arguments are forwarded unchanged, and what throwException does is decided on the
        /// server. A server failure comes back as a DomainServiceFault, so the callback should
        /// check HasError before reading Value.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Sends compId along with the same two arguments that GetBasicSetting takes; the three
        /// keys mirror the parameters of BeginGetCompanySetting.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Like GetMessageByID but it also passes lcid, and the two travel as separate named
        /// integers; for example, messageID 12 and lcid 7 arrive as those two values, with no
        /// combining on the client.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Both arguments are int, so swapping resourceId and settingId compiles and passes local
        /// validation unnoticed.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Called by the base to build its entity store; HelpLinks reads its set from the container
        /// returned here.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new Help2DomainContextEntityContainer();
        }

        /// <summary>
        /// The 'Help2DomainContextEntityContainer' class.
        /// </summary>
        internal sealed class Help2DomainContextEntityContainer : EntityContainer
        {

            /// <summary>
            /// Registers the only entity set, for HelpLink, with EntitySetOperations.None, so
            /// loaded entities can be held but not added, edited or removed on the client.
            /// </summary>
            public Help2DomainContextEntityContainer()
            {
                this.CreateEntitySet<HelpLink>(EntitySetOperations.None);
            }
        }
        #region Service contract

        /// <summary>
        /// Shape of the remote service as WCF sees it: each operation is an asynchronous Begin/End
        /// pair, and each Action name must match what the server exposes for messages to be
        /// dispatched.
        /// </summary>
        [ServiceContract()]
        public interface IHelp2DomainServiceContract
        {
            /// <summary>
            /// AsyncPattern = true pairs this Begin method with the End method below as one
            /// operation, and the FaultContract lets a server error arrive typed as
            /// DomainServiceFault.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/Help2DomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/Help2DomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/Help2DomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Takes the IAsyncResult from the Begin call and yields the result; it has no
            /// attributes because the Begin method describes the whole operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/Help2DomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/Help2DomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/Help2DomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/Help2DomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/Help2DomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/Help2DomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(System.IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/Help2DomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/Help2DomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/Help2DomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// The only operation marked WebGet, so it is sent as an HTTP GET, which fits the query
            /// built with side effects set to false.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/Help2DomainService/GetHelpLinks", ReplyAction = "http://tempuri.org/Help2DomainService/GetHelpLinksResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/Help2DomainService/GetHelpLinksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetHelpLinks(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns a QueryResult wrapper rather than a bare list; it carries the HelpLink
            /// entities that loading places into HelpLinks.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<HelpLink> EndGetHelpLinks(System.IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/Help2DomainService/GetMessageByID", ReplyAction = "http://tempuri.org/Help2DomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/Help2DomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByID(System.IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/Help2DomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/Help2DomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/Help2DomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/Help2DomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/Help2DomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/Help2DomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(System.IAsyncResult result);
        }
        #endregion
    }
}
