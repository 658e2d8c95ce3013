namespace WorkBook.Server.Services.Widget
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;


    /// <summary>
    /// Represents the DashboardProfileDetail entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed class DashboardProfileDetail : Entity
    {
        
        private EntityRef<Dashboard> _dashboard;
        
        private int _dashboardId;
        
        private EntityRef<DashboardProfile> _dashboardProfile;
        
        private int _dashboardProfileDetailId;
        
        private int _dashboardProfileId;

        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardProfileDetail"/> class.
        /// </summary>
        public DashboardProfileDetail()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'Dashboard' parent entity.
        /// </summary>
        [Association("Dashboard_DashboardProfileDetail", "DashboardId", "DashBoardId", IsForeignKey=true)]
        public Dashboard Dashboard
        {
            get
            {
                if ((this._dashboard == null))
                {
                    // The reference is created lazily, on first read. It resolves the parent by
                    // running FilterDashboard over the loaded Dashboard entities.
                    this._dashboard = new EntityRef<Dashboard>(this, "Dashboard", this.FilterDashboard);
                }
                // This is null when no loaded Dashboard matches DashboardId, for example before
                // the parent has been loaded into the context.
                return this._dashboard.Entity;
            }
            set
            {
                // Reading through the getter first ensures _dashboard has been created, so the
                // later assignments to _dashboard.Entity never run against a null field.
                Dashboard previousValue = this.Dashboard;
                // Reassigning the same parent does nothing. This avoids a validation pass, a
                // remove/add on the parent's collection, and a change notification.
                if ((previousValue != value))
                {
                    // ValidateProperty throws before any state is touched, so a rejected value
                    // leaves both the old link and DashboardId as they were.
                    this.ValidateProperty("Dashboard", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing this detail from the old
                        // parent's collection. The collection's detach path then sees no live link
                        // to undo, and cannot re-enter this setter with the old parent.
                        this._dashboard.Entity = null;
                        // Keeps the old parent's DashboardProfileDetail collection in step, so it
                        // no longer lists this detail after the move.
                        previousValue.DashboardProfileDetail.Remove(this);
                    }
                    if (value != null)
                    {
                        // The foreign key takes the parent's DashBoardId (capital B), matching the
                        // "DashBoardId" key named in the Association attribute. FilterDashboard
                        // compares the same pair of values.
                        this.DashboardId = value.DashBoardId;
                    }
                    else
                    {
                        // With no parent, the foreign key drops to 0. For example, setting
                        // Dashboard to null on a detail with DashboardId 12 leaves DashboardId at
                        // 0, which FilterDashboard then matches only against a dashboard whose
                        // DashBoardId is 0.
                        this.DashboardId = 0;
                    }
                    // The foreign key is set before the reference. When the new parent's
                    // collection filters on DashboardId during the Add below, it therefore already
                    // sees the new value.
                    this._dashboard.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's collection comes last, after both the key and
                        // the reference point at it, so the two sides agree when the collection
                        // reacts.
                        value.DashboardProfileDetail.Add(this);
                    }
                    // Only the navigation property is announced here. The DashboardId change has
                    // already raised its own data-member events through its setter.
                    this.RaisePropertyChanged("Dashboard");
                }
            }
        }
        
        /// <summary>
        /// This is the key. Editable(false, AllowInitialValue=true) permits only an initial
        /// assignment, and RoundtripOriginal with ConcurrencyCheck sends the original value back on
        /// submit for conflict detection.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DashboardProfileDetailId
        {
            get
            {
                return this._dashboardProfileDetailId;
            }
            set
            {
                // Writes of an equal value are ignored, so no validation or notification happens.
                if ((this._dashboardProfileDetailId != value))
                {
                    // Key changes go through validation and a plain property-changed event. They
                    // are not recorded as data-member edits, unlike the foreign keys below.
                    this.ValidateProperty("DashboardProfileDetailId", value);
                    this._dashboardProfileDetailId = value;
                    this.RaisePropertyChanged("DashboardProfileDetailId");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to Dashboard. Its original value is round-tripped and checked for
        /// concurrency on submit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DashboardId
        {
            get
            {
                return this._dashboardId;
            }
            set
            {
                if ((this._dashboardId != value))
                {
                    // RaiseDataMemberChanging comes before validation and assignment so the entity
                    // can record the original value before it is overwritten.
                    this.RaiseDataMemberChanging("DashboardId");
                    // If validation throws here, the changing notification has already fired but
                    // the field keeps its old value.
                    this.ValidateProperty("DashboardId", value);
                    this._dashboardId = value;
                    this.RaiseDataMemberChanged("DashboardId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DashboardProfile' parent entity.
        /// </summary>
        [Association("DashboardProfile_DashboardProfileDetail", "DashboardProfileId", "DashboardProfileId", IsForeignKey=true)]
        public DashboardProfile DashboardProfile
        {
            get
            {
                if ((this._dashboardProfile == null))
                {
                    // Created lazily. It resolves the profile by running FilterDashboardProfile
                    // over the loaded DashboardProfile entities.
                    this._dashboardProfile = new EntityRef<DashboardProfile>(this, "DashboardProfile", this.FilterDashboardProfile);
                }
                return this._dashboardProfile.Entity;
            }
            set
            {
                // Reading through the getter first ensures _dashboardProfile exists before the
                // assignments below use it.
                DashboardProfile previousValue = this.DashboardProfile;
                // Reassigning the same profile is a no-op: nothing is validated, moved or raised.
                if ((previousValue != value))
                {
                    this.ValidateProperty("DashboardProfile", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removal from the old profile's
                        // collection, so that collection's detach handling finds no live link to
                        // undo.
                        this._dashboardProfile.Entity = null;
                        // Note that this collection is DashboardProfileDetails (plural), unlike
                        // Dashboard's DashboardProfileDetail.
                        previousValue.DashboardProfileDetails.Remove(this);
                    }
                    if (value != null)
                    {
                        // The foreign key is copied from the profile's DashboardProfileId, the
                        // pair named in the Association attribute and compared in
                        // FilterDashboardProfile.
                        this.DashboardProfileId = value.DashboardProfileId;
                    }
                    else
                    {
                        // With no profile, the foreign key drops to 0.
                        this.DashboardProfileId = 0;
                    }
                    // Set after the foreign key, so the new profile's collection filter already
                    // sees the matching DashboardProfileId when Add runs.
                    this._dashboardProfile.Entity = value;
                    if ((value != null))
                    {
                        value.DashboardProfileDetails.Add(this);
                    }
                    // DashboardProfileId has already raised its own data-member events, so only
                    // the navigation property is announced here.
                    this.RaisePropertyChanged("DashboardProfile");
                }
            }
        }

        /// <summary>
        /// Foreign key to DashboardProfile. Its original value is round-tripped and checked for
        /// concurrency on submit.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int DashboardProfileId
        {
            get
            {
                return this._dashboardProfileId;
            }
            set
            {
                if ((this._dashboardProfileId != value))
                {
                    // Same order as DashboardId: changing, then validation, then assignment, then
                    // changed.
                    this.RaiseDataMemberChanging("DashboardProfileId");
                    this.ValidateProperty("DashboardProfileId", value);
                    this._dashboardProfileId = value;
                    this.RaiseDataMemberChanged("DashboardProfileId");
                }
            }
        }
        
        /// <summary>
        /// Used by the Dashboard reference to pick its parent. The match is on the current
        /// DashboardId, so changing that id re-targets the reference.
        /// </summary>
        private bool FilterDashboard(Dashboard entity)
        {
            return (entity.DashBoardId == this.DashboardId);
        }
        
        /// <summary>
        /// Used by the DashboardProfile reference. The match is on the current DashboardProfileId.
        /// </summary>
        private bool FilterDashboardProfile(DashboardProfile entity)
        {
            return (entity.DashboardProfileId == this.DashboardProfileId);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>Object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the key alone. Two instances with the same DashboardProfileDetailId
            // count as the same entity within an entity set.
            return this._dashboardProfileDetailId;
        }
    }
    
    /// <summary>
    /// Represents the Widget entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed class Widget : Entity
    {
        
        private int _widgetID;
        
        private EntityCollection<WidgetSetting> _widgetSettings;
        
        private int _widgetType;
        
        private Guid _windowGUID;

        /// <summary>
        /// Initializes a new instance of the <see cref="Widget"/> class.
        /// </summary>
        public Widget()
        {
        }

        /// <summary>
        /// Key for Widget. It can only be assigned initially, and its original is round-tripped for
        /// concurrency.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int WidgetID
        {
            get
            {
                return this._widgetID;
            }
            set
            {
                if ((this._widgetID != value))
                {
                    // Key writes are validated and announced with a plain property-changed event
                    // rather than tracked as a data-member edit.
                    this.ValidateProperty("WidgetID", value);
                    this._widgetID = value;
                    this.RaisePropertyChanged("WidgetID");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'WidgetSettings' child collection.
        /// </summary>
        [Association("Widget_WidgetSetting", "WidgetID", "WidgetID")]
        public EntityCollection<WidgetSetting> WidgetSettings
        {
            get
            {
                if ((this._widgetSettings == null))
                {
                    // The collection is created on first read. Membership comes from
                    // FilterWidgetSettings over loaded WidgetSetting entities. Adding or removing
                    // through the collection runs AttachWidgetSettings or DetachWidgetSettings.
                    this._widgetSettings = new EntityCollection<WidgetSetting>(this, "WidgetSettings", this.FilterWidgetSettings, this.AttachWidgetSettings, this.DetachWidgetSettings);
                }
                return this._widgetSettings;
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int WidgetType
        {
            get
            {
                return this._widgetType;
            }
            set
            {
                if ((this._widgetType != value))
                {
                    // Changing is raised before validation and assignment so the original value
                    // can be recorded.
                    this.RaiseDataMemberChanging("WidgetType");
                    this.ValidateProperty("WidgetType", value);
                    this._widgetType = value;
                    this.RaiseDataMemberChanged("WidgetType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Guid WindowGUID
        {
            get
            {
                return this._windowGUID;
            }
            set
            {
                if ((this._windowGUID != value))
                {
                    // Guid compares by value, so assigning an equal Guid raises nothing.
                    this.RaiseDataMemberChanging("WindowGUID");
                    this.ValidateProperty("WindowGUID", value);
                    this._windowGUID = value;
                    this.RaiseDataMemberChanged("WindowGUID");
                }
            }
        }
        
        /// <summary>
        /// Attaches an entity to this association.
        /// </summary>
        /// <param name="entity">The entity to attach.</param>
        private void AttachWidgetSettings(WidgetSetting entity)
        {
            // Runs when a setting is added through WidgetSettings. It points the setting's Widget
            // at this instance.
            entity.Widget = this;
        }
        
        /// <summary>
        /// Detaches an entity from this association.
        /// </summary>
        /// <param name="entity">The entity to detach.</param>
        private void DetachWidgetSettings(WidgetSetting entity)
        {
            // Runs when a setting is removed through WidgetSettings. It clears the setting's
            // Widget.
            entity.Widget = null;
        }
        
        /// <summary>
        /// Determines whether a WidgetSetting is related to this instance.
        /// </summary>
        /// <param name="entity">The entity to test.</param>
        /// <returns>True if the entity is related to this instance, otherwise false.</returns>
        private bool FilterWidgetSettings(WidgetSetting entity)
        {
            // Membership is by WidgetID only. A setting whose WidgetID changes leaves or joins
            // this collection accordingly.
            return (entity.WidgetID == this.WidgetID);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>Object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is WidgetID alone.
            return this._widgetID;
        }
    }
    
    /// <summary>
    /// Represents the WidgetDashboard entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed class WidgetDashboard : Entity
    {
        
        private int _id;
        
        private bool _isActive;
        
        private string _layout;
        
        private string _name;
        
        private Nullable<int> _resourceID;

        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetDashboard"/> class.
        /// </summary>
        public WidgetDashboard()
        {
        }

        /// <summary>
        /// Key for WidgetDashboard. It can only be assigned initially, and its original is
        /// round-tripped for concurrency.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    // Key writes are validated and announced with a plain property-changed event,
                    // not tracked as a data-member edit.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Layout
        {
            get
            {
                return this._layout;
            }
            set
            {
                // Strings compare by value here, so an equal but separate string instance causes
                // no change events.
                if ((this._layout != value))
                {
                    this.RaiseDataMemberChanging("Layout");
                    this.ValidateProperty("Layout", value);
                    this._layout = value;
                    this.RaiseDataMemberChanged("Layout");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) is enforced when ValidateProperty runs in the setter. A 251-character
        /// name throws before the field is assigned.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    // Validation failure leaves the previous Name in place. The changing event has
                    // already been raised at that point.
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResourceID
        {
            get
            {
                return this._resourceID;
            }
            set
            {
                // Nullable comparison treats two nulls as equal, so setting null over null raises
                // nothing. Setting 5 over null counts as a change.
                if ((this._resourceID != value))
                {
                    this.RaiseDataMemberChanging("ResourceID");
                    this.ValidateProperty("ResourceID", value);
                    this._resourceID = value;
                    this.RaiseDataMemberChanged("ResourceID");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>Object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is ID alone.
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'WidgetDomainContext' domain context.
    /// </summary>
    public sealed class WidgetDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetDomainContext"/> class.
        /// </summary>
        public WidgetDomainContext() : 
                this(new WebDomainClient<IWidgetDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Widget-WidgetDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public WidgetDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IWidgetDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/>.</param>
        public WidgetDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="WidgetDashboard" /> entities that can be queried using this <see cref="DomainContext" />.
        /// </summary>
        public EntitySet<WidgetDashboard> WidgetDashboards
        {
            get
            {
                // All three entity sets come from the container built in CreateEntityContainer.
                // Asking for a type it did not create fails at run time.
                return base.EntityContainer.GetEntitySet<WidgetDashboard>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Widget" /> entities that can be queried using this <see cref="DomainContext" />.
        /// </summary>
        public EntitySet<Widget> Widgets
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Widget>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WidgetSetting" /> entities that can be queried using this <see cref="DomainContext" />.
        /// </summary>
        public EntitySet<WidgetSetting> WidgetSettings
        {
            get
            {
                return base.EntityContainer.GetEntitySet<WidgetSetting>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WidgetDashboard}"/> to query <see cref="WidgetDashboard" /> entities.
        /// </summary>
        public EntityQuery<WidgetDashboard> GetWidgetDashboardsQuery()
        {
            // ValidateMethod checks the call, with no parameters, before the query object is
            // built.
            this.ValidateMethod("GetWidgetDashboardsQuery", null);
            // The arguments are: no query parameters, no side effects, and composable, so callers
            // may add further query operators before loading.
            return base.CreateQuery<WidgetDashboard>("GetWidgetDashboards", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Widget}"/> to query <see cref="Widget" /> entities.
        /// </summary>
        public EntityQuery<Widget> GetWidgetsQuery()
        {
            this.ValidateMethod("GetWidgetsQuery", null);
            // Same shape as the dashboards query: parameterless, no side effects, and composable.
            return base.CreateQuery<Widget>("GetWidgets", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{WidgetSetting}"/> to query <see cref="WidgetSetting" /> entities.
        /// </summary>
        public EntityQuery<WidgetSetting> GetWidgetSettingsQuery()
        {
            this.ValidateMethod("GetWidgetSettingsQuery", null);
            // Same shape as the other queries: parameterless, no side effects, and composable.
            return base.CreateQuery<WidgetSetting>("GetWidgetSettings", null, false, true);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="callback">Optional callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-defined state object that is passed to the <paramref name="callback" /> method.</param>
        /// <returns>An <see cref="InvokeOperation{Object}" /> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            // The parameter names must match the server operation's parameter names, because
            // values are bound by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // Parameters are validated before any request is sent, so a validation failure throws
            // here rather than coming back in the callback.
            this.ValidateMethod("GetBasicSetting", parameters);
            // The true argument marks the operation as having side effects. The result arrives
            // asynchronously, through the callback or the returned operation.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <returns>An <see cref="InvokeOperation{Object}" /> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Without a callback, the caller must watch the returned operation for completion and
            // errors.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="callback">Optional callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-defined state object that is passed to the <paramref name="callback" /> method.</param>
        /// <returns>An <see cref="InvokeOperation{Object}" /> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // Parameters are validated before sending. A rejected nameOrNumber throws here.
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            return this.InvokeOperation<string>("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSettingAcceptNullValue operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <returns>An <see cref="InvokeOperation{Object}" /> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSettingAcceptNullValue", parameters);
            // No callback is given, so completion and errors are observed only on the returned
            // operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSettingAcceptNullValue", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="callback">Optional callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-defined state object that is passed to the <paramref name="callback" /> method.</param>
        /// <returns>An <see cref="InvokeOperation{Object}" /> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The id is boxed into the parameter dictionary under the name the server expects.
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <returns>An <see cref="InvokeOperation{Object}" /> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        /// <param name="callback">Optional callback method to invoke when the operation completes</param>
        /// <param name="userState">Optional user-defined state object that is passed to the <paramref name="callback" /> method.</param>
        /// <returns>An <see cref="InvokeOperation{Object}" /> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Both values are bound by name, so the order of these Add calls does not matter to
            // the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        /// <returns>An <see cref="InvokeOperation{Object}" /> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // No callback is given, so completion is observed only on the returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates and initializes the <see cref="EntityContainer"/> used to hold entity sets
        /// loaded by this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Each context gets its own container, so entities loaded in one context are not
            // shared with another.
            return new WidgetDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The 'WidgetDomainService' service contract.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IWidgetDomainServiceContract
        {
            
            /// <summary>
            /// Invokes the GetBasicSetting operation, asynchronously.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber value.</param>
            /// <param name="callback">Callback function that is invoked when the operation completes.</param>
            /// <param name="asyncState">User-defined state object that is passed to the <paramref name="callback" /> function.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to retrieve the results of the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WidgetDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/WidgetDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WidgetDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous retrieval of the results of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result returned by the RIA Services framework for the request. This result contains the results of the asynchronous operation and any information required to complete the operation.</param>
            /// <returns>The results of the GetBasicSetting operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetBasicSettingAcceptNullValue operation, asynchronously.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber value.</param>
            /// <param name="callback">Callback function that is invoked when the operation completes.</param>
            /// <param name="asyncState">User-defined state object that is passed to the <paramref name="callback" /> function.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to retrieve the results of the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WidgetDomainService/GetBasicSettingAcceptNullValue", ReplyAction="http://tempuri.org/WidgetDomainService/GetBasicSettingAcceptNullValueResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WidgetDomainService/GetBasicSettingAcceptNullValueDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettingAcceptNullValue(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous retrieval of the results of the GetBasicSettingAcceptNullValue operation.
            /// </summary>
            /// <param name="result">The result returned by the RIA Services framework for the request. This result contains the results of the asynchronous operation and any information required to complete the operation.</param>
            /// <returns>The results of the GetBasicSettingAcceptNullValue operation.</returns>
            string EndGetBasicSettingAcceptNullValue(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetMessageByID operation, asynchronously.
            /// </summary>
            /// <param name="messageID">The messageID value.</param>
            /// <param name="callback">Callback function that is invoked when the operation completes.</param>
            /// <param name="asyncState">User-defined state object that is passed to the <paramref name="callback" /> function.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to retrieve the results of the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WidgetDomainService/GetMessageByID", ReplyAction="http://tempuri.org/WidgetDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WidgetDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous retrieval of the results of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result returned by the RIA Services framework for the request. This result contains the results of the asynchronous operation and any information required to complete the operation.</param>
            /// <returns>The results of the GetMessageByID operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetMessageByIDWithLcid operation, asynchronously.
            /// </summary>
            /// <param name="messageID">The messageID value.</param>
            /// <param name="lcid">The lcid value.</param>
            /// <param name="callback">Callback function that is invoked when the operation completes.</param>
            /// <param name="asyncState">User-defined state object that is passed to the <paramref name="callback" /> function.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to retrieve the results of the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WidgetDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/WidgetDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WidgetDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous retrieval of the results of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result returned by the RIA Services framework for the request. This result contains the results of the asynchronous operation and any information required to complete the operation.</param>
            /// <returns>The results of the GetMessageByIDWithLcid operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetWidgetDashboards operation, asynchronously.
            /// </summary>
            /// <param name="callback">Callback function that is invoked when the operation completes.</param>
            /// <param name="asyncState">User-defined state object that is passed to the <paramref name="callback" /> function.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to retrieve the results of the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WidgetDomainService/GetWidgetDashboards", ReplyAction="http://tempuri.org/WidgetDomainService/GetWidgetDashboardsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WidgetDomainService/GetWidgetDashboardsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetWidgetDashboards(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous retrieval of the results of the GetWidgetDashboards operation.
            /// </summary>
            /// <param name="result">The result returned by the RIA Services framework for the request. This result contains the results of the asynchronous operation and any information required to complete the operation.</param>
            /// <returns>The results of the GetWidgetDashboards operation.</returns>
            QueryResult<WidgetDashboard> EndGetWidgetDashboards(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetWidgets operation, asynchronously.
            /// </summary>
            /// <param name="callback">Callback function that is invoked when the operation completes.</param>
            /// <param name="asyncState">User-defined state object that is passed to the <paramref name="callback" /> function.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to retrieve the results of the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WidgetDomainService/GetWidgets", ReplyAction="http://tempuri.org/WidgetDomainService/GetWidgetsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WidgetDomainService/GetWidgetsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetWidgets(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous retrieval of the results of the GetWidgets operation.
            /// </summary>
            /// <param name="result">The result returned by the RIA Services framework for the request. This result contains the results of the asynchronous operation and any information required to complete the operation.</param>
            /// <returns>The results of the GetWidgets operation.</returns>
            QueryResult<Widget> EndGetWidgets(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetWidgetSettings operation, asynchronously.
            /// </summary>
            /// <param name="callback">Callback function that is invoked when the operation completes.</param>
            /// <param name="asyncState">User-defined state object that is passed to the <paramref name="callback" /> function.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to retrieve the results of the operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WidgetDomainService/GetWidgetSettings", ReplyAction="http://tempuri.org/WidgetDomainService/GetWidgetSettingsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WidgetDomainService/GetWidgetSettingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetWidgetSettings(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous retrieval of the results of the GetWidgetSettings operation.
            /// </summary>
            /// <param name="result">The result returned by the RIA Services framework for the request. This result contains the results of the asynchronous operation and any information required to complete the operation.</param>
            /// <returns>The results of the GetWidgetSettings operation.</returns>
            QueryResult<WidgetSetting> EndGetWidgetSettings(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the SubmitChanges operation, asynchronously.
            /// </summary>
            /// <param name="changeSet">The set of operations, performed on the client, that need to be submitted to the server.</param>
            /// <param name="callback">Callback function that is invoked when the operation completes.</param>
            /// <param name="asyncState">User-defined state object that is passed to the <paramref name="callback" /> function.</param>
            /// <returns>An <see cref="IAsyncResult" /> that can be used to retrieve the results of the operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WidgetDomainService/SubmitChanges", ReplyAction="http://tempuri.org/WidgetDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/WidgetDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result returned by the RIA Services framework for the request. This result contains the results of the asynchronous operation and any information required to complete the operation.</param>
            /// <returns>The set of entities that were changed as part of the submit operation.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains the entity sets associated with the <see cref="WidgetDomainContext"/>.
        /// </summary>
        internal sealed class WidgetDomainContextEntityContainer : EntityContainer
        {
            
            public WidgetDomainContextEntityContainer()
            {
                // EntitySetOperations.All lets the client add, edit and remove entities of this
                // type and submit those changes.
                this.CreateEntitySet<Widget>(EntitySetOperations.All);
                // Dashboards can be fully edited on the client and submitted.
                this.CreateEntitySet<WidgetDashboard>(EntitySetOperations.All);
                // Settings can be fully edited on the client and submitted.
                this.CreateEntitySet<WidgetSetting>(EntitySetOperations.All);
            }
        }
    }
}
