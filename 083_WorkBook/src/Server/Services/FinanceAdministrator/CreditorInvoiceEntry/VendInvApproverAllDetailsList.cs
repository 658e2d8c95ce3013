/*
 * Carries one flat record between a domain service and a RIA Services client, deriving from Entity
 * so the client framework can track, validate and submit changes to it. Every property except
 * RecordID uses the same setter: it returns early when the new value equals the stored one,
 * announces the coming change, validates the value against the property's attributes, stores it,
 * and then announces the finished change. This order lets the base class see each change while the
 * field still holds its old value. RecordID is the entity key: its setter skips the data-member
 * change notifications, and GetIdentity returns its value so entity containers can match
 * instances. Every data member carries ConcurrencyCheck and RoundtripOriginal, so each original
 * value travels back with an update.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
    
    
    /// <summary>
    /// The 'VendInvApproverAllDetailsList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r.CreditorInvoiceEntry")]
    public sealed class VendInvApproverAllDetailsList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// The backing fields map one to one onto the public properties. The constructor assigns
        /// nothing, so until deserialization or a caller sets them, string and Nullable fields are
        /// null, int fields are 0 and bool fields are false.
        /// </summary>
        private string _accDesc;
        
        /// <summary>
        /// A nullable int lets the row hold no value at all, which is different from 0. The setter
        /// compares it with the lifted inequality operator.
        /// </summary>
        private global::System.Nullable<int> _accId;
        
        private string _accNo;
        
        private string _accountText;
        
        /// <summary>
        /// A plain bool cannot be null, so a row whose value was never supplied reads false,
        /// exactly like one explicitly set to false.
        /// </summary>
        private bool _allowMove;
        
        private string _approvalComment;
        
        private global::System.Nullable<System.DateTime> _approveDate;
        
        private string _approvedByName;
        
        private global::System.Nullable<int> _approveResourceId;
        
        private string _approverName;
        
        private global::System.Nullable<int> _arpAccId;
        
        private global::System.Nullable<int> _authorityForeResourceId;
        
        private string _authorityName;
        
        private global::System.Nullable<decimal> _checkAmount;
        
        /// <summary>
        /// This is a non-nullable int, so if no value is ever supplied the field stays 0 rather
        /// than null.
        /// </summary>
        private int _compId;
        
        private string _empName;
        
        private bool _isApproved;
        
        private bool _isDeleted;
        
        private global::System.Nullable<int> _isDuplet;
        
        private global::System.Nullable<int> _jobID;
        
        private string _jobNavn;
        
        private string _jobText;
        
        private global::System.Nullable<int> _priority;
        
        /// <summary>
        /// This is the entity key. It is written only through the RecordID setter and read directly
        /// by GetIdentity.
        /// </summary>
        private int _recordID;
        
        private global::System.Nullable<decimal> _resourceAuthorityAmount;
        
        private int _resourceID;
        
        private int _roleId;
        
        private string _roleName;
        
        private string _substituteName;
        
        private global::System.Nullable<int> _substituteOriginalResourceId;
        
        private global::System.Nullable<int> _substituteOriginalRoleId;
        
        private string _substituteRoleName;
        
        private global::System.Nullable<decimal> _triggerByAmount;
        
        private global::System.Nullable<System.DateTime> _updateDate;
        
        private global::System.Nullable<int> _updateResourceId;
        
        /// <summary>
        /// This backs the only property in the type that also carries a Required attribute, so a
        /// null here fails validation when a value passes through the setter.
        /// </summary>
        private string _vouchNo;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VendInvApproverAllDetailsList"/> class.
        /// </summary>
        public VendInvApproverAllDetailsList()
        {
        }
        
        /// <summary>
        /// The StringLength attribute caps the value at 200 characters. ConcurrencyCheck together
        /// with RoundtripOriginal keeps the value first loaded and sends it back on submit, so the
        /// server can compare it with the stored row.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                // The inequality test makes assigning the same value a no-op: no events fire, no
                // validation runs and nothing is recorded as changed. Strings compare by content,
                // so a different string instance with equal text also does nothing.
                if ((this._accDesc != value))
                {
                    // This is raised before validation and assignment so the base class can react
                    // while _accDesc still holds the previous value.
                    this.RaiseDataMemberChanging("AccDesc");
                    // This applies the property's validation attributes to the incoming value. A
                    // 201-character string breaks the 200 limit. Null passes, because StringLength
                    // only checks a value that is present.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    // This is raised only after the field is stored, so handlers reading AccDesc
                    // see the new value.
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }

        /// <summary>
        /// No validation attribute restricts the range, so any int, negative numbers included, and
        /// null are all acceptable to the client.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // The lifted comparison works like this: stored null with new 5 differs, so the
                // body runs; stored 5 with new 5 skips; stored null with new null also skips.
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// The cap here is 50 characters, tighter than AccDesc's 200. A 50-character value passes
        /// validation in the setter and a 51-character value fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// The maximum is 253 characters. An empty string passes, since StringLength sets only an
        /// upper bound here and gives no minimum.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(253)]
        public string AccountText
        {
            get
            {
                return this._accountText;
            }
            set
            {
                if ((this._accountText != value))
                {
                    this.RaiseDataMemberChanging("AccountText");
                    this.ValidateProperty("AccountText", value);
                    this._accountText = value;
                    this.RaiseDataMemberChanged("AccountText");
                }
            }
        }
        
        /// <summary>
        /// Being a bool, this member has only two states. Reassigning false over the default false
        /// raises no events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool AllowMove
        {
            get
            {
                return this._allowMove;
            }
            set
            {
                if ((this._allowMove != value))
                {
                    this.RaiseDataMemberChanging("AllowMove");
                    this.ValidateProperty("AllowMove", value);
                    this._allowMove = value;
                    this.RaiseDataMemberChanged("AllowMove");
                }
            }
        }
        
        /// <summary>
        /// No StringLength attribute is attached, so client-side validation puts no length limit on
        /// this text, unlike the neighbouring string members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ApprovalComment
        {
            get
            {
                return this._approvalComment;
            }
            set
            {
                if ((this._approvalComment != value))
                {
                    this.RaiseDataMemberChanging("ApprovalComment");
                    this.ValidateProperty("ApprovalComment", value);
                    this._approvalComment = value;
                    this.RaiseDataMemberChanged("ApprovalComment");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable DateTime, so an unset date is null rather than DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> ApproveDate
        {
            get
            {
                return this._approveDate;
            }
            set
            {
                // DateTime equality compares ticks only. Two values with the same ticks but a
                // different Kind count as equal, so the second assignment changes nothing and
                // raises no events.
                if ((this._approveDate != value))
                {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }
        
        /// <summary>
        /// This is limited to 255 characters, the same cap used by the other name strings in this
        /// type such as ApproverName, AuthorityName and EmpName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ApprovedByName
        {
            get
            {
                return this._approvedByName;
            }
            set
            {
                if ((this._approvedByName != value))
                {
                    this.RaiseDataMemberChanging("ApprovedByName");
                    this.ValidateProperty("ApprovedByName", value);
                    this._approvedByName = value;
                    this.RaiseDataMemberChanged("ApprovedByName");
                }
            }
        }
        
        /// <summary>
        /// This nullable int has no range attribute. Like every other member except RecordID, it
        /// goes through the changing, validate, store, changed sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ApproveResourceId
        {
            get
            {
                return this._approveResourceId;
            }
            set
            {
                if ((this._approveResourceId != value))
                {
                    this.RaiseDataMemberChanging("ApproveResourceId");
                    this.ValidateProperty("ApproveResourceId", value);
                    this._approveResourceId = value;
                    this.RaiseDataMemberChanged("ApproveResourceId");
                }
            }
        }
        
        /// <summary>
        /// The 255-character limit is checked by ValidateProperty before the field is overwritten
        /// and before RaiseDataMemberChanged fires.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ApproverName
        {
            get
            {
                return this._approverName;
            }
            set
            {
                if ((this._approverName != value))
                {
                    this.RaiseDataMemberChanging("ApproverName");
                    this.ValidateProperty("ApproverName", value);
                    this._approverName = value;
                    this.RaiseDataMemberChanged("ApproverName");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable int with no validation attribute. Its original value is round-tripped
        /// with updates like every other member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                if ((this._arpAccId != value))
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable int carried as plain data. The client attaches no relation to any
        /// other member of the type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? AuthorityForeResourceId
        {
            get
            {
                return this._authorityForeResourceId;
            }
            set
            {
                if ((this._authorityForeResourceId != value))
                {
                    this.RaiseDataMemberChanging("AuthorityForeResourceId");
                    this.ValidateProperty("AuthorityForeResourceId", value);
                    this._authorityForeResourceId = value;
                    this.RaiseDataMemberChanged("AuthorityForeResourceId");
                }
            }
        }
        
        /// <summary>
        /// The StringLength(255) attribute means a 256-character value fails validation when
        /// assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string AuthorityName
        {
            get
            {
                return this._authorityName;
            }
            set
            {
                if ((this._authorityName != value))
                {
                    this.RaiseDataMemberChanging("AuthorityName");
                    this.ValidateProperty("AuthorityName", value);
                    this._authorityName = value;
                    this.RaiseDataMemberChanged("AuthorityName");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable decimal, so an amount that was never supplied is null and not 0m.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> CheckAmount
        {
            get
            {
                return this._checkAmount;
            }
            set
            {
                // Decimal equality ignores trailing zeros. A stored 10.0m and a new 10.00m compare
                // equal, so the new scale is neither stored nor announced.
                if ((this._checkAmount != value))
                {
                    this.RaiseDataMemberChanging("CheckAmount");
                    this.ValidateProperty("CheckAmount", value);
                    this._checkAmount = value;
                    this.RaiseDataMemberChanged("CheckAmount");
                }
            }
        }
        
        /// <summary>
        /// This is a non-nullable int. Assigning 0 to a freshly created instance is a no-op,
        /// because the field already holds 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// This is capped at 255 characters and validated in the setter like the other name
        /// strings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// This is a plain bool data member. Its original value is round-tripped with updates
        /// because of RoundtripOriginal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsApproved
        {
            get
            {
                return this._isApproved;
            }
            set
            {
                if ((this._isApproved != value))
                {
                    this.RaiseDataMemberChanging("IsApproved");
                    this.ValidateProperty("IsApproved", value);
                    this._isApproved = value;
                    this.RaiseDataMemberChanged("IsApproved");
                }
            }
        }
        
        /// <summary>
        /// Setting this property only changes the field and raises the member notifications. The
        /// setter itself does not remove the entity from any collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                if ((this._isDeleted != value))
                {
                    this.RaiseDataMemberChanging("IsDeleted");
                    this.ValidateProperty("IsDeleted", value);
                    this._isDeleted = value;
                    this.RaiseDataMemberChanged("IsDeleted");
                }
            }
        }
        
        /// <summary>
        /// This is typed as a nullable int, not a bool, so null, 0, 1 and any other int are each
        /// distinct values to the setter's comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? IsDuplet
        {
            get
            {
                return this._isDuplet;
            }
            set
            {
                if ((this._isDuplet != value))
                {
                    this.RaiseDataMemberChanging("IsDuplet");
                    this.ValidateProperty("IsDuplet", value);
                    this._isDuplet = value;
                    this.RaiseDataMemberChanged("IsDuplet");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable int with no range attribute. Null means the row carries no value for
        /// it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// This is limited to 255 characters by its StringLength attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// The cap here is 269 characters. The limits in this type differ member by member, so
        /// check the attribute before assuming a common maximum.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(269)]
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
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        /// <summary>
        /// This nullable int has no Range attribute, so the client accepts any int value or null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                if ((this._priority != value))
                {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }
        
        /// <summary>
        /// The Key attribute makes this the entity key. Editable(false, AllowInitialValue=true)
        /// allows an initial value but marks the member as not editable afterwards.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                if ((this._recordID != value))
                {
                    // Unlike the other setters, this one has no RaiseDataMemberChanging or
                    // RaiseDataMemberChanged pair, so a key assignment does not go through
                    // data-member change tracking. Only validation runs here.
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    // RaisePropertyChanged only notifies listeners such as bindings that the key
                    // has a new value.
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable decimal. Decimal equality in the setter means 500m and 500.00m are
        /// treated as the same amount.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> ResourceAuthorityAmount
        {
            get
            {
                return this._resourceAuthorityAmount;
            }
            set
            {
                if ((this._resourceAuthorityAmount != value))
                {
                    this.RaiseDataMemberChanging("ResourceAuthorityAmount");
                    this.ValidateProperty("ResourceAuthorityAmount", value);
                    this._resourceAuthorityAmount = value;
                    this.RaiseDataMemberChanged("ResourceAuthorityAmount");
                }
            }
        }
        
        /// <summary>
        /// This is a non-nullable int that defaults to 0. It is a concurrency-checked data member,
        /// not the key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ResourceID
        {
            get
            {
                return this._resourceID;
            }
            set
            {
                if ((this._resourceID != value))
                {
                    this.RaiseDataMemberChanging("ResourceID");
                    this.ValidateProperty("ResourceID", value);
                    this._resourceID = value;
                    this.RaiseDataMemberChanged("ResourceID");
                }
            }
        }
        
        /// <summary>
        /// This is a non-nullable int, so a role value of 0 and a missing value look the same on
        /// the client.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RoleId
        {
            get
            {
                return this._roleId;
            }
            set
            {
                if ((this._roleId != value))
                {
                    this.RaiseDataMemberChanging("RoleId");
                    this.ValidateProperty("RoleId", value);
                    this._roleId = value;
                    this.RaiseDataMemberChanged("RoleId");
                }
            }
        }
        
        /// <summary>
        /// This string allows up to 1000 characters, the largest limit in the type, shared only
        /// with SubstituteRoleName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string RoleName
        {
            get
            {
                return this._roleName;
            }
            set
            {
                if ((this._roleName != value))
                {
                    this.RaiseDataMemberChanging("RoleName");
                    this.ValidateProperty("RoleName", value);
                    this._roleName = value;
                    this.RaiseDataMemberChanged("RoleName");
                }
            }
        }
        
        /// <summary>
        /// This is capped at 255 characters like the other name strings.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string SubstituteName
        {
            get
            {
                return this._substituteName;
            }
            set
            {
                if ((this._substituteName != value))
                {
                    this.RaiseDataMemberChanging("SubstituteName");
                    this.ValidateProperty("SubstituteName", value);
                    this._substituteName = value;
                    this.RaiseDataMemberChanged("SubstituteName");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable int with no validation attribute. Null means no value was supplied.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? SubstituteOriginalResourceId
        {
            get
            {
                return this._substituteOriginalResourceId;
            }
            set
            {
                if ((this._substituteOriginalResourceId != value))
                {
                    this.RaiseDataMemberChanging("SubstituteOriginalResourceId");
                    this.ValidateProperty("SubstituteOriginalResourceId", value);
                    this._substituteOriginalResourceId = value;
                    this.RaiseDataMemberChanged("SubstituteOriginalResourceId");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable int handled by the standard setter, so assigning null over null
        /// raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? SubstituteOriginalRoleId
        {
            get
            {
                return this._substituteOriginalRoleId;
            }
            set
            {
                if ((this._substituteOriginalRoleId != value))
                {
                    this.RaiseDataMemberChanging("SubstituteOriginalRoleId");
                    this.ValidateProperty("SubstituteOriginalRoleId", value);
                    this._substituteOriginalRoleId = value;
                    this.RaiseDataMemberChanged("SubstituteOriginalRoleId");
                }
            }
        }
        
        /// <summary>
        /// This allows up to 1000 characters, matching RoleName's limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string SubstituteRoleName
        {
            get
            {
                return this._substituteRoleName;
            }
            set
            {
                if ((this._substituteRoleName != value))
                {
                    this.RaiseDataMemberChanging("SubstituteRoleName");
                    this.ValidateProperty("SubstituteRoleName", value);
                    this._substituteRoleName = value;
                    this.RaiseDataMemberChanged("SubstituteRoleName");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable decimal with no range attribute, so negative values and null both
        /// pass client validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> TriggerByAmount
        {
            get
            {
                return this._triggerByAmount;
            }
            set
            {
                if ((this._triggerByAmount != value))
                {
                    this.RaiseDataMemberChanging("TriggerByAmount");
                    this.ValidateProperty("TriggerByAmount", value);
                    this._triggerByAmount = value;
                    this.RaiseDataMemberChanged("TriggerByAmount");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable DateTime compared by ticks in the setter, so a value differing only
        /// in Kind is not treated as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> UpdateDate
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
        
        /// <summary>
        /// This is a nullable int carried and round-tripped like the other identifiers in the type.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? UpdateResourceId
        {
            get
            {
                return this._updateResourceId;
            }
            set
            {
                if ((this._updateResourceId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        
        /// <summary>
        /// This is the only member with Required, combined with a 50-character cap.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    // Required fails for null, empty and whitespace-only text, and
                    // StringLength(50) fails anything longer than 50 characters. So "A1" passes,
                    // while "" and a 51-character string both fail.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Returns a value that identifies the current instance as uniquely as possible.
        /// </summary>
        /// <returns>A value that identifies the current instance as uniquely as possible.</returns>
        public override object GetIdentity()
        {
            // This boxes the current key. Two instances whose RecordID is 42 give equal
            // identities, so entity containers treat them as the same entity. The value is read at
            // call time, so it reflects whatever key the field holds now.
            return _recordID;
        }
    }
}
