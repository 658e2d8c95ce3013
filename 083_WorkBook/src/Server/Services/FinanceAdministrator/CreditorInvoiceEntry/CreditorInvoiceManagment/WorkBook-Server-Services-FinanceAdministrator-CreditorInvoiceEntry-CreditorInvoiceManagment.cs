/*
 * Defines five client-side RIA Services entity types that carry rows between a domain service and
 * the client under one data contract namespace, each keyed by a single int that GetIdentity
 * returns. Every non-key setter follows the same sequence: skip when the value is unchanged, call
 * RaiseDataMemberChanging, run ValidateProperty on the incoming value, store it, then call
 * RaiseDataMemberChanged. Key setters instead validate, store and call RaisePropertyChanged. The
 * attributes on each property decide what is checked on set (Required, StringLength,
 * CustomValidation), which original values travel back with updates (RoundtripOriginal) and which
 * take part in concurrency checks (ConcurrencyCheck).
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    /// <summary>
    /// 
    ///             Entity for VendInvApprove
    ///             </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class VendInvApproveList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Backs ResouceName and holds null on a newly constructed instance. The Required attribute
        /// only takes effect when validation runs, not at construction, so nothing stops an
        /// instance from existing with this field unset.
        /// </summary>
        private string _resouceName;
        
        /// <summary>
        /// Backs the key ResourceId and is also what GetIdentity returns. It starts at 0, so two
        /// instances whose key was never assigned both report identity 0.
        /// </summary>
        private int _resourceId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VendInvApproveList"/> class.
        /// </summary>
        public VendInvApproveList()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ResouceName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResouceName
        {
            get
            {
                return this._resouceName;
            }
            set
            {
                // For strings, != compares text ordinally rather than by reference. Assigning an
                // equal string, even a different string instance, raises no events and skips
                // validation. Changing only the letter case, for example "Ab" to "AB", counts as a
                // change and runs the full sequence.
                if ((this._resouceName != value))
                {
                    // Called while the old value is still in the field, so the base Entity is told
                    // a change is starting before anything is overwritten. It is kept ahead of
                    // both validation and the assignment.
                    this.RaiseDataMemberChanging("ResouceName");
                    // Validates the incoming value, not the stored one, against Required and
                    // StringLength(250). A 251-character name fails the length rule. Null, empty
                    // or whitespace-only text fails Required, because RequiredAttribute does not
                    // allow empty strings by default.
                    this.ValidateProperty("ResouceName", value);
                    this._resouceName = value;
                    this.RaiseDataMemberChanged("ResouceName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // Unlike ResouceName, this key setter skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged: it validates, stores and raises only PropertyChanged.
                // Editable(false, AllowInitialValue=true) marks ResourceId as accepting an initial
                // value but not later edits, so the first assignment is the one the attribute
                // permits.
                if ((this._resourceId != value))
                {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns _resourceId boxed as an object, so identity follows the key field directly.
            // Two instances with ResourceId 7 both return a boxed 7; these compare equal with
            // Equals but are different object references.
            return this._resourceId;
        }
        
        /// <summary>
        /// Returns a String that represents the current VendInvApproveList object.
        /// </summary>
        /// <returns>A String that represents the current VendInvApproveList object.</returns>
        public override string ToString()
        {
            // On a string, ToString returns that same string. While ResouceName is still null, as
            // on a fresh instance, this call throws NullReferenceException instead of returning
            // text.
            return this.ResouceName.ToString();
        }
    }
    
    /// <summary>
    /// 
    ///             Grid entity for Account
    ///             </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class VendInvDtlAccountList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Backs the key AccId, which GetIdentity returns. The other five fields of this type are
        /// plain data carried alongside that key.
        /// </summary>
        private int _accId;
        
        private string _accNo;
        
        private string _accText;
        
        /// <summary>
        /// This and the two bool fields below default to false, so a new instance starts with
        /// AllowVendInv, Automatic and IsBlocked all false. As plain bool they cannot hold an
        /// unknown state the way the Nullable fields in VendInvDtlSalesTax can.
        /// </summary>
        private bool _allowVendInv;
        
        private bool _automatic;

        private bool _isBlocked;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VendInvDtlAccountList"/> class.
        /// </summary>
        public VendInvDtlAccountList()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // AccId is marked ConcurrencyCheck as well as Key, so its original value is among
                // those used for concurrency checks, as with ResourceId. Assigning the value it
                // already holds returns here without validating or notifying.
                if ((this._accId != value))
                {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                // AccNo is Required but has no StringLength. Validation here rejects null, empty
                // and whitespace-only text, but places no limit on length.
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccText' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccText
        {
            get
            {
                return this._accText;
            }
            set
            {
                // AccText is what ToString returns, so leaving it null makes ToString throw. Like
                // AccNo, it is Required and has no length limit.
                if ((this._accText != value))
                {
                    this.RaiseDataMemberChanging("AccText");
                    this.ValidateProperty("AccText", value);
                    this._accText = value;
                    this.RaiseDataMemberChanged("AccText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowVendInv' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowVendInv
        {
            get
            {
                return this._allowVendInv;
            }
            set
            {
                // For bool, != is a plain value test. Assigning false to a field that is already
                // false does nothing, while switching from true to false runs the changing,
                // validate and changed sequence once.
                if ((this._allowVendInv != value))
                {
                    this.RaiseDataMemberChanging("AllowVendInv");
                    this.ValidateProperty("AllowVendInv", value);
                    this._allowVendInv = value;
                    this.RaiseDataMemberChanged("AllowVendInv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Automatic' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Automatic
        {
            get
            {
                return this._automatic;
            }
            set
            {
                if ((this._automatic != value))
                {
                    this.RaiseDataMemberChanging("Automatic");
                    this.ValidateProperty("Automatic", value);
                    this._automatic = value;
                    this.RaiseDataMemberChanged("Automatic");
                }
            }
        }

        /// <summary>
        /// IsBlocked has no summary, but it carries the same RoundtripOriginal and ConcurrencyCheck
        /// attributes as the other flags. Its original value is therefore sent back with updates
        /// and used for concurrency checks.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Identity comes only from _accId. Two instances with AccId 12 share identity 12 even
            // if their AccNo or AccText differ.
            return this._accId;
        }
        
        /// <summary>
        /// Returns a String that represents the current VendInvDtlAccountList object.
        /// </summary>
        /// <returns>A String that represents the current VendInvDtlAccountList object.</returns>
        public override string ToString()
        {
            // Returns AccText and throws NullReferenceException when AccText is null, for example
            // on a new instance before AccText is set.
            return this.AccText.ToString();
        }
    }
    
    /// <summary>
    /// 
    ///             Grid entity of Tax
    ///             </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class VendInvDtlSalesTax : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Every field here is Nullable except _recId, _tmpdeductableamount and the three string
        /// fields, so a missing value stays null instead of defaulting to 0. Like the other types,
        /// this one is serialized under its DataContract namespace, and each DataMember uses its
        /// property name as given. Changing that namespace or renaming a property changes the
        /// serialized names the other side must match.
        /// </summary>
        private global::System.Nullable<int> _compId;
        
        private global::System.Nullable<decimal> _deductable;
        
        private global::System.Nullable<int> _juristdictionId;
        
        private global::System.Nullable<int> _levelNumber;
        
        private int _recId;
        
        private global::System.Nullable<int> _saleTaxCountryID;
        
        private global::System.Nullable<int> _taxAccId;
        
        /// <summary>
        /// _taxamount and _taxAmount are separate fields behind two properties whose names differ
        /// only in letter case. Each is serialized, validated and change-notified under its own
        /// exact name, so writing one never updates the other.
        /// </summary>
        private global::System.Nullable<decimal> _taxamount;
        
        private global::System.Nullable<decimal> _taxAmount;
        
        private global::System.Nullable<bool> _taxAmountEdited;
        
        private string _taxCode;
        
        private global::System.Nullable<int> _taxcodeId;
        
        private global::System.Nullable<global::System.DateTime> _taxDate;
        
        private string _taxName;
        
        private global::System.Nullable<decimal> _taxRate;
        
        private global::System.Nullable<decimal> _tmpamt;
        
        /// <summary>
        /// A plain decimal, so a new instance reports 0 here rather than null, unlike _tmpamt and
        /// _deductable.
        /// </summary>
        private decimal _tmpdeductableamount;
        
        private global::System.Nullable<int> _vouchdtlId;
        
        private string _vouchNo;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VendInvDtlSalesTax"/> class.
        /// </summary>
        public VendInvDtlSalesTax()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Nullable != is lifted. Null compared with null is equal and skips the body. Null
                // compared with 0 is unequal, so both clearing CompId from 5 to null and setting
                // it from null to 0 run the full sequence.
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
        /// Gets or sets the 'Deductable' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(ValidateDeductable), "IsDeductableValid")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Deductable
        {
            get
            {
                return this._deductable;
            }
            set
            {
                // Besides the other attributes, ValidateProperty runs the CustomValidation method
                // IsDeductableValid on ValidateDeductable against the incoming value, before
                // _deductable is replaced.
                if ((this._deductable != value))
                {
                    this.RaiseDataMemberChanging("Deductable");
                    this.ValidateProperty("Deductable", value);
                    this._deductable = value;
                    this.RaiseDataMemberChanged("Deductable");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JuristdictionId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> JuristdictionId
        {
            get
            {
                return this._juristdictionId;
            }
            set
            {
                // The string passed to each call must match the property name exactly, spelling
                // included. Validation and change notification find the member by that name, and
                // DataMember serializes the property under it too.
                if ((this._juristdictionId != value))
                {
                    this.RaiseDataMemberChanging("JuristdictionId");
                    this.ValidateProperty("JuristdictionId", value);
                    this._juristdictionId = value;
                    this.RaiseDataMemberChanged("JuristdictionId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LevelNumber' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> LevelNumber
        {
            get
            {
                return this._levelNumber;
            }
            set
            {
                // LevelNumber has only the roundtrip and concurrency markers, so any int or null
                // passes validation here.
                if ((this._levelNumber != value))
                {
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // RecId is also marked DatabaseGenerated with the Identity option, meaning the
                // store assigns the value on insert. Until it is set, RecId and GetIdentity report
                // 0.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SaleTaxCountryID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SaleTaxCountryID
        {
            get
            {
                return this._saleTaxCountryID;
            }
            set
            {
                if ((this._saleTaxCountryID != value))
                {
                    this.RaiseDataMemberChanging("SaleTaxCountryID");
                    this.ValidateProperty("SaleTaxCountryID", value);
                    this._saleTaxCountryID = value;
                    this.RaiseDataMemberChanged("SaleTaxCountryID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxAccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TaxAccId
        {
            get
            {
                return this._taxAccId;
            }
            set
            {
                if ((this._taxAccId != value))
                {
                    this.RaiseDataMemberChanging("TaxAccId");
                    this.ValidateProperty("TaxAccId", value);
                    this._taxAccId = value;
                    this.RaiseDataMemberChanged("TaxAccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'taxamount' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(ValidateTaxAmount), "IsTaxAmountValid")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> taxamount
        {
            get
            {
                return this._taxamount;
            }
            set
            {
                // Only this lower-case taxamount runs IsTaxAmountValid on ValidateTaxAmount. It
                // also lacks ConcurrencyCheck, so its original value is roundtripped but not used
                // for concurrency checks.
                if ((this._taxamount != value))
                {
                    this.RaiseDataMemberChanging("taxamount");
                    this.ValidateProperty("taxamount", value);
                    this._taxamount = value;
                    this.RaiseDataMemberChanged("taxamount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxAmount' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TaxAmount
        {
            get
            {
                return this._taxAmount;
            }
            set
            {
                // TaxAmount is concurrency-checked and has no custom validator. Decimal equality
                // ignores scale, so replacing 10.0m with 10.00m counts as equal and raises
                // nothing, even though the stored scale stays 10.0.
                if ((this._taxAmount != value))
                {
                    this.RaiseDataMemberChanging("TaxAmount");
                    this.ValidateProperty("TaxAmount", value);
                    this._taxAmount = value;
                    this.RaiseDataMemberChanged("TaxAmount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxAmountEdited' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> TaxAmountEdited
        {
            get
            {
                return this._taxAmountEdited;
            }
            set
            {
                // Nullable<bool> has three states: null, false and true. Going from null to false
                // counts as a change and runs the sequence, although neither value is true.
                if ((this._taxAmountEdited != value))
                {
                    this.RaiseDataMemberChanging("TaxAmountEdited");
                    this.ValidateProperty("TaxAmountEdited", value);
                    this._taxAmountEdited = value;
                    this.RaiseDataMemberChanged("TaxAmountEdited");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxCode' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxCode
        {
            get
            {
                return this._taxCode;
            }
            set
            {
                // StringLength(50) caps TaxCode at 50 characters, so a 50-character code validates
                // and a 51-character code does not. With no Required attribute, null and empty
                // strings both pass.
                if ((this._taxCode != value))
                {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxcodeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TaxcodeId
        {
            get
            {
                return this._taxcodeId;
            }
            set
            {
                if ((this._taxcodeId != value))
                {
                    this.RaiseDataMemberChanging("TaxcodeId");
                    this.ValidateProperty("TaxcodeId", value);
                    this._taxcodeId = value;
                    this.RaiseDataMemberChanged("TaxcodeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> TaxDate
        {
            get
            {
                return this._taxDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A new value with the same
                // ticks but a different Kind therefore counts as unchanged: it raises nothing and
                // the stored Kind is kept.
                if ((this._taxDate != value))
                {
                    this.RaiseDataMemberChanging("TaxDate");
                    this.ValidateProperty("TaxDate", value);
                    this._taxDate = value;
                    this.RaiseDataMemberChanged("TaxDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxName
        {
            get
            {
                return this._taxName;
            }
            set
            {
                if ((this._taxName != value))
                {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaxRate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(ValidateTaxRate), "IsTaxRateValid")]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TaxRate
        {
            get
            {
                return this._taxRate;
            }
            set
            {
                // Validation calls IsTaxRateValid on ValidateTaxRate through the CustomValidation
                // attribute, before _taxRate is replaced.
                if ((this._taxRate != value))
                {
                    this.RaiseDataMemberChanging("TaxRate");
                    this.ValidateProperty("TaxRate", value);
                    this._taxRate = value;
                    this.RaiseDataMemberChanged("TaxRate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tmpamt' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> tmpamt
        {
            get
            {
                return this._tmpamt;
            }
            set
            {
                // tmpamt, like tmpdeductableamount, is roundtripped but has no ConcurrencyCheck.
                // Its original value travels back with an update but is not part of concurrency
                // checks.
                if ((this._tmpamt != value))
                {
                    this.RaiseDataMemberChanging("tmpamt");
                    this.ValidateProperty("tmpamt", value);
                    this._tmpamt = value;
                    this.RaiseDataMemberChanged("tmpamt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tmpdeductableamount' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal tmpdeductableamount
        {
            get
            {
                return this._tmpdeductableamount;
            }
            set
            {
                // As a non-nullable decimal, this field can never be cleared. Assigning 0 to a new
                // instance equals the default and raises nothing.
                if ((this._tmpdeductableamount != value))
                {
                    this.RaiseDataMemberChanging("tmpdeductableamount");
                    this.ValidateProperty("tmpdeductableamount", value);
                    this._tmpdeductableamount = value;
                    this.RaiseDataMemberChanged("tmpdeductableamount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchdtlId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> VouchdtlId
        {
            get
            {
                return this._vouchdtlId;
            }
            set
            {
                if ((this._vouchdtlId != value))
                {
                    this.RaiseDataMemberChanging("VouchdtlId");
                    this.ValidateProperty("VouchdtlId", value);
                    this._vouchdtlId = value;
                    this.RaiseDataMemberChanged("VouchdtlId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                // VouchNo shares the 50-character StringLength limit with TaxCode and TaxName, and
                // like them it is not Required, so null passes.
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Identity comes from _recId. Because RecId is generated by the store, every new row
            // reports 0 here until a RecId is assigned.
            return this._recId;
        }
    }
    
    /// <summary>
    /// 
    ///             Approve Voucher Error Message Entity
    ///             </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class VoucherApprovalErrorMessage : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Holds the IEnumerable&lt;int&gt; reference that was assigned, not a copy. Later changes
        /// made through the underlying collection show up through FailedId without raising any
        /// event.
        /// </summary>
        private global::System.Collections.Generic.IEnumerable<int> _failedId;
        
        private int _id;
        
        private string _message;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VoucherApprovalErrorMessage"/> class.
        /// </summary>
        public VoucherApprovalErrorMessage()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'FailedId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.Generic.IEnumerable<int> FailedId
        {
            get
            {
                return this._failedId;
            }
            set
            {
                // For IEnumerable<int>, != compares references. Assigning a new list {3, 5} in
                // place of another list {3, 5} counts as a change. Adding 7 to the stored list in
                // place never runs this setter at all.
                if ((this._failedId != value))
                {
                    this.RaiseDataMemberChanging("FailedId");
                    this.ValidateProperty("FailedId", value);
                    this._failedId = value;
                    this.RaiseDataMemberChanged("FailedId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id has RoundtripOriginal but, unlike the keys of the other types, no
                // ConcurrencyCheck. FailedId and Message carry only DataMember, so none of these
                // three members is used for concurrency checks.
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Message' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this._message;
            }
            set
            {
                // Message has no validation attributes, so any string, including null, passes
                // ValidateProperty and is stored.
                if ((this._message != value))
                {
                    this.RaiseDataMemberChanging("Message");
                    this.ValidateProperty("Message", value);
                    this._message = value;
                    this.RaiseDataMemberChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Identity comes from _id alone. Two messages with the same Id share identity even
            // when their Message text or FailedId differ.
            return this._id;
        }
    }
    
    /// <summary>
    /// 
    ///             Entity for wbStdDescriptions
    ///             </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class wbStdDescription : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// _empId and _sortIndex are nullable while _txtTypeID is a plain int, so a new instance
        /// has TxtTypeID 0 but EmpId and SortIndex null.
        /// </summary>
        private global::System.Nullable<int> _empId;
        
        private int _id;
        
        private global::System.Nullable<int> _sortIndex;
        
        private string _txtDescription;
        
        private string _txtHeadline;
        
        private int _txtTypeID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="wbStdDescription"/> class.
        /// </summary>
        public wbStdDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // ID is the key and, like RecId, is marked DatabaseGenerated with the Identity
                // option, so the store assigns it on insert. Assigning the same ID again does
                // nothing. A different ID is validated and raises only PropertyChanged.
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TxtDescription' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TxtDescription
        {
            get
            {
                return this._txtDescription;
            }
            set
            {
                // TxtDescription has no StringLength, unlike TxtHeadline with its limit of 250, so
                // validation places no length limit on it. Null passes as well.
                if ((this._txtDescription != value))
                {
                    this.RaiseDataMemberChanging("TxtDescription");
                    this.ValidateProperty("TxtDescription", value);
                    this._txtDescription = value;
                    this.RaiseDataMemberChanged("TxtDescription");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TxtHeadline' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TxtHeadline
        {
            get
            {
                return this._txtHeadline;
            }
            set
            {
                // A 250-character headline passes StringLength(250) and a 251-character one fails.
                // Null passes because nothing marks TxtHeadline Required.
                if ((this._txtHeadline != value))
                {
                    this.RaiseDataMemberChanging("TxtHeadline");
                    this.ValidateProperty("TxtHeadline", value);
                    this._txtHeadline = value;
                    this.RaiseDataMemberChanged("TxtHeadline");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TxtTypeID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TxtTypeID
        {
            get
            {
                return this._txtTypeID;
            }
            set
            {
                // TxtTypeID is concurrency-checked but is not the key. Changing it goes through
                // the full RaiseDataMemberChanging and RaiseDataMemberChanged pair, unlike ID.
                if ((this._txtTypeID != value))
                {
                    this.RaiseDataMemberChanging("TxtTypeID");
                    this.ValidateProperty("TxtTypeID", value);
                    this._txtTypeID = value;
                    this.RaiseDataMemberChanged("TxtTypeID");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Identity comes from _id, the field behind ID, not from TxtTypeID or SortIndex. Two
            // descriptions with the same ID share an identity value even if their text differs.
            return this._id;
        }
    }
}
