/*
 * Holds a phase row of a job price as a standalone client-side RIA Services entity. It has
 * descriptive and numbering fields but no amount and no navigation property. PhaseNum here is a
 * non-nullable int, and PriceId is a plain number that no association uses. Every setter runs the
 * guarded sequence: skip unchanged values, call the Changing hook, announce, validate, store,
 * announce and call the Changed hook. RecId is a database-generated key that GetIdentity returns.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using WorkBook;
    using WorkBook.Server.Services.JobBook;
    using WorkBook.Server.Services.JobBook.JobPrice;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed partial class JobPricePhaseTable : Entity {
        
        private string _phaseDescription;
        
        private string _phaseDimCd;
        
        private string _phaseName;
        
        /// <summary>
        /// PhaseNum is non-nullable, so it is never null and defaults to 0.
        /// </summary>
        private int _phaseNum;
        
        /// <summary>
        /// The page-break value may be null, and null and 0 are treated as different values.
        /// </summary>
        private System.Nullable<int> _phasePageBreak;
        
        private int _priceId;
        
        private int _recId;
        
        /// <summary>
        /// Leaves every field at its default, so RecId and PhaseNum are 0 and the strings are null
        /// until values are assigned or loaded.
        /// </summary>
        public JobPricePhaseTable() {
        }
        
        /// <summary>
        /// PhaseDescription has RoundtripOriginal without ConcurrencyCheck, so it is not marked as
        /// a concurrency member.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string PhaseDescription {
            get {
                return _phaseDescription;
            }
            set {
                // String inequality compares by value, so null and an empty string count as
                // different and setting equal text does nothing.
                if ((this._phaseDescription != value)) {
                    this.OnPhaseDescriptionChanging(value);
                    this.RaiseDataMemberChanging("PhaseDescription");
                    this.ValidateProperty("PhaseDescription", value);
                    this._phaseDescription = value;
                    this.RaiseDataMemberChanged("PhaseDescription");
                    this.OnPhaseDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength rejects codes longer than 25 characters, and null passes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(25)]
        public string PhaseDimCd {
            get {
                return _phaseDimCd;
            }
            set {
                if ((this._phaseDimCd != value)) {
                    this.OnPhaseDimCdChanging(value);
                    this.RaiseDataMemberChanging("PhaseDimCd");
                    this.ValidateProperty("PhaseDimCd", value);
                    this._phaseDimCd = value;
                    this.RaiseDataMemberChanged("PhaseDimCd");
                    this.OnPhaseDimCdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength rejects names longer than 255 characters, and null passes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string PhaseName {
            get {
                return _phaseName;
            }
            set {
                if ((this._phaseName != value)) {
                    this.OnPhaseNameChanging(value);
                    this.RaiseDataMemberChanging("PhaseName");
                    this.ValidateProperty("PhaseName", value);
                    this._phaseName = value;
                    this.RaiseDataMemberChanged("PhaseName");
                    this.OnPhaseNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int PhaseNum {
            get {
                return _phaseNum;
            }
            set {
                // Plain int comparison: assigning the same number raises no events and leaves the
                // entity unmodified.
                if ((this._phaseNum != value)) {
                    this.OnPhaseNumChanging(value);
                    this.RaiseDataMemberChanging("PhaseNum");
                    this.ValidateProperty("PhaseNum", value);
                    this._phaseNum = value;
                    this.RaiseDataMemberChanged("PhaseNum");
                    this.OnPhaseNumChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> PhasePageBreak {
            get {
                return _phasePageBreak;
            }
            set {
                // Lifted comparison on int?, where null to null is unchanged and null to 0 is a
                // change.
                if ((this._phasePageBreak != value)) {
                    this.OnPhasePageBreakChanging(value);
                    this.RaiseDataMemberChanging("PhasePageBreak");
                    this.ValidateProperty("PhasePageBreak", value);
                    this._phasePageBreak = value;
                    this.RaiseDataMemberChanged("PhasePageBreak");
                    this.OnPhasePageBreakChanged();
                }
            }
        }
        
        /// <summary>
        /// PriceId is a plain number here that nothing in this class uses to resolve another
        /// entity.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int PriceId {
            get {
                return _priceId;
            }
            set {
                if ((this._priceId != value)) {
                    this.OnPriceIdChanging(value);
                    this.RaiseDataMemberChanging("PriceId");
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                    this.OnPriceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// RecId is the key, which the database assigns on insert, and it is editable only as an
        /// initial value.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int RecId {
            get {
                return _recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    // The key setter reports the change through RaisePropertyChanged only, without
                    // DataMember notices.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RecId, so rows with equal RecId count as the same entity within a set.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
        
        /// <summary>
        /// Partial hooks called by the setters. Changing sees the incoming value before validation,
        /// Changed runs after the store, and neither has an effect unless implemented elsewhere in
        /// the class.
        /// </summary>
        partial void OnPhaseDescriptionChanged();
        
        partial void OnPhaseDescriptionChanging(string value);
        
        partial void OnPhaseDimCdChanged();
        
        partial void OnPhaseDimCdChanging(string value);
        
        partial void OnPhaseNameChanged();
        
        partial void OnPhaseNameChanging(string value);
        
        partial void OnPhaseNumChanged();
        
        partial void OnPhaseNumChanging(int value);
        
        partial void OnPhasePageBreakChanged();
        
        partial void OnPhasePageBreakChanging(System.Nullable<int> value);
        
        partial void OnPriceIdChanged();
        
        partial void OnPriceIdChanging(int value);
        
        partial void OnRecIdChanged();
        
        partial void OnRecIdChanging(int value);
    }
}
