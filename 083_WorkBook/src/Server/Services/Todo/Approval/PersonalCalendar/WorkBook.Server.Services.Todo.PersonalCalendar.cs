/*
 * Defines a client-side RIA Services entity that holds one row of task hour figures, with
 * TaskResId as its key. Every property setter runs the same steps. It returns early when the value
 * is equal, calls the Changing hook, raises a change notification, validates the incoming value,
 * writes the field, raises a changed notification and calls the Changed hook. The eight non-key
 * properties use RaiseDataMemberChanging/RaiseDataMemberChanged, so the entity's change tracking
 * sees their edits. The key raises only RaisePropertyChanged. GetIdentity returns the key, and the
 * entity container uses it to tell instances apart.
 */
namespace WorkBook.Server.Services.Todo.Approval.PersonalCalendar
{
    /// <summary>
    /// 'TaskRe' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval.Pe" +
        "rsonalCalendar")]
    public sealed partial class TaskRe : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Member Fields

        /// <summary>
        /// Backing fields start at false, 0 or null. A setter writes one only after its equality
        /// check and validation, so direct writes here would skip both notifications and change
        /// tracking.
        /// </summary>
        private bool _done;
        private decimal _hrs;
        /// <summary>
        /// Nullable, unlike the other hour fields, so "no value" stays distinct from 0.
        /// </summary>
        private global::System.Nullable<decimal> _hrsEstRem;
        private decimal _hrsNotBooked;
        private decimal _hrsRem;
        private decimal _hrsTimeReg;
        /// <summary>
        /// Nullable, so a row can exist with no ResId at all.
        /// </summary>
        private global::System.Nullable<int> _resId;
        private int _taskId;
        /// <summary>
        /// Backing field of the key; GetIdentity reads this field directly.
        /// </summary>
        private int _taskResId;
        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #region Done

        /// <summary>
        /// Each Changing hook receives the incoming value before notification, validation or the
        /// write. Each Changed hook runs after the field holds the new value. C# makes both no-ops
        /// unless another part of this partial class supplies a body.
        /// </summary>
        partial void OnDoneChanging(bool value);
        partial void OnDoneChanged();
        #endregion

        #region Hrs

        partial void OnHrsChanging(decimal value);
        partial void OnHrsChanged();
        #endregion

        #region HrsEstRem

        partial void OnHrsEstRemChanging(global::System.Nullable<decimal> value);
        partial void OnHrsEstRemChanged();
        #endregion

        #region HrsNotBooked

        partial void OnHrsNotBookedChanging(decimal value);
        partial void OnHrsNotBookedChanged();
        #endregion

        #region HrsRem

        partial void OnHrsRemChanging(decimal value);
        partial void OnHrsRemChanged();
        #endregion

        #region HrsTimeReg

        partial void OnHrsTimeRegChanging(decimal value);
        partial void OnHrsTimeRegChanged();
        #endregion

        #region ResId

        partial void OnResIdChanging(global::System.Nullable<int> value);
        partial void OnResIdChanged();
        #endregion

        #region TaskId

        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        #endregion

        #region TaskResId

        partial void OnTaskResIdChanging(int value);
        partial void OnTaskResIdChanged();
        #endregion

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskRe"/> class.
        /// </summary>
        public TaskRe()
        {
            // Runs as the last step of construction, after all fields hold their defaults; it is a
            // no-op unless a body exists elsewhere in this partial class.
            this.OnCreated();
        }

        #region Properties

        /// <summary>
        /// RoundtripOriginal keeps the property's original value and sends it back with an update,
        /// and ConcurrencyCheck has that original compared for optimistic concurrency. Every
        /// property of this entity carries both attributes, so a change to any one of them can
        /// cause a concurrency conflict.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Done
        {
            get
            {
                return this._done;
            }
            set
            {
                // Assigning the current value returns here, so no hooks, notifications or
                // validation run and the entity is not marked changed.
                if ((this._done != value))
                {
                    this.OnDoneChanging(value);
                    // Raised before validation and the write so change tracking can capture the
                    // original value while the field still holds it.
                    this.RaiseDataMemberChanging("Done");
                    // Validation sees the incoming value while the field still holds the old one,
                    // so a rejected value never reaches the field.
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                    this.OnDoneChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Hrs
        {
            get
            {
                return this._hrs;
            }
            set
            {
                // Decimal equality ignores scale. If the field holds 1.0 and 1.00 is assigned, the
                // values compare equal, the setter returns early, and the stored value keeps the
                // scale of 1.0.
                if ((this._hrs != value))
                {
                    this.OnHrsChanging(value);
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                    this.OnHrsChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> HrsEstRem
        {
            get
            {
                return this._hrsEstRem;
            }
            set
            {
                // Lifted nullable comparison: null to null counts as equal and returns early,
                // while null to 0 counts as a change and runs every step.
                if ((this._hrsEstRem != value))
                {
                    this.OnHrsEstRemChanging(value);
                    this.RaiseDataMemberChanging("HrsEstRem");
                    this.ValidateProperty("HrsEstRem", value);
                    this._hrsEstRem = value;
                    this.RaiseDataMemberChanged("HrsEstRem");
                    this.OnHrsEstRemChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HrsNotBooked
        {
            get
            {
                return this._hrsNotBooked;
            }
            set
            {
                if ((this._hrsNotBooked != value))
                {
                    this.OnHrsNotBookedChanging(value);
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
                    this.OnHrsNotBookedChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HrsRem
        {
            get
            {
                return this._hrsRem;
            }
            set
            {
                if ((this._hrsRem != value))
                {
                    this.OnHrsRemChanging(value);
                    this.RaiseDataMemberChanging("HrsRem");
                    this.ValidateProperty("HrsRem", value);
                    this._hrsRem = value;
                    this.RaiseDataMemberChanged("HrsRem");
                    this.OnHrsRemChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HrsTimeReg
        {
            get
            {
                return this._hrsTimeReg;
            }
            set
            {
                if ((this._hrsTimeReg != value))
                {
                    this.OnHrsTimeRegChanging(value);
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;
                    this.RaiseDataMemberChanged("HrsTimeReg");
                    this.OnHrsTimeRegChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                // Same lifted comparison as HrsEstRem: clearing a set ResId to null counts as a
                // change.
                if ((this._resId != value))
                {
                    this.OnResIdChanging(value);
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                    this.OnResIdChanged();
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }

        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be assigned once but not edited
        /// afterwards. DatabaseGenerated Identity marks its value as one produced by the database.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    // Unlike the other setters there is no
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair. A key assignment raises
                    // only RaisePropertyChanged, so change tracking does not record it as a
                    // data-member edit.
                    this.OnTaskResIdChanging(value);
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                    this.OnTaskResIdChanged();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the key boxed as an int, so two instances with the same TaskResId count as the
        /// same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return _taskResId;
        }

        #endregion

    }
}
