/*
 * Client-side RIA Services entity that pairs an integer key, EnumVal, with a required description,
 * EnumDescr. Its identity is the key alone.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// The 'EnumTable' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class EnumTable : Entity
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
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                // An equal string skips validation and notifications entirely.
                if ((this._enumDescr != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr");
                    // Required is checked here, before the new description is stored.
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EnumVal' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                // The key setter raises only RaisePropertyChanged, not the changing/changed data
                // member pair. Editable(false, AllowInitialValue=true) allows an initial value but
                // no later edits.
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
            // Returns the int key boxed as the identity, so EnumVal 5 yields identity 5.
            return this._enumVal;
        }
    }
}
