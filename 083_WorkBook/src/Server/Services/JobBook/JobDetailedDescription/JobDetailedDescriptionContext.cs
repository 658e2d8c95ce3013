/*
 * Defines three client-side data entities (currencies, job detail headers and their detail data
 * rows) built on the WCF RIA Services Entity base class. Every settable data property follows the
 * same guarded sequence: skip if unchanged, call the partial Changing hook, notify change
 * tracking, validate, store, notify again, then call the partial Changed hook. Currency exposes a
 * lazily built collection of JobDetailVendor entities matched on the currency id. JobDetail and
 * JobDetailData point at each other one to one through DetailId, and their two reference setters
 * call each other to keep both ends in step. Each entity reports its key field from GetIdentity.
 */
namespace WorkBook.Server.Services.JobBook.JobDetailedDescription
{
    #region Currency
    /// <summary>
    /// The 'Currency' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobDetailedDescription")]
    public sealed partial class Currency : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Per C# partial-method rules, any of these hooks with no implementing body elsewhere has
        /// its calls dropped. Each Changing hook receives the incoming value before validation, and
        /// each Changed hook runs after the new value is stored.
        /// </summary>
        partial void OnCurrencyIDChanging(int value);
        partial void OnCurrencyIDChanged();
        partial void OnCurrencyNameChanging(string value);
        partial void OnCurrencyNameChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Currency"/> class.
        /// </summary>
        public Currency()
        {
            // Runs as the last step of construction, so an implementation of OnCreated sees the
            // fields at their defaults: 0 for the id, null for the name and false for IsBlocked.
            this.OnCreated();
        }

        /// <summary>
        /// Backing field of the entity key, and the value that GetIdentity returns.
        /// </summary>
        private int _currencyID;
        /// <summary>
        /// The key is marked not editable except for its initial value, generated by the database
        /// as an identity, and also sent back as an original value for concurrency checks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // Assigning the value already held does nothing at all, so no hooks, validation or
                // notifications run. For example, setting 5 when the field already holds 5 returns
                // immediately.
                if ((this._currencyID != value))
                {
                    this.OnCurrencyIDChanging(value);
                    // Validation runs before the store. If ValidateProperty throws, the field
                    // keeps its old value and the Changed hook and notifications are skipped.
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    // Unlike the other data members, the key setter raises only a plain property
                    // change. The RaiseDataMemberChanging and RaiseDataMemberChanged pair is used
                    // by the non-key setters.
                    this.RaisePropertyChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }

