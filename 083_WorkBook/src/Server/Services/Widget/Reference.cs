/*
 * Client-side WCF RIA Services entities for two records: a dashboard widget parameter, and an
 * online user keyed by user id. Every scalar setter runs the same steps when the value differs:
 * the partial Changing hook, the data-member changing notice, property validation, the field
 * write, the changed notice, then the partial Changed hook. Key properties skip the data-member
 * notices and raise a plain property change. A widget parameter links up to its DashboardWidget
 * through the DashboardWidgetId foreign key and down to DashboardParameterData rows through its
 * own key. Both links are built lazily, with filter delegates that match on those ids.
 */
namespace WorkBook.Server.Services.Widget {
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel.DataAnnotations;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DashboardWidgetParameter", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed partial class DashboardWidgetParameter : Entity {
        
        /// <summary>
        /// Nullable, so "not set" stays distinct from false. The lifted != in the setter treats
        /// null to false as a change and raises notifications.
        /// </summary>
        private System.Nullable<bool> _automatic;
        
        /// <summary>
        /// Created on first read of DashboardParameterDatas and reused after that, so it is null
        /// until the property is read.
        /// </summary>
        private EntityCollection<DashboardParameterData> _dashboardParameterDatas;
        
        /// <summary>
        /// Lazily created holder for the parent widget. The DashboardWidget setter reads the
        /// property before writing, which creates this holder first.
        /// </summary>
        private EntityRef<DashboardWidget> _dashboardWidget;
        
        /// <summary>
        /// Foreign key to the parent widget. The DashboardWidget setter copies the parent's id
        /// here, and 0 when the parent is cleared.
        /// </summary>
        private int _dashboardWidgetId;
        
        /// <summary>
        /// Primary key, returned by GetIdentity and used to match child DashboardParameterData
        /// rows.
        /// </summary>
        private int _dashboardWidgetParameterId;
        
        /// <summary>
        /// Limited to 50 characters by the StringLength attribute on DataType.
        /// </summary>
        private string _dataType;

        private string _defaultValue;
        
        /// <summary>
        /// Limited to 128 characters by the StringLength attribute on Label.
        /// </summary>
        private string _label;
        
        private System.Nullable<int> _parmIndex;
        
        private System.Nullable<int> _recordSetRefId;
        
        /// <summary>
        /// Required and limited to 50 characters, as the attributes on Setting state.
        /// </summary>
        private string _setting;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardWidgetParameter"/> class.
        /// </summary>
        public DashboardWidgetParameter() {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal means the original value goes back with
        /// an update, so the server can detect a concurrent edit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<bool> Automatic {
            get {
                return this._automatic;
            }
            set {
                // The inequality guard keeps a same-value assignment from firing hooks, validation
                // or change tracking. Validation runs before the field is written, so the value is
                // checked before it is stored.
                if ((this._automatic != value)) {
                    this.OnAutomaticChanging(value);
                    this.RaiseDataMemberChanging("Automatic");
                    this.ValidateProperty("Automatic", value);
                    this._automatic = value;
                    this.RaiseDataMemberChanged("Automatic");
                    this.OnAutomaticChanged();
                }
            }
        }

        /// <summary>
        /// Child rows belong to this parameter when their DashboardWidgetParameterId equals this
        /// entity's DashboardWidgetParameterId.
        /// </summary>
        [Association("DashboardWidgetParameter_DashboardParameterData", "DashboardWidgetParameterId", "DashboardWidgetParameterId")]
        public EntityCollection<DashboardParameterData> DashboardParameterDatas {
            get {
                if ((this._dashboardParameterDatas == null)) {
                    // The collection gets three callbacks. The filter decides membership. Attach
                    // and detach set or clear the child's DashboardWidgetParameter back-reference
                    // as items are added or removed.
                    this._dashboardParameterDatas = new EntityCollection<DashboardParameterData>(this, "DashboardParameterDatas", this.FilterDashboardParameterDatas, this.AttachDashboardParameterDatas, this.DetachDashboardParameterDatas);
                }
                return this._dashboardParameterDatas;
            }
        }

