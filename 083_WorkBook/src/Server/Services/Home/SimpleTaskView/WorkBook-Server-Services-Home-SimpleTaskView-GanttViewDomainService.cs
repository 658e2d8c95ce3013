/*
 * Client-side data access for a Gantt task view, built on WCF RIA Services. The Cust and Job
 * entity classes keep their data in private fields. Every property change goes through the Entity
 * base for change tracking and attribute validation, and their association properties keep both
 * ends of a link and the foreign key in step. GanttViewDomainContext talks to a relative .svc
 * endpoint through a WebDomainClient, with two kinds of call. GetScheduleGanttJobTaskQuery builds
 * a query that a caller passes to Load, and the results land in the ScheduleGanttJobTasks set.
 * Each invoke method packs its arguments into a named dictionary, validates them, and starts an
 * asynchronous call whose result arrives through the returned InvokeOperation or the optional
 * callback.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'Cust' entity class.
    /// </summary>
    /// <remarks>
    /// Kunde tabel
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskVi" +
        "ew")]
    public sealed class Cust : Entity {
        
        /// <summary>
        /// Backing field for the key of Cust; GetIdentity returns it as is. It stays 0 until set,
        /// and the RessProjekter setter also overwrites it.
        /// </summary>
        private int _custId;
        
        /// <summary>
        /// Backing field for CustName; it is null until assigned, although the property carries
        /// RequiredAttribute.
        /// </summary>
        private string _custName;
        
        /// <summary>
        /// Stays null until the RessProjekter getter first runs, which creates the EntityRef on
        /// demand.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Cust"/> class.
        /// </summary>
        public Cust() {
        }
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustId {
            // Plain read of the field with no validation or events; only the setter takes part in
            // change tracking.
            get {
                return this._custId;
            }
            set {
                // The equality guard means reassigning the current value raises no change events
                // and runs no validation.
                if ((this._custId != value)) {
                    // Changing is raised before the value is validated and stored, and Changed is
                    // raised after. If ValidateProperty throws, the field keeps its old value and
                    // Changed is never raised.
                    this.RaiseDataMemberChanging("CustId");
                    // Validation here runs against this property's attributes. CustId is also a
                    // concurrency-checked, round-tripped key, so its original value goes back to
                    // the server with updates.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CustName {
            // Returns the stored name without a null check; before any assignment this is null.
            get {
                return this._custName;
            }
            set {
                // Strings are compared by value here, so assigning an equal string produces no
                // events.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    // RequiredAttribute rejects null and empty strings, and StringLength(250)
                    // rejects anything longer than 250 characters, before the field is written.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessProjekter' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("RessProjekter_Cust", "CustId", "RessID", IsForeignKey=true)]
        public RessProjekter RessProjekter {
            get {
                // The EntityRef is built on first access and takes FilterRessProjekter as the
                // predicate it uses to find the matching RessProjekter, one whose RessID equals
                // CustId.
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                // Returns whatever entity the EntityRef currently resolves; this is null when no
                // matching RessProjekter is loaded or attached.
                return this._ressProjekter.Entity;
            }
            set {
                // Reading through the property rather than the field makes sure _ressProjekter
                // exists before the lines below dereference it.
                RessProjekter previous = this.RessProjekter;
                // Assigning the entity already linked does nothing, which also ends the exchange
                // if the other side's setter assigns this Cust back.
                if ((previous != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    // The old partner is detached on both sides, our reference and then its Cust
                    // back-reference, so it no longer points at this Cust.
                    if ((previous != null)) {
                        this._ressProjekter.Entity = null;
                        previous.Cust = null;
                    }
                    // The link is a foreign key that writes into CustId, the key of this entity,
                    // so linking changes this Cust's identity. For example, assigning a
                    // RessProjekter with RessID 42 sets CustId to 42, and assigning null resets it
                    // to 0.
                    if ((value != null)) {
                        this.CustId = value.RessID;
                    }
                    else {
                        this.CustId = default(int);
                    }
                    // The EntityRef is set only after CustId has been updated, so
                    // FilterRessProjekter agrees with the new entity.
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        // The back-reference is set on the new partner so both ends of the
                        // one-to-one link point at each other.
                        value.Cust = this;
                    }
                    // Only PropertyChanged is raised for the association. The key change already
                    // raised its own data-member events through the CustId setter.
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object containing the key values.</returns>
        public override object GetIdentity() {
            // Identity is CustId alone, so two Cust objects with the same CustId count as the same
            // entity within one container.
            return this._custId;
        }
        
        /// <summary>
        /// Predicate passed to the EntityRef: a RessProjekter matches when its RessID equals this
        /// Cust's current CustId.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.RessID == this.CustId);
        }
    }
    
    /// <summary>
    /// The 'GanttViewDomainContext' DomainContext.
    /// </summary>
    public sealed class GanttViewDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GanttViewDomainContext"/> class.
        /// </summary>
        public GanttViewDomainContext() : 
                this(new WebDomainClient<IGanttViewDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Home-SimpleTaskView-GanttViewDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GanttViewDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the DomainService.</param>
        public GanttViewDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IGanttViewDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GanttViewDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">Instance of the domain client.</param>
        public GanttViewDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ScheduleGanttJobTask"/> entities that can be retrieved using this context and are not associated with a parent entity.
        /// </summary>
        public EntitySet<ScheduleGanttJobTask> ScheduleGanttJobTasks {
            // Only ScheduleGanttJobTask has a set in this context's container; Cust and Job have
            // no top-level set here.
            get {
                // The set comes from the container created by CreateEntityContainer, so the same
                // EntitySet instance is returned on every read.
                return base.EntityContainer.GetEntitySet<ScheduleGanttJobTask>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;ScheduleGanttJobTask&gt;"/> to query <see cref="ScheduleGanttJobTask"/> entities using the 'GetScheduleGanttJobTask' query.
        /// </summary>
        public EntityQuery<ScheduleGanttJobTask> GetScheduleGanttJobTaskQuery(Nullable<int> viewType, Nullable<int> taskPeriod, Nullable<int> scope, Nullable<int> scopeId) {
            // The dictionary keys must match the server operation's parameter names. Each argument
            // is a nullable int, so null is passed on as a value rather than left out.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("viewType", viewType);
            ps.Add("taskPeriod", taskPeriod);
            ps.Add("scope", scope);
            ps.Add("scopeId", scopeId);
            // Runs client-side validation of the named parameters before the query object exists;
            // invalid arguments stop here.
            this.ValidateMethod("GetScheduleGanttJobTaskQuery", ps);
            // The arguments false and true are hasSideEffects and isComposable. The query can
            // therefore be sent as an HTTP GET, matching WebGet on the contract, and a caller can
            // add LINQ operators before passing it to Load. Nothing is sent until Load is called.
            return base.CreateQuery<ScheduleGanttJobTask>("GetScheduleGanttJobTask", ps, false, true);
        }
        
        /// <summary>
        /// Metode der omdanner en streng (byte-array) til UTF8-format
        /// </summary>
        /// <param name="data">Input byte-array (read-only)</param>
        /// <param name="callback">リモート メソッドの呼び出しでサーバー リクエストが完了したときに呼び出すコールバック メソッド。</param>
        /// <param name="userState">呼び出し操作に関係付けられているユーザー状態。</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Builds the single named argument that ConvertTextBytesToUTF8 on the server receives.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("data", data);
            // Validation uses the operation name, not the C# method name, so both overloads below
            // check against the same rules.
            this.ValidateMethod("ConvertTextBytesToUTF8", ps);
            // The arguments are the operation name, the expected return type, the parameters,
            // hasSideEffects true, the callback and the user state. The returned operation
            // completes asynchronously; its Value holds the server's byte array only after
            // completion, and the callback runs then.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), ps, true, callback, userState);
        }
        
        /// <summary>
        /// Metode der omdanner en streng (byte-array) til UTF8-format
        /// </summary>
        /// <param name="data">Input byte-array (read-only)</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Overload without a callback; the caller must watch the returned operation's
            // Completed event or poll IsComplete.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", ps);
            // The non-generic InvokeOperation call returns the base type, so it is cast back to
            // InvokeOperation of byte[]. A null callback and user state mean no completion
            // delegate is registered.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), ps, true, null, null)));
        }
        
        /// <summary>
        /// Metode der omdanner en streng (byte-array) til UTF8-format og returnerer den som streng
        /// </summary>
        /// <param name="data">Input byte-array (read-only)</param>
        /// <param name="callback">リモート メソッドの呼び出しでサーバー リクエストが完了したときに呼び出すコールバック メソッド。</param>
        /// <param name="userState">呼び出し操作に関係付けられているユーザー状態。</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Same argument shape as ConvertTextBytesToUTF8, but the server result is read as a
            // string instead of a byte array.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", ps);
            // The return type passed here must match what the server operation returns, or reading
            // the result fails.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// Metode der omdanner en streng (byte-array) til UTF8-format og returnerer den som streng
        /// </summary>
        /// <param name="data">Input byte-array (read-only)</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Callback-free variant; completion has to be observed on the returned operation.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", ps);
            // The cast restores the string-typed operation from the non-generic call.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// 基準設定値を取得します。
        /// </summary>
        /// <param name="nameOrNumber">基準設定名または基準設定番号。</param>
        /// <param name="throwException">基準設定の値が存在しない場合に、例外をスローするかどうか。</param>
        /// <param name="callback">リモート メソッドの呼び出しでサーバー リクエストが完了したときに呼び出すコールバック メソッド。</param>
        /// <param name="userState">呼び出し操作に関係付けられているユーザー状態。</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // The setting is looked up by a single string that may hold either a name or a number.
            // The throwException flag is passed through unchanged for the server to act on.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("nameOrNumber", nameOrNumber);
            ps.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", ps);
            // Because hasSideEffects is true, this lookup goes out as a POST, like every invoke
            // operation in this context.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// 基準設定値を取得します。
        /// </summary>
        /// <param name="nameOrNumber">基準設定名または基準設定番号。</param>
        /// <param name="throwException">基準設定の値が存在しない場合に、例外をスローするかどうか。</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same parameters as the callback overload; the result is read from the returned
            // operation once it has completed.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("nameOrNumber", nameOrNumber);
            ps.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", ps);
            // Cast needed because the non-generic InvokeOperation returns the base operation type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// 企業設定値を取得します。
        /// </summary>
        /// <param name="compId">企業ID。</param>
        /// <param name="nameOrNumber">企業設定名または企業設定番号。</param>
        /// <param name="throwException">企業設定の値が存在しない場合に、例外をスローするかどうか。</param>
        /// <param name="callback">リモート メソッドの呼び出しでサーバー リクエストが完了したときに呼び出すコールバック メソッド。</param>
        /// <param name="userState">呼び出し操作に関係付けられているユーザー状態。</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Adds the company id to the same name-or-number and throwException pair used by
            // GetBasicSetting.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("compId", compId);
            ps.Add("nameOrNumber", nameOrNumber);
            ps.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", ps);
            // Callback and user state are handed on unchanged; the user state comes back on the
            // completed operation.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// 企業設定値を取得します。
        /// </summary>
        /// <param name="compId">企業ID。</param>
        /// <param name="nameOrNumber">企業設定名または企業設定番号。</param>
        /// <param name="throwException">企業設定の値が存在しない場合に、例外をスローするかどうか。</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Parameter order in the dictionary does not matter to the call, but the key names do.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("compId", compId);
            ps.Add("nameOrNumber", nameOrNumber);
            ps.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", ps);
            // Without a callback, errors surface only through the operation's Error and HasError
            // after completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// メッセージIDからテキストを取得する
        /// </summary>
        /// <param name="callback">リモート メソッドの呼び出しでサーバー リクエストが完了したときに呼び出すコールバック メソッド。</param>
        /// <param name="userState">呼び出し操作に関係付けられているユーザー状態。</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Sends only the message id; the server decides which locale's text comes back.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", ps);
            // The string result becomes available in Value once the operation completes.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// メッセージIDからテキストを取得する
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Overload without a callback; it packs and validates exactly as the overload above
            // does.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", ps);
            // The cast is safe only because the return type passed in is string.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// メッセージIDからテキストを取得する
        /// </summary>
        /// <param name="messageID">メッセージID</param>
        /// <param name="lcid">ユーザーのロケール</param>
        /// <param name="callback">リモート メソッドの呼び出しでサーバー リクエストが完了したときに呼び出すコールバック メソッド。</param>
        /// <param name="userState">呼び出し操作に関係付けられているユーザー状態。</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Like GetMessageByID, but with the caller's locale id as a second named argument.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("messageID", messageID);
            ps.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", ps);
            // Both ints travel as named parameters; a mismatch in either key name would fail on
            // the server.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// メッセージIDからテキストを取得する
        /// </summary>
        /// <param name="messageID">メッセージID</param>
        /// <param name="lcid">ユーザーのロケール</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Callback-free variant of the locale-aware message lookup.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("messageID", messageID);
            ps.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", ps);
            // The result has to be read from the returned operation after it completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// システム資源設定値を取得する
        /// </summary>
        /// <param name="resourceId">システム資源ID（BasicSettings.ResourceID）</param>
        /// <param name="settingId">設定ID（BasicSettings.settingID）</param>
        /// <param name="callback">リモート メソッドの呼び出しでサーバー リクエストが完了したときに呼び出すコールバック メソッド。</param>
        /// <param name="userState">呼び出し操作に関係付けられているユーザー状態。</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Takes two integer ids, a resource id and a setting id, and returns the setting as a
            // string.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("resourceId", resourceId);
            ps.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", ps);
            // Follows the same validate-then-invoke order as every other invoke method here.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), ps, true, callback, userState);
        }
        
        /// <summary>
        /// システム資源設定値を取得する
        /// </summary>
        /// <param name="resourceId">システム資源ID（BasicSettings.ResourceID）</param>
        /// <param name="settingId">設定ID（BasicSettings.settingID）</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Overload without a callback; completion must be observed on the returned operation.
            Dictionary<string, object> ps = new Dictionary<string, object>();
            ps.Add("resourceId", resourceId);
            ps.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", ps);
            // Cast back from the non-generic operation to the string-typed one.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), ps, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the entity container for this domain context.
        /// </summary>
        /// <returns>A new instance of the entity container of for this domain context.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The DomainContext base calls this to get its container; each call returns a new
            // instance holding only the ScheduleGanttJobTask set.
            return new GanttViewDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation definitions for this domain context.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IGanttViewDomainServiceContract {

            /// <summary>
            /// Each operation on this contract is a Begin/End pair in the async pattern. WebGet
            /// marks only this query for HTTP GET, and server errors come back as a
            /// DomainServiceFault.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetScheduleGanttJobTask", ReplyAction="http://tempuri.org/GanttViewDomainService/GetScheduleGanttJobTaskResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetScheduleGanttJobTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetScheduleGanttJobTask(System.Nullable<int> viewType, System.Nullable<int> taskPeriod, System.Nullable<int> scope, System.Nullable<int> scopeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the GET query and returns the result wrapper that the context unpacks into the
            /// ScheduleGanttJobTasks set.
            /// </summary>
            QueryResult<ScheduleGanttJobTask> EndGetScheduleGanttJobTask(System.IAsyncResult result);

            
            /// <summary>
            /// Submit entry point used when the context submits pending changes; it carries the
            /// change set entries built from the tracked entities.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/SubmitChanges", ReplyAction="http://tempuri.org/GanttViewDomainService/SubmitChangesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the processed entries, which the context uses to apply server-side values
            /// and errors back to the entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);

            
            /// <summary>
            /// No WebGet here, so this operation goes as a POST, matching hasSideEffects true in
            /// the context method.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End call yields the raw byte array that becomes the operation's Value.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            
            /// <summary>
            /// Contract for the string-returning conversion; the Action and ReplyAction names
            /// identify the operation on the wire.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/ConvertTextBytesToUTF8StringDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the server string that the context exposes as the operation's Value.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            
            /// <summary>
            /// The parameter names here must match the keys used in the context's dictionary for
            /// GetBasicSetting.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/GanttViewDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End call produces the setting value as a string.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            
            /// <summary>
            /// Three inputs plus the async callback and state, mirroring GetCompanySetting in the
            /// context.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/GanttViewDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End call produces the company setting value as a string.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);

            
            /// <summary>
            /// Single-argument message lookup contract.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetMessageByID", ReplyAction="http://tempuri.org/GanttViewDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text as a string.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            
            /// <summary>
            /// Locale-aware variant taking messageID and lcid.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/GanttViewDomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the localized message text.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            
            /// <summary>
            /// The names resourceId and settingId here must match the dictionary keys used by
            /// GetResourceSetting.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GanttViewDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/GanttViewDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GanttViewDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the resource setting as a string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the entity container for this context.
        /// </summary>
        internal sealed class GanttViewDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="GanttViewDomainContextEntityContainer"/> class. Creates an entity container and associated entity sets.
            /// </summary>
            public GanttViewDomainContextEntityContainer() {
                // The set is registered with Edit only, so loaded ScheduleGanttJobTask entities
                // can be modified and submitted, but adding or removing them through this set is
                // not permitted.
                this.CreateEntitySet<ScheduleGanttJobTask>(EntitySetOperations.Edit);
            }
        }
    }
    
    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    /// <remarks>
    /// Stamoplysninger for jobs
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskVi" +
        "ew")]
    public sealed class Job : Entity {
        
        /// <summary>
        /// Key backing field for Job. GetIdentity returns it, and the JobPlan setter overwrites it.
        /// Unlike CustId it carries no ConcurrencyCheckAttribute.
        /// </summary>
        private int _jobID;
        
        /// <summary>
        /// Backing field for JobNavn; it is null until assigned.
        /// </summary>
        private string _jobNavn;
        
        /// <summary>
        /// Created on first read of JobPlan; null before that.
        /// </summary>
        private EntityRef<JobPlan> _jobPlan;
        
        /// <summary>
        /// Nullable status id; null and 0 are distinct values here.
        /// </summary>
        private Nullable<int> _jobStatusID;
        
        /// <summary>
        /// Nullable project id; FilterRessProjekter depends on it for matching.
        /// </summary>
        private Nullable<int> _projektID;
        
        /// <summary>
        /// Created on first read of RessProjekter.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Job"/> class.
        /// </summary>
        public Job() {
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobID {
            // Plain read with no side effects.
            get {
                return this._jobID;
            }
            set {
                // The equality guard skips events and validation when the id is unchanged.
                if ((this._jobID != value)) {
                    // The same Changing, validate, store, Changed order as in Cust; if validation
                    // throws, JobID keeps its old value.
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string JobNavn {
            // Returns the stored name, which may be null before assignment.
            get {
                return this._jobNavn;
            }
            set {
                // Compares strings by value, so an equal string raises nothing.
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    // RequiredAttribute rejects null and empty values, and StringLength(255)
                    // rejects names longer than 255 characters.
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobPlan' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobPlan_Job", "JobID", "JobId", IsForeignKey=true)]
        public JobPlan JobPlan {
            // Getter reads are what create the EntityRef, with FilterJobPlan as its predicate.
            get {
                if ((this._jobPlan == null)) {
                    this._jobPlan = new EntityRef<JobPlan>(this, "JobPlan", this.FilterJobPlan);
                }
                // Null when no JobPlan with a matching JobId is present.
                return this._jobPlan.Entity;
            }
            set {
                // Reading through the property guarantees _jobPlan exists before it is used below.
                JobPlan previous = this.JobPlan;
                if ((previous != value)) {
                    this.ValidateProperty("JobPlan", value);
                    // Unlinks the old JobPlan on both sides before the new link is made.
                    if ((previous != null)) {
                        this._jobPlan.Entity = null;
                        previous.Job = null;
                    }
                    // Foreign-key link: JobID is copied from the plan's JobId. For example, a plan
                    // with JobId 7 makes this Job's key 7, and null resets it to 0.
                    if ((value != null)) {
                        this.JobID = value.JobId;
                    }
                    else {
                        this.JobID = default(int);
                    }
                    // Set after the key update so FilterJobPlan matches the new plan.
                    this._jobPlan.Entity = value;
                    if ((value != null)) {
                        // Sets the plan's back-reference so both ends agree.
                        value.Job = this;
                    }
                    // Only PropertyChanged; the key change raised its own data-member events.
                    this.RaisePropertyChanged("JobPlan");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> JobStatusID {
            // Returns the nullable status as stored.
            get {
                return this._jobStatusID;
            }
            set {
                // Lifted nullable comparison: a change from 5 to null counts as different, so the
                // events fire, while null to null does not.
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    // Validation covers the round-tripped, concurrency-checked status before it is
                    // written.
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> ProjektID {
            // Returns the nullable project id as stored.
            get {
                return this._projektID;
            }
            set {
                // null compared with any value counts as a change; two nulls do not.
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    // Validated before the write, so a rejected value leaves the old ProjektID in
                    // place.
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessProjekter' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_RessProjekter", "ProjektID", "ProjektID")]
        public RessProjekter RessProjekter {
            // The EntityRef is created lazily with FilterRessProjekter, which matches on
            // ProjektID.
            get {
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                // Null when no RessProjekter with an equal ProjektID is attached.
                return this._ressProjekter.Entity;
            }
            set {
                // Reads through the property so _ressProjekter is created before use.
                RessProjekter previous = this.RessProjekter;
                if ((previous != value)) {
                    this.ValidateProperty("RessProjekter", value);
                    // Detaches the old RessProjekter on both sides by clearing our reference and
                    // its Job back-reference.
                    if ((previous != null)) {
                        this._ressProjekter.Entity = null;
                        previous.Job = null;
                    }
                    // Unlike JobPlan, this association is not a foreign key on Job, so ProjektID
                    // is left unchanged by this setter.
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        // Sets the new partner's back-reference to this Job.
                        value.Job = this;
                    }
                    // Raised after both ends are updated, so listeners see the final state.
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object containing the key values.</returns>
        public override object GetIdentity() {
            // Identity is JobID only; two Jobs with the same JobID are the same entity in one
            // container.
            return this._jobID;
        }
        
        /// <summary>
        /// Predicate for the JobPlan EntityRef: a plan matches when its JobId equals this Job's
        /// JobID.
        /// </summary>
        private bool FilterJobPlan(JobPlan entity) {
            return (entity.JobId == this.JobID);
        }
        
        private bool FilterRessProjekter(RessProjekter entity) {
            // Both the values and their presence are compared, so null matches only null. For
            // example, with entity.ProjektID null and this.ProjektID 0, the defaults are 0 and 0,
            // but HasValue is false against true, so there is no match. With both null, 0 equals 0
            // and false equals false, so they match.
            return ((entity.ProjektID.GetValueOrDefault() == this.ProjektID.GetValueOrDefault()) 
                        && (entity.ProjektID.HasValue == this.ProjektID.HasValue));
        }
    }
}
