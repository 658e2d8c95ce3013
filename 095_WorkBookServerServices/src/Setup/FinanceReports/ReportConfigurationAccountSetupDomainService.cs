/*
 * Serves finance report setup data to authenticated clients in the Employee role: account groups,
 * their calculation rows and calculation accounts, reports, report detail lines and company
 * accounts. Each Get method returns a deferred LINQ to SQL query, filtered by the company or group
 * id it takes, so nothing runs until the query is enumerated. The Insert, Update and Delete
 * methods only register changes on the DataContext, and rows are written when that context submits
 * its changes. FinAccRepNewSP makes a report through a stored procedure and returns its id at
 * once, outside that change flow.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.FinanceReports
{
    /// <summary>
    /// These attributes apply to every operation below: a caller must be authenticated and in the
    /// Employee role, and EnableClientAccess exposes the service to generated clients.
    /// </summary>
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class ReportConfigurationAccountSetupDomainService : WorkBookDomainService<ReportConfigurationAccountSetupDataClassesDataContext>
    {
        public IQueryable<FinAccGrp> GetFinAccGrp()
        {
            // Groups are ordered by GrpIndex, so clients receive them in their configured
            // sequence.
            return this.DataContext.FinAccGrps.OrderBy<FinAccGrp, int>(x => x.GrpIndex);
        }

        public void UpdateFinAccGrp(FinAccGrp entity)
        {
            // Attaching with the original copy from the change set marks the entity as modified,
            // so the submit compares it against the original values and updates what changed.
            this.DataContext.FinAccGrps.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        public void InsertFinAccGrp(FinAccGrp entity)
        {
            DataContext.FinAccGrps.InsertOnSubmit(entity);
        }

        public void DeleteFinAccGrp(FinAccGrp entity)
        {
            // DeleteOnSubmit needs an entity the context tracks, so the detached client copy is
            // attached first; without this step the delete throws.
            DataContext.FinAccGrps.Attach(entity);
            DataContext.FinAccGrps.DeleteOnSubmit(entity);
        }

        public IQueryable<FinAccGrpCalcAcc> GetFinAccGrpCalcAccForSubGridAccountSum(int accGrpId,int compId)
        {
            // Both ids must match, so rows of the same group under another company are left out.
            return this.DataContext.FinAccGrpCalcAccs.Where<FinAccGrpCalcAcc>(x=>x.AccGrpId == accGrpId && x.CompId == compId);
        }

        public void UpdateFinAccGrpCalcAcc(FinAccGrpCalcAcc entity)
        {
            this.DataContext.FinAccGrpCalcAccs.Attach(entity, this.ChangeSet.GetOriginal(entity));

        }

        public void InsertFinAccGrpCalcAcc(FinAccGrpCalcAcc entity)
        {
           DataContext.FinAccGrpCalcAccs.InsertOnSubmit(entity);
        }

        public void DeleteFinAccGrpCalcAcc(FinAccGrpCalcAcc entity)
        {
            DataContext.FinAccGrpCalcAccs.Attach(entity);
            DataContext.FinAccGrpCalcAccs.DeleteOnSubmit(entity);
        }

        
        public IQueryable<FinAccGrpCalc> GetFinAccGrpCalcForGroupSum(int accGrpId)
        {
            // The inner join drops calc rows whose AccGrpId has no group row, which
            // GetFinAccGrpCalcForGroupDivide keeps; the sort uses the joined group's GrpIndex.
            return (from calc in this.DataContext.FinAccGrpCalcs
                    join y in this.DataContext.FinAccGrps
                     on calc.AccGrpId equals y.AccGrpId
                    where calc.AccGrpId == accGrpId
                    orderby y.GrpIndex
                    select calc);
        }

        public IQueryable<FinAccGrpCalc> GetFinAccGrpCalcForGroupDivide(int accGrpIp)
        {
            // Same filter without the join or the ordering, so rows come back in database order.
            return this.DataContext.FinAccGrpCalcs.Where<FinAccGrpCalc>(calc => calc.AccGrpId == accGrpIp);
        }

        public void UpdateFinAccGrpCalc(FinAccGrpCalc entity)
        {
            this.DataContext.FinAccGrpCalcs.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        public void InsertFinAccGrpCalc(FinAccGrpCalc entity)
        {
            DataContext.FinAccGrpCalcs.InsertOnSubmit(entity);
        }

        public void DeleteFinAccGrpCalc(FinAccGrpCalc entity)
        {
            DataContext.FinAccGrpCalcs.Attach(entity);
            DataContext.FinAccGrpCalcs.DeleteOnSubmit(entity);
        }

        /// <summary>
        /// A new account report with the title, a copy of the chosen report's lines when one is given; the new
        /// report's id, null when the procedure gives none (the copy dialog then stays open).
        /// </summary>
        [Invoke]
        public int? FinAccRepNewSP(string accRepTitle, int? copyAccRepId)
        {
            int? accRepId = null;
            // accRepId is passed as the procedure's in-out parameter and read back after the call
            // returns.
            DataContext.FinAccRepNew(accRepTitle, copyAccRepId, ref accRepId);
            return accRepId;
        }

        public IQueryable<FinAccRep> GetFinAccRep()
        {
            return this.DataContext.FinAccReps;
        }

        public void UpdateFinAccRep(FinAccRep entity)
        {
            this.DataContext.FinAccReps.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        public void InsertFinAccRep(FinAccRep entity)
        {
            this.DataContext.FinAccReps.InsertOnSubmit(entity);
        }

        public void DeleteFinAccRep(FinAccRep entity)
        {
            // Deletes a row reloaded by AccRepId instead of the client copy; Single throws when no
            // row or more than one row has that key, and the submit then fails.
            this.DataContext.FinAccReps.DeleteOnSubmit(this.DataContext.FinAccReps.Single(x => x.AccRepId == entity.AccRepId));
        }

        public IQueryable<FinAccRepDtl> GetFinAccRepDtl(int companyId, int accRepId)
        {

            // Rows are limited to one company and one report, then ordered by the nullable
            // GrpIndex.
            return this.DataContext.FinAccRepDtls.Where<FinAccRepDtl>(x => x.CompId == companyId && x.AccRepId == accRepId).OrderBy<FinAccRepDtl, int?>(x => x.GrpIndex);
        }

        public void UpdateFinAccRepDtl(FinAccRepDtl entiy)
        {
            this.DataContext.FinAccRepDtls.Attach(entiy, this.ChangeSet.GetOriginal(entiy));
        }

        public void InsertFinAccRepDtl(FinAccRepDtl entity)
        {
            this.DataContext.FinAccRepDtls.InsertOnSubmit(entity);
        }

        public void DeleteFinAccRepDtl(FinAccRepDtl entity)
        {
            // As with reports, the row is reloaded by RowId, and Single throws unless exactly one
            // row matches.
            this.DataContext.FinAccRepDtls.DeleteOnSubmit(this.DataContext.FinAccRepDtls.Single(x => x.RowId == entity.RowId));
        }

        public IQueryable<FinAccount> GetFinAccounts(int compId)
        {
            // Only the given company's accounts, in LineNum order.
            return this.DataContext.FinAccounts.Where<FinAccount>(x => x.CompId == compId).OrderBy<FinAccount, int?>(x => x.LineNum);
        }
    }
}
