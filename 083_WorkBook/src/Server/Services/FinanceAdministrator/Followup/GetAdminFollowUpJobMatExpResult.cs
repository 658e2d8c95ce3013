/*
 * Holds one job material or expense line as a WCF RIA Services entity for an administrator's
 * follow-up. It carries the job and customer, the employee, the material date, type, description
 * and quantity, cost and sale totals each with their own currency code, the approval status as
 * number, text and icon string, and the rejection details. Each non-key setter skips unchanged
 * values and otherwise raises the changing notice, validates, stores, and raises the changed
 * notice for the base Entity's change tracking. JobMatExpId is the key that GetIdentity returns.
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
    /// DataContractSerializer binds members by name and namespace, so this namespace must equal the
    /// server contract's.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Followup")]
    public sealed class GetAdminFollowUpJobMatExpResult : Entity
    {
        
        /// <summary>
        /// Nullable, so a record with no status at all (null) can be told apart from a status of 0.
        /// </summary>
        private Nullable<int> _approvalStatus;
        
        private string _approvalStatusText;
        
        private string _approvelIcon;
        
        private string _costCurrencyCode;
        
        private Nullable<decimal> _costTotal;
        
        private string _custName;
        
        private string _empName;
        
        private string _hasApproved;
        
        private string _hasNotApproved;
        
        private Nullable<int> _jobID;
        
        /// <summary>
        /// Backing store for the key; it stays 0 until set.
        /// </summary>
        private int _jobMatExpId;
        
        private string _jobName;
        
        private Nullable<System.DateTime> _materialDate;
        
        private string _materialDescription;
        
        private string _materialType;
        
        private Nullable<decimal> _qty;
        
        private string _rejectComment;
        
        private Nullable<System.DateTime> _rejectDate;
        
        private string _rejectedByEmpName;
        
        private string _saleCurrencyCode;
        
        private Nullable<decimal> _saleTotal;

        /// <summary>
        /// Like the other non-key members of this class, it has only DataMember, with no length,
        /// required or concurrency attributes, so ValidateProperty finds no rule from this class
        /// for it.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // Nullable<int> comparison: null to null is skipped, while null to 0 counts as a
                // change because null and 0 differ.
                if ((this._approvalStatus != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }

        [DataMemberAttribute()]
        public string ApprovalStatusText
        {
            get
            {
                return this._approvalStatusText;
            }
            set
            {
                // String comparison is by value. Null and "" differ, so clearing the text from
                // null to "" still raises the change pair.
                if ((this._approvalStatusText != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatusText");
                    this.ValidateProperty("ApprovalStatusText", value);
                    this._approvalStatusText = value;
                    this.RaiseDataMemberChanged("ApprovalStatusText");
                }
            }
        }

        /// <summary>
        /// A plain string like ApprovalStatusText. Nothing in the class ties it to ApprovalStatus,
        /// so each is set independently.
        /// </summary>
        [DataMemberAttribute()]
        public string ApprovelIcon
        {
            get
            {
                return this._approvelIcon;
            }
            set
            {
                if ((this._approvelIcon != value))
                {
                    this.RaiseDataMemberChanging("ApprovelIcon");
                    this.ValidateProperty("ApprovelIcon", value);
                    this._approvelIcon = value;
                    this.RaiseDataMemberChanged("ApprovelIcon");
                }
            }
        }

        /// <summary>
        /// The cost total and the sale total each have their own currency code, so the two totals
        /// need not be in the same currency.
        /// </summary>
        [DataMemberAttribute()]
        public string CostCurrencyCode
        {
            get
            {
                return this._costCurrencyCode;
            }
            set
            {
                if ((this._costCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("CostCurrencyCode");
                    this.ValidateProperty("CostCurrencyCode", value);
                    this._costCurrencyCode = value;
                    this.RaiseDataMemberChanged("CostCurrencyCode");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<decimal> CostTotal
        {
            get
            {
                return this._costTotal;
            }
            set
            {
                // Decimal equality is numeric: writing 125.50 over 125.5 is treated as unchanged,
                // and the stored value keeps its earlier scale.
                if ((this._costTotal != value))
                {
                    this.RaiseDataMemberChanging("CostTotal");
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaiseDataMemberChanged("CostTotal");
                }
            }
        }

        [DataMemberAttribute()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        [DataMemberAttribute()]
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

        [DataMemberAttribute()]
        public string HasApproved
        {
            get
            {
                return this._hasApproved;
            }
            set
            {
                if ((this._hasApproved != value))
                {
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                }
            }
        }

        [DataMemberAttribute()]
        public string HasNotApproved
        {
            get
            {
                return this._hasNotApproved;
            }
            set
            {
                if ((this._hasNotApproved != value))
                {
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<int> JobID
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
        /// Key and Editable(false, AllowInitialValue=true) let the id be set once and then keep it
        /// read-only. RoundtripOriginal returns its loaded value to the server on update.
        /// </summary>
        [DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobMatExpId
        {
            get
            {
                return this._jobMatExpId;
            }
            set
            {
                if ((this._jobMatExpId != value))
                {
                    // ValidateProperty runs before the write, and only RaisePropertyChanged
                    // follows. The key does not raise the data-member changing and changed pair
                    // the other setters use.
                    this.ValidateProperty("JobMatExpId", value);
                    this._jobMatExpId = value;
                    this.RaisePropertyChanged("JobMatExpId");
                }
            }
        }

        [DataMemberAttribute()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<System.DateTime> MaterialDate
        {
            get
            {
                return this._materialDate;
            }
            set
            {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // does not count as a change.
                if ((this._materialDate != value))
                {
                    this.RaiseDataMemberChanging("MaterialDate");
                    this.ValidateProperty("MaterialDate", value);
                    this._materialDate = value;
                    this.RaiseDataMemberChanged("MaterialDate");
                }
            }
        }

        [DataMemberAttribute()]
        public string MaterialDescription
        {
            get
            {
                return this._materialDescription;
            }
            set
            {
                if ((this._materialDescription != value))
                {
                    this.RaiseDataMemberChanging("MaterialDescription");
                    this.ValidateProperty("MaterialDescription", value);
                    this._materialDescription = value;
                    this.RaiseDataMemberChanged("MaterialDescription");
                }
            }
        }

        [DataMemberAttribute()]
        public string MaterialType
        {
            get
            {
                return this._materialType;
            }
            set
            {
                if ((this._materialType != value))
                {
                    this.RaiseDataMemberChanging("MaterialType");
                    this.ValidateProperty("MaterialType", value);
                    this._materialType = value;
                    this.RaiseDataMemberChanged("MaterialType");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<decimal> Qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                // Nullable<decimal> comparison: null and 0 differ, so a quantity going from
                // unknown to 0 raises both notices, while 2.0 over 2 is skipped.
                if ((this._qty != value))
                {
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("Qty");
                }
            }
        }

        [DataMemberAttribute()]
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

        [DataMemberAttribute()]
        public Nullable<System.DateTime> RejectDate
        {
            get
            {
                return this._rejectDate;
            }
            set
            {
                // Same Nullable DateTime comparison as MaterialDate: null to null is skipped, and
                // any date set over null raises the change pair.
                if ((this._rejectDate != value))
                {
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                }
            }
        }

        [DataMemberAttribute()]
        public string RejectedByEmpName
        {
            get
            {
                return this._rejectedByEmpName;
            }
            set
            {
                if ((this._rejectedByEmpName != value))
                {
                    this.RaiseDataMemberChanging("RejectedByEmpName");
                    this.ValidateProperty("RejectedByEmpName", value);
                    this._rejectedByEmpName = value;
                    this.RaiseDataMemberChanged("RejectedByEmpName");
                }
            }
        }

        [DataMemberAttribute()]
        public string SaleCurrencyCode
        {
            get
            {
                return this._saleCurrencyCode;
            }
            set
            {
                if ((this._saleCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("SaleCurrencyCode");
                    this.ValidateProperty("SaleCurrencyCode", value);
                    this._saleCurrencyCode = value;
                    this.RaiseDataMemberChanged("SaleCurrencyCode");
                }
            }
        }

        [DataMemberAttribute()]
        public Nullable<decimal> SaleTotal
        {
            get
            {
                return this._saleTotal;
            }
            set
            {
                // Same numeric comparison as CostTotal. The sale currency code is a separate
                // member and is not compared here.
                if ((this._saleTotal != value))
                {
                    this.RaiseDataMemberChanging("SaleTotal");
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaiseDataMemberChanged("SaleTotal");
                }
            }
        }

        /// <summary>
        /// Boxes _jobMatExpId as the entity's identity. Instances never given a key all report 0.
        /// </summary>
        public override object GetIdentity() {
            return _jobMatExpId;
        }
    }
}
