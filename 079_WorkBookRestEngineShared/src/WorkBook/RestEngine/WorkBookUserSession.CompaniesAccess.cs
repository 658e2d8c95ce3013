using System.Collections.Generic;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine
{
    /// <summary>
    /// The member of the partial session class that GetCompaniesAccessInternal reads and no file of the first commit
    /// declares, written from that caller: the employee-company rows of the signed-in user, filled at sign-in
    /// (UserSessionPopulator.PopulateFromResource); a company without a row comes back as a no-access entry.
    /// </summary>
    public partial class WorkBookUserSession
    {
        [DataMember]
        public List<EmployeeCompany> CompaniesAccess { get; set; } = new List<EmployeeCompany>();
    }
}
