/*
 * Client-side RIA Services entity that carries only a company's key and its required name. Both
 * setters leave without validating or notifying when the new value equals the stored one. The key
 * setter raises a plain property-changed notification. The name setter goes through the entity's
 * changing and changed data-member path. GetIdentity and ToString read the same two fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// Objects exchanged with the service are serialized and matched under this data contract
    /// namespace, and the other entity classes here declare the same one.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class CompAll : Entity
    {
        
        private int _compID;

        private string _compName;

        public CompAll()
        {
        }

        /// <summary>
        /// The Editable(false, AllowInitialValue=true) rule lets CompID be set while the entity is
        /// new, but validation refuses later edits.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // A key change notifies bindings only; it does not go through the changing and
                    // changed data-member pair that the other members use.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                // Strings compare by value, so assigning equal text is a no-op, while null to ""
                // still counts as a change.
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._compID;
        }

        public override string ToString()
        {
            // Returns null while CompName is unset, so callers that print the entity get no text.
            return this.CompName;
        }
    }
}