        /// <summary>
        /// IsForeignKey marks this side as holding the key: DashboardWidgetId here points at the
        /// parent's DashboardWidgetId.
        /// </summary>
        [Association("DashboardWidget_DashboardWidgetParameter", "DashboardWidgetId", "DashboardWidgetId", IsForeignKey=true)]
        public DashboardWidget DashboardWidget {
            get {
                if ((this._dashboardWidget == null)) {
                    // The filter resolves the parent by comparing DashboardWidgetId values.
                    this._dashboardWidget = new EntityRef<DashboardWidget>(this, "DashboardWidget", this.FilterDashboardWidget);
                }
                return this._dashboardWidget.Entity;
            }
            set {
                // Reading through the property rather than the field creates _dashboardWidget if
                // it is missing, so the writes to _dashboardWidget.Entity below never dereference
                // null.
                DashboardWidget previous = this.DashboardWidget;
                if ((previous != value)) {
                    this.ValidateProperty("DashboardWidget", value);
                    // The old link is undone first: the reference is cleared, then this parameter
                    // is removed from the previous parent's parameter collection.
                    if ((previous != null)) {
                        this._dashboardWidget.Entity = null;
                        previous.DashboardWidgetParameters.Remove(this);
                    }
                    // Keeps the scalar foreign key in step with the reference. Assigning a widget
                    // whose DashboardWidgetId is 7 sets DashboardWidgetId to 7, and assigning null
                    // sets it to 0.
                    if ((value != null)) {
                        this.DashboardWidgetId = value.DashboardWidgetId;
                    }
                    else {
                        this.DashboardWidgetId = default(int);
                    }
                    // The reference already equals the new value before the parent's collection is
                    // updated, so a nested set with that same value meets previous == value and
                    // does nothing.
                    this._dashboardWidget.Entity = value;
                    if ((value != null)) {
                        // Adds this parameter to the new parent's DashboardWidgetParameters
                        // collection, so both sides of the association agree.
                        value.DashboardWidgetParameters.Add(this);
                    }
                    // Only a plain property change is raised for the navigation property. The
                    // foreign key assignment above already raised the data-member notices.
                    this.RaisePropertyChanged("DashboardWidget");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public int DashboardWidgetId {
            get {
                return this._dashboardWidgetId;
            }
            set {
                // A direct assignment changes only the id. Unlike the DashboardWidget setter, it
                // does not update either parent's DashboardWidgetParameters collection.
                if ((this._dashboardWidgetId != value)) {
                    this.OnDashboardWidgetIdChanging(value);
                    this.RaiseDataMemberChanging("DashboardWidgetId");
                    this.ValidateProperty("DashboardWidgetId", value);
                    this._dashboardWidgetId = value;
                    this.RaiseDataMemberChanged("DashboardWidgetId");
                    this.OnDashboardWidgetIdChanged();
                }
            }
        }

        /// <summary>
        /// Key that the database generates as an identity. Editable(false, AllowInitialValue=true)
        /// allows only the initial assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int DashboardWidgetParameterId {
            get {
                return this._dashboardWidgetParameterId;
            }
            set {
                if ((this._dashboardWidgetParameterId != value)) {
                    // Key changes raise only RaisePropertyChanged, not the data-member changing
                    // and changed notices that the other properties raise.
                    this.OnDashboardWidgetParameterIdChanging(value);
                    this.ValidateProperty("DashboardWidgetParameterId", value);
                    this._dashboardWidgetParameterId = value;
                    this.RaisePropertyChanged("DashboardWidgetParameterId");
                    this.OnDashboardWidgetParameterIdChanged();
                }
            }
        }

        /// <summary>
        /// ValidateProperty applies the 50-character StringLength check to DataType.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string DataType {
            get {
                return this._dataType;
            }
            set {
                if ((this._dataType != value)) {
                    this.OnDataTypeChanging(value);
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                    this.OnDataTypeChanged();
                }
            }
        }

        /// <summary>
        /// DefaultValue carries no length or required attribute, so any string, including null, is
        /// accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public string DefaultValue {
            get {
                return this._defaultValue;
            }
            set {
                if ((this._defaultValue != value)) {
                    this.OnDefaultValueChanging(value);
                    this.RaiseDataMemberChanging("DefaultValue");
                    this.ValidateProperty("DefaultValue", value);
                    this._defaultValue = value;
                    this.RaiseDataMemberChanged("DefaultValue");
                    this.OnDefaultValueChanged();
                }
            }
        }

