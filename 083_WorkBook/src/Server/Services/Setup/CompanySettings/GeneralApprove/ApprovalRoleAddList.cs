/*
 * Holds a role id and its display text as a change-tracked entity keyed by RoleId, with ToString
 * supplying the text shown for it.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove;
 
namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove")]
    public sealed class ApprovalRoleAddList : Entity
    {
        private int _roleId;
        private string _roleText;

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        public int RoleId
        {
            get { return _roleId; }
            set
            {
                // The key setter raises only PropertyChanged, so setting RoleId is not tracked as
                // an edit. Unlike the other identity keys in this namespace, it is not marked as
                // database-generated.
                if (_roleId != value)
                {
                    ValidateProperty("RoleId", value);
                    _roleId = value;
                    RaisePropertyChanged("RoleId");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public string RoleText
        {
            get { return _roleText; }
            set
            {
                if (_roleText != value)
                {
                    // The changing notification is raised before the write, so the tracker can
                    // keep the old text as the original value.
                    RaiseDataMemberChanging("RoleText");
                    ValidateProperty("RoleText", value);
                    _roleText = value;
                    RaiseDataMemberChanged("RoleText");
                }
            }
        }

        public override object GetIdentity()
        {
            return _roleId;
        }

         /// <summary>
         /// Returns an empty string instead of null, so a role with no text still shows as a blank
         /// entry.
         /// </summary>
         public override string ToString()
        {
            return RoleText ?? "";
        }
         
    }  
}
