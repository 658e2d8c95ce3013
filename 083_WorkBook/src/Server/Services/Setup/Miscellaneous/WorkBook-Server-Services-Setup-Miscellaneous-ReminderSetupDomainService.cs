/*
 * Client-side WCF RIA Services types for reminder setup: three entity classes hold server rows,
 * and ReminderSetupDomainContext talks to the service through a WebDomainClient built on the
 * nested contract interface. Each query or invoke method puts its arguments into a dictionary
 * keyed by parameter name, checks them with ValidateMethod, and hands the call to the
 * DomainContext base, which runs the matching Begin/End pair of the contract. Loaded entities land
 * in the EntitySets held by the nested entity container. Only the Reminder set accepts adds, edits
 * and removals, which go back through the SubmitChanges operation; ReminderDescr and Ress sets are
 * read-only lookups.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// DTO for Reminder table
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed partial class Reminder : Entity {
        /// <summary>
        /// Backing fields for the properties below; a new instance leaves them at their defaults
        /// (0, false, null) until the framework or caller sets them.
        /// </summary>
        private string _descr;
        private bool _isActive;
        private int _reminderSetupId;
        private int? _reminderTypeId;
        private string _ressNavn;
        private decimal? _triggerValue;
        private DateTime? _updateDate;
        private int? _updatedResourceId;
        private string _updatedResourceName;
        
        public Reminder() {
        }

        /// <summary>
        /// Entity key: Editable(false, AllowInitialValue=true) lets the value be set only as an
        /// initial value, RoundtripOriginal sends the original value back on submit, and
        /// ConcurrencyCheck has it compared there.
        /// </summary>
        [Key]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ReminderSetupId {
            get {
                return this._reminderSetupId;
            }
            set {
                // Unlike the data member setters, the key setter raises only RaisePropertyChanged,
                // without the RaiseDataMemberChanging/Changed pair.
                if ((this._reminderSetupId != value)) {
                    // Validation runs before the field is assigned, so the Editable rule on the
                    // key is checked against the incoming value.
                    this.ValidateProperty("ReminderSetupId", value);
                    this._reminderSetupId = value;
                    this.RaisePropertyChanged("ReminderSetupId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                // String != compares by value, so assigning the same text (or null over null)
                // raises no events and runs no validation.
                if ((this._descr != value)) {
                    // The Changing notice comes before validation and assignment and the Changed
                    // notice after, so the entity can record the state before the edit.
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a new Reminder starts as inactive (false).
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Nullable here, unlike ReminderDescr.ReminderTypeId, which is that entity's non-nullable
        /// key.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ReminderTypeId {
            get {
                return this._reminderTypeId;
            }
            set {
                // Lifted comparison on int?: null against 5 counts as a change, while null against
                // null does not.
                if ((this._reminderTypeId != value)) {
                    this.RaiseDataMemberChanging("ReminderTypeId");
                    this.ValidateProperty("ReminderTypeId", value);
                    this._reminderTypeId = value;
                    this.RaiseDataMemberChanged("ReminderTypeId");
                }
            }
        }
        
        /// <summary>
        /// No StringLength or Required here, unlike Ress.RessNavn, which has both.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; null and 0 are distinct values and moving between them counts as a
        /// change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TriggerValue {
            get {
                return this._triggerValue;
            }
            set {
                if ((this._triggerValue != value)) {
                    this.RaiseDataMemberChanging("TriggerValue");
                    this.ValidateProperty("TriggerValue", value);
                    this._triggerValue = value;
                    this.RaiseDataMemberChanged("TriggerValue");
                }
            }
        }
        
        /// <summary>
        /// Like every data member here, carries RoundtripOriginal and ConcurrencyCheck, so the
        /// original timestamp travels back with a submit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable id; only the UpdatedResourceName member has a length limit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdatedResourceId {
            get {
                return this._updatedResourceId;
            }
            set {
                if ((this._updatedResourceId != value)) {
                    this.RaiseDataMemberChanging("UpdatedResourceId");
                    this.ValidateProperty("UpdatedResourceId", value);
                    this._updatedResourceId = value;
                    this.RaiseDataMemberChanged("UpdatedResourceId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is checked by ValidateProperty in the setter, so a 256-character name
        /// fails validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string UpdatedResourceName {
            get {
                return this._updatedResourceName;
            }
            set {
                if ((this._updatedResourceName != value)) {
                    this.RaiseDataMemberChanging("UpdatedResourceName");
                    this.ValidateProperty("UpdatedResourceName", value);
                    this._updatedResourceName = value;
                    this.RaiseDataMemberChanged("UpdatedResourceName");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key as the identity the entity container uses to match entities, so
        /// two loaded rows with the same ReminderSetupId map to one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._reminderSetupId;
        }
    }
    
    /// <summary>
    /// DTO for Reminder descrs
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed partial class ReminderDescr : Entity {
        /// <summary>
        /// Backing fields for a lookup entity keyed by the reminder type id.
        /// </summary>
        private string _descr;
        private int _reminderTypeId;
        
        public ReminderDescr() {
        }
        
        /// <summary>
        /// Required makes a null or empty description fail validation in ValidateProperty.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Key with the same initial-value-only edit rule as Reminder.ReminderSetupId.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ReminderTypeId {
            get {
                return this._reminderTypeId;
            }
            set {
                if ((this._reminderTypeId != value)) {
                    this.ValidateProperty("ReminderTypeId", value);
                    this._reminderTypeId = value;
                    this.RaisePropertyChanged("ReminderTypeId");
                }
            }
        }
        
        /// <summary>
        /// Identity is the type id, so each type id maps to one cached ReminderDescr.
        /// </summary>
        public override object GetIdentity() {
            return this._reminderTypeId;
        }
    }
    
    /// <summary>
    /// DTO for Ress table
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed partial class Ress : Entity {
        /// <summary>
        /// Backing fields for a resource entity: an id and a name.
        /// </summary>
        private int _ressID;
        private string _ressNavn;
        
        public Ress() {
        }
        
        /// <summary>
        /// Key without ConcurrencyCheck; the Ress set is read-only, so no submit compares it.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Required plus a 255-character limit, both checked in the setter through
        /// ValidateProperty.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        public override object GetIdentity() {
            return this._ressID;
        }
        
        /// <summary>
        /// Lets a Ress show its name wherever it is turned into text, such as a list item; returns
        /// null while RessNavn is unset.
        /// </summary>
        public override string ToString() {
            return this.RessNavn;
        }
    }
    
    /// <summary>
    /// DomainContext for ReminderSetupDomainService
    /// </summary>
    public sealed partial class ReminderSetupDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the &lt;see cref="ReminderSetupDomainContext" /&gt; class
        /// </summary>
        public ReminderSetupDomainContext() : 
                this(new WebDomainClient<ReminderSetupDomainContext.IReminderSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Miscellaneous-ReminderSetupDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the &lt;see cref="ReminderSetupDomainContext" /&gt; class
        /// </summary>
        public ReminderSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ReminderSetupDomainContext.IReminderSetupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the &lt;see cref="ReminderSetupDomainContext" /&gt; class
        /// </summary>
        public ReminderSetupDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the &lt;see cref="EntitySet{TEntity}"/&gt; of <see cref="ReminderDescr"/> entities that can be
        /// loaded from this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ReminderDescr> ReminderDescrs {
            // GetEntitySet returns the set registered in the container's constructor; the
            // container itself comes from CreateEntityContainer.
            get {
                return base.EntityContainer.GetEntitySet<ReminderDescr>();
            }
        }
        
        /// <summary>
        /// Gets the &lt;see cref="EntitySet{TEntity}"/&gt; of <see cref="Reminder"/> entities that can be
        /// loaded from this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Reminder> Reminders {
            get {
                return base.EntityContainer.GetEntitySet<Reminder>();
            }
        }
        
        /// <summary>
        /// Gets the &lt;see cref="EntitySet{TEntity}"/&gt; of <see cref="Ress"/> entities that can be
        /// loaded from this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ReminderDescr"/> entities.
        /// </summary>
        public EntityQuery<ReminderDescr> GetReminderDescrQuery() {
            // With no arguments, ValidateMethod gets null parameters; the flags mark the query
            // free of side effects (false) and composable (true), so callers can add Where or
            // OrderBy clauses that go to the server.
            this.ValidateMethod("GetReminderDescrQuery", null);
            return base.CreateQuery<ReminderDescr>("GetReminderDescr", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Reminder"/> entities.
        /// </summary>
        public EntityQuery<Reminder> GetRemindersQuery() {
            // Same pattern as the ReminderDescr query; loading it fills the Reminders set, the
            // only set that can be edited and submitted.
            this.ValidateMethod("GetRemindersQuery", null);
            return base.CreateQuery<Reminder>("GetReminders", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public EntityQuery<Ress> GetUpdateResourceNameQuery(int resId) {
            // Dictionary keys must match the parameter names of the server operation, here
            // "resId".
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resId", resId);
            this.ValidateMethod("GetUpdateResourceNameQuery", parameters);
            // Not composable (false), so the query runs as given, filtered only by resId.
            return base.CreateQuery<Ress>("GetUpdateResourceName", parameters, false, false);
        }
        
        /// <summary>
        /// Callback overload: hasSideEffects is true, matching contract entries that lack WebGet;
        /// the callback runs when the operation finishes and gets userState back on the operation.
        /// </summary>
        public InvokeOperation<System.String> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The string result is not available on return; read Value from the operation after
            // completion.
            return base.InvokeOperation<System.String>("GetBasicSetting", typeof(System.String), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without callback: the base returns a non-generic InvokeOperation, cast to the
        /// string form; callers watch its Completed event or poll it.
        /// </summary>
        public InvokeOperation<System.String> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<System.String>)(base.InvokeOperation("GetBasicSetting", typeof(System.String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Fetches a message text by id; apart from the single messageID argument it follows the
        /// GetBasicSetting pattern.
        /// </summary>
        public InvokeOperation<System.String> GetMessageByID(int messageID, Action<InvokeOperation<System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<System.String>("GetMessageByID", typeof(System.String), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same call as the callback overload, passing null for callback and userState.
        /// </summary>
        public InvokeOperation<System.String> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<System.String>)(base.InvokeOperation("GetMessageByID", typeof(System.String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds lcid as a second named argument beside messageID; both keys must match the server
        /// operation's parameter names.
        /// </summary>
        public InvokeOperation<System.String> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<System.String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<System.String>("GetMessageByIDWithLcid", typeof(System.String), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Synchronous-looking only in shape: the returned operation still completes later.
        /// </summary>
        public InvokeOperation<System.String> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<System.String>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(System.String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer{TEntity}"/> for this context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the DomainContext base to obtain its container, giving each context
            // instance its own entity sets.
            return new ReminderSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service contract as defined by the backend DomainService
        /// </summary>
        [ServiceContract()]
        public interface IReminderSetupDomainServiceContract {
            
            /// <summary>
            /// Begin/End pair in the asynchronous pattern; the Action and ReplyAction strings must
            /// match the server's for the call to be routed.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ReminderSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ReminderSetupDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ReminderSetupDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End half returns the string that becomes the InvokeOperation's Value.
            /// </summary>
            System.String EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ReminderSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ReminderSetupDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ReminderSetupDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            System.String EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ReminderSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ReminderSetupDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ReminderSetupDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            System.String EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet makes queries go out as HTTP GET; the invoke operations above lack it.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ReminderSetupDomainService/GetReminderDescr", ReplyAction="http://tempuri.org/ReminderSetupDomainService/GetReminderDescrResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ReminderSetupDomainService/GetReminderDescrDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetReminderDescr(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the returned entities that the base merges into the matching
            /// EntitySet.
            /// </summary>
            QueryResult<ReminderDescr> EndGetReminderDescr(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ReminderSetupDomainService/GetReminders", ReplyAction="http://tempuri.org/ReminderSetupDomainService/GetRemindersResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ReminderSetupDomainService/GetRemindersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetReminders(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Reminder> EndGetReminders(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ReminderSetupDomainService/GetUpdateResourceName", ReplyAction="http://tempuri.org/ReminderSetupDomainService/GetUpdateResourceNameResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ReminderSetupDomainService/GetUpdateResourceNameDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetUpdateResourceName(int resId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<Ress> EndGetUpdateResourceName(System.IAsyncResult result);
            
            /// <summary>
            /// Used by the base SubmitChanges: the outgoing entries describe pending Reminder
            /// changes and the returned entries carry the server's outcome for each.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ReminderSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ReminderSetupDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ReminderSetupDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the <see cref="EntityContainer"/> for this <see cref="DomainContext"/>
        /// </summary>
        internal sealed class ReminderSetupDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers the only three sets this context has; a type not listed here has no set in
            /// the container.
            /// </summary>
            public ReminderSetupDomainContextEntityContainer() {
                // EntitySetOperations.All permits add, edit and remove on Reminders, so only these
                // changes reach SubmitChanges.
                this.CreateEntitySet<Reminder>(EntitySetOperations.All);
                // EntitySetOperations.None makes ReminderDescrs load-only; adds, edits and removes
                // are rejected.
                this.CreateEntitySet<ReminderDescr>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
            }
        }
    }
}
