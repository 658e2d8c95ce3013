/*
 * A client-side entity holding an integer key and a text value, with change notification and
 * validation built into each property setter. Both properties are serialized, round-tripped with
 * their original values and concurrency-checked, and the key also serves as the entity's identity
 * and as part of its debug text.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'ActListTimeReg' entity.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceA" +
        "dministrator.Maintenance")]
    public sealed class ActListTimeReg : Entity
    {
        private string _actTxt;

        private int _aid;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActListTimeReg"/> class.
        /// </summary>
        public ActListTimeReg()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                // Assigning an equal string returns early, so no validation runs and no change
                // events fire.
                if ((this._actTxt != value))
                {
                    // Changing is raised before validation and the store, and Changed after, so
                    // the notifications bracket the update.
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue = true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [DataMemberAttribute()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // The key is marked non-editable except for its initial value, and its setter
                // raises only a property-changed notification rather than the data-member pair
                // used by ActTxt.
                if ((this._aid != value))
                {
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity of the current object.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity comes from the key alone, so two instances with the same AID share one
            // identity.
            return _aid;
        }
        
        /// <summary>
        /// Returns debugging string.
        /// </summary>
        public override string ToString()
        {
            // An AID of 7 with ActTxt "Design" gives "7 - Design"; a null ActTxt gives "7 - ".
            return this.AID+" - "+this.ActTxt;
        }
    }
}
