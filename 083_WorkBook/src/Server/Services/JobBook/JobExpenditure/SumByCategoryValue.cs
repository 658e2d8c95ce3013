/*
 * Client-side RIA Services entity for one summary row under a category code. It carries net
 * amount, sale amount, profit margin and a voucher file name, keyed by an int ID. Every value
 * setter returns early on unchanged input; otherwise it raises changing, validates, stores and
 * raises changed, while the key setter skips that pair. Nothing here is computed: each field holds
 * what the service supplies.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class SumByCategoryValue : Entity
    {
        public SumByCategoryValue()
        {
        }

        #region Properties

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal keeps the original amount so it goes
        /// back with an update for comparison.
        /// </summary>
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
                // Decimal equality ignores scale, so setting 10.00m over 10.0m counts as no change
                // and keeps the old scale.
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
        /// Required rejects a null, empty or whitespace ART, and no length limit applies.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ART
        {
            get
            {
                return _art;
            }
            set
            {
                if ((_art != value))
                {
                    RaiseDataMemberChanging("ART");
                    ValidateProperty("ART", value);
                    _art = value;
                    RaiseDataMemberChanged("ART");
                }
            }
        }
        private string _art;


        /// <summary>
        /// The key is not database-generated, so the supplied ID is the identity; Editable(false,
        /// AllowInitialValue = true) allows it to be set only once.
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
                    // The key path only validates and raises RaisePropertyChanged, leaving out the
                    // changing/changed pair that the data fields use.
                    ValidateProperty("ID", value);
                    _id = value;
                    RaisePropertyChanged("ID");
                }
            }
        }
        private int _id;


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
        /// No Required or length limit, so null and any length are accepted.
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
        /// Identity is the boxed ID alone; none of the amounts play a part.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
