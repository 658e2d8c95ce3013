using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.SetupPersonal;

namespace WorkBook.Server.Services
{
    /// <summary>
    /// The personal client list of the setup (the client's SetupPersonalDomainContext, ClientList view): its lines,
    /// and a line's Name or Display saved from the grid.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee")]
    public class SetupPersonalDomainService : WorkBookDomainService<SetupPersonalDataClassesDataContext>
    {
        public IQueryable<ClientList> GetClientLists()
        {
            return this.DataContext.ClientLists;
        }

        public void UpdateClientList(ClientList currentClientList)
        {
            this.DataContext.ClientLists.Attach(currentClientList, this.ChangeSet.GetOriginal(currentClientList));
        }
    }
}
