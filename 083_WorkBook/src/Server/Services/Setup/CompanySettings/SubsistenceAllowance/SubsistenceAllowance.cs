/*
 * A client-side entity for the domain-services framework that holds one subsistence allowance
 * record: its name, help text, active flag, rate, cost and sale amounts, and the ids it refers to.
 * Every property setter except the key's runs the same sequence: compare with the stored value,
 * call a partial Changing hook, raise the data-member changing notification, run validation,
 * assign, raise the changed notification, then call the partial Changed hook. The key,
 * SubsistenceId, is exposed through GetIdentity so that records with the same id are treated as
 * one entity.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System;
    
    
    /// <summary>
    /// The 'SubsistenceAllowance' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettin" +
        "gs.SubsistenceAllowance")]
    public sealed partial class SubsistenceAllowance : Entity {
        
        /// <summary>
        /// Backing fields are assigned only inside their property setters, so assigning a value
        /// through a property always passes through validation and change notification.
        /// </summary>
        private bool _active;
        
        private System.Nullable<int> _activityId;
        
        private int _calculatorUnit;
        
        private int _compId;
        
        private System.Nullable<decimal> _cost;
        
        private int _currencyId;
        
        private string _helpText;
        
        private System.Nullable<decimal> _sale;
        
        private int _subsistenceId;
        
        private string _subsistenceName;
        
        private System.Nullable<decimal> _unitRate;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// These partial hooks let another part of this partial class react to creation and to each
        /// property change. If no part implements a hook, calls to it are dropped and cost nothing.
        /// </summary>
        partial void OnCreated();
        partial void OnActiveChanging(bool value);
        partial void OnActiveChanged();
        partial void OnActivityIdChanging(System.Nullable<int> value);
        partial void OnActivityIdChanged();
        partial void OnCalculatorUnitChanging(int value);
        partial void OnCalculatorUnitChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnCostChanging(System.Nullable<decimal> value);
        partial void OnCostChanged();
        partial void OnCurrencyIdChanging(int value);
        partial void OnCurrencyIdChanged();
        partial void OnHelpTextChanging(string value);
        partial void OnHelpTextChanged();
        partial void OnSaleChanging(System.Nullable<decimal> value);
        partial void OnSaleChanged();
        partial void OnSubsistenceIdChanging(int value);
        partial void OnSubsistenceIdChanged();
        partial void OnSubsistenceNameChanging(string value);
        partial void OnSubsistenceNameChanged();
        partial void OnUnitRateChanging(System.Nullable<decimal> value);
        partial void OnUnitRateChanged();
        
        #endregion
        
        /// <summary>
        /// OnCreated is the only initialization hook, and it runs before any property has been
        /// assigned.
        /// </summary>
        public SubsistenceAllowance() {
            this.OnCreated();
        }
        
        /// <summary>
        /// DataMember includes the value in serialization. ConcurrencyCheck together with
        /// RoundtripOriginal sends the value loaded from the server back with an update, so that
        /// the update can be checked for conflicts. Every property here carries this pair.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool Active {
            get {
                return this._active;
            }
            set {
                // An assignment that does not change the value returns early. For example, setting
                // Active to true when it is already true raises no events, runs no validation and
                // does not mark the entity as modified.
                if ((this._active != value)) {
                    this.OnActiveChanging(value);
                    // The changing notification must come before the assignment so that the entity
                    // can record its state before the first edit.
                    this.RaiseDataMemberChanging("Active");
                    // Validation runs against the incoming value before it is stored.
                    this.ValidateProperty("Active", value);
                    this._active = value;
                    this.RaiseDataMemberChanged("Active");
                    this.OnActiveChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> ActivityId {
            get {
                return this._activityId;
            }
            set {
                // The lifted nullable comparison treats null and 5 as unequal and null and null as
                // equal, so clearing a null ActivityId again counts as no change.
                if ((this._activityId != value)) {
                    this.OnActivityIdChanging(value);
                    this.RaiseDataMemberChanging("ActivityId");
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaiseDataMemberChanged("ActivityId");
                    this.OnActivityIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CalculatorUnit {
            // CalculatorUnit, CompId and CurrencyId are non-nullable ints, so an unset value reads
            // as 0, not null.
            get {
                return this._calculatorUnit;
            }
            set {
                if ((this._calculatorUnit != value)) {
                    this.OnCalculatorUnitChanging(value);
                    this.RaiseDataMemberChanging("CalculatorUnit");
                    this.ValidateProperty("CalculatorUnit", value);
                    this._calculatorUnit = value;
                    this.RaiseDataMemberChanged("CalculatorUnit");
                    this.OnCalculatorUnitChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> Cost {
            get {
                return this._cost;
            }
            set {
                // Decimal equality ignores scale: 10.0m and 10.00m compare equal, so changing Cost
                // between them raises nothing and keeps the old representation.
                if ((this._cost != value)) {
                    this.OnCostChanging(value);
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                    this.OnCostChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.OnCurrencyIdChanging(value);
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string HelpText {
            get {
                return this._helpText;
            }
            set {
                // String inequality compares contents. Replacing a string with an equal copy is
                // not a change, but replacing null with an empty string is.
                if ((this._helpText != value)) {
                    this.OnHelpTextChanging(value);
                    this.RaiseDataMemberChanging("HelpText");
                    this.ValidateProperty("HelpText", value);
                    this._helpText = value;
                    this.RaiseDataMemberChanged("HelpText");
                    this.OnHelpTextChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> Sale {
            get {
                return this._sale;
            }
            set {
                // Sale follows the same nullable decimal rules as Cost and UnitRate.
                if ((this._sale != value)) {
                    this.OnSaleChanging(value);
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                    this.OnSaleChanged();
                }
            }
        }
        
        /// <summary>
        /// The key is filled in by the database. Editable(false, AllowInitialValue=true) permits a
        /// value to be given while the entity is new but rejects later edits.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int SubsistenceId {
            get {
                return this._subsistenceId;
            }
            set {
                // Unlike the other setters, this one raises only a plain property-changed
                // notification and skips the data-member changing and changed calls, so setting
                // the key does not go through data-member change tracking.
                if ((this._subsistenceId != value)) {
                    this.OnSubsistenceIdChanging(value);
                    this.ValidateProperty("SubsistenceId", value);
                    this._subsistenceId = value;
                    this.RaisePropertyChanged("SubsistenceId");
                    this.OnSubsistenceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(200) are checked by ValidateProperty in the setter. A null
        /// name fails, as does a 201-character name.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(200)]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string SubsistenceName {
            get {
                return this._subsistenceName;
            }
            set {
                // The comparison comes first, so assigning the same invalid name again does not
                // re-run validation.
                if ((this._subsistenceName != value)) {
                    this.OnSubsistenceNameChanging(value);
                    this.RaiseDataMemberChanging("SubsistenceName");
                    this.ValidateProperty("SubsistenceName", value);
                    this._subsistenceName = value;
                    this.RaiseDataMemberChanged("SubsistenceName");
                    this.OnSubsistenceNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<decimal> UnitRate {
            get {
                return this._unitRate;
            }
            set {
                // UnitRate, Cost and Sale are all nullable, so the absence of a value stays
                // distinct from 0.
                if ((this._unitRate != value)) {
                    this.OnUnitRateChanging(value);
                    this.RaiseDataMemberChanging("UnitRate");
                    this.ValidateProperty("UnitRate", value);
                    this._unitRate = value;
                    this.RaiseDataMemberChanged("UnitRate");
                    this.OnUnitRateChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the 'SubsistenceAllowance' entity.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the 'SubsistenceAllowance'
        /// entity.</returns>
        public override object GetIdentity() {
            // The identity is the boxed key. A new instance whose key has not been set reports 0.
            return this._subsistenceId;
        }
    }
}
