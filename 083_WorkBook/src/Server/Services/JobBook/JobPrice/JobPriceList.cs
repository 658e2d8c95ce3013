/*
 * Defines a client-side price-list record that takes part in the domain services' change tracking,
 * validation and serialization. Each data member setter follows one pattern: an unchanged value is
 * ignored; otherwise the change is announced, validated against the attributes on the property,
 * stored and then reported as changed. The key, PriceId, also supplies the entity's identity
 * through GetIdentity, so entities with the same PriceId are treated as one record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.JobBook.JobPrice
{
    /// <summary>
    /// Sets the data contract namespace explicitly, so the serialized name does not depend on this
    /// class's CLR namespace.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class JobPriceList : Entity
    {
        private int _currencyID;
        private string _currencyName;
        private int _custId;
        private int _jobID;
        private DateTime _priceDate;
        private int _priceId;
        private string _priceTitle;
        private int _stat;
        private string _statDescription;

        public JobPriceList()
        {
        }

        #region Props

        /// <summary>
        /// PriceId can be set while the entity is new but not edited after that. ConcurrencyCheck
        /// and RoundtripOriginal, here and on the other members, send the original value back with
        /// updates for optimistic concurrency checks.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int PriceId
        {
            get { return _priceId; }
            set
            {
                // Unlike the other setters, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and only raises a plain property-changed notification.
                if (_priceId != value)
                {
                    // Validation runs against the incoming value before the field changes. It also
                    // applies the Editable rule, which permits only the initial assignment.
                    ValidateProperty("PriceId", value);
                    _priceId = value;
                    RaisePropertyChanged("PriceId");
                }
            }
        }

        /// <summary>
        /// A title longer than 255 characters fails validation, for example one of 256 characters;
        /// null passes because StringLength does not check null.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public String PriceTitle
        {
            get { return _priceTitle; }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // events and runs no validation.
                if (_priceTitle != value)
                {
                    // The changing notification comes before the new value is stored, so the
                    // entity can record the member's state before the edit.
                    RaiseDataMemberChanging("PriceTitle");
                    ValidateProperty("PriceTitle", value);
                    _priceTitle = value;
                    RaiseDataMemberChanged("PriceTitle");
                }
            }
        }
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only names.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [Required]
        public String CurrencyName
        {
            get { return _currencyName; }
            set
            {
                if (_currencyName != value)
                {
                    RaiseDataMemberChanging("CurrencyName");
                    ValidateProperty("CurrencyName", value);
                    _currencyName = value;
                    RaiseDataMemberChanged("CurrencyName");
                }
            }
        }

        #region Filter Props

        /// <summary>
        /// JobID, CustId, CurrencyID and PriceDate carry no validation attributes, so any int or
        /// DateTime value passes validation.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int JobID
        {
            get { return _jobID; }
            set
            {
                if (_jobID != value)
                {
                    RaiseDataMemberChanging("JobID");
                    ValidateProperty("JobID", value);
                    _jobID = value;
                    RaiseDataMemberChanged("JobID");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CustId
        {
            get { return _custId; }
            set
            {
                if (_custId != value)
                {
                    RaiseDataMemberChanging("CustId");
                    ValidateProperty("CustId", value);
                    _custId = value;
                    RaiseDataMemberChanged("CustId");
                }
            }
        }
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CurrencyID
        {
            get { return _currencyID; }
            set
            {
                if (_currencyID != value)
                {
                    RaiseDataMemberChanging("CurrencyID");
                    ValidateProperty("CurrencyID", value);
                    _currencyID = value;
                    RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime PriceDate
        {
            get { return _priceDate; }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and raises nothing.
                if (_priceDate != value)
                {
                    RaiseDataMemberChanging("PriceDate");
                    ValidateProperty("PriceDate", value);
                    _priceDate = value;
                    RaiseDataMemberChanged("PriceDate");
                }
            }
        }

        #endregion


        /// <summary>
        /// Descriptions are limited to 500 characters.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(500)]
        public string StatDescription
        {
            get { return _statDescription; }
            set
            {
                if (_statDescription != value)
                {
                    RaiseDataMemberChanging("StatDescription");
                    ValidateProperty("StatDescription", value);
                    _statDescription = value;
                    RaiseDataMemberChanged("StatDescription");
                }
            }
        }
        /// <summary>
        /// Stat has no range constraint, so any int is accepted.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int Stat
        {
            get { return _stat; }
            set
            {
                if (_stat != value)
                {
                    RaiseDataMemberChanging("Stat");
                    ValidateProperty("Stat", value);
                    _stat = value;
                    RaiseDataMemberChanged("Stat");
                }
            }
        }

        #endregion


        /// <summary>
        /// Returns the key field, not the property, so reading the identity raises no events.
        /// </summary>
        public override object GetIdentity()
        {
            return _priceId;
        }
    }
}
