#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Scheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    using WorkBook.Server.Services.JobBook.Scheduling;

    #region Entities

    /// <summary>
    /// The 'SysTaskColor' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class SysTaskColor : Entity {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from the ColorID property setter.
        /// </summary>
        partial void OncolorIDChanging(int value);

        /// <summary>
        /// This method is invoked from the ColorID property setter.
        /// </summary>
        partial void OncolorIDChanged();

        /// <summary>
        /// This method is invoked from the ColorName property setter.
        /// </summary>
        partial void OnColorNameChanging(string value);

        /// <summary>
        /// This method is invoked from the ColorName property setter.
        /// </summary>
        partial void OnColorNameChanged();

        /// <summary>
        /// This method is invoked from the ColorNo property setter.
        /// </summary>
        partial void OnColorNoChanging(global::System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the ColorNo property setter.
        /// </summary>
        partial void OnColorNoChanged();

        /// <summary>
        /// This method is invoked from the HTMLColor property setter.
        /// </summary>
        partial void OnHTMLColorChanging(string value);

        /// <summary>
        /// This method is invoked from the HTMLColor property setter.
        /// </summary>
        partial void OnHTMLColorChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SysTaskColor"/> class.
        /// </summary>
        public SysTaskColor() {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'ColorID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ColorID {
            get {
                // The key is returned as stored; it stays 0 until a value is supplied, because
                // ColorID has no database-generated marker.
                return this._colorID;
            }
            // A key setter follows a different order from the other setters. It validates first,
            // then calls the changing hook, and raises only RaisePropertyChanged. It never calls
            // RaiseDataMemberChanging, so a key change is not recorded as a data-member edit with
            // an original value.
            set {
                // Assigning an equal value does nothing: no validation, no hooks and no
                // notifications. A caller that needs to force a refresh cannot do it by re-setting
                // the same key.
                if ((this._colorID != value)) {
                    // Validation runs before the field is written, so a rejected key leaves
                    // _colorID unchanged. EditableAttribute(false, AllowInitialValue=true) limits
                    // the key to being set initially and not edited afterwards.
                    this.ValidateProperty("ColorID", value);
                    this.OncolorIDChanging(value);
                    this._colorID = value;
                    this.RaisePropertyChanged("ColorID");
                    this.OncolorIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. It is read directly by GetIdentity, so any change here also
        /// changes the entity's identity.
        /// </summary>
        private int _colorID;
        
        /// <summary>
        /// Gets or sets the 'ColorName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ColorName {
            get {
                return this._colorName;
            }
            set {
                // String comparison uses value equality, so assigning an equal string does not
                // mark the entity as changed. Null and the empty string are different values here,
                // so switching between them does count as a change.
                if ((this._colorName != value)) {
                    // The changing hook runs before validation, so it can see a value that
                    // ValidateProperty then rejects. Logic inside the hook must not assume the
                    // value will be kept.
                    this.OnColorNameChanging(value);
                    // This must come before the assignment so the change tracker can capture the
                    // current value as the original. RoundtripOriginal and ConcurrencyCheck send
                    // that original back for the concurrency comparison. Moving it after the write
                    // would make the new value look like the original.
                    this.RaiseDataMemberChanging("ColorName");
                    // Required rejects null, and by default also rejects an empty string.
                    // StringLength(50) caps the length at 50 characters and does not check null. A
                    // failure throws before the field is written, but after the changing event has
                    // been raised.
                    this.ValidateProperty("ColorName", value);
                    this._colorName = value;
                    this.RaiseDataMemberChanged("ColorName");
                    this.OnColorNameChanged();
                }
            }
        }
        private string _colorName;
        
        /// <summary>
        /// Gets or sets the 'ColorNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ColorNo {
            get {
                return this._colorNo;
            }
            set {
                // Nullable comparison treats null and 0 as different. Clearing a value of 0 to
                // null therefore counts as a change and is tracked.
                if ((this._colorNo != value)) {
                    this.OnColorNoChanging(value);
                    this.RaiseDataMemberChanging("ColorNo");
                    this.ValidateProperty("ColorNo", value);
                    this._colorNo = value;
                    this.RaiseDataMemberChanged("ColorNo");
                    this.OnColorNoChanged();
                }
            }
        }
        private global::System.Nullable<int> _colorNo;
        
        /// <summary>
        /// Gets or sets the 'HTMLColor' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HTMLColor {
            get {
                return this._htmlColor;
            }
            set {
                // StringLength(20) is the only rule here. Null and the empty string are both
                // accepted.
                if ((this._htmlColor != value)) {
                    this.OnHTMLColorChanging(value);
                    this.RaiseDataMemberChanging("HTMLColor");
                    this.ValidateProperty("HTMLColor", value);
                    this._htmlColor = value;
                    this.RaiseDataMemberChanged("HTMLColor");
                    this.OnHTMLColorChanged();
                }
            }
        }
        private string _htmlColor;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The key is boxed as the identity. Every unsaved SysTaskColor whose ColorID has not
            // been set shares the identity 0, so lookups by identity are only meaningful once a
            // distinct key has been assigned.
            return this._colorID;
        }
    }

    /// <summary>
    /// The 'SysTeam' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class SysTeam : Entity {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from the TeamId property setter.
        /// </summary>
        partial void OnTeamIdChanging(int value);

        /// <summary>
        /// This method is invoked from the TeamId property setter.
        /// </summary>
        partial void OnTeamIdChanged();

        /// <summary>
        /// This method is invoked from the TeamNavn property setter.
        /// </summary>
        partial void OnTeamNavnChanging(string value);

        /// <summary>
        /// This method is invoked from the TeamNavn property setter.
        /// </summary>
        partial void OnTeamNavnChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SysTeam"/> class.
        /// </summary>
        public SysTeam() {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'TeamId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TeamId {
            // TeamId is marked as an identity column generated by the database. On the client it
            // stays 0 until the server returns the stored value.
            get {
                return this._teamId;
            }
            set {
                // The key is written through RaisePropertyChanged rather than the data-member
                // pair. This is how a server-assigned value can be applied without counting as a
                // user edit.
                if ((this._teamId != value)) {
                    this.ValidateProperty("TeamId", value);
                    this.OnTeamIdChanging(value);
                    this._teamId = value;
                    this.RaisePropertyChanged("TeamId");
                    this.OnTeamIdChanged();
                }
            }
        }
        private int _teamId;
        
        /// <summary>
        /// Gets or sets the 'TeamNavn' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TeamNavn {
            get {
                return this._teamNavn;
            }
            set {
                // The order is hook, changing event, validation, write. A rejected name has
                // already raised the changing notification but leaves _teamNavn as it was.
                if ((this._teamNavn != value)) {
                    this.OnTeamNavnChanging(value);
                    this.RaiseDataMemberChanging("TeamNavn");
                    // Required plus StringLength(250): null and empty names are rejected, and so
                    // is any name longer than 250 characters.
                    this.ValidateProperty("TeamNavn", value);
                    this._teamNavn = value;
                    this.RaiseDataMemberChanged("TeamNavn");
                    this.OnTeamNavnChanged();
                }
            }
        }
        private string _teamNavn;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is 0 until the server supplies TeamId. Two new teams cannot be told
            // apart by identity before a submit completes.
            return this._teamId;
        }
    }

    /// <summary>
    /// The 'Task' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class Task : Entity {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from the AId property setter.
        /// </summary>
        partial void OnAIdChanging(global::System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the AId property setter.
        /// </summary>
        partial void OnAIdChanged();

        /// <summary>
        /// This method is invoked from the BookingMethod property setter.
        /// </summary>
        partial void OnBookingMethodChanging(global::System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the BookingMethod property setter.
        /// </summary>
        partial void OnBookingMethodChanged();

        /// <summary>
        /// This method is invoked from the BookingStatus property setter.
        /// </summary>
        partial void OnBookingStatusChanging(int value);

        /// <summary>
        /// This method is invoked from the BookingStatus property setter.
        /// </summary>
        partial void OnBookingStatusChanged();

        /// <summary>
        /// This method is invoked from the CreateDate property setter.
        /// </summary>
        partial void OnCreateDateChanging(global::System.Nullable<System.DateTime> value);

        /// <summary>
        /// This method is invoked from the CreateDate property setter.
        /// </summary>
        partial void OnCreateDateChanged();

        /// <summary>
        /// This method is invoked from the CreateEmpId property setter.
        /// </summary>
        partial void OnCreateEmpIdChanging(global::System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the CreateEmpId property setter.
        /// </summary>
        partial void OnCreateEmpIdChanged();

        /// <summary>
        /// This method is invoked from the DropCapRecalc property setter.
        /// </summary>
        partial void OnDropCapRecalcChanging(bool value);

        /// <summary>
        /// This method is invoked from the DropCapRecalc property setter.
        /// </summary>
        partial void OnDropCapRecalcChanged();

        /// <summary>
        /// This method is invoked from the EndDate property setter.
        /// </summary>
        partial void OnEndDateChanging(System.DateTime value);

        /// <summary>
        /// This method is invoked from the EndDate property setter.
        /// </summary>
        partial void OnEndDateChanged();

        /// <summary>
        /// This method is invoked from the EndTime property setter.
        /// </summary>
        partial void OnEndTimeChanging(global::System.Nullable<System.DateTime> value);

        /// <summary>
        /// This method is invoked from the EndTime property setter.
        /// </summary>
        partial void OnEndTimeChanged();

        /// <summary>
        /// This method is invoked from the GUID property setter.
        /// </summary>
        partial void OnGUIDChanging(string value);

        /// <summary>
        /// This method is invoked from the GUID property setter.
        /// </summary>
        partial void OnGUIDChanged();

        /// <summary>
        /// This method is invoked from the Milestone property setter.
        /// </summary>
        partial void OnMilestoneChanging(bool value);

        /// <summary>
        /// This method is invoked from the Milestone property setter.
        /// </summary>
        partial void OnMilestoneChanged();

        /// <summary>
        /// This method is invoked from the PhsNo property setter.
        /// </summary>
        partial void OnPhsNoChanging(int value);

        /// <summary>
        /// This method is invoked from the PhsNo property setter.
        /// </summary>
        partial void OnPhsNoChanged();

        /// <summary>
        /// This method is invoked from the PlanId property setter.
        /// </summary>
        partial void OnPlanIdChanging(int value);

        /// <summary>
        /// This method is invoked from the PlanId property setter.
        /// </summary>
        partial void OnPlanIdChanged();

        /// <summary>
        /// This method is invoked from the PriorityID property setter.
        /// </summary>
        partial void OnPriorityIDChanging(int value);

        /// <summary>
        /// This method is invoked from the PriorityID property setter.
        /// </summary>
        partial void OnPriorityIDChanged();

        /// <summary>
        /// This method is invoked from the SchedLock property setter.
        /// </summary>
        partial void OnSchedLockChanging(bool value);

        /// <summary>
        /// This method is invoked from the SchedLock property setter.
        /// </summary>
        partial void OnSchedLockChanged();

        /// <summary>
        /// This method is invoked from the StartDate property setter.
        /// </summary>
        partial void OnStartDateChanging(System.DateTime value);

        /// <summary>
        /// This method is invoked from the StartDate property setter.
        /// </summary>
        partial void OnStartDateChanged();

        /// <summary>
        /// This method is invoked from the StartTime property setter.
        /// </summary>
        partial void OnStartTimeChanging(global::System.Nullable<System.DateTime> value);

        /// <summary>
        /// This method is invoked from the StartTime property setter.
        /// </summary>
        partial void OnStartTimeChanged();

        /// <summary>
        /// This method is invoked from the SuppTxtRequested property setter.
        /// </summary>
        partial void OnSuppTxtRequestedChanging(bool value);

        /// <summary>
        /// This method is invoked from the SuppTxtRequested property setter.
        /// </summary>
        partial void OnSuppTxtRequestedChanged();

        /// <summary>
        /// This method is invoked from the TaskId property setter.
        /// </summary>
        partial void OnTaskIdChanging(int value);

        /// <summary>
        /// This method is invoked from the TaskId property setter.
        /// </summary>
        partial void OnTaskIdChanged();

        /// <summary>
        /// This method is invoked from the TaskResponsibleResouceId property setter.
        /// </summary>
        partial void OnTaskResponsibleResouceIdChanging(global::System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the TaskResponsibleResouceId property setter.
        /// </summary>
        partial void OnTaskResponsibleResouceIdChanged();

        /// <summary>
        /// This method is invoked from the TaskTypeId property setter.
        /// </summary>
        partial void OnTaskTypeIdChanging(global::System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the TaskTypeId property setter.
        /// </summary>
        partial void OnTaskTypeIdChanged();

        /// <summary>
        /// This method is invoked from the TBefore property setter.
        /// </summary>
        partial void OnTBeforeChanging(global::System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the TBefore property setter.
        /// </summary>
        partial void OnTBeforeChanged();

        /// <summary>
        /// This method is invoked from the TColourID property setter.
        /// </summary>
        partial void OnTColourIDChanging(int value);

        /// <summary>
        /// This method is invoked from the TColourID property setter.
        /// </summary>
        partial void OnTColourIDChanged();

        /// <summary>
        /// This method is invoked from the TmpCd property setter.
        /// </summary>
        partial void OnTmpCdChanging(string value);

        /// <summary>
        /// This method is invoked from the TmpCd property setter.
        /// </summary>
        partial void OnTmpCdChanged();

        /// <summary>
        /// This method is invoked from the TmpId property setter.
        /// </summary>
        partial void OnTmpIdChanging(global::System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the TmpId property setter.
        /// </summary>
        partial void OnTmpIdChanged();

        /// <summary>
        /// This method is invoked from the TName property setter.
        /// </summary>
        partial void OnTNameChanging(string value);

        /// <summary>
        /// This method is invoked from the TName property setter.
        /// </summary>
        partial void OnTNameChanged();

        /// <summary>
        /// This method is invoked from the TNo property setter.
        /// </summary>
        partial void OnTNoChanging(global::System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the TNo property setter.
        /// </summary>
        partial void OnTNoChanged();

        /// <summary>
        /// This method is invoked from the TNote property setter.
        /// </summary>
        partial void OnTNoteChanging(string value);

        /// <summary>
        /// This method is invoked from the TNote property setter.
        /// </summary>
        partial void OnTNoteChanged();

        /// <summary>
        /// This method is invoked from the TStatus property setter.
        /// </summary>
        partial void OnTStatusChanging(int value);

        /// <summary>
        /// This method is invoked from the TStatus property setter.
        /// </summary>
        partial void OnTStatusChanged();

        /// <summary>
        /// This method is invoked from the TVis property setter.
        /// </summary>
        partial void OnTVisChanging(bool value);

        /// <summary>
        /// This method is invoked from the TVis property setter.
        /// </summary>
        partial void OnTVisChanged();

        /// <summary>
        /// This method is invoked from the UpdateDate property setter.
        /// </summary>
        partial void OnUpdateDateChanging(global::System.Nullable<System.DateTime> value);

        /// <summary>
        /// This method is invoked from the UpdateDate property setter.
        /// </summary>
        partial void OnUpdateDateChanged();

        /// <summary>
        /// This method is invoked from the UpdateEmpId property setter.
        /// </summary>
        partial void OnUpdateEmpIdChanging(global::System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the UpdateEmpId property setter.
        /// </summary>
        partial void OnUpdateEmpIdChanged();

        /// <summary>
        /// This method is invoked from the WorkDays property setter.
        /// </summary>
        partial void OnWorkDaysChanging(int value);

        /// <summary>
        /// This method is invoked from the WorkDays property setter.
        /// </summary>
        partial void OnWorkDaysChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Task"/> class.
        /// </summary>
        public Task() {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'AId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AId {
            get {
                return this._aId;
            }
            set {
                // Every Task member carries ConcurrencyCheck and RoundtripOriginal, so its
                // original value travels with an update. Any member changed on the server since
                // loading can make the submit fail as a conflict.
                if ((this._aId != value)) {
                    this.OnAIdChanging(value);
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                    this.OnAIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _aId;
        
        /// <summary>
        /// Gets or sets the 'BookingMethod' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BookingMethod {
            get {
                return this._bookingMethod;
            }
            set {
                if ((this._bookingMethod != value)) {
                    this.OnBookingMethodChanging(value);
                    this.RaiseDataMemberChanging("BookingMethod");
                    this.ValidateProperty("BookingMethod", value);
                    this._bookingMethod = value;
                    this.RaiseDataMemberChanged("BookingMethod");
                    this.OnBookingMethodChanged();
                }
            }
        }
        private global::System.Nullable<int> _bookingMethod;
        
        /// <summary>
        /// Gets or sets the 'BookingStatus' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BookingStatus {
            get {
                return this._bookingStatus;
            }
            set {
                if ((this._bookingStatus != value)) {
                    this.OnBookingStatusChanging(value);
                    this.RaiseDataMemberChanging("BookingStatus");
                    this.ValidateProperty("BookingStatus", value);
                    this._bookingStatus = value;
                    this.RaiseDataMemberChanged("BookingStatus");
                    this.OnBookingStatusChanged();
                }
            }
        }
        private int _bookingStatus;
        
        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind is treated as no change, and the new Kind is not
                // stored.
                if ((this._createDate != value)) {
                    this.OnCreateDateChanging(value);
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        private global::System.Nullable<System.DateTime> _createDate;
        
        /// <summary>
        /// Gets or sets the 'CreateEmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CreateEmpId {
            get {
                return this._createEmpId;
            }
            set {
                if ((this._createEmpId != value)) {
                    this.OnCreateEmpIdChanging(value);
                    this.RaiseDataMemberChanging("CreateEmpId");
                    this.ValidateProperty("CreateEmpId", value);
                    this._createEmpId = value;
                    this.RaiseDataMemberChanged("CreateEmpId");
                    this.OnCreateEmpIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _createEmpId;
        
        /// <summary>
        /// Gets or sets the 'DropCapRecalc' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DropCapRecalc {
            get {
                return this._dropCapRecalc;
            }
            set {
                // Bool members follow the same tracked pattern. Toggling a value and then toggling
                // it back still leaves the entity marked as modified with the first original value
                // recorded.
                if ((this._dropCapRecalc != value)) {
                    this.OnDropCapRecalcChanging(value);
                    this.RaiseDataMemberChanging("DropCapRecalc");
                    this.ValidateProperty("DropCapRecalc", value);
                    this._dropCapRecalc = value;
                    this.RaiseDataMemberChanged("DropCapRecalc");
                    this.OnDropCapRecalcChanged();
                }
            }
        }
        private bool _dropCapRecalc;
        
        /// <summary>
        /// Gets or sets the 'EndDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                // EndDate is non-nullable. A new Task starts with default(DateTime), and no rule
                // here checks that EndDate is on or after StartDate.
                if ((this._endDate != value)) {
                    this.OnEndDateChanging(value);
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }
        private System.DateTime _endDate;
        
        /// <summary>
        /// Gets or sets the 'EndTime' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                if ((this._endTime != value)) {
                    this.OnEndTimeChanging(value);
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                    this.OnEndTimeChanged();
                }
            }
        }
        private global::System.Nullable<System.DateTime> _endTime;
        
        /// <summary>
        /// Gets or sets the 'GUID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GUID {
            get {
                return this._guid;
            }
            set {
                // StringLength(255) limits length only. Nothing here checks the format of the
                // text, and null is accepted.
                if ((this._guid != value)) {
                    this.OnGUIDChanging(value);
                    this.RaiseDataMemberChanging("GUID");
                    this.ValidateProperty("GUID", value);
                    this._guid = value;
                    this.RaiseDataMemberChanged("GUID");
                    this.OnGUIDChanged();
                }
            }
        }
        private string _guid;
        
        /// <summary>
        /// Gets or sets the 'Milestone' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Milestone {
            get {
                return this._milestone;
            }
            set {
                if ((this._milestone != value)) {
                    this.OnMilestoneChanging(value);
                    this.RaiseDataMemberChanging("Milestone");
                    this.ValidateProperty("Milestone", value);
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                    this.OnMilestoneChanged();
                }
            }
        }
        private bool _milestone;
        
        /// <summary>
        /// Gets or sets the 'PhsNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                if ((this._phsNo != value)) {
                    this.OnPhsNoChanging(value);
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                    this.OnPhsNoChanged();
                }
            }
        }
        private int _phsNo;
        
        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.OnPlanIdChanging(value);
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }
        private int _planId;
        
        /// <summary>
        /// Gets or sets the 'PriorityID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PriorityID {
            get {
                return this._priorityID;
            }
            set {
                if ((this._priorityID != value)) {
                    this.OnPriorityIDChanging(value);
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                    this.OnPriorityIDChanged();
                }
            }
        }
        private int _priorityID;
        
        /// <summary>
        /// Gets or sets the 'SchedLock' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SchedLock {
            get {
                return this._schedLock;
            }
            set {
                if ((this._schedLock != value)) {
                    this.OnSchedLockChanging(value);
                    this.RaiseDataMemberChanging("SchedLock");
                    this.ValidateProperty("SchedLock", value);
                    this._schedLock = value;
                    this.RaiseDataMemberChanged("SchedLock");
                    this.OnSchedLockChanged();
                }
            }
        }
        private bool _schedLock;
        
        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                // StartDate is non-nullable, like EndDate. Its ordering against EndDate, StartTime
                // and EndTime is not validated in this class.
                if ((this._startDate != value)) {
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }
        private System.DateTime _startDate;
        
        /// <summary>
        /// Gets or sets the 'StartTime' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> StartTime {
            get {
                return this._startTime;
            }
            set {
                // StartTime and EndTime are nullable. Null is a value distinct from any time, and
                // setting either one to null is tracked as a change.
                if ((this._startTime != value)) {
                    this.OnStartTimeChanging(value);
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                    this.OnStartTimeChanged();
                }
            }
        }
        private global::System.Nullable<System.DateTime> _startTime;
        
        /// <summary>
        /// Gets or sets the 'SuppTxtRequested' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SuppTxtRequested {
            get {
                return this._suppTxtRequested;
            }
            set {
                if ((this._suppTxtRequested != value)) {
                    this.OnSuppTxtRequestedChanging(value);
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                    this.OnSuppTxtRequestedChanged();
                }
            }
        }
        private bool _suppTxtRequested;
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // TaskId is database-generated and keyed like TeamId. It is written without
                // data-member tracking and stays 0 on new tasks until the server assigns it.
                if ((this._taskId != value)) {
                    // Validation precedes the changing hook for the key, the reverse of the order
                    // used by every other Task member.
                    this.ValidateProperty("TaskId", value);
                    this.OnTaskIdChanging(value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        private int _taskId;
        
        /// <summary>
        /// Gets or sets the 'TaskResponsibleResouceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TaskResponsibleResouceId {
            get {
                return this._taskResponsibleResouceId;
            }
            set {
                if ((this._taskResponsibleResouceId != value)) {
                    this.OnTaskResponsibleResouceIdChanging(value);
                    this.RaiseDataMemberChanging("TaskResponsibleResouceId");
                    this.ValidateProperty("TaskResponsibleResouceId", value);
                    this._taskResponsibleResouceId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleResouceId");
                    this.OnTaskResponsibleResouceIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _taskResponsibleResouceId;
        
        /// <summary>
        /// Gets or sets the 'TaskTypeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TaskTypeId {
            get {
                return this._taskTypeId;
            }
            set {
                if ((this._taskTypeId != value)) {
                    this.OnTaskTypeIdChanging(value);
                    this.RaiseDataMemberChanging("TaskTypeId");
                    this.ValidateProperty("TaskTypeId", value);
                    this._taskTypeId = value;
                    this.RaiseDataMemberChanged("TaskTypeId");
                    this.OnTaskTypeIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _taskTypeId;
        
        /// <summary>
        /// Gets or sets the 'TBefore' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TBefore {
            get {
                return this._tBefore;
            }
            set {
                // Task.TBefore is nullable, while TaskLink.TBefore is a plain int. Code that
                // copies one into the other must decide what null becomes.
                if ((this._tBefore != value)) {
                    this.OnTBeforeChanging(value);
                    this.RaiseDataMemberChanging("TBefore");
                    this.ValidateProperty("TBefore", value);
                    this._tBefore = value;
                    this.RaiseDataMemberChanged("TBefore");
                    this.OnTBeforeChanged();
                }
            }
        }
        private global::System.Nullable<int> _tBefore;
        
        /// <summary>
        /// Gets or sets the 'TColourID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TColourID {
            get {
                return this._tColourID;
            }
            set {
                // TColourID is a plain int with no rule tying it to an existing SysTaskColor. A
                // new Task starts at 0.
                if ((this._tColourID != value)) {
                    this.OnTColourIDChanging(value);
                    this.RaiseDataMemberChanging("TColourID");
                    this.ValidateProperty("TColourID", value);
                    this._tColourID = value;
                    this.RaiseDataMemberChanged("TColourID");
                    this.OnTColourIDChanged();
                }
            }
        }
        private int _tColourID;
        
        /// <summary>
        /// Gets or sets the 'TmpCd' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.OnTmpCdChanging(value);
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                    this.OnTmpCdChanged();
                }
            }
        }
        private string _tmpCd;
        
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _tmpId;
        
        /// <summary>
        /// Gets or sets the 'TName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TName {
            get {
                return this._tName;
            }
            set {
                // StringLength(500) with no Required, so a task name may be null or empty.
                if ((this._tName != value)) {
                    this.OnTNameChanging(value);
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                    this.OnTNameChanged();
                }
            }
        }
        private string _tName;
        
        /// <summary>
        /// Gets or sets the 'TNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TNo {
            get {
                return this._tNo;
            }
            set {
                if ((this._tNo != value)) {
                    this.OnTNoChanging(value);
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                    this.OnTNoChanged();
                }
            }
        }
        private global::System.Nullable<int> _tNo;
        
        /// <summary>
        /// Gets or sets the 'TNote' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TNote {
            get {
                return this._tNote;
            }
            set {
                // StringLength(2000). A longer note throws during validation after the changing
                // event has already been raised.
                if ((this._tNote != value)) {
                    this.OnTNoteChanging(value);
                    this.RaiseDataMemberChanging("TNote");
                    this.ValidateProperty("TNote", value);
                    this._tNote = value;
                    this.RaiseDataMemberChanged("TNote");
                    this.OnTNoteChanged();
                }
            }
        }
        private string _tNote;
        
        /// <summary>
        /// Gets or sets the 'TStatus' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TStatus {
            get {
                return this._tStatus;
            }
            set {
                // TStatus and BookingStatus are unconstrained ints. Any value passes validation on
                // the client.
                if ((this._tStatus != value)) {
                    this.OnTStatusChanging(value);
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                    this.OnTStatusChanged();
                }
            }
        }
        private int _tStatus;
        
        /// <summary>
        /// Gets or sets the 'TVis' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TVis {
            get {
                return this._tVis;
            }
            set {
                if ((this._tVis != value)) {
                    this.OnTVisChanging(value);
                    this.RaiseDataMemberChanging("TVis");
                    this.ValidateProperty("TVis", value);
                    this._tVis = value;
                    this.RaiseDataMemberChanged("TVis");
                    this.OnTVisChanged();
                }
            }
        }
        private bool _tVis;
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        private global::System.Nullable<System.DateTime> _updateDate;
        
        /// <summary>
        /// Gets or sets the 'UpdateEmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> UpdateEmpId {
            get {
                return this._updateEmpId;
            }
            set {
                if ((this._updateEmpId != value)) {
                    this.OnUpdateEmpIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateEmpId");
                    this.ValidateProperty("UpdateEmpId", value);
                    this._updateEmpId = value;
                    this.RaiseDataMemberChanged("UpdateEmpId");
                    this.OnUpdateEmpIdChanged();
                }
            }
        }
        private global::System.Nullable<int> _updateEmpId;
        
        /// <summary>
        /// Gets or sets the 'WorkDays' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkDays {
            get {
                return this._workDays;
            }
            set {
                // WorkDays accepts any int, including zero and negative values. No relation to the
                // date span is checked here.
                if ((this._workDays != value)) {
                    this.OnWorkDaysChanging(value);
                    this.RaiseDataMemberChanging("WorkDays");
                    this.ValidateProperty("WorkDays", value);
                    this._workDays = value;
                    this.RaiseDataMemberChanged("WorkDays");
                    this.OnWorkDaysChanged();
                }
            }
        }
        private int _workDays;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is the boxed TaskId. It stays 0 for every task that has not yet been
            // saved.
            return this._taskId;
        }
    }

    /// <summary>
    /// The 'TaskLink' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class TaskLink : Entity {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from the Lag property setter.
        /// </summary>
        partial void OnLagChanging(global::System.Nullable<int> value);

        /// <summary>
        /// This method is invoked from the Lag property setter.
        /// </summary>
        partial void OnLagChanged();

        /// <summary>
        /// This method is invoked from the LinkType property setter.
        /// </summary>
        partial void OnLinkTypeChanging(int value);

        /// <summary>
        /// This method is invoked from the LinkType property setter.
        /// </summary>
        partial void OnLinkTypeChanged();

        /// <summary>
        /// This method is invoked from the TaskId property setter.
        /// </summary>
        partial void OnTaskIdChanging(int value);

        /// <summary>
        /// This method is invoked from the TaskId property setter.
        /// </summary>
        partial void OnTaskIdChanged();

        /// <summary>
        /// This method is invoked from the TaskLink1 property setter.
        /// </summary>
        partial void OnTaskLink1Changing(int value);

        /// <summary>
        /// This method is invoked from the TaskLink1 property setter.
        /// </summary>
        partial void OnTaskLink1Changed();

        /// <summary>
        /// This method is invoked from the TBefore property setter.
        /// </summary>
        partial void OnTBeforeChanging(int value);

        /// <summary>
        /// This method is invoked from the TBefore property setter.
        /// </summary>
        partial void OnTBeforeChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskLink"/> class.
        /// </summary>
        public TaskLink() {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'Lag' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Lag {
            get {
                return this._lag;
            }
            set {
                // Lag is nullable, so null and 0 are distinct. Clearing a lag of 0 is recorded as
                // a change.
                if ((this._lag != value)) {
                    this.OnLagChanging(value);
                    this.RaiseDataMemberChanging("Lag");
                    this.ValidateProperty("Lag", value);
                    this._lag = value;
                    this.RaiseDataMemberChanged("Lag");
                    this.OnLagChanged();
                }
            }
        }
        private global::System.Nullable<int> _lag;
        
        /// <summary>
        /// Gets or sets the 'LinkType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LinkType {
            get {
                return this._linkType;
            }
            set {
                if ((this._linkType != value)) {
                    this.OnLinkTypeChanging(value);
                    this.RaiseDataMemberChanging("LinkType");
                    this.ValidateProperty("LinkType", value);
                    this._linkType = value;
                    this.RaiseDataMemberChanged("LinkType");
                    this.OnLinkTypeChanged();
                }
            }
        }
        private int _linkType;
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // On TaskLink, TaskId is an ordinary tracked member, not the key. Changing it
                // moves the link and is sent as an update, with its original kept for the
                // concurrency check.
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        private int _taskId;
        
        /// <summary>
        /// Gets or sets the 'TaskLink1' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskLink1 {
            get {
                return this._taskLink1;
            }
            set {
                // TaskLink1 is the key and is generated by the database. It is written without
                // data-member tracking and is 0 on new links.
                if ((this._taskLink1 != value)) {
                    // A rejected key value throws here before the hook runs, so _taskLink1 is left
                    // unchanged.
                    this.ValidateProperty("TaskLink1", value);
                    this.OnTaskLink1Changing(value);
                    this._taskLink1 = value;
                    this.RaisePropertyChanged("TaskLink1");
                    this.OnTaskLink1Changed();
                }
            }
        }
        private int _taskLink1;
        
        /// <summary>
        /// Gets or sets the 'TBefore' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TBefore {
            get {
                return this._tBefore;
            }
            set {
                // TBefore is a non-nullable int on links and defaults to 0 on a new link.
                if ((this._tBefore != value)) {
                    this.OnTBeforeChanging(value);
                    this.RaiseDataMemberChanging("TBefore");
                    this.ValidateProperty("TBefore", value);
                    this._tBefore = value;
                    this.RaiseDataMemberChanged("TBefore");
                    this.OnTBeforeChanged();
                }
            }
        }
        private int _tBefore;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity comes from TaskLink1 alone. TaskId and TBefore play no part in it, so
            // two links with the same tasks are still separate entities.
            return this._taskLink1;
        }
    }
    #endregion
}

#pragma warning restore 1591
