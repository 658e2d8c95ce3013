/*
 * Exposes absence data as a domain service over AbsenceDataClassesDataContext, reachable only by
 * authenticated callers in the Employee role. Query methods return a filtered table or a
 * stored-procedure result for an employee and holiday period. The delete operations call a stored
 * procedure once per id and pass any nonzero error code to ThrowExceptionFromErrorID. The update
 * operation copies an edited comment back onto the matching RessFerie row.
 */
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using System.Collections.Generic;

namespace WorkBook.Server.Services.TimeAndExpense
{
    [RequiresAuthentication]
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    public class AbsenceDomainService : WorkBookDomainService<AbsenceDataClassesDataContext>
    {
        public IQueryable<CompHoliPeriod> GetHoliperiods()
        {
            // Only periods whose HidePeriod is false reach the client.
            return DataContext.CompHoliPeriods.Where(p => p.HidePeriod == false);
        }

        public IQueryable<AbsenceRequest> GetAbsenceRequests(int empId)
        {
            // LoadWith fetches each request's AbsenceCodeTmp together with the request rather than
            // lazily; LINQ to SQL accepts LoadOptions only before the context has run a query, so
            // it is set before the filter below executes.
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<AbsenceRequest>(x => x.AbsenceCodeTmp);
            DataContext.LoadOptions = loadOptions;
            // Keeps this employee's requests that are not soft-deleted and whose status is Posted.
            return DataContext.AbsenceRequests.Where(x => x.ResourceId == empId && x.IsDeleted == false && x.ApprovalStatus == ApprovalStatus.Posted);
        }

        public IQueryable<GetAbsenceListStatusResult> GetAbsenceListStatus(int? empId, int? compHoliPeriodId)
        {
            // Null arguments go to the stored procedure unchanged, and the procedure decides how
            // to treat them.
            return DataContext.GetAbsenceListStatus(empId, compHoliPeriodId);
        }
        public IQueryable<GetAbsenceListRegistrationsResult> GetAbsenceListRegistrations(int? empId, int? compHoliPeriodId)
        {
            return DataContext.GetAbsenceListRegistrations(empId, compHoliPeriodId);
        }
        public IQueryable<GetAbsenceListFlexOverviewResult> GetAbsenceListFlexOverview(int? empId, int? compHoliPeriodId)
        {
            return DataContext.GetAbsenceListFlexOverview(empId, compHoliPeriodId);
        }

        [Invoke]
        public void AbsenceRequestDelete(List<int> ids)
        {
            // Ids are handled in list order; if ThrowExceptionFromErrorID throws, the ids before
            // the failing one have already been passed to the procedure.
            foreach (var id in ids)
            {
                int errorId = DataContext.AbsenceRequestDelete(CurrentUser.UserID, id);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }
        }

        /// <summary>
        /// Deletes the absence registrations (the registrations list's RecId) through dbo.EmpDeleteAbsence, as the personal
        /// expense module deletes an absence entry.
        /// </summary>
        [Invoke]
        public void AbsenceRegistrationsDelete(List<int> ids)
        {
            foreach (var id in ids)
            {
                // Each RecId is sent together with the current user's id and false, with the same
                // stop-at-error handling as AbsenceRequestDelete.
                int errorId = DataContext.EmpDeleteAbsence(CurrentUser.UserID, id, false);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }
        }

        /// <summary>
        /// An absence registration edited in the overview: its text (the registration's dbo.RessFerie row, RecId, as the
        /// employee settings' absence view writes Ferienavn).
        /// </summary>
        public void UpdateGetAbsenceListRegistrationsResult(GetAbsenceListRegistrationsResult registration)
        {
            // SingleOrDefault yields null when no RessFerie row has this RecId, and then the edit
            // is ignored; it throws if more than one row matches.
            var current = DataContext.RessFeries.SingleOrDefault(r => r.RecId == registration.RecId);
            if (current != null)
            {
                // Only the comment is copied; other fields of the edited result are not written
                // back.
                current.Ferienavn = registration.AbsenceComment;
            }
        }
    }
}