        /// <summary>
        /// No length limit is declared on the name, so ValidateProperty has only the attributes
        /// listed here to check against.
        /// </summary>
        private string _currencyName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                // String != in C# compares contents, so assigning an equal but separate string
                // instance is treated as no change.
                if ((this._currencyName != value))
                {
                    this.OnCurrencyNameChanging(value);
                    // Change tracking is told before validation runs, and the Changed notification
                    // is raised only after the field holds the new value.
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                    this.OnCurrencyNameChanged();
                }
            }
        }

        /// <summary>
        /// A plain flag with no defaults beyond false. Like the name, it is round-tripped and
        /// concurrency-checked.
        /// </summary>
        private bool _isBlocked;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }

        /// <summary>
        /// Created on first read of JobDetailVendors and kept for the life of the entity, so every
        /// later read returns the same collection object.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<JobDetailVendor> _jobDetailVendors;
        /// <summary>
        /// Links this entity's CurrencyID to the CurrencyId member of JobDetailVendor. The two
        /// names differ only in case.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Currency_JobDetailVendor", "CurrencyID", "CurrencyId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<JobDetailVendor> JobDetailVendors
        {
            get
            {
                if ((this._jobDetailVendors == null))
                {
                    // The collection is handed three callbacks. The filter decides which loaded
                    // vendors belong to it, and the attach and detach callbacks set or clear the
                    // back-reference when items are added or removed.
                    this._jobDetailVendors = new global::System.ServiceModel.DomainServices.Client.EntityCollection<JobDetailVendor>(this, "JobDetailVendors", this.FilterJobDetailVendors, this.AttachJobDetailVendors, this.DetachJobDetailVendors);
                }
                return this._jobDetailVendors;
            }
        }

        /// <summary>
        /// Attach method for the 'JobDetailVendors' collection.
        /// </summary>
        /// <param name="entity">The related entity.</param>
        private void AttachJobDetailVendors(JobDetailVendor entity)
        {
            // Points the added vendor at this currency, so the vendor's own Currency reference
            // agrees with its membership in this collection.
            entity.Currency = this;
        }

        /// <summary>
        /// Detach method for the 'JobDetailVendors' collection.
        /// </summary>
        /// <param name="entity">The related entity.</param>
        private void DetachJobDetailVendors(JobDetailVendor entity)
        {
            // Clears the vendor's Currency reference when it is removed from this collection.
            entity.Currency = null;
        }

        /// <summary>
        /// Performs the logic to filter entities returned in the 'JobDetailVendors' collection.
        /// </summary>
        /// <param name="entity">The related entity.</param>
        /// <returns>A Boolean value indicating whether the entity passes the current filter.</returns>
        private bool FilterJobDetailVendors(JobDetailVendor entity)
        {
            // Membership is decided only by id equality. A vendor with CurrencyId 3 appears in the
            // collection of the currency whose CurrencyID is 3, and in no other.
            return (entity.CurrencyId == this.CurrencyID);
        }

        /// <summary>
        /// Returns the boxed key field, which the base class uses to tell one Currency apart from
        /// another.
        /// </summary>
        public override object GetIdentity()
        {
            return this._currencyID;
        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string representation of the current entity.</returns>
        public override string ToString()
        {
            // Falls back to an empty string when no name is set, so this method never returns
            // null.
            return this.CurrencyName ?? string.Empty;
        }
    }
    #endregion

    #region JobDetail
    /// <summary>
    /// The 'JobDetail' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobDetailedDescription")]
    public sealed partial class JobDetail : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each scalar property has a Changing and Changed pair. The JobDetailData reference has
        /// only a Changed hook, which is called after both ends of the link are updated.
        /// </summary>
        partial void OnDetailIdChanging(int value);
        partial void OnDetailIdChanged();
        partial void OnJobDetailDataChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnJobTypeIdChanging(int value);
        partial void OnJobTypeIdChanged();
        partial void OnStatChanging(int? value);
        partial void OnStatChanged();
        partial void OnStatResIdChanging(int? value);
        partial void OnStatResIdChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        partial void OnUpdateDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateResIdChanging(global::System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobDetail"/> class.
        /// </summary>
        public JobDetail()
        {
            // Runs after construction finishes, so all fields hold their defaults: 0 for ints and
            // null for the nullable and string members.
            this.OnCreated();
        }

        /// <summary>
        /// Serves both as this entity's key and as the value matched against
        /// JobDetailData.DetailId. The JobDetailData setter overwrites it whenever the reference
        /// changes.
        /// </summary>
        private int _detailId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int DetailId
        {
            get
            {
                return this._detailId;
            }
            set
            {
                // An equal value skips the whole sequence, including RaiseDataMemberChanging, so
                // reassigning the current DetailId raises no notifications.
                if ((this._detailId != value))
                {
                    this.OnDetailIdChanging(value);
                    this.RaiseDataMemberChanging("DetailId");
                    this.ValidateProperty("DetailId", value);
                    this._detailId = value;
                    this.RaiseDataMemberChanged("DetailId");
                    this.OnDetailIdChanged();
                }
            }
        }

        /// <summary>
        /// Lazily created holder for the single related JobDetailData. It is built on first read of
        /// the property, whether that read comes from the getter or from the setter's own
        /// comparison.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<JobDetailData> _jobDetailData;
        /// <summary>
        /// IsForeignKey marks this side as the dependent end. This entity's DetailId holds the
        /// related row's DetailId, which is why the setter below copies that value across.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobDetailData_JobDetail", "DetailId", "DetailId", IsForeignKey=true)]
        public JobDetailData JobDetailData
        {
            get
            {
                if ((this._jobDetailData == null))
                {
                    // The filter passed here matches candidates by DetailId, and the EntityRef
                    // uses it to resolve which loaded JobDetailData belongs to this entity.
                    this._jobDetailData = new global::System.ServiceModel.DomainServices.Client.EntityRef<JobDetailData>(this, "JobDetailData", this.FilterJobDetailData);
                }
                return this._jobDetailData.Entity;
            }
            set
            {
                // This equality check ends the mutual calls between this setter and
                // JobDetailData.JobDetail. When the other side calls back here with the value
                // already stored, the check is false and the setter returns.
                if ((this.JobDetailData != value))
                {
                    JobDetailData previousValue = this.JobDetailData;
                    // Validation runs before any link is touched. A failure leaves both the old
                    // link and DetailId unchanged.
                    this.ValidateProperty("JobDetailData", value);
                    if ((previousValue != null))
                    {
                        // The holder is cleared before the old partner is told to let go. When
                        // that partner's setter calls back with null, this getter already reads
                        // null and the call returns at once.
                        this._jobDetailData.Entity = null;
                        previousValue.JobDetail = null;
                    }
                    if ((value != null))
                    {
                        // Copies the partner's DetailId into this entity. For example, linking a
                        // JobDetailData whose DetailId is 17 sets this DetailId to 17, with the
                        // usual DetailId hooks and notifications.
                        this.DetailId = value.DetailId;
                    }
                    else
                    {
                        // Unlinking sets DetailId back to 0, the int default, so this entity keeps
                        // no id taken from the old partner.
                        this.DetailId = 0;
                    }
                    // The reference is stored before the partner is updated. When
                    // value.JobDetail's setter then calls back into this setter, the check above
                    // sees the same value and stops.
                    this._jobDetailData.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-reference so that both ends point at each other. For
                        // example, after detail.JobDetailData = data, data.JobDetail returns
                        // detail.
                        value.JobDetail = this;
                    }
                    // A plain property change is raised for the reference itself. The DetailId
                    // change above has already raised its own notifications.
                    this.RaisePropertyChanged("JobDetailData");
                    this.OnJobDetailDataChanged();
                }
            }
        }

        /// <summary>
        /// A plain int with 0 as its default. It is round-tripped and concurrency-checked like the
        /// other data members.
        /// </summary>
        private int _jobId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        /// <summary>
        /// Same guarded setter pattern as JobId. The value is stored as given, with no range checks
        /// beyond any that ValidateProperty applies.
        /// </summary>
        private int _jobTypeId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobTypeId
        {
            get
            {
                return this._jobTypeId;
            }
            set
            {
                if ((this._jobTypeId != value))
                {
                    this.OnJobTypeIdChanging(value);
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                    this.OnJobTypeIdChanged();
                }
            }
        }

        /// <summary>
        /// Nullable, so null is kept as a separate value from 0.
        /// </summary>
        private int? _stat;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? Stat
        {
            get
            {
                return this._stat;
            }
            set
            {
                // The comparison is lifted over int?. Null to null counts as no change, while null
                // to 0 or 0 to null counts as a change and runs the full sequence.
                if ((this._stat != value))
                {
                    this.OnStatChanging(value);
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                    this.OnStatChanged();
                }
            }
        }

        /// <summary>
        /// Nullable int with the same lifted comparison in its setter as Stat.
        /// </summary>
        private int? _statResId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? StatResId
        {
            get
            {
                return this._statResId;
            }
            set
            {
                if ((this._statResId != value))
                {
                    this.OnStatResIdChanging(value);
                    this.RaiseDataMemberChanging("StatResId");
                    this.ValidateProperty("StatResId", value);
                    this._statResId = value;
                    this.RaiseDataMemberChanged("StatResId");
                    this.OnStatResIdChanged();
                }
            }
        }

        /// <summary>
        /// StringLength(255) is one of the rules ValidateProperty checks, so a longer title is
        /// rejected before it is stored.
        /// </summary>
        private string _title;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }

        /// <summary>
        /// Nullable DateTime. The setter compares with lifted !=, so it treats two equal instants
        /// as unchanged and null as different from any date.
        /// </summary>
        private global::System.Nullable<System.DateTime> _updateDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }

        /// <summary>
        /// Nullable int, handled the same way as StatResId.
        /// </summary>
        private global::System.Nullable<int> _updateResId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }

        /// <summary>
        /// Performs the logic to filter the single entity returned in the 'JobDetailData' entity reference.
        /// </summary>
        /// <param name="entity">The related entity.</param>
        /// <returns>A Boolean value indicating whether the entity passes the current filter.</returns>
        private bool FilterJobDetailData(JobDetailData entity)
        {
            // Accepts a JobDetailData only when its DetailId equals this entity's DetailId. For
            // example, a row with DetailId 17 matches a JobDetail whose DetailId is 17.
            return entity.DetailId == this.DetailId;
        }

        /// <summary>
        /// Returns the boxed DetailId as this entity's identity, matching the Key attribute on
        /// DetailId.
        /// </summary>
        public override object GetIdentity()
        {
            return this._detailId;
        }

    /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string representation of the current entity.</returns>
        public override string ToString()
        {
            // A null or empty Title yields an empty string, so DetailId on its own is never shown.
            if (string.IsNullOrEmpty(Title))
                return "";
            // Formats as id, dash, title. For example, DetailId 42 and Title "Roof" give "42 -
            // Roof".
            return DetailId + " - " + this.Title.ToString();
        }



        /// <summary>
        /// The Display name is the label picked up by data-annotation-aware UI, such as grid column
        /// headers.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Display Title")]
        [System.ComponentModel.Description("Dispaly Title")]
        public string DisplayTitle
        {
            // Computed fresh on every read and never stored. Unlike ToString it does not check
            // Title: with DetailId 42 and a null Title, C# concatenation treats the null as empty
            // and yields "42 - ".
            get { return DetailId + " - " + Title; }
            private set { DisplayTitle = value; }
        }
    }
    #endregion

    #region JobDetailData
    /// <summary>
    /// The 'JobDetailData' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobDetailedDescription")]
    public sealed partial class JobDetailData : global::System.ServiceModel.DomainServices.Client.Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Hooks for each scalar property, plus a single Changed hook for the JobDetail reference,
        /// which runs after both ends of the link are updated.
        /// </summary>
        partial void OnCheckedByUserChanging(string value);
        partial void OnCheckedByUserChanged();
        partial void OnCheckedByUserIdChanging(int? value);
        partial void OnCheckedByUserIdChanged();
        partial void OnCheckedDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnCheckedDateChanged();
        partial void OnContextChanging(string value);
        partial void OnContextChanged();
        partial void OnDetailIdChanging(int value);
        partial void OnDetailIdChanged();
        partial void OnDisplayLineChanging(bool value);
        partial void OnDisplayLineChanged();
        partial void OnJobDetailChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnSubjectIsActiveChanging(bool value);
        partial void OnSubjectIsActiveChanged();
        partial void OnSubjectNumChanging(short? value);
        partial void OnSubjectNumChanged();
        partial void OnSubjectTextChanging(string value);
        partial void OnSubjectTextChanged();
        partial void OnSysJobTypeDetailIdChanging(int? value);
        partial void OnSysJobTypeDetailIdChanged();
        partial void OnValueIdChanging(int? value);
        partial void OnValueIdChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobDetailData"/> class.
        /// </summary>
        public JobDetailData()
        {
            // Called after construction, when RecId is 0, the flags are false and the nullable
            // members are null.
            this.OnCreated();
        }

        /// <summary>
        /// Carries RoundtripOriginal but not ConcurrencyCheck, unlike most members of this entity.
        /// </summary>
        private string _checkedByUser;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CheckedByUser
        {
            get
            {
                return this._checkedByUser;
            }
            set
            {
                // Strings compare by content here, so setting an equal string does nothing.
                if ((this._checkedByUser != value))
                {
                    this.OnCheckedByUserChanging(value);
                    this.RaiseDataMemberChanging("CheckedByUser");
                    this.ValidateProperty("CheckedByUser", value);
                    this._checkedByUser = value;
                    this.RaiseDataMemberChanged("CheckedByUser");
                    this.OnCheckedByUserChanged();
                }
            }
        }

        /// <summary>
        /// Nullable, so null to 0 counts as a change under the lifted != in its setter.
        /// </summary>
        private int? _checkedByUserId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? CheckedByUserId
        {
            get
            {
                return this._checkedByUserId;
            }
            set
            {
                if ((this._checkedByUserId != value))
                {
                    this.OnCheckedByUserIdChanging(value);
                    this.RaiseDataMemberChanging("CheckedByUserId");
                    this.ValidateProperty("CheckedByUserId", value);
                    this._checkedByUserId = value;
                    this.RaiseDataMemberChanged("CheckedByUserId");
                    this.OnCheckedByUserIdChanged();
                }
            }
        }

        /// <summary>
        /// Nullable DateTime. The setter runs the full sequence whenever the value moves between
        /// null and a date or between two different dates.
        /// </summary>
        private global::System.Nullable<System.DateTime> _checkedDate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<System.DateTime> CheckedDate
        {
            get
            {
                return this._checkedDate;
            }
            set
            {
                if ((this._checkedDate != value))
                {
                    this.OnCheckedDateChanging(value);
                    this.RaiseDataMemberChanging("CheckedDate");
                    this.ValidateProperty("CheckedDate", value);
                    this._checkedDate = value;
                    this.RaiseDataMemberChanged("CheckedDate");
                    this.OnCheckedDateChanged();
                }
            }
        }

        /// <summary>
        /// Like CheckedByUser, round-tripped but not marked for concurrency checking, and no length
        /// limit is declared.
        /// </summary>
        private string _context;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Context
        {
            get
            {
                return this._context;
            }
            set
            {
                if ((this._context != value))
                {
                    this.OnContextChanging(value);
                    this.RaiseDataMemberChanging("Context");
                    this.ValidateProperty("Context", value);
                    this._context = value;
                    this.RaiseDataMemberChanged("Context");
                    this.OnContextChanged();
                }
            }
        }

        /// <summary>
        /// Not a key here. It is the value that JobDetail.DetailId is matched against and copied
        /// from when the two entities are linked.
        /// </summary>
        private int _detailId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int DetailId
        {
            get
            {
                return this._detailId;
            }
            set
            {
                // A plain scalar setter. Changing DetailId does not update the JobDetail
                // reference; FilterJobDetail compares against it later.
                if ((this._detailId != value))
                {
                    this.OnDetailIdChanging(value);
                    this.RaiseDataMemberChanging("DetailId");
                    this.ValidateProperty("DetailId", value);
                    this._detailId = value;
                    this.RaiseDataMemberChanged("DetailId");
                    this.OnDetailIdChanged();
                }
            }
        }

        /// <summary>
        /// A boolean flag, false by default, round-tripped and concurrency-checked.
        /// </summary>
        private bool _displayLine;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool DisplayLine
        {
            get
            {
                return this._displayLine;
            }
            set
            {
                if ((this._displayLine != value))
                {
                    this.OnDisplayLineChanging(value);
                    this.RaiseDataMemberChanging("DisplayLine");
                    this.ValidateProperty("DisplayLine", value);
                    this._displayLine = value;
                    this.RaiseDataMemberChanged("DisplayLine");
                    this.OnDisplayLineChanged();
                }
            }
        }

        /// <summary>
        /// Lazily created holder for the single related JobDetail, built on first read of the
        /// property.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<JobDetail> _jobDetail;
        /// <summary>
        /// Declared without IsForeignKey, so this is the principal end. Its setter never writes
        /// this entity's DetailId, while JobDetail's setter copies DetailId from here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobDetailData_JobDetail", "DetailId", "DetailId")]
        public JobDetail JobDetail
        {
            get
            {
                if ((this._jobDetail == null))
                {
                    this._jobDetail = new global::System.ServiceModel.DomainServices.Client.EntityRef<JobDetail>(this, "JobDetail", this.FilterJobDetail);
                }
                return this._jobDetail.Entity;
            }
            set
            {
                // The equality check that ends the call back from JobDetail.JobDetailData once
                // both ends already refer to each other.
                if ((this.JobDetail != value))
                {
                    JobDetail previousValue = this.JobDetail;
                    // Runs before any link is changed, so a validation failure leaves the existing
                    // pairing intact.
                    this.ValidateProperty("JobDetail", value);
                    if ((previousValue != null))
                    {
                        // Clearing the holder first means that when the old partner's setter calls
                        // back with null, the getter already reads null and the call returns.
                        this._jobDetail.Entity = null;
                        // The old partner drops its reference, and as a side effect its DetailId
                        // is reset to 0 by its own setter.
                        previousValue.JobDetailData = null;
                    }
                    // Stored before the partner is updated, so the partner's call back into this
                    // setter sees an equal value and stops.
                    this._jobDetail.Entity = value;
                    if ((value != null))
                    {
                        // The partner's setter then copies this entity's DetailId into itself and
                        // sets its own reference to this entity.
                        value.JobDetailData = this;
                    }
                    this.RaisePropertyChanged("JobDetail");
                    this.OnJobDetailChanged();
                }
            }
        }

        /// <summary>
        /// The key of this entity. DetailId is not the key, so several rows could carry the same
        /// DetailId while each has its own RecId.
        /// </summary>
        private int _recId;
        /// <summary>
        /// Marked not editable except for its initial value, generated by the database as an
        /// identity, and round-tripped for concurrency checks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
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
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // As with Currency's key, only a plain property change is raised here, without
                    // the data-member changing and changed pair.
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }

        private bool _subjectIsActive;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool SubjectIsActive
        {
            get
            {
                return this._subjectIsActive;
            }
            set
            {
                // The usual guarded sequence. Assigning the current value does nothing.
                if ((this._subjectIsActive != value))
                {
                    this.OnSubjectIsActiveChanging(value);
                    this.RaiseDataMemberChanging("SubjectIsActive");
                    this.ValidateProperty("SubjectIsActive", value);
                    this._subjectIsActive = value;
                    this.RaiseDataMemberChanged("SubjectIsActive");
                    this.OnSubjectIsActiveChanged();
                }
            }
        }

        /// <summary>
        /// A nullable short, so values are limited to the short range and null is kept separate
        /// from 0.
        /// </summary>
        private short? _subjectNum;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public short? SubjectNum
        {
            get
            {
                return this._subjectNum;
            }
            set
            {
                if ((this._subjectNum != value))
                {
                    this.OnSubjectNumChanging(value);
                    this.RaiseDataMemberChanging("SubjectNum");
                    this.ValidateProperty("SubjectNum", value);
                    this._subjectNum = value;
                    this.RaiseDataMemberChanged("SubjectNum");
                    this.OnSubjectNumChanged();
                }
            }
        }

        /// <summary>
        /// StringLength(255) is checked by ValidateProperty, so longer text is rejected and the
        /// stored value stays as it was.
        /// </summary>
        private string _subjectText;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string SubjectText
        {
            get
            {
                return this._subjectText;
            }
            set
            {
                if ((this._subjectText != value))
                {
                    this.OnSubjectTextChanging(value);
                    this.RaiseDataMemberChanging("SubjectText");
                    this.ValidateProperty("SubjectText", value);
                    this._subjectText = value;
                    this.RaiseDataMemberChanged("SubjectText");
                    this.OnSubjectTextChanged();
                }
            }
        }

        /// <summary>
        /// Nullable int. It is only stored and validated here, with no reference property built on
        /// it in this entity.
        /// </summary>
        private int? _sysJobTypeDetailId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? SysJobTypeDetailId
        {
            get
            {
                return this._sysJobTypeDetailId;
            }
            set
            {
                if ((this._sysJobTypeDetailId != value))
                {
                    this.OnSysJobTypeDetailIdChanging(value);
                    this.RaiseDataMemberChanging("SysJobTypeDetailId");
                    this.ValidateProperty("SysJobTypeDetailId", value);
                    this._sysJobTypeDetailId = value;
                    this.RaiseDataMemberChanged("SysJobTypeDetailId");
                    this.OnSysJobTypeDetailIdChanged();
                }
            }
        }

        /// <summary>
        /// Nullable int. It is stored and validated through the same guarded setter pattern.
        /// </summary>
        private int? _valueId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? ValueId
        {
            get
            {
                return this._valueId;
            }
            set
            {
                if ((this._valueId != value))
                {
                    this.OnValueIdChanging(value);
                    this.RaiseDataMemberChanging("ValueId");
                    this.ValidateProperty("ValueId", value);
                    this._valueId = value;
                    this.RaiseDataMemberChanged("ValueId");
                    this.OnValueIdChanged();
                }
            }
        }

        /// <summary>
        /// Performs the logic to filter the single entity returned in the 'JobDetail' entity reference.
        /// </summary>
        /// <param name="entity">The related entity.</param>
        /// <returns>A Boolean value indicating whether the entity passes the current filter.</returns>
        private bool FilterJobDetail(JobDetail entity)
        {
            // Matches a JobDetail whose DetailId equals this row's DetailId. For example, a row
            // with DetailId 17 resolves to the JobDetail keyed 17.
            return entity.DetailId == this.DetailId;
        }

        /// <summary>
        /// Returns the boxed RecId rather than DetailId, in line with the Key attribute on RecId.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
    #endregion
}
