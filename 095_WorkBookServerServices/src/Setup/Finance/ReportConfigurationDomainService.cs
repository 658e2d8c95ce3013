/*
 * Exposes finance report configuration to authenticated RIA clients. Query methods return LINQ to
 * SQL queries over the report, report detail, account group, group calculation and report
 * configuration tables. Insert, Update and Delete methods only queue changes on the DataContext
 * and do not write immediately. Updates attach the client entity together with its change-set
 * original, and deletes attach the entity before removing it. Report and group deletes also queue
 * removal of dependent rows, and two invoke operations run database procedures whose nonzero
 * results are turned into errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// Only authenticated callers in the Employee role reach these operations, and
    /// EnableClientAccess makes the service visible to RIA Services clients.
    /// </summary>
    [RequiresRole("Employee")]
    [EnableClientAccess]
    [RequiresAuthentication]
    public class ReportConfigurationDomainService : WorkBookDomainService<ReportConfigurationDataClassesDataContext>
    {
        /// <summary>
        /// Error ids handed to ThrowExceptionFromErrorID when a delete rule is broken; the
        /// procedure calls below pass their own nonzero codes instead.
        /// </summary>
        private const int ERRORCODEFINANCEACCOUNTREPORT = 63638; // ErrNoAccountReportAvailable ==> Error while trying to delete an account report. At least one account report must be available.
        private const int ERRORCODEDELETEFINANCEGROUP = 63601; // ErrCantDelBecuaseFinAccRepFound==> You can not delete an financial account, because an account report is still configured.

        public IQueryable<FinanceAccountReport> GetFinanceAccountReports()
        {
            // Returned unexecuted, so client query operators such as filters and paging are
            // composed into the SQL.
            return DataContext.FinanceAccountReports;
        }

        public void DeleteFinanceAccountReport(FinanceAccountReport deletedEntity)
        {
            // Counts every report, not only those of one company. With fewer than two rows the
            // delete is refused, so one report always remains; for example, 2 reports allow the
            // delete and leave 1.
            int existingReports = DataContext.FinanceAccountReports.Count();
            if(existingReports < 2)
            {
                ThrowExceptionFromErrorID(ERRORCODEFINANCEACCOUNTREPORT);
            }
            // Delete all sub entities
            IQueryable<FinanceAccountReportDetail> financeAccountReportDetails = DataContext.FinanceAccountReportDetails.Where(d => d.AccRepId == deletedEntity.AccRepId);
            // Details are queued for deletion before the report itself and go in the same submit.
            // Enumerating the query loads each matching detail, so it is tracked for deletion.
            DataContext.FinanceAccountReportDetails.DeleteAllOnSubmit(financeAccountReportDetails.AsEnumerable());
            // Delete account report
            DataContext.FinanceAccountReports.Attach(deletedEntity);
            // The entity arrives from the client untracked by this context, and LINQ to SQL
            // refuses DeleteOnSubmit on an entity that has not been attached.
            DataContext.FinanceAccountReports.DeleteOnSubmit(deletedEntity);
        }

        public void UpdateFinanceAccountReport(FinanceAccountReport updatedEntity)
        {
            // Attaching with the change-set original marks the entity modified, so LINQ to SQL
            // updates only the changed columns and compares against the original values.
            DataContext.FinanceAccountReports.Attach(updatedEntity, ChangeSet.GetOriginal(updatedEntity));
        }

        public void InsertFinanceAccountReport(FinanceAccountReport newEntity)
        {
            // The new key is one above the current highest; for example, ids 1, 4 and 7 give 8.
            // The client-supplied id is not used as the key.
            int newReportId = DataContext.FinanceAccountReports.Max(r => r.AccRepId) + 1;
            // A fresh entity is inserted with only the title copied, because the incoming AccRepId
            // carries a copy request rather than a key.
            FinanceAccountReport newReport = new FinanceAccountReport
            {
                AccRepId = newReportId,
                AccRepTitle = newEntity.AccRepTitle,
            };
            DataContext.FinanceAccountReports.InsertOnSubmit(newReport);
            // if entity.accrepid is set then copy the details from the account report with the negated id
            if(newEntity.AccRepId != 0)
            {
                // A client asks for a copy by sending the negated source id: AccRepId -3 gives
                // copyEntityId 3, so the details of report 3 are duplicated.
                int copyEntityId = -newEntity.AccRepId;
                // No CompId filter is applied, so the details of every company are copied, and
                // each copy keeps its own CompId.
                IQueryable<FinanceAccountReportDetail> copyEntityDetails = DataContext.FinanceAccountReportDetails.Where(d => d.AccRepId == copyEntityId);
                List<FinanceAccountReportDetail> copyDetails = new List<FinanceAccountReportDetail>();
                // Iterating runs the query, and each row becomes a new detail that points at the
                // new report id.
                foreach(FinanceAccountReportDetail detail in copyEntityDetails)
                {
                    copyDetails.Add(new FinanceAccountReportDetail
                    {
                        AccGrpId = detail.AccGrpId,
                        AccGrpType = detail.AccGrpType,
                        AccRepId = newReportId,
                        BackColor = detail.BackColor,
                        CompId = detail.CompId,
                        DisplayTitel = detail.DisplayTitel,
                        FontBold = detail.FontBold,
                        ForeColor = detail.ForeColor,
                        GrpIndex = detail.GrpIndex,
                        IsHidden = detail.IsHidden,
                        LinesAfter = detail.LinesAfter,
                        LinesBefore = detail.LinesBefore,
                        UsedOnRepGrp = detail.UsedOnRepGrp,
                        Underline = detail.Underline,
                    });
                }
                // The copied details are queued in the same submit as the new report row.
                DataContext.FinanceAccountReportDetails.InsertAllOnSubmit(copyDetails);
            }
            // Writes the generated id back onto the submitted entity, so the caller sees the key
            // assigned to the new report.
            newEntity.AccRepId = newReport.AccRepId;
        }

        public IOrderedQueryable<FinanceAccountReportDetail> GetFinanceAccountReportDetailByAccountReportAndCompany(int accountReportId, int companyId)
        {
            // Narrows the details to one report and one company, sorted by GrpIndex in ascending
            // order.
            return DataContext.FinanceAccountReportDetails.Where(d => d.CompId == companyId && d.AccRepId == accountReportId).OrderBy(d => d.GrpIndex);
        }

        public void InsertFinanceAccountReportDetail(FinanceAccountReportDetail newEntity)
        {
            DataContext.FinanceAccountReportDetails.InsertOnSubmit(newEntity);
        }

        public void UpdateFinanceAccountReportDetail(FinanceAccountReportDetail updatedEntity)
        {
            DataContext.FinanceAccountReportDetails.Attach(updatedEntity, ChangeSet.GetOriginal(updatedEntity));
        }

        public void DeleteFinanceAccountReportDetail(FinanceAccountReportDetail deletedEntity)
        {
            DataContext.FinanceAccountReportDetails.Attach(deletedEntity);
            DataContext.FinanceAccountReportDetails.DeleteOnSubmit(deletedEntity);
        }

        [Invoke]
        public void InitializeFinanceAccountReport()
        {
            // Runs FinAccRepInitialize for the current user. Zero means success, and any other
            // value is passed on as an error id.
            int returnValue = DataContext.FinAccRepInitialize(CurrentUser.UserID);
            if(returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }

        [Invoke]
        public int ReindexFinanceAccountReport(int accountReportId, int companyId)
        {
            // The third procedure argument is always null here, and the result is checked the same
            // way as in the initialize call.
            int returnValue = DataContext.FinAccRepReIndex(CurrentUser.UserID, accountReportId, null, companyId);
            if(returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
            return returnValue;
        }

        public IOrderedQueryable<FinanceAccountGroup> GetFinanceAccountGroups()
        {
            return DataContext.FinanceAccountGroups.OrderBy(g => g.GrpIndex);
        }

        public void UpdateFinanceAccountGroups(FinanceAccountGroup updatedEntity)
        {
            DataContext.FinanceAccountGroups.Attach(updatedEntity, ChangeSet.GetOriginal(updatedEntity));
        }

        public void InsertFinanceAccountGroups(FinanceAccountGroup newEntity)
        {
            DataContext.FinanceAccountGroups.InsertOnSubmit(newEntity);
        }

        public void DeleteFinanceAccountGroups(FinanceAccountGroup removedEntity)
        {
            // A detail row that references the group in any report or company blocks the delete.
            FinanceAccountReportDetail financeAccountReportDetail = DataContext.FinanceAccountReportDetails.FirstOrDefault(d => d.AccGrpId == removedEntity.AccGrpId);
            if(financeAccountReportDetail != null)
            {
                // an account group, that is used in a report configuration can not be deleted
                ThrowExceptionFromErrorID(ERRORCODEDELETEFINANCEGROUP);
                return;
            }
            // Calculations and calculation accounts for the group are queued for removal ahead of
            // the group. DeleteAllOnSubmit enumerates these queries to load the rows.
            IEnumerable<FinanceAccountGroupCalculation> groupCalculations = DataContext.FinanceAccountGroupCalculations.Where(c => c.AccGrpId == removedEntity.AccGrpId);
            DataContext.FinanceAccountGroupCalculations.DeleteAllOnSubmit(groupCalculations);
            IEnumerable<FinanceAccountGroupCalculationAccount> groupCalculationAccounts = DataContext.FinanceAccountGroupCalculationAccounts.Where(c => c.AccGrpId == removedEntity.AccGrpId);
            DataContext.FinanceAccountGroupCalculationAccounts.DeleteAllOnSubmit(groupCalculationAccounts);
            // now delete account group
            DataContext.FinanceAccountGroups.Attach(removedEntity);
            // The group is attached first because it arrives untracked, as with the report delete
            // above.
            DataContext.FinanceAccountGroups.DeleteOnSubmit(removedEntity);
        }

        public IQueryable<FinanceAccountGroupCalculationAccount> GetFinanceAccountGroupCalculationAccountByCompanyAndAccountGroup(int companyId, int accountGroupId)
        {
            // Filters on both company and group, unlike the calculation query below, which filters
            // on group only.
            return DataContext.FinanceAccountGroupCalculationAccounts.Where(c => c.CompId == companyId && c.AccGrpId == accountGroupId);
        }

        public void InsertFinanceAccountGroupCalculationAccount(FinanceAccountGroupCalculationAccount newEntity)
        {
            DataContext.FinanceAccountGroupCalculationAccounts.InsertOnSubmit(newEntity);
        }

        public void UpdateFinanceAccountGroupCalculationAccount(FinanceAccountGroupCalculationAccount updatedEntity)
        {
            DataContext.FinanceAccountGroupCalculationAccounts.Attach(updatedEntity, ChangeSet.GetOriginal(updatedEntity));
        }

        public void DeleteFinanceAccountGroupCalculationAccount(FinanceAccountGroupCalculationAccount removedEntity)
        {
            DataContext.FinanceAccountGroupCalculationAccounts.Attach(removedEntity);
            DataContext.FinanceAccountGroupCalculationAccounts.DeleteOnSubmit(removedEntity);
        }

        public IQueryable<FinanceAccountGroupCalculation> GetFinanceAccountGroupCalculationByAccountGroup(int accountGroupId)
        {
            // Returns the calculations of the group for every company, since there is no CompId
            // filter.
            return DataContext.FinanceAccountGroupCalculations.Where(c => c.AccGrpId == accountGroupId);
        }

        public void InsertFinanceAccountGroupCalculation(FinanceAccountGroupCalculation newEntity)
        {
            DataContext.FinanceAccountGroupCalculations.InsertOnSubmit(newEntity);
        }

        public void UpdateFinanceAccountGroupCalculation(FinanceAccountGroupCalculation updatedEntity)
        {
            DataContext.FinanceAccountGroupCalculations.Attach(updatedEntity, ChangeSet.GetOriginal(updatedEntity));
        }

        public void DeleteFinanceAccountGroupCalculation(FinanceAccountGroupCalculation removedEntity)
        {
            DataContext.FinanceAccountGroupCalculations.Attach(removedEntity);
            DataContext.FinanceAccountGroupCalculations.DeleteOnSubmit(removedEntity);
        }

        public IOrderedQueryable<FinanceAccountReportConfiguration> GetFinanceAccountReportConfigurationByCompany(int companyId)
        {
            // Sorted by LineNum so the configuration lines come back in line order.
            return DataContext.FinanceAccountReportConfigurations.Where(c => c.CompId == companyId).OrderBy(c => c.LineNum);
        }
    }
}
