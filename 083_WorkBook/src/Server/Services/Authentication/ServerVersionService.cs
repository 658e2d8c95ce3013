namespace WorkBook.Server.Services.Authentication
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// The domain context corresponding to the 'ServerVersionService' domain service.
    /// </summary>
    public sealed class ServerVersionContext : DomainContext
    {
        /// <summary>
        /// Gets the set of operations exposed by the 'IServerVersionServiceContract' service proxy contract.
        /// This contract is the type parameter to the <see cref="System.ServiceModel.DomainServices.Client.WebDomainClient{TContract}"/> class.
        /// </summary>
        [ServiceContractAttribute]
        public interface IServerVersionServiceContract
        {
            /// <summary>
            /// AsyncPattern=true makes WCF treat this Begin method and the End method below as one
            /// operation, so both names must keep the same Begin/End prefix around the same
            /// operation name. The Action string must match the server's action exactly, or the
            /// reply will not be routed.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ServerVersionService/CheckSystemUpdateVersionStatus", ReplyAction="http://tempuri.org/ServerVersionService/CheckSystemUpdateVersionStatusResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ServerVersionService/CheckSystemUpdateVersionStatusDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckSystemUpdateVersionStatus(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method's return type is what the reply message is deserialized into; it must
            /// match the server's return type for CheckSystemUpdateVersionStatus.
            /// </summary>
            bool EndCheckSystemUpdateVersionStatus(System.IAsyncResult result);
            
            /// <summary>
            /// The byte array goes over the wire as the "data" parameter. That name must match the
            /// parameter name used by the server operation and by the client wrapper below.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ServerVersionService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ServerVersionService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ServerVersionService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the server's converted bytes. A null reply stays null here.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The fault Action strings in this interface are split with "+" only for line length;
            /// the joined text is what WCF compares.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ServerVersionService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ServerVersionService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ServerVersionService/ConvertTextBytesToUTF8StringDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Takes no parameters, so only the callback and state travel with the Begin call.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ServerVersionService/DatabaseServerAndName", ReplyAction="http://tempuri.org/ServerVersionService/DatabaseServerAndNameResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ServerVersionService/DatabaseServerAndNameDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDatabaseServerAndName(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply is a single string; any split of server and database name inside it is up
            /// to the caller.
            /// </summary>
            string EndDatabaseServerAndName(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter order and names here must line up with the "nameOrNumber" and
            /// "throwException" keys that GetBasicSetting adds to its dictionary.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ServerVersionService/GetBasicSetting", ReplyAction="http://tempuri.org/ServerVersionService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ServerVersionService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// If the server raises a fault, End throws, and the InvokeOperation reports that as
            /// its error instead of a value.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// compId is sent as a plain int; zero and negative values are passed through without
            /// checks on this side.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ServerVersionService/GetCompanySetting", ReplyAction="http://tempuri.org/ServerVersionService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ServerVersionService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Same reply shape as GetBasicSetting, with a company scope added.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// messageID is passed unchanged; this interface does not check whether it exists.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ServerVersionService/GetMessageByID", ReplyAction="http://tempuri.org/ServerVersionService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ServerVersionService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned text is whatever the server resolves for messageID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// The lcid variant sends the locale id as a separate int, so both values reach the
            /// server.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ServerVersionService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ServerVersionService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ServerVersionService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message for the given messageID and lcid pair.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Both ids are ints and must match the keys "resourceId" and "settingId" used below.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ServerVersionService/GetResourceSetting", ReplyAction="http://tempuri.org/ServerVersionService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ServerVersionService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The setting comes back as a string, whatever its stored type.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// GetVersion returns a ServerVersionResult, so that class's data contract namespace
            /// must match the server type for the reply to deserialize.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ServerVersionService/GetVersion", ReplyAction="http://tempuri.org/ServerVersionService/GetVersionResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ServerVersionService/GetVersionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply is deserialized into ServerVersionResult.
            /// </summary>
            ServerVersionResult EndGetVersion(System.IAsyncResult result);
            
            /// <summary>
            /// Despite its name, this operation returns a BuildAndDatabaseType rather than a bool.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ServerVersionService/IsDemoDatabase", ReplyAction="http://tempuri.org/ServerVersionService/IsDemoDatabaseResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ServerVersionService/IsDemoDatabaseDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsDemoDatabase(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The return type must match the server's enum or type name and values.
            /// </summary>
            BuildAndDatabaseType EndIsDemoDatabase(System.IAsyncResult result);
        }
        
        #region Client Methods
        
        /// <summary>
        /// Invokes the server method 'CheckSystemUpdateVersionStatus'.
        /// </summary>
        /// <param name="callback">An optional user-supplied callback to be called upon operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to be passed to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<bool> CheckSystemUpdateVersionStatus(Action<InvokeOperation<bool>> callback, object userState)
        {
            // ValidateMethod runs before the call so that a bad argument throws on the caller's
            // thread and nothing is sent. With no arguments, null is passed instead of an empty
            // dictionary.
            ValidateMethod("CheckSystemUpdateVersionStatus", null);
            // In WCF RIA Services, the fourth argument true marks the operation as having side
            // effects, which makes the request go as a POST rather than a cacheable GET. Changing
            // it alters how the request is sent.
            return this.InvokeOperation<bool>("CheckSystemUpdateVersionStatus", typeof(bool), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the server method 'CheckSystemUpdateVersionStatus'.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<bool> CheckSystemUpdateVersionStatus()
        {
            // This overload has no callback. Callers must watch the returned operation's Completed
            // event or its properties instead.
            ValidateMethod("CheckSystemUpdateVersionStatus", null);
            // The non-generic InvokeOperation returns the base type, so the cast is needed to give
            // callers a typed Value. The runtime type is the generic one because typeof(bool) is
            // passed as the return type.
            return ((InvokeOperation<bool>)(this.InvokeOperation("CheckSystemUpdateVersionStatus", typeof(bool), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the server method 'ConvertTextBytesToUTF8'.
        /// </summary>
        /// <param name="data">Parameter of type byte[] in the server method.</param>
        /// <param name="callback">An optional user-supplied callback to be called upon operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to be passed to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // Dictionary keys become the wire parameter names, so each key must equal the server
            // parameter name exactly. Adding the same key twice would throw ArgumentException.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs against the named parameters before anything is sent. If it throws,
            // no request leaves the client.
            ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The callback runs on completion whether the operation succeeds, fails or is
            // cancelled. It should check HasError before reading Value.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the server method 'ConvertTextBytesToUTF8'.
        /// </summary>
        /// <param name="data">Parameter of type byte[] in the server method.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // Same parameter setup as the callback overload. The two overloads must stay in step
            // if the server signature changes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the server method 'ConvertTextBytesToUTF8String'.
        /// </summary>
        /// <param name="data">Parameter of type byte[] in the server method.</param>
        /// <param name="callback">An optional user-supplied callback to be called upon operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to be passed to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // A null or empty array is added as it is; nothing here checks its length.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // The operation name passed to ValidateMethod must match the one passed to
            // InvokeOperation, or validation would check a different method.
            ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the server method 'ConvertTextBytesToUTF8String'.
        /// </summary>
        /// <param name="data">Parameter of type byte[] in the server method.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // Mirrors the callback overload, without a callback or user state.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the server method 'DatabaseServerAndName'.
        /// </summary>
        /// <param name="callback">An optional user-supplied callback to be called upon operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to be passed to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> DatabaseServerAndName(Action<InvokeOperation<string>> callback, object userState)
        {
            // No parameters, so null is passed as with the other parameterless calls.
            ValidateMethod("DatabaseServerAndName", null);
            return this.InvokeOperation<string>("DatabaseServerAndName", typeof(string), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the server method 'DatabaseServerAndName'.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> DatabaseServerAndName()
        {
            // The result is available on Value only after the operation has completed.
            ValidateMethod("DatabaseServerAndName", null);
            return ((InvokeOperation<string>)(this.InvokeOperation("DatabaseServerAndName", typeof(string), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the server method 'GetBasicSetting'.
        /// </summary>
        /// <param name="nameOrNumber">Parameter of type string in the server method.</param>
        /// <param name="throwException">Parameter of type bool in the server method.</param>
        /// <param name="callback">An optional user-supplied callback to be called upon operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to be passed to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The order of insertion does not matter to lookup, but the keys must match the
            // contract's parameter names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded as a value only; what it does is decided on the server.
            parameters.Add("throwException", throwException);
            // ValidateMethod can reject a call before any network traffic.
            ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the server method 'GetBasicSetting'.
        /// </summary>
        /// <param name="nameOrNumber">Parameter of type string in the server method.</param>
        /// <param name="throwException">Parameter of type bool in the server method.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // This overload has the same keys as the callback overload, so the two must be edited
            // together.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the server method 'GetCompanySetting'.
        /// </summary>
        /// <param name="compId">Parameter of type int in the server method.</param>
        /// <param name="nameOrNumber">Parameter of type string in the server method.</param>
        /// <param name="throwException">Parameter of type bool in the server method.</param>
        /// <param name="callback">An optional user-supplied callback to be called upon operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to be passed to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Three parameters; compId is boxed into the object dictionary.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Validation happens after all three keys are added, so it sees the complete argument
            // set.
            ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the server method 'GetCompanySetting'.
        /// </summary>
        /// <param name="compId">Parameter of type int in the server method.</param>
        /// <param name="nameOrNumber">Parameter of type string in the server method.</param>
        /// <param name="throwException">Parameter of type bool in the server method.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // This overload must match the callback version above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the server method 'GetMessageByID'.
        /// </summary>
        /// <param name="messageID">Parameter of type int in the server method.</param>
        /// <param name="callback">An optional user-supplied callback to be called upon operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to be passed to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // A single int parameter, keyed by "messageID".
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the server method 'GetMessageByID'.
        /// </summary>
        /// <param name="messageID">Parameter of type int in the server method.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Same as above, without a callback.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the server method 'GetMessageByIDWithLcid'.
        /// </summary>
        /// <param name="messageID">Parameter of type int in the server method.</param>
        /// <param name="lcid">Parameter of type int in the server method.</param>
        /// <param name="callback">An optional user-supplied callback to be called upon operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to be passed to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both values are required; leaving out "lcid" would not match the server operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the server method 'GetMessageByIDWithLcid'.
        /// </summary>
        /// <param name="messageID">Parameter of type int in the server method.</param>
        /// <param name="lcid">Parameter of type int in the server method.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // This overload mirrors the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the server method 'GetResourceSetting'.
        /// </summary>
        /// <param name="resourceId">Parameter of type int in the server method.</param>
        /// <param name="settingId">Parameter of type int in the server method.</param>
        /// <param name="callback">An optional user-supplied callback to be called upon operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to be passed to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Keys "resourceId" and "settingId" must match the contract.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the server method 'GetResourceSetting'.
        /// </summary>
        /// <param name="resourceId">Parameter of type int in the server method.</param>
        /// <param name="settingId">Parameter of type int in the server method.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // This overload mirrors the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the server method 'GetVersion'.
        /// </summary>
        /// <param name="callback">An optional user-supplied callback to be called upon operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to be passed to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<ServerVersionResult> GetVersion(Action<InvokeOperation<ServerVersionResult>> callback, object userState)
        {
            // The result type passed here, ServerVersionResult, must be a type the context can
            // deserialize.
            ValidateMethod("GetVersion", null);
            return this.InvokeOperation<ServerVersionResult>("GetVersion", typeof(ServerVersionResult), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the server method 'GetVersion'.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<ServerVersionResult> GetVersion()
        {
            // The cast relies on the runtime type being InvokeOperation<ServerVersionResult>.
            ValidateMethod("GetVersion", null);
            return ((InvokeOperation<ServerVersionResult>)(this.InvokeOperation("GetVersion", typeof(ServerVersionResult), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the server method 'IsDemoDatabase'.
        /// </summary>
        /// <param name="callback">An optional user-supplied callback to be called upon operation completion.</param>
        /// <param name="userState">An optional user-supplied state object to be passed to the <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<BuildAndDatabaseType> IsDemoDatabase(Action<InvokeOperation<BuildAndDatabaseType>> callback, object userState)
        {
            // Returns the enum-like BuildAndDatabaseType rather than a bool, despite the name.
            ValidateMethod("IsDemoDatabase", null);
            return this.InvokeOperation<BuildAndDatabaseType>("IsDemoDatabase", typeof(BuildAndDatabaseType), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the server method 'IsDemoDatabase'.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to examine the state and results of the invoke operation.</returns>
        public InvokeOperation<BuildAndDatabaseType> IsDemoDatabase()
        {
            // This overload mirrors the callback overload.
            ValidateMethod("IsDemoDatabase", null);
            return ((InvokeOperation<BuildAndDatabaseType>)(this.InvokeOperation("IsDemoDatabase", typeof(BuildAndDatabaseType), null, true, null, null)));
        }
        #endregion
        
        /// <summary>
        /// Creates a new instance of the <see cref="ServerVersionContext"/> class.
        /// </summary>
        public ServerVersionContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.Authentication.ServerVersionContext.IServerVersionServiceContract>(new System.Uri("WorkBook-Server-Services-Authentication-ServerVersionService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="ServerVersionContext"/> class.
        /// </summary>
        /// <param name="serviceUri"><see cref="System.Uri"/> containing the service endpoint location.</param>
        public ServerVersionContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.Authentication.ServerVersionContext.IServerVersionServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ServerVersionContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="System.ServiceModel.DomainServices.Client.DomainClient"/> instance to use for this context.</param>
        public ServerVersionContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// The service exposes no entity sets, so the container is empty. The base class still
        /// requires one to be created.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // A new container is made for each context instance, so no state is shared between
            // contexts.
            return new ServerVersionContextEntityContainer();
        }
        
        /// <summary>
        /// This container stays empty on purpose; there are no entity sets to register.
        /// </summary>
        internal sealed class ServerVersionContextEntityContainer : EntityContainer
        {
            
            public ServerVersionContextEntityContainer()
            {
            }
        }
    }
    
    /// <summary>
    /// Represents a complex type returned by a DomainService operation.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed class ServerVersionResult : ComplexObject
    {
        /// <summary>
        /// These backing fields hold the deserialized reply. Data members are assigned through the
        /// property setters, so change events fire.
        /// </summary>
        private bool _authenticated;
        private bool _databaseConnectionEstablished;
        private BuildAndDatabaseType _databaseType;
        private string _databaseVersion;
        private string _licenseName;
        private string _serverVersion;
        private bool _systemIsClosed;

        /// <summary>
        /// A public parameterless constructor is needed for data contract deserialization.
        /// </summary>
        public ServerVersionResult()
        {
        }
        
        /// <summary>
        /// DataMember puts this property in the wire contract. Renaming it breaks the match with
        /// the server type.
        /// </summary>
        [DataMember()]
        public bool Authenticated
        {
            get
            {
                return this._authenticated;
            }
            set
            {
                // The equality check skips events and validation when the value is unchanged, so
                // setting the same value twice raises nothing.
                if ((this._authenticated != value))
                {
                    // Changing is raised before validation and assignment, and Changed after. If
                    // ValidateProperty throws, the field keeps its old value.
                    this.RaiseDataMemberChanging("Authenticated");
                    this.ValidateProperty("Authenticated", value);
                    this._authenticated = value;
                    this.RaiseDataMemberChanged("Authenticated");
                }
            }
        }
        
        [DataMember()]
        public bool DatabaseConnectionEstablished
        {
            get
            {
                return this._databaseConnectionEstablished;
            }
            set
            {
                // Same guarded-setter pattern as Authenticated.
                if ((this._databaseConnectionEstablished != value))
                {
                    this.RaiseDataMemberChanging("DatabaseConnectionEstablished");
                    this.ValidateProperty("DatabaseConnectionEstablished", value);
                    this._databaseConnectionEstablished = value;
                    this.RaiseDataMemberChanged("DatabaseConnectionEstablished");
                }
            }
        }
        
        [DataMember()]
        public BuildAndDatabaseType DatabaseType
        {
            get
            {
                return this._databaseType;
            }
            set
            {
                // The enum comparison is by value, so assigning an equal value raises no events.
                if ((this._databaseType != value))
                {
                    this.RaiseDataMemberChanging("DatabaseType");
                    this.ValidateProperty("DatabaseType", value);
                    this._databaseType = value;
                    this.RaiseDataMemberChanged("DatabaseType");
                }
            }
        }
        
        [DataMember()]
        public string DatabaseVersion
        {
            get
            {
                return this._databaseVersion;
            }
            set
            {
                // For strings, != compares contents, not references. Setting an equal string does
                // nothing, while null to empty counts as a change.
                if ((this._databaseVersion != value))
                {
                    this.RaiseDataMemberChanging("DatabaseVersion");
                    this.ValidateProperty("DatabaseVersion", value);
                    this._databaseVersion = value;
                    this.RaiseDataMemberChanged("DatabaseVersion");
                }
            }
        }
        
        [DataMember()]
        public string LicenseName
        {
            get
            {
                return this._licenseName;
            }
            set
            {
                // Same guarded pattern as the other setters; a null value is stored as null.
                if ((this._licenseName != value))
                {
                    this.RaiseDataMemberChanging("LicenseName");
                    this.ValidateProperty("LicenseName", value);
                    this._licenseName = value;
                    this.RaiseDataMemberChanged("LicenseName");
                }
            }
        }
        
        [DataMember()]
        public string ServerVersion
        {
            get
            {
                return this._serverVersion;
            }
            set
            {
                // The server version is stored as a string, so no version parsing happens here.
                if ((this._serverVersion != value))
                {
                    this.RaiseDataMemberChanging("ServerVersion");
                    this.ValidateProperty("ServerVersion", value);
                    this._serverVersion = value;
                    this.RaiseDataMemberChanged("ServerVersion");
                }
            }
        }
        
        [DataMember()]
        public bool SystemIsClosed
        {
            get
            {
                return this._systemIsClosed;
            }
            set
            {
                // Same guarded pattern as the other setters.
                if ((this._systemIsClosed != value))
                {
                    this.RaiseDataMemberChanging("SystemIsClosed");
                    this.ValidateProperty("SystemIsClosed", value);
                    this._systemIsClosed = value;
                    this.RaiseDataMemberChanged("SystemIsClosed");
                }
            }
        }
    }
}
