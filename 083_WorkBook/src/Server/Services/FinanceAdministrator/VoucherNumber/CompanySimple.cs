/*
 * Holds a company on the client as a RIA Services entity with an integer key, initials, a name, a
 * voucher file archive path and an optional storage provider id. Every property carries
 * RoundtripOriginal and ConcurrencyCheck, so its original value travels with updates for the
 * server's optimistic concurrency check. Non-key setters skip equal values, then raise changing,
 * validate, write and raise changed, and GetIdentity returns the key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.VoucherNumber
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// Client proxy for WorkBook.Server.Services.FinanceAdministrator.VoucherNumber.CompanySimple
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.VoucherNumber")]
    public sealed class CompanySimple : Entity
    {

        /// <summary>
        /// The key is a non-nullable int, so a new instance starts at 0 and GetIdentity returns a
        /// boxed 0 until CompID is assigned.
        /// </summary>
        private int _compID;

        private string _compInitial;

        private string _compName;

        private string _voucherFileArchivePath;

        private int? _voucherFileArchivePathStorageProviderId;

        /// Initializes a new instance of the <see cref="CompanySimple"/> class.
        public CompanySimple()
        {
        }

        /// <summary>
        /// The key can be set only as an initial value, and its setter raises RaisePropertyChanged
        /// instead of the changing and changed pair. Assigning 0 to a fresh instance matches the
        /// default and raises nothing.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [Editable(false, AllowInitialValue=true)]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// StringLength(6) makes validation reject initials of seven or more characters, while null
        /// passes because no Required attribute is present.
        /// </summary>
        [DataMember()]
        [StringLength(6)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                if ((this._compInitial != value))
                {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }

        /// <summary>
        /// Required together with StringLength(250) means null, empty or whitespace-only names fail
        /// validation, as does a name of 251 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        /// <summary>
        /// Path of up to 255 characters; null passes validation because the property is not
        /// Required.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string VoucherFileArchivePath
        {
            get
            {
                return this._voucherFileArchivePath;
            }
            set
            {
                if ((this._voucherFileArchivePath != value))
                {
                    this.RaiseDataMemberChanging("VoucherFileArchivePath");
                    this.ValidateProperty("VoucherFileArchivePath", value);
                    this._voucherFileArchivePath = value;
                    this.RaiseDataMemberChanged("VoucherFileArchivePath");
                }
            }
        }

        /// <summary>
        /// No range or Required attribute limits this value, so null and any int pass validation
        /// and are checked only through the concurrency settings.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int? VoucherFileArchivePathStorageProviderId
        {
            get
            {
                return this._voucherFileArchivePathStorageProviderId;
            }
            set
            {
                if ((this._voucherFileArchivePathStorageProviderId != value))
                {
                    this.RaiseDataMemberChanging("VoucherFileArchivePathStorageProviderId");
                    this.ValidateProperty("VoucherFileArchivePathStorageProviderId", value);
                    this._voucherFileArchivePathStorageProviderId = value;
                    this.RaiseDataMemberChanged("VoucherFileArchivePathStorageProviderId");
                }
            }
        }

        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Boxes the int key as the entity identity.
            return this._compID;
        }
    }
}
