namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// The 'SearchApproval' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.ResourceSearches")]
    public sealed partial class SearchApproval : Entity
    {
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ApprovalDate property.
        /// </summary>
        partial void OnApprovalDateChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ApprovalStatus property.
        /// </summary>
        partial void OnApprovalStatusChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the AuthorComment property.
        /// </summary>
        partial void OnAuthorCommentChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the AuthorResourceId property.
        /// </summary>
        partial void OnAuthorResourceIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ResourceId property.
        /// </summary>
        partial void OnResourceIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the ResourceId property.
        /// </summary>
        partial void OnResourceIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the RecordId property.
        /// </summary>
        partial void OnRecordIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the RecordId property.
        /// </summary>
        partial void OnRecordIdChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the RejectComment property.
        /// </summary>
        partial void OnRejectCommentChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ResourceName property.
        /// </summary>
        partial void OnResourceNameChanged();
        
        /// <summary>
        /// This method is invoked from the set accessor of the ResourceSearchId property.
        /// </summary>
        partial void OnResourceSearchIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the set accessor of the ResourceSearchId property.
        /// </summary>
        partial void OnResourceSearchIdChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchApproval"/> class.
        /// </summary>
        public SearchApproval()
        {
            // The partial hook runs after field initializers, so any setup placed there sees every
            // field at its default: nulls, zero ids and false.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovalDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? ApprovalDate
        {
            get
            {
                return this._approvalDate;
            }
            set
            {
                // The equality check means assigning the same value raises no events and does not
                // mark the entity as modified.
                if ((this._approvalDate != value))
                {
                    // The Changing hook runs before validation, so it sees a value that may still
                    // be rejected by ValidateProperty.
                    this.OnApprovalDateChanging(value);
                    // The Changing notification must come before the field write so the framework
                    // can snapshot the original value, which RoundtripOriginal sends back to the
                    // server.
                    this.RaiseDataMemberChanging("ApprovalDate");
                    // Validation runs before the field is written, so a value that fails
                    // validation never reaches the field.
                    this.ValidateProperty("ApprovalDate", value);
                    this._approvalDate = value;
                    this.RaiseDataMemberChanged("ApprovalDate");
                    this.OnApprovalDateChanged();
                }
            }
        }
        /// <summary>
        /// A null date is allowed and compares unequal to any set date, so clearing it counts as a
        /// change.
        /// </summary>
        private System.DateTime? _approvalDate;

        partial void OnApprovalDateChanging(System.DateTime? value);

        /// <summary>
        /// Gets or sets the 'ApprovalStatus' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // ApprovalStatus is a plain int with no range check here, so any integer passes
                // validation.
                if ((this._approvalStatus != value))
                {
                    this.OnApprovalStatusChanging(value);
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                    this.OnApprovalStatusChanged();
                }
            }
        }
        private int _approvalStatus;

        partial void OnApprovalStatusChanging(int value);

        /// <summary>
        /// Gets or sets the 'AuthorComment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AuthorComment
        {
            get
            {
                return this._authorComment;
            }
            set
            {
                if ((this._authorComment != value))
                {
                    this.OnAuthorCommentChanging(value);
                    this.RaiseDataMemberChanging("AuthorComment");
                    this.ValidateProperty("AuthorComment", value);
                    this._authorComment = value;
                    this.RaiseDataMemberChanged("AuthorComment");
                    this.OnAuthorCommentChanged();
                }
            }
        }
        private string _authorComment;

        partial void OnAuthorCommentChanging(string value);

        /// <summary>
        /// Gets or sets the 'AuthorResourceId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AuthorResourceId
        {
            get
            {
                return this._authorResourceId;
            }
            set
            {
                if ((this._authorResourceId != value))
                {
                    this.OnAuthorResourceIdChanging(value);
                    this.RaiseDataMemberChanging("AuthorResourceId");
                    this.ValidateProperty("AuthorResourceId", value);
                    this._authorResourceId = value;
                    this.RaiseDataMemberChanged("AuthorResourceId");
                    this.OnAuthorResourceIdChanged();
                }
            }
        }
        private int _authorResourceId;

        partial void OnAuthorResourceIdChanging(int value);

        /// <summary>
        /// Gets or sets the 'EmpListBasic' value.
        /// </summary>
        [Association("EmpListBasic_SearchApproval", "ResourceId", "EmpId", IsForeignKey=true)]
        public EmpListBasic EmpListBasic
        {
            get
            {
                // The reference is created lazily on first read, because the filter it uses
                // depends on the current ResourceId.
                if ((this._empListBasic == null))
                {
                    this._empListBasic = new EntityRef<EmpListBasic>(this, "EmpListBasic", this.FilterEmpListBasic);
                }
                return this._empListBasic.Entity;
            }
            set
            {
                // Reading through the property rather than the field forces the lazy reference to
                // exist before the setter touches _empListBasic.
                EmpListBasic previous = this.EmpListBasic;
                if ((previous != value))
                {
                    this.ValidateProperty("EmpListBasic", value);
                    if ((previous != null))
                    {
                        // The old link is cleared before the reverse collection is updated, so the
                        // removal does not loop back into this setter with a stale entity.
                        this._empListBasic.Entity = null;
                        previous.SearchApprovals.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the reference is set, so
                        // FilterEmpListBasic matches the new entity when the reference is
                        // resolved.
                        this.ResourceId = value.EmpId;
                    }
                    else
                    {
                        // Setting the reference to null resets ResourceId to 0, which also marks
                        // the key as changed.
                        this.ResourceId = default(int);
                    }
                    this._empListBasic.Entity = value;
                    if ((value != null))
                    {
                        // The reverse collection is updated last, once both the key and the
                        // reference agree, keeping both sides of the association consistent.
                        value.SearchApprovals.Add(this);
                    }
                    this.RaisePropertyChanged("EmpListBasic");
                }
            }
        }
        private EntityRef<EmpListBasic> _empListBasic;

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // RecordId skips RaiseDataMemberChanging, so it is not change-tracked like the
                // data members; Editable(false) allows only an initial value, normally the
                // identity assigned by the server.
                if ((this._recordId != value))
                {
                    this.OnRecordIdChanging(value);
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        private int _recordId;

        /// <summary>
        /// Gets or sets the 'RejectComment' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RejectComment
        {
            get
            {
                return this._rejectComment;
            }
            set
            {
                if ((this._rejectComment != value))
                {
                    this.OnRejectCommentChanging(value);
                    this.RaiseDataMemberChanging("RejectComment");
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                    this.OnRejectCommentChanged();
                }
            }
        }
        private string _rejectComment;

        partial void OnRejectCommentChanging(string value);

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        private int _resourceId;

        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }
        private string _resourceName;

        partial void OnResourceNameChanging(string value);

        /// <summary>
        /// Gets or sets the 'ResourceSearchId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceSearchId
        {
            get
            {
                return this._resourceSearchId;
            }
            set
            {
                if ((this._resourceSearchId != value))
                {
                    this.OnResourceSearchIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceSearchId");
                    this.ValidateProperty("ResourceSearchId", value);
                    this._resourceSearchId = value;
                    this.RaiseDataMemberChanged("ResourceSearchId");
                    this.OnResourceSearchIdChanged();
                }
            }
        }
        private int _resourceSearchId;

        private bool FilterEmpListBasic(EmpListBasic entity)
        {
            // An unsaved record has ResourceId 0, so it matches only an EmpListBasic whose EmpId
            // is also 0.
            return (entity.EmpId == this.ResourceId);
        }

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's unique identifier.</returns>
        public override object GetIdentity()
        {
            // Identity is the RecordId alone; new records all share 0 until the server assigns
            // one, so they cannot be told apart by key.
            return this._recordId;
        }
    }
}
