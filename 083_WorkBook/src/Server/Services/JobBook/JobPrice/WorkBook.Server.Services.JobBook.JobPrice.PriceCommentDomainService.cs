namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using WorkBook.Server.Services.JobBook.JobPrice;


    /// <summary>
    /// Context used to access operations exposed by the <see cref="PriceCommentDomainService"/> domain service.
    /// </summary>
    public sealed class PriceCommentDomainContext : DomainContext {

        /// Initializes a new instance of the <see cref="PriceCommentDomainContext"/> class.
        public PriceCommentDomainContext() : 
                this(new WebDomainClient<IPriceCommentDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobPrice-PriceCommentDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// Initializes a new instance of the <see cref="PriceCommentDomainContext"/> class.
        /// <param name="serviceUri">The service uri.</param>
        public PriceCommentDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPriceCommentDomainServiceContract>(serviceUri)) {
        }
        
        /// Initializes a new instance of the <see cref="PriceCommentDomainContext"/> class.
        /// <param name="domainClient">The domain client.</param>
        public PriceCommentDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        public EntitySet<JobPriceNote> JobPriceNotes {
            get {
                // The set is created by the container, so this property returns that same tracked
                // set on every call.
                return this.EntityContainer.GetEntitySet<JobPriceNote>();
            }
        }
        
        /// <param name="priceId">Input parameter.</param>
        public EntityQuery<JobPriceNote> GetJobPriceNotesQuery(int priceId) {
            // ValidateMethod checks the parameters on the client first. If it throws, no request
            // is sent.
            this.ValidateMethod("GetJobPriceNotesQuery", new Dictionary<string, object> {
                {
                    "priceId", priceId
                }});
            // The false/true arguments mark the query as free of side effects and composable. This
            // matches the WebGet attribute on BeginGetJobPriceNotes, so the query can be sent as
            // an HTTP GET and the caller can add filtering or sorting before it is loaded.
            return base.CreateQuery<JobPriceNote>("GetJobPriceNotes", new Dictionary<string, object> {
                {
                    "priceId", priceId
                }}, false, true);
        }
        
        /// <param name="data">Input parameter.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object> {
                {
                    "data", data
                }});
            // Passing true marks the invoke as having side effects, so it is not sent as a GET.
            // The callback and userState are only used when the operation completes.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object> {
                        {
                            "data", data
                        }}, true, callback, userState);
        }
        
        /// <param name="data">Input parameter.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object> {
                {
                    "data", data
                }});
            // This overload has no callback, so the caller must watch the returned operation's
            // Completed event or status to obtain the converted bytes or any error.
            return InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object> {
                {
                    "data", data
                }}, true, null, null);
        }

        /// <param name="data">Input parameter.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object> {
                {
                    "data", data
                }});
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object> {
                        {
                            "data", data
                        }}, true, callback, userState);
        }
        
        /// <param name="data">Input parameter.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object> {
                {
                    "data", data
                }});
            // This overload has no callback, so the caller must watch the returned operation's
            // Completed event or status for the result.
            return InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object> {
                {
                    "data", data
                }}, true, null, null);
        }

        /// <param name="nameOrNumber">Input parameter.</param>
        /// <param name="throwException">Input parameter.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object> {
                {
                    "nameOrNumber", nameOrNumber
                },
                {
                    "throwException", throwException
                }});
            // The throwException flag is passed straight through to the server. The client does
            // not interpret it, and failures arrive as the operation's error either way.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), new Dictionary<string, object> {
                        {
                            "nameOrNumber", nameOrNumber
                        },
                        {
                            "throwException", throwException
                        }}, true, callback, userState);
        }
        
        /// <param name="nameOrNumber">Input parameter.</param>
        /// <param name="throwException">Input parameter.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object> {
                {
                    "nameOrNumber", nameOrNumber
                },
                {
                    "throwException", throwException
                }});
            // This overload has no callback, so the caller must read the result from the returned
            // operation once it completes.
            return InvokeOperation<string>("GetBasicSetting", typeof(string), new Dictionary<string, object> {
                {
                    "nameOrNumber", nameOrNumber
                },
                {
                    "throwException", throwException
                }}, true, null, null);
        }

        /// <param name="compId">Input parameter.</param>
        /// <param name="nameOrNumber">Input parameter.</param>
        /// <param name="throwException">Input parameter.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object> {
                {
                    "compId", compId
                },
                {
                    "nameOrNumber", nameOrNumber
                },
                {
                    "throwException", throwException
                }});
            // Parameter names in the dictionary must match the server operation's parameter names
            // exactly, because the values are bound by name.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), new Dictionary<string, object> {
                        {
                            "compId", compId
                        },
                        {
                            "nameOrNumber", nameOrNumber
                        },
                        {
                            "throwException", throwException
                        }}, true, callback, userState);
        }
        
        /// <param name="compId">Input parameter.</param>
        /// <param name="nameOrNumber">Input parameter.</param>
        /// <param name="throwException">Input parameter.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object> {
                {
                    "compId", compId
                },
                {
                    "nameOrNumber", nameOrNumber
                },
                {
                    "throwException", throwException
                }});
            return InvokeOperation<string>("GetCompanySetting", typeof(string), new Dictionary<string, object> {
                {
                    "compId", compId
                },
                {
                    "nameOrNumber", nameOrNumber
                },
                {
                    "throwException", throwException
                }}, true, null, null);
        }

        /// <param name="messageID">Input parameter.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object> {
                {
                    "messageID", messageID
                }});
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), new Dictionary<string, object> {
                        {
                            "messageID", messageID
                        }}, true, callback, userState);
        }
        
        /// <param name="messageID">Input parameter.</param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object> {
                {
                    "messageID", messageID
                }});
            return InvokeOperation<string>("GetMessageByID", typeof(string), new Dictionary<string, object> {
                {
                    "messageID", messageID
                }}, true, null, null);
        }

        /// <param name="messageID">Input parameter.</param>
        /// <param name="lcid">Input parameter.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object> {
                {
                    "messageID", messageID
                },
                {
                    "lcid", lcid
                }});
            // lcid is passed as a plain int. The client does no range or culture check on it.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object> {
                        {
                            "messageID", messageID
                        },
                        {
                            "lcid", lcid
                        }}, true, callback, userState);
        }
        
        /// <param name="messageID">Input parameter.</param>
        /// <param name="lcid">Input parameter.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object> {
                {
                    "messageID", messageID
                },
                {
                    "lcid", lcid
                }});
            return InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object> {
                {
                    "messageID", messageID
                },
                {
                    "lcid", lcid
                }}, true, null, null);
        }

        /// <param name="resourceId">Input parameter.</param>
        /// <param name="settingId">Input parameter.</param>
        /// <param name="callback">Callback method to execute when the operation has completed.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object> {
                {
                    "resourceId", resourceId
                },
                {
                    "settingId", settingId
                }});
            // Both ids are sent as plain ints. The client does no range check, so zero or negative
            // values reach the server as given.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), new Dictionary<string, object> {
                        {
                            "resourceId", resourceId
                        },
                        {
                            "settingId", settingId
                        }}, true, callback, userState);
        }
        
        /// <param name="resourceId">Input parameter.</param>
        /// <param name="settingId">Input parameter.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object> {
                {
                    "resourceId", resourceId
                },
                {
                    "settingId", settingId
                }});
            return InvokeOperation<string>("GetResourceSetting", typeof(string), new Dictionary<string, object> {
                {
                    "resourceId", resourceId
                },
                {
                    "settingId", settingId
                }}, true, null, null);
        }
        
        /// <summary>Creates a new instance of the EntityContainer that is used by the client context to map to the server.</summary>
        protected override EntityContainer CreateEntityContainer() {
            // Only JobPriceNote gets an entity set. The other entity types in this namespace have
            // no set in this context, so they cannot be loaded or attached through it.
            return new PriceCommentDomainContextEntityContainer();
        }
        
        /// <summary>Defines the EntityContainer that is used by the client context to map to the server.</summary>
        internal sealed class PriceCommentDomainContextEntityContainer : EntityContainer {
            
            public PriceCommentDomainContextEntityContainer() {
                // Add, Edit and Remove are all enabled, so JobPriceNote changes can be submitted
                // through SubmitChanges. Omitting a flag would make the matching change throw on
                // the client.
                this.CreateEntitySet<JobPriceNote>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
        
        /// <summary>Realizes the service endpoint for PriceCommentDomainService.</summary>
        [ServiceContract()]
        public interface IPriceCommentDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings must match those of the server endpoint exactly.
            /// Otherwise the call fails to dispatch even though the method names agree.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/PriceCommentDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PriceCommentDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/PriceCommentDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/PriceCommentDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PriceCommentDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/PriceCommentDomainService/ConvertTextBytesToUTF8StringDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/PriceCommentDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PriceCommentDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/PriceCommentDomainService/GetBasicSettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/PriceCommentDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PriceCommentDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/PriceCommentDomainService/GetCompanySettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query be issued as an HTTP GET. That is consistent only because the
            /// query is declared free of side effects.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/PriceCommentDomainService/GetJobPriceNotes", ReplyAction="http://tempuri.org/PriceCommentDomainService/GetJobPriceNotesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/PriceCommentDomainService/GetJobPriceNotesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetJobPriceNotes(int priceId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobPriceNote> EndGetJobPriceNotes(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/PriceCommentDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PriceCommentDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/PriceCommentDomainService/GetMessageByIDDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/PriceCommentDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PriceCommentDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/PriceCommentDomainService/GetMessageByIDWithLcidDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/PriceCommentDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PriceCommentDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/PriceCommentDomainService/GetResourceSettingDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries every pending add, edit and remove in one change set. The
            /// returned entries carry server-generated values and errors back to the tracked
            /// entities.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/PriceCommentDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PriceCommentDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/PriceCommentDomainService/SubmitChangesDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class PriceEstimateShowAllDebitor : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PriceEstimateShowAllDebitor()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AccountDescription' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(308)]
        public string AccountDescription
        {
            get
            {
                return this._accountDescription;
            }
            set
            {
                // The equality guard skips every hook and event when the same value is assigned
                // again, so an unchanged write neither marks the entity modified nor re-runs
                // validation.
                if ((this._accountDescription != value))
                {
                    this.OnAccountDescriptionChanging(value);
                    // RaiseDataMemberChanging comes before validation and assignment so the entity
                    // can capture the original value. Because of RoundtripOriginal, that original
                    // is sent back with a submit for the ConcurrencyCheck comparison.
                    this.RaiseDataMemberChanging("AccountDescription");
                    // Validation runs against the incoming value before the field is written.
                    // Required forbids null, and StringLength limits the value to 308 characters.
                    this.ValidateProperty("AccountDescription", value);
                    this._accountDescription = value;
                    this.RaiseDataMemberChanged("AccountDescription");
                    this.OnAccountDescriptionChanged();
                }
            }
        }
        private string _accountDescription;
        
        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // Key members raise only RaisePropertyChanged, not the data-member change pair, so
                // a key assignment is not recorded as an edit. Editable(false,
                // AllowInitialValue=true) permits setting it before the entity is tracked, but not
                // changing it afterwards.
                if ((this._arpAccId != value))
                {
                    this.OnArpAccIdChanging(value);
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        private int _arpAccId;
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        private int _jobId;

        /// This method is invoked from the setter of the <see cref="AccountDescription"/> property.
        partial void OnAccountDescriptionChanging(string value);
        
        /// This method is invoked from the setter of the <see cref="AccountDescription"/> property.
        partial void OnAccountDescriptionChanged();

        /// This method is invoked from the setter of the <see cref="ArpAccId"/> property.
        partial void OnArpAccIdChanging(int value);
        
        /// This method is invoked from the setter of the <see cref="ArpAccId"/> property.
        partial void OnArpAccIdChanged();

        /// This method is invoked from the setter of the <see cref="JobId"/> property.
        partial void OnJobIdChanging(int value);
        
        /// This method is invoked from the setter of the <see cref="JobId"/> property.
        partial void OnJobIdChanged();

        /// <summary>
        /// Returns the value of the identity.
        /// </summary>
        /// <returns>The identity.</returns>
        public override object GetIdentity()
        {
            // Identity is ArpAccId alone, matching the single Key member. Two rows that differ
            // only in JobId share one identity, so an entity set would treat them as the same
            // entity.
            return this._arpAccId;
        }

        /// <summary>
        /// Returns the string that represents the current object.
        /// </summary>
        public override string ToString()
        {
            // The cast to object does not guard against null, so this throws
            // NullReferenceException whenever AccountDescription is unset, for example on a newly
            // constructed instance.
            return ((object)(this.AccountDescription)).ToString();
        }
    }
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class PriceEstimateShowDebitorsOnActualJob : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PriceEstimateShowDebitorsOnActualJob()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AccountDescription' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(308)]
        public string AccountDescription
        {
            get
            {
                return this._accountDescription;
            }
            set
            {
                if ((this._accountDescription != value))
                {
                    this.OnAccountDescriptionChanging(value);
                    this.RaiseDataMemberChanging("AccountDescription");
                    this.ValidateProperty("AccountDescription", value);
                    this._accountDescription = value;
                    this.RaiseDataMemberChanged("AccountDescription");
                    this.OnAccountDescriptionChanged();
                }
            }
        }
        private string _accountDescription;
        
        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // Key members raise only RaisePropertyChanged, not the data-member change pair, so
                // a key assignment is not recorded as an edit. Editable(false,
                // AllowInitialValue=true) permits setting it before the entity is tracked, but not
                // changing it afterwards.
                if ((this._arpAccId != value))
                {
                    this.OnArpAccIdChanging(value);
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaisePropertyChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        private int _arpAccId;
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        private int _jobId;

        /// This method is invoked from the setter of the <see cref="AccountDescription"/> property.
        partial void OnAccountDescriptionChanging(string value);
        
        /// This method is invoked from the setter of the <see cref="AccountDescription"/> property.
        partial void OnAccountDescriptionChanged();

        /// This method is invoked from the setter of the <see cref="ArpAccId"/> property.
        partial void OnArpAccIdChanging(int value);
        
        /// This method is invoked from the setter of the <see cref="ArpAccId"/> property.
        partial void OnArpAccIdChanged();

        /// This method is invoked from the setter of the <see cref="JobId"/> property.
        partial void OnJobIdChanging(int value);
        
        /// This method is invoked from the setter of the <see cref="JobId"/> property.
        partial void OnJobIdChanged();

        /// <summary>
        /// Returns the value of the identity.
        /// </summary>
        /// <returns>The identity.</returns>
        public override object GetIdentity()
        {
            // Identity is ArpAccId alone, matching the single Key member. Two rows that differ
            // only in JobId share one identity, so an entity set would treat them as the same
            // entity.
            return this._arpAccId;
        }

        /// <summary>
        /// Returns the string that represents the current object.
        /// </summary>
        public override string ToString()
        {
            // The cast to object does not guard against null, so this throws
            // NullReferenceException whenever AccountDescription is unset, for example on a newly
            // constructed instance.
            return ((object)(this.AccountDescription)).ToString();
        }
    }
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class RepLayout : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public RepLayout()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Nullable comparison: null to null counts as equal and skips the update, while
                // null to any value counts as a change.
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        private System.Nullable<int> _compId;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<bool> IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // Nullable comparison: null, false and true are three distinct states, and moving
                // between any two of them counts as a change.
                if ((this._isActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private System.Nullable<bool> _isActive;
        
        /// <summary>
        /// Gets or sets the 'LayoutId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int LayoutId
        {
            get
            {
                return this._layoutId;
            }
            set
            {
                // Key members raise only RaisePropertyChanged, not the data-member change pair, so
                // a key assignment is not recorded as an edit. Editable(false,
                // AllowInitialValue=true) permits setting it before the entity is tracked, but not
                // changing it afterwards.
                if ((this._layoutId != value))
                {
                    this.OnLayoutIdChanging(value);
                    this.ValidateProperty("LayoutId", value);
                    this._layoutId = value;
                    this.RaisePropertyChanged("LayoutId");
                    this.OnLayoutIdChanged();
                }
            }
        }
        private int _layoutId;
        
        /// <summary>
        /// Gets or sets the 'LayoutName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string LayoutName
        {
            get
            {
                return this._layoutName;
            }
            set
            {
                if ((this._layoutName != value))
                {
                    this.OnLayoutNameChanging(value);
                    this.RaiseDataMemberChanging("LayoutName");
                    // Required forbids null, and StringLength limits the value to 255 characters.
                    // Both are checked here, before the field is written.
                    this.ValidateProperty("LayoutName", value);
                    this._layoutName = value;
                    this.RaiseDataMemberChanged("LayoutName");
                    this.OnLayoutNameChanged();
                }
            }
        }
        private string _layoutName;
        
        /// <summary>
        /// Gets or sets the 'RepId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RepId
        {
            get
            {
                return this._repId;
            }
            set
            {
                if ((this._repId != value))
                {
                    this.OnRepIdChanging(value);
                    this.RaiseDataMemberChanging("RepId");
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaiseDataMemberChanged("RepId");
                    this.OnRepIdChanged();
                }
            }
        }
        private int _repId;

        /// This method is invoked from the setter of the <see cref="CompId"/> property.
        partial void OnCompIdChanging(global::System.Nullable<int> value);
        
        /// This method is invoked from the setter of the <see cref="CompId"/> property.
        partial void OnCompIdChanged();

        /// This method is invoked from the setter of the <see cref="IsActive"/> property.
        partial void OnIsActiveChanging(global::System.Nullable<bool> value);
        
        /// This method is invoked from the setter of the <see cref="IsActive"/> property.
        partial void OnIsActiveChanged();

        /// This method is invoked from the setter of the <see cref="LayoutId"/> property.
        partial void OnLayoutIdChanging(int value);
        
        /// This method is invoked from the setter of the <see cref="LayoutId"/> property.
        partial void OnLayoutIdChanged();

        /// This method is invoked from the setter of the <see cref="LayoutName"/> property.
        partial void OnLayoutNameChanging(string value);
        
        /// This method is invoked from the setter of the <see cref="LayoutName"/> property.
        partial void OnLayoutNameChanged();

        /// This method is invoked from the setter of the <see cref="RepId"/> property.
        partial void OnRepIdChanging(int value);
        
        /// This method is invoked from the setter of the <see cref="RepId"/> property.
        partial void OnRepIdChanged();

        /// <summary>
        /// Returns the value of the identity.
        /// </summary>
        /// <returns>The identity.</returns>
        public override object GetIdentity()
        {
            // Identity is LayoutId, the Key member. It must stay in step with the KeyAttribute, or
            // cached instances will be matched to the wrong server rows.
            return this._layoutId;
        }

        /// <summary>
        /// Returns the string that represents the current object.
        /// </summary>
        public override string ToString()
        {
            // Returns LayoutName as it stands, so this is null while the name is unset.
            return this.LayoutName;
        }
    }
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class RepWatermark : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public RepWatermark()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Key members raise only RaisePropertyChanged, not the data-member change pair.
                // The value is database-generated, so client-side assignments are placeholders
                // that the server replaces on insert.
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        private int _recId;
        
        /// <summary>
        /// Gets or sets the 'WatermarkName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        public string WatermarkName
        {
            get
            {
                return this._watermarkName;
            }
            set
            {
                if ((this._watermarkName != value))
                {
                    this.OnWatermarkNameChanging(value);
                    this.RaiseDataMemberChanging("WatermarkName");
                    // Required forbids null, and StringLength limits the value to 128 characters.
                    // Both are checked here, before the field is written.
                    this.ValidateProperty("WatermarkName", value);
                    this._watermarkName = value;
                    this.RaiseDataMemberChanged("WatermarkName");
                    this.OnWatermarkNameChanged();
                }
            }
        }
        private string _watermarkName;

        /// This method is invoked from the setter of the <see cref="RecId"/> property.
        partial void OnRecIdChanging(int value);
        
        /// This method is invoked from the setter of the <see cref="RecId"/> property.
        partial void OnRecIdChanged();

        /// This method is invoked from the setter of the <see cref="WatermarkName"/> property.
        partial void OnWatermarkNameChanging(string value);
        
        /// This method is invoked from the setter of the <see cref="WatermarkName"/> property.
        partial void OnWatermarkNameChanged();

        /// <summary>
        /// Returns the value of the identity.
        /// </summary>
        /// <returns>The identity.</returns>
        public override object GetIdentity()
        {
            // Identity is RecId, the Key member. Because the database generates it, new watermarks
            // carry a placeholder identity until a submit returns the stored value.
            return this._recId;
        }

        /// <summary>
        /// Returns the string that represents the current object.
        /// </summary>
        public override string ToString()
        {
            // Returns WatermarkName as it stands, so this is null while the name is unset.
            return this.WatermarkName;
        }
    }
}
