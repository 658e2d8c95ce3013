/*
 * Defines two client-side entities built on the domain services client's Entity base: an invoice
 * activity line (JobInvoiceAct) and a credit-note invoice header (JobInvoiceCreditNote). Nearly
 * every data property writes its private field through one setter pattern: skip if unchanged, tell
 * the base class a change is coming, validate, store, then announce the change. The two key
 * properties, ID on the activity line and InvoiceId on the credit note, skip the change-coming
 * step and raise a plain property change instead. JobInvoiceAct also holds two associations, to a
 * phase and to a sales tax code, through EntityRef holders created on first use, whose filter
 * methods match on PhaseNumber and TaxCodeId. GetIdentity returns each entity's key field.
 */
namespace WorkBook.Server.Services.JobBook
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'JobInvoiceAct' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobInvoiceAct : Entity
    {
        /// <summary>
        /// Scalar backing fields for the activity line. In the code shown, each is assigned only
        /// inside its property setter, so every write goes through the change and validation calls.
        /// </summary>
        private string _actGrpCd;
        private int? _activityID;
        private string _activityText;
        private int? _actPageBreak;
        private int? _actVatId;
        private decimal? _amtNetCurr;
        private decimal? _amtTotCurr;
        private decimal? _amtVatCurr;
        private decimal? _discount;
        private decimal? _discountCurr;
        private decimal? _extCostCurr;
        private decimal? _extraSaleCurr;
        /// <summary>
        /// Key field returned by GetIdentity. It holds 0 until a value is assigned, and the
        /// DatabaseGenerated Identity attribute on ID marks it as produced by the store.
        /// </summary>
        private int _id;
        private int _invoiceId;
        /// <summary>
        /// Holder for the phase association. It stays null until the JobFakturaPhase getter first
        /// runs, and the setter triggers that by reading the getter.
        /// </summary>
        private EntityRef<JobFakturaPhase> _jobFakturaPhase;
        private int? _lineNumber;
        private decimal? _matSaleCurr;
        private decimal? _numberOfHours;
        private int? _phaseNumber;
        private decimal? _profitFactor;
        private int? _resId;
        /// <summary>
        /// Holder for the sales tax code association, created on demand in the same way as the
        /// phase holder.
        /// </summary>
        private EntityRef<SalesTaxCode> _salesTaxCode;
        private int? _taxCodeId;
        private decimal? _tCostCurr;
        private decimal? _tSaleCurr;
        private bool _vat;
        private decimal? _vatRate;
        
        /// <summary>
        /// Leaves every field at its default: nullable fields null, ID and InvoiceId 0, VAT false,
        /// and both association holders null.
        /// </summary>
        public JobInvoiceAct()
        {
        }
        
        /// <summary>
        /// The 'ActGrpCd' value.
        /// </summary>
        [RoundtripOriginal()]
        [StringLength(8)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        public string ActGrpCd
        {
            get
            {
                return this._actGrpCd;
            }
            set
            {
                // Inequality on strings compares contents, so assigning equal text held in a
                // different string instance raises no notifications and runs no validation.
                if ((this._actGrpCd != value))
                {
                    // Called before validation and before the field changes, so the base Entity is
                    // told of the edit while the old value is still in place.
                    this.RaiseDataMemberChanging("ActGrpCd");
                    // Checks the incoming value against the property's attributes, including
                    // StringLength(8), which a nine-character code exceeds. It runs before the
                    // assignment, so the field still holds the old value at this point.
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    // Raised only after the field holds the new value, so listeners that read
                    // ActGrpCd see the update.
                    this.RaiseDataMemberChanged("ActGrpCd");
                }
            }
        }
        
        /// <summary>
        /// The 'ActivityID' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ActivityID
        {
            get
            {
                return this._activityID;
            }
            set
            {
                // The comparison is lifted over int?, so null and 0 are unequal. Setting 0 when
                // the field is null counts as a change, while setting null over null does nothing.
                if ((this._activityID != value))
                {
                    this.RaiseDataMemberChanging("ActivityID");
                    this.ValidateProperty("ActivityID", value);
                    this._activityID = value;
                    this.RaiseDataMemberChanged("ActivityID");
                }
            }
        }
        
        /// <summary>
        /// The 'ActivityText' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                if ((this._activityText != value))
                {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        /// <summary>
        /// The 'ActPageBreak' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ActPageBreak
        {
            get
            {
                return this._actPageBreak;
            }
            set
            {
                if ((this._actPageBreak != value))
                {
                    this.RaiseDataMemberChanging("ActPageBreak");
                    this.ValidateProperty("ActPageBreak", value);
                    this._actPageBreak = value;
                    this.RaiseDataMemberChanged("ActPageBreak");
                }
            }
        }
        
        /// <summary>
        /// The 'ActVatId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ActVatId
        {
            get
            {
                return this._actVatId;
            }
            set
            {
                if ((this._actVatId != value))
                {
                    this.RaiseDataMemberChanging("ActVatId");
                    // ActVatId is a plain nullable number; nothing in this class links it to VAT,
                    // VatRate or TaxCodeId.
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// The 'AmtNetCurr' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 10.00 over a stored 10.0
                // counts as no change, and the stored value keeps its single decimal place.
                if ((this._amtNetCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        /// <summary>
        /// The 'AmtTotCurr' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtTotCurr
        {
            get
            {
                return this._amtTotCurr;
            }
            set
            {
                // AmtTotCurr is stored as given. No code in this class computes it from AmtNetCurr
                // and AmtVatCurr, so those amounts stay consistent only if the caller updates them
                // together.
                if ((this._amtTotCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }
        
        /// <summary>
        /// The 'AmtVatCurr' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtVatCurr
        {
            get
            {
                return this._amtVatCurr;
            }
            set
            {
                if ((this._amtVatCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }
        
        /// <summary>
        /// The 'Discount' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                if ((this._discount != value))
                {
                    this.RaiseDataMemberChanging("Discount");
                    this.ValidateProperty("Discount", value);
                    this._discount = value;
                    this.RaiseDataMemberChanged("Discount");
                }
            }
        }
        
        /// <summary>
        /// The 'DiscountCurr' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? DiscountCurr
        {
            get
            {
                return this._discountCurr;
            }
            set
            {
                // Discount and DiscountCurr are separate fields with no link between their
                // setters, so changing one leaves the other as it was.
                if ((this._discountCurr != value))
                {
                    this.RaiseDataMemberChanging("DiscountCurr");
                    this.ValidateProperty("DiscountCurr", value);
                    this._discountCurr = value;
                    this.RaiseDataMemberChanged("DiscountCurr");
                }
            }
        }
        
        /// <summary>
        /// The 'ExtCostCurr' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ExtCostCurr
        {
            get
            {
                return this._extCostCurr;
            }
            set
            {
                if ((this._extCostCurr != value))
                {
                    this.RaiseDataMemberChanging("ExtCostCurr");
                    this.ValidateProperty("ExtCostCurr", value);
                    this._extCostCurr = value;
                    this.RaiseDataMemberChanged("ExtCostCurr");
                }
            }
        }
        
        /// <summary>
        /// The 'ExtraSaleCurr' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ExtraSaleCurr
        {
            get
            {
                return this._extraSaleCurr;
            }
            set
            {
                if ((this._extraSaleCurr != value))
                {
                    this.RaiseDataMemberChanging("ExtraSaleCurr");
                    this.ValidateProperty("ExtraSaleCurr", value);
                    this._extraSaleCurr = value;
                    this.RaiseDataMemberChanged("ExtraSaleCurr");
                }
            }
        }
        
        /// <summary>
        /// The 'ID' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // This key setter omits RaiseDataMemberChanging and RaiseDataMemberChanged and
                // signals with RaisePropertyChanged only, unlike the data member setters in this
                // class.
                if ((this._id != value))
                {
                    // The attributes validated here include Editable(false,
                    // AllowInitialValue=true), which marks ID as editable only for its initial
                    // value.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// The 'InvoiceId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
            set
            {
                // InvoiceId here is an ordinary data member, not the key. It takes the full
                // change-notification path and is not returned by GetIdentity. Being an int, it
                // can never be null, and an unset value reads 0.
                if ((this._invoiceId != value))
                {
                    this.RaiseDataMemberChanging("InvoiceId");
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// The 'JobFakturaPhase' value.
        /// </summary>
        [Association("JobFakturaPhase_JobInvoiceAct", "PhaseNumber", "PhaseNum", IsForeignKey=true)]
        public JobFakturaPhase JobFakturaPhase
        {
            get
            {
                // Creates the holder on first access, passing this entity, the property name and
                // FilterJobFakturaPhase, which decides which phase entities belong to this line.
                if ((this._jobFakturaPhase == null))
                {
                    this._jobFakturaPhase = new EntityRef<JobFakturaPhase>(this, "JobFakturaPhase", this.FilterJobFakturaPhase);
                }
                // Returns the holder's current entity, which is null when no phase is linked.
                return this._jobFakturaPhase.Entity;
            }
            set
            {
                // Reading through the getter fetches the current phase and also guarantees
                // _jobFakturaPhase exists before it is written below. Reading the field directly
                // could hit null on a fresh entity.
                JobFakturaPhase oldValue = this.JobFakturaPhase;
                if ((oldValue != value))
                {
                    // Validation runs before any link is touched, so the old phase is still
                    // attached at this point.
                    this.ValidateProperty("JobFakturaPhase", value);
                    if ((oldValue != null))
                    {
                        // The holder is cleared before this line leaves the old phase's
                        // JobInvoiceActs collection, so code reacting to that removal finds the
                        // line no longer pointing at the old phase.
                        this._jobFakturaPhase.Entity = null;
                        oldValue.JobInvoiceActs.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the phase's PhaseNum into PhaseNumber, which keeps the key that
                        // FilterJobFakturaPhase compares in step with the link. Assigning a phase
                        // with PhaseNum 3 sets PhaseNumber to 3 and raises that property's own
                        // notifications.
                        this.PhaseNumber = value.PhaseNum;
                    }
                    else
                    {
                        // Unlinking sets PhaseNumber to null, so the filter no longer matches the
                        // previous phase.
                        this.PhaseNumber = default(Nullable<int>);
                    }
                    // Set after PhaseNumber is updated, so the key and the held entity agree once
                    // the holder changes.
                    this._jobFakturaPhase.Entity = value;
                    if ((value != null))
                    {
                        // Adding this line to the new phase's collection keeps both sides of the
                        // one-to-many link consistent.
                        value.JobInvoiceActs.Add(this);
                    }
                    // Raises one notification for the association, after the key, the holder and
                    // both collections have been updated.
                    this.RaisePropertyChanged("JobFakturaPhase");
                }
            }
        }
        
        /// <summary>
        /// The 'LineNumber' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? LineNumber
        {
            get
            {
                return this._lineNumber;
            }
            set
            {
                if ((this._lineNumber != value))
                {
                    this.RaiseDataMemberChanging("LineNumber");
                    this.ValidateProperty("LineNumber", value);
                    this._lineNumber = value;
                    this.RaiseDataMemberChanged("LineNumber");
                }
            }
        }
        
        /// <summary>
        /// The 'MatSaleCurr' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MatSaleCurr
        {
            get
            {
                return this._matSaleCurr;
            }
            set
            {
                if ((this._matSaleCurr != value))
                {
                    this.RaiseDataMemberChanging("MatSaleCurr");
                    this.ValidateProperty("MatSaleCurr", value);
                    this._matSaleCurr = value;
                    this.RaiseDataMemberChanged("MatSaleCurr");
                }
            }
        }
        
        /// <summary>
        /// The 'NumberOfHours' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? NumberOfHours
        {
            get
            {
                return this._numberOfHours;
            }
            set
            {
                if ((this._numberOfHours != value))
                {
                    this.RaiseDataMemberChanging("NumberOfHours");
                    this.ValidateProperty("NumberOfHours", value);
                    this._numberOfHours = value;
                    this.RaiseDataMemberChanged("NumberOfHours");
                }
            }
        }
        
        /// <summary>
        /// The 'PhaseNumber' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PhaseNumber
        {
            get
            {
                return this._phaseNumber;
            }
            set
            {
                // Writing PhaseNumber directly changes only this field. It does not reassign the
                // JobFakturaPhase holder or touch any phase's collection.
                if ((this._phaseNumber != value))
                {
                    this.RaiseDataMemberChanging("PhaseNumber");
                    this.ValidateProperty("PhaseNumber", value);
                    this._phaseNumber = value;
                    this.RaiseDataMemberChanged("PhaseNumber");
                }
            }
        }
        
        /// <summary>
        /// The 'ProfitFactor' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ProfitFactor
        {
            get
            {
                return this._profitFactor;
            }
            set
            {
                if ((this._profitFactor != value))
                {
                    this.RaiseDataMemberChanging("ProfitFactor");
                    this.ValidateProperty("ProfitFactor", value);
                    this._profitFactor = value;
                    this.RaiseDataMemberChanged("ProfitFactor");
                }
            }
        }
        
        /// <summary>
        /// The 'ResId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// The 'SalesTaxCode' value.
        /// </summary>
        [Association("JobInvoiceAct_SalesTaxCode", "TaxCodeId", "TaxCodeId")]
        public SalesTaxCode SalesTaxCode
        {
            get
            {
                if ((this._salesTaxCode == null))
                {
                    this._salesTaxCode = new EntityRef<SalesTaxCode>(this, "SalesTaxCode", this.FilterSalesTaxCode);
                }
                return this._salesTaxCode.Entity;
            }
            set
            {
                // As in the phase setter, reading the getter first ensures _salesTaxCode exists
                // before it is assigned.
                SalesTaxCode oldValue = this.SalesTaxCode;
                if ((oldValue != value))
                {
                    this.ValidateProperty("SalesTaxCode", value);
                    if ((oldValue != null))
                    {
                        // This side's holder is cleared first. Then the old tax code's
                        // back-reference, a single JobInvoiceAct property rather than a
                        // collection, is set to null.
                        this._salesTaxCode.Entity = null;
                        oldValue.JobInvoiceAct = null;
                    }
                    // TaxCodeId is not written here, so it keeps its current value whichever tax
                    // code is assigned. The Association attribute on this property is not marked
                    // as a foreign key.
                    this._salesTaxCode.Entity = value;
                    if ((value != null))
                    {
                        // Points the new tax code's JobInvoiceAct back at this line, making the
                        // link single-valued on that side.
                        value.JobInvoiceAct = this;
                    }
                    this.RaisePropertyChanged("SalesTaxCode");
                }
            }
        }
        
        /// <summary>
        /// The 'TaxCodeId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                // As with PhaseNumber, changing TaxCodeId directly does not reassign the
                // SalesTaxCode holder.
                if ((this._taxCodeId != value))
                {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }
        
        /// <summary>
        /// The 'TCostCurr' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? TCostCurr
        {
            get
            {
                return this._tCostCurr;
            }
            set
            {
                if ((this._tCostCurr != value))
                {
                    this.RaiseDataMemberChanging("TCostCurr");
                    this.ValidateProperty("TCostCurr", value);
                    this._tCostCurr = value;
                    this.RaiseDataMemberChanged("TCostCurr");
                }
            }
        }
        
        /// <summary>
        /// The 'TSaleCurr' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? TSaleCurr
        {
            get
            {
                return this._tSaleCurr;
            }
            set
            {
                if ((this._tSaleCurr != value))
                {
                    this.RaiseDataMemberChanging("TSaleCurr");
                    this.ValidateProperty("TSaleCurr", value);
                    this._tSaleCurr = value;
                    this.RaiseDataMemberChanged("TSaleCurr");
                }
            }
        }
        
        /// <summary>
        /// The 'VAT' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VAT
        {
            get
            {
                return this._vat;
            }
            set
            {
                // A bool compares by value, so assigning the same flag does nothing. VAT is
                // independent of VatRate and ActVatId in this class.
                if ((this._vat != value))
                {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }
        
        /// <summary>
        /// The 'VatRate' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? VatRate
        {
            get
            {
                return this._vatRate;
            }
            set
            {
                if ((this._vatRate != value))
                {
                    this.RaiseDataMemberChanging("VatRate");
                    this.ValidateProperty("VatRate", value);
                    this._vatRate = value;
                    this.RaiseDataMemberChanged("VatRate");
                }
            }
        }
        
        /// <summary>
        /// The addition filter for the 'JobFakturaPhase' association.
        /// </summary>
        private bool FilterJobFakturaPhase(JobFakturaPhase entity)
        {
            // Matches a phase when its PhaseNum equals this line's PhaseNumber. With PhaseNumber
            // 3, a phase whose PhaseNum is 3 passes and one with 4 does not. The comparison is
            // lifted over nullable, so a null PhaseNumber never equals a non-null PhaseNum.
            return (entity.PhaseNum == this.PhaseNumber);
        }
        
        /// <summary>
        /// The addition filter for the 'SalesTaxCode' association.
        /// </summary>
        private bool FilterSalesTaxCode(SalesTaxCode entity)
        {
            // Applies the same rule to tax codes, keyed on TaxCodeId. Because the SalesTaxCode
            // setter leaves TaxCodeId alone, what this filter matches follows whatever TaxCodeId
            // was last set to.
            return (entity.TaxCodeId == this.TaxCodeId);
        }
        
        /// <summary>
        /// Gets the unique identity of this entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object. Lines whose ID is still unset all report the
            // same identity, 0.
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'JobInvoiceCreditNote' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobInvoiceCreditNote : Entity
    {
        /// <summary>
        /// Backing fields for the credit-note header. As with the activity line, each is written
        /// only through its setter.
        /// </summary>
        private decimal? _amtNetCurr;
        private int? _currencyID;
        /// <summary>
        /// DateTime is a value type, so an unset date holds DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _invoiceDate;
        private int _invoiceId;
        private string _invoiceNumber;
        private short _invoiceTypeId;
        private string _isoCode;
        private int _jobID;
        private string _title;
        
        /// <summary>
        /// Starts with InvoiceId, JobID and InvoiceTypeId at 0, the date at DateTime.MinValue, and
        /// the remaining fields null.
        /// </summary>
        public JobInvoiceCreditNote()
        {
        }
        
        /// <summary>
        /// The 'AmtNetCurr' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                if ((this._amtNetCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        /// <summary>
        /// The 'CurrencyID' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// The 'InvoiceDate' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime InvoiceDate
        {
            get
            {
                return this._invoiceDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant with a different Kind counts as no change.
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
        /// The 'InvoiceId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
            set
            {
                // InvoiceId is this entity's key. Like ID on the activity line, its setter skips
                // the data member change calls and raises RaisePropertyChanged only.
                if ((this._invoiceId != value))
                {
                    // The attributes validated here include Editable(false,
                    // AllowInitialValue=true), which marks the key as settable only for its
                    // initial value.
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// The 'InvoiceNumber' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(255)]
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
                    // StringLength(255) is checked here, so a 256-character number exceeds it.
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }
        
        /// <summary>
        /// The 'InvoiceTypeId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short InvoiceTypeId
        {
            get
            {
                return this._invoiceTypeId;
            }
            set
            {
                // A short is compared by value. Its range is -32768 to 32767, so a caller holding
                // an int has to convert before assigning.
                if ((this._invoiceTypeId != value))
                {
                    this.RaiseDataMemberChanging("InvoiceTypeId");
                    this.ValidateProperty("InvoiceTypeId", value);
                    this._invoiceTypeId = value;
                    this.RaiseDataMemberChanged("InvoiceTypeId");
                }
            }
        }
        
        /// <summary>
        /// The 'IsoCode' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(10)]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    // StringLength(10) applies here: a ten-character code fits, while eleven
                    // characters exceed it.
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// The 'JobID' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID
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
        /// The 'Title' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    // StringLength(100) is checked before the title changes. ToString reads this
                    // value.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Gets the unique identity of this entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object. Notes whose InvoiceId is still unset all report
            // 0.
            return this._invoiceId;
        }
        
        /// <summary>
        /// The display name is the title.
        /// </summary>
        public override string ToString()
        {
            // A null Title yields an empty string, so this method never returns null to display
            // code.
            return this.Title ?? string.Empty;
        }
    }
}
