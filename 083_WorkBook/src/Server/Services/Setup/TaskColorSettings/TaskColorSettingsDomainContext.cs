using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Setup.TaskColorSettings
{
    /// <summary>
    /// The TaskColorSettingsDomainContext is the context you use in your Silverlight application to communicate with
    /// the WCF DomainService type 'WorkBook.Server.Services.Setup.TaskColorSettings.TaskColorSettingsDomainService'.
    /// <para>
    /// When the domain operations in that service type are exposed to Silverlight using Domain Services, WCF RIA Services
    /// will generate a corresponding 'DomainContext' subclass, which has strongly typed methods and properties that you
    /// can use to invoke all query, invoke, update, and custom operations implemented in that service type.
    /// The generated context is named by taking the service type's name and adding 'Context' as a suffix.
    /// </para>
    /// </summary>
    public sealed class TaskColorSettingsDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskColorSettingsDomainContext"/> class, using the configured service endpoint to
        /// determine the URL for the WCF DomainService type in the server project to communicate with. This endpoint must either be configured in
        /// the config file of the client Silverlight application (using standard binding names), or added at runtime before the
        /// constructor is called.
        /// </summary>
        public TaskColorSettingsDomainContext() :
            this(new WebDomainClient<ITaskColorSettingsDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-TaskColorSettings-TaskColorSettingsDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskColorSettingsDomainContext"/> class, using the configured service endpoint name
        /// to determine the URL for the WCF DomainService type in the server project to communicate with.
        /// This endpoint must either be configured in the config file of the client Silverlight application (using standard binding names), or added at runtime before the
        /// constructor is called.
        /// </summary>
        /// <param name="serviceUri">
        /// The URL used by the generated context to create the <see cref="System.ServiceModel.EndpointAddress" /> for sending requests to the WCF DomainService endpoint.
        /// </param>
        public TaskColorSettingsDomainContext(Uri serviceUri) :
            this(new WebDomainClient<ITaskColorSettingsDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskColorSettingsDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for communication with the remote server.</param>
        public TaskColorSettingsDomainContext(DomainClient domainClient) :
            base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTaskColor"/> entities on this context.
        /// </summary>
        public EntitySet<SysTaskColor> SysTaskColors
        {
            // Each access looks the set up in the container again. Entities it holds belong to
            // this context instance only, and a second context keeps its own copy.
            get
            {
                // Results of GetSysTaskColorsQuery are merged into this same set each time they
                // load, so loading twice does not create duplicate entities for the same key.
                return this.EntityContainer.GetEntitySet<SysTaskColor>();
            }
        }
        
        /// <summary>Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SysTaskColor"/> entities.</summary>
        /// <returns>The <see cref="EntityQuery{T}"/> instance to use for loading <see cref="SysTaskColor"/> entities from the server.</returns>
        public EntityQuery<SysTaskColor> GetSysTaskColorsQuery()
        {
            // Checks the query name against the operations this context knows, before any request
            // is built, so a misspelt name fails here rather than on the server.
            this.ValidateMethod("GetSysTaskColorsQuery", null);
            // The name must match the server query exactly. No parameters are passed. False marks
            // the query as having no side effects, which lets it go as an HTTP GET (see the WebGet
            // attribute on BeginGetSysTaskColors). True makes it composable, so Where, OrderBy,
            // Skip and Take added by the caller are sent to the server instead of filtering only
            // the loaded rows.
            return base.CreateQuery<SysTaskColor>("GetSysTaskColors", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The input to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete. The
        /// callback will be invoked on the UI thread.   If not specified, the
        /// <see cref="DomainContext.OperationCompleted"/> event may be used instead.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The dictionary keys must match the server parameter names exactly. Each key is added
            // only once, because Dictionary.Add throws on a duplicate key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Runs the validation attributes declared for this operation against the arguments, so
            // invalid input throws on the client before any request is sent.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // True marks the call as having side effects, so it is always sent as a POST and never
            // served from a cache. The result is only in Value once the operation has completed.
            // Until then Value holds the default for the type.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The input to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Uses the same call with no callback or user state. The base method returns the
            // non-generic type, so the cast is needed to give callers a typed Value. Completion
            // can be watched through the returned operation's Completed event.
            return ((InvokeOperation<byte[]>)(InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The input to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete. The
        /// callback will be invoked on the UI thread.   If not specified, the
        /// <see cref="DomainContext.OperationCompleted"/> event may be used instead.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Same rules as ConvertTextBytesToUTF8. Only the server's return type differs, a
            // string here instead of a byte array.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The input to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The input to the operation.</param>
        /// <param name="throwException">The input to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete. The
        /// callback will be invoked on the UI thread.   If not specified, the
        /// <see cref="DomainContext.OperationCompleted"/> event may be used instead.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The flag is only forwarded. What the server does with it is decided there. Any
            // exception the server throws reaches the client as the operation's Error, not as a
            // thrown exception at this call.
            parameters.Add("throwException", throwException);
            // Both arguments are checked together. A failure on either stops the call before it is
            // sent.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The input to the operation.</param>
        /// <param name="throwException">The input to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The input to the operation.</param>
        /// <param name="nameOrNumber">The input to the operation.</param>
        /// <param name="throwException">The input to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete. The
        /// callback will be invoked on the UI thread.   If not specified, the
        /// <see cref="DomainContext.OperationCompleted"/> event may be used instead.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The order of the keys does not matter, because the server binds parameters by name.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The input to the operation.</param>
        /// <param name="nameOrNumber">The input to the operation.</param>
        /// <param name="throwException">The input to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The input to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete. The
        /// callback will be invoked on the UI thread.   If not specified, the
        /// <see cref="DomainContext.OperationCompleted"/> event may be used instead.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The message number is passed unchanged. Looking up the text for the language happens
            // on the server.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The input to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The input to the operation.</param>
        /// <param name="lcid">The input to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete. The
        /// callback will be invoked on the UI thread.   If not specified, the
        /// <see cref="DomainContext.OperationCompleted"/> event may be used instead.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Only this overload sends an explicit lcid. GetMessageByID leaves the choice of
            // language to the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The input to the operation.</param>
        /// <param name="lcid">The input to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The input to the operation.</param>
        /// <param name="settingId">The input to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete. The
        /// callback will be invoked on the UI thread.   If not specified, the
        /// <see cref="DomainContext.OperationCompleted"/> event may be used instead.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both ids are sent as given. No range check happens on the client.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The input to the operation.</param>
        /// <param name="settingId">The input to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SysTaskColorAdd operation.
        /// </summary>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete. The
        /// callback will be invoked on the UI thread.   If not specified, the
        /// <see cref="DomainContext.OperationCompleted"/> event may be used instead.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<int> SysTaskColorAdd(Action<InvokeOperation<int>> callback, object userState)
        {
            // Null parameters means the operation takes no arguments. Passing an empty dictionary
            // instead would also validate, but null matches the contract's parameterless Begin
            // method.
            this.ValidateMethod("SysTaskColorAdd", null);
            // The int returned comes from the server. Entities already loaded in SysTaskColors are
            // not refreshed by this call, so reload the query to see the added row.
            return this.InvokeOperation<int>("SysTaskColorAdd", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SysTaskColorAdd operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<int> SysTaskColorAdd()
        {
            this.ValidateMethod("SysTaskColorAdd", null);
            return ((InvokeOperation<int>)(InvokeOperation("SysTaskColorAdd", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SysTaskColorDelete operation.
        /// </summary>
        /// <param name="colorId">The input to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete. The
        /// callback will be invoked on the UI thread.   If not specified, the
        /// <see cref="DomainContext.OperationCompleted"/> event may be used instead.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<int> SysTaskColorDelete(int colorId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Deleting through this operation bypasses the entity set. A SysTaskColor for this id
            // that is already loaded stays in SysTaskColors until it is removed or the query is
            // reloaded.
            parameters.Add("colorId", colorId);
            this.ValidateMethod("SysTaskColorDelete", parameters);
            // The int result is whatever the server returns for the delete. The client does not
            // interpret it.
            return this.InvokeOperation<int>("SysTaskColorDelete", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SysTaskColorDelete operation.
        /// </summary>
        /// <param name="colorId">The input to the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<int> SysTaskColorDelete(int colorId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("colorId", colorId);
            this.ValidateMethod("SysTaskColorDelete", parameters);
            return ((InvokeOperation<int>)(InvokeOperation("SysTaskColorDelete", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SysTaskColorReIndex operation.
        /// </summary>
        /// <param name="callback">
        /// An optional callback to invoke when the operation is complete. The
        /// callback will be invoked on the UI thread.   If not specified, the
        /// <see cref="DomainContext.OperationCompleted"/> event may be used instead.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/>.
        /// </param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation SysTaskColorReIndex(Action<InvokeOperation> callback, object userState)
        {
            // With no return value, the operation completes with only success or Error to inspect.
            this.ValidateMethod("SysTaskColorReIndex", null);
            // typeof(void) makes the base return the non-generic InvokeOperation, so there is no
            // Value to read.
            return this.InvokeOperation("SysTaskColorReIndex", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SysTaskColorReIndex operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation SysTaskColorReIndex()
        {
            this.ValidateMethod("SysTaskColorReIndex", null);
            // As above, but without a callback. Use the returned operation's Completed event or
            // its IsComplete property to find out when it has finished.
            return this.InvokeOperation("SysTaskColorReIndex", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> that contains the client-side cache of data served up from the server.
        /// </summary>
        /// <returns>The <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called once by the base DomainContext. Every entity set the context exposes has to
            // be registered in the container returned here, or GetEntitySet throws.
            return new TaskColorSettingsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the client-side cache for storing <see cref="Entity"/> instances returned by <see cref="TaskColorSettingsDomainContext"/>.
        /// </summary>
        internal sealed class TaskColorSettingsDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Nested and internal so only this context can build its cache. Nothing outside it can
            /// register extra entity sets.
            /// </summary>
            public TaskColorSettingsDomainContextEntityContainer()
            {
                // All lets the client add, edit and remove SysTaskColor entities and send them
                // through SubmitChanges. Any narrower value makes those client-side changes throw.
                this.CreateEntitySet<SysTaskColor>(EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// Defines the methods exposed by service for querying and saving <see cref="TaskColorSettingsDomainContext"/> instances.
        /// </summary>
        [ServiceContract]
        public interface ITaskColorSettingsDomainServiceContract
        {
            /// <summary>
            /// Begins asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The input to the operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginConvertTextBytesToUTF8.</param>
            /// <returns>The result of the ConvertTextBytesToUTF8 operation.</returns>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The input to the operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/ConvertTextBytesToUTF8StringDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginConvertTextBytesToUTF8String.</param>
            /// <returns>The result of the ConvertTextBytesToUTF8String operation.</returns>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The input to the operation.</param>
            /// <param name="throwException">The input to the operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginGetBasicSetting.</param>
            /// <returns>The result of the GetBasicSetting operation.</returns>
            string EndGetBasicSetting(IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The input to the operation.</param>
            /// <param name="nameOrNumber">The input to the operation.</param>
            /// <param name="throwException">The input to the operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginGetCompanySetting.</param>
            /// <returns>The result of the GetCompanySetting operation.</returns>
            string EndGetCompanySetting(IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The input to the operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginGetMessageByID.</param>
            /// <returns>The result of the GetMessageByID operation.</returns>
            string EndGetMessageByID(IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The input to the operation.</param>
            /// <param name="lcid">The input to the operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginGetMessageByIDWithLcid.</param>
            /// <returns>The result of the GetMessageByIDWithLcid operation.</returns>
            string EndGetMessageByIDWithLcid(IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The input to the operation.</param>
            /// <param name="settingId">The input to the operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginGetResourceSetting.</param>
            /// <returns>The result of the GetResourceSetting operation.</returns>
            string EndGetResourceSetting(IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous invocation of the GetSysTaskColors operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/GetSysTaskColors", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/GetSysTaskColorsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/GetSysTaskColorsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet]
            IAsyncResult BeginGetSysTaskColors(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the GetSysTaskColors operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginGetSysTaskColors.</param>
            /// <returns>The query result.</returns>
            QueryResult<SysTaskColor> EndGetSysTaskColors(IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous invocation of the SysTaskColorAdd operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/SysTaskColorAdd", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/SysTaskColorAddResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/SysTaskColorAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSysTaskColorAdd(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the SysTaskColorAdd operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginSysTaskColorAdd.</param>
            /// <returns>The result of the SysTaskColorAdd operation.</returns>
            int EndSysTaskColorAdd(IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous invocation of the SysTaskColorDelete operation.
            /// </summary>
            /// <param name="colorId">The input to the operation.</param>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/SysTaskColorDelete", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/SysTaskColorDeleteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/SysTaskColorDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSysTaskColorDelete(int colorId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the SysTaskColorDelete operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginSysTaskColorDelete.</param>
            /// <returns>The result of the SysTaskColorDelete operation.</returns>
            int EndSysTaskColorDelete(IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous invocation of the SysTaskColorReIndex operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/SysTaskColorReIndex", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/SysTaskColorReIndexResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/SysTaskColorReIndexDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSysTaskColorReIndex(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the SysTaskColorReIndex operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginSysTaskColorReIndex.</param>
            void EndSysTaskColorReIndex(IAsyncResult result);
            
            /// <summary>
            /// Begins asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The set of changes to submit to the DomainService type.</param>
            /// <param name="callback">The callback to invoke when the operation completes, or null if there is no callback to invoke.</param>
            /// <param name="asyncState">An optional user-provided state object that is returned from <see cref="DomainClient.EndInvoke(System.ServiceModel.DomainServices.Client.InvokeArgs,IAsyncResult)"/>.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskColorSettingsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TaskColorSettingsDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskColorSettingsDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to BeginSubmitChanges.</param>
            /// <returns>The list of <see cref="ChangeSetEntry"/> instances that were processed by the DomainService type.</returns>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
