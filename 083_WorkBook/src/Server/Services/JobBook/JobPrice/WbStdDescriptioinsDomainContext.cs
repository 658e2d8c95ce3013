namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'WbStdDescriptioinsDomainService' DomainService.
    /// </summary>
    public sealed partial class WbStdDescriptioinsDomainContext : DomainContext {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WbStdDescriptioinsDomainContext"/> class.
        /// </summary>
        public WbStdDescriptioinsDomainContext() : 
                this(new WebDomainClient<IWbStdDescriptioinsDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobPrice-WbStdDescriptioinsDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WbStdDescriptioinsDomainContext"/> class.
        /// </summary>
        public WbStdDescriptioinsDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IWbStdDescriptioinsDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WbStdDescriptioinsDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        public WbStdDescriptioinsDomainContext(DomainClient domainClient) : 
                base(domainClient) {
            // Runs last in every construction path, because the two Uri constructors chain into
            // this one, so partial setup code sees a base DomainContext that is already wired to
            // its client.
            this.OnCreated();
        }

        /// <summary>
        /// Gets the set of <see cref="wbStdDescription"/> entities that can be successfully retrieved from the underlying data source.
        /// </summary>
        public EntitySet<wbStdDescription> wbStdDescriptions {
            get {
                // The set is the one registered in the container built by CreateEntityContainer;
                // asking for any entity type not registered there fails at runtime.
                return this.EntityContainer.GetEntitySet<wbStdDescription>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance that can be used to query for entities
        /// of type <see cref="wbStdDescription"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery`1"/> instance.</returns>
        public EntityQuery<wbStdDescription> GetJobPriceStandardNoteQuery() {
            // Checks the call against the service contract before the query is built; the name
            // passed must match this method's own name, so renaming one without the other breaks
            // validation.
            this.ValidateMethod("GetJobPriceStandardNoteQuery", null);
            // The last two arguments mark the query as not side-effecting and as returning a
            // collection of entities, which agrees with the WebGet attribute on the matching
            // contract method. The operation name must match the server method exactly.
            return base.CreateQuery<wbStdDescription>("GetJobPriceStandardNote", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance that can be used to query for entities
        /// of type <see cref="wbStdDescription"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery`1"/> instance.</returns>
        public EntityQuery<wbStdDescription> GetWbStdDescriptionsQuery() {
            // The name passed must be this method's own name, just as in
            // GetJobPriceStandardNoteQuery.
            this.ValidateMethod("GetWbStdDescriptionsQuery", null);
            // Uses the same read-only collection query form as GetJobPriceStandardNote. Both
            // queries load wbStdDescription into the one shared entity set, so results from either
            // land in wbStdDescriptions.
            return base.CreateQuery<wbStdDescription>("GetWbStdDescriptions", null, false, true);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value for the method invocation.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional value to pass to the callback.</param>
        /// <returns>The invoke operation.</returns>
        /// <remarks>
        /// Any exceptions that occur during asynchronous method invocation are delivered to
        /// the <paramref name="callback"/> delegate in the associated <see cref="InvokeOperation" />;
        /// calling <see cref="InvokeOperation.EndInvoke()"/> will rethrow the exception.
        /// </remarks>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Keys must match the server operation's parameter names, because the dictionary is
            // sent as named arguments.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The result arrives asynchronously: the returned operation has no value until it
            // completes, and errors appear on the operation or in the callback rather than being
            // thrown here.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value for the method invocation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Without a callback the caller must watch the returned operation's Completed event or
            // its state to get the converted bytes.
            return this.ConvertTextBytesToUTF8(data, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value for the method invocation.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional value to pass to the callback.</param>
        /// <returns>The invoke operation.</returns>
        /// <remarks>
        /// Any exceptions that occur during asynchronous method invocation are delivered to
        /// the <paramref name="callback"/> delegate in the associated <see cref="InvokeOperation" />;
        /// calling <see cref="InvokeOperation.EndInvoke()"/> will rethrow the exception.
        /// </remarks>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs on the filled dictionary, so a parameter added to the server
            // operation also has to be added here first.
            ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same operation as ConvertTextBytesToUTF8 but returns the decoded text instead of the
            // byte array.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value for the method invocation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            return this.ConvertTextBytesToUTF8String(data, null, null);
        }
        
        /// <summary>
        /// Invokes the DeleteWbStdDescription operation.
        /// </summary>
        /// <param name="standardDescription">The standardDescription value for the method invocation.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional value to pass to the callback.</param>
        /// <returns>The invoke operation.</returns>
        /// <remarks>
        /// Any exceptions that occur during asynchronous method invocation are delivered to
        /// the <paramref name="callback"/> delegate in the associated <see cref="InvokeOperation" />;
        /// calling <see cref="InvokeOperation.EndInvoke()"/> will rethrow the exception.
        /// </remarks>
        public InvokeOperation DeleteWbStdDescription(WorkBook.Server.Services.JobBook.JobPrice.wbStdDescription standardDescription, Action<InvokeOperation> callback, object userState) {
            // The entity is sent as an operation argument rather than through SubmitChanges, so
            // the local entity set is not updated by this call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("standardDescription", standardDescription);
            ValidateMethod("DeleteWbStdDescription", parameters);
            // The typeof(void) return means callers can only observe completion or an error, never
            // a result value.
            return this.InvokeOperation("DeleteWbStdDescription", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeleteWbStdDescription operation.
        /// </summary>
        /// <param name="standardDescription">The standardDescription value for the method invocation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation DeleteWbStdDescription(WorkBook.Server.Services.JobBook.JobPrice.wbStdDescription standardDescription) {
            return this.DeleteWbStdDescription(standardDescription, null, null);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value for the method invocation.</param>
        /// <param name="throwException">The throwException value for the method invocation.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional value to pass to the callback.</param>
        /// <returns>The invoke operation.</returns>
        /// <remarks>
        /// Any exceptions that occur during asynchronous method invocation are delivered to
        /// the <paramref name="callback"/> delegate in the associated <see cref="InvokeOperation" />;
        /// calling <see cref="InvokeOperation.EndInvoke()"/> will rethrow the exception.
        /// </remarks>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The throwException flag is passed to the server unchanged; this client does not
            // itself turn a missing setting into an error.
            parameters.Add("throwException", throwException);
            ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value for the method invocation.</param>
        /// <param name="throwException">The throwException value for the method invocation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            return this.GetBasicSetting(nameOrNumber, throwException, null, null);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value for the method invocation.</param>
        /// <param name="nameOrNumber">The nameOrNumber value for the method invocation.</param>
        /// <param name="throwException">The throwException value for the method invocation.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional value to pass to the callback.</param>
        /// <returns>The invoke operation.</returns>
        /// <remarks>
        /// Any exceptions that occur during asynchronous method invocation are delivered to
        /// the <paramref name="callback"/> delegate in the associated <see cref="InvokeOperation" />;
        /// calling <see cref="InvokeOperation.EndInvoke()"/> will rethrow the exception.
        /// </remarks>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            ValidateMethod("GetCompanySetting", parameters);
            // Parameter order and names must agree with BeginGetCompanySetting in the contract
            // below.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value for the method invocation.</param>
        /// <param name="nameOrNumber">The nameOrNumber value for the method invocation.</param>
        /// <param name="throwException">The throwException value for the method invocation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            return this.GetCompanySetting(compId, nameOrNumber, throwException, null, null);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the method invocation.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional value to pass to the callback.</param>
        /// <returns>The invoke operation.</returns>
        /// <remarks>
        /// Any exceptions that occur during asynchronous method invocation are delivered to
        /// the <paramref name="callback"/> delegate in the associated <see cref="InvokeOperation" />;
        /// calling <see cref="InvokeOperation.EndInvoke()"/> will rethrow the exception.
        /// </remarks>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            ValidateMethod("GetMessageByID", parameters);
            // Each call is a separate server round trip, and no result is cached in this class.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the method invocation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            return this.GetMessageByID(messageID, null, null);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the method invocation.</param>
        /// <param name="lcid">The lcid value for the method invocation.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional value to pass to the callback.</param>
        /// <returns>The invoke operation.</returns>
        /// <remarks>
        /// Any exceptions that occur during asynchronous method invocation are delivered to
        /// the <paramref name="callback"/> delegate in the associated <see cref="InvokeOperation" />;
        /// calling <see cref="InvokeOperation.EndInvoke()"/> will rethrow the exception.
        /// </remarks>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The lcid is passed through without any check here, so a locale the server does not
            // know is reported only by the completed operation.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the method invocation.</param>
        /// <param name="lcid">The lcid value for the method invocation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            return this.GetMessageByIDWithLcid(messageID, lcid, null, null);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value for the method invocation.</param>
        /// <param name="settingId">The settingId value for the method invocation.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional value to pass to the callback.</param>
        /// <returns>The invoke operation.</returns>
        /// <remarks>
        /// Any exceptions that occur during asynchronous method invocation are delivered to
        /// the <paramref name="callback"/> delegate in the associated <see cref="InvokeOperation" />;
        /// calling <see cref="InvokeOperation.EndInvoke()"/> will rethrow the exception.
        /// </remarks>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            ValidateMethod("GetResourceSetting", parameters);
            // Returns the setting value as a string; any conversion to a number or flag is left to
            // the caller.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value for the method invocation.</param>
        /// <param name="settingId">The settingId value for the method invocation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            return this.GetResourceSetting(resourceId, settingId, null, null);
        }

        /// <summary>
        /// Invokes the InsertWbStdDescription operation.
        /// </summary>
        /// <param name="standardDescription">The standardDescription value for the method invocation.</param>
        /// <param name="callback">The callback to invoke on operation completion.</param>
        /// <param name="userState">An optional value to pass to the callback.</param>
        /// <returns>The invoke operation.</returns>
        /// <remarks>
        /// Any exceptions that occur during asynchronous method invocation are delivered to
        /// the <paramref name="callback"/> delegate in the associated <see cref="InvokeOperation" />;
        /// calling <see cref="InvokeOperation.EndInvoke()"/> will rethrow the exception.
        /// </remarks>
        public InvokeOperation InsertWbStdDescription(WorkBook.Server.Services.JobBook.JobPrice.wbStdDescription standardDescription, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("standardDescription", standardDescription);
            // As with Delete, the local set is left untouched: an insert made this way does not
            // show up in wbStdDescriptions until the entity set is queried again.
            ValidateMethod("InsertWbStdDescription", parameters);
            // The entity's ID is generated by the database, and this void operation does not
            // return it to the client.
            return this.InvokeOperation("InsertWbStdDescription", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the InsertWbStdDescription operation.
        /// </summary>
        /// <param name="standardDescription">The standardDescription value for the method invocation.</param>
        /// <returns>The invoke operation.</returns>
        public InvokeOperation InsertWbStdDescription(WorkBook.Server.Services.JobBook.JobPrice.wbStdDescription standardDescription) {
            return this.InsertWbStdDescription(standardDescription, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> that can be
        /// used by the <see cref="DomainContext"/> to store and track entities.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="EntityContainer"/> used to store and track entities.
        /// </returns>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the DomainContext base to create its store; the returned container decides
            // which entity types and which changes this context can track.
            return new WbStdDescriptioinsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The <see cref="EntityContainer"/> subclass used by the <see cref="WbStdDescriptioinsDomainContext"/> to store entities and their change-tracking information.
        /// </summary>
        internal sealed class WbStdDescriptioinsDomainContextEntityContainer : EntityContainer {
            
            public WbStdDescriptioinsDomainContextEntityContainer() {
                // EntitySetOperations.Edit permits only updates through SubmitChanges. Adding or
                // removing entities in this set then fails locally, which is why inserts and
                // deletes go through the invoke operations above.
                this.CreateEntitySet<wbStdDescription>(EntitySetOperations.Edit);
            }
        }

        /// <summary>
        /// Defines the service contract for the 'WbStdDescriptioinsDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IWbStdDescriptioinsDomainServiceContract {
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/ConvertTextBytesToUTF8DomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each End method must return the type the matching InvokeOperation call asks for;
            /// here that is byte[].
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/ConvertTextBytesToUTF8StringDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/DeleteWbStdDescription", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/DeleteWbStdDescriptionResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/DeleteWbStdDescriptionDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteWbStdDescription(WorkBook.Server.Services.JobBook.JobPrice.wbStdDescription standardDescription, System.AsyncCallback callback, object asyncState);
            
            void EndDeleteWbStdDescription(System.IAsyncResult result);
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetBasicSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetCompanySettingDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetJobPriceStandardNote", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/GetJobPriceStandardNoteResponse")]
            [WebGet()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetJobPriceStandardNoteDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPriceStandardNote(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query results come back wrapped in QueryResult, which carries the entities, unlike
            /// the plain return values of the invoke operations.
            /// </summary>
            QueryResult<WorkBook.Server.Services.JobBook.JobPrice.wbStdDescription> EndGetJobPriceStandardNote(System.IAsyncResult result);
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetMessageByIDWithLcidDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetResourceSettingDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetWbStdDescriptions", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/GetWbStdDescriptionsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/GetWbStdDescriptionsDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWbStdDescriptions(System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkBook.Server.Services.JobBook.JobPrice.wbStdDescription> EndGetWbStdDescriptions(System.IAsyncResult result);
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/InsertWbStdDescription", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/InsertWbStdDescriptionResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/InsertWbStdDescriptionDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInsertWbStdDescription(WorkBook.Server.Services.JobBook.JobPrice.wbStdDescription standardDescription, System.AsyncCallback callback, object asyncState);
            
            void EndInsertWbStdDescription(System.IAsyncResult result);
            
            /// <summary>
            /// If implementing a service contract, decorate the implementation method with a
            /// System.ServiceModel.OperationContract attribute and a System.ServiceModel.FaultContract
            /// attribute specifying type 'System.ServiceModel.DomainServices.Client.DomainServiceFault'.
            /// Set the AsyncPattern property to true.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WbStdDescriptioinsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/WbStdDescriptioinsDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WbStdDescriptioinsDomainService/SubmitChangesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// SubmitChanges is not called directly in this class; it comes from
            /// DomainContext.SubmitChanges, whose change set here can only contain edits.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
