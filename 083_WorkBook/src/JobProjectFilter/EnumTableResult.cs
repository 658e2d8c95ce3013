/*
 * Client-side entity that pairs a description with an integer value, and uses EnumVal as its
 * identity. Each setter ignores a value equal to the current one. Otherwise it calls its partial
 * Changing hook, validates the value against the property's attributes, stores it and then calls
 * the Changed hook. As a result, notifications and hooks fire only on a real change.
 */
namespace JobProjectFilter {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'EnumTableResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/JobProjectFilter")]
    public sealed partial class EnumTableResult : Entity {
        
        private string _enumDescr;
        
        private int _enumVal;
        
        #region Extensibility Method Definitions

        partial void OnEnumDescrChanging(string value);
        partial void OnEnumDescrChanged();
        partial void OnEnumValChanging(int value);
        partial void OnEnumValChanged();

        #endregion
        
        /// <summary>
        /// The description is limited to 1000 characters. Because it is marked RoundtripOriginal
        /// and ConcurrencyCheck, its original value is sent back with updates and takes part in the
        /// concurrency check.
        /// </summary>
        [StringLength(1000)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                // ValidateProperty runs before the field is assigned, so a rejected value, such as
                // one of 1001 characters, leaves the old description in place.
                if ((this._enumDescr != value)) {
                    this.OnEnumDescrChanging(value);
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                    this.OnEnumDescrChanged();
                }
            }
        }
        
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                if ((this._enumVal != value)) {
                    // Unlike the description setter, this key setter raises a plain property
                    // change, without the data-member changing/changed pair.
                    this.OnEnumValChanging(value);
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                    this.OnEnumValChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the EnumTableResult object.
        /// </summary>
        /// <returns>An object instance that contains the key property values.</returns>
        public override object GetIdentity() {
            // The identity is the single key value, so two results with the same EnumVal produce
            // the same identity.
            return this._enumVal;
        }
    }
}
