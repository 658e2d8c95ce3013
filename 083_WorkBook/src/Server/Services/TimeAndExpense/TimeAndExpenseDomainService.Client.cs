/*
 * Defines two client-side RIA Services entities for time-and-expense data. The first is a customer
 * row tied to an employee, with a display flag. The second is an employee row per job, with
 * optional regular hours and a sort order. Every property setter does nothing when the value is
 * unchanged; otherwise it validates the new value against the property's data annotations, stores
 * it, then raises change notification. Each entity's identity is a composite key built from two
 * int fields, so the entity set tells instances apart by that pair.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// The 'TimeEntryCustomerListWithActiveJob' domain class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class TimeEntryCustomerListWithActiveJob : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing field for the first part of the composite key; GetIdentity pairs it with _empId.
        /// </summary>
        private int _custId;

        private string _custName;

        private bool _display;

        private int _empId;

        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Assigning the current value skips validation and notification, so re-binding
                // identical data raises no change events.
                if ((this._custId != value))
                {
                    // Validation runs against the new value before it is stored, using the
                    // attributes above, including the one that lets the key take only an initial
                    // value.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    // Key properties raise a plain property-changed notification rather than the
                    // data-member changing/changed pair used by the other properties of this
                    // entity.
                    this.RaisePropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // String != compares contents, so a new instance holding the same text, or null
                // replacing null, is not treated as a change.
                if ((this._custName != value))
                {
                    // Changing is raised before validation and the store, and Changed after, so
                    // the two calls always bracket the actual assignment.
                    this.RaiseDataMemberChanging("CustName");
                    // CustName is Required and limited to 250 characters, so null, empty or
                    // overlong names are checked here.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Display' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool Display
        {
            get
            {
                return this._display;
            }
            set
            {
                if ((this._display != value))
                {
                    // Display follows the same changing, validate, store, changed order as
                    // CustName; a bool holds no null case.
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    // EmpId is the second key part; like CustId it is validated and reported with
                    // a plain property-changed notification.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Returns the customer name.
        /// </summary>
        /// <returns>The customer name.</returns>
        public override string ToString()
        {
            // Returns CustName as is, so text conversion yields the customer name, or null while
            // no name has been set.
            return this.CustName;
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Key order is customer then employee: CustId 7 with EmpId 3 gives the key (7, 3),
            // which is distinct from (7, 4), so one customer can appear once per employee.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._custId, this._empId);
        }
    }
    /// <summary>
    /// The 'TimeEntrySummaryEmployeeAndTotal' domain class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class TimeEntrySummaryEmployeeAndTotal : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// First part of this entity's composite key; GetIdentity pairs it with _jobId.
        /// </summary>
        private int _empId;

        private string _empName;

        private int _jobId;

        /// <summary>
        /// Nullable, so null is stored and compared as a value separate from 0.
        /// </summary>
        private global::System.Nullable<decimal> _regHrs;

        private int _sortOrder;

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // Unlike CustName, EmpName carries no Required attribute, so null passes
                // validation; only the 255-character limit is checked.
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // JobId is the second key part and, like EmpId, is editable only as an initial
                // value.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RegHrs' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                // The lifted != on decimal? treats null to 0 (and 0 to null) as a change, while
                // null to null is not a change.
                if ((this._regHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    // RegHrs carries no range or required attribute, so validation accepts any
                    // decimal value, negative ones included, as well as null.
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                if ((this._sortOrder != value))
                {
                    // SortOrder is an ordinary data member, so changes to it are bracketed by the
                    // changing/changed calls; it is not part of the key.
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Key order is employee then job: EmpId 3 with JobId 12 gives (3, 12), which is
            // distinct from (3, 15), so each employee has one summary row per job.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._empId, this._jobId);
        }
    }
}
