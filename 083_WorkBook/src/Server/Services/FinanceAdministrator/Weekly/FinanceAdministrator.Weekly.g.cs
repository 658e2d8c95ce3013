#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminist" +
        "rator.Weekly")]
    public sealed class JobInvoiceAccrualDetailLine : System.ServiceModel.DomainServices.Client.Entity
    {

        private System.Nullable<decimal> _accrualOfInterestAmount;

        private System.Nullable<decimal> _accrualPreviousAmount;

        private System.Nullable<decimal> _accrualRestAmount;

        private System.Nullable<System.DateTime> _approveDate;

        private System.Nullable<int> _approvedBy;

        private int _arpAccId;

        private System.Nullable<decimal> _balanceAmount;

        private System.Nullable<System.DateTime> _calculationDate;

        private string _debtorName;

        private string _debtorNumber;

        private bool _doSelect;

        private System.Nullable<System.DateTime> _dueDate;

        private System.Nullable<int> _dueDays;

        private System.Nullable<int> _interestNoteType;

        private System.Nullable<int> _invoiceId;

        private string _invoiceNumber;

        private int _jobInvoiceAccrualDetailId;

        private int _jobInvoiceAccrualDetailLineId;

        private int _jobInvoiceAccrualId;

        private System.Nullable<int> _journalNumber;

        private System.Nullable<System.DateTime> _lastCalculationDate;

        private string _lineText;

        private System.Nullable<decimal> _postAmount;

        private System.Nullable<System.DateTime> _postDate;

        private System.Nullable<decimal> _rateOfInterestPercent;

        private System.Nullable<decimal> _reminderChargeAmount;

        private System.Nullable<System.DateTime> _updateDate;

        private System.Nullable<int> _updateResourceId;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AccrualOfInterestAmount
        {
            get
            {
                return this._accrualOfInterestAmount;
            }
            set
            {
                if ((this._accrualOfInterestAmount != value))
                {
                    this.RaiseDataMemberChanging("AccrualOfInterestAmount");
                    this.ValidateProperty("AccrualOfInterestAmount", value);
                    this._accrualOfInterestAmount = value;
                    this.RaiseDataMemberChanged("AccrualOfInterestAmount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AccrualPreviousAmount
        {
            get
            {
                return this._accrualPreviousAmount;
            }
            set
            {
                if ((this._accrualPreviousAmount != value))
                {
                    this.RaiseDataMemberChanging("AccrualPreviousAmount");
                    this.ValidateProperty("AccrualPreviousAmount", value);
                    this._accrualPreviousAmount = value;
                    this.RaiseDataMemberChanged("AccrualPreviousAmount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AccrualRestAmount
        {
            get
            {
                return this._accrualRestAmount;
            }
            set
            {
                if ((this._accrualRestAmount != value))
                {
                    this.RaiseDataMemberChanging("AccrualRestAmount");
                    this.ValidateProperty("AccrualRestAmount", value);
                    this._accrualRestAmount = value;
                    this.RaiseDataMemberChanged("AccrualRestAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> ApproveDate
        {
            get
            {
                return this._approveDate;
            }
            set
            {
                if ((this._approveDate != value))
                {
                    this.RaiseDataMemberChanging("ApproveDate");
                    this.ValidateProperty("ApproveDate", value);
                    this._approveDate = value;
                    this.RaiseDataMemberChanged("ApproveDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ApprovedBy
        {
            get
            {
                return this._approvedBy;
            }
            set
            {
                if ((this._approvedBy != value))
                {
                    this.RaiseDataMemberChanging("ApprovedBy");
                    this.ValidateProperty("ApprovedBy", value);
                    this._approvedBy = value;
                    this.RaiseDataMemberChanged("ApprovedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpAccId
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> BalanceAmount
        {
            get
            {
                return this._balanceAmount;
            }
            set
            {
                if ((this._balanceAmount != value))
                {
                    this.RaiseDataMemberChanging("BalanceAmount");
                    this.ValidateProperty("BalanceAmount", value);
                    this._balanceAmount = value;
                    this.RaiseDataMemberChanged("BalanceAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> CalculationDate
        {
            get
            {
                return this._calculationDate;
            }
            set
            {
                if ((this._calculationDate != value))
                {
                    this.RaiseDataMemberChanging("CalculationDate");
                    this.ValidateProperty("CalculationDate", value);
                    this._calculationDate = value;
                    this.RaiseDataMemberChanged("CalculationDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DebtorName
        {
            get
            {
                return this._debtorName;
            }
            set
            {
                if ((this._debtorName != value))
                {
                    this.RaiseDataMemberChanging("DebtorName");
                    this.ValidateProperty("DebtorName", value);
                    this._debtorName = value;
                    this.RaiseDataMemberChanged("DebtorName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DebtorNumber
        {
            get
            {
                return this._debtorNumber;
            }
            set
            {
                if ((this._debtorNumber != value))
                {
                    this.RaiseDataMemberChanging("DebtorNumber");
                    this.ValidateProperty("DebtorNumber", value);
                    this._debtorNumber = value;
                    this.RaiseDataMemberChanged("DebtorNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool DoSelect
        {
            get
            {
                return this._doSelect;
            }
            set
            {
                if ((this._doSelect != value))
                {
                    this.RaiseDataMemberChanging("DoSelect");
                    this.ValidateProperty("DoSelect", value);
                    this._doSelect = value;
                    this.RaiseDataMemberChanged("DoSelect");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                if ((this._dueDate != value))
                {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> DueDays
        {
            get
            {
                return this._dueDays;
            }
            set
            {
                if ((this._dueDays != value))
                {
                    this.RaiseDataMemberChanging("DueDays");
                    this.ValidateProperty("DueDays", value);
                    this._dueDays = value;
                    this.RaiseDataMemberChanged("DueDays");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> InterestNoteType
        {
            get
            {
                return this._interestNoteType;
            }
            set
            {
                if ((this._interestNoteType != value))
                {
                    this.RaiseDataMemberChanging("InterestNoteType");
                    this.ValidateProperty("InterestNoteType", value);
                    this._interestNoteType = value;
                    this.RaiseDataMemberChanged("InterestNoteType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
            set
            {
                if ((this._invoiceId != value))
                {
                    this.RaiseDataMemberChanging("InvoiceId");
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string InvoiceNumber
        {
            get
            {
                return this._invoiceNumber;
            }
            set
            {
                if ((this._invoiceNumber != value))
                {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobInvoiceAccrualDetailId
        {
            get
            {
                return this._jobInvoiceAccrualDetailId;
            }
            set
            {
                if ((this._jobInvoiceAccrualDetailId != value))
                {
                    this.RaiseDataMemberChanging("JobInvoiceAccrualDetailId");
                    this.ValidateProperty("JobInvoiceAccrualDetailId", value);
                    this._jobInvoiceAccrualDetailId = value;
                    this.RaiseDataMemberChanged("JobInvoiceAccrualDetailId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int JobInvoiceAccrualDetailLineId
        {
            get
            {
                return this._jobInvoiceAccrualDetailLineId;
            }
            set
            {
                if ((this._jobInvoiceAccrualDetailLineId != value))
                {
                    this.ValidateProperty("JobInvoiceAccrualDetailLineId", value);
                    this._jobInvoiceAccrualDetailLineId = value;
                    this.RaisePropertyChanged("JobInvoiceAccrualDetailLineId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobInvoiceAccrualId
        {
            get
            {
                return this._jobInvoiceAccrualId;
            }
            set
            {
                if ((this._jobInvoiceAccrualId != value))
                {
                    this.RaiseDataMemberChanging("JobInvoiceAccrualId");
                    this.ValidateProperty("JobInvoiceAccrualId", value);
                    this._jobInvoiceAccrualId = value;
                    this.RaiseDataMemberChanged("JobInvoiceAccrualId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> JournalNumber
        {
            get
            {
                return this._journalNumber;
            }
            set
            {
                if ((this._journalNumber != value))
                {
                    this.RaiseDataMemberChanging("JournalNumber");
                    this.ValidateProperty("JournalNumber", value);
                    this._journalNumber = value;
                    this.RaiseDataMemberChanged("JournalNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> LastCalculationDate
        {
            get
            {
                return this._lastCalculationDate;
            }
            set
            {
                if ((this._lastCalculationDate != value))
                {
                    this.RaiseDataMemberChanging("LastCalculationDate");
                    this.ValidateProperty("LastCalculationDate", value);
                    this._lastCalculationDate = value;
                    this.RaiseDataMemberChanged("LastCalculationDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LineText
        {
            get
            {
                return this._lineText;
            }
            set
            {
                if ((this._lineText != value))
                {
                    this.RaiseDataMemberChanging("LineText");
                    this.ValidateProperty("LineText", value);
                    this._lineText = value;
                    this.RaiseDataMemberChanged("LineText");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PostAmount
        {
            get
            {
                return this._postAmount;
            }
            set
            {
                if ((this._postAmount != value))
                {
                    this.RaiseDataMemberChanging("PostAmount");
                    this.ValidateProperty("PostAmount", value);
                    this._postAmount = value;
                    this.RaiseDataMemberChanged("PostAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> RateOfInterestPercent
        {
            get
            {
                return this._rateOfInterestPercent;
            }
            set
            {
                if ((this._rateOfInterestPercent != value))
                {
                    this.RaiseDataMemberChanging("RateOfInterestPercent");
                    this.ValidateProperty("RateOfInterestPercent", value);
                    this._rateOfInterestPercent = value;
                    this.RaiseDataMemberChanged("RateOfInterestPercent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ReminderChargeAmount
        {
            get
            {
                return this._reminderChargeAmount;
            }
            set
            {
                if ((this._reminderChargeAmount != value))
                {
                    this.RaiseDataMemberChanging("ReminderChargeAmount");
                    this.ValidateProperty("ReminderChargeAmount", value);
                    this._reminderChargeAmount = value;
                    this.RaiseDataMemberChanged("ReminderChargeAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> UpdateResourceId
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
        
        public override object GetIdentity()
        {
            return this._jobInvoiceAccrualDetailLineId;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminist" +
        "rator.Weekly")]
    public sealed class RepLayout : System.ServiceModel.DomainServices.Client.Entity
    {

        private System.Nullable<int> _compId;

        private System.Nullable<bool> _isActive;

        private int _layoutId;

        private string _layoutName;

        private int _repId;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CompId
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<bool> IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int LayoutId
        {
            get
            {
                return this._layoutId;
            }
            set
            {
                if ((this._layoutId != value))
                {
                    this.ValidateProperty("LayoutId", value);
                    this._layoutId = value;
                    this.RaisePropertyChanged("LayoutId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string LayoutName
        {
            get
            {
                return this._layoutName;
            }
            set
            {
                if ((this._layoutName != value))
                {
                    this.RaiseDataMemberChanging("LayoutName");
                    this.ValidateProperty("LayoutName", value);
                    this._layoutName = value;
                    this.RaiseDataMemberChanged("LayoutName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RepId
        {
            get
            {
                return this._repId;
            }
            set
            {
                if ((this._repId != value))
                {
                    this.RaiseDataMemberChanging("RepId");
                    this.ValidateProperty("RepId", value);
                    this._repId = value;
                    this.RaiseDataMemberChanged("RepId");
                }
            }
        }
        
        public override object GetIdentity()
        {
            return this._layoutId;
        }
        
        public override string ToString()
        {
            return this.LayoutName;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminist" +
        "rator.Weekly")]
    public sealed class SendDebtorReminderMailResult : System.ServiceModel.DomainServices.Client.Entity
    {

        private int _debtorId;

        private string _debtorName;

        private bool _hasError;

        private string _result;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int DebtorId
        {
            get
            {
                return this._debtorId;
            }
            set
            {
                if ((this._debtorId != value))
                {
                    this.ValidateProperty("DebtorId", value);
                    this._debtorId = value;
                    this.RaisePropertyChanged("DebtorId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DebtorName
        {
            get
            {
                return this._debtorName;
            }
            set
            {
                if ((this._debtorName != value))
                {
                    this.RaiseDataMemberChanging("DebtorName");
                    this.ValidateProperty("DebtorName", value);
                    this._debtorName = value;
                    this.RaiseDataMemberChanged("DebtorName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool HasError
        {
            get
            {
                return this._hasError;
            }
            set
            {
                if ((this._hasError != value))
                {
                    this.RaiseDataMemberChanging("HasError");
                    this.ValidateProperty("HasError", value);
                    this._hasError = value;
                    this.RaiseDataMemberChanged("HasError");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Result
        {
            get
            {
                return this._result;
            }
            set
            {
                if ((this._result != value))
                {
                    this.RaiseDataMemberChanging("Result");
                    this.ValidateProperty("Result", value);
                    this._result = value;
                    this.RaiseDataMemberChanged("Result");
                }
            }
        }
        
        public override object GetIdentity()
        {
            return this._debtorId;
        }
    }
}

#pragma warning restore 1591
