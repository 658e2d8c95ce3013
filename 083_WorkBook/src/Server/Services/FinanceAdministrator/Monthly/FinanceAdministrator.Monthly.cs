/*
 * Holds one inter-company settlement row on the client as a WCF RIA Services entity: company and
 * job names, job id, owner and vendor journal and voucher numbers, hour and amount figures, and a
 * posting date. Most setters follow the same path: compare with the stored value, return if
 * nothing changed, otherwise raise DataMemberChanging, run ValidateProperty against the property's
 * attributes, store, then raise DataMemberChanged. Every data member is marked ConcurrencyCheck
 * and RoundtripOriginal, so its original value goes back with updates. RecId is the key;
 * GetIdentity returns it, and its setter uses a shorter path.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    
    
    /// <summary>
    /// Represents the InterCompanySettlement entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmi" +
        "nistrator.Monthly")]
    public sealed class InterCompanySettlement : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Backing field for CompanyName; starts null until a value is assigned or deserialized.
        /// </summary>
        private string _companyName;
        
        /// <summary>
        /// Nullable amounts keep null apart from zero; the setters below treat a switch between
        /// null and 0 as a real change.
        /// </summary>
        private decimal? _compCalcAmt;
        
        private decimal? _compMatAmt;
        
        private decimal? _compMaxAmt;
        
        private decimal? _compMinAmt;
        
        private decimal? _compShare;
        
        private decimal? _compShareAmt;
        
        /// <summary>
        /// Plain int, so a new entity has JobId 0 rather than an absent value.
        /// </summary>
        private int _jobId;
        
        private string _jobName;
        
        private decimal? _ownerHours;
        
        private int _ownerJournNo;
        
        private string _ownerVouchNo;
        
        private decimal? _postCompAmt;
        
        private System.DateTime? _postDate;
        
        /// <summary>
        /// Backing field for the key; stays 0 until set, and GetIdentity reads it directly.
        /// </summary>
        private int _recId;
        
        private decimal? _settledCompAmt;

        private decimal? _shareAmt;
        
        private decimal? _vendorHours;

        private int _vendorJournNo;
        
        private string _vendorVouchNo;
        
        /// <summary>
        /// Leaves every field at its default (strings and nullable values null, ints 0);
        /// construction runs no validation, so Required members are not checked here.
        /// </summary>
        public InterCompanySettlement()
        {
        }
        
        /// <summary>
        /// Required makes ValidateProperty check the incoming name before the field is written;
        /// ConcurrencyCheck with RoundtripOriginal sends the original name back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                // String inequality compares text, not references, so assigning equal text (or
                // null over null) raises no events and changes no state.
                if ((this._companyName != value))
                {
                    // Changing is raised before validation and assignment so the base entity can
                    // act while the old value is still in place, such as recording the original
                    // that RoundtripOriginal returns.
                    this.RaiseDataMemberChanging("CompanyName");
                    this.ValidateProperty("CompanyName", value);
                    this._companyName = value;
                    // Changed is raised only after the field is written, so listeners read the new
                    // value.
                    this.RaiseDataMemberChanged("CompanyName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? CompCalcAmt
        {
            get
            {
                return this._compCalcAmt;
            }
            set
            {
                decimal? oldValue = this._compCalcAmt;
                decimal? newValue = value;
                // Two tests are needed because GetValueOrDefault maps null to 0: for old null and
                // new 0 the first test sees 0 == 0, and only the HasValue test detects the change.
                // For old 5.00 and new 5.0, decimal equality treats them as equal, so nothing is
                // raised and the stored 5.00 keeps its scale.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("CompCalcAmt");
                    // Validation sees the raw nullable value, so null reaches any attribute checks
                    // as null, not as 0.
                    this.ValidateProperty("CompCalcAmt", value);
                    this._compCalcAmt = value;
                    this.RaiseDataMemberChanged("CompCalcAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? CompMatAmt
        {
            get
            {
                return this._compMatAmt;
            }
            set
            {
                decimal? oldValue = this._compMatAmt;
                decimal? newValue = value;
                // Same null-aware test as CompCalcAmt: setting null over 0, or 0 over null, counts
                // as a change and raises both events.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("CompMatAmt");
                    this.ValidateProperty("CompMatAmt", value);
                    this._compMatAmt = value;
                    this.RaiseDataMemberChanged("CompMatAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? CompMaxAmt
        {
            get
            {
                return this._compMaxAmt;
            }
            set
            {
                decimal? oldValue = this._compMaxAmt;
                decimal? newValue = value;
                // No code here relates CompMaxAmt to CompMinAmt; each setter validates only its
                // own value, so a maximum below the minimum is not rejected by this class.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("CompMaxAmt");
                    this.ValidateProperty("CompMaxAmt", value);
                    this._compMaxAmt = value;
                    this.RaiseDataMemberChanged("CompMaxAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? CompMinAmt
        {
            get
            {
                return this._compMinAmt;
            }
            set
            {
                decimal? oldValue = this._compMinAmt;
                decimal? newValue = value;
                // Equal decimals of differing scale, such as 10 and 10.00, skip the events and
                // keep the old field value.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("CompMinAmt");
                    this.ValidateProperty("CompMinAmt", value);
                    this._compMinAmt = value;
                    this.RaiseDataMemberChanged("CompMinAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? CompShare
        {
            get
            {
                return this._compShare;
            }
            set
            {
                decimal? oldValue = this._compShare;
                decimal? newValue = value;
                // CompShare is stored as given; nothing in this class derives CompShareAmt or
                // ShareAmt from it, so related figures must be set separately.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("CompShare");
                    this.ValidateProperty("CompShare", value);
                    this._compShare = value;
                    this.RaiseDataMemberChanged("CompShare");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? CompShareAmt
        {
            get
            {
                return this._compShareAmt;
            }
            set
            {
                decimal? oldValue = this._compShareAmt;
                decimal? newValue = value;
                // A change here raises only its own property name; other amounts are not
                // recalculated or notified.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("CompShareAmt");
                    this.ValidateProperty("CompShareAmt", value);
                    this._compShareAmt = value;
                    this.RaiseDataMemberChanged("CompShareAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Ordinary int comparison; assigning 0 to a new entity raises nothing because the
                // field already holds 0.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Like CompanyName, JobName carries Required, so ValidateProperty checks the value before
        /// it is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                // Reference-or-text equality means re-assigning the same job name is a no-op.
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? OwnerHours
        {
            get
            {
                return this._ownerHours;
            }
            set
            {
                decimal? oldValue = this._ownerHours;
                decimal? newValue = value;
                // Hours use the same null-aware test as the amounts, so clearing hours to null
                // from 0 still raises the change events.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("OwnerHours");
                    this.ValidateProperty("OwnerHours", value);
                    this._ownerHours = value;
                    this.RaiseDataMemberChanged("OwnerHours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int OwnerJournNo
        {
            get
            {
                return this._ownerJournNo;
            }
            set
            {
                // Journal numbers are non-nullable ints, so "no journal" can only be expressed by
                // a value such as 0, not by null.
                if ((this._ownerJournNo != value))
                {
                    this.RaiseDataMemberChanging("OwnerJournNo");
                    this.ValidateProperty("OwnerJournNo", value);
                    this._ownerJournNo = value;
                    this.RaiseDataMemberChanged("OwnerJournNo");
                }
            }
        }
        
        /// <summary>
        /// StringLength(20) makes ValidateProperty check a voucher number of 21 or more characters
        /// before storing; null passes this attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string OwnerVouchNo
        {
            get
            {
                return this._ownerVouchNo;
            }
            set
            {
                // The length check runs only when the value differs, so re-assigning an existing
                // over-length string raises no validation.
                if ((this._ownerVouchNo != value))
                {
                    this.RaiseDataMemberChanging("OwnerVouchNo");
                    this.ValidateProperty("OwnerVouchNo", value);
                    this._ownerVouchNo = value;
                    this.RaiseDataMemberChanged("OwnerVouchNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? PostCompAmt
        {
            get
            {
                return this._postCompAmt;
            }
            set
            {
                decimal? oldValue = this._postCompAmt;
                decimal? newValue = value;
                // Null-aware comparison: old 0 and new null gives GetValueOrDefault 0 == 0, and
                // the HasValue mismatch makes it a change.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("PostCompAmt");
                    this.ValidateProperty("PostCompAmt", value);
                    this._postCompAmt = value;
                    this.RaiseDataMemberChanged("PostCompAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime? PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                System.DateTime? oldValue = this._postDate;
                System.DateTime? newValue = value;
                // Written differently from the decimal setters but with the same effect: the block
                // runs when exactly one side has a value, or both do and differ. DateTime equality
                // compares ticks and ignores Kind, so the same instant tagged Utc and Local counts
                // as unchanged.
                if (((oldValue.HasValue == newValue.HasValue) 
                            && ((oldValue.HasValue == false) 
                                || (oldValue.GetValueOrDefault() == newValue.GetValueOrDefault())))
                 == false)
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        /// <summary>
        /// Key makes RecId the entity's identity; Editable(false, AllowInitialValue=true) marks it
        /// settable only as an initial value, and DatabaseGenerated Identity marks it as assigned
        /// by the database on insert.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Only a differing int triggers validation and notification; setting the same id
                // is ignored.
                if ((this._recId != value))
                {
                    // Unlike the other setters, no DataMemberChanging or DataMemberChanged is
                    // raised, so assigning the key does not pass through the data-member change
                    // hooks.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // Plain property-change notification keeps bindings in step with the new key
                    // value.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? SettledCompAmt
        {
            get
            {
                return this._settledCompAmt;
            }
            set
            {
                decimal? oldValue = this._settledCompAmt;
                decimal? newValue = value;
                // Same two-part test as the other amounts; a settled amount of 0 and no settled
                // amount are different states here.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("SettledCompAmt");
                    this.ValidateProperty("SettledCompAmt", value);
                    this._settledCompAmt = value;
                    this.RaiseDataMemberChanged("SettledCompAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? ShareAmt
        {
            get
            {
                return this._shareAmt;
            }
            set
            {
                decimal? oldValue = this._shareAmt;
                decimal? newValue = value;
                // ShareAmt is independent of CompShareAmt in this class; setting one leaves the
                // other untouched.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("ShareAmt");
                    this.ValidateProperty("ShareAmt", value);
                    this._shareAmt = value;
                    this.RaiseDataMemberChanged("ShareAmt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? VendorHours
        {
            get
            {
                return this._vendorHours;
            }
            set
            {
                decimal? oldValue = this._vendorHours;
                decimal? newValue = value;
                // VendorHours mirrors OwnerHours; this class does not compare or balance the two
                // hour figures.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) 
                            || (oldValue.HasValue != newValue.HasValue)))
                {
                    this.RaiseDataMemberChanging("VendorHours");
                    this.ValidateProperty("VendorHours", value);
                    this._vendorHours = value;
                    this.RaiseDataMemberChanged("VendorHours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int VendorJournNo
        {
            get
            {
                return this._vendorJournNo;
            }
            set
            {
                // Like OwnerJournNo, a plain int that defaults to 0 on a new entity.
                if ((this._vendorJournNo != value))
                {
                    this.RaiseDataMemberChanging("VendorJournNo");
                    this.ValidateProperty("VendorJournNo", value);
                    this._vendorJournNo = value;
                    this.RaiseDataMemberChanged("VendorJournNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string VendorVouchNo
        {
            get
            {
                return this._vendorVouchNo;
            }
            set
            {
                // Shares the 20-character StringLength rule with OwnerVouchNo; validation runs
                // before the field is replaced.
                if ((this._vendorVouchNo != value))
                {
                    this.RaiseDataMemberChanging("VendorVouchNo");
                    this.ValidateProperty("VendorVouchNo", value);
                    this._vendorVouchNo = value;
                    this.RaiseDataMemberChanged("VendorVouchNo");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the InterCompanySettlement entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the RecId alone, boxed as an object; for RecId 42 this returns a boxed
            // 42, which the base entity machinery compares by value with other identities.
            return this._recId;
        }
    }
}
