/*
 * Serves job expenditure data to authenticated clients through a domain service over a LINQ to SQL
 * data context. The JobExpTotal and JobExpTotalSum methods hand back queries or queue inserts,
 * updates and deletes on the context, which reach the database only when SubmitChanges runs on it.
 * The other read methods run their query, copy each row into a flat result object with a
 * sequential ID, and return the list. Null amounts become zero, and profit margins are computed as
 * gross profit over net cost.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Services.JobBook.JobExpenditureDS.CXL; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobExpenditure;
using SimpleMembershipProvider = WorkBook.Utility.Authentication.WorkBookMembershipProvider;

namespace WorkBook.Server.Services.JobBook
{
    // Implements application logic using the JobExpenditureDataClassDataContext context.
    [EnableClientAccess()]
    public class JobExpenditureDomainService : WorkBookDomainService<JobExpenditureDataClassDataContext>
    {
        /// <summary>
        /// Asks the membership provider for the current user on every read, so nothing is cached
        /// between calls.
        /// </summary>
        private int UserId
        {
            get
            {
                return SimpleMembershipProvider.GetCurrentUser().UserID;
            }
        }

        [RequiresAuthentication]
        public IQueryable<JobExpTotal> GetJobExpTotals()
        {
            // Returned unexecuted, so query operators the client adds are composed into the SQL
            // before it runs.
            return this.DataContext.JobExpTotals;
        }

        [RequiresAuthentication]
        public IQueryable<JobExpTotal> GetJobExpTotalsByJobId(int jobID)
        {
            return this.DataContext.JobExpTotals.Where(j => j.JobID == jobID);
        }

        [RequiresAuthentication]
        public void InsertJobExpTotal(JobExpTotal jobExpTotal)
        {
        	// Only queued; the row is written when SubmitChanges runs on the context.
        	this.DataContext.JobExpTotals.InsertOnSubmit(jobExpTotal);
        }

        [RequiresAuthentication]
        public void UpdateJobExpTotal(JobExpTotal currentJobExpTotal)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare old and new
            // values, so it updates only the changed columns and can check concurrency against the
            // originals.
            this.DataContext.JobExpTotals.Attach(currentJobExpTotal, this.ChangeSet.GetOriginal(currentJobExpTotal));
        }

        [RequiresAuthentication]
        public void DeleteJobExpTotal(JobExpTotal jobExpTotal)
        {
            // The entity arrives from the client untracked, and DeleteOnSubmit rejects an entity
            // the context is not tracking, so it must be attached first.
            this.DataContext.JobExpTotals.Attach(jobExpTotal);
            this.DataContext.JobExpTotals.DeleteOnSubmit(jobExpTotal);
        }

        [RequiresAuthentication]
        public IQueryable<JobExpTotalSum> GetJobExpTotalSums()
        {
            return this.DataContext.JobExpTotalSums;
        }

        [RequiresAuthentication]
        public IQueryable<JobExpTotalSum> GetJobExpTotalSumsByJobId(int jobID)
        {
            return this.DataContext.JobExpTotalSums.Where(j => j.JobID == jobID);
        }

        [RequiresAuthentication]
        public void InsertJobExpTotalSum(JobExpTotalSum jobExpTotalSum)
        {
            this.DataContext.JobExpTotalSums.InsertOnSubmit(jobExpTotalSum);
        }

        [RequiresAuthentication]
        public void UpdateJobExpTotalSum(JobExpTotalSum currentJobExpTotalSum)
        {
            // Same original-value attach as UpdateJobExpTotal.
            this.DataContext.JobExpTotalSums.Attach(currentJobExpTotalSum, this.ChangeSet.GetOriginal(currentJobExpTotalSum));
        }

        [RequiresAuthentication]
        public void DeleteJobExpTotalSum(JobExpTotalSum jobExpTotalSum)
        {
            // Attached first for the same reason as in DeleteJobExpTotal.
            this.DataContext.JobExpTotalSums.Attach(jobExpTotalSum);
            this.DataContext.JobExpTotalSums.DeleteOnSubmit(jobExpTotalSum);
        }

        // The company (SelID) of the job, as JobExpenditureHourDomainService answers it; the job totals view asks it of this
        // service together with its totals.
        [RequiresAuthentication]
        public int? GetCompanyIDByJobID(int jobID)
        {
            // The {0} placeholder becomes a SQL parameter. Casting to int? makes SingleOrDefault
            // return null rather than 0 when no job row matches; more than one matching row
            // throws.
            return this.DataContext.ExecuteQuery<int>("SELECT SelID FROM dbo.Job WHERE JobID = {0}", jobID).Cast<int?>().SingleOrDefault();
        }

        [RequiresAuthentication]
        public List<ShortJobExpTotal> GetShortJobExpTotalsByJobId(int jobID)
        {
            // Rows with a null AId are excluded, and the list is loaded here so the copying below
            // runs in memory.
            List<JobExpTotal> jobExpTtl = this.DataContext.JobExpTotals.Where(j => j.JobID == jobID && j.AId != null).ToList();
            List<ShortJobExpTotal> ret = new List<ShortJobExpTotal>();
            // IDs give only the position in this result, starting at 0, so three rows get 0, 1 and
            // 2.
            int initID = 0;
            foreach (var jet in jobExpTtl)
            {
                var shorJobEx = new ShortJobExpTotal();
                shorJobEx.JobExID = initID++;
                // For example, AId 12 and Atxt "Paint" give "12 Paint"; a null Atxt leaves "12 ".
                shorJobEx.LineTxt = jet.AId + " " + jet.Atxt;
                shorJobEx.ConsDiff = jet.ConsDiff;
                shorJobEx.ConsSale = jet.ConsSale;
                shorJobEx.InvDraft = jet.InvDraft;
                shorJobEx.InvReal = jet.InvReal;
                shorJobEx.InvTotal = jet.InvTotal;
                shorJobEx.MatSale = jet.MatSale;
                shorJobEx.PlanSale = jet.PlanSale;
                shorJobEx.Price = jet.Price;
                shorJobEx.ReqSale = jet.ReqSale;
                shorJobEx.TimeSale = jet.TimeSale;
                shorJobEx.VendSale = jet.VendSale;

                ret.Add(shorJobEx);

            }
            return ret;
        }
        [RequiresAuthentication]
        public IQueryable<JobExpExtAllEnumTable> GetExternalPurchasesAll(int jobId)
        {
            IQueryable<JobExpExtAll> queryPur = this.DataContext.JobExpExtAlls;
            // Supplies a description for each voucher status through the join below. Being an
            // inner join, it drops purchases whose VouchStat has no matching EnumVal and repeats a
            // purchase if an EnumVal appears twice.
            IQueryable<ExpEnumValue> enumObj = this.DataContext.EnumTable(13).AsQueryable();
            var queryPurAll = from je in queryPur
                              join enu in enumObj on je.VouchStat
                                  equals enu.EnumVal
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
            // Runs the query; the conversion into result objects happens in memory.
            var queryPurAllList = queryPurAll.ToList();
            int iD = 0;
            List<JobExpExtAllEnumTable> ret = new List<JobExpExtAllEnumTable>();
            foreach (var jet in queryPurAllList)
            {
                // IDs start at 1 and are unique only within this result.
                iD++;
                // ToLocalTime uses the server's time zone and treats dates read with Unspecified
                // kind as UTC.
                ret.Add(new JobExpExtAllEnumTable
                {
                    ID = iD,
                    CompIni = jet.CompIni,
                    ArpAccNo = jet.ArpAccNo,
                    VendName = jet.VendName,
                    InvDate = jet.InvDate.Value.ToLocalTime(),
                    VouchNo = jet.VouchNo,
                    Art = jet.Art,
                    Descr = jet.Descr,
                    AmtNet = jet.AmtNet,
                    AmtSale = jet.AmtSale,
                    AmtGP = jet.AmtGP,
                    ProfitMargin = jet.AvanceSats.Value,
                    PostDate = jet.PostDate.ToLocalTime(),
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


            // The job filter goes into SQL; the foreach below is what executes the query.
            IQueryable<VendInvDtlAIDView> queryPur = this.DataContext.VendInvDtlAIDViews.Where(x => x.JobId == jobId).AsQueryable();
            List<SumByCategoryValue> ret = new List<SumByCategoryValue>();
            int i = 0;
            foreach (var item in queryPur)
            {
                i++;
                // GetValueOrDefault turns null amounts into 0, so the client always receives
                // numbers.
                ret.Add(new SumByCategoryValue
                {
                    ID = i,
                    ART = item.ART,
                    AmtSale = item.AmtSale.GetValueOrDefault(),
                    AmtNet = item.AmtNet.GetValueOrDefault(),
                    AmtGP = item.AmtGP.GetValueOrDefault(),
                    ProfitMargin = item.ProfitMargin.GetValueOrDefault(),
                });
            }
            return ret.AsQueryable();

        }

        [RequiresAuthentication]
        public IQueryable<PriceSumValue> GetPriceSumValue(int jobId)
        {
            // Grouping by JobId and then keeping one job yields a single row, or none when the job
            // has no VendInvDtl rows. The result is then an empty list.
            var query = from vid in this.DataContext.VendInvDtls
                        group vid by new { vid.JobId } into grp
                        where grp.Key.JobId == jobId
                        select new
                        {
                            // Margin is gross profit over net cost. For example, net 200 and sale
                            // 250 give (250-200)/200 = 0.25. A zero net sum gives 0 instead of a
                            // division by zero.
                            CostPriceSum = grp.Sum(x => x.AmtNet),
                            AmtSaleSum = grp.Sum(x => x.AmtSale),
                            GrossProfitSum = grp.Sum(x => x.AmtSale) - grp.Sum(x => x.AmtNet),
                            ProfitMargin = grp.Sum(x => x.AmtNet) == 0 ? 0 : (grp.Sum(x => x.AmtSale) - grp.Sum(x => x.AmtNet)) / grp.Sum(x => x.AmtNet)
                        };
            // The sums are nullable, which is why GetValueOrDefault is applied below.
            var queryList = query.ToList();
            var ret = new List<PriceSumValue>();
            int i = 0;
            foreach (var item in queryList)
            {
                i++;
                ret.Add(new PriceSumValue
                {
                    ID = i,
                    CostPriceSum = item.CostPriceSum.GetValueOrDefault(),
                    AmtSaleSum = item.AmtSaleSum.GetValueOrDefault(),
                    GrossProfitSum = item.GrossProfitSum.GetValueOrDefault(),
                    ProfitMargin = (item.ProfitMargin.GetValueOrDefault() * 100).ToString("0.00", CultureInfo.InvariantCulture).Replace(".00", String.Empty) + "%"
                });
            }
            return ret.AsQueryable();
        }

        // The external purchases summed per supplier (company, account, supplier name), profit margin as GetPriceSumValue
        // computes it.
        [RequiresAuthentication]
        public IQueryable<SumBySupplierValue> GetExternalPurchasesSumBySupplier(int jobId)
        {
            // Grouped in SQL by company initials, account and supplier name, so each distinct
            // combination becomes one row.
            var query = from je in this.DataContext.JobExpExtAlls
                        where je.JobId == jobId
                        group je by new { je.CompIni, je.ArpAccNo, je.VendName } into grp
                        select new
                        {
                            grp.Key.CompIni,
                            grp.Key.ArpAccNo,
                            grp.Key.VendName,
                            AmtSale = grp.Sum(x => x.AmtSale),
                            AmtNet = grp.Sum(x => x.AmtNet),
                            AmtGP = grp.Sum(x => x.AmtGP)
                        };
            var ret = new List<SumBySupplierValue>();
            int i = 0;
            foreach (var item in query.ToList())
            {
                i++;
                // Margin here is computed in memory from the summed values and returned as a
                // fraction. For example, sale 150 and net 100 give 0.5; a zero net gives 0.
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
                    AmtGP = item.AmtGP.GetValueOrDefault(),
                    ProfitMargin = amtNet == 0 ? 0 : (amtSale - amtNet) / amtNet
                });
            }
            // Result rows carry the requested jobId, and their IDs run from 1 in query order.
            return ret.AsQueryable();
        }
    }
}
