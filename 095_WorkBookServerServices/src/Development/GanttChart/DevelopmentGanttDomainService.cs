/*
 * Gives signed-in callers in the Employee role task lists and Gantt view rows as queryable sets,
 * with insert, update and delete operations backed by a LINQ to SQL data context, plus three
 * read-only finance queries. Each finance query passes the same user, company and currency ids to
 * a data context method. It copies every result row into a new object, numbers the rows from 1 in
 * result order and returns the list as an in-memory queryable. The write methods only queue
 * changes on the data context, and nothing reaches the database until those changes are submitted.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Services.Common; (namespace held by no part)
// using WorkBook.Server.Services.Common.CurrencyEngine; (namespace held by no part)
// using WorkBook.Server.Services.Common.Finance; (namespace held by no part)
// using WorkBook.Server.Services.Common.ProjectTracker; (namespace held by no part)
using WorkBook.Utility;

namespace WorkBook.Server.Services.Development.GanttChart
{
    /// <summary>
    /// These attributes apply to every operation in the class, so each call needs an authenticated
    /// caller who holds the Employee role.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class DevelopmentGanttDomainService : WorkBookDomainService<DevelopmentGanttDataClassesDataContext>
    {
        #region tasklist

        /// <summary>
        /// The table itself is returned, so any filter or paging the client adds is turned into SQL
        /// rather than run in memory.
        /// </summary>
        public IQueryable<TaskList> GetTaskLists()
        {
            return this.DataContext.TaskLists;
        }

        public void InsertTaskList(TaskList taskList)
        {
            DataContext.TaskLists.InsertOnSubmit(taskList);
        }

        public void UpdateTaskList(TaskList currentTaskList)
        {
            // Attaching with the original copy from the change set lets the context compare old
            // and new values, so it writes only the columns that changed.
            DataContext.TaskLists.Attach(currentTaskList, this.ChangeSet.GetOriginal(currentTaskList));
        }

        public void DeleteTaskList(TaskList taskList)
        {
            // The entity arrives detached from the client, so it has to be attached before
            // DeleteOnSubmit can mark it for deletion.
            DataContext.TaskLists.Attach(taskList);
            DataContext.TaskLists.DeleteOnSubmit(taskList);
        }

        #endregion

        #region Gantt

        public IQueryable<GanttViewData> GetGanttViewData()
        {
            return this.DataContext.GanttViewDatas;
        }

        public void InsertGanttViewData(GanttViewData ganttViewData)
        {
            DataContext.GanttViewDatas.InsertOnSubmit(ganttViewData);
        }

        public void UpdateGanttViewData(GanttViewData currentGanttViewData)
        {
            DataContext.GanttViewDatas.Attach(currentGanttViewData, this.ChangeSet.GetOriginal(currentGanttViewData));
        }

        public void DeleteGanttViewData(GanttViewData ganttViewData)
        {
            DataContext.GanttViewDatas.Attach(ganttViewData);
            DataContext.GanttViewDatas.DeleteOnSubmit(ganttViewData);
        }
        #endregion

        #region CashFlowStatus = Current Books

        public IQueryable<FinanceTalratorAndInvoiceOnAccountStatus> GetFinanceTalratorAndInvoiceOnAccountStatus(int UID, int compId, int currencyId)
        {
            var rs = DataContext.GetFinanceTalratorAndInvoiceOnAccountStatus(UID, compId, currencyId);
            List<FinanceTalratorAndInvoiceOnAccountStatus> lstResult = new List<FinanceTalratorAndInvoiceOnAccountStatus>();
            // RecordId gives each row a key for the client and restarts with every call, so three
            // rows get 1, 2 and 3, and ids are unique only within one result.
            int recordId = 1;
            foreach (GetFinanceTalratorAndInvoiceOnAccountStatusResult item in rs)
            {
                decimal? talrator = null;

                // A missing TALRATOR stays null instead of becoming zero, so the client can tell a
                // missing value from a real zero.
                if (item.TALRATOR != null)
                {
                    talrator = item.TALRATOR.Value;
                }

                // ValidDate is read through Value, so each row is expected to carry a date, and a
                // row without one makes Value throw.
                FinanceTalratorAndInvoiceOnAccountStatus itemTalrator = new FinanceTalratorAndInvoiceOnAccountStatus
                    {
                        RecordId = recordId,
                        InvoiceOnAccount = item.InvoiceOnAccount,
                        Talrator = talrator,
                        ValidDate = item.ValidDate.Value
                    };

                lstResult.Add(itemTalrator);
                recordId++;
            }

            // The rows are already fully read, so any further query the client applies runs in
            // memory over this list.
            return lstResult.AsQueryable();
        }

        #endregion

        public IQueryable<FinanceExpectedDebtorAndCreditorPaymentsPerMonth> GetDebtorAndCreditorPaymentsPerMonth(int UID, int compId, int currencyId)
        {
            var rs = DataContext.GetFinanceExpectedDebtorAndCreditorPaymentsPerMonth(UID, compId, currencyId);
            List<FinanceExpectedDebtorAndCreditorPaymentsPerMonth> lstResult = new List<FinanceExpectedDebtorAndCreditorPaymentsPerMonth>();
            int recordId = 1;
            foreach (GetFinanceExpectedDebtorAndCreditorPaymentsPerMonthResult item in rs)
            {
                // A null Amount or AmountDue becomes 0 here, so a row with neither value shows as
                // two zero amounts, and Description passes through unchanged as the period label.
                var cashInPerMonth = new FinanceExpectedDebtorAndCreditorPaymentsPerMonth
                {
                    RecordId = recordId,
                    CashAndPayment = item.Amount ?? 0,
                    Period = item.Description,
                    DuePayment = item.AmountDue == null ? 0 : item.AmountDue.Value
                };

                lstResult.Add(cashInPerMonth);
                recordId++;
            }

            return lstResult.AsQueryable();
        }

        public IQueryable<FinanceSituationRightNow> GetFinanceSituationRightNows(int UID, int compId, int currencyId)
        {
            var rs = DataContext.GetFinanceSituationRightNow(UID, compId, currencyId);
            List<FinanceSituationRightNow> lstResult = new List<FinanceSituationRightNow>();
            int recordId = 1;

            foreach (GetFinanceSituationRightNowResult item in rs)
            {
                // Amount is read through Value, so it must be present, while a missing AmountDue
                // becomes 0.
                FinanceSituationRightNow itemResult = new FinanceSituationRightNow
                    {
                        RecordId = recordId,
                        Amount = item.Amount.Value,
                        Descr = item.Description,
                        AmountDue = !item.AmountDue.HasValue ? 0 : item.AmountDue.Value
                    };

                lstResult.Add(itemResult);
                recordId++;
            }

            return lstResult.AsQueryable();
        }

    }
}
