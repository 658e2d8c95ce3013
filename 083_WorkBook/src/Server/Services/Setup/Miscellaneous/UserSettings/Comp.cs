/*
 * Client-side entity for a company record with an integer key, a short initial, a required name
 * and an active flag. Each setter returns early when the value is unchanged. Otherwise it
 * validates the new value against the member's annotations, stores it and raises change
 * notification, so the base Entity can track edits. Every member carries ConcurrencyCheck and
 * RoundtripOriginal, so its original value is sent back with an update. GetIdentity exposes the
 * key and ToString builds the display text.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous.UserSettings
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using WorkBook.UI;
    
    
    // Implementation of Comp
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous.UserSettings")]
    public sealed class Comp : global::System.ServiceModel.DomainServices.Client.Entity
    {

        /// <summary>
        /// Backing field for the key; GetIdentity reads it directly rather than through the
        /// property.
        /// </summary>
        private int _compID;

        private string _compInitial;

        private string _compName;

        private bool _isActive;

        public Comp()
        {
        }

        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // An equal value returns here, so assigning the same value neither validates nor
                // notifies.
                if ((this._compID != value))
                {
                    // Editable(false, AllowInitialValue=true) lets the key be given as an initial
                    // value but not edited afterwards. The key raises only a plain property
                    // change, not the data-member changing/changed pair the other members use.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        [DataMember()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                if ((this._compInitial != value))
                {
                    // Changing is raised before validation and assignment, so the base entity
                    // still sees the old value; ValidateProperty enforces StringLength(50).
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }

        [DataMember()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    // Required and StringLength(250) apply here, so a null, empty or over-long
                    // name fails validation.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        public override object GetIdentity()
        {
            // The boxed CompID is the entity identity.
            return _compID;
        }

        public override string ToString()
        {
            // Example: CompName "North Office" and CompInitial "NO" give "North Office (NO)". A
            // null part concatenates as empty, giving "North Office ()".
            return CompName + " (" + CompInitial + ")";
        }
    }
}
