using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Miscellaneous.Misc
{
    /// <summary>
    /// The sender e-mail accounts (the client's Misc MiscellaneousDomainContext, SenderEmailAccounts view): the active
    /// companies to pick from, the accounts, and the grid's edits of them.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class MiscellaneousDomainService : WorkBookDomainService<MiscellaneousDataClassesDataContext>
    {
        public IQueryable<Comp> GetCompsActive()
        {
            return this.DataContext.Comps.Where(c => c.IsActive == true).OrderBy(c => c.CompName);
        }

        public IQueryable<SenderEmailAccount> GetSenderEmailAccount()
        {
            return this.DataContext.SenderEmailAccounts;
        }

        public void UpdateSenderEmailAccount(SenderEmailAccount currentSenderEmailAccount)
        {
            this.DataContext.SenderEmailAccounts.Attach(currentSenderEmailAccount, this.ChangeSet.GetOriginal(currentSenderEmailAccount));
        }
    }
}
