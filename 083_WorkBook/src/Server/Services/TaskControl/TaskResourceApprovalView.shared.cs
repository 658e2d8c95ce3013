/*
 * Client-side, read-oriented entity describing one approval record for a task resource. It covers
 * approval state, approver and role, approve and reject dates, reject details, and display text
 * for an icon and a tooltip. Every scalar setter follows the same sequence. It compares with the
 * stored value, raises a changing notice, validates against the property's attributes, writes and
 * raises a changed notice. The Required and StringLength attributes therefore apply on each
 * change. RecordID is the key, and GetIdentity returns it. The class declares no navigation
 * properties.
 */
namespace WorkBook.Server.Services.TaskControl
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// No documentation available.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed partial class TaskResourceApprovalView : Entity
    {

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialzation is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskResourceApprovalView"/> class.
        /// </summary>
        public TaskResourceApprovalView()
        {
            // A partial method with no implementing part makes this call do nothing. An
            // implementation in another part of the class can add setup here.
            this.OnCreated();
        }

        /// <summary>
        /// Backing field for a required value limited to 17 characters.
        /// </summary>
        private string _approvalInfoIcon;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(17)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApprovalInfoIcon
        {
            get
            {
                return this._approvalInfoIcon;
            }
            set
            {
                // Validation runs only when the value differs. Setting the same string again skips
                // both the events and the attribute checks.
                if ((this._approvalInfoIcon != value))
                {
                    this.RaiseDataMemberChanging("ApprovalInfoIcon");
                    // Required rejects null and, by default, an empty string. StringLength(17)
                    // rejects a value of 18 characters or more, so "a" passes and an 18-letter
                    // string does not.
                    this.ValidateProperty("ApprovalInfoIcon", value);
                    this._approvalInfoIcon = value;
                    this.RaiseDataMemberChanged("ApprovalInfoIcon");
                }
            }
        }

        private bool _approvalRunIsCancelled;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ApprovalRunIsCancelled
        {
            get
            {
                return this._approvalRunIsCancelled;
            }
            set
            {
                // A bool guard: only a real flip between true and false raises the notices.
                if ((this._approvalRunIsCancelled != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRunIsCancelled");
                    this.ValidateProperty("ApprovalRunIsCancelled", value);
                    this._approvalRunIsCancelled = value;
                    this.RaiseDataMemberChanged("ApprovalRunIsCancelled");
                }
            }
        }

        /// <summary>
        /// Backing field for a required value limited to 26 characters.
        /// </summary>
        private string _approvalTooltip;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(26)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApprovalTooltip
        {
            get
            {
                return this._approvalTooltip;
            }
            set
            {
                if ((this._approvalTooltip != value))
                {
                    this.RaiseDataMemberChanging("ApprovalTooltip");
                    // Same checks as ApprovalInfoIcon with a 26-character limit: null or empty
                    // fails, 26 characters pass, 27 fail.
                    this.ValidateProperty("ApprovalTooltip", value);
                    this._approvalTooltip = value;
                    this.RaiseDataMemberChanged("ApprovalTooltip");
                }
            }
        }

        private DateTime? _approveDate;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? ApproveDate
        {
            get
            {
                return this._approveDate;
            }
            set
            {
                // Lifted comparison on DateTime?: null to a date or back counts as a change, and
                // equal dates are skipped.
                if ((this._approveDate != value))
                {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }

        private string _approvedByName;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApprovedByName
        {
            get
            {
                return this._approvedByName;
            }
            set
            {
                // StringLength without Required: null passes validation, and a non-null value must
                // be at most 255 characters.
                if ((this._approvedByName != value))
                {
                    this.RaiseDataMemberChanging("ApprovedByName");
                    this.ValidateProperty("ApprovedByName", value);
                    this._approvedByName = value;
                    this.RaiseDataMemberChanged("ApprovedByName");
                }
            }
        }

        private string _approverName;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApproverName
        {
            get
            {
                return this._approverName;
            }
            set
            {
                // Same rule as ApprovedByName: optional, at most 255 characters when present.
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
        /// Optional, with a 1014-character limit rather than the 255 used for the name fields.
        /// </summary>
        private string _approverRole;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [StringLength(1014)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApproverRole
        {
            get
            {
                return this._approverRole;
            }
            set
            {
                if ((this._approverRole != value))
                {
                    this.RaiseDataMemberChanging("ApproverRole");
                    this.ValidateProperty("ApproverRole", value);
                    this._approverRole = value;
                    this.RaiseDataMemberChanged("ApproverRole");
                }
            }
        }

        private bool _isApproved;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsApproved
        {
            get
            {
                return this._isApproved;
            }
            set
            {
                // Only a change of value raises notices.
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
        /// Key field returned by GetIdentity. Unlike the keys of the other entities in this
        /// namespace, it is not marked as database generated. Being editable only as an initial
        /// value, it is meant to be set once.
        /// </summary>
        private int _recordID;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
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
                    // This key setter raises only a property-change notice after validation,
                    // without the data-member changing and changed pair.
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }

        /// <summary>
        /// No StringLength or Required here, so validation places no length limit on the comment
        /// and accepts null.
        /// </summary>
        private string _rejectComment;

        /// <summary>
        /// No documentation available.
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
                    this.RaiseDataMemberChanging("RejectComment");
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                }
            }
        }

        private DateTime? _rejectDate;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? RejectDate
        {
            get
            {
                return this._rejectDate;
            }
            set
            {
                // Lifted comparison on DateTime?, as with ApproveDate.
                if ((this._rejectDate != value))
                {
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                }
            }
        }

        private string _rejectedBy;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RejectedBy
        {
            get
            {
                return this._rejectedBy;
            }
            set
            {
                // Optional, at most 255 characters when present.
                if ((this._rejectedBy != value))
                {
                    this.RaiseDataMemberChanging("RejectedBy");
                    this.ValidateProperty("RejectedBy", value);
                    this._rejectedBy = value;
                    this.RaiseDataMemberChanged("RejectedBy");
                }
            }
        }

        private int _resourceId;

        /// <summary>
        /// No documentation available.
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
                // A plain int, so 0 is its default until a value is assigned.
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        private int _roleId;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RoleId
        {
            get
            {
                return this._roleId;
            }
            set
            {
                // A plain int that no association in this class resolves to another entity.
                if ((this._roleId != value))
                {
                    this.RaiseDataMemberChanging("RoleId");
                    this.ValidateProperty("RoleId", value);
                    this._roleId = value;
                    this.RaiseDataMemberChanged("RoleId");
                }
            }
        }

        private int _taskId;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // A plain int; this class has no Task association that reads it.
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
        /// Backing field for a required value limited to 255 characters.
        /// </summary>
        private string _taskResourceName;

        /// <summary>
        /// No documentation available.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TaskResourceName
        {
            get
            {
                return this._taskResourceName;
            }
            set
            {
                if ((this._taskResourceName != value))
                {
                    this.RaiseDataMemberChanging("TaskResourceName");
                    // Required with StringLength(255): null or empty fails, and 256 characters
                    // fail.
                    this.ValidateProperty("TaskResourceName", value);
                    this._taskResourceName = value;
                    this.RaiseDataMemberChanged("TaskResourceName");
                }
            }
        }

        /// <summary>
        /// No documentation available.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns RecordID as a boxed int, so instances with equal RecordID values report
            // equal identities.
            return _recordID;
        }
    }
}
