/*
 * Client-side proxy for a WCF RIA Services domain service that exposes only invoke operations, for
 * settings, messages, byte-to-UTF-8 conversion and DateTime round trips. Every public operation
 * has two overloads, one with a completion callback and user state and one without. Both kinds
 * pack their arguments into a dictionary keyed by parameter name, validate them with
 * ValidateMethod, and hand them to the base InvokeOperation along with the operation name and
 * result type. The constructors chain down to a WebDomainClient built on the nested contract
 * interface. That contract's Begin/End pairs and SOAP action names are what the client uses to
 * reach the service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;


// Implementation of the DataTimeDomainContext DomainContext.

namespace WorkBook.Server.Services.Development.DateTimeTest
{
    /// <summary>
    /// The DataTimeDomainContext is the DomainContext wrapper for the
    /// DataTimeDomainService service.
    /// </summary>
    public sealed class DataTimeDomainContext : DomainContext
    {

        /// <summary>
        /// Initializes a new instance of the DataTimeDomainContext class.
        /// </summary>
        public DataTimeDomainContext() :
                this(new WebDomainClient<IDataTimeDomainServiceContract>(new Uri("WorkBook-Server-Services-Development-DateTimeTest-DataTimeDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the DataTimeDomainContext class.
        /// </summary>
        /// <param name="serviceUri">The URI of the service this
        /// DomainContext should communicate with.</param>
        public DataTimeDomainContext(Uri serviceUri) :
                this(new WebDomainClient<IDataTimeDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the DataTimeDomainContext class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this
        /// DomainContext.</param>
        public DataTimeDomainContext(DomainClient domainClient) :
                base(domainClient)
        {
        }

        /// <summary>
        /// Callback overload: it returns the pending operation at once, and the callback runs with
        /// that same operation once the server replies or fails. userState is carried through
        /// untouched for the caller's own use.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The dictionary keys must match the service method's parameter names exactly, since
            // arguments are matched by name and not by position.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            // Validation runs on the client before any request is sent, so arguments that break
            // validation rules on this method fail here instead of on the server.
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // The true argument is the hasSideEffects flag of DomainContext.InvokeOperation, and
            // the operation name string must match the service method, so renaming either side
            // breaks the call.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback: the caller keeps the returned operation and reads Value, or
        /// checks HasError, after its Completed event fires.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // This goes through the non-generic base method with no callback or state;
            // typeof(byte[]) is the declared result type, and the result is cast to the typed
            // operation the caller expects.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, null, null)));
        }

        /// <summary>
        /// Sends the same byte payload as ConvertTextBytesToUTF8, but declares string as the result
        /// type, so Value holds text rather than bytes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Identical to the callback overload except that no callback or user state is passed, so
        /// completion must be observed on the returned operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// Both arguments go to the server as data; throwException only changes what the server
        /// does, and nothing in this method branches on it.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// With ("X", false) the dictionary holds nameOrNumber="X" and throwException=false before
        /// validation and dispatch.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// Three-argument form; for example (3, "X", true) yields the entries compId=3,
        /// nameOrNumber="X", throwException=true, each looked up by name on the server.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Same parameter dictionary as the overload above; only the callback wiring differs.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// The DateTime is stored in the dictionary unchanged, and any change to its value or Kind
        /// happens during serialization or on the server, not here.
        /// </summary>
        public InvokeOperation<string> GetDateTimeString(System.DateTime datetime, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("datetime", datetime);
            this.ValidateMethod("GetDateTimeString", paramList);
            return this.InvokeOperation<string>("GetDateTimeString", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// The formatted string comes back asynchronously in Value; it is not available when this
        /// method returns.
        /// </summary>
        public InvokeOperation<string> GetDateTimeString(System.DateTime datetime)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("datetime", datetime);
            this.ValidateMethod("GetDateTimeString", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetDateTimeString", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// A single integer key is sent; for example messageID=5 becomes the one entry "messageID"
        /// -&gt; 5.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramList, true, callback, userState);
        }

        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// Adds lcid to the message lookup; for example (5, 7) yields entries messageID=5 and
        /// lcid=7 under the operation name GetMessageByIDWithLcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// No-callback form of the lookup above; the two entries are built in the same way.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// Both ids are sent as separate named integers; swapping the arguments would swap the
        /// entries the server reads.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramList, true, callback, userState);
        }

        /// <summary>
        /// Same two named entries as the callback overload; the result is typed as string.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// The only operation whose declared result type is DateTime, so the returned Value can be
        /// compared directly with the value that was sent.
        /// </summary>
        public InvokeOperation<System.DateTime> RoundTripNoConversion(System.DateTime datetime, Action<InvokeOperation<System.DateTime>> callback, object userState)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("datetime", datetime);
            this.ValidateMethod("RoundTripNoConversion", paramList);
            return this.InvokeOperation<System.DateTime>("RoundTripNoConversion", typeof(System.DateTime), paramList, true, callback, userState);
        }

        /// <summary>
        /// typeof(DateTime) must agree with the cast and with EndRoundTripNoConversion's return
        /// type, or the cast would not match the operation the base creates.
        /// </summary>
        public InvokeOperation<System.DateTime> RoundTripNoConversion(System.DateTime datetime)
        {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("datetime", datetime);
            this.ValidateMethod("RoundTripNoConversion", paramList);
            return ((InvokeOperation<System.DateTime>)(this.InvokeOperation("RoundTripNoConversion", typeof(System.DateTime), paramList, true, null, null)));
        }

        /// <summary>
        /// Creates the entity container for this DomainContext.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The container is empty because this context declares no entity sets; the base class
            // still requires one to exist.
            return new DataTimeDomainContextEntityContainer();
        }

        #region Nested Service Contract

        /// <summary>
        /// Client proxy interface for the "DataTimeDomainService" domain service.
        /// </summary>
        [ServiceContract]
        public interface IDataTimeDomainServiceContract
        {

            /// <summary>
            /// AsyncPattern marks Begin/End as one asynchronous operation; the Action and
            /// ReplyAction URIs must match the ones the service declares for messages to be routed.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DataTimeDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/DataTimeDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DataTimeDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The End method's return type corresponds to the typeof result passed in the matching
            /// context method.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DataTimeDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/DataTimeDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DataTimeDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the converted text; it pairs with the typeof(string) used in both
            /// ConvertTextBytesToUTF8String overloads.
            /// </summary>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DataTimeDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/DataTimeDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DataTimeDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Parameter names in BeginGetBasicSetting match the dictionary keys used by
            /// GetBasicSetting.
            /// </summary>
            string EndGetBasicSetting(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DataTimeDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/DataTimeDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DataTimeDomainService/GetCompanySettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Pairs with BeginGetCompanySetting; its three parameters line up by name with the
            /// keys added in GetCompanySetting.
            /// </summary>
            string EndGetCompanySetting(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DataTimeDomainService/GetDateTimeString", ReplyAction = "http://tempuri.org/DataTimeDomainService/GetDateTimeStringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DataTimeDomainService/GetDateTimeStringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetDateTimeString(System.DateTime datetime, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends GetDateTimeString; the string it returns is what the context exposes as the
            /// operation's Value.
            /// </summary>
            string EndGetDateTimeString(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DataTimeDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/DataTimeDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DataTimeDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the single-id message lookup begun by BeginGetMessageByID.
            /// </summary>
            string EndGetMessageByID(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DataTimeDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/DataTimeDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DataTimeDomainService/GetMessageByIDWithLcidDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the lookup that also carries lcid; it is kept apart from EndGetMessageByID
            /// because each operation has its own action.
            /// </summary>
            string EndGetMessageByIDWithLcid(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DataTimeDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/DataTimeDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DataTimeDomainService/GetResourceSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes GetResourceSetting; both ids are bound by name in BeginGetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/DataTimeDomainService/RoundTripNoConversion", ReplyAction = "http://tempuri.org/DataTimeDomainService/RoundTripNoConversionResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/DataTimeDomainService/RoundTripNoConversionDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginRoundTripNoConversion(System.DateTime datetime, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the DateTime that the context casts to InvokeOperation&lt;DateTime&gt;; its
            /// type must stay in step with RoundTripNoConversion.
            /// </summary>
            System.DateTime EndRoundTripNoConversion(IAsyncResult result);
        }
        #endregion


        /// <summary>
        /// Holds no entity sets, so this context never tracks entities or submits changes; it only
        /// invokes operations.
        /// </summary>
        internal sealed class DataTimeDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Registers nothing, since there are no entity types to add.
            /// </summary>
            public DataTimeDomainContextEntityContainer()
            {
            }
        }
    }
}
