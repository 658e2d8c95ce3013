/*
 * Holds one invoice row awaiting approval on the client, as a WCF RIA Services entity keyed by
 * InvoiceId. Each property keeps its value in a private field. Each setter returns early when the
 * new value equals the current one; otherwise it validates the value, assigns it and raises change
 * notifications around the assignment. All properties carry ConcurrencyCheck and
 * RoundtripOriginal, so their values as first loaded travel back with a submitted change.
 * GetIdentity returns the key field, which the entity container uses to tell instances apart.
 */
namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'JobInvoiceForApproval' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.Todo.Approval
    /// Primary Key: InvoiceId
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Appr" +
        "oval")]
    public sealed class JobInvoiceForApproval : Entity {
        
        /// <summary>
        /// The money amounts are nullable, so a missing amount stays null rather than reading as
        /// zero.
        /// </summary>
        private decimal? _amtNet;
        
        private decimal? _amtTot;
        
        private decimal? _amtVat;
        
        private string _compName;
        
        private string _currencyCode;
        
        private string _custName;
        
        private DateTime? _invoiceDate;
        
        /// <summary>
        /// Backing field for the key. It is 0 until InvoiceId is set, and GetIdentity returns it
        /// directly.
        /// </summary>
        private int _invoiceId;
        
        private string _invoiceResponsible;
        
        private string _invoiceType;
        
        private string _jobText;

        private string _roleDescr;

        /// <summary>
        /// Initializes a new instance of the <see cref="JobInvoiceForApproval"/> class.
        /// </summary>
        public JobInvoiceForApproval() {
        }
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal keeps the value as it was loaded and sends it to
        /// the server with an update, beside the current value, so the two can be compared there.
        /// DataMember puts the property on the wire.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public decimal? AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // The lifted != on decimal? counts null and 0 as different. It counts 1.0m and
                // 1.00m as equal, because decimal equality ignores trailing zeros. When the values
                // are equal, the setter returns with no validation and no events.
                if ((this._amtNet != value)) {
                    // Changing is raised before the field is overwritten, so the old value is
                    // still in place when the entity starts tracking the change. Changed is raised
                    // only after the assignment.
                    this.RaiseDataMemberChanging("AmtNet");
                    // Validation runs on the incoming value before the assignment, so it checks
                    // what is about to be stored, not the old value.
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public decimal? AmtTot {
            get {
                return this._amtTot;
            }
            set {
                if ((this._amtTot != value)) {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public decimal? AmtVat {
            get {
                return this._amtVat;
            }
            set {
                if ((this._amtVat != value)) {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                // String != compares contents, so an equal string held by another instance is no
                // change. Null and an empty string count as different values.
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<System.DateTime> InvoiceDate {
            get {
                return this._invoiceDate;
            }
            set {
                // Nullable DateTime comparison treats null and any date as different. Two equal
                // dates with the same ticks count as no change.
                if ((this._invoiceDate != value)) {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        
        /// <summary>
        /// InvoiceId is the key. Editable(false, AllowInitialValue=true) lets it take a value when
        /// the entity is first filled but marks it read-only after that.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                // On a new instance the field is already 0, so setting InvoiceId to 0 returns here
                // and raises nothing.
                if ((this._invoiceId != value)) {
                    // Unlike the other setters, the key setter raises neither DataMemberChanging
                    // nor DataMemberChanged, only PropertyChanged. Setting the key therefore
                    // notifies bindings without going through the data-member change path.
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string InvoiceResponsible {
            get {
                return this._invoiceResponsible;
            }
            set {
                if ((this._invoiceResponsible != value)) {
                    this.RaiseDataMemberChanging("InvoiceResponsible");
                    this.ValidateProperty("InvoiceResponsible", value);
                    this._invoiceResponsible = value;
                    this.RaiseDataMemberChanged("InvoiceResponsible");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string InvoiceType {
            get {
                return this._invoiceType;
            }
            set {
                if ((this._invoiceType != value)) {
                    this.RaiseDataMemberChanging("InvoiceType");
                    this.ValidateProperty("InvoiceType", value);
                    this._invoiceType = value;
                    this.RaiseDataMemberChanged("InvoiceType");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RoleDescr {
            get {
                return this._roleDescr;
            }
            set {
                if ((this._roleDescr != value)) {
                    this.RaiseDataMemberChanging("RoleDescr");
                    this.ValidateProperty("RoleDescr", value);
                    this._roleDescr = value;
                    this.RaiseDataMemberChanged("RoleDescr");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key property values identifying this instance.
        /// </summary>
        /// <returns>An <see cref="object"/> instance identifying this instance.</returns>
        public override object GetIdentity() {
            // Returns the key as a boxed int; for example, InvoiceId 4711 gives 4711. Two
            // instances with the same InvoiceId share one identity, and before the key is set
            // every instance reports 0.
            return this._invoiceId;
        }
    }
}
