/*
 * Gives signed-in users in the Employee role query, insert, update and delete access to the setup
 * data rows and setup specs of report 261. Insert, update and delete only queue changes on the
 * data context, so nothing reaches the database until that context is submitted.
 */
namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report261
{
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    [EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee")]
    public class Report261DomainService : WorkBookDomainService<Report261DataClassesDataContext>
    {

        public IQueryable<RepSetupData> GetRepSetupDatas(int repSetupId,int specNum)
        {
            // The query is deferred and returns only rows matching both the setup id and the spec
            // number.
            return this.DataContext.RepSetupDatas.Where(p=>p.RepSetupId == repSetupId && p.SpecNum == specNum);
        }

        public void InsertRepSetupData(RepSetupData repSetupData)
        {
            this.DataContext.RepSetupDatas.InsertOnSubmit(repSetupData);
        }

        public void UpdateRepSetupData(RepSetupData currentRepSetupData)
        {
            // Attaching with the original copy from the change set lets LINQ to SQL compare old
            // and new values and write only the changed columns.
            this.DataContext.RepSetupDatas.Attach(currentRepSetupData, this.ChangeSet.GetOriginal(currentRepSetupData));
        }

        public void DeleteRepSetupData(RepSetupData repSetupData)
        {
            // The entity arrives detached, and DeleteOnSubmit needs it attached to this context
            // first.
            this.DataContext.RepSetupDatas.Attach(repSetupData);
            this.DataContext.RepSetupDatas.DeleteOnSubmit(repSetupData);
        }

        public IQueryable<RepSetupSpec> GetRepSetupSpecs()
        {
            // The fixed 261 limits the specs to this report.
            return this.DataContext.RepSetupSpecs.Where(p=>p.RepId == 261);
        }

        public void InsertRepSetupSpec(RepSetupSpec repSetupSpec)
        {
            this.DataContext.RepSetupSpecs.InsertOnSubmit(repSetupSpec);
        }

        public void UpdateRepSetupSpec(RepSetupSpec currentRepSetupSpec)
        {
            this.DataContext.RepSetupSpecs.Attach(currentRepSetupSpec, this.ChangeSet.GetOriginal(currentRepSetupSpec));
        }

        public void DeleteRepSetupSpec(RepSetupSpec repSetupSpec)
        {
            this.DataContext.RepSetupSpecs.Attach(repSetupSpec);
            this.DataContext.RepSetupSpecs.DeleteOnSubmit(repSetupSpec);
        }

    }
}
