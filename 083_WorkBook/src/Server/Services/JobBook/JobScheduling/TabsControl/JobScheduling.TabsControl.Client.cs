/*
 * Client-side proxy for a job-scheduling domain service. Each public method packs its arguments
 * into a name-to-value dictionary and validates them with ValidateMethod. It then hands them to
 * CreateQuery or InvokeOperation under the server operation's name, and the web domain client maps
 * that name to the contract's Begin/End pair. Loaded Task entities go into the container built by
 * CreateEntityContainer, which also holds a JobPlan set, and client-side adds, edits and removals
 * are refused on both sets. Task links to its JobPlan by matching PlanId values, and assigning
 * that link also sets the plan's back-reference to the task.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling.TabsControl {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// Work runs asynchronously through the domain client given to the base constructor. Every
    /// invoke method returns an operation object at once, and its result or error arrives later on
    /// that object.
    /// </summary>
    public sealed class JobSchedulingDomainContext : DomainContext {
        
        /// <summary>
        /// Uses a relative service address, so the endpoint depends on where the application is
        /// hosted; use the Uri overload to point elsewhere.
        /// </summary>
        public JobSchedulingDomainContext() : 
                this(new WebDomainClient<IJobSchedulingDomainServiceContract>(new Uri("WorkBook-Server-Services-JobBook-JobScheduling-TabsControl-JobSchedulingDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Wraps the given address in a web domain client typed to the nested contract, whose
        /// Begin/End method names are what the string operation names below must match.
        /// </summary>
        public JobSchedulingDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IJobSchedulingDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Every other constructor funnels here, so a caller or test can supply any DomainClient in
        /// place of the web one.
        /// </summary>
        public JobSchedulingDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Reads the Task set from the container that CreateEntityContainer builds; tasks appear
        /// here only after a query such as GetTaskInfoQuery has been loaded into this context.
        /// </summary>
        public EntitySet<Task> Tasks {
            get {
                return base.EntityContainer.GetEntitySet<Task>();
            }
        }
        
        /// <summary>
        /// Only builds the query; nothing is sent until the caller passes it to the context's Load
        /// method. Because taskId is nullable, a null value is accepted and forwarded unchanged.
        /// </summary>
        public EntityQuery<Task> GetTaskInfoQuery(Nullable<int> taskId) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("taskId", taskId);
            // Validation is keyed by the method name including its Query suffix, whereas the
            // server operation in the next step is named without it.
            base.ValidateMethod("GetTaskInfoQuery", paramValues);
            // The false and true arguments mark the query as free of side effects and composable,
            // so callers may add LINQ clauses such as Where or OrderBy before loading; the
            // contract's WebGet attribute fits sending it as a GET.
            return base.CreateQuery<Task>("GetTaskInfo", paramValues, false, true);
        }
        
        /// <summary>
        /// Sends the bytes to the server operation of the same name and delivers the returned byte
        /// array to the callback together with userState. The true argument marks the call as
        /// having side effects, so it is not sent as a GET.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", paramValues);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Same call without a callback: null callback and state go to the non-generic
        /// InvokeOperation, whose result is cast to the typed operation, so read Value after its
        /// Completed event fires.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", paramValues);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Like ConvertTextBytesToUTF8, except that the server's reply is typed as a string rather
        /// than a byte array.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", paramValues);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form; watch the returned operation to obtain the string.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Both arguments go to the server unchanged; throwException is not read on the client,
        /// only passed along as a parameter value.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", paramValues);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Same request without a callback; completion and errors are seen only through the
        /// returned operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Adds compId to the GetBasicSetting parameters. Dictionary keys must match the server
        /// parameter names exactly, because values are bound by name rather than by position.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("compId", compId);
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", paramValues);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramValues, true, callback, userState);
        }
        
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("compId", compId);
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Sends only the numeric message ID; GetMessageByIDWithLcid additionally passes an lcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", paramValues);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramValues, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// The lcid travels as a plain int; the only client-side check is whatever validation
        /// ValidateMethod applies for this method name.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            paramValues.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", paramValues);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramValues, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            paramValues.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Passes two ints, one for the resource and one for the setting; the reply arrives as a
        /// string.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("resourceId", resourceId);
            paramValues.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", paramValues);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramValues, true, callback, userState);
        }
        
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> paramValues = new System.Collections.Generic.Dictionary<string, object>();
            paramValues.Add("resourceId", resourceId);
            paramValues.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// The DomainContext base calls this to build its container. An entity type missing from
        /// the returned container has no set, so GetEntitySet for that type throws.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new JobSchedulingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Declares the endpoint in the Begin/End asynchronous pattern. Each operation's Action,
        /// ReplyAction and fault contract must agree with the server for calls and faults to be
        /// matched.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobSchedulingDomainServiceContract {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes a call started by BeginConvertTextBytesToUTF8 and yields the server's byte
            /// array; the web domain client pairs the two methods by name.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetResourceSettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The only query operation; it yields a QueryResult of Task rather than a single
            /// value, and WebGet allows it to be sent as an HTTP GET.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetTaskInfo", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetTaskInfoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetTaskInfoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskInfo(System.Nullable<int> taskId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Task> EndGetTaskInfo(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Registers exactly two entity sets. JobPlan gets a set even though the context exposes no
        /// property for it, because a Task's JobPlan association is resolved against entities held
        /// in this container.
        /// </summary>
        internal sealed class JobSchedulingDomainContextEntityContainer : EntityContainer {
            
            public JobSchedulingDomainContextEntityContainer() {
                // EntitySetOperations.None makes both sets read-only on the client, so adding,
                // editing or removing their entities throws.
                this.CreateEntitySet<JobPlan>(EntitySetOperations.None);
                this.CreateEntitySet<Task>(EntitySetOperations.None);
            }
        }
    }
    
    /// <summary>
    /// Task carries only its key and plan ID on the client. Its data contract namespace must match
    /// the server's so that serialized tasks deserialize into this type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobSchedul" +
        "ing.TabsControl")]
    public sealed class Task : Entity {
        /// <summary>
        /// Left null until JobPlan is first read, rather than being created in the constructor.
        /// </summary>
        private EntityRef<JobPlan> _jobPlan;
        
        private int _planId;
        
        private int _taskId;

        public Task() {
        }

        /// <summary>
        /// Gets or sets the 'JobPlan' value.
        /// </summary>
        [Association("Task_JobPlan", "PlanId", "PlanId")]
        public JobPlan JobPlan {
            get {
                // The EntityRef is created on demand with FilterJobPlan, so the plan is looked up
                // in the container by PlanId. For example, a Task with PlanId 7 resolves to the
                // loaded JobPlan whose PlanId is 7, or to null if none is loaded.
                if ((this._jobPlan == null)) {
                    this._jobPlan = new EntityRef<JobPlan>(this, "JobPlan", this.FilterJobPlan);
                }
                return this._jobPlan.Entity;
            }
            set {
                // Reading the getter first also guarantees that _jobPlan exists before the setter
                // writes through it.
                JobPlan previousValue = this.JobPlan;
                if ((previousValue != value)) {
                    // Validation runs before any link changes, so a rejected value leaves both the
                    // old link and its back-reference untouched.
                    this.ValidateProperty("JobPlan", value);
                    // Detaches the old plan and clears its back-reference first, so that plan is
                    // not left pointing at a task that no longer holds it.
                    if ((previousValue != null)) {
                        this._jobPlan.Entity = null;
                        previousValue.Task = null;
                    }
                    this._jobPlan.Entity = value;
                    // Sets the new plan's reverse reference so the one-to-one link can be seen
                    // from both sides.
                    if ((value != null)) {
                        value.Task = this;
                    }
                    // Only the cached reference and the change notification are updated here;
                    // PlanId keeps its current value.
                    this.RaisePropertyChanged("JobPlan");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    // Raising Changing before validation and Changed after the store lets change
                    // tracking see both the old and new values. ConcurrencyCheck with
                    // RoundtripOriginal sends the original PlanId back with updates for conflict
                    // checks.
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    // Unlike PlanId, the key raises plain PropertyChanged. Editable(false) with
                    // AllowInitialValue permits only an initial assignment, and the value itself
                    // is marked as generated by the database.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance, or null if the key fields are not yet initialized.</returns>
        public override object GetIdentity() {
            // Identity is TaskId boxed as an object, for example 42 for TaskId 42. Because it is
            // an int, the result is never null, so an unassigned key yields 0.
            return this._taskId;
        }

        private bool FilterJobPlan(JobPlan entity) {
            // Compares plan IDs by value; the EntityRef calls this for each candidate JobPlan to
            // pick the one linked to this task.
            return (entity.PlanId == this.PlanId);
        }
    }
}
