/*
 * Client-side entities and a domain context for two task services. TaskTable and TaskFavourite
 * keep scalar fields behind setters. Each setter skips a value equal to the stored one and
 * otherwise validates and stores it with change notifications, so the Entity base can track edits
 * and keep original values for round-tripping. TaskFavourite also links to a TaskView through a
 * lazily built EntityRef whose target is kept in step with its TaskId. TaskSearchDomainContext
 * packs each query or invoke call's arguments into a name-keyed dictionary and validates them. It
 * then hands them to the base class, which talks to the service through the Begin/End contract and
 * loads results into the container built by CreateEntityContainer.
 */
namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Task entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSchedule")]
    public sealed class TaskTable : Entity
    {
        /// <summary>
        /// Backing fields for the properties below; each starts at its type default (0, or
        /// DateTime.MinValue for the dates) until a setter assigns it.
        /// </summary>
        private DateTime _endDate;
        private int _planId;
        private DateTime _startDate;
        private int _taskId;
        private int _workDays;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskTable"/> class.
        /// </summary>
        public TaskTable()
        {
        }

        /// <summary>
        /// RoundtripOriginal keeps the loaded value so it travels back with a submit, and
        /// ConcurrencyCheck marks it for comparison against the stored value when the change is
        /// applied; the other non-key properties below carry the same pair.
        /// </summary>
        [RoundtripOriginal]
        [DataMember()]
        [ConcurrencyCheck()]
        public DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // Assigning the value already held does nothing: no events fire and no data-member
                // change is signalled. Otherwise the changing notice comes first so the base class
                // can record state before the write. Validation sees the new value before it is
                // stored, and the changed notice follows the write.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember()]
        [ConcurrencyCheck()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                // Same guarded changing, validate, store, changed sequence as EndDate; 0 is the
                // unset default and is accepted like any other int here.
                if ((this._planId != value))
                {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }

        /// <summary>
        /// No code in this class relates StartDate, EndDate and WorkDays to each other; each is
        /// validated and tracked on its own, so an end before the start is not rejected here.
        /// </summary>
        [RoundtripOriginal]
        [DataMember()]
        [ConcurrencyCheck()]
        public DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// Key of the entity and the value GetIdentity returns. Editable(false, AllowInitialValue =
        /// true) allows a first value but not later edits. The database assigns it as an identity,
        /// so a client-created TaskTable keeps 0 unless a value is given initially.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // Unlike the other setters, this raises only a plain property-changed notice, with
                // no data-member changing/changed pair around the write.
                if ((this._taskId != value))
                {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember()]
        [ConcurrencyCheck()]
        public int WorkDays
        {
            get
            {
                return this._workDays;
            }
            set
            {
                // Plain int with no range enforced in this setter; zero or negative counts pass
                // unless the validation run by ValidateProperty rejects them.
                if ((this._workDays != value))
                {
                    this.RaiseDataMemberChanging("WorkDays");
                    this.ValidateProperty("WorkDays", value);
                    this._workDays = value;
                    this.RaiseDataMemberChanged("WorkDays");
                }
            }
        }
        /// <summary>
        /// Returns the object instance's identity.
        /// </summary>
        /// <returns>The entity's key value.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key: a task with TaskId 42 yields the object 42, the value by
            // which the entity set tells TaskTable instances apart.
            return this._taskId;
        }
    }
}