        /// <summary>
        /// The 128-character limit on Label is checked by ValidateProperty in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string Label {
            get {
                return this._label;
            }
            set {
                if ((this._label != value)) {
                    this.OnLabelChanging(value);
                    this.RaiseDataMemberChanging("Label");
                    this.ValidateProperty("Label", value);
                    this._label = value;
                    this.RaiseDataMemberChanged("Label");
                    this.OnLabelChanged();
                }
            }
        }

        /// <summary>
        /// Nullable index. A change from 3 to null, or from null to 0, counts as a change under the
        /// lifted != comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> ParmIndex {
            get {
                return this._parmIndex;
            }
            set {
                if ((this._parmIndex != value)) {
                    this.OnParmIndexChanging(value);
                    this.RaiseDataMemberChanging("ParmIndex");
                    this.ValidateProperty("ParmIndex", value);
                    this._parmIndex = value;
                    this.RaiseDataMemberChanged("ParmIndex");
                    this.OnParmIndexChanged();
                }
            }
        }

        /// <summary>
        /// Nullable reference id that is round-tripped and concurrency-checked like the other
        /// scalar columns.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> RecordSetRefId {
            get {
                return this._recordSetRefId;
            }
            set {
                if ((this._recordSetRefId != value)) {
                    this.OnRecordSetRefIdChanging(value);
                    this.RaiseDataMemberChanging("RecordSetRefId");
                    this.ValidateProperty("RecordSetRefId", value);
                    this._recordSetRefId = value;
                    this.RaiseDataMemberChanged("RecordSetRefId");
                    this.OnRecordSetRefIdChanged();
                }
            }
        }

        /// <summary>
        /// Required makes ValidateProperty check this value as mandatory, and StringLength caps it
        /// at 50 characters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string Setting {
            get {
                return this._setting;
            }
            set {
                if ((this._setting != value)) {
                    this.OnSettingChanging(value);
                    this.RaiseDataMemberChanging("Setting");
                    this.ValidateProperty("Setting", value);
                    this._setting = value;
                    this.RaiseDataMemberChanged("Setting");
                    this.OnSettingChanged();
                }
            }
        }

        /// <summary>
        /// Unless another part of this partial class implements these hooks, the calls in the
        /// setters do nothing. Changing hooks receive the incoming value before the field is
        /// written.
        /// </summary>
        partial void OnAutomaticChanging(System.Nullable<bool> value);

        partial void OnAutomaticChanged();

        partial void OnDashboardWidgetIdChanging(int value);
        
        partial void OnDashboardWidgetIdChanged();
        
        partial void OnDashboardWidgetParameterIdChanging(int value);
        
        partial void OnDashboardWidgetParameterIdChanged();
        
        partial void OnDataTypeChanging(string value);
        
        partial void OnDataTypeChanged();
        
        partial void OnDefaultValueChanging(string value);
        
        partial void OnDefaultValueChanged();
        
        partial void OnLabelChanging(string value);
        
        partial void OnLabelChanged();
        
        partial void OnParmIndexChanging(System.Nullable<int> value);
        
        partial void OnParmIndexChanged();
        
        partial void OnRecordSetRefIdChanging(System.Nullable<int> value);
        
        partial void OnRecordSetRefIdChanged();
        
        partial void OnSettingChanging(string value);
        
        partial void OnSettingChanged();
        
        /// <summary>
        /// Attaches this as DashboardParameterData to the DashboardWidgetParameter property of the specified <see cref="DashboardParameterData"/>.
        /// </summary>
        /// <param name="entity">The entity.</param>
        private void AttachDashboardParameterDatas(DashboardParameterData entity) {
            // Called by the DashboardParameterDatas collection when a child is added. It sets the
            // child's back-reference to this parameter.
            entity.DashboardWidgetParameter = this;
        }
        
        /// <summary>
        /// Detaches this as DashboardParameterData from the DashboardWidgetParameter property of the specified <see cref="DashboardParameterData"/>.
        /// </summary>
        /// <param name="entity">The entity.</param>
        private void DetachDashboardParameterDatas(DashboardParameterData entity) {
            // Called by the collection when a child is removed. It clears the child's
            // back-reference.
            entity.DashboardWidgetParameter = null;
        }
        
        /// <summary>
        /// Determines whether the 'DashboardParameterData' association filter is satisfied by the specified <see cref="DashboardParameterData"/>.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>true if <paramref name="entity"/> is related to this through the 'DashboardParameterData' association; otherwise, false.</returns>
        private bool FilterDashboardParameterDatas(DashboardParameterData entity) {
            // Membership test: a parameter with id 12 accepts a DashboardParameterData whose
            // DashboardWidgetParameterId is 12 and rejects one with 13. The trailing "&& true"
            // does not change the result.
            return ((this.DashboardWidgetParameterId == entity.DashboardWidgetParameterId) 
                        && true);
        }
        
        /// <summary>
        /// Determines whether the 'DashboardWidget' association filter is satisfied by the specified <see cref="DashboardWidget"/>.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>true if <paramref name="entity"/> is related to this through the 'DashboardWidget' association; otherwise, false.</returns>
        private bool FilterDashboardWidget(DashboardWidget entity) {
            // A widget matches only when its DashboardWidgetId equals this parameter's
            // DashboardWidgetId. For example, 5 matches 5 and not 6.
            return ((this.DashboardWidgetId == entity.DashboardWidgetId) 
                        && true);
        }
        
        /// <summary>
        /// Returns the primary key value for this <see cref="DashboardWidgetParameter"/>.
        /// </summary>
        /// <returns>The entity's primary key value.</returns>
        public override object GetIdentity() {
            // Reads the backing field of the primary key. The int is boxed into the object return
            // value.
            return this._dashboardWidgetParameterId;
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Name="OnlineUser", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Widget")]
    public sealed partial class OnlineUser : Entity {
        
        /// <summary>
        /// Email, FullName and TimeOnline have no ConcurrencyCheck or RoundtripOriginal attributes,
        /// so their original values are not marked for return with updates.
        /// </summary>
        private string _email;
        
        private string _fullName;
        
        /// <summary>
        /// Time online is held as a string, so no numeric or time parsing happens in this entity.
        /// </summary>
        private string _timeOnline;
        
        /// <summary>
        /// Primary key of the online user, returned by GetIdentity.
        /// </summary>
        private int _userId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OnlineUser"/> class.
        /// </summary>
        public OnlineUser() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this._email;
            }
            set {
                // Same guarded sequence as the parameter entity: hook, changing notice,
                // validation, write, changed notice, hook.
                if ((this._email != value)) {
                    this.OnEmailChanging(value);
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                    this.OnEmailChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FullName {
            get {
                return this._fullName;
            }
            set {
                if ((this._fullName != value)) {
                    this.OnFullNameChanging(value);
                    this.RaiseDataMemberChanging("FullName");
                    this.ValidateProperty("FullName", value);
                    this._fullName = value;
                    this.RaiseDataMemberChanged("FullName");
                    this.OnFullNameChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeOnline {
            get {
                return this._timeOnline;
            }
            set {
                if ((this._timeOnline != value)) {
                    this.OnTimeOnlineChanging(value);
                    this.RaiseDataMemberChanging("TimeOnline");
                    this.ValidateProperty("TimeOnline", value);
                    this._timeOnline = value;
                    this.RaiseDataMemberChanged("TimeOnline");
                    this.OnTimeOnlineChanged();
                }
            }
        }
        
        /// <summary>
        /// Key property: it can only be set initially, and it is the only OnlineUser property
        /// marked RoundtripOriginal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.OnUserIdChanging(value);
                    // As with the other key, only a plain property change is raised after
                    // validation, with no data-member notices.
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaisePropertyChanged("UserId");
                    this.OnUserIdChanged();
                }
            }
        }

        /// <summary>
        /// Hooks with no implementation in this class. If no other part of the partial class
        /// implements them, the setters' calls have no effect.
        /// </summary>
        partial void OnEmailChanging(string value);
        
        partial void OnEmailChanged();
        
        partial void OnFullNameChanging(string value);
        
        partial void OnFullNameChanged();
        
        partial void OnTimeOnlineChanging(string value);
        
        partial void OnTimeOnlineChanged();
        
        partial void OnUserIdChanging(int value);
        
        partial void OnUserIdChanged();

        /// <summary>
        /// Returns the primary key value for this <see cref="OnlineUser"/>.
        /// </summary>
        /// <returns>The entity's primary key value.</returns>
        public override object GetIdentity() {
            // Returns the boxed user id as this entity's identity.
            return this._userId;
        }
    }
}
