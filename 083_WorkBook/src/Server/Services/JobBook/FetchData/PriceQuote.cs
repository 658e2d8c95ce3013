/*
 * Holds one price quote as a client-side RIA Services entity linked to a job through JobId, with a
 * date, a title, a numeric status and a required status text. Each non-key setter follows one
 * sequence: skip if unchanged, announce the change so the original is snapshotted, validate the
 * new value, store it, then announce completion. PriceId, the database-generated key, bypasses
 * that tracking and raises only a property-changed notification. GetIdentity exposes PriceId as
 * the entity's identity. Every member is round-tripped and concurrency-checked on submit.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The <see cref="WorkBook.Server.Services.JobBook.FetchData.PriceQuote"/> entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData")]
    public sealed class PriceQuote : Entity
    {
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Equal ints short-circuit the setter, so reassigning the current JobId neither
                // validates nor marks the entity as changed.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        private int _jobId;

        /// <summary>
        /// Gets or sets the 'PriceDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime PriceDate
        {
            get
            {
                return this._priceDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Replacing a local value
                // with a UTC value of the same ticks is therefore treated as unchanged and raises
                // nothing.
                if ((this._priceDate != value))
                {
                    this.RaiseDataMemberChanging("PriceDate");
                    this.ValidateProperty("PriceDate", value);
                    this._priceDate = value;
                    this.RaiseDataMemberChanged("PriceDate");
                }
            }
        }
        private DateTime _priceDate;

        /// <summary>
        /// Gets or sets the 'PriceId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                if ((this._priceId != value))
                {
                    // As with every key here, there is no changing/changed pair. The key is meant
                    // to be set once, with Editable(false, AllowInitialValue=true), and the
                    // Identity option marks it as supplied by the database.
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }
        private int _priceId;

        /// <summary>
        /// Gets or sets the 'PriceTitle' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string PriceTitle
        {
            get
            {
                return this._priceTitle;
            }
            set
            {
                if ((this._priceTitle != value))
                {
                    this.RaiseDataMemberChanging("PriceTitle");
                    // StringLength(255) makes validation accept titles up to 255 characters,
                    // including empty or null, and reject 256 or more.
                    this.ValidateProperty("PriceTitle", value);
                    this._priceTitle = value;
                    this.RaiseDataMemberChanged("PriceTitle");
                }
            }
        }
        private string _priceTitle;

        /// <summary>
        /// Gets or sets the 'Stat' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Stat
        {
            get
            {
                return this._stat;
            }
            set
            {
                // Stat carries no range annotation, so this setter enforces no bound on the status
                // number, and negatives are accepted like any other int.
                if ((this._stat != value))
                {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }
        private int _stat;

        /// <summary>
        /// Gets or sets the 'StatusDescription' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string StatusDescription
        {
            get
            {
                return this._statusDescription;
            }
            set
            {
                if ((this._statusDescription != value))
                {
                    this.RaiseDataMemberChanging("StatusDescription");
                    // Required makes validation reject null and an empty string. A newly
                    // constructed quote holds null here and does not meet that rule until a
                    // description is assigned.
                    this.ValidateProperty("StatusDescription", value);
                    this._statusDescription = value;
                    this.RaiseDataMemberChanged("StatusDescription");
                }
            }
        }
        private string _statusDescription;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The boxed PriceId serves as identity, so a quote whose key is still the default 0
            // reports identity 0.
            return this._priceId;
        }
    }
}
