/*
 * Defines the client-side data layer for a search sidebar: a self-referencing Ress entity and a
 * DomainContext that turns typed method calls into requests against a remote domain service. Query
 * methods build composable EntityQuery objects for JobInvoice and GeneralSearchTable. Such a query
 * only runs once it is passed to the context's Load, and its results land in the entity sets held
 * by the nested container. Invoke methods dispatch one operation at once and return an
 * InvokeOperation whose result arrives asynchronously. Every request goes through a
 * WebDomainClient typed by the nested contract interface, whose Begin/End pairs describe each
 * operation on the wire.
 */
namespace WorkBook.Server.Services.Topbar {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed class Ress : Entity {
        
        /// <summary>
        /// Backing fields for the Ress entity, one per member. The scalar ones are exchanged with
        /// the service as DataMembers, and with RoundtripOriginal their original values travel back
        /// with an update. _ress1 and _resses stay null until the matching navigation property is
        /// first read.
        /// </summary>
        private string _email;
        
        private int? _konIDprimaer;
        
        private int? _parentResId;
        
        private EntityRef<Ress> _ress1;
        
        private bool _ressAktiv;
        
        private EntityCollection<Ress> _resses;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        public string Email {
            get {
                return this._email;
            }
            // Setter pattern shared by the scalar members. An equal value is ignored, so assigning
            // the same e-mail again raises no events and does not mark the entity changed.
            // Otherwise RaiseDataMemberChanging runs before the store and RaiseDataMemberChanged
            // after it, so change tracking sees the state from before the field is overwritten.
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    // ValidateProperty checks the new value against the declared attributes, here
                    // StringLength 255, before it is stored.
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int? KonIDprimaer {
            get {
                return this._konIDprimaer;
            }
            set {
                // Nullable comparison: null against null counts as equal, so clearing an already
                // empty KonIDprimaer does nothing, while null against 5 counts as a change.
                if ((this._konIDprimaer != value)) {
                    this.RaiseDataMemberChanging("KonIDprimaer");
                    this.ValidateProperty("KonIDprimaer", value);
                    this._konIDprimaer = value;
                    this.RaiseDataMemberChanged("KonIDprimaer");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int? ParentResId {
            get {
                return this._parentResId;
            }
            set {
                // ParentResId is the foreign key of the Ress_Ress self-association. FilterRess1
                // matches it against another entity's RessID, and the Ress1 setter rewrites it
                // whenever the parent changes.
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        /// <summary>
        /// Parent end of the self-association: this entity's ParentResId is paired with the
        /// parent's RessID, and IsForeignKey marks this end as the one holding the key. It carries
        /// no DataMember, so only ParentResId is exchanged, not the parent object.
        /// </summary>
        [Association("Ress_Ress", "ParentResId", "RessID", IsForeignKey=true)]
        public Ress Ress1 {
            get {
                // The EntityRef is created on first access and finds the parent by running
                // FilterRess1 over loaded Ress entities. If none matches, Entity is null even when
                // ParentResId has a value.
                if ((this._ress1 == null)) {
                    this._ress1 = new EntityRef<Ress>(this, "Ress1", this.FilterRess1);
                }
                return this._ress1.Entity;
            }
            set {
                // Reading through the getter rather than the field makes sure the EntityRef exists
                // before _ress1 is used below.
                Ress previousValue = this.Ress1;
                if ((previousValue != value)) {
                    this.ValidateProperty("Ress1", value);
                    if ((previousValue != null)) {
                        // Clearing the reference before Remove matters. Remove calls DetachResses,
                        // which sets this.Ress1 = null; because the getter already returns null,
                        // that nested call sees no change and returns instead of recursing.
                        this._ress1.Entity = null;
                        previousValue.Resses.Remove(this);
                    }
                    if ((value != null)) {
                        // Keeps the key in step with the object: a parent whose RessID is 7 sets
                        // ParentResId to 7, and null sets it to null, each raising the usual
                        // ParentResId change events.
                        this.ParentResId = value.RessID;
                    }
                    else {
                        this.ParentResId = default(int?);
                    }
                    // Storing the new parent before Add follows the same rule. Add calls
                    // AttachResses, which sets this.Ress1 = value, and because the getter already
                    // returns value, that call does nothing.
                    this._ress1.Entity = value;
                    if ((value != null)) {
                        value.Resses.Add(this);
                    }
                    // Only PropertyChanged is raised here; the tracked data change is carried by
                    // the ParentResId write above.
                    this.RaisePropertyChanged("Ress1");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Child end of the same association: the children are the Ress entities whose ParentResId
        /// equals this RessID. There is no setter, so membership changes only through Add and
        /// Remove, which route into AttachResses and DetachResses.
        /// </summary>
        [Association("Ress_Ress", "RessID", "ParentResId")]
        public EntityCollection<Ress> Resses {
            get {
                if ((this._resses == null)) {
                    // Created lazily, with FilterResses to select loaded children and the
                    // attach/detach callbacks. Adding a child here therefore sets its Ress1 and,
                    // through that, its ParentResId.
                    this._resses = new EntityCollection<Ress>(this, "Resses", this.FilterResses, this.AttachResses, this.DetachResses);
                }
                return this._resses;
            }
        }
        
        /// <summary>
        /// RessID is the entity key, and GetIdentity returns it. Editable(false,
        /// AllowInitialValue=true) allows setting it only as an initial value, and
        /// DatabaseGenerated Identity means the database assigns it on insert.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // Unlike the other scalar setters, this one raises only PropertyChanged, with no
                // RaiseDataMemberChanging/RaiseDataMemberChanged pair around the assignment.
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// RessNavn is required and limited to 255 characters, both checked by ValidateProperty in
        /// the setter; ToString also returns this value.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        private bool FilterRess1(Ress entity) {
            // Parent filter: with ParentResId 7, the entity whose RessID is 7 matches. With
            // ParentResId null nothing matches, so a root entity has no parent.
            return ((entity.RessID == this.ParentResId) 
                        && (this.ParentResId != null));
        }
        
        private void AttachResses(Ress entity) {
            // Called by the Resses collection on Add. Assigning Ress1 runs the full setter, moving
            // the child out of any previous parent's collection and setting its ParentResId to
            // this RessID.
            entity.Ress1 = this;
        }
        
        private void DetachResses(Ress entity) {
            // Called by the Resses collection on Remove; clearing Ress1 also sets the child's
            // ParentResId to null.
            entity.Ress1 = null;
        }
        
        private bool FilterResses(Ress entity) {
            // Child filter, the mirror of FilterRess1. With RessID 7, a loaded entity whose
            // ParentResId is 7 belongs to Resses, and an entity with a null ParentResId never
            // does.
            return ((this.RessID == entity.ParentResId) 
                        && (entity.ParentResId != null));
        }
        
        /// <summary>
        /// Computes a value from the key properties of the 'Ress' entity.
        /// </summary>
        public override object GetIdentity() {
            // Identity is the key alone, boxed as an int, and is what the entity container uses to
            // match loaded instances with the same RessID.
            return this._ressID;
        }
        
        /// <summary>
        /// Returns a string representation for this instance of the 'Ress' entity.
        /// </summary>
        public override string ToString() {
            // Shows the name, and returns null while RessNavn is unset.
            return this.RessNavn;
        }
    }
    
    /// <summary>
    /// The 'SearchSidebarDomainContext' DomainContext.
    /// </summary>
    public sealed class SearchSidebarDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a SearchSidebarDomainContext instance.
        /// </summary>
        public SearchSidebarDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ISearchSidebarDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Topbar-SearchSidebarDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a SearchSidebarDomainContext instance.
        /// </summary>
        public SearchSidebarDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ISearchSidebarDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a SearchSidebarDomainContext instance.
        /// </summary>
        public SearchSidebarDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the 'JobInvoices' EntitySet.
        /// </summary>
        public EntitySet<JobInvoice> JobInvoices {
            get {
                // Comes from the container built in CreateEntityContainer and receives the results
                // of GetInvoiceIdQuery once loaded. Its entities cannot be added, edited or
                // removed on the client.
                return this.EntityContainer.GetEntitySet<JobInvoice>();
            }
        }
        
        /// <summary>
        /// Gets the 'GeneralSearchTables' EntitySet.
        /// </summary>
        public EntitySet<GeneralSearchTable> GeneralSearchTables {
            get {
                // Receives the results of GetSearchResultQuery once loaded, and is read-only on
                // the client in the same way as JobInvoices.
                return this.EntityContainer.GetEntitySet<GeneralSearchTable>();
            }
        }
        
        /// <summary>
        /// Creates a new EntityQuery{JobInvoice} query for the 'GetInvoiceId' query operation.
        /// </summary>
        public EntityQuery<JobInvoice> GetInvoiceIdQuery(string invoiceNumber) {
            // A query method only builds a request description; nothing is sent until the returned
            // EntityQuery is passed to Load. Parameter keys must match the names the server
            // operation declares.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceNumber", invoiceNumber);
            // ValidateMethod checks the arguments against the operation's declared rules before
            // the query object is built.
            this.ValidateMethod("GetInvoiceIdQuery", parameters);
            // The arguments are the operation name, the parameters, hasSideEffects false and
            // isComposable true. Because the query is composable, LINQ operators such as Where or
            // Take added by the caller are sent along and applied on the server.
            return base.CreateQuery<JobInvoice>("GetInvoiceId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery{GeneralSearchTable} query for the 'GetSearchResult' query operation.
        /// </summary>
        public EntityQuery<GeneralSearchTable> GetSearchResultQuery(int fieldId, string searchString) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // fieldId and searchString are forwarded as they are; this method does no trimming or
            // range checks of its own.
            parameters.Add("fieldId", fieldId);
            parameters.Add("searchString", searchString);
            this.ValidateMethod("GetSearchResultQuery", parameters);
            // Same shape as GetInvoiceIdQuery: no side effects, composable, and results loaded
            // into GeneralSearchTables.
            return base.CreateQuery<GeneralSearchTable>("GetSearchResult", parameters, false, true);
        }
        
        /// <summary>
        /// Async call to invoke the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Unlike queries, an invoke call is dispatched at once and returns an InvokeOperation
            // whose Value holds the server's reply after completion. The callback, if given, runs
            // on completion, and userState is passed through unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true for every invoke operation in this class, so each call is
            // treated as one that may change server state. The type argument, byte[], tells the
            // client how to read the reply.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Overload without a callback: it calls the non-generic InvokeOperation with null
            // callback and state, then casts the result. Completion is observed through the
            // returned operation's Completed event or its Value and HasError properties.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Async call to invoke the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Takes the same byte-array argument as ConvertTextBytesToUTF8, but reads the server's
            // reply as a string rather than bytes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Async call to invoke the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is sent to the server unchanged, and how it is used is decided there;
            // a server-side error surfaces on the returned operation.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Async call to invoke the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is added to the same nameOrNumber/throwException pair that GetBasicSetting
            // sends.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Async call to invoke the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Async call to invoke the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Same messageID argument as GetMessageByID, plus an lcid value sent as a plain int.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Async call to invoke the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Two integer arguments, resourceId and settingId, are both sent unchanged.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Calls the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the DomainContext's underlying <see cref="EntityContainer"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the DomainContext base to build the container, which decides which entity
            // sets the context can hold.
            return new SearchSidebarDomainContextEntityContainer();
        }
        
        /// <summary>
        /// SearchSidebarDomainContext entity container.
        /// </summary>
        internal sealed class SearchSidebarDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Sets exist only for GeneralSearchTable and JobInvoice. EntitySetOperations.None
            /// makes both read-only on the client, so adding, removing or editing their entities is
            /// not permitted, and SubmitChanges has nothing to send for them.
            /// </summary>
            public SearchSidebarDomainContextEntityContainer() {
                this.CreateEntitySet<GeneralSearchTable>(EntitySetOperations.None);
                this.CreateEntitySet<JobInvoice>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contract used by WebDomainClient to reach the domain service. Each operation is an
        /// asynchronous Begin/End pair, and every Begin method declares DomainServiceFault as its
        /// fault type, so server-side errors come back as that fault.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ISearchSidebarDomainServiceContract {
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchSidebarDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SearchSidebarDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SearchSidebarDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// An End method returns the reply once its Begin call completes; for invoke operations
            /// this is the bare value.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchSidebarDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SearchSidebarDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SearchSidebarDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchSidebarDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SearchSidebarDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SearchSidebarDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchSidebarDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SearchSidebarDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SearchSidebarDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Query operations carry WebGet, so they are issued as HTTP GET, while the invoke
            /// operations, which lack it, are not.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchSidebarDomainService/GetInvoiceId", ReplyAction="http://tempuri.org/SearchSidebarDomainService/GetInvoiceIdResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SearchSidebarDomainService/GetInvoiceIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetInvoiceId(string invoiceNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A query reply is a QueryResult wrapping the JobInvoice entities rather than a bare
            /// list; the context unpacks it into the JobInvoices set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Topbar.JobInvoice> EndGetInvoiceId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchSidebarDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SearchSidebarDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SearchSidebarDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchSidebarDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SearchSidebarDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SearchSidebarDomainService/GetMessageByIDWithLcidDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchSidebarDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SearchSidebarDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SearchSidebarDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchSidebarDomainService/GetSearchResult", ReplyAction="http://tempuri.org/SearchSidebarDomainService/GetSearchResultResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SearchSidebarDomainService/GetSearchResultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSearchResult(int fieldId, string searchString, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Reply for the search query: a QueryResult of GeneralSearchTable entities that Load
            /// places in GeneralSearchTables.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Topbar.GeneralSearchTable> EndGetSearchResult(System.IAsyncResult result);
        }
    }
}
