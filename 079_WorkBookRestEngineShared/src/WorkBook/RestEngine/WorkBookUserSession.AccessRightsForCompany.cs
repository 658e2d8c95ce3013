using System.Runtime.Serialization;

namespace WorkBook.RestEngine
{
    /// <summary>
    /// The member of the partial session class that 062's FollowUpService.9 reads (the administration access right of
    /// the signed-in user in the session's company, which must have a level above 0) and no file of the first commit
    /// declares, written from that caller. Nothing in the tree fills it, so by default it holds no right and the caller
    /// refuses, as for a user without that right.
    /// </summary>
    public partial class WorkBookUserSession
    {
        [DataMember]
        public CompanyAccessRights AccessRightsForCompany { get; set; } = new CompanyAccessRights();
    }
}
