/*
 * Lets authenticated clients in the Employee role query follow-up list rows, always filtered by
 * passing the signed-in user's ID to the data context's GetFollowUpList.
 */
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook;


namespace WorkBook.Server.Services.Topbar
{
	[RequiresAuthentication]
	[RequiresRole("Employee")]
	[EnableClientAccess()]
	public class FollowupSidebarDomainService : WorkBookDomainService<FollowupSidebarDataClassesDataContext>
	{
        public IQueryable<FollowUpList> GetFollowUpListResult()
        {
            // The ID comes from the server-side session, not from the client.
            return this.DataContext.GetFollowUpList(CurrentUser.UserID);
        }

	}


}
