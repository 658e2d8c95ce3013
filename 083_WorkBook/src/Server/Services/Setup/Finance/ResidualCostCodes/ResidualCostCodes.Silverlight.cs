namespace WorkBook.Server.Services.Setup.Finance.ResidualCostCodes
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;


    /// <summary>
    /// The 'CostAccount' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance.ResidualCostCodes")]
    public sealed partial class CostAccount : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnAccDescriptionChanging(string value);
        partial void OnAccDescriptionChanged();
        partial void OnAccIdChanging(int value);
        partial void OnAccIdChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CostAccount"/> class.
        /// </summary>
        public CostAccount()
        {
            // Runs last, after the base Entity constructor, so any partial OnCreated can rely on
            // the entity being fully constructed.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AccDescription' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AccDescription
        {
            get
            {
                return this._accDescription;
            }
            set
            {
                // An equal value is skipped entirely, so setting the same description again raises
                // no change events and does not mark the entity modified.
                if ((this._accDescription != value))
                {
                    this.OnAccDescriptionChanging(value);
                    // Changing is raised before validation, so the entity records its original
                    // value for the round-trip concurrency check even when the new value is then
                    // rejected.
                    this.RaiseDataMemberChanging("AccDescription");
                    // ValidateProperty throws a ValidationException for an invalid value, for
                    // example null on this required member. The field then keeps its old value and
                    // the Changed events below are never raised.
                    this.ValidateProperty("AccDescription", value);
                    this._accDescription = value;
                    this.RaiseDataMemberChanged("AccDescription");
                    this.OnAccDescriptionChanged();
                }
            }
        }
        private string _accDescription;
        
        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // An equal key is skipped, so re-assigning the same AccId is harmless even on a
                // loaded entity.
                if ((this._accId != value))
                {
                    this.OnAccIdChanging(value);
                    // Editable(false, AllowInitialValue = true) means validation only lets the key
                    // be set while the entity is new. Once loaded or attached, assigning a
                    // different AccId throws here and the field stays unchanged.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    // AccId is the key, so it raises a plain property change and not a data-member
                    // change. Key changes never go through the change-tracking path that
                    // description changes use.
                    this.RaisePropertyChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        private int _accId;
        
        /// <summary>
        /// Gets the 'ArpEqCosts' association.
        /// </summary>
        [Association("CostAccount_ArpEqCost", "AccId", "AccId")]
        public EntityCollection<ArpEqCost> ArpEqCosts
        {
            get
            {
                if ((this._arpEqCosts == null))
                {
                    // The collection is created on first access and then reused. The filter and
                    // attach and detach callbacks passed here decide which ArpEqCost entities from
                    // the context show up in it.
                    this._arpEqCosts = new EntityCollection<ArpEqCost>(this, "ArpEqCosts", this.FilterArpEqCosts, this.AttachArpEqCosts, this.DetachArpEqCosts);
                }
                return this._arpEqCosts;
            }
        }
        private EntityCollection<ArpEqCost> _arpEqCosts;

        /// <summary>
        /// Called during an attach operation when the 'ArpEqCost' entity is attached to this 'CostAccount' entity.
        /// </summary>
        /// <param name="entity">The 'ArpEqCost' entity being attached to this 'CostAccount'.</param>
        private void AttachArpEqCosts(ArpEqCost entity)
        {
            // Attaching sets the back reference, which keeps the child's CostAccount consistent
            // with the collection it was added to.
            entity.CostAccount = this;
        }

        /// <summary>
        /// Called during a detach operation when the 'ArpEqCost' entity is detached from this 'CostAccount' entity.
        /// </summary>
        /// <param name="entity">The 'ArpEqCost' entity being detached from this 'CostAccount'.</param>
        private void DetachArpEqCosts(ArpEqCost entity)
        {
            // Detaching clears the back reference, so a removed child no longer points at this
            // account.
            entity.CostAccount = null;
        }

        /// <summary>
        /// Called by the 'ArpEqCosts' EntityCollection to determine whether a given 'ArpEqCost' entity belongs to it.
        /// </summary>
        /// <param name="entity">The 'ArpEqCost' entity to evaluate.</param>
        /// <returns>A boolean indicating whether or not the 'ArpEqCost' entity should reside in the 'ArpEqCosts' collection.</returns>
        private bool FilterArpEqCosts(ArpEqCost entity)
        {
            // An entity belongs in this collection only when its AccId equals this account's
            // AccId. AccId is an int, so the cast to int? is never null and the second test always
            // passes; equality alone decides. Changing AccId on either side moves the ArpEqCost in
            // or out on the next filter pass.
            return ((entity.AccId == this.AccId) 
                        && (((System.Nullable<int>)(entity.AccId)) != null));
        }

        /// <summary>
        /// Returns the identity value of the entity.
        /// </summary>
        /// <returns>The identity value of the entity.</returns>
        public override object GetIdentity()
        {
            // The identity is the AccId alone. The entity set uses it to merge query results, so
            // two loads that return the same AccId resolve to one instance and do not add
            // duplicates.
            return this._accId;
        }

        /// <summary>
        /// Returns this instance's 'AccDescription' value as its string representation.
        /// </summary>
        /// <returns>A string that represents the 'AccDescription' value of this 'CostAccount'.</returns>
        public override string ToString()
        {
            // AccDescription is still null on a new object before it is filled, so an empty string
            // is returned then.
            return this.AccDescription ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'ResidualCostCodesDomainContext' DomainContext.
    /// </summary>
    public sealed partial class ResidualCostCodesDomainContext : DomainContext
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResidualCostCodesDomainContext"/> class.
        /// </summary>
        public ResidualCostCodesDomainContext() : 
                this(new WebDomainClient<IResidualCostCodesDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Finance-ResidualCostCodes-ResidualCostCodesDomainSe" +
                            "rvice.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResidualCostCodesDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service uri.</param>
        public ResidualCostCodesDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IResidualCostCodesDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResidualCostCodesDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public ResidualCostCodesDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // OnCreated runs after the base DomainContext has built the entity container and
            // stored the domain client. Both other constructors end up here.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the 'ArpEqCosts' EntitySet.
        /// </summary>
        public EntitySet<ArpEqCost> ArpEqCosts
        {
            get
            {
                // Returns the container's single ArpEqCost set, so every caller sees the same
                // loaded instances.
                return this.EntityContainer.GetEntitySet<ArpEqCost>();
            }
        }
        
        /// <summary>
        /// Gets the 'CostAccounts' EntitySet.
        /// </summary>
        public EntitySet<CostAccount> CostAccounts
        {
            get
            {
                // Returns the container's single CostAccount set. Because that set allows no
                // edits, it is only useful for reading loaded accounts.
                return this.EntityContainer.GetEntitySet<CostAccount>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="ArpEqCost"/> entities using the 'GetArpEqCostByCompId' query.
        /// </summary>
        public EntityQuery<ArpEqCost> GetArpEqCostByCompIdQuery(int compId)
        {
            // Validation runs on the client first. With an int argument it can only fail on
            // validation attributes of the operation itself.
            this.ValidateMethod("GetArpEqCostByCompIdQuery", new Dictionary<string, object> {
                {
                    "compId", compId}});
            // The two flags mark the query as having no side effects and being composable, so it
            // is sent as an HTTP GET and callers may add Where, OrderBy, Skip or Take to it before
            // loading.
            return base.CreateQuery<ArpEqCost>("GetArpEqCostByCompId", new Dictionary<string, object> {
                {
                    "compId", compId}}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="CostAccount"/> entities using the 'GetCostAccountByCompId' query.
        /// </summary>
        public EntityQuery<CostAccount> GetCostAccountByCompIdQuery(int compId)
        {
            this.ValidateMethod("GetCostAccountByCompIdQuery", new Dictionary<string, object> {
                {
                    "compId", compId}});
            // Same flags as the ArpEqCost query. Loading accounts for a different company adds to
            // the set and does not clear accounts already loaded for another compId.
            return base.CreateQuery<CostAccount>("GetCostAccountByCompId", new Dictionary<string, object> {
                {
                    "compId", compId}}, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">The <see cref="Action{InvokeOperation}"/> to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object> {
                {
                    "data", data}});
            // The true flag marks this operation as having side effects, so it is sent as a POST.
            // The byte array travels in the request body and is not placed in the query string,
            // which matters for large inputs.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object> {
                {
                    "data", data}}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object> {
                {
                    "data", data}});
            // The non-generic InvokeOperation returns the base type, so the cast is needed to
            // expose the typed Value. Without a callback, completion must be observed through the
            // returned operation's Completed event.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object> {
                        {
                            "data", data}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">The <see cref="Action{InvokeOperation}"/> to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object> {
                {
                    "data", data}});
            // Returns a string instead of bytes. Like the byte-returning form, it is marked as
            // having side effects and so goes out as a POST.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object> {
                {
                    "data", data}}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object> {
                {
                    "data", data}});
            // Same cast pattern as the other overloads without a callback. The typed Value is only
            // valid once IsComplete is true and HasError is false.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object> {
                        {
                            "data", data}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'FinanceBasicAddSetting' operation.
        /// </summary>
        /// <param name="userId">The 'userId' parameter.</param>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="accId">The 'accId' parameter.</param>
        /// <param name="callback">The <see cref="Action{InvokeOperation}"/> to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<int> FinanceBasicAddSetting(int userId, int compId, int accId, Action<InvokeOperation<int>> callback, object userState)
        {
            this.ValidateMethod("FinanceBasicAddSetting", new Dictionary<string, object> {
                {
                    "userId", userId},
                {
                    "compId", compId},
                {
                    "accId", accId}});
            // Returns an int from the server. The client does not reload ArpEqCosts afterwards, so
            // any new entry only appears after the ArpEqCost query runs again.
            return this.InvokeOperation<int>("FinanceBasicAddSetting", typeof(int), new Dictionary<string, object> {
                {
                    "userId", userId},
                {
                    "compId", compId},
                {
                    "accId", accId}}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'FinanceBasicAddSetting' operation.
        /// </summary>
        /// <param name="userId">The 'userId' parameter.</param>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="accId">The 'accId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<int> FinanceBasicAddSetting(int userId, int compId, int accId)
        {
            this.ValidateMethod("FinanceBasicAddSetting", new Dictionary<string, object> {
                {
                    "userId", userId},
                {
                    "compId", compId},
                {
                    "accId", accId}});
            // Without a callback the caller must watch the returned operation and check HasError
            // before reading Value.
            return ((InvokeOperation<int>)(this.InvokeOperation("FinanceBasicAddSetting", typeof(int), new Dictionary<string, object> {
                        {
                            "userId", userId},
                        {
                            "compId", compId},
                        {
                            "accId", accId}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'FinanceBasicDeleteSetting' operation.
        /// </summary>
        /// <param name="userId">The 'userId' parameter.</param>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="arpEqCostId">The 'arpEqCostId' parameter.</param>
        /// <param name="callback">The <see cref="Action{InvokeOperation}"/> to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<int> FinanceBasicDeleteSetting(int userId, int compId, int arpEqCostId, Action<InvokeOperation<int>> callback, object userState)
        {
            this.ValidateMethod("FinanceBasicDeleteSetting", new Dictionary<string, object> {
                {
                    "userId", userId},
                {
                    "compId", compId},
                {
                    "arpEqCostId", arpEqCostId}});
            // Deletes by arpEqCostId on the server. A matching ArpEqCost already loaded in the
            // local set is not detached here, so the set keeps it until it is reloaded or detached
            // by hand.
            return this.InvokeOperation<int>("FinanceBasicDeleteSetting", typeof(int), new Dictionary<string, object> {
                {
                    "userId", userId},
                {
                    "compId", compId},
                {
                    "arpEqCostId", arpEqCostId}}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'FinanceBasicDeleteSetting' operation.
        /// </summary>
        /// <param name="userId">The 'userId' parameter.</param>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="arpEqCostId">The 'arpEqCostId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<int> FinanceBasicDeleteSetting(int userId, int compId, int arpEqCostId)
        {
            this.ValidateMethod("FinanceBasicDeleteSetting", new Dictionary<string, object> {
                {
                    "userId", userId},
                {
                    "compId", compId},
                {
                    "arpEqCostId", arpEqCostId}});
            // Same rules as the callback form of the delete. The local ArpEqCost set is left
            // untouched.
            return ((InvokeOperation<int>)(this.InvokeOperation("FinanceBasicDeleteSetting", typeof(int), new Dictionary<string, object> {
                        {
                            "userId", userId},
                        {
                            "compId", compId},
                        {
                            "arpEqCostId", arpEqCostId}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">The <see cref="Action{InvokeOperation}"/> to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object> {
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}});
            // throwException is only passed on to the server. Whether a missing setting comes back
            // as a fault or as a returned value depends on the server side.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), new Dictionary<string, object> {
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object> {
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}});
            // Without a callback, check HasError on the returned operation, since a server fault
            // is reported there and is not thrown at the call site.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), new Dictionary<string, object> {
                        {
                            "nameOrNumber", nameOrNumber},
                        {
                            "throwException", throwException}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">The <see cref="Action{InvokeOperation}"/> to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object> {
                {
                    "compId", compId},
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}});
            // compId is sent together with the setting name, so the same nameOrNumber can resolve
            // differently per company.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), new Dictionary<string, object> {
                {
                    "compId", compId},
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object> {
                {
                    "compId", compId},
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}});
            // Same error rule as the callback form: faults show up on the operation and are not
            // thrown here.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), new Dictionary<string, object> {
                        {
                            "compId", compId},
                        {
                            "nameOrNumber", nameOrNumber},
                        {
                            "throwException", throwException}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="callback">The <see cref="Action{InvokeOperation}"/> to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object> {
                {
                    "messageID", messageID}});
            // This call is also marked as having side effects, so even this lookup goes out as a
            // POST.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), new Dictionary<string, object> {
                {
                    "messageID", messageID}}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object> {
                {
                    "messageID", messageID}});
            // The cast gives typed access to the message string once the operation completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), new Dictionary<string, object> {
                        {
                            "messageID", messageID}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <param name="callback">The <see cref="Action{InvokeOperation}"/> to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object> {
                {
                    "messageID", messageID},
                {
                    "lcid", lcid}});
            // lcid travels as a plain int. Nothing on the client checks that it is a valid locale
            // identifier.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object> {
                {
                    "messageID", messageID},
                {
                    "lcid", lcid}}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object> {
                {
                    "messageID", messageID},
                {
                    "lcid", lcid}});
            // Same as the callback form, with completion observed through the returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object> {
                        {
                            "messageID", messageID},
                        {
                            "lcid", lcid}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <param name="callback">The <see cref="Action{InvokeOperation}"/> to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object> {
                {
                    "resourceId", resourceId},
                {
                    "settingId", settingId}});
            // Both ids are plain ints and are only checked on the server.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), new Dictionary<string, object> {
                {
                    "resourceId", resourceId},
                {
                    "settingId", settingId}}, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' parameter.</param>
        /// <param name="settingId">The 'settingId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object> {
                {
                    "resourceId", resourceId},
                {
                    "settingId", settingId}});
            // The cast gives typed access to the setting string once the operation completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), new Dictionary<string, object> {
                        {
                            "resourceId", resourceId},
                        {
                            "settingId", settingId}}, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/> type
        /// that is used by the <see cref="DomainContext"/> to store entities.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called once by the base DomainContext. The container returned here fixes which
            // entity sets exist and which edit operations each one allows.
            return new ResidualCostCodesDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contract.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IResidualCostCodesDomainServiceContract
        {
            /// <summary>
            /// Begins the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/ConvertTextBytesToUTF8DomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The value returned by the operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/ConvertTextBytesToUTF8" +
                "StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/ConvertTextBytesToUTF8StringDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The value returned by the operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'FinanceBasicAddSetting' operation.
            /// </summary>
            /// <param name="userId">The 'userId' parameter.</param>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="accId">The 'accId' parameter.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/FinanceBasicAddSetting", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/FinanceBasicAddSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/FinanceBasicAddSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinanceBasicAddSetting(int userId, int compId, int accId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'FinanceBasicAddSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The value returned by the operation.</returns>
            int EndFinanceBasicAddSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'FinanceBasicDeleteSetting' operation.
            /// </summary>
            /// <param name="userId">The 'userId' parameter.</param>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="arpEqCostId">The 'arpEqCostId' parameter.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/FinanceBasicDeleteSetting", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/FinanceBasicDeleteSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/FinanceBasicDeleteSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinanceBasicDeleteSetting(int userId, int compId, int arpEqCostId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'FinanceBasicDeleteSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The value returned by the operation.</returns>
            int EndFinanceBasicDeleteSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetArpEqCostByCompIdQuery' operation.
            /// </summary>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/GetArpEqCostByCompId", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/GetArpEqCostByCompIdResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/GetArpEqCostByCompIdDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpEqCostByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetArpEqCostByCompIdQuery' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> returned by the operation.</returns>
            QueryResult<ArpEqCost> EndGetArpEqCostByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/GetBasicSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The value returned by the operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/GetCompanySettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The value returned by the operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetCostAccountByCompIdQuery' operation.
            /// </summary>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/GetCostAccountByCompIdDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/GetCostAccountByCompId", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/GetCostAccountByCompIdResponse")]
            System.IAsyncResult BeginGetCostAccountByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetCostAccountByCompIdQuery' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The <see cref="QueryResult{T}"/> returned by the operation.</returns>
            QueryResult<CostAccount> EndGetCostAccountByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The value returned by the operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="lcid">The 'lcid' parameter.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The value returned by the operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' parameter.</param>
            /// <param name="settingId">The 'settingId' parameter.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/GetResourceSettingDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The value returned by the operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The set of changes to submit.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to <paramref name="callback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> instance that can be used to track the state of the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ResidualCostCodesDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ResidualCostCodesDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResidualCostCodesDomainService/SubmitChangesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the corresponding Begin method.</param>
            /// <returns>The <see cref="Entity"/> objects that were updated during the call.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Holds the entity sets of the <see cref="ResidualCostCodesDomainContext"/>.
        /// </summary>
        internal sealed class ResidualCostCodesDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// The entity sets are registered when the container is built, so GetEntitySet on the
            /// context finds them from the start.
            /// </summary>
            public ResidualCostCodesDomainContextEntityContainer()
            {
                // ArpEqCost gets full edit operations, so its changes can travel through
                // SubmitChanges in a change set. Listing it before CostAccount does not affect how
                // the association resolves.
                this.CreateEntitySet<ArpEqCost>(EntitySetOperations.Edit);
                // CostAccount is created with no edit operations, so adding, removing or editing
                // CostAccount entities through this context is rejected. Account data only arrives
                // through GetCostAccountByCompId, and account-related changes go through
                // FinanceBasicAddSetting and FinanceBasicDeleteSetting instead of SubmitChanges.
                this.CreateEntitySet<CostAccount>(EntitySetOperations.None);
            }
        }
    }
}
