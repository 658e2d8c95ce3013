/*
 * Holds one row of schedule data on the client as a WCF RIA Services entity, keyed by RecordId:
 * job, resource and task ids and names, task start and end dates, several nullable hour totals and
 * two free text fields. Every setter except RecordId's takes the same path. It returns early when
 * the new value equals the stored one. Otherwise it raises the data-member changing notification,
 * validates the value against the property's attributes, writes the field and raises the changed
 * notification. RecordId is what GetIdentity returns, and its setter raises only a plain
 * property-changed event.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    /// <summary>
    /// An auto-generated <see cref="global::System.ServiceModel.DomainServices.Client.Entity"/>.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed partial class GetScheduleResourceTaskTimeEntryViewTmp : global::System.ServiceModel.DomainServices.Client.Entity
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
        /// Gets or sets the 'D1TaskHours' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> D1TaskHours
        {
            get
            {
                // Every member of this class carries RoundtripOriginal and ConcurrencyCheck. The
                // value as first loaded therefore travels back with a submitted change and takes
                // part in the concurrency check for that update.
                return this._d1TaskHours;
            }
            set
            {
                // The lifted != on decimal? treats two nulls as equal and null versus 0 as
                // different. Assigning null over null therefore does nothing, while assigning 0
                // over null runs validation and both notifications. Decimal comparison ignores
                // scale: with 1.5 stored, assigning 1.50 counts as no change, so the stored value
                // keeps its original scale.
                if ((this._d1TaskHours != value))
                {
                    // Raised before validation and before the field is written, so anything
                    // handled at this point still sees the old value.
                    this.RaiseDataMemberChanging("D1TaskHours");
                    // Checks the incoming value against this property's attributes before it is
                    // stored.
                    this.ValidateProperty("D1TaskHours", value);
                    // The write comes after the ValidateProperty call, so this setter never stores
                    // a value without that call having run first.
                    this._d1TaskHours = value;
                    // Raised only once the field holds the new value, so handlers that read
                    // D1TaskHours get the updated number.
                    this.RaiseDataMemberChanged("D1TaskHours");
                }
            }
        }
        /// <summary>
        /// Starts as null, so a new entity reports no value rather than zero.
        /// </summary>
        private global::System.Nullable<decimal> _d1TaskHours;

        /// <summary>
        /// Gets or sets the 'D1TimeHours' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> D1TimeHours
        {
            get
            {
                return this._d1TimeHours;
            }
            set
            {
                // Same early exit as the other hour totals: equal values, including two nulls,
                // skip validation and both notifications.
                if ((this._d1TimeHours != value))
                {
                    this.RaiseDataMemberChanging("D1TimeHours");
                    this.ValidateProperty("D1TimeHours", value);
                    this._d1TimeHours = value;
                    // Listeners see the change only here, after the write, matching the order used
                    // by every other non-key setter.
                    this.RaiseDataMemberChanged("D1TimeHours");
                }
            }
        }
        /// <summary>
        /// Null until assigned or loaded.
        /// </summary>
        private global::System.Nullable<decimal> _d1TimeHours;

        /// <summary>
        /// Gets or sets the 'D2TaskHours' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> D2TaskHours
        {
            get
            {
                return this._d2TaskHours;
            }
            set
            {
                // For example, with 8 stored, an incoming 8.0 compares equal and nothing is
                // raised. An incoming 7.5 runs the changing notification, validation, the write
                // and the changed notification, in that order.
                if ((this._d2TaskHours != value))
                {
                    this.RaiseDataMemberChanging("D2TaskHours");
                    this.ValidateProperty("D2TaskHours", value);
                    this._d2TaskHours = value;
                    // Raised after the write, so a handler reading D2TaskHours sees 7.5 in the
                    // example above, not 8.
                    this.RaiseDataMemberChanged("D2TaskHours");
                }
            }
        }
        /// <summary>
        /// Null by default, like the other hour totals.
        /// </summary>
        private global::System.Nullable<decimal> _d2TaskHours;

        /// <summary>
        /// Gets or sets the 'D2TimeHours' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> D2TimeHours
        {
            get
            {
                return this._d2TimeHours;
            }
            set
            {
                // A null stored value and a null incoming value compare equal here, so clearing an
                // already empty total raises nothing.
                if ((this._d2TimeHours != value))
                {
                    this.RaiseDataMemberChanging("D2TimeHours");
                    this.ValidateProperty("D2TimeHours", value);
                    this._d2TimeHours = value;
                    this.RaiseDataMemberChanged("D2TimeHours");
                }
            }
        }
        /// <summary>
        /// Backing field for D2TimeHours; null until set.
        /// </summary>
        private global::System.Nullable<decimal> _d2TimeHours;

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // With int? comparison, replacing a null JobId with 0 counts as a change, since
                // null and 0 are distinct values.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    // No range or required attribute sits on JobId, so validation has no rule that
                    // limits its value; null and negative numbers are accepted.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        /// <summary>
        /// Null by default; it only becomes non-null through the setter or deserialization.
        /// </summary>
        private global::System.Nullable<int> _jobId;

        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                // String != compares contents ordinally, so assigning an equal string held in
                // another instance is skipped. Null and the empty string count as different, so
                // switching between them runs the full set path.
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    // StringLength(250) makes this validation reject text longer than 250
                    // characters. Null passes the length rule, and with no Required attribute here
                    // an empty JobName is also accepted.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        /// <summary>
        /// Holds the last accepted text; null until set.
        /// </summary>
        private string _jobName;

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // Equal int values skip validation and notification. A new entity starts at 0, so
                // assigning 0 to it does nothing.
                if ((this._recordId != value))
                {
                    // Editable(false, AllowInitialValue=true) declares that the key may receive an
                    // initial value but is not otherwise editable.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Only PropertyChanged is raised, not the data-member changing and changed
                    // pair used by the other setters, so a key assignment does not go through that
                    // notification path.
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        /// <summary>
        /// A plain int that defaults to 0 and is also what GetIdentity returns, so two entities
        /// both left at 0 report the same identity.
        /// </summary>
        private int _recordId;

        /// <summary>
        /// Gets or sets the 'RecordType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> RecordType
        {
            get
            {
                return this._recordType;
            }
            set
            {
                // RecordType has no range or required attribute, so validation has no rule
                // limiting it; any int or null is accepted.
                if ((this._recordType != value))
                {
                    this.RaiseDataMemberChanging("RecordType");
                    this.ValidateProperty("RecordType", value);
                    this._recordType = value;
                    this.RaiseDataMemberChanged("RecordType");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<int> _recordType;

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // Like JobId, the lifted comparison makes null and 0 distinct, so moving between
                // them counts as a change.
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    // No validation rule limits this value beyond what the base class applies by
                    // default.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<int> _resourceId;

        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                // Ordinal content comparison, as for JobName; case differences such as "a" versus
                // "A" count as a change.
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    // Fails the StringLength(250) rule for text longer than 250 characters; null
                    // is allowed.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        /// <summary>
        /// Holds the accepted name; null until set.
        /// </summary>
        private string _resourceName;

        /// <summary>
        /// Gets or sets the 'TaskEndDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<System.DateTime> TaskEndDate
        {
            get
            {
                return this._taskEndDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A Utc value and a Local value
                // with the same ticks compare equal, so the second assignment is skipped and the
                // stored Kind stays as it was.
                if ((this._taskEndDate != value))
                {
                    this.RaiseDataMemberChanging("TaskEndDate");
                    // Nothing here checks TaskEndDate against TaskStartDate; each date is set and
                    // validated on its own.
                    this.ValidateProperty("TaskEndDate", value);
                    this._taskEndDate = value;
                    this.RaiseDataMemberChanged("TaskEndDate");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<System.DateTime> _taskEndDate;

        /// <summary>
        /// Gets or sets the 'TaskHours' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> TaskHours
        {
            get
            {
                return this._taskHours;
            }
            set
            {
                // Same scale-insensitive decimal comparison as the other hour totals: 2 and 2.00
                // count as equal, so the second assignment raises nothing.
                if ((this._taskHours != value))
                {
                    this.RaiseDataMemberChanging("TaskHours");
                    this.ValidateProperty("TaskHours", value);
                    this._taskHours = value;
                    // Raised after the write, so handlers see the new TaskHours.
                    this.RaiseDataMemberChanged("TaskHours");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<decimal> _taskHours;

        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // Null and 0 are distinct here too, so replacing either with the other goes
                // through validation and both notifications.
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<int> _taskId;

        /// <summary>
        /// Gets or sets the 'TaskStartDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<System.DateTime> TaskStartDate
        {
            get
            {
                return this._taskStartDate;
            }
            set
            {
                // Compared by ticks like TaskEndDate; nothing requires it to fall on or before
                // TaskEndDate.
                if ((this._taskStartDate != value))
                {
                    this.RaiseDataMemberChanging("TaskStartDate");
                    this.ValidateProperty("TaskStartDate", value);
                    this._taskStartDate = value;
                    this.RaiseDataMemberChanged("TaskStartDate");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<System.DateTime> _taskStartDate;

        /// <summary>
        /// Gets or sets the 'TaskText' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string TaskText
        {
            get
            {
                return this._taskText;
            }
            set
            {
                // Ordinal comparison, so null versus "" and changes in case both count as changes.
                if ((this._taskText != value))
                {
                    this.RaiseDataMemberChanging("TaskText");
                    // Rejected by the StringLength(250) rule when longer than 250 characters; null
                    // passes.
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        /// <summary>
        /// Holds the accepted text; null until set.
        /// </summary>
        private string _taskText;

        /// <summary>
        /// Gets or sets the 'Text1' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Text1
        {
            get
            {
                return this._text1;
            }
            set
            {
                // Text1 has no StringLength attribute, unlike the named text fields, so validation
                // places no length limit on it.
                if ((this._text1 != value))
                {
                    this.RaiseDataMemberChanging("Text1");
                    // Only the attributes on Text1 apply, and none of them limits content, so any
                    // string, including null, is accepted.
                    this.ValidateProperty("Text1", value);
                    this._text1 = value;
                    this.RaiseDataMemberChanged("Text1");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private string _text1;

        /// <summary>
        /// Gets or sets the 'Text2' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Text2
        {
            get
            {
                return this._text2;
            }
            set
            {
                // Same as Text1: ordinal comparison and no length limit.
                if ((this._text2 != value))
                {
                    this.RaiseDataMemberChanging("Text2");
                    this.ValidateProperty("Text2", value);
                    this._text2 = value;
                    this.RaiseDataMemberChanged("Text2");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private string _text2;

        /// <summary>
        /// Gets or sets the 'TimeHours' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> TimeHours
        {
            get
            {
                return this._timeHours;
            }
            set
            {
                // Equal totals, including two nulls or values that differ only in scale, skip the
                // rest of the setter.
                if ((this._timeHours != value))
                {
                    this.RaiseDataMemberChanging("TimeHours");
                    this.ValidateProperty("TimeHours", value);
                    this._timeHours = value;
                    // Raised after the write, so handlers read the new TimeHours.
                    this.RaiseDataMemberChanged("TimeHours");
                }
            }
        }
        /// <summary>
        /// Null until set.
        /// </summary>
        private global::System.Nullable<decimal> _timeHours;
        #endregion

        /// <summary>
        /// Computes a key for this entity.
        /// </summary>
        /// <returns>A new <see cref="object"/> instance that uniquely identifies this entity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed RecordId, so any two instances holding the same RecordId report
            // the same identity whatever their other fields hold.
            return this._recordId;
        }
    }
}
