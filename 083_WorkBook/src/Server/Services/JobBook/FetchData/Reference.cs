/*
 * Defines three client-side data entities that carry job, invoice and template rows between a
 * domain service and the client. Each class derives from the RIA Services Entity base and keeps
 * one private backing field per data member, exposed through a property. Each setter ignores a
 * value equal to the current one, runs attribute validation on the incoming value, stores it, and
 * raises change notifications. The entity container tells instances apart through GetIdentity. Two
 * of the classes return a single key from it, and the invoice-temp class returns a composite key.
 * Members marked ConcurrencyCheck and RoundtripOriginal keep their original values so those can
 * travel back with a submitted change.
 */
namespace WorkBook.Server.Services.JobBook.FetchData {
    /// <summary>
    /// The data contract namespace must match the one the service serializes under, or the
    /// DataContractSerializer will not map incoming members onto these properties.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData")]
    public sealed class JobInvoiceAmountList : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Only the property setters assign these backing fields, so writing a field directly would
        /// skip validation, change notifications and change tracking.
        /// </summary>
        private bool _adminOnly;
        
        private global::System.Nullable<decimal> _amtNet;
        
        private int _compId;
        
        private int _custId;
        
        private string _headline;
        
        private global::System.Nullable<System.DateTime> _invoiceDate;
        
        private int _invoiceId;
        
        private global::System.Nullable<int> _invoiceNumber;
        
        private string _invoiceTitle;
        
        private short _invoiceType;
        
        private int _jobId;
        
        private string _jobName;
        
        private string _langName;
        
        private int _lcid;
        
