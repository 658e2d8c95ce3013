using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.StandardTexts
{
    /// <summary>
    /// The standard texts of one text type (the client's StandardPhasesDomainContext: the standard job phase texts,
    /// type 2, and the creditor voucher reminder texts, type 8): the texts, the edits of the grid, and the new and
    /// deleted texts that the procedures make.
    /// </summary>
    [EnableClientAccess]
    [RequiresAuthentication, RequiresRole("Employee")]
    public class StandardPhasesDomainService : WorkBookDomainService<StandardPhasesDataClassesDataContext>
    {
        public IQueryable<wbStdDescription> GetWbStdDescriptions(int typeId)
        {
            return DataContext.wbStdDescriptions.Where(d => d.TxtTypeID == typeId);
        }

        public void InsertwbStdDescription(wbStdDescription item)
        {
            DataContext.wbStdDescriptions.InsertOnSubmit(item);
        }

        public void UpdatewbStdDescription(wbStdDescription item)
        {
            DataContext.wbStdDescriptions.Attach(item, ChangeSet.GetOriginal(item));
        }

        public void DeletewbStdDescription(wbStdDescription item)
        {
            DataContext.wbStdDescriptions.Attach(item);
            DataContext.wbStdDescriptions.DeleteOnSubmit(item);
        }

        [Invoke]
        public int StandardTextAdd(int typeId)
        {
            int? newId = null;
            return DataContext.StandardTextAdd(CurrentUser.UserID, typeId, ref newId);
        }

        [Invoke]
        public int StandardTextDelete(int id)
        {
            return DataContext.StandardTextDelete(CurrentUser.UserID, id);
        }
    }
}
