#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.NotificationMailSetup {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.NotificationMailSetup")]
    public sealed class NotificationMailText : Entity {
        
        private string _bodyHtml;
        
        private int _lcid;
        
        private int _notificationMailTextId;

        private int _referenceType;

        private string _subjectText;
        
        /// <summary>
        /// Identity key from the database. AllowInitialValue lets the value be set once before the
        /// entity is attached. After that it is read-only, and the server fills it on insert.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int NotificationMailTextId {
            get {
                return this._notificationMailTextId;
            }
            set {
                if ((this._notificationMailTextId != value)) {
                    // Runs DataAnnotations validation before the field is stored. An invalid value
                    // throws here and leaves the old key in place.
                    this.ValidateProperty("NotificationMailTextId", value);
                    this._notificationMailTextId = value;
                    // The key setter raises a plain property change rather than the data member
                    // changing pair, so the key itself is not recorded as a tracked edit.
                    this.RaisePropertyChanged("NotificationMailTextId");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal and ConcurrencyCheck send the value as first loaded along with the new
        /// one. A server update can then detect that another user changed the row since it was
        /// read.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string BodyHtml {
            get {
                return this._bodyHtml;
            }
            set {
                if ((this._bodyHtml != value)) {
                    // Changing is raised before the new value is stored, so the entity can capture
                    // the original value for the concurrency check and mark itself modified.
                    this.RaiseDataMemberChanging("BodyHtml");
                    this.ValidateProperty("BodyHtml", value);
                    this._bodyHtml = value;
                    this.RaiseDataMemberChanged("BodyHtml");
                }
            }
        }
        
        /// <summary>
        /// Language of this text as an LCID. With ReferenceType, it picks which notification and
        /// language the subject and body belong to.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Kind of notification this text is for. Values are integers whose meaning is set by the
        /// server.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int ReferenceType {
            get {
                return this._referenceType;
            }
            set {
                if ((this._referenceType != value)) {
                    this.RaiseDataMemberChanging("ReferenceType");
                    this.ValidateProperty("ReferenceType", value);
                    this._referenceType = value;
                    this.RaiseDataMemberChanged("ReferenceType");
                }
            }
        }
        
        [DataMemberAttribute()]
        [StringLengthAttribute(500)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string SubjectText {
            get {
                return this._subjectText;
            }
            set {
                if ((this._subjectText != value)) {
                    this.RaiseDataMemberChanging("SubjectText");
                    // ValidateProperty throws on a subject over 500 characters. In that case the
                    // old text stays, and no changed event is raised.
                    this.ValidateProperty("SubjectText", value);
                    this._subjectText = value;
                    this.RaiseDataMemberChanged("SubjectText");
                }
            }
        }
        
        [Display(AutoGenerateField=false)]
        public bool IsSaveNotificationMailTextExInvoked {
            get {
                // IsActionInvoked is true only between calling SaveNotificationMailTextEx on this
                // entity and the next submit or reject. The action name must match exactly the
                // string passed to InvokeAction and UpdateActionState.
                return this.IsActionInvoked("SaveNotificationMailTextEx");
            }
        }
        
        [Display(AutoGenerateField=false)]
        public bool CanSaveNotificationMailTextEx {
            // Reports whether the custom update can be scheduled now. RIA Services refuses a
            // second invocation on the same entity before submit, and an entity state that does
            // not allow it also makes this false.
            get {
                return this.CanInvokeAction("SaveNotificationMailTextEx");
            }
        }
        
        public override object GetIdentity() {
            // Identity is the key alone. Two unsaved entities both holding the default key 0 share
            // an identity, so only the key assigned by the store tells new rows apart once they
            // are loaded back.
            return this._notificationMailTextId;
        }
        
        /// <summary>
        /// Invokes the SaveNotificationMailTextEx operation.
        /// </summary>
        public void SaveNotificationMailTextEx() {
            // This only marks the entity. The server operation runs when SubmitChanges is called,
            // not now. Calling this twice before submitting throws because an entity can carry
            // only one pending custom update.
            this.InvokeAction("SaveNotificationMailTextEx");
        }
        
        protected override void OnActionStateChanged() {
            // Raises change notifications for CanSaveNotificationMailTextEx and
            // IsSaveNotificationMailTextExInvoked whenever entity state changes. The property
            // names given here must match those two properties or bound commands will not refresh.
            this.UpdateActionState("SaveNotificationMailTextEx", "CanSaveNotificationMailTextEx", "IsSaveNotificationMailTextExInvoked");
        }
    }
    
    /// <summary>
    /// DomainContext wrapper for the NotificationMailSetupDomainService domain service.
    /// </summary>
    public sealed class NotificationMailSetupDomainContext : DomainContext {
        
        /// <summary>
        /// The relative address resolves against the hosting page's base address. The .svc name
        /// must match the server service's hyphenated full name, or every call fails.
        /// </summary>
        public NotificationMailSetupDomainContext() : 
                this(new WebDomainClient<INotificationMailSetupDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-NotificationMailSetup-NotificationMailSetupDomain" +
                            "Service.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// For hosting the service somewhere other than the default relative path.
        /// </summary>
        public NotificationMailSetupDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<INotificationMailSetupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Lets tests or other hosts supply any DomainClient, for example one with a different
        /// binding.
        /// </summary>
        public NotificationMailSetupDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        public EntitySet<Lang> Langs {
            get {
                return base.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        public EntitySet<NotificationMailText> NotificationMailTexts {
            get {
                return base.EntityContainer.GetEntitySet<NotificationMailText>();
            }
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;Lang&gt; to invoke the GetActiveLanguage query.
        /// </summary>
        /// <returns>EntityQuery&lt;Lang&gt; to invoke the GetActiveLanguage query.</returns>
        public EntityQuery<Lang> GetActiveLanguageQuery() {
            this.ValidateMethod("GetActiveLanguageQuery", null);
            // The last two arguments mark this as a non-side-effecting query that is composable,
            // so it can go out as a GET. That matches the WebGet on its contract method.
            return base.CreateQuery<Lang>("GetActiveLanguage", null, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityQuery&lt;NotificationMailText&gt; to invoke the GetNotificationMailText query.
        /// </summary>
        /// <returns>EntityQuery&lt;NotificationMailText&gt; to invoke the GetNotificationMailText query.</returns>
        public EntityQuery<NotificationMailText> GetNotificationMailTextQuery() {
            this.ValidateMethod("GetNotificationMailTextQuery", null);
            // Loads all notification texts the server returns into NotificationMailTexts.
            // Filtering by LCID or ReferenceType has to be composed on this query or done after
            // loading.
            return base.CreateQuery<NotificationMailText>("GetNotificationMailText", null, false, true);
        }

        /// <summary>
        /// Calls the SaveNotificationMailTextEx operation.
        /// </summary>
        public void SaveNotificationMailTextEx(NotificationMailText entity) {
            // Forwards to the entity. Like the entity method, this schedules the operation and
            // sends nothing until SubmitChanges. The entity must be attached to this context's
            // NotificationMailTexts set.
            entity.SaveNotificationMailTextEx();
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{Byte}"/> to invoke the ConvertTextBytesToUTF8 method.
        /// </summary>
        /// <param name="data">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Parameter names are matched by name to the server method, so they must stay spelled
            // as in the contract. ValidateMethod checks them against the method's validation
            // attributes before anything is sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the call as having side effects, so it is sent as a POST.
            // The byte array travels in the message body, and a large array enlarges the request
            // accordingly.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{Byte}"/> to invoke the ConvertTextBytesToUTF8 method.
        /// </summary>
        /// <param name="data">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Same call without a callback. The caller must watch Completed or HasError on the
            // returned operation. Errors not marked handled are rethrown on completion.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the ConvertTextBytesToUTF8String method.
        /// </summary>
        /// <param name="data">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Returns the decoded text as a string instead of bytes. The encoding of the input
            // bytes is decided on the server.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the ConvertTextBytesToUTF8String method.
        /// </summary>
        /// <param name="data">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the GetBasicSetting method.
        /// </summary>
        /// <param name="nameOrNumber">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="throwException">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through to the server. Whether a missing setting faults the
            // call or returns an empty result is decided there.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the GetBasicSetting method.
        /// </summary>
        /// <param name="nameOrNumber">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="throwException">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the GetCompanySetting method.
        /// </summary>
        /// <param name="compId">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="nameOrNumber">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="throwException">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId selects the company whose setting is read. nameOrNumber is sent as given, and
            // the server treats it as either a name or a number.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the GetCompanySetting method.
        /// </summary>
        /// <param name="compId">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="nameOrNumber">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="throwException">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the GetMessageByID method.
        /// </summary>
        /// <param name="messageID">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the GetMessageByID method.
        /// </summary>
        /// <param name="messageID">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the GetMessageByIDWithLcid method.
        /// </summary>
        /// <param name="messageID">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="lcid">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Like GetMessageByID but for an explicit language, so a text can be fetched for an
            // LCID other than the current one.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the GetMessageByIDWithLcid method.
        /// </summary>
        /// <param name="messageID">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="lcid">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the GetResourceSetting method.
        /// </summary>
        /// <param name="resourceId">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="settingId">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both ids are sent unchanged. Interpretation is left to the server.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{String}"/> to invoke the GetResourceSetting method.
        /// </summary>
        /// <param name="resourceId">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <param name="settingId">The value to supply for the corresponding parameter of the method being invoked.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> to invoke the NotificationMailTextInitialize method.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation NotificationMailTextInitialize(Action<InvokeOperation> callback, object userState) {
            this.ValidateMethod("NotificationMailTextInitialize", null);
            // Has no return value. The server seeds the default texts. Reload
            // NotificationMailTexts after it completes, because nothing already in the entity set
            // is refreshed by this call.
            return this.InvokeOperation("NotificationMailTextInitialize", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> to invoke the NotificationMailTextInitialize method.
        /// </summary>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation NotificationMailTextInitialize() {
            this.ValidateMethod("NotificationMailTextInitialize", null);
            // Fire-and-forget overload. Check HasError on the returned operation, because a
            // failure is otherwise rethrown when the operation completes.
            return this.InvokeOperation("NotificationMailTextInitialize", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="DomainContext.EntityContainer"/> type for this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new instance of the EntityContainer type for this DomainContext.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Called by the base class once, when the container is first needed. The container
            // decides which entity types this context can hold and what edits they allow.
            return new NotificationMailSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service contract corresponding to the methods exposed by the NotificationMailSetupDomainService domain service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface INotificationMailSetupDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings must equal the server's operation actions
            /// exactly. Any difference makes the call fail with an action mismatch instead of
            /// reaching the method.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationMailSetupDomainService/ConvertTextBytesToUTF8Domain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationMailSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/NotificationMailSetupDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationMailSetupDomainService/ConvertTextBytesToUTF8StringDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationMailSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/NotificationMailSetupDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationMailSetupDomainService/GetActiveLanguageDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationMailSetupDomainService/GetActiveLanguage", ReplyAction="http://tempuri.org/NotificationMailSetupDomainService/GetActiveLanguageResponse")]
            System.IAsyncResult BeginGetActiveLanguage(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Lang> EndGetActiveLanguage(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationMailSetupDomainService/GetBasicSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationMailSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/NotificationMailSetupDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationMailSetupDomainService/GetCompanySettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationMailSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/NotificationMailSetupDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationMailSetupDomainService/GetMessageByIDDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationMailSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/NotificationMailSetupDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationMailSetupDomainService/GetMessageByIDWithLcidDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationMailSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/NotificationMailSetupDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationMailSetupDomainService/GetNotificationMailTextDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationMailSetupDomainService/GetNotificationMailText", ReplyAction="http://tempuri.org/NotificationMailSetupDomainService/GetNotificationMailTextRes" +
                "ponse")]
            System.IAsyncResult BeginGetNotificationMailText(System.AsyncCallback callback, object asyncState);
            
            QueryResult<NotificationMailText> EndGetNotificationMailText(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationMailSetupDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationMailSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/NotificationMailSetupDomainService/GetResourceSettingR" +
                "esponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationMailSetupDomainService/NotificationMailTextIniti" +
                "alizeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationMailSetupDomainService/NotificationMailTextInitialize" +
                    "", ReplyAction="http://tempuri.org/NotificationMailSetupDomainService/NotificationMailTextInitializ" +
                    "eResponse")]
            System.IAsyncResult BeginNotificationMailTextInitialize(System.AsyncCallback callback, object asyncState);
            
            void EndNotificationMailTextInitialize(System.IAsyncResult result);
            
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationMailSetupDomainService/SubmitChangesDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationMailSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/NotificationMailSetupDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the EntityContainer for the NotificationMailSetupDomainService domain service.
        /// </summary>
        internal sealed class NotificationMailSetupDomainContextEntityContainer : EntityContainer {
            
            public NotificationMailSetupDomainContextEntityContainer() {
                // Lang still needs an entity set here because GetActiveLanguage results are loaded
                // into it. Without it, loading that query would fail when the results are
                // attached.
                this.CreateEntitySet<Lang>(EntitySetOperations.None);
                // Only NotificationMailText accepts local add, edit and remove. Lang is created
                // with no operations, so adding, changing or deleting a Lang on the client throws,
                // and language rows can only arrive through GetActiveLanguageQuery.
                this.CreateEntitySet<NotificationMailText>(EntitySetOperations.Add | EntitySetOperations.Edit| EntitySetOperations.Remove);
            }
        }
    }
}
#pragma warning restore 1591