        /// <summary>
        /// DataMember makes the property part of the wire contract. ConcurrencyCheck together with
        /// RoundtripOriginal keeps the value as first loaded, so it can be sent alongside the
        /// current value when changes are submitted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AdminOnly {
            get {
                return this._adminOnly;
            }
            set {
                // The equality guard makes reassigning the same value a no-op, with no events and
                // no validation. On a real change the order is changing notice, validation of the
                // new value, store, then changed notice, so listeners see the old value in the
                // first event and the new value in the last.
                if ((this._adminOnly != value)) {
                    this.RaiseDataMemberChanging("AdminOnly");
                    this.ValidateProperty("AdminOnly", value);
                    this._adminOnly = value;
                    this.RaiseDataMemberChanged("AdminOnly");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // Nullable comparison is lifted, so null to null counts as unchanged and raises
                // nothing, while 5.00m to null counts as a change and goes through the full
                // notify-validate-store sequence.
                if ((this._amtNet != value)) {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Plain int identifiers here are ordinary editable members, not keys, so changing
                // one goes through the tracked changing/changed path like any other data member.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) is checked by ValidateProperty against the incoming value. A
        /// 250-character headline passes and a 251-character one fails validation; null passes
        /// because no Required attribute is present.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Headline {
            get {
                return this._headline;
            }
            set {
                // String inequality compares contents, so assigning a different string instance
                // with the same text is treated as unchanged.
                if ((this._headline != value)) {
                    this.RaiseDataMemberChanging("Headline");
                    this.ValidateProperty("Headline", value);
                    this._headline = value;
                    this.RaiseDataMemberChanged("Headline");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> InvoiceDate {
            get {
                return this._invoiceDate;
            }
            set {
                // Nullable DateTime comparison treats two nulls as equal and a null against any
                // date as different, so clearing a set date is recorded as a change.
                if ((this._invoiceDate != value)) {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        
        /// <summary>
        /// This is the entity key. Editable(false, AllowInitialValue=true) allows a value to be
        /// given while the entity is new but not edited afterwards, which keeps the identity
        /// returned by GetIdentity stable.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                // Unlike the other members, the key setter calls RaisePropertyChanged alone,
                // without RaiseDataMemberChanging/RaiseDataMemberChanged. Bindings are notified,
                // but the data-member change pair is not raised.
                if ((this._invoiceId != value)) {
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> InvoiceNumber {
            get {
                return this._invoiceNumber;
            }
            set {
                // InvoiceNumber is a nullable int in this class but a string in JobInvoiceTemp, so
                // the two cannot be assigned to each other without conversion.
                if ((this._invoiceNumber != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string InvoiceTitle {
            get {
                return this._invoiceTitle;
            }
            set {
                if ((this._invoiceTitle != value)) {
                    this.RaiseDataMemberChanging("InvoiceTitle");
                    this.ValidateProperty("InvoiceTitle", value);
                    this._invoiceTitle = value;
                    this.RaiseDataMemberChanged("InvoiceTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short InvoiceType {
            get {
                return this._invoiceType;
            }
            set {
                // The short type limits InvoiceType to -32768 through 32767, and the guard
                // compares the raw numeric value.
                if ((this._invoiceType != value)) {
                    this.RaiseDataMemberChanging("InvoiceType");
                    this.ValidateProperty("InvoiceType", value);
                    this._invoiceType = value;
                    this.RaiseDataMemberChanged("InvoiceType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings.
        /// StringLength(255) then caps the length, so both checks run inside ValidateProperty
        /// before the field is replaced.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// LangName carries a length cap but no Required attribute, so null is accepted here while
        /// JobName in the same class must be present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                if ((this._langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed invoice id read from the backing field. Two instances carrying the
        /// same InvoiceId, say 12, resolve to the same identity and are treated by the container as
        /// the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._invoiceId;
        }
    }
}

namespace WorkBook.Server.Services.JobBook.FetchData {
    /// <summary>
    /// Entity for invoice rows that are keyed by invoice and job together, so the same invoice may
    /// appear once per job. It also carries a currency id, an ISO code string and a currency
    /// amount, and the invoice number is held as a string.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData")]
    public sealed class JobInvoiceTemp : global::System.ServiceModel.DomainServices.Client.Entity {

        /// <summary>
        /// As in the class above, these fields are assigned only through their setters, so change
        /// tracking and validation apply to every edit.
        /// </summary>
        private global::System.Nullable<decimal> _amtNetCurr;

        private int _currencyId;

        private global::System.Nullable<System.DateTime> _invoiceDate;

        private int _invoiceId;

        private string _invoiceNumber;

        private string _invoiceTitle;

        private string _isoCode;

        private int _jobId;

        private string _jobName;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtNetCurr {
            get {
                return this._amtNetCurr;
            }
            set {
                // Lifted comparison on the nullable decimal: 10.5m to 10.50m is equal by value and
                // raises nothing, while any number to null is a change.
                if ((this._amtNetCurr != value)) {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> InvoiceDate {
            get {
                return this._invoiceDate;
            }
            set {
                if ((this._invoiceDate != value)) {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        
        /// <summary>
        /// First half of the composite key. Like the other keys it can be set while the entity is
        /// new, notifies only through RaisePropertyChanged, and is not editable afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                if ((this._invoiceId != value)) {
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// This InvoiceNumber is a string with neither Required nor StringLength attributes, so any
        /// text, including null or empty, passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string InvoiceNumber {
            get {
                return this._invoiceNumber;
            }
            set {
                if ((this._invoiceNumber != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }
        
        /// <summary>
        /// InvoiceTitle is Required in this class but not in JobInvoiceAmountList, so a null or
        /// empty title is accepted there and rejected here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string InvoiceTitle {
            get {
                return this._invoiceTitle;
            }
            set {
                if ((this._invoiceTitle != value)) {
                    this.RaiseDataMemberChanging("InvoiceTitle");
                    this.ValidateProperty("InvoiceTitle", value);
                    this._invoiceTitle = value;
                    this.RaiseDataMemberChanged("InvoiceTitle");
                }
            }
        }
        
        /// <summary>
        /// IsoCode is Required but carries no length attribute, so any non-empty, non-whitespace
        /// string passes validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key. It carries the same edit restrictions as InvoiceId,
        /// and GetIdentity combines the two.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// JobName is Required here without the 255-character cap used in JobInvoiceAmountList, so
        /// longer names pass validation in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// The identity combines both key fields in order. Rows (InvoiceId 12, JobId 7) and
        /// (InvoiceId 12, JobId 8) are distinct entities, while two rows both (12, 7) collide as
        /// one.
        /// </summary>
        public override object GetIdentity() {
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(_invoiceId, _jobId);
        }
    }
}

namespace WorkBook.Server.Services.JobBook.FetchData {
    /// <summary>
    /// Entity for template rows keyed by PicID. JobID is an ordinary tracked member, so many
    /// templates may share one job id as long as their PicID values differ.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData")]
    public sealed class JobListTemplate : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _jobID;
        
        private string _jobNavn;
        
        private int _picID;
        
        private string _templateName;
        
        /// <summary>
        /// JobID is not a key in this class, so it stays editable and goes through the
        /// changing/validate/changed sequence, unlike PicID below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// JobNavn is both Required and capped at 255 characters. A null value fails the Required
        /// check, and a 256-character value fails the length check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// PicID is the sole key and the value returned by GetIdentity. Once set on a new entity it
        /// is not editable, and its setter raises only RaisePropertyChanged.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PicID {
            get {
                return this._picID;
            }
            set {
                if ((this._picID != value)) {
                    this.ValidateProperty("PicID", value);
                    this._picID = value;
                    this.RaisePropertyChanged("PicID");
                }
            }
        }
        
        /// <summary>
        /// TemplateName is Required with a 250-character limit. An empty name fails validation, and
        /// so does a 251-character one.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TemplateName {
            get {
                return this._templateName;
            }
            set {
                if ((this._templateName != value)) {
                    this.RaiseDataMemberChanging("TemplateName");
                    this.ValidateProperty("TemplateName", value);
                    this._templateName = value;
                    this.RaiseDataMemberChanged("TemplateName");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed PicID backing field alone, so two templates with PicID 3 are the
        /// same entity to the container even if their JobID values differ.
        /// </summary>
        public override object GetIdentity() {
            return this._picID;
        }
    }
}
