/*
 * Client-side RIA Services entity with the same members and setter rules as EnumTable, declared in
 * the Mileage namespace. It holds an integer key, EnumVal, and a required description, EnumDescr.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    /// <summary>
    /// The 'EnumTableResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Mileage")]
    public sealed class EnumTableResult : Entity
    {
        private string _enumDescr;
        
        /// <summary>
        /// Key backing field; it holds 0 until a value is assigned.
        /// </summary>
        private int _enumVal;

        #region Extensibility
        
        #endregion

        /// <summary>
        /// Gets or sets the 'EnumDescr' value.
        /// </summary>
        [RoundtripOriginal()]
        [Required()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                // Reassigning an equal description returns early without validating or notifying.
                if ((this._enumDescr != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr");
                    // The Required attribute is checked before the field is overwritten.
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EnumVal' value.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                // Only RaisePropertyChanged fires for the key, without the changing/changed data
                // member pair. Editable(false, AllowInitialValue=true) allows setting it initially
                // but not editing it later.
                if ((this._enumVal != value))
                {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// Computed a key value to use as identity.
        /// </summary>
        /// <returns>The identity value.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed key alone; EnumVal 9 yields identity 9.
            return this._enumVal;
        }
    }
}
