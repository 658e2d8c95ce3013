/*
 * Holds one employee row for scheduling as a client WCF RIA Services entity, keyed by EmpId, with
 * a required name, an optional group name, a picture as raw bytes, a backlog hour total and a
 * counter. Each setter except EmpId's returns early on an equal value. Otherwise it raises the
 * data-member changing notification, validates, writes the field and raises the changed
 * notification. EmpId is what GetIdentity returns, and its setter raises only a plain
 * property-changed event.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    /// <summary>
    /// An auto-generated <see cref="global::System.ServiceModel.DomainServices.Client.Entity"/>.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed partial class ScheduleEmployee : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the 'BacklogHrs' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> BacklogHrs
        {
            get
            {
                return this._backlogHrs;
            }
            set
            {
                // The lifted decimal? comparison treats null and null as equal and ignores scale,
                // so 12 and 12.0 count as the same backlog and raise nothing.
                if ((this._backlogHrs != value))
                {
                    this.RaiseDataMemberChanging("BacklogHrs");
                    this.ValidateProperty("BacklogHrs", value);
                    this._backlogHrs = value;
                    // Raised after the write, so handlers read the new BacklogHrs.
                    this.RaiseDataMemberChanged("BacklogHrs");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<decimal> _backlogHrs;

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Equal ids skip validation and notification; a new entity starts at 0, so
                // assigning 0 does nothing.
                if ((this._empId != value))
                {
                    // Editable(false, AllowInitialValue=true) declares that EmpId may receive an
                    // initial value but is not otherwise editable.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // Only PropertyChanged is raised, not the data-member changing and changed
                    // pair the other setters use.
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        /// <summary>
        /// Defaults to 0 and is the value GetIdentity returns.
        /// </summary>
        private int _empId;

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // Ordinal string comparison: null and "" differ, as do names differing only in
                // case.
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    // Required rejects null, empty and whitespace-only names, and StringLength(50)
                    // rejects names over 50 characters. "Ann" passes, while a 51-character name
                    // fails.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        /// <summary>
        /// Null until set, which the Required rule on EmpName does not accept.
        /// </summary>
        private string _empName;

        /// <summary>
        /// Gets or sets the 'GroupName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                // Ordinal comparison, as for EmpName.
                if ((this._groupName != value))
                {
                    this.RaiseDataMemberChanging("GroupName");
                    // Only StringLength(255) applies, so null and empty group names are accepted
                    // and text over 255 characters fails.
                    this.ValidateProperty("GroupName", value);
                    this._groupName = value;
                    this.RaiseDataMemberChanged("GroupName");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private string _groupName;

        /// <summary>
        /// Gets or sets the 'Picture' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public byte[] Picture
        {
            get
            {
                return this._picture;
            }
            set
            {
                // byte[] != compares references, not contents. A new array with identical bytes
                // still counts as a change and raises both notifications. Editing the stored array
                // in place goes through no setter, so it raises nothing and runs no validation.
                if ((this._picture != value))
                {
                    this.RaiseDataMemberChanging("Picture");
                    this.ValidateProperty("Picture", value);
                    // Stores the caller's array reference; no copy is made here, so the caller and
                    // the entity share the same array.
                    this._picture = value;
                    this.RaiseDataMemberChanged("Picture");
                }
            }
        }
        /// <summary>
        /// Null until set; the getter hands out this same array.
        /// </summary>
        private byte[] _picture;

        /// <summary>
        /// Gets or sets the 'TaskExpiredCounter' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> TaskExpiredCounter
        {
            get
            {
                return this._taskExpiredCounter;
            }
            set
            {
                // Null and 0 are distinct under the lifted int? comparison, so moving between them
                // counts as a change.
                if ((this._taskExpiredCounter != value))
                {
                    this.RaiseDataMemberChanging("TaskExpiredCounter");
                    // No attribute on TaskExpiredCounter limits its range, so negative numbers and
                    // null are accepted.
                    this.ValidateProperty("TaskExpiredCounter", value);
                    this._taskExpiredCounter = value;
                    this.RaiseDataMemberChanged("TaskExpiredCounter");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<int> _taskExpiredCounter;
        #endregion

        /// <summary>
        /// Computes a key for this entity.
        /// </summary>
        /// <returns>A new <see cref="object"/> instance that uniquely identifies this entity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed EmpId, so instances with the same EmpId report the same identity.
            return this._empId;
        }

    }
}
