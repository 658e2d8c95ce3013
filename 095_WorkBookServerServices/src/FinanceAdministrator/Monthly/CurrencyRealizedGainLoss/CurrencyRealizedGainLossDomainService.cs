// The currency revaluation (realized gain/loss) screen's domain service: the operations of the client's
// CurrencyRealizedGainLossDomainContext. The revaluation list keeps to the companies where the user has finance access
// and hides cancelled runs unless asked, as 061's CurrencyService lists them; the runs are checked/created,
// calculated, finalized and cancelled or reverted by their procedures.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss
{
    /// <summary>
    /// Every operation of this class needs a signed-in user in the Employee role, and
    /// CurrentUser.UserID, which each query and procedure call below uses, is that user's id.
    /// </summary>
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class CurrencyRealizedGainLossDomainService : WorkBookDomainService<CurrencyRealizedGainLossDataClassesDataContext>
    {
        /// <summary>CurrencyRevaluation.StatusId of a cancelled run (the value of 008's RevaluationStatusEnum.Cancelled).</summary>
        private const int StatusCancelled = 3;

        /// <summary>
        /// Returns a composable query, so any filters, paging or sorting the client adds are run in
        /// SQL with it; showCancelled only decides whether runs with StatusId 3 are dropped.
        /// </summary>
        public IQueryable<CurrencyRevaluation> GetCurrencyRevaluation(bool showCancelled)
        {
            // The inner join keeps a run only when an EmpComp row links the current user to the
            // run's company with AllowFinance set; a run with a null CompId finds no match and is
            // left out, and two such EmpComp rows for one company would list the run twice.
            var revaluations = from r in DataContext.CurrencyRevaluations
                               join ec in DataContext.EmpComps on r.CompId equals ec.CompId
                               where ec.EmpId == CurrentUser.UserID && ec.AllowFinance
                               select r;
            if (!showCancelled)
            {
                // The status test is added to the query before ordering, so it also runs in SQL
                // rather than on loaded rows.
                revaluations = revaluations.Where(r => r.StatusId != StatusCancelled);
            }
            // Newest period date first, and among runs with the same PerDate the higher
            // CurrencyRevaluationID first, which gives a fixed order when dates tie.
            return revaluations.OrderByDescending(r => r.PerDate).ThenByDescending(r => r.CurrencyRevaluationID);
        }

        /// <summary>
        /// Unlike the other queries this returns a loaded list, because CurrencyName is not a
        /// column and is filled in after the rows are read; anything the client adds to this query
        /// is therefore applied in memory.
        /// </summary>
        public IEnumerable<CurrencyRevaluationDetail> GetCurrencyRevaluationDetail(int? currencyRevaluationId)
        {
            // The group join with DefaultIfEmpty is a left join: a line whose CurrencyID has no
            // Currency row is still returned, with a null CurrencyName.
            var lines = from d in DataContext.CurrencyRevaluationDetails
                        join c in DataContext.Currencies on d.CurrencyID equals c.CurrencyID into currencies
                        from c in currencies.DefaultIfEmpty()
                        where d.CurrencyRevaluationID == currencyRevaluationId
                        orderby d.VouchNo
                        select new { Detail = d, CurrencyName = c.CurrencyName };
            var result = new List<CurrencyRevaluationDetail>();
            foreach (var line in lines)
            {
                // The name is copied onto the entity itself because only CurrencyRevaluationDetail
                // objects reach the client, not the anonymous projection.
                line.Detail.CurrencyName = line.CurrencyName;
                result.Add(line.Detail);
            }
            return result;
        }

        public void UpdateCurrencyRevaluation(CurrencyRevaluation currencyRevaluation)
        {
            // Attaching the changed entity together with its original from the change set lets
            // LINQ to SQL compare the two and write only the changed columns when the change set
            // is submitted.
            DataContext.CurrencyRevaluations.Attach(currencyRevaluation, ChangeSet.GetOriginal(currencyRevaluation));
        }

        public void UpdateCurrencyRevaluationDetail(CurrencyRevaluationDetail currencyRevaluationDetail)
        {
            DataContext.CurrencyRevaluationDetails.Attach(currencyRevaluationDetail, ChangeSet.GetOriginal(currencyRevaluationDetail));
        }

        public IQueryable<ArpAccGrp> GetArpAccGrp()
        {
            return DataContext.ArpAccGrps.OrderBy(x => x.ArpAccGrpCd);
        }

        public IQueryable<ArpGrp> GetArpGrp()
        {
            return DataContext.ArpGrps.OrderBy(x => x.ArpGrpNo);
        }

        public IQueryable<Currency> GetCurrency()
        {
            return DataContext.Currencies.OrderBy(x => x.IsoCode);
        }

        public IQueryable<Emp> GetEmps()
        {
            return DataContext.Emps.OrderBy(x => x.EmpName);
        }

        /// <summary>Checks the filters of a new revaluation and creates it; answers its id.</summary>
        [Invoke]
        public int CurrencyRevalationCheck(DateTime perDate, int? typeId, int? postingGroup, int? reportingGroups, int? currencyId)
        {
            int? currencyRevaluationId = null;
            // The procedure signals failure by a nonzero return value and hands the new run's id
            // back through the ref parameter; a nonzero error is sent to ThrowExceptionFromErrorID
            // before the id is used.
            int errorId = DataContext.CurrencyRevalationCheck(CurrentUser.UserID, perDate, typeId, postingGroup, reportingGroups, currencyId, ref currencyRevaluationId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // If the procedure succeeds without setting the id, the client receives 0.
            return currencyRevaluationId ?? 0;
        }

        [Invoke]
        public int CurrencyRevaluationCreateNew()
        {
            int? currencyRevaluationId = null;
            int errorId = DataContext.CurrencyRevaluationCreateNew(CurrentUser.UserID, ref currencyRevaluationId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return currencyRevaluationId ?? 0;
        }

        [Invoke]
        public int CurrencyRevaluationCalculate(int? currencyRevaluationID)
        {
            int errorId = DataContext.CurrencyRevaluationCalculate(CurrentUser.UserID, currencyRevaluationID);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // The value returned is the procedure's error id, which is 0 once it has passed the
            // check above.
            return errorId;
        }

        [Invoke]
        public int CurrencyRevaluationCancelOrRevert(int? currencyRevaluationID)
        {
            int errorId = DataContext.CurrencyRevaluationCancelOrRevert(CurrentUser.UserID, currencyRevaluationID);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return errorId;
        }

        [Invoke]
        public int CurrencyRevaluationFinalize(int? currencyRevaluationID, bool? finalizeJournal)
        {
            // finalizeJournal is handed to the procedure as it comes, null included.
            int errorId = DataContext.CurrencyRevaluationFinalize(CurrentUser.UserID, currencyRevaluationID, finalizeJournal);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return errorId;
        }
    }
}
