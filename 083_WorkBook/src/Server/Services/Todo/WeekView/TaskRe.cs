/*
 * Holds one task-resource record as a client-side RIA Services entity, keyed by TaskResId, with
 * one private backing field for each serialized property. Every setter runs the same sequence: it
 * skips the work when the new value equals the stored one, raises a changing notice, validates the
 * value against the property's attributes, stores it, and then raises a changed notice, so
 * bindings and change tracking see each real edit exactly once. Every property, the key included,
 * carries RoundtripOriginal and ConcurrencyCheck, so its value as loaded is sent back with a
 * submit and takes part in the optimistic concurrency comparison. GetIdentity hands the key to the
 * client entity cache, which tells instances apart by it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;


namespace WorkBook.Server.Services.Todo.WeekView
{
    /// <summary>
    /// The 'TaskRe' domain entity.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.WeekView")]
    public sealed partial class TaskRe : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskRe"/> class.
        /// </summary>
        public TaskRe()
        {
            // OnCreated is a partial method hook that runs after every field already holds its
            // default: 0 for the int and decimal fields, false for the bools, and null for the
            // strings, nullable numbers and nullable dates. Another part of this partial class can
            // set starting values there without touching the setters.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // The guard compares strings by value, not by reference. Null and the empty string
                // count as different, so changing Comment from null to "" goes through the whole
                // notify-and-validate sequence, while assigning an equal string raises nothing.
                if ((this._comment != value))
                {
                    // This is raised before validation and assignment, while the old text is still
                    // in the field, so the entity can record the coming edit. The key setter
                    // further down does not make this call.
                    this.RaiseDataMemberChanging("Comment");
                    // This checks the incoming value against the property's attributes before it
                    // is stored. Here StringLength(500) accepts up to 500 characters, and a null
                    // Comment passes because StringLength treats null as valid.
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    // This pairs with the changing call above and fires only after the field holds
                    // the new value, so a handler that reads Comment at this point sees the new
                    // text.
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        /// <summary>
        /// This backing field is read directly by the getter and written only through the setter's
        /// guarded sequence.
        /// </summary>
        private string _comment;

        /// <summary>
        /// Gets or sets the 'Cost' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                // For decimal? the lifted != operator treats null and 0 as different values.
                // Setting Cost from null to 0, or from 0 back to null, is therefore a real change
                // that raises both notices and runs validation.
                if ((this._cost != value))
                {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        private decimal? _cost;

        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // Nullable DateTime equality compares tick counts only and ignores Kind. A value
                // with the same ticks but a different Kind compares equal, so the guard skips it
                // and the stored Kind stays as it was.
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        private System.DateTime? _createDate;

        /// <summary>
        /// Gets or sets the 'CreateId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreateId
        {
            get
            {
                return this._createId;
            }
            set
            {
                // CreateId starts as null, not 0. The first assignment of any number, 0 included,
                // passes the guard and is tracked as a change.
                if ((this._createId != value))
                {
                    this.RaiseDataMemberChanging("CreateId");
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                }
            }
        }
        private int? _createId;

        /// <summary>
        /// Gets or sets the 'Done' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Done
        {
            get
            {
                return this._done;
            }
            set
            {
                // For a plain bool, writing the current value again changes nothing. For example,
                // Done = false on a fresh entity raises no notices and leaves change tracking
                // untouched.
                if ((this._done != value))
                {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        private bool _done;

        /// <summary>
        /// Gets or sets the 'DoneDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? DoneDate
        {
            get
            {
                return this._doneDate;
            }
            set
            {
                // DoneDate is nullable and separate from the Done flag above. Each setter checks
                // only its own field, so setting one never alters the other.
                if ((this._doneDate != value))
                {
                    this.RaiseDataMemberChanging("DoneDate");
                    this.ValidateProperty("DoneDate", value);
                    this._doneDate = value;
                    this.RaiseDataMemberChanged("DoneDate");
                }
            }
        }
        private System.DateTime? _doneDate;

        /// <summary>
        /// Gets or sets the 'DropCapacityCalc' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DropCapacityCalc
        {
            get
            {
                return this._dropCapacityCalc;
            }
            set
            {
                // Same guarded sequence as the other bool members. Only a flip between true and
                // false reaches the notices and the validation step.
                if ((this._dropCapacityCalc != value))
                {
                    this.RaiseDataMemberChanging("DropCapacityCalc");
                    this.ValidateProperty("DropCapacityCalc", value);
                    this._dropCapacityCalc = value;
                    this.RaiseDataMemberChanged("DropCapacityCalc");
                }
            }
        }
        private bool _dropCapacityCalc;

        /// <summary>
        /// Gets or sets the 'ExeTrgParm' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ExeTrgParm
        {
            get
            {
                return this._exeTrgParm;
            }
            set
            {
                // For int? the comparison is lifted. With ExeTrgParm holding 5, assigning 5 is
                // skipped, while assigning null is a change because null never equals 5.
                if ((this._exeTrgParm != value))
                {
                    this.RaiseDataMemberChanging("ExeTrgParm");
                    this.ValidateProperty("ExeTrgParm", value);
                    this._exeTrgParm = value;
                    this.RaiseDataMemberChanged("ExeTrgParm");
                }
            }
        }
        private int? _exeTrgParm;

        /// <summary>
        /// Gets or sets the 'Hrs' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal Hrs
        {
            get
            {
                return this._hrs;
            }
            set
            {
                // Decimal equality ignores scale. With Hrs holding 1.0, assigning 1.00 compares
                // equal, so the field keeps 1.0 and no change is reported. Only a numerically
                // different value is stored.
                if ((this._hrs != value))
                {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }
        private decimal _hrs;

        /// <summary>
        /// Gets or sets the 'HrsEstRem' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HrsEstRem
        {
            get
            {
                return this._hrsEstRem;
            }
            set
            {
                // Unlike Hrs, HrsRem and HrsTimeReg, this estimate is nullable, so "no value"
                // (null) is kept distinct from an estimate of 0.
                if ((this._hrsEstRem != value))
                {
                    this.RaiseDataMemberChanging("HrsEstRem");
                    this.ValidateProperty("HrsEstRem", value);
                    this._hrsEstRem = value;
                    this.RaiseDataMemberChanged("HrsEstRem");
                }
            }
        }
        private decimal? _hrsEstRem;

        /// <summary>
        /// Gets or sets the 'HrsNotBooked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal HrsNotBooked
        {
            get
            {
                return this._hrsNotBooked;
            }
            set
            {
                // HrsNotBooked is a non-nullable decimal, so a fresh entity holds 0 here, and an
                // assignment of 0 before any other value raises nothing.
                if ((this._hrsNotBooked != value))
                {
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
                }
            }
        }
        private decimal _hrsNotBooked;

        /// <summary>
        /// Gets or sets the 'HrsRem' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal HrsRem
        {
            get
            {
                return this._hrsRem;
            }
            set
            {
                // Same decimal rule as Hrs: only numerically different values pass the guard, and
                // the scale of the first stored value is kept until the number itself changes.
                if ((this._hrsRem != value))
                {
                    this.RaiseDataMemberChanging("HrsRem");
                    this.ValidateProperty("HrsRem", value);
                    this._hrsRem = value;
                    this.RaiseDataMemberChanged("HrsRem");
                }
            }
        }
        private decimal _hrsRem;

        /// <summary>
        /// Gets or sets the 'HrsTimeReg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal HrsTimeReg
        {
            get
            {
                return this._hrsTimeReg;
            }
            set
            {
                // No setter here reads or adjusts any other hours field. Any relation between
                // HrsTimeReg and the other hour totals is not enforced by this class.
                if ((this._hrsTimeReg != value))
                {
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;
                    this.RaiseDataMemberChanged("HrsTimeReg");
                }
            }
        }
        private decimal _hrsTimeReg;

        /// <summary>
        /// Gets or sets the 'IsUpdated' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsUpdated
        {
            get
            {
                return this._isUpdated;
            }
            set
            {
                // IsUpdated is an ordinary data member. Setting it changes only this field and
                // goes through the same tracking as any other property.
                if ((this._isUpdated != value))
                {
                    this.RaiseDataMemberChanging("IsUpdated");
                    this.ValidateProperty("IsUpdated", value);
                    this._isUpdated = value;
                    this.RaiseDataMemberChanged("IsUpdated");
                }
            }
        }
        private bool _isUpdated;

        /// <summary>
        /// Gets or sets the 'MseUID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1024)]
        public string MseUID
        {
            get
            {
                return this._mseUID;
            }
            set
            {
                // MseUID and MseURL both allow up to 1024 characters under StringLength. A longer
                // string is flagged by the validation call two lines below; null passes.
                if ((this._mseUID != value))
                {
                    this.RaiseDataMemberChanging("MseUID");
                    this.ValidateProperty("MseUID", value);
                    this._mseUID = value;
                    this.RaiseDataMemberChanged("MseUID");
                }
            }
        }
        private string _mseUID;

        /// <summary>
        /// Gets or sets the 'MseURL' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1024)]
        public string MseURL
        {
            get
            {
                return this._mseURL;
            }
            set
            {
                if ((this._mseURL != value))
                {
                    this.RaiseDataMemberChanging("MseURL");
                    this.ValidateProperty("MseURL", value);
                    this._mseURL = value;
                    this.RaiseDataMemberChanged("MseURL");
                }
            }
        }
        private string _mseURL;

        /// <summary>
        /// Gets or sets the 'MsExchSyncExchKey' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string MsExchSyncExchKey
        {
            get
            {
                return this._msExchSyncExchKey;
            }
            set
            {
                // MsExchSyncExchKey is limited to 255 characters, a tighter bound than the two
                // 1024-character strings above, so a value accepted there can still fail here.
                if ((this._msExchSyncExchKey != value))
                {
                    this.RaiseDataMemberChanging("MsExchSyncExchKey");
                    this.ValidateProperty("MsExchSyncExchKey", value);
                    this._msExchSyncExchKey = value;
                    this.RaiseDataMemberChanged("MsExchSyncExchKey");
                }
            }
        }
        private string _msExchSyncExchKey;

        /// <summary>
        /// Gets or sets the 'MsExchSyncLastMod' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? MsExchSyncLastMod
        {
            get
            {
                return this._msExchSyncLastMod;
            }
            set
            {
                // This comparison follows the same tick-only DateTime rule as CreateDate: the
                // guard does not see a change of Kind at an equal tick count.
                if ((this._msExchSyncLastMod != value))
                {
                    this.RaiseDataMemberChanging("MsExchSyncLastMod");
                    this.ValidateProperty("MsExchSyncLastMod", value);
                    this._msExchSyncLastMod = value;
                    this.RaiseDataMemberChanged("MsExchSyncLastMod");
                }
            }
        }
        private System.DateTime? _msExchSyncLastMod;

        /// <summary>
        /// Gets or sets the 'Origin' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        public string Origin
        {
            get
            {
                return this._origin;
            }
            set
            {
                // Origin has the tightest length rule, StringLength(10). For example, a
                // 10-character string passes the validation step, and an 11-character one is
                // flagged by it.
                if ((this._origin != value))
                {
                    this.RaiseDataMemberChanging("Origin");
                    this.ValidateProperty("Origin", value);
                    this._origin = value;
                    this.RaiseDataMemberChanged("Origin");
                }
            }
        }
        private string _origin;

        /// <summary>
        /// Gets or sets the 'PlanParm' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PlanParm
        {
            get
            {
                return this._planParm;
            }
            set
            {
                // PlanParm follows the same lifted int? comparison as ExeTrgParm: null differs
                // from every number, including 0.
                if ((this._planParm != value))
                {
                    this.RaiseDataMemberChanging("PlanParm");
                    this.ValidateProperty("PlanParm", value);
                    this._planParm = value;
                    this.RaiseDataMemberChanged("PlanParm");
                }
            }
        }
        private int? _planParm;

        /// <summary>
        /// Gets or sets the 'ReadDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? ReadDate
        {
            get
            {
                return this._readDate;
            }
            set
            {
                if ((this._readDate != value))
                {
                    this.RaiseDataMemberChanging("ReadDate");
                    this.ValidateProperty("ReadDate", value);
                    this._readDate = value;
                    this.RaiseDataMemberChanged("ReadDate");
                }
            }
        }
        private System.DateTime? _readDate;

        /// <summary>
        /// Gets or sets the 'ResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                // ResId is a nullable int, while TaskId below is a plain int. A record can
                // therefore exist here with no ResId at all but always carries some TaskId, 0 by
                // default.
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        private int? _resId;

        /// <summary>
        /// Gets or sets the 'Sale' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                if ((this._sale != value))
                {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        private decimal? _sale;

        /// <summary>
        /// Gets or sets the 'SchedLock' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SchedLock
        {
            get
            {
                return this._schedLock;
            }
            set
            {
                // SchedLock is stored like any other bool. Nothing in this class blocks edits to
                // the other properties while it is true.
                if ((this._schedLock != value))
                {
                    this.RaiseDataMemberChanging("SchedLock");
                    this.ValidateProperty("SchedLock", value);
                    this._schedLock = value;
                    this.RaiseDataMemberChanged("SchedLock");
                }
            }
        }
        private bool _schedLock;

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
                // TaskId is a non-nullable int, so a fresh entity holds 0 until it is assigned,
                // and the guard stops an explicit assignment of 0 from raising notices.
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        private int _taskId;

        /// <summary>
        /// Gets or sets the 'TaskResId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                // This is the same equality guard as the other setters: rewriting the identical
                // key raises nothing.
                if ((this._taskResId != value))
                {
                    // This key setter has no RaiseDataMemberChanging and RaiseDataMemberChanged
                    // pair. The property is declared Editable(false, AllowInitialValue=true) and
                    // DatabaseGenerated(Identity), meaning it is set once rather than edited, and
                    // the database produces the value.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    // This notifies property-change listeners only. It does not use the
                    // data-member change path that the non-key setters use.
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        /// <summary>
        /// GetIdentity returns this field, so the entity's identity is whatever the field holds at
        /// the moment of the call: 0 on a new entity until a key value is assigned.
        /// </summary>
        private int _taskResId;

        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        private System.DateTime? _updateDate;

        /// <summary>
        /// Gets or sets the 'UpdateId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateId
        {
            get
            {
                return this._updateId;
            }
            set
            {
                // UpdateId follows the same nullable-int guard as CreateId. Neither this setter
                // nor UpdateDate's updates the other, so the two audit fields change
                // independently.
                if ((this._updateId != value))
                {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        private int? _updateId;

        /// <summary>
        /// Computes a value from the key properties of this object.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this object based on the value of its key properties.</returns>
        public override object GetIdentity()
        {
            // This returns the int key boxed as an object. Two TaskRe instances with TaskResId 42
            // both yield a boxed 42, which compare equal through object.Equals, so identity
            // depends on the key alone and not on any other field.
            return this._taskResId;
        }
    }
}
