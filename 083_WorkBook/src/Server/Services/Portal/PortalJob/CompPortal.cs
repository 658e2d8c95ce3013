/*
 * Represents a company on the client as a change-tracked entity keyed by CompID, whose name also
 * serves as its display text.
 */
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using WorkBook.Server.Services.Portal.PortalJob;

namespace WorkBook.Server.Services.Portal.PortalJob
{
    /// <remarks>
    ///  This is the client-side representation of the server-side entity, CompPortal.
    /// </remarks>   
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.PortalJob")]
    public sealed class CompPortal : Entity
    {
        private int _compID;
        private string _compName;

        /// <summary>
        /// CompID is the key and a concurrency field, and its original value is round-tripped with
        /// updates. Its setter raises only a property-changed notification, not the
        /// changing/changed pair.
        /// </summary>
        [ConcurrencyCheck]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal]
        [DataMember]
        public int CompID
        {
            get { return _compID; }
            set
            {
                if (_compID != value)
                {
                    ValidateProperty("CompID", value);
                    _compID = value;
                    RaisePropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// CompName must be present and at most 250 characters; these rules are checked by
        /// ValidateProperty in the setter before the value is stored. Its original value is also
        /// round-tripped for concurrency checks.
        /// </summary>
        [StringLength(250)]
        [ConcurrencyCheck]
        [Required]
        [RoundtripOriginal]
        [DataMember]
        public string CompName
        {
            get { return _compName; }
            set
            {
                if (_compName != value)
                {
                    RaiseDataMemberChanging("CompName");
                    ValidateProperty("CompName", value);
                    _compName = value;
                    RaiseDataMemberChanged("CompName");
                }
            }
        }

        public override object GetIdentity()
        {
            // Identity is the boxed CompID.
            return _compID;
        }

        /// <summary>
        /// Returns the Name to display in UI
        /// </summary>
        public override string ToString()
        {
            // Returns CompName as stored, so a company without a name yields null rather than an
            // empty string.
            return this.CompName;
        }
    }
}
