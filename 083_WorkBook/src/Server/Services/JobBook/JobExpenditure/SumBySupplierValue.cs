/*
 * Client-side RIA Services entity for one summary row under a supplier. It carries net and sale
 * amounts, profit margin, a job id and a voucher file name, keyed by an int ID. In place of a
 * category code, it has ArpAccNo, Initial and VendName as required strings. Value setters share
 * one flow: return early on an unchanged value, then raise the changing notice, validate, store
 * and raise the changed notice, which lets the base Entity mark the row modified and keep
 * originals for the ConcurrencyCheck members. The key setter uses only RaisePropertyChanged.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class SumBySupplierValue : Entity
    {
        public SumBySupplierValue()
        {
        }

        #region Properties

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal AmtNet
        {
            get
            {
                return _amtNet;
            }
            set
            {
                // A no-op assignment returns before any notification, so the row stays unmodified;
                // decimal comparison ignores scale, so 5.0m over 5.00m is a no-op.
                if ((_amtNet != value))
                {
                    RaiseDataMemberChanging("AmtNet");
                    ValidateProperty("AmtNet", value);
                    _amtNet = value;
                    RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        private decimal _amtNet;


        /// <summary>
        /// Like AmtNet, the original value round-trips for the concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal AmtSale
        {
            get
            {
                return _amtSale;
            }
            set
            {
                if ((_amtSale != value))
                {
                    RaiseDataMemberChanging("AmtSale");
                    ValidateProperty("AmtSale", value);
                    _amtSale = value;
                    RaiseDataMemberChanged("AmtSale");
                }
            }
        }
        private decimal _amtSale;


        /// <summary>
        /// Required with no length limit: null, empty or whitespace account numbers fail
        /// validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ArpAccNo
        {
            get
            {
                return _arpAccNo;
            }
            set
            {
                if ((_arpAccNo != value))
                {
                    RaiseDataMemberChanging("ArpAccNo");
                    ValidateProperty("ArpAccNo", value);
                    _arpAccNo = value;
                    RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        private string _arpAccNo;


        /// <summary>
        /// The key is supplied rather than database-generated, and Editable(false,
        /// AllowInitialValue = true) permits only its first value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                if ((_id != value))
                {
                    // Only validation and RaisePropertyChanged run here, so the key takes no part
                    // in the changing/changed tracking.
                    ValidateProperty("ID", value);
                    _id = value;
                    RaisePropertyChanged("ID");
                }
            }
        }
        private int _id;


        /// <summary>
        /// Required, so a null, empty or whitespace Initial fails validation when assigned.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Initial
        {
            get
            {
                return _initial;
            }
            set
            {
                if ((_initial != value))
                {
                    RaiseDataMemberChanging("Initial");
                    ValidateProperty("Initial", value);
                    _initial = value;
                    RaiseDataMemberChanged("Initial");
                }
            }
        }
        private string _initial;


        /// <summary>
        /// A plain int, so it cannot be null; a row that never had it set reads 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return _jobId;
            }
            set
            {
                if ((_jobId != value))
                {
                    RaiseDataMemberChanging("JobId");
                    ValidateProperty("JobId", value);
                    _jobId = value;
                    RaiseDataMemberChanged("JobId");
                }
            }
        }
        private int _jobId;


        /// <summary>
        /// Stored as supplied; nothing here derives it from AmtNet or AmtSale.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal ProfitMargin
        {
            get
            {
                return _profitMargin;
            }
            set
            {
                if ((_profitMargin != value))
                {
                    RaiseDataMemberChanging("ProfitMargin");
                    ValidateProperty("ProfitMargin", value);
                    _profitMargin = value;
                    RaiseDataMemberChanged("ProfitMargin");
                }
            }
        }
        private decimal _profitMargin;


        /// <summary>
        /// Required like ArpAccNo and Initial, and no length limit applies.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string VendName
        {
            get
            {
                return _vendName;
            }
            set
            {
                if ((_vendName != value))
                {
                    RaiseDataMemberChanging("VendName");
                    ValidateProperty("VendName", value);
                    _vendName = value;
                    RaiseDataMemberChanged("VendName");
                }
            }
        }
        private string _vendName;


        /// <summary>
        /// Not required, so null is a valid value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string VoucherFileName
        {
            get
            {
                return _voucherFileName;
            }
            set
            {
                if ((_voucherFileName != value))
                {
                    RaiseDataMemberChanging("VoucherFileName");
                    ValidateProperty("VoucherFileName", value);
                    _voucherFileName = value;
                    RaiseDataMemberChanged("VoucherFileName");
                }
            }
        }
        private string _voucherFileName;

        #endregion
        /// <summary>
        /// Rows are told apart by ID alone; JobId, ArpAccNo and the other fields play no part in
        /// identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
