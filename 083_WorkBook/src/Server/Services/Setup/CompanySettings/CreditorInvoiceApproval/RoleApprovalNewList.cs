using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Serialization;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
    /// <summary>
    ///  Used for the binding behavior in RoleApprovalService "NewRolesNotSetup" - this class is used to remove roles already setup from list of roles to select from
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval")]
    public sealed class RoleApprovalNewList : Entity
    {
        /// <summary>
        /// The key is nullable. Two instances with a null RoleId share the same identity in an
        /// entity set.
        /// </summary>
        private int? _roleId;
        private string _roleName;

        public RoleApprovalNewList()
        {
        }

        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int? RoleId
        {
            get
            {
                return _roleId;
            }
            set
            {
                if (_roleId != value)
                {
                    // The key setter raises only PropertyChanged, so setting RoleId never marks
                    // the entity as changed.
                    ValidateProperty("RoleId", value);
                    _roleId = value;
                    RaisePropertyChanged("RoleId");
                }
            }
        }

        /// <summary>
        /// RoleName has no RoundtripOriginal or ConcurrencyCheck. It takes no part in concurrency
        /// checks on update.
        /// </summary>
        [DataMember]
        public string RoleName
        {
            get
            {
                return _roleName;
            }
            set
            {
                if (_roleName != value)
                {
                    RaiseDataMemberChanging("RoleName");
                    ValidateProperty("RoleName", value);
                    _roleName = value;
                    RaiseDataMemberChanged("RoleName");
                }
            }
        }

        /// <summary>
        /// Gets the identity of this Entity instance. </summary>
        /// <returns>The identity, in the form of an object.</returns>
        public override object GetIdentity()
        {
            return _roleId;
        }

        public override string ToString()
        {
            // Returns an empty string when RoleName is null.
            return RoleName ?? string.Empty;
        }
    }
}
