using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine
{
    /// <summary>
    /// The access rights of a user in one company (WorkBookUserSession.AccessRightsForCompany), written from its caller,
    /// 062's FollowUpService.9: GetAccessRight gives the right of one kind, or null when the user has none.
    /// </summary>
    [DataContract]
    public class CompanyAccessRights
    {
        [DataMember]
        public List<CompanyAccessRight> AccessRights { get; set; } = new List<CompanyAccessRight>();

        public CompanyAccessRight GetAccessRight(CompanyEmployeeAccess access)
        {
            return AccessRights.FirstOrDefault(x => x.Access == access);
        }
    }
}
