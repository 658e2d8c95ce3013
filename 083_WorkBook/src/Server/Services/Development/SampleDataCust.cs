/*
 * Models a customer on the client as a change-tracked entity with a nullable CustId key and a
 * required name of at most 250 characters. Its one navigation property links it to a
 * SampleDataFinPosting through CustId and resolves the posting lazily with an EntityRef filter.
 * Setting that link copies the posting's CustId into this entity's key and sets the back-reference
 * on the posting.
 */
namespace WorkBook.Server.Services.Development {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'SampleDataCust' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.Development
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development")]
    public sealed class SampleDataCust : Entity {
        
        private int? _custId;
        
        private string _custName;
        
        private EntityRef<SampleDataFinPosting> _sampleDataFinPosting;
        
        public SampleDataCust() {
        }
        
        /// <summary>
        /// This key has no DatabaseGenerated attribute. It stays null on a new instance until it is
        /// set here or by the navigation setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int? CustId {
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
        /// Validation rejects a null, empty or whitespace-only name and any name longer than 250
        /// characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SampleDataFinPosting' navigation property.
        /// </summary>
        [Association("SampleDataFinPosting_SampleDataCust", "CustId", "CustId", IsForeignKey=true)]
        public SampleDataFinPosting SampleDataFinPosting {
            get {
                if ((this._sampleDataFinPosting == null)) {
                    this._sampleDataFinPosting = new EntityRef<SampleDataFinPosting>(this, "SampleDataFinPosting", this.FilterSampleDataFinPosting);
                }
                return this._sampleDataFinPosting.Entity;
            }
            set {
                // The steps match the currency class: clear the old link on both sides, copy the
                // new posting's CustId (or null) into this key, store the reference, then set the
                // back-reference.
                if ((this.SampleDataFinPosting != value)) {
                    this.ValidateProperty("SampleDataFinPosting", value);
                    SampleDataFinPosting oldValue = this.SampleDataFinPosting;
                    if ((oldValue != null)) {
                        this._sampleDataFinPosting.Entity = null;
                        oldValue.SampleDataCust = null;
                    }
                    if ((value != null)) {
                        this.CustId = value.CustId;
                    }
                    else {
                        this.CustId = default(Nullable<int>);
                    }
                    this._sampleDataFinPosting.Entity = value;
                    if ((value != null)) {
                        value.SampleDataCust = this;
                    }
                    this.RaisePropertyChanged("SampleDataFinPosting");
                }
            }
        }
        
        private bool FilterSampleDataFinPosting(SampleDataFinPosting entity) {
            // object.Equals boxes both int? values. Two null IDs compare equal and 3 against 3 is
            // true, so this gives the same results as the lifted == in the currency filters.
            return object.Equals(entity.CustId, this.CustId);
        }

        /// <summary>
        /// Returns the boxed key, which is null while CustId is unset.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
        
        public override string ToString() {
            // CustName may still be null here, because Required only rejects null at validation
            // time, not at construction.
            return this.CustName ?? string.Empty;
        }
    }
}
