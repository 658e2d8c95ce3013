/*
 * Provides a client proxy for a domain service that exposes only invoke operations: setting and
 * message lookups, text-byte conversion, and an update check and trigger. Each operation comes as
 * a pair of overloads, one with a callback and one without. Both pack the arguments into a
 * dictionary keyed by the server parameter names, check them with ValidateMethod, and pass them to
 * InvokeOperation. That call returns at once with an asynchronous operation whose result is
 * available when it completes. The nested contract interface describes the same operations in
 * Begin/End form for the WebDomainClient that carries them, and the nested entity container is
 * empty because no entity sets are exposed.
 */
namespace WorkBook.Server.Services.Update
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// All three constructors end at the DomainClient constructor, and the first two differ only in
    /// the service address. The parameterless one uses a relative URI, so the address depends on
    /// where the client application was loaded from.
    /// </summary>
    public sealed class UpdateDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateDomainContext"/> class.
        /// </summary>
        public UpdateDomainContext() : 
                this(new WebDomainClient<IUpdateDomainServiceContract>(new Uri("WorkBook-Server-Services-Update-UpdateDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">Uri that refers to the application service.</param>
        public UpdateDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IUpdateDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/>.</param>
        public UpdateDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// In this overload the callback receives the finished operation, where HasError should be
        /// checked before Value is read. userState is attached to the operation for the caller's
        /// own use.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The key must equal the server's parameter name, because arguments are matched by
            // name, not by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs before anything is sent, so invalid arguments fail here,
            // synchronously, rather than through the returned operation.
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true for every operation in this context, including the Get
            // lookups. typeof(byte[]) tells the client how to read the result.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// This overload takes no callback, so the caller must watch the returned operation's
        /// Completed event or IsComplete to get the result.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation call is typed as the base class. The cast relies on
            // the instance being created for typeof(byte[]) and so being an
            // InvokeOperation<byte[]>.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Same flow as ConvertTextBytesToUTF8, but the server's result comes back as a string
        /// instead of a byte array.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Callback-free form: the string is read from Value after completion, under the same cast
        /// rule as the byte overload.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// DoUpdate takes no arguments, so null replaces the parameter dictionary in both calls.
        /// typeof(void) means the operation carries no result value, only completion or an error.
        /// </summary>
        public InvokeOperation DoUpdate(Action<InvokeOperation> callback, object userState)
        {
            base.ValidateMethod("DoUpdate", null);
            return this.InvokeOperation("DoUpdate", typeof(void), null, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Callback-free DoUpdate: the caller learns of success or failure only through the
        /// returned operation.
        /// </summary>
        public InvokeOperation DoUpdate()
        {
            base.ValidateMethod("DoUpdate", null);
            return ((InvokeOperation)(this.InvokeOperation("DoUpdate", typeof(void), null, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// throwException is only forwarded to the server. How it changes the outcome is decided
        /// there, not in this proxy.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Same arguments as the callback overload, returned as an operation the caller must
        /// observe.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Adds compId in front of the GetBasicSetting arguments. Entries follow the Begin method's
        /// parameter order, though the server matches them by name.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Callback-free form of GetCompanySetting, with the same three named arguments.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Sends only the numeric message id. GetMessageByIDWithLcid below sends lcid as well.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Identical to GetMessageByID apart from the extra lcid entry, which must keep that exact
        /// key.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Both ids are sent as ints, and the setting value comes back as a string.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Takes no arguments. The bool result is only meaningful once the operation has completed
        /// without error.
        /// </summary>
        public InvokeOperation<bool> UpdateRequired(Action<InvokeOperation<bool>> callback, object userState)
        {
            base.ValidateMethod("UpdateRequired", null);
            return this.InvokeOperation<bool>("UpdateRequired", typeof(bool), null, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Callback-free form: null parameters are validated and sent just as in the callback
        /// overload.
        /// </summary>
        public InvokeOperation<bool> UpdateRequired()
        {
            base.ValidateMethod("UpdateRequired", null);
            return ((InvokeOperation<bool>)(this.InvokeOperation("UpdateRequired", typeof(bool), null, /* hasSideEffects */ true, null, null)));
        }

        /// <inheritdoc/>
        protected override EntityContainer CreateEntityContainer()
        {
            // The container has no entity sets, so nothing these calls return is tracked by this
            // context or submitted through SubmitChanges.
            return new UpdateDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operations exposed by UpdateDomainService.
        /// </summary>
        [ServiceContract()]
        public interface IUpdateDomainServiceContract
        {
            /// <summary>
            /// Each operation is declared as a Begin/End pair in the asynchronous pattern. Action
            /// and ReplyAction must match the server's message names, and FaultContract lets a
            /// server-side DomainServiceFault arrive as a fault for that operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/UpdateDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/UpdateDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/UpdateDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns the converted bytes once the call started by BeginConvertTextBytesToUTF8 has
            /// finished.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/UpdateDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/UpdateDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/UpdateDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends the string conversion call. Its return type matches the typeof(string) passed
            /// to InvokeOperation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/UpdateDomainService/DoUpdate", ReplyAction="http://tempuri.org/UpdateDomainService/DoUpdateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/UpdateDomainService/DoUpdateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginDoUpdate(AsyncCallback callback, object asyncState);
            /// <summary>
            /// A void End method: DoUpdate yields nothing but completion or a fault.
            /// </summary>
            void EndDoUpdate(IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/UpdateDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/UpdateDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/UpdateDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            /// <summary>
            /// The Begin parameters here carry the same names as the dictionary keys built in
            /// GetBasicSetting.
            /// </summary>
            string EndGetBasicSetting(IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/UpdateDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/UpdateDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/UpdateDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Completes GetCompanySetting and returns its string result.
            /// </summary>
            string EndGetCompanySetting(IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/UpdateDomainService/GetMessageByID", ReplyAction="http://tempuri.org/UpdateDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/UpdateDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Completes the message lookup by id alone.
            /// </summary>
            string EndGetMessageByID(IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/UpdateDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/UpdateDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/UpdateDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Completes the message lookup that also sends lcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/UpdateDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/UpdateDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/UpdateDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Completes the resource setting lookup and returns the value as a string.
            /// </summary>
            string EndGetResourceSetting(IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/UpdateDomainService/UpdateRequired", ReplyAction="http://tempuri.org/UpdateDomainService/UpdateRequiredResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/UpdateDomainService/UpdateRequiredDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginUpdateRequired(AsyncCallback callback, object asyncState);
            /// <summary>
            /// The bool End method for UpdateRequired, matching the typeof(bool) passed to
            /// InvokeOperation.
            /// </summary>
            bool EndUpdateRequired(IAsyncResult result);
        }

        /// <summary>
        /// Implements the EntityContainer for the domain context.
        /// </summary>
        internal sealed class UpdateDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// The constructor registers no entity sets, which matches a contract that declares
            /// only invoke operations and no queries.
            /// </summary>
            public UpdateDomainContextEntityContainer()
            {
            }
        }
    }
}
