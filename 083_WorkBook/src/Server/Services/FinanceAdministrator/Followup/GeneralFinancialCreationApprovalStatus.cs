/*
 * Holds one financial creation approval record on the client side as a WCF RIA Services entity:
 * the account, the company, the role and approval type, who created and who approves it, and
 * whether and when it was approved. Every property setter runs the same fixed sequence: skip an
 * unchanged value, raise the changing notice, validate the new value, store it, then raise the
 * changed notice. That sequence lets the base Entity track edits and validation errors. RecordID
 * is the key, and GetIdentity hands it to the entity container so that two instances with the same
 * key count as one entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
    using global::System;
    using global::System.Runtime.Serialization;

    /// <summary>
    /// DataContractSerializer matches members by name and namespace, so this namespace has to equal
    /// the one the server-side contract uses, or the fields sent by the server will not bind to
    /// these properties.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Followup")]
    public sealed class GeneralFinancialCreationApprovalStatus : Entity
    {
        
        private string _accountName;
        
        private Nullable<int> _addedByResourceId;
        
        private string _approvalTypeDescr;
        
        private Nullable<System.DateTime> _approveDate;
        
        private Nullable<int> _approveResourceId;
        
        private string _approveResourceName;
        
        private string _approverName;
        
        /// <summary>
        /// A plain int, so an instance that never received a value reads 0 here, while the nullable
        /// ids such as _addedByResourceId read null.
        /// </summary>
        private int _approveType;
        
        private Nullable<int> _compId;
        
        private string _compName;
        
        private Nullable<System.DateTime> _createdByDate;
        
        private string _createdByResourceName;
        
        /// <summary>
        /// Defaults to false, so a record whose approval was never set reads the same as one
        /// explicitly marked not approved.
        /// </summary>
        private bool _isApproved;
        
        /// <summary>
        /// Backing store for the entity key; it stays 0 until set, and GetIdentity returns whatever
        /// it holds.
        /// </summary>
        private int _recordID;
        
        private int _refId;
        
        private int _resourceId;
        
        private string _roleDescr;
        
        private int _roleId;

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal makes the value loaded from the server
        /// travel back with an update, so the server can compare it with its current row.
        /// StringLength(308) is checked when ValidateProperty runs: a 308-character name passes and
        /// a 309-character one breaks the rule.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(308)]
        public string AccountName
        {
            get
            {
                return this._accountName;
            }
            set
            {
                // String != compares by value, so setting the same text again raises no events and
                // does not mark the entity changed. Null and "" count as different, though, so
                // going from null to "" runs the full change sequence.
                if ((this._accountName != value))
                {
                    // Raised while the old value is still in the field, so the base Entity still
                    // sees the previous value when it reacts to the coming change.
                    this.RaiseDataMemberChanging("AccountName");
                    // Runs before the assignment, so the annotation rules above (here the
                    // 308-character limit) are checked against the incoming value and not the
                    // stored one.
                    this.ValidateProperty("AccountName", value);
                    this._accountName = value;
                    // Raised only after the field is written, so a listener that reads AccountName
                    // in its handler gets the new value.
                    this.RaiseDataMemberChanged("AccountName");
                }
            }
        }

        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> AddedByResourceId
        {
            get
            {
                return this._addedByResourceId;
            }
            set
            {
                // Nullable<int> != treats two nulls as equal and null as different from any
                // number. Setting null over null does nothing; setting 5 over null raises both
                // notices.
                if ((this._addedByResourceId != value))
                {
                    this.RaiseDataMemberChanging("AddedByResourceId");
                    this.ValidateProperty("AddedByResourceId", value);
                    this._addedByResourceId = value;
                    this.RaiseDataMemberChanged("AddedByResourceId");
                }
            }
        }

        /// <summary>
        /// Same 1000-character limit as RoleDescr. It is enforced only through the ValidateProperty
        /// call in the setter.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string ApprovalTypeDescr
        {
            get
            {
                return this._approvalTypeDescr;
            }
            set
            {
                if ((this._approvalTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("ApprovalTypeDescr");
                    this.ValidateProperty("ApprovalTypeDescr", value);
                    this._approvalTypeDescr = value;
                    this.RaiseDataMemberChanged("ApprovalTypeDescr");
                }
            }
        }

        /// <summary>
        /// Carries ConcurrencyCheck and RoundtripOriginal like the other non-key members, so its
        /// loaded value is sent back for comparison on update.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> ApproveDate
        {
            get
            {
                return this._approveDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // marked as Utc instead of Local counts as no change and raises nothing.
                if ((this._approveDate != value))
                {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }

        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> ApproveResourceId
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
        /// Limited to 255 characters like ApproverName and CreatedByResourceName. Unlike
        /// ApproverName, it has no Required rule, so null passes validation.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ApproveResourceName
        {
            get
            {
                return this._approveResourceName;
            }
            set
            {
                if ((this._approveResourceName != value))
                {
                    this.RaiseDataMemberChanging("ApproveResourceName");
                    this.ValidateProperty("ApproveResourceName", value);
                    this._approveResourceName = value;
                    this.RaiseDataMemberChanged("ApproveResourceName");
                }
            }
        }

        /// <summary>
        /// Required is on this member alone in this class. With default settings it rejects null,
        /// empty and whitespace-only strings, and StringLength(255) caps the length.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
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
        /// Non-nullable, so 0 is a real value here and there is no separate not-set state.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ApproveType
        {
            get
            {
                return this._approveType;
            }
            set
            {
                // Int comparison: writing 3 over 3 is skipped, and writing 0 over a fresh
                // instance's default 0 raises no notices.
                if ((this._approveType != value))
                {
                    this.RaiseDataMemberChanging("ApproveType");
                    this.ValidateProperty("ApproveType", value);
                    this._approveType = value;
                    this.RaiseDataMemberChanged("ApproveType");
                }
            }
        }

        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> CompId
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
        /// Limited to 250 characters, five fewer than the 255-character name fields, so a
        /// 251-character company name breaks the rule.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> CreatedByDate
        {
            get
            {
                return this._createdByDate;
            }
            set
            {
                if ((this._createdByDate != value))
                {
                    this.RaiseDataMemberChanging("CreatedByDate");
                    this.ValidateProperty("CreatedByDate", value);
                    this._createdByDate = value;
                    this.RaiseDataMemberChanged("CreatedByDate");
                }
            }
        }

        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string CreatedByResourceName
        {
            get
            {
                return this._createdByResourceName;
            }
            set
            {
                if ((this._createdByResourceName != value))
                {
                    this.RaiseDataMemberChanging("CreatedByResourceName");
                    this.ValidateProperty("CreatedByResourceName", value);
                    this._createdByResourceName = value;
                    this.RaiseDataMemberChanged("CreatedByResourceName");
                }
            }
        }

        [DataMemberAttribute()]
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
                // Bool comparison, so setting true twice raises the change pair only on the first
                // write.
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
        /// Key marks this member as the entity's identity. Editable(false, AllowInitialValue=true)
        /// allows a first value to be given but makes the member read-only after that.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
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
                    // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged and
                    // uses only RaisePropertyChanged, so setting the key notifies bindings without
                    // going through the data-member change path the other setters use.
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }

        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                if ((this._refId != value))
                {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }

        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ResourceId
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
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string RoleDescr
        {
            get
            {
                return this._roleDescr;
            }
            set
            {
                if ((this._roleDescr != value))
                {
                    this.RaiseDataMemberChanging("RoleDescr");
                    this.ValidateProperty("RoleDescr", value);
                    this._roleDescr = value;
                    this.RaiseDataMemberChanged("RoleDescr");
                }
            }
        }

        [DataMemberAttribute()]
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
        /// Boxes _recordID as the entity's identity. Instances that never had RecordID set all
        /// report 0, so they cannot be told apart by identity.
        /// </summary>
        public override object GetIdentity() {
            return _recordID;
        }
    }
}
