/*
 * Serves a job's expenditure data to a RIA Services client, and each operation requires an
 * authenticated user. Most queries forward the caller's CurrentUser.UserID and the client's job,
 * currency, locale, grouping and date arguments to stored procedures on the data context, then
 * wrap the results as IQueryable. The external purchase lists are built in memory and numbered
 * with per-call IDs. Invoke operations run state-changing procedures for the material move, the
 * valuation, the voucher move and requisition status, and hand any non-zero return code to
 * ThrowExceptionFromErrorID. The voucher move is tied together by the session number that
 * JobVouchMovePrepare returns, which the detail query, the execute and the cancel all take. The
 * Update and Delete methods attach client entities so that LINQ to SQL writes them when the change
 * set is submitted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    // The job's expenditures as the client's JobExpenditureDomainContext reads and changes them: the expense lists
    // and sums (procedures on the job, the user and the period), the external purchases, the material move, the
    // valuation and the voucher move to another job.
    [EnableClientAccess()]
    public class JobExpenditureDomainService : WorkBookDomainService<JobExpenditureHourDataClassesDataContext>
    {
        /// <summary>
        /// Returns the whole Acts table unfiltered; any filtering or paging the client composes is
        /// applied to this query on the server.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<Act> GetAct()
        {
            return this.DataContext.Acts;
        }

        [RequiresAuthentication]
        public IQueryable<Currency> GetCurrencies()
        {
            // Returns every currency with no filter or ordering.
            return this.DataContext.Currencies;
        }

        [RequiresAuthentication]
        public IQueryable<GetVoucherMoveCustomerListResult> GetCustomers(int? jobId, bool allowOtherPostMethod)
        {
            // The user ID always comes from CurrentUser on the server and never from the client;
            // the procedure's rows are wrapped with AsQueryable, so client query operators run in
            // memory over the finished result.
            return this.DataContext.GetVoucherMoveCustomerList(CurrentUser.UserID, jobId, allowOtherPostMethod).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<JobExpExtAllEnumTable> GetExternalPurchasesAll(int jobId)
        {
            // Inner join against the enum rows that EnumTable returns for argument 13, so a
            // purchase whose VouchStat has no matching EnumVal is left out of the list entirely;
            // the projection carries EnumDescr as the readable status.
            var queryPurAll = from je in this.DataContext.JobExpExtAlls
                              join enu in this.DataContext.EnumTable(13) on je.VouchStat equals enu.EnumVal
                              where je.JobId == jobId
                              select new
                              {
                                  je.CompIni,
                                  je.ArpAccNo,
                                  je.VendName,
                                  je.InvDate,
                                  je.VouchNo,
                                  je.Art,
                                  je.Descr,
                                  je.AmtNet,
                                  je.AmtSale,
                                  je.AmtGP,
                                  je.AvanceSats,
                                  je.PostDate,
                                  enu.EnumDescr,
                                  je.JournNoDispaly,
                                  je.VouchNoOrigin
                              };
            // The row number is the only key the client gets; it is assigned per call in the order
            // the database returns rows, and there is no ORDER BY, so the same ID need not mean
            // the same purchase on a later call.
            int iD = 0;
            List<JobExpExtAllEnumTable> ret = new List<JobExpExtAllEnumTable>();
            // ToList runs the joined query once, before any numbering, so no second database round
            // trip happens inside the loop.
            foreach (var jet in queryPurAll.ToList())
            {
                iD++;
                // A null AmtGP or AvanceSats becomes 0, and AvanceSats is exposed under the name
                // ProfitMargin; for example, three rows returned produce IDs 1, 2 and 3.
                ret.Add(new JobExpExtAllEnumTable
                {
                    ID = iD,
                    CompIni = jet.CompIni,
                    ArpAccNo = jet.ArpAccNo,
                    VendName = jet.VendName,
                    InvDate = jet.InvDate,
                    VouchNo = jet.VouchNo,
                    Art = jet.Art,
                    Descr = jet.Descr,
                    AmtNet = jet.AmtNet,
                    AmtSale = jet.AmtSale,
                    AmtGP = jet.AmtGP.GetValueOrDefault(),
                    ProfitMargin = jet.AvanceSats.GetValueOrDefault(),
                    PostDate = jet.PostDate,
                    EnumDescr = jet.EnumDescr,
                    JournNoDispaly = jet.JournNoDispaly,
                    VouchNoOrigin = jet.VouchNoOrigin
                });
            }
            return ret.AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<SumByCategoryValue> GetExternalPurchasesSumByCategory(int jobId)
        {
            List<SumByCategoryValue> ret = new List<SumByCategoryValue>();
            int i = 0;
            // Enumerating the view query runs it directly. Every nullable amount and the margin
            // are taken from the view, with null turned into 0; the margin is not computed here,
            // unlike the supplier sums below.
            foreach (var item in this.DataContext.VendInvDtlAIDViews.Where(x => x.JobId == jobId))
            {
                i++;
                ret.Add(new SumByCategoryValue
                {
                    ID = i,
                    ART = item.ART,
                    AmtSale = item.AmtSale.GetValueOrDefault(),
                    AmtNet = item.AmtNet.GetValueOrDefault(),
                    ProfitMargin = item.ProfitMargin.GetValueOrDefault(),
                    VoucherFileName = item.VoucherFileName
                });
            }
            return ret.AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<SumBySupplierValue> GetExternalPurchasesSumBySupplier(int jobId)
        {
            // Grouping and both sums run in SQL, one row per company initials, account number and
            // vendor name combination; a group whose amounts are all null sums to null, which is
            // handled after materialising.
            var query = from je in this.DataContext.JobExpExtAlls
                        where je.JobId == jobId
                        group je by new { je.CompIni, je.ArpAccNo, je.VendName } into grp
                        select new
                        {
                            grp.Key.CompIni,
                            grp.Key.ArpAccNo,
                            grp.Key.VendName,
                            AmtSale = grp.Sum(x => x.AmtSale),
                            AmtNet = grp.Sum(x => x.AmtNet)
                        };
            List<SumBySupplierValue> ret = new List<SumBySupplierValue>();
            int i = 0;
            foreach (var item in query.ToList())
            {
                i++;
                // Null group sums become 0 before the margin is derived from them.
                decimal amtSale = item.AmtSale.GetValueOrDefault();
                decimal amtNet = item.AmtNet.GetValueOrDefault();
                // ProfitMargin is a fraction of the net amount: sale 150 and net 100 give (150 -
                // 100) / 100 = 0.5, and a net of 0 gives a margin of 0 instead of a division by
                // zero.
                ret.Add(new SumBySupplierValue
                {
                    ID = i,
                    JobId = jobId,
                    Initial = item.CompIni,
                    ArpAccNo = item.ArpAccNo,
                    VendName = item.VendName,
                    AmtSale = amtSale,
                    AmtNet = amtNet,
                    ProfitMargin = amtNet == 0 ? 0 : (amtSale - amtNet) / amtNet
                });
            }
            return ret.AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<ICCalcJobResult> GetICCalcJob(int currentJobId)
        {
            // Forwards the caller and the job to the ICCalcJob procedure and returns its rows
            // unchanged.
            return this.DataContext.ICCalcJob(CurrentUser.UserID, currentJobId).AsQueryable();
        }

        [Invoke()]
        [RequiresAuthentication]
        public Job GetJob(int? jobId)
        {
            // Returns null when no job has this ID; SingleOrDefault would throw if more than one
            // row matched.
            return this.DataContext.Jobs.SingleOrDefault(j => j.JobID == jobId);
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseAdvancedResult> GetJobExpenseAdvanced(int? jobId, int? currencyID, int? lCID, int? groupingType)
        {
            // The summary and advanced procedures share the argument set job, currency, locale ID
            // and grouping type; every argument is forwarded as given, including nulls.
            return this.DataContext.GetJobExpenseAdvanced(CurrentUser.UserID, jobId, currencyID, lCID, groupingType).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseFinPostings01AllResult> GetJobExpenseFinPostings01All(int jobId, DateTime? fromDate, DateTime? toDate)
        {
            // The financial posting lists take a required job ID and an optional date range.
            return this.DataContext.GetJobExpenseFinPostings01All(CurrentUser.UserID, jobId, fromDate, toDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseFinPostings02AccountSumResult> GetJobExpenseFinPostings02AccountSum(int jobId, DateTime? fromDate, DateTime? toDate)
        {
            return this.DataContext.GetJobExpenseFinPostings02AccountSum(CurrentUser.UserID, jobId, fromDate, toDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseMaterial00SumResult> GetJobExpenseMaterial00Sum(int currentJob, DateTime? fromDate, DateTime? toDate)
        {
            // The 00 sum variants take a required job ID with fromDate/toDate. The numbered detail
            // variants take a nullable job, a currency and fromDate/endDate; the same pattern
            // recurs for external purchases and time entries.
            return this.DataContext.GetJobExpenseMaterial00Sum(CurrentUser.UserID, currentJob, fromDate, toDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseMaterial01AllResult> GetJobExpenseMaterial01All(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseMaterial01All(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseMaterial02DateSumResult> GetJobExpenseMaterial02DateSum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseMaterial02DateSum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseMaterial03ActivitySumResult> GetJobExpenseMaterial03ActivitySum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseMaterial03ActivitySum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseMaterial04EmployeeSumResult> GetJobExpenseMaterial04EmployeeSum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseMaterial04EmployeeSum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseMaterial05MaterialTypeSumResult> GetJobExpenseMaterial05MaterialTypeSum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseMaterial05MaterialTypeSum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpensePurchaseOrder01AllResult> GetJobExpensePurchaseOrder01All(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpensePurchaseOrder01All(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseSummaryResult> GetJobExpenseSummary(int? jobId, int? currencyID, int? lCID, int? groupingType)
        {
            // Three summary shapes exist (plain, 01 and the plan price cost focus), and each
            // passes the same four client arguments to its own procedure.
            return this.DataContext.GetJobExpenseSummary(CurrentUser.UserID, jobId, currencyID, lCID, groupingType).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseSummary01Result> GetJobExpenseSummary01(int? jobId, int? currencyID, int? lCID, int? groupingType)
        {
            return this.DataContext.GetJobExpenseSummary01(CurrentUser.UserID, jobId, currencyID, lCID, groupingType).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseSummaryPlanPriceCostFocusResult> GetJobExpenseSummaryPlanPriceCostFocus(int? jobId, int? currencyID, int? lCID, int? groupingType)
        {
            return this.DataContext.GetJobExpenseSummaryPlanPriceCostFocus(CurrentUser.UserID, jobId, currencyID, lCID, groupingType).AsQueryable();
        }

        [Invoke()]
        [RequiresAuthentication]
        public int GetValuationForInvoice(int? currentJob)
        {
            // A null procedure result reaches the client as 0, so a real 0 and a missing value
            // look the same.
            return this.DataContext.GetValuationForInvoice(currentJob).GetValueOrDefault();
        }

        [Invoke()]
        [RequiresAuthentication]
        public bool IsValidUserToEnableAllowCheckBox(int jobId)
        {
            // A null answer from the procedure is treated as false.
            return this.DataContext.IsValidUserToEnableAllowCheckBox(CurrentUser.UserID, jobId).GetValueOrDefault();
        }

        [Invoke()]
        [RequiresAuthentication]
        public int CancelJobMoveExcute(int? sessionNum)
        {
            // The session number is the one handed out by JobVouchMovePrepare for the voucher move
            // being abandoned.
            var result = this.DataContext.CancelJobMoveExcute(CurrentUser.UserID, sessionNum);

            // The procedures return 0 on success; any other code is passed to
            // ThrowExceptionFromErrorID, the same pattern that every checked Invoke operation
            // below follows.
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            // The procedure's code is returned to the client as it stands.
            return result;
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobMatExpDeleteSP(IEnumerable<int> matIds)
        {
            // Each material ID gets its own procedure call. No transaction is opened around the
            // loop, so deletions already done stay done when a later ID fails. An empty sequence
            // does nothing, and a null sequence fails at the foreach.
            foreach (var matId in matIds)
            {
                var result = this.DataContext.JobMatExpDelete(CurrentUser.UserID, matId);

                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }
            }
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobMatExpMoveMatCleanup(int jobId)
        {
            // Clears the material move state for this job and the calling user through a
            // procedure.
            var result = this.DataContext.JobMatExpMoveMatCleanup(CurrentUser.UserID, jobId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobMatExpMoveMatExecute(int jobId, DateTime? moveDate, int? moveToJobId, string explantion, bool totalSumMove, bool updateSalePrice)
        {
            // All move options (date, target job, explanation text, whole-sum move and sale price
            // update) are forwarded unchanged together with the caller's user ID.
            var result = this.DataContext.JobMatExpMoveMatExecute(CurrentUser.UserID, jobId, moveDate, moveToJobId, explantion, totalSumMove, updateSalePrice);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        [RequiresAuthentication]
        public int JobMatExpMoveMatSetData(int jobId)
        {
            // The result is checked like the other operations and then also returned to the
            // client.
            var result = this.DataContext.JobMatExpMoveMatSetData(CurrentUser.UserID, jobId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobMatExpMoveMatShowPreviousMovedRecords(int currentJob, bool? isCheck)
        {
            // isCheck is nullable and is forwarded as given, so the procedure receives null when
            // the client leaves it unset.
            var result = this.DataContext.JobMatExpMoveMatShowPreviousMovedRecords(CurrentUser.UserID, currentJob, isCheck);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobMatRegAdd2JobSP(int? jobId, int? matId, DateTime? matDate, decimal qty, string matDescription)
        {
            // Quantity is the only required value; the job, material and date can reach the
            // procedure as null.
            var result = this.DataContext.JobMatRegAdd2Job(CurrentUser.UserID, jobId, matId, matDate, qty, matDescription);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        [RequiresAuthentication]
        public int JobValuationAddNonExpense(int valuationId, int? sourceId, int activityId, DateTime? costDate, string valuationComment, decimal? valuationValue)
        {
            // The procedure writes the new cost valuation ID back through this ref parameter, so
            // it must start as a variable and not as a constant.
            int? costValuationId = null;
            var result = this.DataContext.JobValuationAddNonExpense(CurrentUser.UserID, valuationId, sourceId, activityId, costDate, valuationComment, valuationValue, ref costValuationId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            // The new ID is returned only after the result check, and a null ID becomes 0.
            return costValuationId.GetValueOrDefault();
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobValuationAddRecords(int valuationId)
        {
            // Works on the valuation ID that JobValuationCreate produced.
            var result = this.DataContext.JobValuationAddRecords(CurrentUser.UserID, valuationId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobValuationApprove(int valuationId)
        {
            // Approve and revoke each take only the valuation ID; the procedures receive the
            // caller's user ID as well.
            var result = this.DataContext.JobValuationApprove(CurrentUser.UserID, valuationId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobValuationApproveRevoke(int valuationId)
        {
            var result = this.DataContext.JobValuationApproveRevoke(CurrentUser.UserID, valuationId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        [RequiresAuthentication]
        public int JobValuationCreate(int currentJob, DateTime? fromDate, DateTime? endDate, int recordScope, int typeId)
        {
            // The new valuation's ID comes back through this ref argument and is the key used by
            // the add, approve, revoke and delete operations and by the valuation queries.
            int? valuationId = null;
            var result = this.DataContext.JobValuationCreate(CurrentUser.UserID, currentJob, fromDate, endDate, recordScope, typeId, ref valuationId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            // Returns 0 when the procedure leaves the ID null.
            return valuationId.GetValueOrDefault();
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobValuationDelete(int valuationId)
        {
            var result = this.DataContext.JobValuationDelete(CurrentUser.UserID, valuationId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobVouchMoveExecute(int? sessionNum, int? jobIdNew, DateTime postDate, string comment, int? reqId)
        {
            // Unlike the other dates here, postDate is required, so the client must always send
            // one; the session number ties the move to its prepared detail rows.
            var result = this.DataContext.JobVouchMoveExecute(CurrentUser.UserID, sessionNum, jobIdNew, postDate, comment, reqId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        // The client reads [0] as the procedure's result (only 0 opens the move window) and [1] as the move session.
        [Invoke()]
        [RequiresAuthentication]
        public int[] JobVouchMovePrepare(int? jobId)
        {
            // The session number is filled in by the procedure and is the key for
            // GetVendInvDtlMoveDtls, JobVouchMoveExecute and CancelJobMoveExcute.
            int? sessionNum = null;
            var result = this.DataContext.JobVouchMovePrepare(CurrentUser.UserID, jobId, ref sessionNum);

            // No ThrowExceptionFromErrorID here: a non-zero result goes back as data. For example,
            // result 0 with session 12 returns {0, 12}, and a null session is sent as 0.
            return new int[] { result, sessionNum.GetValueOrDefault() };
        }

        [Invoke()]
        [RequiresAuthentication]
        public void SetJobReqStatus(int userId, IEnumerable<int> reqIds, int newStatusId)
        {
            // The user passed to the procedure is the userId argument supplied by the caller, not
            // CurrentUser.UserID as elsewhere; each requisition is updated in its own call with no
            // surrounding transaction.
            foreach (var reqId in reqIds)
            {
                // The remaining three procedure arguments are always sent as two empty strings and
                // a null.
                var result = this.DataContext.JobReqSetStat(userId, reqId, newStatusId, "", null, "");

                if (result != 0)
                {
                    ThrowExceptionFromErrorID(result);
                }
            }
        }

        [Invoke()]
        [RequiresAuthentication]
        public void UpdateDirtyJobs(int? jobId)
        {
            // The procedure's return value is neither checked nor returned, and a null jobId is
            // forwarded as is.
            this.DataContext.UpdateDirtyJobs(jobId);
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpExternalPurchase00SumResult> GetJobExpExternalPurchase00Sum(int currentJob, DateTime? fromDate, DateTime? toDate)
        {
            // External purchase sums and lists follow the same argument pattern as the material
            // and time entry procedures.
            return this.DataContext.GetJobExpExternalPurchase00Sum(CurrentUser.UserID, currentJob, fromDate, toDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpExternalPurchase01AllResult> GetJobExpExternalPurchase01All(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpExternalPurchase01All(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpExternalPurchase02CreditorSumResult> GetJobExpExternalPurchase02CreditorSum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpExternalPurchase02CreditorSum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpExternalPurchase03ActivitySumResult> GetJobExpExternalPurchase03ActivitySum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpExternalPurchase03ActivitySum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpExternalPurchase04MonthSumResult> GetJobExpExternalPurchase04MonthSum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpExternalPurchase04MonthSum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry00SumResult> GetJobExpenseTimeEntry00Sum(int currentJob, DateTime? fromDate, DateTime? toDate)
        {
            // The time entry procedures all take the caller's user ID first; the layouts 02 to 14
            // differ only in which procedure and result type they use.
            return this.DataContext.GetJobExpenseTimeEntry00Sum(CurrentUser.UserID, currentJob, fromDate, toDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry01AllResult> GetJobExpenseTimeEntry01All(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry01All(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry02ActivitySumResult> GetJobExpenseTimeEntry02ActivitySum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry02ActivitySum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry03EmployeeSumResult> GetJobExpenseTimeEntry03EmployeeSum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry03EmployeeSum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry05EmployeeShareResult> GetJobExpenseTimeEntry05EmployeeShare(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry05EmployeeShare(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry06MonthSumResult> GetJobExpenseTimeEntry06MonthSum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry06MonthSum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry07EmployeeMonthSumResult> GetJobExpenseTimeEntry07EmployeeMonthSum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry07EmployeeMonthSum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry08TaskSumResult> GetJobExpenseTimeEntry08TaskSum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry08TaskSum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry09CompanySumResult> GetJobExpenseTimeEntry09CompanySum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry09CompanySum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult> GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry12EditViewSettingsResult> GetJobExpenseTimeEntry12EditViewSettings(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry12EditViewSettings(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        // The layout 12 grid's billable box: the time entry's dbo.TimeReg.IsBillable (as 029's TimeEntryService writes a
        // changed Billable); the row itself is the procedure's.
        [RequiresAuthentication]
        public void UpdateGetJobExpenseTimeEntry12EditViewSettingsResult(GetJobExpenseTimeEntry12EditViewSettingsResult entry)
        {
            // The {0} and {1} placeholders become SQL parameters in ExecuteCommand. The statement
            // runs immediately, not at SubmitChanges, and only IsBillable is written; any other
            // edited property of the row is dropped.
            this.DataContext.ExecuteCommand("UPDATE dbo.TimeReg SET IsBillable = {0} WHERE RecId = {1}", entry.IsBillable, entry.RecId);
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry13TaskListResult> GetJobExpenseTimeEntry13TaskList(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry13TaskList(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseTimeEntry14DepartmentSumResult> GetJobExpenseTimeEntry14DepartmentSum(int? jobId, int? currencyID, DateTime? fromDate, DateTime? endDate)
        {
            return this.DataContext.GetJobExpenseTimeEntry14DepartmentSum(CurrentUser.UserID, jobId, currencyID, fromDate, endDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<JobICView> GetJobICView(int currentJobId)
        {
            // Filtering by job runs in SQL, and the client can still compose further filters onto
            // the query.
            return this.DataContext.JobICViews.Where(v => v.JobId == currentJobId);
        }

        [RequiresAuthentication]
        public IQueryable<JobInvoiceHeaderList> GetJobInvoiceHeaderList(int jobId)
        {
            // Invoice headers come back in InvoiceId order.
            return this.DataContext.JobInvoiceHeaderLists.Where(i => i.JobID == jobId).OrderBy(i => i.InvoiceId);
        }

        [RequiresAuthentication]
        public IQueryable<JobMatExpMoveMatTmp> GetJobMatExpMoveMatTmp(int currentJobId)
        {
            int userId = CurrentUser.UserID;
            // Move rows of other users for the same job are excluded, because the filter covers
            // the job and the calling user.
            return this.DataContext.JobMatExpMoveMatTmps.Where(m => m.JobID == currentJobId && m.UserId == userId);
        }

        // Marks all of the job's material move rows selected (check) or not, and reads them back.
        [RequiresAuthentication]
        public IQueryable<JobMatExpMoveMatTmp> JobMatExpMoveMatSelect(int jobId, bool check)
        {
            int userId = CurrentUser.UserID;
            // Loads the rows into the data context so that the flag change is tracked.
            var rows = this.DataContext.JobMatExpMoveMatTmps.Where(m => m.JobID == jobId && m.UserId == userId).ToList();
            rows.ForEach(m => m.MoveAll = check);
            // Writes the flags at once, even though this is a query method; an empty job submits
            // nothing and returns an empty set.
            this.DataContext.SubmitChanges();
            // Returns the same tracked objects, already carrying the new MoveAll value.
            return rows.AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<JobReqList> GetJobReqListByJobId(int jobId)
        {
            return this.DataContext.JobReqLists.Where(r => r.JobId == jobId);
        }

        // The cost and sale totals of the job's purchase orders.
        [RequiresAuthentication]
        public IQueryable<JobReqListSum> GetJobReqListSumByJobId(int jobId)
        {
            // Both sums run in memory over the loaded rows.
            var reqs = this.DataContext.JobReqLists.Where(r => r.JobId == jobId).ToList();
            // Always exactly one row. Enumerable.Sum skips null values and gives 0 for a job with
            // no requisitions.
            return new List<JobReqListSum> { new JobReqListSum { CostSum = reqs.Sum(r => r.ReqCost), SaleSum = reqs.Sum(r => r.ReqSale) } }.AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<JobValuation> GetJobValuation(int? currentJob, int valuationId)
        {
            // At most the row for this valuation, and only when it belongs to the given job.
            return this.DataContext.JobValuations.Where(v => v.JobId == currentJob && v.ValuationId == valuationId);
        }

        [RequiresAuthentication]
        public IQueryable<JobValuationHistory> GetJobValuationHistory(int? currentJob, int valuationId, int? refRefId, int? costType)
        {
            // Returns only earlier valuations (ValuationId below the given one) for the same job,
            // reference record and cost type, oldest ID first; for valuation 5, that means rows of
            // valuations 1 to 4.
            return this.DataContext.JobValuationHistories.Where(v => v.JobId == currentJob && v.ValuationId < valuationId && v.RefRecId == refRefId && v.CostType == costType).OrderBy(v => v.ValuationId);
        }

        [RequiresAuthentication]
        public IQueryable<JobValuationOverview> GetValuationOverview(int? currentJob)
        {
            // Highest ValuationId first.
            return this.DataContext.JobValuationOverviews.Where(v => v.JobId == currentJob).OrderByDescending(v => v.ValuationId);
        }

        [RequiresAuthentication]
        public IQueryable<JobValuationSummaryDataSetResult> GetValuationSummaryDataSet(int valuationId, int calcLevel)
        {
            // calcLevel is forwarded unchanged alongside the caller and the valuation.
            return this.DataContext.GetValuationSummaryDataSet(CurrentUser.UserID, valuationId, calcLevel).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetVoucherMoveJobListResult> GetJobs(int? custId, int? jobID, bool allowOtherPostMethod)
        {
            // Target jobs for a voucher move, chosen by the procedure from the customer, the
            // current job and the post method flag.
            return this.DataContext.GetVoucherMoveJobList(CurrentUser.UserID, custId, jobID, allowOtherPostMethod).AsQueryable();
        }

        // The company's other jobs, of the resource's (customer's) projects where one is given.
        [RequiresAuthentication]
        public IQueryable<Job> GetJobs1(int? companyId, int? jobID, int? ressId)
        {
            // The resource test becomes an EXISTS subquery in SQL; when ressId is null the whole
            // condition is true and only the company and the excluded job filter.
            return from j in this.DataContext.Jobs
                   where j.SelID == companyId && j.JobID != jobID
                      && (ressId == null || this.DataContext.RessProjekters.Any(p => p.ProjektID == j.ProjektID && p.RessID == ressId))
                   orderby j.JobID
                   select j;
        }

        // As GetJobs1, limited to the jobs of the posting method.
        [RequiresAuthentication]
        public IQueryable<Job> GetJobs2(int? companyId, int? jobID, int? ressId, int? postMethodExt)
        {
            // Adds a posting method filter to the composed GetJobs1 query, so it stays a single
            // SQL statement and keeps the JobID order.
            return GetJobs1(companyId, jobID, ressId).Where(j => j.PostMethodExt == postMethodExt);
        }

        [RequiresAuthentication]
        public IQueryable<wbMat> GetMaterials(int whatType)
        {
            // Only active materials of the requested type, ordered by description.
            return this.DataContext.wbMats.Where(w => w.MatType == whatType && w.Active).OrderBy(w => w.MatDescription);
        }

        [RequiresAuthentication]
        public IQueryable<GetNonPostedJobExpendituresResult> GetNonPostedJobExpenditures(DateTime inputDate)
        {
            return this.DataContext.GetNonPostedJobExpenditures(CurrentUser.UserID, inputDate).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<Pricelist> GetPricelist()
        {
            // Blocked price lists are left out; the rest are ordered by name.
            return this.DataContext.Pricelists.Where(p => !p.IsBlocked).OrderBy(p => p.PriceListName);
        }

        [RequiresAuthentication]
        public IQueryable<Ress> GetRess()
        {
            // Only active resources whose RessTypeID is 2, ordered by name.
            return this.DataContext.Resses.Where(r => r.RessTypeID == 2 && r.RessAktiv).OrderBy(r => r.RessNavn);
        }

        [RequiresAuthentication]
        public IQueryable<GetTimeRegApproverListResult> GetTimeRegApproverList(int recordId)
        {
            return this.DataContext.GetTimeRegApproverList(CurrentUser.UserID, recordId).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<TimeRegLog> GetTimeRegLog(int recordId)
        {
            // The log of one time entry, oldest update first.
            return this.DataContext.TimeRegLogs.Where(l => l.TimeRegRecId == recordId).OrderBy(l => l.UpdateDate);
        }

        [RequiresAuthentication]
        public IQueryable<TimeRegMoveLogView> GetTimeRegMoveLogView(int recordId)
        {
            // The move history of one time entry record, oldest update first.
            return this.DataContext.TimeRegMoveLogViews.Where(l => l.RecId == recordId).OrderBy(l => l.UpdateDate);
        }

        [RequiresAuthentication]
        public IQueryable<VendInvDtlMoveDtl> GetVendInvDtlMoveDtls(int sessionNum)
        {
            // The detail rows of one voucher move session, which the client edits through
            // UpdateVendInvDtlMoveDtl and DeleteVendInvDtlMoveDtl before executing.
            return this.DataContext.VendInvDtlMoveDtls.Where(d => d.SessionNum == sessionNum);
        }

        [RequiresAuthentication]
        public IQueryable<JobGetOpenEntriesResult> JobGetOpenEntriesSP(int currentJobId)
        {
            // Forwards the caller and the job to the JobGetOpenEntries procedure.
            return this.DataContext.JobGetOpenEntries(CurrentUser.UserID, currentJobId).AsQueryable();
        }

        [RequiresAuthentication]
        public void UpdateJobMatExpMoveMatTmp(JobMatExpMoveMatTmp currentJobMatExpMoveMatTmp)
        {
            // Attaching with the original from the change set lets LINQ to SQL work out which
            // columns changed, and check concurrency, when the domain service submits.
            this.DataContext.JobMatExpMoveMatTmps.Attach(currentJobMatExpMoveMatTmp, this.ChangeSet.GetOriginal(currentJobMatExpMoveMatTmp));
        }

        [RequiresAuthentication]
        public void UpdateJobValuation(JobValuation currentJobValuation)
        {
            // Same attach pattern as the material move rows; the write happens at submit time.
            this.DataContext.JobValuations.Attach(currentJobValuation, this.ChangeSet.GetOriginal(currentJobValuation));
        }

        [RequiresAuthentication]
        public void DeleteJobValuation(JobValuation jobValuation)
        {
            // The entity must be attached before DeleteOnSubmit can mark it, because
            // DeleteOnSubmit rejects entities the context does not track.
            this.DataContext.JobValuations.Attach(jobValuation);
            this.DataContext.JobValuations.DeleteOnSubmit(jobValuation);
        }

        // A valuation removed from the overview is deleted by the valuation delete procedure.
        [RequiresAuthentication]
        public void DeleteJobValuationOverview(JobValuationOverview jobValuationOverview)
        {
            // Runs the delete procedure at once, with the caller's user ID, rather than queuing a
            // change set deletion.
            JobValuationDelete(jobValuationOverview.ValuationId);
        }

        [RequiresAuthentication]
        public void UpdateVendInvDtlMoveDtl(VendInvDtlMoveDtl currentVendInvDtlMoveDtl)
        {
            // The original values from the change set are used so that only changed fields go into
            // the UPDATE.
            this.DataContext.VendInvDtlMoveDtls.Attach(currentVendInvDtlMoveDtl, this.ChangeSet.GetOriginal(currentVendInvDtlMoveDtl));
        }

        [RequiresAuthentication]
        public void DeleteVendInvDtlMoveDtl(VendInvDtlMoveDtl vendInvDtlMoveDtl)
        {
            // Attach then DeleteOnSubmit; the row is removed when the change set is submitted.
            this.DataContext.VendInvDtlMoveDtls.Attach(vendInvDtlMoveDtl);
            this.DataContext.VendInvDtlMoveDtls.DeleteOnSubmit(vendInvDtlMoveDtl);
        }
    }
}
