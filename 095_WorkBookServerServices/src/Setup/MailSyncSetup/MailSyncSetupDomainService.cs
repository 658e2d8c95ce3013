using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.MailSyncSetup
{
    /// <summary>
    /// The mail sync setup (the client's MailSyncSetupDomainContext, MailSyncSetup view): the active employees with their
    /// mail import settings, and the grid's edits of them.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class MailSyncSetupDomainService : WorkBookDomainService<MailSyncSetupDataClassesDataContext>
    {
        public IQueryable<RessSimple> GetEmployees()
        {
            return this.DataContext.RessSimples
                .Where(x => x.RessTypeID == 2 && x.RessAktiv == true)
                .OrderBy(x => x.RessNavn);
        }

        public void UpdateRessSimple(RessSimple currentRessSimple)
        {
            this.DataContext.RessSimples.Attach(currentRessSimple, this.ChangeSet.GetOriginal(currentRessSimple));
        }
    }
}
