/*
 * Five sealed Entity subclasses are defined here, each exposing its columns as properties over
 * private backing fields. Every setter follows the same path: it returns early when the value is
 * unchanged, runs ValidateProperty with the new value, stores the value in its field and then
 * raises notification through the Entity base class. The key-marked properties raise only
 * RaisePropertyChanged. The non-key properties wrap validation and assignment in the
 * RaiseDataMemberChanging and RaiseDataMemberChanged pair. Each type overrides GetIdentity to
 * return its key fields, a single boxed int for four types and a two-part EntityKey for TaskPh.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace WorkBook.Server.Services.TimeAndExpense
{
    #region Entities

    /// <summary>
    /// The 'SystemTaskColor' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class SystemTaskColor : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Gets or sets the 'ColorID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ColorID
        {
            get
            {
                // Reading the key raises no events and runs no validation; only the setter below
                // calls into the base class.
                return this._colorID;
            }
            set
            {
                // Equal values leave the setter at once, so assigning 5 when ColorID already holds
                // 5 runs neither validation nor PropertyChanged; only a real change reaches the
                // base-class calls.
                if ((this._colorID != value))
                {
                    // Validation runs while the old key is still stored, so the Key and
                    // Editable(false, AllowInitialValue=true) attributes on this property can be
                    // checked against the incoming value before anything is overwritten.
                    this.ValidateProperty("ColorID", value);
                    this._colorID = value;
                    // The key raises only PropertyChanged, not the RaiseDataMemberChanging and
                    // RaiseDataMemberChanged pair that the ColorName setter uses, so a key
                    // assignment informs listeners without going through the data-member change
                    // calls.
                    this.RaisePropertyChanged("ColorID");
                }
            }
        }
        /// <summary>
        /// GetIdentity reads this field directly, so an instance's identity follows every key value
        /// the setter stores.
        /// </summary>
        private int _colorID;

        /// <summary>
        /// Gets or sets the 'ColorName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string ColorName
        {
            get
            {
                return this._colorName;
            }
            set
            {
                // String inequality compares contents, so an equal but separate string, or null
                // over null, counts as no change and raises nothing.
                if ((this._colorName != value))
                {
                    // The changing notice is sent before validation and assignment, so the base
                    // class is told of the change while the previous name is still in the field.
                    this.RaiseDataMemberChanging("ColorName");
                    // Required and StringLength(50) both apply here. A null or empty name fails
                    // Required under its default settings, and a 51-character name fails the
                    // length rule; both checks happen before the field is written.
                    this.ValidateProperty("ColorName", value);
                    this._colorName = value;
                    // All three base-class calls pass the literal property name, so if one string
                    // stopped matching the property, validation or notification would be reported
                    // under a different member.
                    this.RaiseDataMemberChanged("ColorName");
                }
            }
        }
        private string _colorName;
        #endregion

        #region Entity Identity
        /// <summary>
        /// Gets the unique identity of this instance.
        /// </summary>
        /// <returns>
        /// Gets the unique identity of this instance.
        /// </returns>
        public override object GetIdentity()
        {
            // With a one-field key, the identity is just the boxed ColorID, so two instances both
            // holding ColorID 3 produce identities that compare equal.
            return this._colorID;
        }
        #endregion
    }

    /// <summary>
    /// The 'Task' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class Task : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Gets or sets the 'AId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // The lifted inequality on int? treats null and null as equal and null against 0
                // as different, so changing AId from 0 to null passes through validation and both
                // notifications.
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        private int? _aId;

        /// <summary>
        /// Gets or sets the 'AllowTimeReg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowTimeReg
        {
            get
            {
                return this._allowTimeReg;
            }
            set
            {
                if ((this._allowTimeReg != value))
                {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    // This bool has no validation attributes of its own, yet the value still goes
                    // through ValidateProperty, which keeps every data member in this type on the
                    // same path.
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }
        private bool _allowTimeReg;

        /// <summary>
        /// Gets or sets the 'EndDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // DateTime inequality compares ticks only, so assigning the same tick count with a
                // different Kind, Local instead of Utc for example, counts as unchanged and is
                // skipped.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        /// <summary>
        /// The field is non-nullable, so on a new Task it holds DateTime.MinValue until a value is
        /// assigned, never null.
        /// </summary>
        private System.DateTime _endDate;

        /// <summary>
        /// Gets or sets the 'EndTime' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? EndTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                // For DateTime?, a move from null to a value or from a value to null counts as a
                // change; two non-null values compare by ticks, as with EndDate.
                if ((this._endTime != value))
                {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }
        /// <summary>
        /// EndTime is nullable and can be absent, while the non-nullable EndDate always holds some
        /// DateTime value.
        /// </summary>
        private System.DateTime? _endTime;

        /// <summary>
        /// Gets or sets the 'Milestone' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Milestone
        {
            get
            {
                return this._milestone;
            }
            set
            {
                if ((this._milestone != value))
                {
                    this.RaiseDataMemberChanging("Milestone");
                    this.ValidateProperty("Milestone", value);
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                }
            }
        }
        private bool _milestone;

        /// <summary>
        /// Gets or sets the 'PhsNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                // In Task, PhsNo and PlanId are ordinary data members using the changing and
                // changed pair, whereas in TaskPh the same two names form the composite key and
                // use the key-style setter.
                if ((this._phsNo != value))
                {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        private int _phsNo;

        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                if ((this._planId != value))
                {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        private int _planId;

        /// <summary>
        /// Gets or sets the 'PriorityID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PriorityID
        {
            get
            {
                return this._priorityID;
            }
            set
            {
                if ((this._priorityID != value))
                {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }
        private int _priorityID;

        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        /// <summary>
        /// Like EndDate, this non-nullable field starts at DateTime.MinValue on a new instance.
        /// </summary>
        private System.DateTime _startDate;

        /// <summary>
        /// Gets or sets the 'StartTime' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? StartTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                if ((this._startTime != value))
                {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }
        private System.DateTime? _startTime;

        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // TaskId is the key and carries DatabaseGenerated(Identity). Its setter skips
                // equal values like ColorID's does, so a new Task keeps the default 0 until a
                // different value is assigned.
                if ((this._taskId != value))
                {
                    // Validation runs before the key field changes, so the Editable(false,
                    // AllowInitialValue=true) rule can be checked while the current key is still
                    // in place.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    // Like the other key setters in this file, only PropertyChanged is raised
                    // here, not the data-member pair.
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        /// <summary>
        /// GetIdentity returns this field, so two new Task instances both left at 0 report equal
        /// identities.
        /// </summary>
        private int _taskId;

        /// <summary>
        /// Gets or sets the 'TColourID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TColourID
        {
            get
            {
                return this._tColourID;
            }
            set
            {
                // TColourID is stored as a plain int. This class holds no reference to a
                // SystemTaskColor instance, so resolving the number to one does not happen in this
                // type.
                if ((this._tColourID != value))
                {
                    this.RaiseDataMemberChanging("TColourID");
                    this.ValidateProperty("TColourID", value);
                    this._tColourID = value;
                    this.RaiseDataMemberChanged("TColourID");
                }
            }
        }
        private int _tColourID;

        /// <summary>
        /// Gets or sets the 'TName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string TName
        {
            get
            {
                return this._tName;
            }
            set
            {
                if ((this._tName != value))
                {
                    this.RaiseDataMemberChanging("TName");
                    // TName has StringLength(500) but no Required, so null passes validation,
                    // while a 501-character name fails the length rule.
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        private string _tName;

        /// <summary>
        /// Gets or sets the 'TNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TNo
        {
            get
            {
                return this._tNo;
            }
            set
            {
                if ((this._tNo != value))
                {
                    // TNo is nullable, so clearing it from 0 to null is a real change and raises
                    // both notifications.
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        private int? _tNo;

        /// <summary>
        /// Gets or sets the 'TStatus' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short TStatus
        {
            get
            {
                return this._tStatus;
            }
            set
            {
                // TStatus is a short; both sides are promoted to int for the comparison, and a
                // caller holding an int must cast before assigning.
                if ((this._tStatus != value))
                {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }
        private short _tStatus;
        #endregion

        #region Entity Identity
        /// <summary>
        /// Gets the unique identity of this instance.
        /// </summary>
        /// <returns>
        /// Gets the unique identity of this instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity depends only on TaskId, so two Task instances with equal TaskId values
            // report equal identities whatever their other fields hold.
            return this._taskId;
        }
        #endregion
    }

    /// <summary>
    /// The 'TaskListAllowTimeEntry2' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class TaskListAllowTimeEntry2 : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Gets or sets the 'EndDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // Here EndDate is DateTime?, unlike Task.EndDate, so an unset value is null rather
                // than DateTime.MinValue, and a move between null and a value counts as a change.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        private System.DateTime? _endDate;

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // JobId is an ordinary data member here with no key role, so it goes through the
                // full changing and changed path.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        private int _jobId;

        /// <summary>
        /// Gets or sets the 'PhaseText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(471)]
        public string PhaseText
        {
            get
            {
                return this._phaseText;
            }
            set
            {
                if ((this._phaseText != value))
                {
                    this.RaiseDataMemberChanging("PhaseText");
                    // PhaseText allows up to 471 characters: a 472-character value fails the
                    // StringLength rule, and null passes because there is no Required attribute.
                    this.ValidateProperty("PhaseText", value);
                    this._phaseText = value;
                    this.RaiseDataMemberChanged("PhaseText");
                }
            }
        }
        private string _phaseText;

        /// <summary>
        /// Gets or sets the 'PhsNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                if ((this._phsNo != value))
                {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        private int _phsNo;

        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                if ((this._planId != value))
                {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        private int _planId;

        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        /// <summary>
        /// Nullable like EndDate in this type, so either end of the date range can be absent on its
        /// own.
        /// </summary>
        private System.DateTime? _startDate;

        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // TaskId is this type's key and, unlike Task.TaskId, carries no DatabaseGenerated
                // attribute; its setter still follows the key pattern of validating, storing and
                // raising PropertyChanged.
                if ((this._taskId != value))
                {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    // Key changes raise only PropertyChanged, matching the other key setters.
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        private int _taskId;

        /// <summary>
        /// Gets or sets the 'TaskText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(514)]
        public string TaskText
        {
            get
            {
                return this._taskText;
            }
            set
            {
                if ((this._taskText != value))
                {
                    this.RaiseDataMemberChanging("TaskText");
                    // TaskText allows up to 514 characters, so a 515-character value fails
                    // validation, while null and the empty string both pass.
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        private string _taskText;

        /// <summary>
        /// Gets or sets the 'TNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TNo
        {
            get
            {
                return this._tNo;
            }
            set
            {
                if ((this._tNo != value))
                {
                    this.RaiseDataMemberChanging("TNo");
                    // TNo is nullable here as in Task, so a move between null and 0 counts as a
                    // change.
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        private int? _tNo;

        /// <summary>
        /// Gets or sets the 'TStatus' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short TStatus
        {
            get
            {
                return this._tStatus;
            }
            set
            {
                if ((this._tStatus != value))
                {
                    this.RaiseDataMemberChanging("TStatus");
                    // TStatus is a short, as in Task; equal values after int promotion are
                    // skipped.
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }
        private short _tStatus;
        #endregion

        #region Entity Identity
        /// <summary>
        /// Gets the unique identity of this instance.
        /// </summary>
        /// <returns>
        /// Gets the unique identity of this instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is the boxed TaskId alone, so two instances with the same TaskId but
            // different JobId or PhsNo values report equal identities.
            return this._taskId;
        }
        #endregion
    }

    /// <summary>
    /// The 'TaskListUser' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class TaskListUser : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        [Required()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // CustName is Required with StringLength(250): null or an empty string fails
                    // Required by default, and a 251-character value fails the length rule.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        private string _custName;

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        private int _jobId;

        /// <summary>
        /// Gets or sets the 'JobText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if ((this._jobText != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    // JobText is limited to 255 characters and has no Required attribute, so null
                    // passes validation.
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        private string _jobText;

        /// <summary>
        /// Gets or sets the 'PhaseText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string PhaseText
        {
            get
            {
                return this._phaseText;
            }
            set
            {
                if ((this._phaseText != value))
                {
                    this.RaiseDataMemberChanging("PhaseText");
                    // PhaseText here is capped at 255 characters, not the 471 used by
                    // TaskListAllowTimeEntry2, so a 300-character value valid there fails here.
                    this.ValidateProperty("PhaseText", value);
                    this._phaseText = value;
                    this.RaiseDataMemberChanged("PhaseText");
                }
            }
        }
        private string _phaseText;

        /// <summary>
        /// Gets or sets the 'PhsNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                if ((this._phsNo != value))
                {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        private int _phsNo;

        /// <summary>
        /// Gets or sets the 'Planid' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Planid
        {
            get
            {
                return this._planid;
            }
            set
            {
                if ((this._planid != value))
                {
                    // The property and every name string passed to the base class use the spelling
                    // Planid, which differs from PlanId in the other types, so any code that
                    // refers to this member by string must use this spelling.
                    this.RaiseDataMemberChanging("Planid");
                    this.ValidateProperty("Planid", value);
                    this._planid = value;
                    this.RaiseDataMemberChanged("Planid");
                }
            }
        }
        private int _planid;

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    // ResourceId is nullable, so a row can hold a ResourceName while ResourceId is
                    // null; the two are validated independently.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        private int? _resourceId;

        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [Required()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    // ResourceName is Required with StringLength(255), so null or an empty value
                    // fails Required, and a 256-character name fails the length rule.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        private string _resourceName;

        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    // TaskId is not the key here. Unlike in Task and TaskListAllowTimeEntry2, it
                    // goes through the full RaiseDataMemberChanging and RaiseDataMemberChanged
                    // path like any other data member.
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        /// <summary>
        /// Nothing in this type makes TaskId unique; identity comes from TaskResId, so rows with
        /// TaskId 4 and TaskResId 10 and 11 are distinct entities.
        /// </summary>
        private int _taskId;

        /// <summary>
        /// Gets or sets the 'TaskResId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                if ((this._taskResId != value))
                {
                    // TaskResId is this type's key, and validation runs before assignment so the
                    // Editable(false, AllowInitialValue=true) rule can be checked while the old
                    // key remains.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    // Key changes raise only PropertyChanged, not the data-member pair used by the
                    // TaskId setter above.
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        private int _taskResId;

        /// <summary>
        /// Gets or sets the 'TaskText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string TaskText
        {
            get
            {
                return this._taskText;
            }
            set
            {
                if ((this._taskText != value))
                {
                    this.RaiseDataMemberChanging("TaskText");
                    // TaskText is capped at 255 characters in this type, compared with 514 in
                    // TaskListAllowTimeEntry2, so a value valid there may fail here.
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        private string _taskText;

        /// <summary>
        /// Gets or sets the 'TNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TNo
        {
            get
            {
                return this._tNo;
            }
            set
            {
                if ((this._tNo != value))
                {
                    this.RaiseDataMemberChanging("TNo");
                    // TNo is nullable, so null and 0 are distinct and switching between them
                    // raises both notifications.
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        private int? _tNo;
        #endregion

        #region Entity Identity
        /// <summary>
        /// Gets the unique identity of this instance.
        /// </summary>
        /// <returns>
        /// Gets the unique identity of this instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Returns the boxed TaskResId, not TaskId, so the identity follows the Key attribute
            // on TaskResId.
            return this._taskResId;
        }
        #endregion
    }

    /// <summary>
    /// The 'TaskPh' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class TaskPh : Entity
    {
        #region Primitive Properties

        /// <summary>
        /// Gets or sets the 'PhsColorId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhsColorId
        {
            get
            {
                return this._phsColorId;
            }
            set
            {
                if ((this._phsColorId != value))
                {
                    this.RaiseDataMemberChanging("PhsColorId");
                    // PhsColorId is a plain int with no validation attributes; ValidateProperty is
                    // still called so every data member follows the same path.
                    this.ValidateProperty("PhsColorId", value);
                    this._phsColorId = value;
                    this.RaiseDataMemberChanged("PhsColorId");
                }
            }
        }
        private int _phsColorId;

        /// <summary>
        /// Gets or sets the 'PhsDescription' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PhsDescription
        {
            get
            {
                return this._phsDescription;
            }
            set
            {
                if ((this._phsDescription != value))
                {
                    this.RaiseDataMemberChanging("PhsDescription");
                    // PhsDescription has no StringLength or Required attribute, so validation sets
                    // no length limit and accepts null.
                    this.ValidateProperty("PhsDescription", value);
                    this._phsDescription = value;
                    this.RaiseDataMemberChanged("PhsDescription");
                }
            }
        }
        private string _phsDescription;

        /// <summary>
        /// Gets or sets the 'PhsName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string PhsName
        {
            get
            {
                return this._phsName;
            }
            set
            {
                if ((this._phsName != value))
                {
                    this.RaiseDataMemberChanging("PhsName");
                    // PhsName is limited to 255 characters and is also the text that ToString
                    // returns, alone or after the number prefix.
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    this.RaiseDataMemberChanged("PhsName");
                }
            }
        }
        private string _phsName;

        /// <summary>
        /// Gets or sets the 'PhsNo' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                if ((this._phsNo != value))
                {
                    // PhsNo is the first half of the composite key, so its setter follows the key
                    // pattern: validation first, then the store, then PropertyChanged only.
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaisePropertyChanged("PhsNo");
                }
            }
        }
        /// <summary>
        /// ToString and GetIdentity both read this field, so changing it alters the display text
        /// and the composite key together.
        /// </summary>
        private int _phsNo;

        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                if ((this._planId != value))
                {
                    // PlanId is the second half of the composite key, and validation runs before
                    // the old value is replaced, as for PhsNo.
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    // Only PropertyChanged is raised, matching PhsNo, so both key parts notify the
                    // same way.
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }
        private int _planId;

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    // RecId is marked DatabaseGenerated(Computed) but is not part of the key, so
                    // it goes through the ordinary data-member path and plays no part in identity.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        private int _recId;
        #endregion

        #region Entity Identity
        /// <summary>
        /// Returns the string representation of this <see cref="TaskPh"/> instance.
        /// </summary>
        /// <returns>String representation of this instance.</returns>
        public override string ToString()
        {
            // PhsNo is converted to text and compared with the two literals, so a PhsNo of -1 or
            // -2 skips the number prefix; for PhsNo 7 and PhsName "Design" the method returns "7 -
            // Design".
            if (((this.PhsNo.ToString() != "-1") 
                        && (this.PhsNo.ToString() != "-2")))
            {
                // The inner parentheses join " - " and PhsName first. String concatenation treats
                // a null PhsName as empty, so PhsNo 7 with no name gives "7 - ".
                return (this.PhsNo.ToString() + (" - " + this.PhsName));
            }
            // Reached only for PhsNo -1 or -2; PhsName is returned as is, so a null PhsName makes
            // ToString return null.
            return this.PhsName;
        }

        /// <summary>
        /// Gets the unique identity of this instance.
        /// </summary>
        /// <returns>
        /// Gets the unique identity of this instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Combines the two key-marked fields into one EntityKey, so (3, 10) and (3, 11) are
            // different identities. The argument order fixes the component order, so a key built
            // elsewhere for lookup must put PhsNo before PlanId.
            return EntityKey.Create(this._phsNo, this._planId);
        }
        #endregion
    }
    #endregion
}
