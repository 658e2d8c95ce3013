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
        [RequiresAuthentication]
        public IQueryable<Act> GetAct()
        {
            return this.DataContext.Acts;
        }

        [RequiresAuthentication]
        public IQueryable<Currency> GetCurrencies()
        {
            return this.DataContext.Currencies;
        }

        [RequiresAuthentication]
        public IQueryable<GetVoucherMoveCustomerListResult> GetCustomers(int? jobId, bool allowOtherPostMethod)
        {
            return this.DataContext.GetVoucherMoveCustomerList(CurrentUser.UserID, jobId, allowOtherPostMethod).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<JobExpExtAllEnumTable> GetExternalPurchasesAll(int jobId)
        {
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
            int iD = 0;
            List<JobExpExtAllEnumTable> ret = new List<JobExpExtAllEnumTable>();
            foreach (var jet in queryPurAll.ToList())
            {
                iD++;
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
                decimal amtSale = item.AmtSale.GetValueOrDefault();
                decimal amtNet = item.AmtNet.GetValueOrDefault();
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
            return this.DataContext.ICCalcJob(CurrentUser.UserID, currentJobId).AsQueryable();
        }

        [Invoke()]
        [RequiresAuthentication]
        public Job GetJob(int? jobId)
        {
            return this.DataContext.Jobs.SingleOrDefault(j => j.JobID == jobId);
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseAdvancedResult> GetJobExpenseAdvanced(int? jobId, int? currencyID, int? lCID, int? groupingType)
        {
            return this.DataContext.GetJobExpenseAdvanced(CurrentUser.UserID, jobId, currencyID, lCID, groupingType).AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<GetJobExpenseFinPostings01AllResult> GetJobExpenseFinPostings01All(int jobId, DateTime? fromDate, DateTime? toDate)
        {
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
            return this.DataContext.GetValuationForInvoice(currentJob).GetValueOrDefault();
        }

        [Invoke()]
        [RequiresAuthentication]
        public bool IsValidUserToEnableAllowCheckBox(int jobId)
        {
            return this.DataContext.IsValidUserToEnableAllowCheckBox(CurrentUser.UserID, jobId).GetValueOrDefault();
        }

        [Invoke()]
        [RequiresAuthentication]
        public int CancelJobMoveExcute(int? sessionNum)
        {
            var result = this.DataContext.CancelJobMoveExcute(CurrentUser.UserID, sessionNum);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobMatExpDeleteSP(IEnumerable<int> matIds)
        {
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
            int? costValuationId = null;
            var result = this.DataContext.JobValuationAddNonExpense(CurrentUser.UserID, valuationId, sourceId, activityId, costDate, valuationComment, valuationValue, ref costValuationId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return costValuationId.GetValueOrDefault();
        }

        [Invoke()]
        [RequiresAuthentication]
        public void JobValuationAddRecords(int valuationId)
        {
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
            int? valuationId = null;
            var result = this.DataContext.JobValuationCreate(CurrentUser.UserID, currentJob, fromDate, endDate, recordScope, typeId, ref valuationId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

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
            int? sessionNum = null;
            var result = this.DataContext.JobVouchMovePrepare(CurrentUser.UserID, jobId, ref sessionNum);

            return new int[] { result, sessionNum.GetValueOrDefault() };
        }

        [Invoke()]
        [RequiresAuthentication]
        public void SetJobReqStatus(int userId, IEnumerable<int> reqIds, int newStatusId)
        {
            foreach (var reqId in reqIds)
            {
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
            this.DataContext.UpdateDirtyJobs(jobId);
        }
    }
}
