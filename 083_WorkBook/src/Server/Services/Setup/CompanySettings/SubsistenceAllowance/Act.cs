/*
 * Act is a client-side entity with an integer key AID and a text ActTxt. Each setter does nothing
 * when the new value equals the current one; otherwise it validates the value and stores it. The
 * entity's identity and its display text both come from the key.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContractAttribute(Name="Act", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.Su" +
        "bsistenceAllowance")]
    public sealed class Act : Entity
    {        
        private string _actTxt;
        private int _aid;
        
        public Act()
        {
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                // Edits to ActTxt signal "changing" before validation and assignment, and
                // "changed" afterwards, so the entity can track that data member as edited.
                if ((this._actTxt != value))
                {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        [DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            // The key only raises a plain property change and skips the data-member changing step,
            // because Editable(false, AllowInitialValue=true) permits setting it initially but not
            // editing it.
            set
            {
                if ((this._aid != value))
                {
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Returns the key value that identifies this entity
        /// </summary>
        public override object GetIdentity()
        {
            return this._aid;
        }
        
        /// <summary>
        /// The display text is key, dash, text. For example, AID 7 with ActTxt "Travel" gives "7 -
        /// Travel", and a null ActTxt gives "7 - ".
        /// </summary>
        public override string ToString()
        {
            return this.AID + " - " + this.ActTxt;
        }
    }
}