namespace WorkBook.Server.Services.SchedulingBook.TaskSearch
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;


    /// <summary>
    /// User's favourite task entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSearch")]
    public sealed class TaskFavourite : Entity
    {
        private int _recordId;
        private int _resourceId;
        private int _taskId;
        /// <summary>
        /// Stays null until the TaskView getter first runs; the setter relies on that getter to
        /// create it before writing to it.
        /// </summary>
        private EntityRef<TaskView> _taskView;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskFavourite"/> class.
        /// </summary>
        public TaskFavourite()
        {
        }

        /// <summary>
        /// Key of the favourite row and the value GetIdentity returns. Like TaskTable.TaskId, it
        /// accepts an initial value only and is database-assigned. Its setter raises only a plain
        /// property-changed notice.
        /// </summary>
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// No association resolves ResourceId to an entity in this class; it is a plain tracked int
        /// with the same guarded setter sequence.
        /// </summary>
        [RoundtripOriginal]
        [DataMember()]
        [ConcurrencyCheck()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Foreign key matched against TaskView.TaskId by the association and by FilterTaskView.
        /// The TaskView setter writes it, so setting a view also raises this property's changing
        /// and changed events.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// IsForeignKey=true marks this side as holding the key, TaskFavourite.TaskId, that points
        /// at TaskView.TaskId. The property has no DataMember attribute, so the view is not
        /// serialised with this entity and is resolved locally instead.
        /// </summary>
        [Association("TaskView_TaskFavourite", "TaskId", "TaskId", IsForeignKey=true)]
        public TaskView TaskView
        {
            get
            {
                // Built on first read, with this entity as owner, the member name and
                // FilterTaskView as the match rule; the EntityRef then supplies the loaded
                // TaskView that passes the filter.
                if ((this._taskView == null))
                {
                    this._taskView = new EntityRef<TaskView>(this, "TaskView", this.FilterTaskView);
                }
                return this._taskView.Entity;
            }
            set
            {
                // Reading through the getter rather than the field both resolves the current view
                // and guarantees _taskView exists before the writes to _taskView.Entity below.
                TaskView previousValue = this.TaskView;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TaskView", value);
                    // Both sides of the old link are cleared first, so the previous TaskView no
                    // longer points back at this favourite.
                    if ((previousValue != null))
                    {
                        this._taskView.Entity = null;
                        previousValue.TaskFavourite = null;
                    }
                    // The key is copied before the reference is stored. Setting a view with TaskId
                    // 17 sets this.TaskId to 17, and setting null resets it to 0. This keeps
                    // FilterTaskView and the association in agreement with the stored reference.
                    if ((value != null))
                    {
                        this.TaskId = value.TaskId;
                    }
                    else
                    {
                        this.TaskId = default(int);
                    }
                    this._taskView.Entity = value;
                    // The back-reference on the new view is set last. By then this side already
                    // holds value, so any call back into this setter finds previousValue equal to
                    // value and does nothing.
                    if ((value != null))
                    {
                        value.TaskFavourite = this;
                    }
                    this.RaisePropertyChanged("TaskView");
                }
            }
        }

        /// <summary>
        /// Match rule for the EntityRef: a view qualifies when its TaskId equals this favourite's
        /// current TaskId, so changing TaskId directly changes which view the filter accepts.
        /// </summary>
        private bool FilterTaskView(TaskView entity)
        {
            return (entity.TaskId == this.TaskId);
        }

        /// <summary>
        /// Returns the object instance's identity.
        /// </summary>
        /// <returns>The entity's key value.</returns>
        public override object GetIdentity()
        {
            // Identity is RecordId, not TaskId: two favourites for the same task with RecordIds 5
            // and 6 remain distinct entities.
            return this._recordId;
        }
    }

    /// <summary>
    /// Client gateway to the task search service. It owns the entity container for TaskFavourite,
    /// TaskView and TaskViewFilter, and turns method calls into queries or invoke operations sent
    /// through its DomainClient.
    /// </summary>
    public sealed class TaskSearchDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskSearchDomainContext"/> class.
        /// </summary>
        public TaskSearchDomainContext() : 
                this(new WebDomainClient<ITaskSearchDomainServiceContract>(new System.Uri("WorkBook-Server-Services-SchedulingBook-TaskSearch-TaskSearchDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskSearchDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service some data will be requested from.</param>
        public TaskSearchDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITaskSearchDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskSearchDomainContext"/> class with a given <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">
        /// The <see cref="DomainClient"/> instance used by this <see cref="DomainContext"/>.
        /// </param>
        public TaskSearchDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="TaskView"/> entity instances that have been loaded into this <see cref="DomainContext"/> instance.
        /// </summary>
        /// <remarks>
        /// Once loaded, entity instances remain in this cache until explicitly detached.
        /// </remarks>
        public EntitySet<TaskView> TaskViews
        {
            get
            {
                // Reads the TaskView set from the container built by CreateEntityContainer; it
                // holds only what earlier loads brought in and fetches nothing itself.
                return this.EntityContainer.GetEntitySet<TaskView>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaskView}"/> to query <see cref="TaskView"/> entity instances.
        /// </summary>
        public EntityQuery<TaskView> GetTaskViewQuery(System.Nullable<int> taskView, string searchText, System.Nullable<bool> statusTodo, System.Nullable<bool> statusOnHold, System.Nullable<bool> statusClosed, System.Nullable<bool> searchByName, System.Nullable<bool> searchByTag, System.Nullable<bool> searchByBriefing, System.Nullable<bool> searchByConversation, System.Nullable<bool> typeTask, System.Nullable<bool> typeTicket, System.Nullable<System.DateTime> pB, System.Nullable<System.DateTime> pE, string customer, System.Nullable<bool> planIsActive, System.Nullable<int> inclTaskId)
        {
            // Keys must match the service operation's parameter names exactly. Every filter goes
            // in, null ones included, so an unset filter is passed on as null rather than left out
            // of the dictionary.
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("taskView", taskView);
            __parameters.Add("searchText", searchText);
            __parameters.Add("statusTodo", statusTodo);
            __parameters.Add("statusOnHold", statusOnHold);
            __parameters.Add("statusClosed", statusClosed);
            __parameters.Add("searchByName", searchByName);
            __parameters.Add("searchByTag", searchByTag);
            __parameters.Add("searchByBriefing", searchByBriefing);
            __parameters.Add("searchByConversation", searchByConversation);
            __parameters.Add("typeTask", typeTask);
            __parameters.Add("typeTicket", typeTicket);
            __parameters.Add("pB", pB);
            __parameters.Add("pE", pE);
            __parameters.Add("customer", customer);
            __parameters.Add("planIsActive", planIsActive);
            __parameters.Add("inclTaskId", inclTaskId);
            // Runs client-side validation for these arguments before any query object is built; it
            // is keyed by the name GetTaskViewQuery, while the service operation used on the next
            // line is GetTaskView.
            this.ValidateMethod("GetTaskViewQuery", __parameters);
            // false states the query has no side effects. true makes it composable, so callers can
            // add LINQ clauses such as Where, OrderBy, Skip or Take that are sent along with it.
            // Nothing is fetched until the query is passed to Load.
            return this.CreateQuery<TaskView>("GetTaskView", __parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> to invoke <see cref="ConvertTextBytesToUTF8(byte[])"/>.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true marks the call as having side effects; the base class sends it asynchronously
            // and invokes callback, with userState, when the operation completes.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> to invoke <see cref="ConvertTextBytesToUTF8(byte[])"/>.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Same call as the callback overload with a null callback and userState; the
            // non-generic result is cast back to InvokeOperation<byte[]>, and callers read Value
            // once the operation has completed.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="ConvertTextBytesToUTF8String"/>.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Takes the same byte[] input as ConvertTextBytesToUTF8, but the reply is typed as
            // string, so typeof(string) here must agree with EndConvertTextBytesToUTF8String.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="ConvertTextBytesToUTF8String"/>.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="GetBasicSetting"/>.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // throwException is only passed through to the service as an argument; nothing in this
            // client code acts on it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="GetBasicSetting"/>.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="GetCompanySetting"/>.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Same shape as GetBasicSetting with compId added; the int and bool arguments are
            // boxed into the object-valued dictionary.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="GetCompanySetting"/>.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="GetMessageByID"/>.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // This overload pair, like the others, differs only in whether a callback and
            // userState are supplied; both validate under the same method name before invoking.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="GetMessageByID"/>.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="GetMessageByIDWithLcid"/>.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // lcid is passed as given; no range check happens on the client beyond ValidateMethod.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="GetMessageByIDWithLcid"/>.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="GetResourceSetting"/>.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // resourceId and settingId are plain ints with no client-side check beyond
            // ValidateMethod; 0 is sent like any other value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke <see cref="GetResourceSetting"/>.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Called by the DomainContext base to obtain its container; the sets created there decide
        /// which entity types this context can hold and what edits each allows.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new TaskSearchDomainContextEntityContainer();
        }

        /// <summary>
        /// Task Search Service Context interface.
        /// </summary>
        [ServiceContract()]
        public interface ITaskSearchDomainServiceContract
        {

            /// <summary>
            /// Begins an asynchronous ConvertTextBytesToUTF8 operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskSearchDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TaskSearchDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskSearchDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Each Begin has a matching End that the DomainClient calls with the IAsyncResult to
            /// obtain the reply; its return type must agree with the type passed to
            /// InvokeOperation, byte[] here.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous ConvertTextBytesToUTF8String operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskSearchDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TaskSearchDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskSearchDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns string, matching the typeof(string) given by ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous GetBasicSetting operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskSearchDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TaskSearchDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskSearchDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            string EndGetBasicSetting(IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous GetCompanySetting operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskSearchDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TaskSearchDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskSearchDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            string EndGetCompanySetting(IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous GetMessageByID operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskSearchDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TaskSearchDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskSearchDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            string EndGetMessageByID(IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous GetMessageByIDWithLcid operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskSearchDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TaskSearchDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskSearchDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            string EndGetMessageByIDWithLcid(IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous GetResourceSetting operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskSearchDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TaskSearchDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskSearchDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            string EndGetResourceSetting(IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous GetTaskView operation.
            /// </summary>
            [WebGet()]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskSearchDomainService/GetTaskView", ReplyAction="http://tempuri.org/TaskSearchDomainService/GetTaskViewResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskSearchDomainService/GetTaskViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetTaskView(System.Nullable<int> taskView, string searchText, System.Nullable<bool> statusTodo, System.Nullable<bool> statusOnHold, System.Nullable<bool> statusClosed, System.Nullable<bool> searchByName, System.Nullable<bool> searchByTag, System.Nullable<bool> searchByBriefing, System.Nullable<bool> searchByConversation, System.Nullable<bool> typeTask, System.Nullable<bool> typeTicket, System.Nullable<System.DateTime> pB, System.Nullable<System.DateTime> pE, string customer, System.Nullable<bool> planIsActive, System.Nullable<int> inclTaskId, AsyncCallback callback, object asyncState);
            /// <summary>
            /// Returns a QueryResult wrapping the TaskView rows rather than a bare value.
            /// GetTaskView is the only operation here marked WebGet, so it goes as an HTTP GET with
            /// its arguments in the query string.
            /// </summary>
            QueryResult<TaskView> EndGetTaskView(IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous SubmitChanges operation.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/TaskSearchDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TaskSearchDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/TaskSearchDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            /// <summary>
            /// The context adds no wrapper for SubmitChanges; the base class's submit path uses
            /// this operation to send ChangeSetEntry items and receive them back.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }

        /// <summary>
        /// Entity container for the <see cref="TaskSearchDomainContext"/>.
        /// </summary>
        internal sealed class TaskSearchDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// TaskFavourite and TaskViewFilter get EntitySetOperations.None, so they can be loaded
            /// and read but not added, edited or removed on the client. TaskView gets Edit, which
            /// allows changing loaded views but not adding or removing them.
            /// </summary>
            public TaskSearchDomainContextEntityContainer()
            {
                this.CreateEntitySet<TaskFavourite>(EntitySetOperations.None);
                this.CreateEntitySet<TaskView>(EntitySetOperations.Edit);
                this.CreateEntitySet<TaskViewFilter>(EntitySetOperations.None);
            }
        }
    }
}
