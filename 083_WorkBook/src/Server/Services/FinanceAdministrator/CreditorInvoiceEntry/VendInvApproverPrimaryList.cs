/*
 * Defines one client-side data row, keyed by ResourceID, that WCF RIA Services can serialize,
 * track for changes and send back for update. Each public property wraps a private field. Its
 * setter returns early when the value is unchanged. Otherwise it raises the Entity base's changing
 * notification, validates the new value against the property's attributes, stores it and raises
 * the changed notification. Every property carries ConcurrencyCheck and RoundtripOriginal, so the
 * value as first loaded travels back with any update. GetIdentity hands the base the key it uses
 * to tell instances apart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
    /// <summary>
    /// The namespace here is part of the serialized contract, so the client and the service must
    /// use the same string for the members to map.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry")]
    public sealed class VendInvApproverPrimaryList : Entity
    {
        private string _approvalComment;
        private DateTime? _approveDate;
        private string _approverName;
        private int _compId;
        /// <summary>
        /// Held as a plain int with no range attribute, so the setter accepts any integer, not only
        /// 0 and 1.
        /// </summary>
        private int _isApproved;
        private string _primaryApproverRole;
        private int? _primaryRoleId;
        private int? _priority;
        private int _resourceID;
        private string _vouchNo;

        public VendInvApproverPrimaryList()
        {
        }

        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal makes the base keep the value as first loaded
        /// and send it with an update alongside the new value, so the update can be checked against
        /// the stored row.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public string ApprovalComment
        {
            get
            {
                return this._approvalComment;
            }
            set
            {
                // String inequality compares content by ordinal value: null and "" count as
                // different and raise a change, while a new string with the same text does not.
                if (this._approvalComment != value)
                {
                    // The changing notification comes before the write so the base can record the
                    // state before the write; the changed notification comes only after the field
                    // holds the new value.
                    this.RaiseDataMemberChanging("ApprovalComment");
                    this.ValidateProperty("ApprovalComment", value);
                    this._approvalComment = value;
                    this.RaiseDataMemberChanged("ApprovalComment");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public DateTime? ApproveDate
        {
            get
            {
                return this._approveDate;
            }
            set
            {
                DateTime? nullable = this._approveDate;
                DateTime? nullable2 = value;
                // A change is seen when exactly one side is null, or both have values whose
                // DateTime comparison differs. That comparison looks only at ticks, so two
                // instants with the same ticks but a different Kind count as unchanged and raise
                // nothing.
                if ((nullable.HasValue != nullable2.HasValue) || (nullable.HasValue && (nullable.GetValueOrDefault() != nullable2.GetValueOrDefault())))
                {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(0xff)]
        [DataMember]
        public string ApproverName
        {
            get
            {
                return this._approverName;
            }
            set
            {
                if (this._approverName != value)
                {
                    this.RaiseDataMemberChanging("ApproverName");
                    this.ValidateProperty("ApproverName", value);
                    this._approverName = value;
                    this.RaiseDataMemberChanged("ApproverName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if (this._compId != value)
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int IsApproved
        {
            get
            {
                return this._isApproved;
            }
            set
            {
                if (this._isApproved != value)
                {
                    this.RaiseDataMemberChanging("IsApproved");
                    this.ValidateProperty("IsApproved", value);
                    this._isApproved = value;
                    this.RaiseDataMemberChanged("IsApproved");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [StringLength(0x3e8)]
        [ConcurrencyCheck]
        public string PrimaryApproverRole
        {
            get
            {
                return this._primaryApproverRole;
            }
            set
            {
                if (this._primaryApproverRole != value)
                {
                    this.RaiseDataMemberChanging("PrimaryApproverRole");
                    this.ValidateProperty("PrimaryApproverRole", value);
                    this._primaryApproverRole = value;
                    this.RaiseDataMemberChanged("PrimaryApproverRole");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? PrimaryRoleId
        {
            get
            {
                return this._primaryRoleId;
            }
            set
            {
                int? nullable = this._primaryRoleId;
                int? nullable2 = value;
                // Comparing only GetValueOrDefault would treat null and 0 as equal. The HasValue
                // test catches that case: going from null to 0 gives 0 == 0 but false != true, so
                // the change is raised.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.RaiseDataMemberChanging("PrimaryRoleId");
                    this.ValidateProperty("PrimaryRoleId", value);
                    this._primaryRoleId = value;
                    this.RaiseDataMemberChanged("PrimaryRoleId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? Priority
        {
            get
            {
                return this._priority;
            }
            set
            {
                int? nullable = this._priority;
                int? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }

        [Key]
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue=true)]
        public int ResourceID
        {
            get
            {
                return this._resourceID;
            }
            set
            {
                // Unlike the other setters, the key raises only a plain property-changed
                // notification and skips the data-member changing and changed pair.
                if (this._resourceID != value)
                {
                    this.ValidateProperty("ResourceID", value);
                    this._resourceID = value;
                    this.RaisePropertyChanged("ResourceID");
                }
            }
        }

        [StringLength(50)]
        [ConcurrencyCheck]
        [Required]
        [RoundtripOriginal]
        [DataMember]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if (this._vouchNo != value)
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Returns the key field boxed as an object. Two loaded rows with the same ResourceID
        /// therefore have the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._resourceID;
        }
    }
}
