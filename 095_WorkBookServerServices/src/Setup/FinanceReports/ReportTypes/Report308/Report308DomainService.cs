/*
 * Exposes report setup groups, their detail rows and a finance account pick list to authenticated
 * clients in the Employee role, through a LINQ to SQL data context. Insert, update and delete
 * methods only queue changes on that context, which writes them when the change set is submitted.
 * Group queries carry their details along.
 */
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Services.Setup.FinanceReports.ReportTypes.Report308
{
    [EnableClientAccess]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class Report308DomainService : WorkBookDomainService<Report308DataClassesDataContext>
    {
        public IQueryable<RepSetupGrp> GetRepSetupGrps()
        {
            // LoadWith makes each group query also fetch its RepSetupGrpDtls, so clients get
            // groups with details filled in. The options must be set before any query runs on this
            // context.
            DataLoadOptions loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<RepSetupGrp>(p => p.RepSetupGrpDtls);
            this.DataContext.LoadOptions = loadOptions;

            return this.DataContext.RepSetupGrps;
        }

        public void InsertRepSetupGrp(RepSetupGrp repSetupGrp)
        {
            this.DataContext.RepSetupGrps.InsertOnSubmit(repSetupGrp);
        }

        public void UpdateRepSetupGrp(RepSetupGrp currentRepSetupGrp)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare old and new
            // values and update only the changed columns.
            this.DataContext.RepSetupGrps.Attach(currentRepSetupGrp, this.ChangeSet.GetOriginal(currentRepSetupGrp));
        }

        public void DeleteRepSetupGrp(RepSetupGrp repSetupGrp)
        {
            // The client's entity is not tracked by this context, so it is attached first so that
            // DeleteOnSubmit can mark it.
            this.DataContext.RepSetupGrps.Attach(repSetupGrp);
            this.DataContext.RepSetupGrps.DeleteOnSubmit(repSetupGrp);
        }

        public IQueryable<RepSetupGrpDtl> GetRepSetupGrpDtls()
        {
            return this.DataContext.RepSetupGrpDtls;
        }

        public void InsertRepSetupGrpDtl(RepSetupGrpDtl repSetupGrpDtl)
        {
            this.DataContext.RepSetupGrpDtls.InsertOnSubmit(repSetupGrpDtl);
        }

        public void UpdateRepSetupGrpDtl(RepSetupGrpDtl currentRepSetupGrpDtl)
        {
            this.DataContext.RepSetupGrpDtls.Attach(currentRepSetupGrpDtl, this.ChangeSet.GetOriginal(currentRepSetupGrpDtl));
        }

        public void DeleteRepSetupGrpDtl(RepSetupGrpDtl repSetupGrpDtl)
        {
            this.DataContext.RepSetupGrpDtls.Attach(repSetupGrpDtl);
            this.DataContext.RepSetupGrpDtls.DeleteOnSubmit(repSetupGrpDtl);
        }

        public IQueryable<PickList> GetFinAccountList()
        {
            // The inner join drops accounts with no matching SelID. For example, Initial "AB",
            // AccNo "1000" and AccDesc "Cash" give "AB - 1000 Cash".
            return (from f in this.DataContext.FinAccountPxes
                    join res in this.DataContext.RessSelPxes on f.CompId equals res.SelID
                    orderby res.Initial, f.LineNum                    
                    select new PickList
                    {
                        Value = f.AccId,
                        Description = res.Initial + " - " + f.AccNo + " " + f.AccDesc
                    });
        }
    }
}
