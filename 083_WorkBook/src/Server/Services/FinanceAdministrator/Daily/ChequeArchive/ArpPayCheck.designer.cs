namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive")]
    public sealed partial class ArpPayCheck : Entity
    {
        public ArpPayCheck()
        {
        }

        #region Amount

        /// <summary>
        /// Gets or sets the 'Amount' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                if ((this._amount != value))
                {
                    this.OnAmountChanging(value);
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }
        private Nullable<decimal> _amount;
        partial void OnAmountChanging(Nullable<decimal> value);
        partial void OnAmountChanged();

        #endregion
        
        #region ArpPayPaymentId

        /// <summary>
        /// Gets or sets the 'ArpPayPaymentId' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpPayPaymentId
        {
            get
            {
                return this._arpPayPaymentId;
            }
            set
            {
                if ((this._arpPayPaymentId != value))
                {
                    this.OnArpPayPaymentIdChanging(value);
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                    this.OnArpPayPaymentIdChanged();
                }
            }
        }
        private int _arpPayPaymentId;
        partial void OnArpPayPaymentIdChanging(int value);
        partial void OnArpPayPaymentIdChanged();

        #endregion
        
        #region ArpTransId

        /// <summary>
        /// Gets or sets the 'ArpTransId' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ArpTransId
        {
            get
            {
                return this._arpTransId;
            }
            set
            {
                if ((this._arpTransId != value))
                {
                    this.OnArpTransIdChanging(value);
                    this.RaiseDataMemberChanging("ArpTransId");
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    this.RaiseDataMemberChanged("ArpTransId");
                    this.OnArpTransIdChanged();
                }
            }
        }
        private Nullable<int> _arpTransId;
        partial void OnArpTransIdChanging(Nullable<int> value);
        partial void OnArpTransIdChanged();

        #endregion
        
        #region CheckDate

        /// <summary>
        /// Gets or sets the 'CheckDate' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> CheckDate
        {
            get
            {
                return this._checkDate;
            }
            set
            {
                if ((this._checkDate != value))
                {
                    this.OnCheckDateChanging(value);
                    this.RaiseDataMemberChanging("CheckDate");
                    this.ValidateProperty("CheckDate", value);
                    this._checkDate = value;
                    this.RaiseDataMemberChanged("CheckDate");
                    this.OnCheckDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _checkDate;
        partial void OnCheckDateChanging(Nullable<System.DateTime> value);
        partial void OnCheckDateChanged();

        #endregion
        
        #region CheckId

        /// <summary>
        /// Gets or sets the 'CheckId' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        public int CheckId
        {
            get
            {
                return this._checkId;
            }
            set
            {
                if ((this._checkId != value))
                {
                    this.OnCheckIdChanging(value);
                    this.ValidateProperty("CheckId", value);
                    this._checkId = value;
                    this.RaisePropertyChanged("CheckId");
                    this.OnCheckIdChanged();
                }
            }
        }
        private int _checkId;
        partial void OnCheckIdChanging(int value);
        partial void OnCheckIdChanged();

        #endregion
        
        #region CheckNo

        /// <summary>
        /// Gets or sets the 'CheckNo' value
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CheckNo
        {
            get
            {
                return this._checkNo;
            }
            set
            {
                if ((this._checkNo != value))
                {
                    this.OnCheckNoChanging(value);
                    this.RaiseDataMemberChanging("CheckNo");
                    this.ValidateProperty("CheckNo", value);
                    this._checkNo = value;
                    this.RaiseDataMemberChanged("CheckNo");
                    this.OnCheckNoChanged();
                }
            }
        }
        private string _checkNo;
        partial void OnCheckNoChanging(string value);
        partial void OnCheckNoChanged();

        #endregion
        
        #region Comment

        /// <summary>
        /// Gets or sets the 'Comment' value
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        private string _comment;
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();

        #endregion
        
        #region CompId

        /// <summary>
        /// Gets or sets the 'CompId' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        private Nullable<int> _compId;
        partial void OnCompIdChanging(Nullable<int> value);
        partial void OnCompIdChanged();

        #endregion
        
        #region IsCancled

        /// <summary>
        /// Gets or sets the 'IsCancled' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> IsCancled
        {
            get
            {
                return this._isCancled;
            }
            set
            {
                if ((this._isCancled != value))
                {
                    this.OnIsCancledChanging(value);
                    this.RaiseDataMemberChanging("IsCancled");
                    this.ValidateProperty("IsCancled", value);
                    this._isCancled = value;
                    this.RaiseDataMemberChanged("IsCancled");
                    this.OnIsCancledChanged();
                }
            }
        }
        private Nullable<bool> _isCancled;
        partial void OnIsCancledChanging(Nullable<bool> value);
        partial void OnIsCancledChanged();

        #endregion
        
        #region IsPrinted

        /// <summary>
        /// Gets or sets the 'IsPrinted' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> IsPrinted
        {
            get
            {
                return this._isPrinted;
            }
            set
            {
                if ((this._isPrinted != value))
                {
                    this.OnIsPrintedChanging(value);
                    this.RaiseDataMemberChanging("IsPrinted");
                    this.ValidateProperty("IsPrinted", value);
                    this._isPrinted = value;
                    this.RaiseDataMemberChanged("IsPrinted");
                    this.OnIsPrintedChanged();
                }
            }
        }
        private Nullable<bool> _isPrinted;
        partial void OnIsPrintedChanging(Nullable<bool> value);
        partial void OnIsPrintedChanged();

        #endregion
        
        #region PrintedDate

        /// <summary>
        /// Gets or sets the 'PrintedDate' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> PrintedDate
        {
            get
            {
                return this._printedDate;
            }
            set
            {
                if ((this._printedDate != value))
                {
                    this.OnPrintedDateChanging(value);
                    this.RaiseDataMemberChanging("PrintedDate");
                    this.ValidateProperty("PrintedDate", value);
                    this._printedDate = value;
                    this.RaiseDataMemberChanged("PrintedDate");
                    this.OnPrintedDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _printedDate;
        partial void OnPrintedDateChanging(Nullable<System.DateTime> value);
        partial void OnPrintedDateChanged();

        #endregion
        
        #region PrintedRessId

        /// <summary>
        /// Gets or sets the 'PrintedRessId' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PrintedRessId
        {
            get
            {
                return this._printedRessId;
            }
            set
            {
                if ((this._printedRessId != value))
                {
                    this.OnPrintedRessIdChanging(value);
                    this.RaiseDataMemberChanging("PrintedRessId");
                    this.ValidateProperty("PrintedRessId", value);
                    this._printedRessId = value;
                    this.RaiseDataMemberChanged("PrintedRessId");
                    this.OnPrintedRessIdChanged();
                }
            }
        }
        private Nullable<int> _printedRessId;
        partial void OnPrintedRessIdChanging(Nullable<int> value);
        partial void OnPrintedRessIdChanged();

        #endregion
        
        #region VoidDate

        /// <summary>
        /// Gets or sets the 'VoidDate' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> VoidDate
        {
            get
            {
                return this._voidDate;
            }
            set
            {
                if ((this._voidDate != value))
                {
                    this.OnVoidDateChanging(value);
                    this.RaiseDataMemberChanging("VoidDate");
                    this.ValidateProperty("VoidDate", value);
                    this._voidDate = value;
                    this.RaiseDataMemberChanged("VoidDate");
                    this.OnVoidDateChanged();
                }
            }
        }
        private Nullable<System.DateTime> _voidDate;
        partial void OnVoidDateChanging(Nullable<System.DateTime> value);
        partial void OnVoidDateChanged();

        #endregion
        
        #region VoidRessId

        /// <summary>
        /// Gets or sets the 'VoidRessId' value
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> VoidRessId
        {
            get
            {
                return this._voidRessId;
            }
            set
            {
                if ((this._voidRessId != value))
                {
                    this.OnVoidRessIdChanging(value);
                    this.RaiseDataMemberChanging("VoidRessId");
                    this.ValidateProperty("VoidRessId", value);
                    this._voidRessId = value;
                    this.RaiseDataMemberChanged("VoidRessId");
                    this.OnVoidRessIdChanged();
                }
            }
        }
        private Nullable<int> _voidRessId;
        partial void OnVoidRessIdChanging(Nullable<int> value);
        partial void OnVoidRessIdChanged();

        #endregion
        
        #region VouchNo

        /// <summary>
        /// Gets or sets the 'VouchNo' value
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.OnVouchNoChanging(value);
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }
        private string _vouchNo;
        partial void OnVouchNoChanging(string value);
        partial void OnVouchNoChanged();

        #endregion

        /// <summary>
        /// Returns the key of the instance.  This value is unique across all
        /// instances of this type.
        /// </summary>
        public override object GetIdentity() 
        {
            return this._checkId;
        }
        
        #region Association Properties

        /// <summary>
        /// Gets the 'ArpPayPayments' association
        /// </summary>
        [Association("ArpPayCheck_ArpPayPayment", "ArpPayPaymentId", "ArpPayPaymentId")]
        public WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.ArpPayPayment ArpPayPayments
        {
            get
            {
                if ((this._arpPayPayments == null))
                {
                    this._arpPayPayments = new EntityRef<WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.ArpPayPayment>(this, "ArpPayPayments", this.FilterArpPayPayments);
                }
                return this._arpPayPayments.Entity;
            }
            set
            {
                WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.ArpPayPayment previousValue = this.ArpPayPayments;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ArpPayPayments", value);
                    if ((previousValue != null))
                    {
                        this._arpPayPayments.Entity = null;
                        previousValue.ArpPayCheck = null;
                    }
                    this._arpPayPayments.Entity = value;
                    if ((value != null))
                    {
                        value.ArpPayCheck = this;
                    }
                    this.RaisePropertyChanged("ArpPayPayments");
                }
            }
        }
        private bool FilterArpPayPayments(ArpPayPayment entity)
        {
            return ((entity.ArpPayPaymentId == this.ArpPayPaymentId));
        }
        private EntityRef<WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.ArpPayPayment> _arpPayPayments;

        /// <summary>
        /// Gets the 'PrintedRess' association
        /// </summary>
        [Association("ArpPayCheck_Ress", "PrintedRessId", "RessID")]
        public WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.Ress PrintedRess
        {
            get
            {
                if ((this._printedRess == null))
                {
                    this._printedRess = new EntityRef<WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.Ress>(this, "PrintedRess", this.FilterPrintedRess);
                }
                return this._printedRess.Entity;
            }
            set
            {
                WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.Ress previousValue = this.PrintedRess;
                if ((previousValue != value))
                {
                    this.ValidateProperty("PrintedRess", value);
                    if ((previousValue != null))
                    {
                        this._printedRess.Entity = null;
                        previousValue.ArpPayCheck = null;
                    }
                    this._printedRess.Entity = value;
                    if ((value != null))
                    {
                        value.ArpPayCheck = this;
                    }
                    this.RaisePropertyChanged("PrintedRess");
                }
            }
        }
        private bool FilterPrintedRess(Ress entity)
        {
            return ((entity.RessID == this.PrintedRessId));
        }
        private EntityRef<WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.Ress> _printedRess;

        /// <summary>
        /// Gets the 'VoidRess' association
        /// </summary>
        [Association("ArpPayCheck_Ress1", "VoidRessId", "RessID")]
        public WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.Ress VoidRess
        {
            get
            {
                if ((this._voidRess == null))
                {
                    this._voidRess = new EntityRef<WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.Ress>(this, "VoidRess", this.FilterVoidRess);
                }
                return this._voidRess.Entity;
            }
            set
            {
                WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.Ress previousValue = this.VoidRess;
                if ((previousValue != value))
                {
                    this.ValidateProperty("VoidRess", value);
                    if ((previousValue != null))
                    {
                        this._voidRess.Entity = null;
                        previousValue.ArpPayCheck1 = null;
                    }
                    this._voidRess.Entity = value;
                    if ((value != null))
                    {
                        value.ArpPayCheck1 = this;
                    }
                    this.RaisePropertyChanged("VoidRess");
                }
            }
        }
        private bool FilterVoidRess(Ress entity)
        {
            return ((entity.RessID == this.VoidRessId));
        }
        private EntityRef<WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive.Ress> _voidRess;

        #endregion
    }
}
