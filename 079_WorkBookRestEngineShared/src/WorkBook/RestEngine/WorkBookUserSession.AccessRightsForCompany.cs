using System.Runtime.Serialization;

namespace WorkBook.RestEngine
{
    /// <summary>
    /// The member of the partial session class that 062's FollowUpService.9 reads (the administration access right of
    /// the signed-in user in the session's company, which must have a level above 0) and no file of the first commit
    /// declares, written from that caller. The sign-in step (UserSessionPopulator.PopulateFromResource) fills it from the
    /// user's employee-company row of the session's company; until then it holds no right and the caller refuses.
    /// </summary>
    public partial class WorkBookUserSession
    {
        [DataMember]
        public CompanyAccessRights AccessRightsForCompany { get; set; } = new CompanyAccessRights();
    }
}
