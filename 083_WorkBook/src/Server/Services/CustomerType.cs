/*
 * Client-side entity pairing a required description with an integer key EnumVal that serves as its
 * identity. Each setter ignores a value equal to the current one. Otherwise it calls its partial
 * Changing hook, validates the value, stores it and calls its Changed hook. The description setter
 * also raises the data-member changing and changed notifications around these steps.
 */
namespace WorkBook.Server.Services {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CustomerType' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class CustomerType : Entity {
        
        private string _enumDescr;
        
        private int _enumVal;
        
        #region Extensibility Method Definitions

        partial void OnEnumDescrChanging(string value);
        partial void OnEnumDescrChanged();
        partial void OnEnumValChanging(int value);
        partial void OnEnumValChanged();

        #endregion
        
        /// <summary>
        /// EnumDescr must not be null or empty but has no length limit, unlike the 1000-character
        /// limit in EnumTableResult.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                if ((this._enumDescr != value)) {
                    this.OnEnumDescrChanging(value);
                    this.RaiseDataMemberChanging("EnumDescr");
                    // Validation runs before the assignment, so a null description is rejected and
                    // _enumDescr keeps its previous value.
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
                    // The key may only be set as an initial value, and its setter raises a plain
                    // property change rather than the data-member pair.
                    this.OnEnumValChanging(value);
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                    this.OnEnumValChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the CustomerType object.
        /// </summary>
        /// <returns>An object instance that contains the key property values.</returns>
        public override object GetIdentity() {
            // The identity is just EnumVal, so two instances with the same value give the same
            // identity.
            return this._enumVal;
        }
    }
}
