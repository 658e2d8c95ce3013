/*
 * Represents one entry of an enumeration lookup on the client, pairing an integer value that
 * serves as the key with a text description of up to 1000 characters. The description setter
 * validates each real change and raises data-member notifications around it, while the key setter
 * raises only a property change. ToString returns the description, so anything that formats the
 * entity as a string shows its text.
 */
namespace WorkBook.Server.Services.Setup.Tax {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices;

    /// <summary>
    /// EnumTableResult is the client-side entity for the EnumTableResult
    /// type exposed by the domain service.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Tax")]
    public sealed class EnumTableResult : Entity {
        #region Member Fields
        private string _enumDescr;
        /// <summary>
        /// The key defaults to 0, so a fresh instance reports identity 0 until EnumVal is set.
        /// </summary>
        private int _enumVal = default(int);
        #endregion
        #region Constructor
        public EnumTableResult() {
        }
        #endregion

        #region Properties
        /// <summary>
        /// StringLength(1000) makes validation reject descriptions of 1001 characters or more; null
        /// is accepted.
        /// </summary>
        [StringLength(1000)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                if ((this._enumDescr != value)) {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }

        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }
        #endregion

        #region Identity
        /// <summary>
        /// Returns the value of the EnumVal property.
        /// </summary>
        public override object GetIdentity() {
            return this._enumVal;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Returns the description, or an empty string when there is none.
        /// </summary>
        public override string ToString() {
            // The null-coalescing fallback makes an entity with no description format as an empty
            // string rather than null: with EnumDescr null, this returns "".
            return (this.EnumDescr ?? string.Empty);
        }
        #endregion
    }
}
