/*
 * Gives a Silverlight client typed access to a WCF RIA Services domain service for resource
 * booking. The three constructors all end in one base call with a DomainClient; by default it is a
 * WebDomainClient bound to the relative .svc address and to the nested contract interface, whose
 * Begin/End pairs carry each request. Query methods build an EntityQuery that a caller hands to
 * the base Load method. Loaded entities land in the sets of the nested container, which the Tasks,
 * Caps and Resses properties read. Invoke methods send one call each and return an operation
 * object that completes later. Each query and invoke method packs its arguments into a dictionary
 * keyed by parameter name and calls ValidateMethod before any request is made.
 */
namespace WorkBook.Server.Services.SchedulingBook.ResourceBooking
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;


    /// <summary>
    /// The 'ResourceBookingDomainContext' class.
    /// </summary>
    public sealed class ResourceBookingDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceBookingDomainContext"/> class.
        /// </summary>
        public ResourceBookingDomainContext() : 
                this(new WebDomainClient<IResourceBookingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-SchedulingBook-ResourceBooking-ResourceBookingDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceBookingDomainContext"/> class.
        /// </summary>
        public ResourceBookingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IResourceBookingDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceBookingDomainContext"/> class.
        /// </summary>
        public ResourceBookingDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Task"/> entities that are loaded into this <see cref="ResourceBookingDomainContext"/>.
        /// </summary>
        public EntitySet<Task> Tasks
        {
            get
            {
                // Reads the set the nested container made with EntitySetOperations.Edit. Tasks
                // loaded through GetActiveTaskForResQuery appear here once a Load completes, and
                // adds, edits and removes made here are tracked for the base SubmitChanges.
                return this.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cap"/> entities that are loaded into this <see cref="ResourceBookingDomainContext"/>.
        /// </summary>
        public EntitySet<Cap> Caps
        {
            get
            {
                // Cap entities arrive here from loads of GetCapQuery. The set was registered as
                // editable, so local changes to it are tracked until the next submit.
                return this.EntityContainer.GetEntitySet<Cap>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that are loaded into this <see cref="ResourceBookingDomainContext"/>.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                // Ress was registered with EntitySetOperations.None, so this set is read-only on
                // the client. It is filled by loading GetRessQuery, and the set refuses local
                // adds, edits or removes.
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke or execute the GetActiveTaskForResQuery query.
        /// </summary>
        public EntityQuery<Task> GetActiveTaskForResQuery(int resId, System.DateTime from, System.DateTime to)
        {
            // Keys must equal the service operation's parameter names, because values travel by
            // name. This query uses "from" while GetCapQuery uses "start" for the same slot, each
            // matching its own contract signature.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("from", from);
            parameters.Add("to", to);
            // ValidateMethod gets this class's own method name, with its Query suffix, while
            // CreateQuery below gets the bare operation name. Validation runs before any request
            // is built, so arguments that fail it throw here instead of reaching the server.
            this.ValidateMethod("GetActiveTaskForResQuery", parameters);
            // With hasSideEffects false the query can go out as a GET, which matches WebGet on
            // BeginGetActiveTaskForRes. With isComposable true a caller may add Where, OrderBy,
            // Skip or Take to the returned query before loading, and those clauses are sent along
            // with it.
            return this.CreateQuery<Task>("GetActiveTaskForRes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke or execute the GetCapQuery query.
        /// </summary>
        public EntityQuery<Cap> GetCapQuery(int resId, System.DateTime start, System.DateTime to)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            // The key is "start", not "from", because it must match BeginGetCap's parameter name
            // in the contract.
            parameters.Add("start", start);
            parameters.Add("to", to);
            this.ValidateMethod("GetCapQuery", parameters);
            // Uses the same flags as the task query: no side effects and composable. A caller may
            // therefore narrow the Cap results further before passing the query to Load.
            return this.CreateQuery<Cap>("GetCap", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to invoke or execute the GetRessQuery query.
        /// </summary>
        public EntityQuery<Ress> GetRessQuery()
        {
            // This query takes no arguments, so both ValidateMethod and CreateQuery receive null
            // instead of an empty dictionary.
            this.ValidateMethod("GetRessQuery", null);
            // The query carries no parameters of its own. Any filtering comes from clauses the
            // caller composes onto it, and the results fill the read-only Resses set.
            return this.CreateQuery<Ress>("GetRess", null, false, true);
        }
        
        /// <summary>
        /// Invokes the CapDoSched operation.
        /// </summary>
        public InvokeOperation CapDoSched(Nullable<int> refId, Action<InvokeOperation> callback, object userState)
        {
            // refId is nullable, so a null is stored under "refId" and sent as a value. This
            // overload and the next one differ only in whether a callback and userState are passed
            // through.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refId", refId);
            this.ValidateMethod("CapDoSched", parameters);
            // typeof(void) marks an operation with no return value, so the result is the
            // non-generic InvokeOperation. hasSideEffects true sends it as a POST. The call runs
            // asynchronously: the callback fires on completion with userState handed back, and a
            // failure shows on the operation's Error property.
            return this.InvokeOperation("CapDoSched", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CapDoSched operation.
        /// </summary>
        public InvokeOperation CapDoSched(Nullable<int> refId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refId", refId);
            this.ValidateMethod("CapDoSched", parameters);
            // With a null callback and null userState, the caller observes completion only through
            // the returned operation, for example its Completed event or IsComplete.
            return this.InvokeOperation("CapDoSched", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CapUsedUpdate operation.
        /// </summary>
        public InvokeOperation CapUsedUpdate(CapUsed entity, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The CapUsed entity travels as an ordinary argument of this invoke, not inside a
            // change set. This call therefore runs apart from SubmitChanges and from any copy of
            // the entity tracked in the CapUsed set.
            parameters.Add("entity", entity);
            this.ValidateMethod("CapUsedUpdate", parameters);
            return this.InvokeOperation("CapUsedUpdate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CapUsedUpdate operation.
        /// </summary>
        public InvokeOperation CapUsedUpdate(CapUsed entity)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("entity", entity);
            this.ValidateMethod("CapUsedUpdate", parameters);
            return this.InvokeOperation("CapUsedUpdate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The callback overload uses the generic InvokeOperation<byte[]>. Once the call
            // completes, the callback receives a typed operation whose Value is the returned byte
            // array; before completion Value holds its default.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload calls the non-generic InvokeOperation with typeof(byte[]) and casts
            // the result. The cast depends on the base creating the typed operation when the
            // return type is not void.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Sends the same kind of data as ConvertTextBytesToUTF8, but the declared result type
            // is string, so the callback's Value is text rather than bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DelResourceFromTask operation.
        /// </summary>
        public InvokeOperation DelResourceFromTask(int taskResId, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // taskResId is a plain int, so unlike CapDoSched no null can be sent. This invoke
            // returns no entities, so sets loaded earlier keep their contents until they are
            // loaded again.
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("DelResourceFromTask", parameters);
            return this.InvokeOperation("DelResourceFromTask", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DelResourceFromTask operation.
        /// </summary>
        public InvokeOperation DelResourceFromTask(int taskResId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("DelResourceFromTask", parameters);
            return this.InvokeOperation("DelResourceFromTask", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both values are sent by name. throwException is only an argument to the server; it
            // does not change how this client reports failures, which still arrive through the
            // operation's Error property.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The operation only returns a setting, yet like every invoke in this class it passes
            // hasSideEffects true. It goes out as a POST, and its contract entry has no WebGet.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Three keys in contract order: compId, nameOrNumber, throwException. GetBasicSetting
            // sends the same last two without compId.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key "messageID", with a capital ID, must match BeginGetMessageByID exactly,
            // because arguments are matched by name.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is sent as an int beside messageID. Nothing on this side checks the value
            // before it is sent.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // resourceId and settingId are both ints. Swapping them at a call site would still
            // compile but would ask the server for a different setting.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the entity container that represents the root of the entity graph.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this to build its container the first time EntityContainer is
            // used. All seven sets therefore exist before any property above reads one.
            return new ResourceBookingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the entity container for the ResourceBookingDomainContext domain service.
        /// </summary>
        internal sealed class ResourceBookingDomainContextEntityContainer : EntityContainer
        {
            public ResourceBookingDomainContextEntityContainer()
            {
                // Edit allows add, update and remove, and it tracks those changes for
                // SubmitChanges. Cap, CapUsed, Task and TaskRe are registered this way.
                this.CreateEntitySet<Cap>(EntitySetOperations.Edit);
                this.CreateEntitySet<CapUsed>(EntitySetOperations.Edit);
                // None makes DayTypeColor, Ress and TaskIconPng read-only. Loads can fill these
                // sets, but local changes to them are refused.
                this.CreateEntitySet<DayTypeColor>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<Task>(EntitySetOperations.Edit);
                this.CreateEntitySet<TaskIconPng>(EntitySetOperations.None);
                // Four of the seven sets have no property on the context: CapUsed, DayTypeColor,
                // TaskIconPng and TaskRe. They are reached through EntityContainer.GetEntitySet.
                // An entity type that is not registered here has no set in this context to load
                // into.
                this.CreateEntitySet<TaskRe>(EntitySetOperations.Edit);
            }
        }
        
        /// <summary>
        /// Defines the service contract that the domain client and service will implement.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IResourceBookingDomainServiceContract
        {
            /// <summary>
            /// Each operation is a Begin/End pair in the async pattern. WebDomainClient calls Begin
            /// and later End to obtain the result or raise a DomainServiceFault. The action strings
            /// must match the server's for the request to be dispatched.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/CapDoSchedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/CapDoSched", ReplyAction="http://tempuri.org/ResourceBookingDomainService/CapDoSchedResponse")]
            System.IAsyncResult BeginCapDoSched(Nullable<int> refId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End for a void operation returns nothing; it only finishes the call and surfaces any
            /// fault.
            /// </summary>
            void EndCapDoSched(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/CapUsedUpdateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/CapUsedUpdate", ReplyAction="http://tempuri.org/ResourceBookingDomainService/CapUsedUpdateResponse")]
            System.IAsyncResult BeginCapUsedUpdate(CapUsed entity, AsyncCallback callback, object asyncState);
            
            void EndCapUsedUpdate(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ResourceBookingDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the bytes that the client wrapper exposes as
            /// InvokeOperation&lt;byte[]&gt;.Value.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ResourceBookingDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/DelResourceFromTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/DelResourceFromTask", ReplyAction="http://tempuri.org/ResourceBookingDomainService/DelResourceFromTaskResponse")]
            System.IAsyncResult BeginDelResourceFromTask(int taskResId, AsyncCallback callback, object asyncState);
            
            void EndDelResourceFromTask(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet appears only on the three query operations, which matches hasSideEffects
            /// false in their CreateQuery calls. The invoke operations lack it and are sent as
            /// POST.
            /// </summary>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/GetActiveTaskForResDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/GetActiveTaskForRes", ReplyAction="http://tempuri.org/ResourceBookingDomainService/GetActiveTaskForResResponse")]
            System.IAsyncResult BeginGetActiveTaskForRes(int resId, System.DateTime from, System.DateTime to, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query End methods return a QueryResult that wraps the entities, and the base merges
            /// them into the Task set.
            /// </summary>
            QueryResult<Task> EndGetActiveTaskForRes(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ResourceBookingDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/GetCapDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/GetCap", ReplyAction="http://tempuri.org/ResourceBookingDomainService/GetCapResponse")]
            System.IAsyncResult BeginGetCap(int resId, System.DateTime start, System.DateTime to, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult&lt;Cap&gt; feeds the Caps set. Its parameter names resId, start and to
            /// are the keys that GetCapQuery sends.
            /// </summary>
            QueryResult<Cap> EndGetCap(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ResourceBookingDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ResourceBookingDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ResourceBookingDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ResourceBookingDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting as a string, read from InvokeOperation&lt;string&gt;.Value once
            /// GetResourceSetting completes.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/GetRessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/GetRess", ReplyAction="http://tempuri.org/ResourceBookingDomainService/GetRessResponse")]
            System.IAsyncResult BeginGetRess(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// GetRess takes no parameters beyond the callback and state, which matches the null
            /// parameter dictionary in GetRessQuery.
            /// </summary>
            QueryResult<Ress> EndGetRess(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no wrapper method in this class. The base
            /// DomainContext.SubmitChanges collects pending adds, edits and removes from the
            /// editable sets and sends them through this pair as ChangeSetEntry items.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action= "http://tempuri.org/ResourceBookingDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResourceBookingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ResourceBookingDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's result for each change, and the base applies
            /// them back to the tracked entities, for example values set on the server or
            /// validation errors.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
