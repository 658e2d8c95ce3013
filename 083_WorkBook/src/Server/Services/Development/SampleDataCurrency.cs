/*
 * Models a currency on the client as a change-tracked entity with a name, a blocked flag, a
 * required short ISO code and a reporting-currency flag, keyed by a nullable CurrencyID. Two
 * navigation properties link it to one SampleDataFinPosting and one TestDataTable through that
 * same CurrencyID. Each link is resolved lazily by an EntityRef whose filter compares CurrencyID
 * values. Setting either link writes the linked entity's CurrencyID into this entity's own key and
 * sets the back-reference on the other side, so both association setters and the CurrencyID setter
 * act on the same field.
 */
namespace WorkBook.Server.Services.Development {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'SampleDataCurrency' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.Development
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development")]
    public sealed class SampleDataCurrency : Entity {
        
        private int? _currencyID;
        
        private string _currencyName;
        
        private bool _isBlocked;
        
        private string _isoCode;
        
        private bool _isReportingCurrency;
        
        /// <summary>
        /// Both EntityRef fields stay null until the matching navigation getter first runs and
        /// creates them. The setters call that getter in their first comparison, so the field
        /// exists before they assign to its Entity.
        /// </summary>
        private EntityRef<SampleDataFinPosting> _sampleDataFinPosting;
        
        private EntityRef<TestDataTable> _testDataTable;
        
        public SampleDataCurrency() {
        }
        
        /// <summary>
        /// CurrencyID is both the key and database-generated. Being int?, it is null on a new
        /// instance, and GetIdentity then returns null.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int? CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only strings;
        /// StringLength(10) rejects more than 10 characters. For example, "EUR" passes while null
        /// fails, both checked when ValidateProperty runs in the setter.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsReportingCurrency {
            get {
                return this._isReportingCurrency;
            }
            set {
                if ((this._isReportingCurrency != value)) {
                    this.RaiseDataMemberChanging("IsReportingCurrency");
                    this.ValidateProperty("IsReportingCurrency", value);
                    this._isReportingCurrency = value;
                    this.RaiseDataMemberChanged("IsReportingCurrency");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SampleDataFinPosting' navigation property.
        /// </summary>
        [Association("SampleDataFinPosting_SampleDataCurrency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public SampleDataFinPosting SampleDataFinPosting {
            get {
                // The EntityRef is bound to this entity, the property name and the filter. Its
                // Entity yields the posting the filter accepts, or null when there is none.
                if ((this._sampleDataFinPosting == null)) {
                    this._sampleDataFinPosting = new EntityRef<SampleDataFinPosting>(this, "SampleDataFinPosting", this.FilterSampleDataFinPosting);
                }
                return this._sampleDataFinPosting.Entity;
            }
            set {
                // Going through the getter both creates the EntityRef if needed and compares
                // against the entity currently resolved, so assigning the posting already linked
                // does nothing.
                if ((this.SampleDataFinPosting != value)) {
                    this.ValidateProperty("SampleDataFinPosting", value);
                    SampleDataFinPosting oldValue = this.SampleDataFinPosting;
                    // The old link is cleared on both sides, this reference and the old posting's
                    // back-reference, before the key changes.
                    if ((oldValue != null)) {
                        this._sampleDataFinPosting.Entity = null;
                        oldValue.SampleDataCurrency = null;
                    }
                    // The key follows the new posting: a posting with CurrencyID 5 sets this
                    // CurrencyID to 5, and assigning null resets it to null. Both go through the
                    // CurrencyID setter with its notifications.
                    if ((value != null)) {
                        this.CurrencyID = value.CurrencyID;
                    }
                    else {
                        this.CurrencyID = default(Nullable<int>);
                    }
                    // The reference is stored only after the key is updated. The back-reference on
                    // the new posting is set last, so both sides point at each other.
                    this._sampleDataFinPosting.Entity = value;
                    if ((value != null)) {
                        value.SampleDataCurrency = this;
                    }
                    this.RaisePropertyChanged("SampleDataFinPosting");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TestDataTable' navigation property.
        /// </summary>
        [Association("TestDataTable_SampleDataCurrency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public TestDataTable TestDataTable {
            get {
                if ((this._testDataTable == null)) {
                    this._testDataTable = new EntityRef<TestDataTable>(this, "TestDataTable", this.FilterTestDataTable);
                }
                return this._testDataTable.Entity;
            }
            set {
                // Uses the same steps as SampleDataFinPosting and writes the same CurrencyID
                // field, so assigning this link also changes the key that the other link's filter
                // compares against.
                if ((this.TestDataTable != value)) {
                    this.ValidateProperty("TestDataTable", value);
                    TestDataTable oldValue = this.TestDataTable;
                    if ((oldValue != null)) {
                        this._testDataTable.Entity = null;
                        oldValue.SampleDataCurrency = null;
                    }
                    if ((value != null)) {
                        this.CurrencyID = value.CurrencyID;
                    }
                    else {
                        this.CurrencyID = default(Nullable<int>);
                    }
                    this._testDataTable.Entity = value;
                    if ((value != null)) {
                        value.SampleDataCurrency = this;
                    }
                    this.RaisePropertyChanged("TestDataTable");
                }
            }
        }
        
        private bool FilterSampleDataFinPosting(SampleDataFinPosting entity) {
            // The lifted == on int? is true when both IDs are null, so before a key exists the
            // filter matches any posting whose CurrencyID is also null.
            return (entity.CurrencyID == this.CurrencyID);
        }
        
        private bool FilterTestDataTable(TestDataTable entity) {
            return (entity.CurrencyID == this.CurrencyID);
        }

        /// <summary>
        /// Returns the nullable key boxed, which is null until CurrencyID is assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._currencyID;
        }
        
        public override string ToString() {
            // Returns an empty string when CurrencyName is null, for example on a freshly
            // constructed record.
            return this.CurrencyName ?? string.Empty;
        }
    }
}
