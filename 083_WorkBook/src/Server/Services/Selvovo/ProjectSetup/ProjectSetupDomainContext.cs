namespace WorkBook.Server.Services.Selvovo.ProjectSetup
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'ProjectSetupDomainContext' context.
    /// </summary>
    public sealed class ProjectSetupDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext
    {
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectSetupDomainContext"/> class.
        /// </summary>
        public ProjectSetupDomainContext() : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<IProjectSetupDomainServiceContract>(new global::System.Uri(@"WorkBook-Server-Services-Selvovo-ProjectSetup-ProjectSetupDomainService.svc", global::System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectSetupDomainContext"/> class.
        /// </summary>
        public ProjectSetupDomainContext(global::System.Uri serviceUri) : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<IProjectSetupDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectSetupDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this
        /// <see cref="ProjectSetupDomainContext"/>.</param>
        public ProjectSetupDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the <see cref="EntityContainer"/> that contains all of the sets of <see cref="Entity"/> instances retrieved by the <see cref="ProjectSetupDomainContext"/>.
        /// </summary>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            // The base class calls this once, lazily, to build the container that decides which
            // entity types this context can hold and which edits each set allows.
            return new ProjectSetupDomainContextEntityContainer();
        }
        
        #region Entity Set Properties

        /// <summary>
        /// Gets the set of <see cref="RessProjekter"/> entities retrieved by this <see cref="ProjectSetupDomainContext"/>.
        /// </summary>
        public EntitySet<RessProjekter> RessProjekters
        {
            // Like the other set accessors, this returns the set registered in the nested
            // container. Requesting a type the container never registered throws, so a new entity
            // type needs both an accessor and a CreateEntitySet call.
            get
            {
                // Loaded RessProjekter entities are merged into this one set regardless of which
                // query loaded them. Results from GetRessProjekters and the two ById queries
                // therefore accumulate here rather than replacing each other.
                return base.EntityContainer.GetEntitySet<RessProjekter>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities retrieved by this <see cref="ProjectSetupDomainContext"/>.
        /// </summary>
        public EntitySet<Cust> Custs
        {
            // The Cust set is registered with no operations, so it is read-only on the client.
            // Adding, removing or editing a Cust raises an error instead of being queued for
            // submit.
            get
            {
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpListBasic"/> entities retrieved by this <see cref="ProjectSetupDomainContext"/>.
        /// </summary>
        public EntitySet<EmpListBasic> EmpListBasics
        {
            // The GetEmpListBasic and GetEmpListBasics queries both fill this same set.
            get
            {
                return base.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Resource"/> entities retrieved by this <see cref="ProjectSetupDomainContext"/>.
        /// </summary>
        public EntitySet<Resource> Resources
        {
            // The Resource set is read-only, like Cust. Resources returned by GetRessByID and
            // GetParentRessByID come back through invoke operations and are not placed in this
            // set.
            get
            {
                return base.EntityContainer.GetEntitySet<Resource>();
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery&lt;T&gt;"/> representing a query for <see
        /// cref="RessProjekter"/> entities using the 'GetActiveRessProjekterById' query.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the 'GetActiveRessProjekterById' query.</param>
        /// <returns>A new instance of <see cref="EntityQuery&lt;T&gt;"/>.</returns>
        public EntityQuery<RessProjekter> GetActiveRessProjekterByIdQuery(int ressId)
        {
            // Dictionary keys must match the server method's parameter names exactly, because the
            // query is dispatched by name. A misspelled key fails on the server, not at compile
            // time.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            // ValidateMethod checks the arguments against any validation rules declared for this
            // operation before anything is sent. An invalid argument throws here, synchronously,
            // and no request is made.
            this.ValidateMethod("GetActiveRessProjekterByIdQuery", parameters);
            // The third argument, false, marks the query as having no side effects, which allows
            // it to be sent as an HTTP GET (see the WebGet attribute on the contract). The fourth,
            // true, makes the query composable: Where, OrderBy, Skip and Take applied by the
            // caller are serialized and run on the server, so the caller can narrow the result
            // without a new server method.
            return this.CreateQuery<RessProjekter>("GetActiveRessProjekterById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery&lt;T&gt;"/> representing a query for
        /// <see cref="Cust"/> entities using the
        /// 'GetCusts' query.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery&lt;T&gt;"/>.</returns>
        public EntityQuery<Cust> GetCustsQuery()
        {
            // A null parameter dictionary is passed because this query takes no arguments.
            this.ValidateMethod("GetCustsQuery", null);
            // The query is composable and free of side effects, like the others. Without a
            // caller-added filter or Take, every Cust the server returns is loaded into the Custs
            // set.
            return this.CreateQuery<Cust>("GetCusts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery&lt;T&gt;"/> representing a query for
        /// <see cref="EmpListBasic"/> entities using the
        /// 'GetEmpListBasic' query.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery&lt;T&gt;"/>.</returns>
        public EntityQuery<EmpListBasic> GetEmpListBasicQuery()
        {
            // This query and GetEmpListBasicsQuery are separate server queries that both fill
            // EmpListBasics. Which rows each returns is decided on the server.
            this.ValidateMethod("GetEmpListBasicQuery", null);
            return this.CreateQuery<EmpListBasic>("GetEmpListBasic", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery&lt;T&gt;"/> representing a query for
        /// <see cref="EmpListBasic"/> entities using the
        /// 'GetEmpListBasics' query.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery&lt;T&gt;"/>.</returns>
        public EntityQuery<EmpListBasic> GetEmpListBasicsQuery()
        {
            this.ValidateMethod("GetEmpListBasicsQuery", null);
            return this.CreateQuery<EmpListBasic>("GetEmpListBasics", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery&lt;T&gt;"/> representing a query for
        /// <see cref="Resource"/> entities using the
        /// 'GetRess' query.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery&lt;T&gt;"/>.</returns>
        public EntityQuery<Resource> GetRessQuery()
        {
            // Resources loaded by this query land in the read-only Resources set.
            this.ValidateMethod("GetRessQuery", null);
            return this.CreateQuery<Resource>("GetRess", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery&lt;T&gt;"/> representing a query for <see
        /// cref="RessProjekter"/> entities using the 'GetRessProjekterById' query.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the 'GetRessProjekterById' query.</param>
        /// <returns>A new instance of <see cref="EntityQuery&lt;T&gt;"/>.</returns>
        public EntityQuery<RessProjekter> GetRessProjekterByIdQuery(int ressId)
        {
            // This is built the same way as GetActiveRessProjekterByIdQuery but calls a different
            // server query. Both fill RessProjekters, so loading one after the other can leave
            // rows from both in the set unless the load option or a filter separates them.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetRessProjekterByIdQuery", parameters);
            return this.CreateQuery<RessProjekter>("GetRessProjekterById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityQuery&lt;T&gt;"/> representing a query for
        /// <see cref="RessProjekter"/> entities using the
        /// 'GetRessProjekters' query.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery&lt;T&gt;"/>.</returns>
        public EntityQuery<RessProjekter> GetRessProjektersQuery()
        {
            // Loading with no filter brings back every RessProjekter the server exposes. Compose a
            // Where or Take on the returned query to limit it.
            this.ValidateMethod("GetRessProjektersQuery", null);
            return this.CreateQuery<RessProjekter>("GetRessProjekters", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            // Every invoke method below builds its parameters the same way. Keys and value types
            // must line up with the matching Begin method on the contract interface.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // For invoke operations the fourth argument, true, marks the call as having side
            // effects, so it is sent as a POST and its response is never served from a cache. The
            // callback runs on completion whether the call succeeded or failed. An error that the
            // callback does not mark as handled is rethrown.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback. The caller must attach to Completed, or poll
            // IsComplete, and mark any error as handled; otherwise a failed call surfaces as an
            // unhandled exception.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This differs from ConvertTextBytesToUTF8 only in the result type: the server returns
            // the converted text as a string instead of bytes.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'CreateNewResProject' operation.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the operation.</param>
        /// <param name="custID">The value for the 'custID' parameter of the operation.</param>
        /// <param name="projectName">The value for the 'projectName' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Nullable<int>> CreateNewResProject(int userID, int custID, string projectName, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Nullable<int>>> callback, object userState)
        {
            // The order of parameters in this dictionary follows the server signature: userID,
            // custID, projectName.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("custID", custID);
            parameters.Add("projectName", projectName);
            this.ValidateMethod("CreateNewResProject", parameters);
            // The result is a nullable int, so a completed call can still carry no value. Check
            // HasValue on the returned Value before using it as a project id.
            return base.InvokeOperation<global::System.Nullable<int>>("CreateNewResProject", typeof(global::System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'CreateNewResProject' operation.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the operation.</param>
        /// <param name="custID">The value for the 'custID' parameter of the operation.</param>
        /// <param name="projectName">The value for the 'projectName' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Nullable<int>> CreateNewResProject(int userID, int custID, string projectName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("custID", custID);
            parameters.Add("projectName", projectName);
            this.ValidateMethod("CreateNewResProject", parameters);
            return base.InvokeOperation<global::System.Nullable<int>>("CreateNewResProject", typeof(global::System.Nullable<int>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'DelProject' operation.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the operation.</param>
        /// <param name="projectId">The value for the 'projectId' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation DelProject(int userID, int projectId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            // This deletes on the server through an invoke operation and does not touch
            // RessProjekters. The RessProjekters set allows edits only, not removal, so a deleted
            // project stays in the local set until it is reloaded or detached.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("projectId", projectId);
            this.ValidateMethod("DelProject", parameters);
            // typeof(void) with the non-generic InvokeOperation means only success or failure
            // comes back, with no value.
            return base.InvokeOperation("DelProject", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'DelProject' operation.
        /// </summary>
        /// <param name="userID">The value for the 'userID' parameter of the operation.</param>
        /// <param name="projectId">The value for the 'projectId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation DelProject(int userID, int projectId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("projectId", projectId);
            this.ValidateMethod("DelProject", parameters);
            return base.InvokeOperation("DelProject", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // The throwException flag is only forwarded; how the server treats a missing setting
            // either way is decided there. A server-side exception reaches the client as the
            // operation's Error.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // This mirrors GetBasicSetting with an extra company id as the first server parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // The message text is returned as a string; which language it comes in is decided on
            // the server. Use GetMessageByIDWithLcid to request a specific culture.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // lcid is a Windows locale identifier passed through as an int. The client does not
            // check that it names a valid culture.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetParentRessByID' operation.
        /// </summary>
        /// <param name="ressID">The value for the 'ressID' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<Resource> GetParentRessByID(int ressID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<Resource>> callback, object userState)
        {
            // The returned Resource is not attached to the context or to the Resources set, so
            // changes made to it are not tracked.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressID", ressID);
            this.ValidateMethod("GetParentRessByID", parameters);
            return base.InvokeOperation<Resource>("GetParentRessByID", typeof(Resource), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetParentRessByID' operation.
        /// </summary>
        /// <param name="ressID">The value for the 'ressID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<Resource> GetParentRessByID(int ressID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressID", ressID);
            this.ValidateMethod("GetParentRessByID", parameters);
            return base.InvokeOperation<Resource>("GetParentRessByID", typeof(Resource), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Both ids are ints and are passed as given. The setting value comes back as a string
            // for the caller to parse.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetRessByID' operation.
        /// </summary>
        /// <param name="ressID">The value for the 'ressID' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<Resource> GetRessByID(int ressID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<Resource>> callback, object userState)
        {
            // This has the same detached-result behaviour as GetParentRessByID.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressID", ressID);
            this.ValidateMethod("GetRessByID", parameters);
            return base.InvokeOperation<Resource>("GetRessByID", typeof(Resource), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetRessByID' operation.
        /// </summary>
        /// <param name="ressID">The value for the 'ressID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<Resource> GetRessByID(int ressID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressID", ressID);
            this.ValidateMethod("GetRessByID", parameters);
            return base.InvokeOperation<Resource>("GetRessByID", typeof(Resource), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'IsUsedInFolderPath' operation.
        /// </summary>
        /// <param name="projectFolderId">The value for the 'projectFolderId' parameter of the operation.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">The optional user-supplied state object to pass to the <paramref name="callback"/> method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<bool> IsUsedInFolderPath(int projectFolderId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState)
        {
            // The result is a plain bool. On failure, Value must not be read; check HasError
            // first.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("projectFolderId", projectFolderId);
            this.ValidateMethod("IsUsedInFolderPath", parameters);
            return base.InvokeOperation<bool>("IsUsedInFolderPath", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'IsUsedInFolderPath' operation.
        /// </summary>
        /// <param name="projectFolderId">The value for the 'projectFolderId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to manage the
        /// asynchronous request.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<bool> IsUsedInFolderPath(int projectFolderId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("projectFolderId", projectFolderId);
            this.ValidateMethod("IsUsedInFolderPath", parameters);
            return base.InvokeOperation<bool>("IsUsedInFolderPath", typeof(bool), parameters, true, null, null);
        }
        #endregion
        #region Nested Types
        
        /// <summary>
        /// The entity container holding the entity sets of the 'ProjectSetupDomainContext' context.
        /// </summary>
        internal sealed class ProjectSetupDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer
        {
            
            /// <summary>
            /// Registration here is what makes the EntitySet accessors work. Each type may be
            /// registered only once.
            /// </summary>
            public ProjectSetupDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes the set read-only. Only server loads can put Cust
                // entities into it.
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<EmpListBasic>(EntitySetOperations.None);
                this.CreateEntitySet<Resource>(EntitySetOperations.None);
                // Edit allows changes to existing RessProjekter to be submitted through
                // SubmitChanges. It does not allow Add or Remove, which throw; new projects and
                // deletions go through CreateNewResProject and DelProject instead.
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.Edit);
            }
        }
        
        /// <summary>
        /// Defines the client-side interface for the 'ProjectSetupDomainContext' context to perform operations on the server.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IProjectSetupDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'ConvertTextBytesToUTF8' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="data">The value for the 'data' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ProjectSetupDomainService/ConvertTextBytesToUTF8Response")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'ConvertTextBytesToUTF8' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>The value returned by the server.</returns>
            byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'ConvertTextBytesToUTF8String' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="data">The value for the 'data' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ProjectSetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'ConvertTextBytesToUTF8String' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>The value returned by the server.</returns>
            string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'CreateNewResProject' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="userID">The value for the 'userID' parameter of the server method.</param>
            /// <param name="custID">The value for the 'custID' parameter of the server method.</param>
            /// <param name="projectName">The value for the 'projectName' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/CreateNewResProjectDomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/CreateNewResProject", ReplyAction="http://tempuri.org/ProjectSetupDomainService/CreateNewResProjectResponse")]
            global::System.IAsyncResult BeginCreateNewResProject(int userID, int custID, string projectName, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'CreateNewResProject' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>The value returned by the server.</returns>
            global::System.Nullable<int> EndCreateNewResProject(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'DelProject' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="userID">The value for the 'userID' parameter of the server method.</param>
            /// <param name="projectId">The value for the 'projectId' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/DelProjectDomainServiceFault")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/DelProject", ReplyAction="http://tempuri.org/ProjectSetupDomainService/DelProjectResponse")]
            global::System.IAsyncResult BeginDelProject(int userID, int projectId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'DelProject' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            void EndDelProject(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetActiveRessProjekterById' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="ressId">The value for the 'ressId' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetActiveRessProjekterByIdDomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetActiveRessProjekterById", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetActiveRessProjekterByIdResponse")]
            global::System.IAsyncResult BeginGetActiveRessProjekterById(int ressId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetActiveRessProjekterById' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>A <see cref="QueryResult{RessProjekter}"/> containing the results of the invoke.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetActiveRessProjekterById(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetBasicSetting' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the server method.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetBasicSettingDomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetBasicSettingResponse")]
            global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetBasicSetting' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>The value returned by the server.</returns>
            string EndGetBasicSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetCompanySetting' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="compId">The value for the 'compId' parameter of the server method.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the server method.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetCompanySettingDomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetCompanySettingResponse")]
            global::System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetCompanySetting' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>The value returned by the server.</returns>
            string EndGetCompanySetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetCusts' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetCusts", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetCustsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetCustsDomainServiceFault")]
            global::System.IAsyncResult BeginGetCusts(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetCusts' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>A <see cref="QueryResult{Cust}"/> containing the results of the invoke.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCusts(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetEmpListBasic' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetEmpListBasicDomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetEmpListBasic", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetEmpListBasicResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetEmpListBasic(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetEmpListBasic' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>A <see cref="QueryResult{EmpListBasic}"/> containing the results of the invoke.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<EmpListBasic> EndGetEmpListBasic(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetEmpListBasics' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetEmpListBasics", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetEmpListBasicsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetEmpListBasicsDomainServiceFault" +
                "")]
            global::System.IAsyncResult BeginGetEmpListBasics(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetEmpListBasics' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>A <see cref="QueryResult{EmpListBasic}"/> containing the results of the invoke.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<EmpListBasic> EndGetEmpListBasics(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetMessageByID' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="messageID">The value for the 'messageID' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetMessageByIDDomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetMessageByIDResponse")]
            global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetMessageByID' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>The value returned by the server.</returns>
            string EndGetMessageByID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetMessageByIDWithLcid' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="messageID">The value for the 'messageID' parameter of the server method.</param>
            /// <param name="lcid">The value for the 'lcid' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetMessageByIDWithLcidDomainServic" +
                "eFault")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetMessageByIDWithLcidResponse")]
            global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetMessageByIDWithLcid' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>The value returned by the server.</returns>
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetParentRessByID' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="ressID">The value for the 'ressID' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetParentRessByID", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetParentRessByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetParentRessByIDDomainServiceFault" +
                "")]
            global::System.IAsyncResult BeginGetParentRessByID(int ressID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetParentRessByID' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>The <see cref="Resource"/> entity returned by the method.</returns>
            Resource EndGetParentRessByID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetResourceSetting' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the server method.</param>
            /// <param name="settingId">The value for the 'settingId' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetResourceSettingDomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetResourceSettingResponse")]
            global::System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetResourceSetting' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>The value returned by the server.</returns>
            string EndGetResourceSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetRess' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetRess", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetRessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetRessDomainServiceFault")]
            global::System.IAsyncResult BeginGetRess(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetRess' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>A <see cref="QueryResult{Resource}"/> containing the results of the invoke.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<Resource> EndGetRess(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetRessByID' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="ressID">The value for the 'ressID' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetRessByIDDomainServiceFault")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetRessByID", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetRessByIDResponse")]
            global::System.IAsyncResult BeginGetRessByID(int ressID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetRessByID' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>The <see cref="Resource"/> entity returned by the method.</returns>
            Resource EndGetRessByID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetRessProjekterById' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="ressId">The value for the 'ressId' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetRessProjekterByIdDomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetRessProjekterById", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetRessProjekterByIdResponse")]
            global::System.IAsyncResult BeginGetRessProjekterById(int ressId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetRessProjekterById' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>A <see cref="QueryResult{RessProjekter}"/> containing the results of the invoke.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetRessProjekterById(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetRessProjekters' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/GetRessProjekters", ReplyAction="http://tempuri.org/ProjectSetupDomainService/GetRessProjektersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/GetRessProjektersDomainServiceFault" +
                "")]
            global::System.IAsyncResult BeginGetRessProjekters(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetRessProjekters' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>A <see cref="QueryResult{RessProjekter}"/> containing the results of the invoke.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetRessProjekters(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'IsUsedInFolderPath' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="projectFolderId">The value for the 'projectFolderId' parameter of the server method.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/IsUsedInFolderPathDomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/IsUsedInFolderPath", ReplyAction="http://tempuri.org/ProjectSetupDomainService/IsUsedInFolderPathResponse")]
            global::System.IAsyncResult BeginIsUsedInFolderPath(int projectFolderId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'IsUsedInFolderPath' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>The value returned by the server.</returns>
            bool EndIsUsedInFolderPath(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'SubmitChanges' method on the server.
            /// </summary>
            /// <param name="callback">The optional user-supplied callback method to invoke on operation completion.</param>
            /// <param name="asyncState">The optional user-defined state object to pass to the callback.</param>
            /// <param name="changeSet">The operation's change set.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance representing the asynchronous operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ProjectSetupDomainService/SubmitChangesDomainServiceFault" +
                "")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ProjectSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ProjectSetupDomainService/SubmitChangesResponse")]
            global::System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'SubmitChanges' method.
            /// </summary>
            /// <param name="result">The result returned from a previous call to Begin as an <see cref="IAsyncResult"/> instance.</param>
            /// <returns>A ChangeSet containing the operation's processed entities.</returns>
            global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(global::System.IAsyncResult result);
        }
        #endregion
    }
}
