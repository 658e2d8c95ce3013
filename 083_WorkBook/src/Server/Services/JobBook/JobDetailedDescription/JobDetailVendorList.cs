/*
 * Flattened row that combines a job, a job detail and a vendor quote with display names: job id
 * and name, detail title, vendor resource id and name, price, currency ISO code, chosen flag and
 * supplier comment. Unlike JobDetailVendor, it holds the currency as a text code rather than an
 * association, and its key is a nullable RowNumber instead of a record id. Each data setter skips
 * equal values, raises the changing notice, validates against the attributes, stores the value and
 * raises the changed notice. The key setter only validates and raises a property change.
 * GetIdentity returns RowNumber, so that number alone tells rows apart.
 */
namespace WorkBook.Server.Services.JobBook.JobDetailedDescription {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'JobDetailVendorList' domain class.
    /// </summary>
    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobDetailedDescription")]
    public sealed class JobDetailVendorList : Entity {
        
        /// <summary>
        /// Limited to 10 characters by the StringLength attribute on CurrencyIsoCode, which is
        /// checked on every assignment.
        /// </summary>
        private string _currencyIsoCode;
        
        private int _detailId;
        
        /// <summary>
        /// Nullable here, so a row can carry no chosen state at all, whereas JobDetailVendor's
        /// IsChosen is always true or false.
        /// </summary>
        private bool? _isChosen;
        
        private int _jobID;
        
        private string _jobName;
        
        private decimal? _priceAmount;
        
        /// <summary>
        /// Backs the key. As a long? it can be null, and a null here becomes the identity value.
        /// </summary>
        private long? _rowNumber;
        
        private string _supplierComment;
        
        private string _title;
        
        private int? _vendorResourceId;
        
        private string _vendorResourceName;

        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        public string CurrencyIsoCode {
            get {
                return this._currencyIsoCode;
            }
            set {
                // For example, an 11-character code is reported by the StringLength(10) check when
                // ValidateProperty runs.
                if ((this._currencyIsoCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyIsoCode");
                    this.ValidateProperty("CurrencyIsoCode", value);
                    this._currencyIsoCode = value;
                    this.RaiseDataMemberChanged("CurrencyIsoCode");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public int DetailId {
            get {
                return this._detailId;
            }
            set {
                if ((this._detailId != value)) {
                    this.RaiseDataMemberChanging("DetailId");
                    this.ValidateProperty("DetailId", value);
                    this._detailId = value;
                    this.RaiseDataMemberChanged("DetailId");
                }
            }
        }

        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? IsChosen {
            get {
                return this._isChosen;
            }
            set {
                if ((this._isChosen != value)) {
                    this.RaiseDataMemberChanging("IsChosen");
                    this.ValidateProperty("IsChosen", value);
                    this._isChosen = value;
                    this.RaiseDataMemberChanged("IsChosen");
                }
            }
        }

        /// <summary>
        /// The job id is an ordinary data member here and not part of the key, so several rows may
        /// share one JobID.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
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
        /// Required together with StringLength(255): a null or empty name fails validation, and so
        /// does a name longer than 255 characters.
        /// </summary>
        [Required()]
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? PriceAmount {
            get {
                return this._priceAmount;
            }
            set {
                if ((this._priceAmount != value)) {
                    this.RaiseDataMemberChanging("PriceAmount");
                    this.ValidateProperty("PriceAmount", value);
                    this._priceAmount = value;
                    this.RaiseDataMemberChanged("PriceAmount");
                }
            }
        }

        /// <summary>
        /// Editable(false, AllowInitialValue=true) accepts only the first value. There is no
        /// DatabaseGenerated attribute here, unlike the RecId keys in the other entities.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        public long? RowNumber {
            get {
                return this._rowNumber;
            }
            set {
                if ((this._rowNumber != value)) {
                    this.ValidateProperty("RowNumber", value);
                    this._rowNumber = value;
                    this.RaisePropertyChanged("RowNumber");
                }
            }
        }

        /// <summary>
        /// The only data member in this entity without ConcurrencyCheck, so it is round-tripped to
        /// the server but is not one of the values checked for concurrent edits.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string SupplierComment {
            get {
                return this._supplierComment;
            }
            set {
                if ((this._supplierComment != value)) {
                    this.RaiseDataMemberChanging("SupplierComment");
                    this.ValidateProperty("SupplierComment", value);
                    this._supplierComment = value;
                    this.RaiseDataMemberChanged("SupplierComment");
                }
            }
        }

        /// <summary>
        /// Has a length limit but no Required attribute, so null passes validation.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public int? VendorResourceId {
            get {
                return this._vendorResourceId;
            }
            set {
                if ((this._vendorResourceId != value)) {
                    this.RaiseDataMemberChanging("VendorResourceId");
                    this.ValidateProperty("VendorResourceId", value);
                    this._vendorResourceId = value;
                    this.RaiseDataMemberChanged("VendorResourceId");
                }
            }
        }

        /// <summary>
        /// The name shown next to VendorResourceId. The entity stores both values but does not
        /// check that they match.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string VendorResourceName {
            get {
                return this._vendorResourceName;
            }
            set {
                if ((this._vendorResourceName != value)) {
                    this.RaiseDataMemberChanging("VendorResourceName");
                    this.ValidateProperty("VendorResourceName", value);
                    this._vendorResourceName = value;
                    this.RaiseDataMemberChanged("VendorResourceName");
                }
            }
        }

        /// <summary>
        /// Returns the boxed RowNumber, so a null RowNumber gives a null identity.
        /// </summary>
        public override object GetIdentity() {
            return this._rowNumber;
        }

    }
}
