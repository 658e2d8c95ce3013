/*
 * Client-side RIA Services entity for a price list row. It holds a currency id, a blocked flag, an
 * optional job id, a description and a required name, keyed by a database-generated PriceListId.
 * Each data setter returns early on an unchanged value; otherwise it raises the changing notice,
 * validates, stores and raises the changed notice, so the base Entity can track the edit and keep
 * the original for the round trip. GetIdentity hands the key to the entity container, and ToString
 * builds a display label from key and name.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// Data contract serialization matches members by this namespace as well as by member name, so
    /// it has to agree with the namespace the service writes.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class Pricelist : Entity
    {
        public Pricelist()
        {
        }

        #region Properties

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CurrencyId
        {
            get
            {
                return _currencyId;
            }
            set
            {
                // Comparing first means that assigning the current value raises no notifications
                // and leaves the entity unmodified.
                if ((_currencyId != value))
                {
                    RaiseDataMemberChanging("CurrencyId");
                    ValidateProperty("CurrencyId", value);
                    _currencyId = value;
                    RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        private int _currencyId;


        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsBlocked
        {
            get
            {
                return _isBlocked;
            }
            set
            {
                if ((_isBlocked != value))
                {
                    RaiseDataMemberChanging("IsBlocked");
                    ValidateProperty("IsBlocked", value);
                    _isBlocked = value;
                    RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        private bool _isBlocked;


        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? JobId
        {
            get
            {
                return _jobId;
            }
            set
            {
                // The lifted != on int? treats null and null as equal and null and any number as
                // unequal, so clearing a set JobId counts as a change.
                if ((_jobId != value))
                {
                    RaiseDataMemberChanging("JobId");
                    ValidateProperty("JobId", value);
                    _jobId = value;
                    RaiseDataMemberChanged("JobId");
                }
            }
        }
        private int? _jobId;


        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PriceListDescription
        {
            get
            {
                return _priceListDescription;
            }
            set
            {
                if ((_priceListDescription != value))
                {
                    RaiseDataMemberChanging("PriceListDescription");
                    ValidateProperty("PriceListDescription", value);
                    _priceListDescription = value;
                    RaiseDataMemberChanged("PriceListDescription");
                }
            }
        }
        private string _priceListDescription;


        /// <summary>
        /// Editable(false, AllowInitialValue = true) lets the key be given once but not edited
        /// afterwards; DatabaseGenerated Identity means the database fills it in on insert.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PriceListId
        {
            get
            {
                return _priceListId;
            }
            set
            {
                if ((_priceListId != value))
                {
                    // Unlike the data setters, this one skips the changing/changed pair and only
                    // validates and raises RaisePropertyChanged.
                    ValidateProperty("PriceListId", value);
                    _priceListId = value;
                    RaisePropertyChanged("PriceListId");
                }
            }
        }
        private int _priceListId;


        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and StringLength rejects names
        /// over 255 characters; ValidateProperty in the setter checks the incoming value against
        /// both.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PriceListName
        {
            get
            {
                return _priceListName;
            }
            set
            {
                if ((_priceListName != value))
                {
                    RaiseDataMemberChanging("PriceListName");
                    ValidateProperty("PriceListName", value);
                    _priceListName = value;
                    RaiseDataMemberChanged("PriceListName");
                }
            }
        }
        private string _priceListName;

        #endregion
        /// <summary>
        /// Returns the boxed PriceListId, so instances are told apart by key alone.
        /// </summary>
        public override object GetIdentity()
        {
            return _priceListId;
        }

        /// <summary>
        /// For PriceListId 7 and name "Standard" this gives "7 - Standard"; a null name yields "7 -
        /// " because concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            return PriceListId + " - " + this.PriceListName;
        }
    }
}
