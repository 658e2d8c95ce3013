/*
 * Serves standard description texts from one table, split by TxtTypeID: rows of type 2 for
 * GetWbStdDescriptions and type 1 for GetJobPriceStandardNote, each ordered by headline.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Linq;
    using System.Diagnostics.CodeAnalysis;
           
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class WbStdDescriptioinsDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
    {
        public IQueryable<wbStdDescription> GetWbStdDescriptions()
        {
            return this.DataContext.wbStdDescriptions.Where (item => item.TxtTypeID == 2).OrderBy (item => item.TxtHeadline);
        }

        public IQueryable<wbStdDescription> GetJobPriceStandardNote()
        {
            return this.DataContext.wbStdDescriptions.Where (item => item.TxtTypeID == 1).OrderBy (item => item.TxtHeadline);
        }

        [Invoke]
        public void InsertWbStdDescription(wbStdDescription standardDescription)
        {
            // As an Invoke operation, this insert commits at once with SubmitChanges instead of
            // waiting for a changeset submit.
            DataContext.wbStdDescriptions.InsertOnSubmit(standardDescription);
            DataContext.SubmitChanges();
        }

        public void UpdateWbStdDescription(wbStdDescription currentwbStdDescription)
        {
            // The update only attaches with the original values and is written when the changeset
            // is submitted.
            this.DataContext.wbStdDescriptions.Attach(currentwbStdDescription, ChangeSet.GetOriginal(currentwbStdDescription));
        }
        [Invoke]
        public void DeleteWbStdDescription(wbStdDescription standardDescription)
        {
            // Attaching first lets the detached entity be deleted, and SubmitChanges then commits
            // the delete immediately.
            this.DataContext.wbStdDescriptions.Attach(standardDescription);
            this.DataContext.wbStdDescriptions.DeleteOnSubmit(standardDescription);
            DataContext.SubmitChanges();
        }
    }
}
