namespace WorkBook.Server.Services.Setup.Finance
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using ComponentModel = System.ComponentModel;
    using DataAnnotations = System.ComponentModel.DataAnnotations;
    using Schema = System.ComponentModel.DataAnnotations.Schema;


    /// <summary>
    /// The 'FinanceSystemAccount' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinanceSystemAccount : Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FinanceSystemAccount()
        {
        }
        
        #region Entity Properties

        private Nullable<int> _accId;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        private int _compId;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        private int _recId;
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Schema.DatabaseGenerated(Schema.DatabaseGeneratedOption.Identity)]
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
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        private int _sysAccId;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SysAccId
        {
            get
            {
                return this._sysAccId;
            }
            set
            {
                if ((this._sysAccId != value))
                {
                    this.RaiseDataMemberChanging("SysAccId");
                    this.ValidateProperty("SysAccId", value);
                    this._sysAccId = value;
                    this.RaiseDataMemberChanged("SysAccId");
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
    
    /// <summary>
    /// The 'FinBud' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinBud : Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FinBud()
        {
        }
        
        #region Entity Properties

        private int _compId;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        private int _fbId;
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Schema.DatabaseGenerated(Schema.DatabaseGeneratedOption.Identity)]
        public int FbId
        {
            get
            {
                return this._fbId;
            }
            set
            {
                if ((this._fbId != value))
                {
                    this.ValidateProperty("FbId", value);
                    this._fbId = value;
                    this.RaisePropertyChanged("FbId");
                }
            }
        }
        
        private int _finYearId;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int FinYearId
        {
            get
            {
                return this._finYearId;
            }
            set
            {
                if ((this._finYearId != value))
                {
                    this.RaiseDataMemberChanging("FinYearId");
                    this.ValidateProperty("FinYearId", value);
                    this._finYearId = value;
                    this.RaiseDataMemberChanged("FinYearId");
                }
            }
        }
        
        private bool _isActive;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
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
        
        private string _title;
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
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
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._fbId;
        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>String representation of this entity.</returns>
        public override string ToString()
        {
            if (this.IsActive)
            {
                return this.Title;
            }
            return "(" + this.Title + ")";
        }
    }
    
    /// <summary>
    /// The 'FinDebtorInterestGroup' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinDebtorInterestGroup : Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FinDebtorInterestGroup()
        {
        }
        
        #region Entity Properties

        private Nullable<decimal> _accrualOfInterestYearPercent;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AccrualOfInterestYearPercent
        {
            get
            {
                return this._accrualOfInterestYearPercent;
            }
            set
            {
                if ((this._accrualOfInterestYearPercent != value))
                {
                    this.RaiseDataMemberChanging("AccrualOfInterestYearPercent");
                    this.ValidateProperty("AccrualOfInterestYearPercent", value);
                    this._accrualOfInterestYearPercent = value;
                    this.RaiseDataMemberChanged("AccrualOfInterestYearPercent");
                }
            }
        }
        
        private int _interestGroupId;
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int InterestGroupId
        {
            get
            {
                return this._interestGroupId;
            }
            set
            {
                if ((this._interestGroupId != value))
                {
                    this.ValidateProperty("InterestGroupId", value);
                    this._interestGroupId = value;
                    this.RaisePropertyChanged("InterestGroupId");
                }
            }
        }
        
        private Nullable<decimal> _reminderChargeAmount;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> ReminderChargeAmount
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
        
        private string _title;
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(100)]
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
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._interestGroupId;
        }
    }
    
    /// <summary>
    /// The 'FinJournal' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class FinJournal : Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FinJournal()
        {
        }
        
        #region Entity Properties

        private int _compId;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        private bool _extTransfer;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ExtTransfer
        {
            get
            {
                return this._extTransfer;
            }
            set
            {
                if ((this._extTransfer != value))
                {
                    this.RaiseDataMemberChanging("ExtTransfer");
                    this.ValidateProperty("ExtTransfer", value);
                    this._extTransfer = value;
                    this.RaiseDataMemberChanged("ExtTransfer");
                }
            }
        }
        
        private EntityCollection<FinJournalHdr> _finJournalHdrs;
        
        [Association("FinJournal_FinJournalHdr", "JournNo", "TemplJournNo")]
        public EntityCollection<FinJournalHdr> FinJournalHdrs
        {
            get
            {
                if ((this._finJournalHdrs == null))
                {
                    this._finJournalHdrs = new EntityCollection<FinJournalHdr>(this, "FinJournalHdrs", this.FilterFinJournalHdrs, this.AttachFinJournalHdrs, this.DetachFinJournalHdrs);
                }
                return this._finJournalHdrs;
            }
        }
        
        private DateTime _genDate;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime GenDate
        {
            get
            {
                return this._genDate;
            }
            set
            {
                if ((this._genDate != value))
                {
                    this.RaiseDataMemberChanging("GenDate");
                    this.ValidateProperty("GenDate", value);
                    this._genDate = value;
                    this.RaiseDataMemberChanged("GenDate");
                }
            }
        }
        
        private int _genUser;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int GenUser
        {
            get
            {
                return this._genUser;
            }
            set
            {
                if ((this._genUser != value))
                {
                    this.RaiseDataMemberChanging("GenUser");
                    this.ValidateProperty("GenUser", value);
                    this._genUser = value;
                    this.RaiseDataMemberChanged("GenUser");
                }
            }
        }
        
        private bool _isBooked;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBooked
        {
            get
            {
                return this._isBooked;
            }
            set
            {
                if ((this._isBooked != value))
                {
                    this.RaiseDataMemberChanging("IsBooked");
                    this.ValidateProperty("IsBooked", value);
                    this._isBooked = value;
                    this.RaiseDataMemberChanged("IsBooked");
                }
            }
        }
        
        private bool _isCancelled;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsCancelled
        {
            get
            {
                return this._isCancelled;
            }
            set
            {
                if ((this._isCancelled != value))
                {
                    this.RaiseDataMemberChanging("IsCancelled");
                    this.ValidateProperty("IsCancelled", value);
                    this._isCancelled = value;
                    this.RaiseDataMemberChanged("IsCancelled");
                }
            }
        }
        
        private int _journalId;
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Schema.DatabaseGenerated(Schema.DatabaseGeneratedOption.Identity)]
        public int JournalId
        {
            get
            {
                return this._journalId;
            }
            set
            {
                if ((this._journalId != value))
                {
                    this.ValidateProperty("JournalId", value);
                    this._journalId = value;
                    this.RaisePropertyChanged("JournalId");
                }
            }
        }
        
        private int _journHdrId;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournHdrId
        {
            get
            {
                return this._journHdrId;
            }
            set
            {
                if ((this._journHdrId != value))
                {
                    this.RaiseDataMemberChanging("JournHdrId");
                    this.ValidateProperty("JournHdrId", value);
                    this._journHdrId = value;
                    this.RaiseDataMemberChanged("JournHdrId");
                }
            }
        }
        
        private int _journNo;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        private Nullable<DateTime> _lastTransDate;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<DateTime> LastTransDate
        {
            get
            {
                return this._lastTransDate;
            }
            set
            {
                if ((this._lastTransDate != value))
                {
                    this.RaiseDataMemberChanging("LastTransDate");
                    this.ValidateProperty("LastTransDate", value);
                    this._lastTransDate = value;
                    this.RaiseDataMemberChanged("LastTransDate");
                }
            }
        }
        
        private Nullable<int> _lastTransUser;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> LastTransUser
        {
            get
            {
                return this._lastTransUser;
            }
            set
            {
                if ((this._lastTransUser != value))
                {
                    this.RaiseDataMemberChanging("LastTransUser");
                    this.ValidateProperty("LastTransUser", value);
                    this._lastTransUser = value;
                    this.RaiseDataMemberChanged("LastTransUser");
                }
            }
        }
        
        private int _sourceType;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SourceType
        {
            get
            {
                return this._sourceType;
            }
            set
            {
                if ((this._sourceType != value))
                {
                    this.RaiseDataMemberChanging("SourceType");
                    this.ValidateProperty("SourceType", value);
                    this._sourceType = value;
                    this.RaiseDataMemberChanged("SourceType");
                }
            }
        }
        
        private Nullable<DateTime> _transferDate;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<DateTime> TransferDate
        {
            get
            {
                return this._transferDate;
            }
            set
            {
                if ((this._transferDate != value))
                {
                    this.RaiseDataMemberChanging("TransferDate");
                    this.ValidateProperty("TransferDate", value);
                    this._transferDate = value;
                    this.RaiseDataMemberChanged("TransferDate");
                }
            }
        }
        
        private Nullable<int> _transferUser;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TransferUser
        {
            get
            {
                return this._transferUser;
            }
            set
            {
                if ((this._transferUser != value))
                {
                    this.RaiseDataMemberChanging("TransferUser");
                    this.ValidateProperty("TransferUser", value);
                    this._transferUser = value;
                    this.RaiseDataMemberChanged("TransferUser");
                }
            }
        }
        #endregion
        
        private void AttachFinJournalHdrs(FinJournalHdr entity)
        {
            entity.FinJournal = this;
        }
        
        private void DetachFinJournalHdrs(FinJournalHdr entity)
        {
            entity.FinJournal = null;
        }
        
        private bool FilterFinJournalHdrs(FinJournalHdr entity)
        {
            return (entity.TemplJournNo == this.JournNo);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._journalId;
        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>String representation of this entity.</returns>
        public override string ToString()
        {
            return this.JournNo.ToString();
        }
    }
}
