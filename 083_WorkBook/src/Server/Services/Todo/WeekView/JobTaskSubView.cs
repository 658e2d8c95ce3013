using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows;


namespace WorkBook.Server.Services.Todo.WeekView
{
    /// <summary>
    /// The 'JobTaskSubView' domain entity.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.WeekView")]
    public sealed partial class JobTaskSubView : Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobTaskSubView"/> class.
        /// </summary>
        public JobTaskSubView()
        {
            // OnCreated runs after field defaults are set. Values assigned in a partial OnCreated
            // go through the setters and are validated.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // RecId is the key and can only be given an initial value (Editable false,
                // AllowInitialValue). Changing it on an attached entity would break its identity
                // lookup.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // The key raises only PropertyChanged, not the data-member changing and
                    // changed pair. This means setting it does not go through the entity's change
                    // tracking.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        private int _recId;

        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value that differs
                // only in Kind is treated as unchanged.
                if ((this._regDate != value))
                {
                    // Every non-key member raises changing before validation and assignment. This
                    // lets the entity snapshot its original values on the first edit.
                    this.RaiseDataMemberChanging("RegDate");
                    // RoundtripOriginal keeps the pre-edit value to send back on submit.
                    // ConcurrencyCheck makes that original take part in the server's update
                    // conflict check, so editing any of these members is checked against the
                    // stored row.
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        private System.DateTime _regDate;

        /// <summary>
        /// Gets or sets the 'RegDescr' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                // String inequality compares by value, so assigning an equal but distinct string
                // instance raises no notifications.
                if ((this._regDescr != value))
                {
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }
        private string _regDescr;

        /// <summary>
        /// Gets or sets the 'RegHrs' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                // Decimal equality ignores scale, so changing 2.5 to 2.50 is no change and raises
                // nothing.
                if ((this._regHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        private decimal? _regHrs;

        /// <summary>
        /// Gets or sets the 'ResInitials' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    // ResInitials is Required. Assigning null or an empty string makes
                    // ValidateProperty throw, and the old value is kept.
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        private string _resInitials;

        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        private int? _taskId;

        /// <summary>
        /// Computes a value from the key properties of this object.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this object based on the value of its key properties.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed RecId alone, so two instances with the same RecId count as
            // the same entity in an entity set. A new instance with an unset RecId has identity 0.
            return this._recId;
        }
    }
}
