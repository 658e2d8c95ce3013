/*
 * Declares a client-side RIA Services entity, EnumTableResult, that pairs an integer key with a
 * description of up to 1000 characters. Its data-contract namespace keeps it distinct from the
 * same-named types in the FetchData and JobExpenditure namespaces.
 */
namespace WorkBook.Server.Services.JobBook.JobDetailedDescription {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'EnumTableResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobD" +
        "etailedDescription")]
    public sealed class EnumTableResult : Entity
    {

        #region Members

        private string _enumDescr;

        private int _enumVal;

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumTableResult"/> class.
        /// </summary>
        public EnumTableResult() {
        }

        #region Properties


        #region EnumVal
        /// <summary>
        /// Key member that can be given an initial value but not edited later; its original value
        /// travels back with updates for concurrency checks.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                // Equal values return without validating or notifying, so reassigning the current
                // key has no effect.
                if ((this._enumVal != value))
                {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    // Key changes raise only PropertyChanged, outside the data-member change
                    // tracking used by EnumDescr.
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        #endregion

        #region EnumDescr
        [StringLength(1000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                if ((this._enumDescr != value))
                {
                    // Signals the coming change before validation, so a value rejected by
                    // StringLength(1000) still throws and leaves the old text in place.
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// The identity is the EnumVal integer, the same value the key property exposes.
        /// </summary>
        public override object GetIdentity() {
            return this._enumVal;
        }
    }
}
