/*
 * Defines the CapacityAndAvailable entity: four decimal figures (Available, Ideal, Norm,
 * TotalBooking) per ResId, with ResId as the single key returned by GetIdentity. Non-key setters
 * validate, store and raise the data-member change pair so edits are tracked; the key setter
 * raises only PropertyChanged. Because the decimals are not nullable, an unset figure reads as 0
 * rather than null.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CapacityAndAvailable' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed partial class CapacityAndAvailable : Entity
    {
        /// <summary>
        /// This field is non-nullable like the other figures, so a row that never received a value
        /// shows 0 and cannot be told apart from a real zero.
        /// </summary>
        private decimal _available;
        
        private decimal _ideal;
        
        private decimal _norm;
        
        private int _resId;
        
        private decimal _totalBooking;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CapacityAndAvailable()
        {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal Available
        {
            get
            {
                return this._available;
            }
            set
            {
                // Decimal equality ignores scale: 10 and 10.00 are equal, so assigning one over
                // the other raises no events.
                if ((this._available != value))
                {
                    this.RaiseDataMemberChanging("Available");
                    this.ValidateProperty("Available", value);
                    this._available = value;
                    this.RaiseDataMemberChanged("Available");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal Ideal
        {
            get
            {
                return this._ideal;
            }
            set
            {
                if ((this._ideal != value))
                {
                    this.RaiseDataMemberChanging("Ideal");
                    this.ValidateProperty("Ideal", value);
                    this._ideal = value;
                    this.RaiseDataMemberChanged("Ideal");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal Norm
        {
            get
            {
                return this._norm;
            }
            set
            {
                if ((this._norm != value))
                {
                    this.RaiseDataMemberChanging("Norm");
                    this.ValidateProperty("Norm", value);
                    this._norm = value;
                    this.RaiseDataMemberChanged("Norm");
                }
            }
        }
        
        /// <summary>
        /// ResId can be set while the entity is new but not changed afterward. It is the whole key,
        /// so two rows with the same ResId share one identity.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal TotalBooking
        {
            get
            {
                return this._totalBooking;
            }
            set
            {
                if ((this._totalBooking != value))
                {
                    this.RaiseDataMemberChanging("TotalBooking");
                    this.ValidateProperty("TotalBooking", value);
                    this._totalBooking = value;
                    this.RaiseDataMemberChanged("TotalBooking");
                }
            }
        }

        /// <summary>
        /// Computes the identifier of this instance.
        /// </summary>
        /// <returns>The identifier of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed int, for example 42, with no EntityKey.Create because the key has
            // only one part.
            return _resId;
        }
    }
}
