namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed partial class JobPlanEx : Entity
    {
        #region Factory Method
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPlanEx"/> class.
        /// </summary>
        public JobPlanEx()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AllowDays' value.
        /// </summary>
        [DataMember()]
        public bool AllowDays
        {
            get
            {
                return this._allowDays;
            }
            set
            {
                // The setter does nothing when the value is unchanged. This keeps the entity from
                // being marked modified and avoids change notifications when a binding writes back
                // the same value.
                if ((this._allowDays != value))
                {
                    this.OnAllowDaysChanging(value);
                    // RaiseDataMemberChanging must run before the field is written, so the
                    // framework can capture the original value for change tracking.
                    // ValidateProperty comes after it, so an invalid value throws before the field
                    // changes, and the old value stays in place.
                    this.RaiseDataMemberChanging("AllowDays");
                    this.ValidateProperty("AllowDays", value);
                    this._allowDays = value;
                    this.RaiseDataMemberChanged("AllowDays");
                    this.OnAllowDaysChanged();
                }
            }
        }
        private bool _allowDays;
        
        /// <summary>
        /// Gets or sets the 'BookingLevel' value.
        /// </summary>
        [DataMember()]
        public int BookingLevel
        {
            get
            {
                return this._bookingLevel;
            }
            set
            {
                if ((this._bookingLevel != value))
                {
                    this.OnBookingLevelChanging(value);
                    this.RaiseDataMemberChanging("BookingLevel");
                    this.ValidateProperty("BookingLevel", value);
                    this._bookingLevel = value;
                    this.RaiseDataMemberChanged("BookingLevel");
                    this.OnBookingLevelChanged();
                }
            }
        }
        private int _bookingLevel;
        
        /// <summary>
        /// Gets or sets the 'BookingMethod' value.
        /// </summary>
        [DataMember()]
        public int BookingMethod
        {
            get
            {
                return this._bookingMethod;
            }
            set
            {
                if ((this._bookingMethod != value))
                {
                    this.OnBookingMethodChanging(value);
                    this.RaiseDataMemberChanging("BookingMethod");
                    this.ValidateProperty("BookingMethod", value);
                    this._bookingMethod = value;
                    this.RaiseDataMemberChanged("BookingMethod");
                    this.OnBookingMethodChanged();
                }
            }
        }
        private int _bookingMethod;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMember()]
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
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        private bool _isActive;
        
        /// <summary>
        /// Gets the <see cref="EntityCollection{T}"/> representing the collection of <see cref="PhaseList"/> association to <see cref="PhasesEx"/> where <see cref="PlanId"/> is 
        /// equal to <see cref="PhasesEx.PlanId"/>.
        /// </summary>
        [Association("JobPlanEx_TaGetActskPhasesEx", "PlanId", "PlanId")]
        public EntityCollection<PhasesEx> PhaseList
        {
            get
            {
                // The collection is created on first access. Its filter keeps only TaskEx and
                // PhasesEx entities whose PlanId matches this plan's PlanId.
                if ((this._phaseList == null))
                {
                    this._phaseList = new EntityCollection<PhasesEx>(this, "PhaseList", FilterPhaseList);
                }
                return this._phaseList;
            }
        }
        private EntityCollection<PhasesEx> _phaseList;
        
        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int", Justification="The type name exists in the target language (TypeScript) or the offline model")]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                // PlanId is the key and is not editable after the initial value. Unlike the data
                // members, it raises only PropertyChanged with no DataMemberChanging. Changing it
                // after the entity is attached would break the identity returned by GetIdentity.
                if ((this._planId != value))
                {
                    this.OnPlanIdChanging(value);
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }
        private int _planId;
        
        /// <summary>
        /// Gets or sets the 'PlanMethod' value.
        /// </summary>
        [DataMember()]
        public bool PlanMethod
        {
            get
            {
                return this._planMethod;
            }
            set
            {
                if ((this._planMethod != value))
                {
                    this.OnPlanMethodChanging(value);
                    this.RaiseDataMemberChanging("PlanMethod");
                    this.ValidateProperty("PlanMethod", value);
                    this._planMethod = value;
                    this.RaiseDataMemberChanged("PlanMethod");
                    this.OnPlanMethodChanged();
                }
            }
        }
        private bool _planMethod;
        
        /// <summary>
        /// Gets or sets the 'PlanName' value.
        /// </summary>
        [DataMember()]
        public string PlanName
        {
            get
            {
                return this._planName;
            }
            set
            {
                if ((this._planName != value))
                {
                    this.OnPlanNameChanging(value);
                    this.RaiseDataMemberChanging("PlanName");
                    this.ValidateProperty("PlanName", value);
                    this._planName = value;
                    this.RaiseDataMemberChanged("PlanName");
                    this.OnPlanNameChanged();
                }
            }
        }
        private string _planName;
        
        /// <summary>
        /// Gets or sets the 'PlanStat' value.
        /// </summary>
        [DataMember()]
        public int PlanStat
        {
            get
            {
                return this._planStat;
            }
            set
            {
                if ((this._planStat != value))
                {
                    this.OnPlanStatChanging(value);
                    this.RaiseDataMemberChanging("PlanStat");
                    this.ValidateProperty("PlanStat", value);
                    this._planStat = value;
                    this.RaiseDataMemberChanged("PlanStat");
                    this.OnPlanStatChanged();
                }
            }
        }
        private int _planStat;
        
        /// <summary>
        /// Gets the <see cref="EntityCollection{T}"/> representing the collection of <see cref="TaskList"/> association to <see cref="TaskEx"/> where <see cref="PlanId"/> is 
        /// equal to <see cref="TaskEx.PlanId"/>.
        /// </summary>
        [Association("JobPlanEx_TasksEx", "PlanId", "PlanId")]
        public EntityCollection<TaskEx> TaskList
        {
            get
            {
                if ((this._taskList == null))
                {
                    // The association name "TaskList" passed here must match the property name, or
                    // the framework cannot resolve the association metadata.
                    this._taskList = new EntityCollection<TaskEx>(this, "TaskList", FilterTaskList);
                }
                return this._taskList;
            }
        }
        private EntityCollection<TaskEx> _taskList;
        
        /// <summary>
        /// Gets a value indicating whether the <see cref="PhaseList"/> property has been loaded.
        /// </summary>
        public bool IsPhaseListLoaded
        {
            get
            {
                // This reads the private field rather than the property, so checking it never
                // creates the collection. It reports false while the property has not yet been
                // accessed.
                return this.IsAssociationLoaded(this._phaseList);
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the <see cref="TaskList"/> property has been loaded.
        /// </summary>
        public bool IsTaskListLoaded
        {
            get
            {
                return this.IsAssociationLoaded(this._taskList);
            }
        }
        
        /// <summary>
        /// This method is invoked from the <see cref="AllowDays"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnAllowDaysChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="AllowDays"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        partial void OnAllowDaysChanging(bool value);
        
        /// <summary>
        /// This method is invoked from the <see cref="BookingLevel"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnBookingLevelChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="BookingLevel"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        partial void OnBookingLevelChanging(int value);
        
        /// <summary>
        /// This method is invoked from the <see cref="BookingMethod"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnBookingMethodChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="BookingMethod"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        partial void OnBookingMethodChanging(int value);
        
        /// <summary>
        /// This method is invoked from the <see cref="IsActive"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnIsActiveChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="IsActive"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        partial void OnIsActiveChanging(bool value);
        
        /// <summary>
        /// This method is invoked from the <see cref="PlanId"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnPlanIdChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="PlanId"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="0#", Justification="The type name exists in the target language (TypeScript) or the offline model")]
        partial void OnPlanIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the <see cref="PlanMethod"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnPlanMethodChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="PlanMethod"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        partial void OnPlanMethodChanging(bool value);
        
        /// <summary>
        /// This method is invoked from the <see cref="PlanName"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnPlanNameChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="PlanName"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        partial void OnPlanNameChanging(string value);
        
        /// <summary>
        /// This method is invoked from the <see cref="PlanStat"/> property setter after
        /// the property value has been changed.
        /// </summary>
        partial void OnPlanStatChanged();
        
        /// <summary>
        /// This method is invoked from the <see cref="PlanStat"/> property setter before
        /// the property value is modified and can be used to modify the proposed new value.
        /// </summary>
        partial void OnPlanStatChanging(int value);
        
        private bool FilterPhaseList(PhasesEx entity)
        {
            // The filter compares with the current PlanId on every evaluation. Children stay in or
            // drop out of the collection if either key changes.
            return (entity.PlanId == this.PlanId);
        }
        
        private bool FilterTaskList(TaskEx entity)
        {
            return (entity.PlanId == this.PlanId);
        }
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="JobPlanEx"/> instance
        /// that uniquely identifies the entity.
        /// </summary>
        /// <returns>An object whose value uniquely identifies the <see cref="JobPlanEx"/> instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the bare PlanId. Two JobPlanEx instances with the same PlanId count as
            // the same entity in an entity set.
            return this._planId;
        }
        
        public override string ToString()
        {
            // Example: PlanId 7 with PlanName "Build" gives "7 : Build". A null PlanName gives "7
            // : ".
            return this.PlanId + " : " + this.PlanName;
        }
    }
}
