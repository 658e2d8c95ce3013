/*
 * Client-side WCF RIA Services entities for payment terms, their per-language invoice texts, a
 * record keyed by a name string, and two customer shapes. Almost every property setter skips
 * unchanged values, then raises DataMemberChanging, validates against the property's data
 * annotations, stores the field and raises DataMemberChanged, so the base Entity can track the
 * edit. Key properties marked Editable(false, AllowInitialValue=true) skip the Changing/Changed
 * pair and raise only PropertyChanged. GetIdentity returns the key field or fields, which the
 * client uses to match loaded instances. PayTermLang links to a Lang entity through an EntityRef
 * matched on LCID and keeps that Lang's PayTermLangs collection in step.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm {
    /// <summary>
    /// Payment term entity holding day and month counts, a discount percentage and term id, several
    /// descriptions, an invoice text and a code; its identity is PayTermId alone. Every data member
    /// carries ConcurrencyCheck and RoundtripOriginal, so its original value travels back with the
    /// entity on submit.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm")]
    public sealed class PayTerm : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields are written only through the matching property setters; GetIdentity reads
        /// _payTermId directly.
        /// </summary>
        private bool _currentMonth;
        
        private int _days;
        
        private string _descr;
        
        private string _descrDK;
        
        private string _descrNO;
        
        private string _descrSE;
        
        private string _descrUK;
        
        /// <summary>
        /// Nullable, so null is a legal state distinct from 0; the setter's inequality test treats
        /// null and null as equal and raises nothing.
        /// </summary>
        private global::System.Nullable<decimal> _discPct;
        
        private global::System.Nullable<int> _discTermId;
        
        private string _invoiceText;
        
        private int _months;
        
        private string _payTermCd;
        
        private int _payTermId;
        
        private string _udFprocedure;

        public PayTerm()
        {
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CurrentMonth
        {
            get
            {
                return this._currentMonth;
            }
            set
            {
                // The equality guard means assigning the current value raises no events and runs
                // no validation, so the entity is not marked as changed.
                if ((this._currentMonth != value))
                {
                    // Order matters: Changing is raised before the field moves so the base class
                    // sees the old value, validation runs next, and Changed is raised only after
                    // the new value is stored.
                    this.RaiseDataMemberChanging("CurrentMonth");
                    this.ValidateProperty("CurrentMonth", value);
                    this._currentMonth = value;
                    this.RaiseDataMemberChanged("CurrentMonth");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Days
        {
            get
            {
                return this._days;
            }
            set
            {
                // No Range attribute is applied, so validation accepts any int here, including
                // negatives; for example 30 to 45 raises both events once, 30 to 30 raises none.
                if ((this._days != value))
                {
                    this.RaiseDataMemberChanging("Days");
                    this.ValidateProperty("Days", value);
                    this._days = value;
                    this.RaiseDataMemberChanged("Days");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(255): with RequiredAttribute defaults, null or an empty
        /// string fails validation, as does any string longer than 255 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                // String inequality here is by value, so assigning an equal but distinct string
                // instance does not count as a change.
                if ((this._descr != value))
                {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }

        /// <summary>
        /// Unlike Descr there is no Required attribute, so null is valid; only the 255-character
        /// limit applies. The same holds for DescrNO, DescrSE and DescrUK.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescrDK
        {
            get
            {
                return this._descrDK;
            }
            set
            {
                if ((this._descrDK != value))
                {
                    this.RaiseDataMemberChanging("DescrDK");
                    this.ValidateProperty("DescrDK", value);
                    this._descrDK = value;
                    this.RaiseDataMemberChanged("DescrDK");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescrNO
        {
            get
            {
                return this._descrNO;
            }
            set
            {
                if ((this._descrNO != value))
                {
                    this.RaiseDataMemberChanging("DescrNO");
                    this.ValidateProperty("DescrNO", value);
                    this._descrNO = value;
                    this.RaiseDataMemberChanged("DescrNO");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescrSE
        {
            get
            {
                return this._descrSE;
            }
            set
            {
                if ((this._descrSE != value))
                {
                    this.RaiseDataMemberChanging("DescrSE");
                    this.ValidateProperty("DescrSE", value);
                    this._descrSE = value;
                    this.RaiseDataMemberChanged("DescrSE");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DescrUK
        {
            get
            {
                return this._descrUK;
            }
            set
            {
                if ((this._descrUK != value))
                {
                    this.RaiseDataMemberChanging("DescrUK");
                    this.ValidateProperty("DescrUK", value);
                    this._descrUK = value;
                    this.RaiseDataMemberChanged("DescrUK");
                }
            }
        }

        /// <summary>
        /// No Range attribute applies, so any decimal value or null passes property validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> DiscPct
        {
            get
            {
                return this._discPct;
            }
            set
            {
                if ((this._discPct != value))
                {
                    this.RaiseDataMemberChanging("DiscPct");
                    this.ValidateProperty("DiscPct", value);
                    this._discPct = value;
                    this.RaiseDataMemberChanged("DiscPct");
                }
            }
        }

        /// <summary>
        /// Nullable term id; null passes validation because no Required attribute is applied.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DiscTermId
        {
            get
            {
                return this._discTermId;
            }
            set
            {
                if ((this._discTermId != value))
                {
                    this.RaiseDataMemberChanging("DiscTermId");
                    this.ValidateProperty("DiscTermId", value);
                    this._discTermId = value;
                    this.RaiseDataMemberChanged("DiscTermId");
                }
            }
        }

        /// <summary>
        /// Optional text limited to 1000 characters, the same limit as PayTermLang.InvoiceText.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceText
        {
            get
            {
                return this._invoiceText;
            }
            set
            {
                if ((this._invoiceText != value))
                {
                    this.RaiseDataMemberChanging("InvoiceText");
                    this.ValidateProperty("InvoiceText", value);
                    this._invoiceText = value;
                    this.RaiseDataMemberChanged("InvoiceText");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Months
        {
            get
            {
                return this._months;
            }
            set
            {
                if ((this._months != value))
                {
                    this.RaiseDataMemberChanging("Months");
                    this.ValidateProperty("Months", value);
                    this._months = value;
                    this.RaiseDataMemberChanged("Months");
                }
            }
        }

        /// <summary>
        /// Required code of at most 20 characters; null, empty or a 21-character value fails
        /// validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayTermCd
        {
            get
            {
                return this._payTermCd;
            }
            set
            {
                if ((this._payTermCd != value))
                {
                    this.RaiseDataMemberChanging("PayTermCd");
                    this.ValidateProperty("PayTermCd", value);
                    this._payTermCd = value;
                    this.RaiseDataMemberChanged("PayTermCd");
                }
            }
        }

        /// <summary>
        /// Key generated by the database as an identity, and Editable(false,
        /// AllowInitialValue=true) lets it be set only while the entity is new, not edited
        /// afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PayTermId
        {
            get
            {
                return this._payTermId;
            }
            set
            {
                // The key setter omits RaiseDataMemberChanging/Changed and raises only
                // PropertyChanged, so the edit is not recorded as a data-member change.
                if ((this._payTermId != value))
                {
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaisePropertyChanged("PayTermId");
                }
            }
        }

        /// <summary>
        /// Optional string limited to 200 characters; the name is kept as the server declares it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UDFprocedure
        {
            get
            {
                return this._udFprocedure;
            }
            set
            {
                if ((this._udFprocedure != value))
                {
                    this.RaiseDataMemberChanging("UDFprocedure");
                    this.ValidateProperty("UDFprocedure", value);
                    this._udFprocedure = value;
                    this.RaiseDataMemberChanged("UDFprocedure");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is the boxed PayTermId, so two PayTerm instances with the same id resolve
            // to the same entity on the client.
            return _payTermId;
        }
    }
    
    /// <summary>
    /// Per-language invoice text for a payment term, identified by the pair (LCID, PayTermId); it
    /// also navigates to the Lang whose LCID matches and appears in that Lang's PayTermLangs
    /// collection.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm")]
    public sealed class PayTermLang : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _invoiceText;
        
        /// <summary>
        /// Stays null until the Lang getter first runs, which creates it lazily.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Lang> _lang;
        
        /// <summary>
        /// Both part of the composite key and the foreign key that FilterLang compares against
        /// Lang.LCID.
        /// </summary>
        private int _lcid;
        
        private int _payTermId;
        
        /// <summary>
        /// Database-computed value that is not part of the key, so it does not affect GetIdentity.
        /// </summary>
        private int _rowId;

        public PayTermLang()
        {
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceText
        {
            get
            {
                return this._invoiceText;
            }
            set
            {
                if ((this._invoiceText != value))
                {
                    this.RaiseDataMemberChanging("InvoiceText");
                    this.ValidateProperty("InvoiceText", value);
                    this._invoiceText = value;
                    this.RaiseDataMemberChanged("InvoiceText");
                }
            }
        }

        /// <summary>
        /// The association pairs this entity's LCID with Lang.LCID, with the foreign key on this
        /// side; the property has no DataMember attribute, so the link travels as LCID rather than
        /// as a serialized Lang.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Lang_PayTermLang", "LCID", "LCID", IsForeignKey=true)]
        public Lang Lang
        {
            get
            {
                // The EntityRef is built on first access with FilterLang as its predicate, so it
                // resolves the Lang whose LCID equals this row's LCID.
                if ((this._lang == null))
                {
                    this._lang = new global::System.ServiceModel.DomainServices.Client.EntityRef<Lang>(this, "Lang", this.FilterLang);
                }
                // Returns whatever the EntityRef resolves; the value is null if no matching Lang
                // is found.
                return this._lang.Entity;
            }
            set
            {
                // Reading through the getter both captures the old Lang and guarantees _lang
                // exists before the later _lang.Entity assignments.
                Lang previousValue = this.Lang;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Lang", value);
                    // Detach from the previous Lang on both sides first, clearing the reference
                    // and removing this row from its PayTermLangs.
                    if ((previousValue != null))
                    {
                        this._lang.Entity = null;
                        previousValue.PayTermLangs.Remove(this);
                    }
                    // The foreign key is copied before the reference is set; for example assigning
                    // a Lang with LCID 7 sets LCID to 7 through its tracked setter, and assigning
                    // null resets LCID to 0.
                    if ((value != null))
                    {
                        this.LCID = value.LCID;
                    }
                    else
                    {
                        this.LCID = default(int);
                    }
                    // Setting the reference after LCID keeps the stored entity consistent with
                    // FilterLang's match on LCID.
                    this._lang.Entity = value;
                    if ((value != null))
                    {
                        // Adds this row to the new Lang's collection so both ends of the
                        // association agree.
                        value.PayTermLangs.Add(this);
                    }
                    // Only PropertyChanged is raised for the navigation property; the tracked
                    // change is the LCID update above.
                    this.RaisePropertyChanged("Lang");
                }
            }
        }

        /// <summary>
        /// One half of the composite key, and also the foreign key to Lang; unlike PayTerm's key it
        /// is not marked non-editable and uses the tracked setter pattern.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }

        /// <summary>
        /// The other half of the composite key, edited through the normal tracked setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PayTermId
        {
            get
            {
                return this._payTermId;
            }
            set
            {
                if ((this._payTermId != value))
                {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }

        /// <summary>
        /// Computed by the database, so the server supplies its value; the client setter still
        /// follows the tracked pattern.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Predicate for the Lang EntityRef: a Lang matches when its LCID equals this row's current
        /// LCID.
        /// </summary>
        private bool FilterLang(Lang entity)
        {
            return (entity.LCID == this.LCID);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The composite identity comes from EntityKey.Create(_lcid, _payTermId); for example
            // LCID 7 with PayTermId 3 is one entity, and LCID 7 with PayTermId 4 is another.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(_lcid, _payTermId);
        }
    }
    
    /// <summary>
    /// Entity identified by the StpName string, holding one required string value.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm")]
    public sealed class SysStp : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _expr1;
        
        private string _stpName;

        public SysStp()
        {
        }

        /// <summary>
        /// Required, so null or empty fails validation; no length limit is applied.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Expr1
        {
            get
            {
                return this._expr1;
            }
            set
            {
                if ((this._expr1 != value))
                {
                    this.RaiseDataMemberChanging("Expr1");
                    this.ValidateProperty("Expr1", value);
                    this._expr1 = value;
                    this.RaiseDataMemberChanged("Expr1");
                }
            }
        }

        /// <summary>
        /// String key of at most 128 characters, settable only while the entity is new, with edits
        /// raising PropertyChanged only.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StpName
        {
            get
            {
                return this._stpName;
            }
            set
            {
                if ((this._stpName != value))
                {
                    this.ValidateProperty("StpName", value);
                    this._stpName = value;
                    this.RaisePropertyChanged("StpName");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is the StpName string itself; it is null until the key is assigned.
            return _stpName;
        }
    }
}

namespace WorkBook.Server.Services.Setup.CompanySettings.PermanentCustomers {
    /// <summary>
    /// Customer entity with id, name, type id and active flag, identified by CustId.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettin" +
        "gs.PermanentCustomers")]
    public sealed class Cust : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isActive;

        public Cust()
        {
        }

        /// <summary>
        /// Key that can be set while the entity is new and not edited afterwards; its setter raises
        /// only PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Required name of at most 250 characters; null, empty or longer values fail validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// Stored as short, so values are limited to the Int16 range by the type itself; no further
        /// validation attribute applies.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                if ((this._custTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }

        /// <summary>
        /// The equality guard means toggling to the same value is not tracked as a change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is the boxed CustId.
            return _custId;
        }
    }
    
    /// <summary>
    /// Customer shape carrying a CompId and a RemoveDisplay flag; identity is CustId alone, so
    /// within the client one CustId maps to a single entity whatever its CompId.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettin" +
        "gs.PermanentCustomers")]
    public sealed class PermanentCust : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _compId;
        
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _removeDisplay;

        public PermanentCust()
        {
        }

        /// <summary>
        /// CompId is an ordinary tracked data member and not part of the key, so changing it does
        /// not change identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// Same non-editable key pattern as Cust.CustId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Required, but unlike Cust.CustName no StringLength limit is applied here.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                if ((this._custTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }

        /// <summary>
        /// Plain tracked flag with no validation attributes beyond concurrency and round-tripping.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RemoveDisplay
        {
            get
            {
                return this._removeDisplay;
            }
            set
            {
                if ((this._removeDisplay != value))
                {
                    this.RaiseDataMemberChanging("RemoveDisplay");
                    this.ValidateProperty("RemoveDisplay", value);
                    this._removeDisplay = value;
                    this.RaiseDataMemberChanged("RemoveDisplay");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity is the boxed CustId, matching Cust's key choice.
            return _custId;
        }
    }
}
