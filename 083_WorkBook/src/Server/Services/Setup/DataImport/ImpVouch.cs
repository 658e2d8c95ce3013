/*
 * Represents one imported voucher record as a client-side entity with twenty data-contract
 * properties for parties, references, amounts, dates, error details and status. Every editable
 * setter runs the same sequence: return early when the value is unchanged, raise the changing
 * notification, validate the new value, store it, then raise the changed notification, so the base
 * class tracks and checks each edit in that order. RecId is the key that GetIdentity returns.
 * RecId and IsCreated are both read-only and notify with a plain property change instead. Every
 * property carries concurrency-check and round-trip-original attributes, so original values travel
 * with updates.
 */
namespace WorkBook.Server.Services.Setup.DataImport
{
    using WorkBook.Server.CustomAttributes;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'ImpVouch' entity class.
    /// </summary>
    [GridDefaultVisibility(true)]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    public sealed class ImpVouch : Entity
    {
        
        #region Member Variables
        /// <summary>
        /// Nullable backing fields such as this one start as null. An entity built by the
        /// parameterless constructor therefore reports no value, not 0, for every nullable member
        /// until it is filled.
        /// </summary>
        private int? _aId;
        /// <summary>
        /// The amount fields are decimal?, so an amount can be absent (null), which is distinct
        /// from an amount of 0.
        /// </summary>
        private decimal? _amountNet;
        private decimal? _amountSale;
        private decimal? _amountVat;
        private int? _compId;
        private string _creditorNum;
        private string _errorMsg;
        private int? _errorNo;
        private DateTime? _invoiceDate;
        private string _invoiceNum;
        private string _invoiceNumFixed;
        /// <summary>
        /// Starts false and is written by the IsCreated setter, which bypasses the data-member
        /// changing/changed pair.
        /// </summary>
        private bool _isCreated = false;
        private string _jobNum;
        private int? _journNo;
        private DateTime? _postDate;
        /// <summary>
        /// Holds the key and is 0 after construction. RecId is marked as a database-generated
        /// identity, so a new entity keeps 0 here until a value is assigned to it.
        /// </summary>
        private int _recId = default(int);
        private DateTime? _regDate;
        private string _supplementalDescr;
        private int? _syncStatus;
        private string _vouchNum;
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ImpVouch"/> class.
        /// </summary>
        public ImpVouch()
        {
        }
        
        /// <summary>
        /// Gets or sets the '_aId' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ColumnHeader("IDS_COLUMNHEADER_AID")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(4)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // This is a lifted int? comparison. Null against null counts as equal and exits
                // with no events, while null against 0 counts as a change and runs the full
                // notify-validate-store sequence.
                if ((this._aId != value))
                {
                    // The changing notification comes before validation and assignment, so the
                    // base class does its change tracking while the old value is still in the
                    // field.
                    this.RaiseDataMemberChanging("AId");
                    // Validation runs on the incoming value before the store, so the attributes on
                    // this property judge the new value rather than the one being replaced.
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    // The changed notification follows the store, so anything reacting to it reads
                    // the new value.
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_amountNet' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ColumnHeader("IDS_COLUMNHEADER_AMOUNTNET")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(6)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public decimal? AmountNet
        {
            get
            {
                return this._amountNet;
            }
            set
            {
                // Decimal comparison is by numeric value. Replacing 10.0 with 10.00 is treated as
                // no change and raises nothing, even though the stored scale would differ.
                if ((this._amountNet != value))
                {
                    this.RaiseDataMemberChanging("AmountNet");
                    this.ValidateProperty("AmountNet", value);
                    this._amountNet = value;
                    this.RaiseDataMemberChanged("AmountNet");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_amountSale' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ColumnHeader("IDS_COLUMNHEADER_AMOUNTSALE")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(8)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public decimal? AmountSale
        {
            get
            {
                return this._amountSale;
            }
            set
            {
                // Its display index is 8, one after AmountVat's 7, so the display index order
                // differs from the alphabetical order in which the fields are declared.
                if ((this._amountSale != value))
                {
                    this.RaiseDataMemberChanging("AmountSale");
                    this.ValidateProperty("AmountSale", value);
                    this._amountSale = value;
                    this.RaiseDataMemberChanged("AmountSale");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_amountVat' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ColumnHeader("IDS_COLUMNHEADER_AMOUNTVAT")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(7)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public decimal? AmountVat
        {
            get
            {
                return this._amountVat;
            }
            set
            {
                // As with the other amounts, setting null over an existing value counts as a
                // change, and it passes through validation before the field is cleared.
                if ((this._amountVat != value))
                {
                    this.RaiseDataMemberChanging("AmountVat");
                    this.ValidateProperty("AmountVat", value);
                    this._amountVat = value;
                    this.RaiseDataMemberChanged("AmountVat");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_compId' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(12)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // The value is compared before any event, so assigning the same value again causes
                // no notifications and no validation.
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
        /// Gets or sets the '_creditorNum' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [StringLength(50)]
        [ColumnHeader("IDS_COLUMNHEADER_CREDITORNUM")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(1)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public string CreditorNum
        {
            get
            {
                return this._creditorNum;
            }
            set
            {
                // String inequality here is ordinal: changing "A1" to "a1" is a change, and so is
                // replacing null with an empty string.
                if ((this._creditorNum != value))
                {
                    this.RaiseDataMemberChanging("CreditorNum");
                    // The StringLength(50) limit is checked at this point, so a 51-character value
                    // fails validation before it reaches the field.
                    this.ValidateProperty("CreditorNum", value);
                    this._creditorNum = value;
                    this.RaiseDataMemberChanged("CreditorNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_errorMsg' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [StringLength(255)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(17)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public string ErrorMsg
        {
            get
            {
                return this._errorMsg;
            }
            set
            {
                // ErrorMsg allows up to 255 characters under its StringLength attribute, and the
                // ValidateProperty call below checks that limit before storing.
                if ((this._errorMsg != value))
                {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_errorNo' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(16)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public int? ErrorNo
        {
            get
            {
                return this._errorNo;
            }
            set
            {
                // ErrorNo and ErrorMsg sit next to each other at display indexes 16 and 17. Both
                // are ordinary editable members, and nothing in this class ties one value to the
                // other.
                if ((this._errorNo != value))
                {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_invoiceDate' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICEDATE2")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(11)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public DateTime? InvoiceDate
        {
            get
            {
                return this._invoiceDate;
            }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind is treated as unchanged and nothing is raised.
                if ((this._invoiceDate != value))
                {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_invoiceNum' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [StringLength(50)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICENUM")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(10)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public string InvoiceNum
        {
            get
            {
                return this._invoiceNum;
            }
            set
            {
                if ((this._invoiceNum != value))
                {
                    this.RaiseDataMemberChanging("InvoiceNum");
                    // Checked against StringLength(50) before assignment, the same limit the other
                    // reference strings use.
                    this.ValidateProperty("InvoiceNum", value);
                    this._invoiceNum = value;
                    this.RaiseDataMemberChanged("InvoiceNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_invoiceNumFixed' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [StringLength(50)]
        [ColumnHeader("IDS_COLUMNHEADER_INVOICENUMFIXED")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(18)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public string InvoiceNumFixed
        {
            get
            {
                return this._invoiceNumFixed;
            }
            set
            {
                if ((this._invoiceNumFixed != value))
                {
                    this.RaiseDataMemberChanging("InvoiceNumFixed");
                    // InvoiceNumFixed is stored independently of InvoiceNum. Nothing in this class
                    // derives one from the other, so each must be set on its own.
                    this.ValidateProperty("InvoiceNumFixed", value);
                    this._invoiceNumFixed = value;
                    this.RaiseDataMemberChanged("InvoiceNumFixed");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_isCreated' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(15)]
        [ConcurrencyCheck()]
        public bool IsCreated
        {
            get
            {
                return this._isCreated;
            }
            set
            {
                // This setter leaves out RaiseDataMemberChanging and RaiseDataMemberChanged,
                // matching the Editable(false) and ReadOnly(true) marking. It announces the new
                // value with a plain property change after storing it.
                if ((this._isCreated != value))
                {
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_jobNum' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [StringLength(50)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNUM")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(3)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public string JobNum
        {
            get
            {
                return this._jobNum;
            }
            set
            {
                if ((this._jobNum != value))
                {
                    this.RaiseDataMemberChanging("JobNum");
                    this.ValidateProperty("JobNum", value);
                    this._jobNum = value;
                    this.RaiseDataMemberChanged("JobNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_journNo' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ColumnHeader("IDS_COLUMNHEADER_JOURNNO")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(14)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public int? JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                // The nullable int comparison works as it does for AId: assigning 0 where the
                // field is null is a change.
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_postDate' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTDATE")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(13)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public DateTime? PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // PostDate, InvoiceDate and RegDate all use the same tick-based DateTime?
                // comparison, so each ignores Kind when deciding whether to notify.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_recId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_RECID")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(0)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // The key follows the read-only pattern: validate, store, then
                // RaisePropertyChanged, with no data-member changing/changed pair. Editable(false,
                // AllowInitialValue=true) marks it as settable only for its initial value.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_regDate' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ColumnHeader("IDS_COLUMNHEADER_REGDATE")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(5)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public DateTime? RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    // As with PostDate, a null date replacing a set date is a change and is
                    // validated before being stored.
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_supplementalDescr' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [StringLength(255)]
        [ColumnHeader("IDS_COLUMNHEADER_SUPPLEMENTALDESCR")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(9)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public string SupplementalDescr
        {
            get
            {
                return this._supplementalDescr;
            }
            set
            {
                if ((this._supplementalDescr != value))
                {
                    // StringLength(255) limits the description and is checked on the incoming
                    // value before storage.
                    this.RaiseDataMemberChanging("SupplementalDescr");
                    this.ValidateProperty("SupplementalDescr", value);
                    this._supplementalDescr = value;
                    this.RaiseDataMemberChanged("SupplementalDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_syncStatus' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ColumnHeader("IDS_COLUMNHEADER_SYNCSTATUS")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(19)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public int? SyncStatus
        {
            get
            {
                return this._syncStatus;
            }
            set
            {
                // SyncStatus has the last display index, 19. It carries no range attribute, so
                // validation places no bound on the number.
                if ((this._syncStatus != value))
                {
                    this.RaiseDataMemberChanging("SyncStatus");
                    this.ValidateProperty("SyncStatus", value);
                    this._syncStatus = value;
                    this.RaiseDataMemberChanged("SyncStatus");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the '_vouchNum' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [StringLength(50)]
        [ColumnHeader("IDS_COLUMNHEADER_VOUCHNUM")]
        [RoundtripOriginal()]
        [ColumnDisplayIndex(2)]
        [ConcurrencyCheck()]
        [ReadOnly(false)]
        public string VouchNum
        {
            get
            {
                return this._vouchNum;
            }
            set
            {
                // VouchNum has display index 2, between CreditorNum and JobNum, and shares their
                // StringLength(50) limit.
                if ((this._vouchNum != value))
                {
                    this.RaiseDataMemberChanging("VouchNum");
                    this.ValidateProperty("VouchNum", value);
                    this._vouchNum = value;
                    this.RaiseDataMemberChanged("VouchNum");
                }
            }
        }
        
        #region IIdentifiable members
        
        /// <summary>
        /// Returns the value of the identity.
        /// </summary>
        /// <returns>The value of the identity.</returns>
        public override object GetIdentity()
        {
            // The identity is the boxed RecId, so every entity that still has RecId 0 reports the
            // same identity value, 0.
            return this._recId;
        }
        #endregion
    }
}
