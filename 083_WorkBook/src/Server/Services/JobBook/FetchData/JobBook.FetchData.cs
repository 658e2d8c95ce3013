/*
 * Defines the client-side entity for one fetched row, keyed by the pair AID and ATxt. Each setter
 * skips an unchanged value, validates the new value against the member's attributes, stores it and
 * then raises notification. Key members raise plain property change, while the other members
 * bracket the write with data-member changing and changed calls. Every member is marked for
 * concurrency checking with its original value round-tripped. GetIdentity combines the two key
 * fields into the entity's identity.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// No documentation is currently available for this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData")]
    public sealed class JobExpCopy2ActPrepSLResult : Entity
    {
        /// <summary>
        /// Backing fields, read directly by GetIdentity; only _aid is a non-nullable value type, so
        /// it starts at 0 while every other field starts null.
        /// </summary>
        private int _aid;
        private string _aTxt;
        private string _currencyCode;
        private decimal? _discount;
        private decimal? _external;
        private decimal? _extraSale;
        private decimal? _hours;
        private decimal? _materials;
        private int? _refKey;
        private decimal? _total;

        /// <summary>
        /// A new instance has AID 0 and ATxt null, so GetIdentity returns null until ATxt is
        /// assigned.
        /// </summary>
        public JobExpCopy2ActPrepSLResult()
        {
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // The guard makes assigning the current value a no-op, with no validation and no
                // notification.
                if ((this._aid != value))
                {
                    // Validation runs before the write, so if it throws, _aid keeps its old value
                    // and no change is announced.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        [RoundtripOriginal()]
        public string ATxt
        {
            get
            {
                return this._aTxt;
            }
            set
            {
                // ATxt is the second half of the key and its attributes require it and cap it at
                // 2000 characters; != compares string contents, so an equal but separate string
                // raises nothing.
                if ((this._aTxt != value))
                {
                    this.ValidateProperty("ATxt", value);
                    this._aTxt = value;
                    this.RaisePropertyChanged("ATxt");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    // Non-key members announce the change to the entity before validation and
                    // again after the write, so the entity can track the member's change; key
                    // members skip both calls.
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? Discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                // Lifted comparison treats null and 0 as different, so setting Discount from null
                // to 0 validates, stores and notifies, while setting 0.00 over 0 does nothing
                // because decimal equality ignores scale.
                if ((this._discount != value))
                {
                    this.RaiseDataMemberChanging("Discount");
                    this.ValidateProperty("Discount", value);
                    this._discount = value;
                    this.RaiseDataMemberChanged("Discount");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? External
        {
            get
            {
                return this._external;
            }
            set
            {
                // Like every decimal member here, the value is stored as given; nothing in the
                // class derives it from or checks it against the other amounts.
                if ((this._external != value))
                {
                    this.RaiseDataMemberChanging("External");
                    this.ValidateProperty("External", value);
                    this._external = value;
                    this.RaiseDataMemberChanged("External");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? ExtraSale
        {
            get
            {
                return this._extraSale;
            }
            set
            {
                if ((this._extraSale != value))
                {
                    this.RaiseDataMemberChanging("ExtraSale");
                    this.ValidateProperty("ExtraSale", value);
                    this._extraSale = value;
                    this.RaiseDataMemberChanged("ExtraSale");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? Hours
        {
            get
            {
                return this._hours;
            }
            set
            {
                // No range attribute is declared, so negative hours are not rejected by this
                // member's attributes.
                if ((this._hours != value))
                {
                    this.RaiseDataMemberChanging("Hours");
                    this.ValidateProperty("Hours", value);
                    this._hours = value;
                    this.RaiseDataMemberChanged("Hours");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? Materials
        {
            get
            {
                return this._materials;
            }
            set
            {
                if ((this._materials != value))
                {
                    this.RaiseDataMemberChanging("Materials");
                    this.ValidateProperty("Materials", value);
                    this._materials = value;
                    this.RaiseDataMemberChanged("Materials");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? RefKey
        {
            get
            {
                return this._refKey;
            }
            set
            {
                // RefKey is not part of the key, so changing it leaves GetIdentity's result the
                // same.
                if ((this._refKey != value))
                {
                    this.RaiseDataMemberChanging("RefKey");
                    this.ValidateProperty("RefKey", value);
                    this._refKey = value;
                    this.RaiseDataMemberChanged("RefKey");
                }
            }
        }

        /// <summary>
        /// No documentation is currently available for this property.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? Total
        {
            get
            {
                return this._total;
            }
            set
            {
                // Total is stored independently of Hours, Materials, External, ExtraSale and
                // Discount; the class never recomputes it when those change.
                if ((this._total != value))
                {
                    this.RaiseDataMemberChanging("Total");
                    this.ValidateProperty("Total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("Total");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // A row with no ATxt has no identity even when AID is set. Otherwise both fields form
            // the key: AID 5 with ATxt "A" yields a key built from 5 and "A", and AID 0 is
            // accepted like any other number.
            if ((this._aTxt == null))
            {
                return null;
            }
            return EntityKey.Create(this._aid, this._aTxt);
        }
    }
}
