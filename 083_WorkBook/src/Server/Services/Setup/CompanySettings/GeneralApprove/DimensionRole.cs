/*
 * Holds a role with a database-generated Id and a required name as a change-tracked entity, and
 * ToString shows the name. Only the name setter records edits for change tracking, and GetIdentity
 * exposes Id for matching instances.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove;
 
namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove")]
    public sealed class DimensionRole : Entity
    {
        private int _id;
        private string _roleName;

        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember]
        [Key]
        public int Id
        {
            get { return _id; }
            set
            {
                // Id is assigned by the database on insert. Its setter raises only
                // PropertyChanged, so setting it is not recorded as an edit.
                if (_id != value)
                {
                    ValidateProperty("Id", value);
                    _id = value;
                    RaisePropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// RoleName must be non-empty and no longer than 200 characters to pass validation.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [StringLength(200)]
        [Required]
        [RoundtripOriginal]
        public string RoleName
        {
            get { return _roleName; }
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

        public override object GetIdentity()
        {
            return _id;
        }

        /// <summary>
        /// Returns RoleName directly, so the result is null until a name is set. This differs from
        /// ApprovalRoleAddList, which falls back to an empty string.
        /// </summary>
        public override string ToString()
        {
            return RoleName;
        }
    }
}
