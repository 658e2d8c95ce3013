/*
 * Exposes job price data and actions to signed-in employees through a domain service whose context
 * talks to the database. Most actions call a stored procedure with the current user's ID and hand
 * any failing status code to ThrowExceptionFromErrorID. Create and update paths then read the
 * stored row back through GetJobPrice and pass it, with the entity the client sent, to
 * SetProperties. Updates compare the client's entity with its original in the change set to choose
 * between a plain attach-and-submit and a status change routed through an approval procedure.
 * Several queries replace the context's shared LoadOptions before running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Linq;
using System.Data;
using System.Data.Linq.SqlClient;
using WorkBook.Server.BusinessLogic;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using JobInvoice = WorkBook.Server.Services.JobBook.FetchData.JobInvoice;

	[RequiresAuthentication, RequiresRole("Employee")]
    [EnableClientAccess]
    public partial class JobPriceDomainService : WorkBookDomainService<JobPriceDataClassesDataContext>
	{
		#region Invoke methods
        /// <summary>
        /// Returns a two-element array: index 0 is the price title for the job and index 1 is the
        /// job headline, fetched with a fixed second argument of 1.
        /// </summary>
        [Invoke]
        public string[] GetHeadlineAndTitle(int jobId)
        {
            return new[]
                {
                    this.DataContext.JobPriceGetPriceTitleFromJobId(jobId),
                    this.DataContext.JobHeadline(jobId, 1)
                };
        }
        
        /// <summary>
        /// The procedure creates the row, and the new ID comes back through the ref parameter.
        /// </summary>
        public void InsertJobPrice(JobPrice jobPrice)
		{
            // Starts at 0, so the read-back below is skipped unless the procedure writes a
            // positive ID. A null ID also fails the check, because comparing a null int? with 0
            // yields false.
            int? nPriceId = 0;
            int result = this.DataContext.JobPriceCreateNew(CurrentUser.UserID, jobPrice.JobId, jobPrice.PriceDate,
                                                            jobPrice.CurrencyID, jobPrice.PriceTitle,
                                                            jobPrice.Headline,
                                                            jobPrice.LCID, ref nPriceId);
            
			// Only a positive status counts as an error here, while most other calls in this
			// service treat any nonzero status as one.
			if (result > 0)
			{
				this.ThrowExceptionFromErrorID(result);
			}

            // The stored row is read back and passed to SetProperties with the submitted entity,
            // so the caller's object lines up with what the procedure saved.
            if (nPriceId > 0)
            {
                var newJobPrice = GetJobPrice(nPriceId);
                BusinessLogic.Utilities.SetProperties(jobPrice, newJobPrice);
            }
		}

        /// <summary>
        /// Duplicates an existing price, optionally under another job. The caller gets back
        /// whatever row GetJobPrice finds for the ID the procedure reports.
        /// </summary>
        public JobPrice CopyNewJobPrice(int? priceId, int? jobIdNew, bool? updatePrice, bool? setcopyMark, DateTime? priceDate, String priceTitle, bool? canceledOriginal)
		{
            // Starts as null and is filled only through the ref argument of JobPriceDuplicate.
            int? newPriceId = null;
            int result = this.DataContext.JobPriceDuplicate(CurrentUser.UserID, priceId, jobIdNew, updatePrice, setcopyMark, 
                ref newPriceId, priceDate, priceTitle, canceledOriginal);
			if (result > 0)
			{
				this.ThrowExceptionFromErrorID(result);
			}

		    return GetJobPrice(newPriceId);
		}

		/// <summary>
		/// Deletion goes through a procedure rather than the context, and the feedback value it
		/// returns is not read.
		/// </summary>
		public void DeleteJobPrice(JobPrice jobPrice)
		{
		    int? feedback = null;
            int result = this.DataContext.JobPriceDelete(CurrentUser.UserID,jobPrice.PriceId, ref feedback);
            if (result != 0)
			{
				this.ThrowExceptionFromErrorID(result);
			}
		}

        [Invoke]
        public void SaveTemplate(int? priceId, string name)
        {
            // The fixed argument 2 is passed through unchanged together with the price ID and the
            // template name.
            int result = DataContext.JobTemplateListUpdate(CurrentUser.UserID, 2, priceId, name);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }
        #endregion

        /// <summary>
        /// Reads the ordered list view for the job, sorted by PriceDate and then StatDescription,
        /// then loads each full JobPrice by ID. That means one query per listed price. The result
        /// is an in-memory list, so any query the client adds runs in memory, not in SQL.
        /// </summary>
        public IQueryable<JobPrice> GetJobPricesByJobID(int jobId)
        {
			IOrderedQueryable<JobPriceList> prices = this.DataContext.JobPriceLists.Where(item => item.JobID == jobId).OrderBy(item => item.PriceDate).ThenBy(item => item.StatDescription);
			IList<JobPrice> resultPrices = new List<JobPrice>();
            foreach (JobPriceList price in prices)
            {
                // SingleOrDefault adds null when no JobPrice matches and throws if more than one
                // row does.
                JobPrice result = this.DataContext.JobPrices.SingleOrDefault(item => item.PriceId == (int)price.PriceId);
                resultPrices.Add(result);
            }
            return resultPrices.AsQueryable();
        }

		/// <summary>
		/// Returns null when no row has this ID; a second match would make SingleOrDefault throw.
		/// </summary>
		public JobPrice GetJobPrice(int? priceId)
		{
            return this.DataContext.JobPrices.SingleOrDefault(item => item.PriceId == priceId);
		}

		public IQueryable<JobPrice> GetJobPrices()
		{
			return this.DataContext.JobPrices;
		}
		
		/// <summary>
		/// First classifies the change, then saves it through the private overload, then passes the
		/// refreshed row and the client's entity to SetProperties.
		/// </summary>
		public void UpdateJobPrice(JobPrice currentJobPrice)
		{
            ActionType actionType = CheckUpdate(currentJobPrice);
			JobPrice updatedJobPrice = this.UpdateJobPrice(currentJobPrice, actionType);
            BusinessLogic.Utilities.SetProperties(currentJobPrice, updatedJobPrice);
		}

        /// <summary>
        /// Ordering by the boolean IsBlocked puts unblocked currencies (false) before blocked ones,
        /// and each group is sorted by name.
        /// </summary>
        public IQueryable<Currency> GetAllCurrencies()
        {
            return this.DataContext.Currencies
                .OrderBy(c => c.IsBlocked)
                .ThenBy(c => c.CurrencyName);
        }

        /// <summary>
        /// Yields null when no customer matches or the customer has no currency; SingleOrDefault
        /// throws if the ID matches more than one row.
        /// </summary>
        public int? GetCustomerCurrencyByCustID(int custID)
        {
            return this.DataContext.Custs
                .Where(c => c.CustId == custID)
                .Select(c => c.CurrencyID)
                .SingleOrDefault();
        }
        /// <summary>
        /// The job's SelID is joined to a company's CompID, and that company's currency is
        /// returned. The result is null when the job is missing.
        /// </summary>
        public int? GetCompanyCurrencyByJobID(int jobID)
        {
			var query =
				from j in this.DataContext.Jobs
				join comp in this.DataContext.Comps on j.SelID equals comp.CompID
				where j.JobID == jobID
				select comp.CurrencyID;
			return query.SingleOrDefault();
        }

        public int GetNumOfJobPriceActivity(int priceID)
        {
            return DataContext.JobPriceActivities.Where(item => item.PriceId == priceID).Count();
        }

        /// <summary>
        /// On success the return value is the procedure's 0 status; a nonzero status is first
        /// passed to ThrowExceptionFromErrorID.
        /// </summary>
        public int ExecuteJobPriceCurrencyConvert(int? priceID, int? currencyID, bool convertLines)
        {
            int result = this.DataContext.JobPriceCurrencyConvert(priceID, currencyID, convertLines);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return result;
        }

        /// <summary>
        /// The procedure's return status is not checked.
        /// </summary>
        public void JobPriceActivityLinesSort(int? priceId)
        {
            this.DataContext.JobPriceActivityLineSort(CurrentUser.UserID, priceId);
        }
        #region Private methods - Save & refresh
        /// <summary>
        /// Picks a save strategy per action type and always ends by re-reading the row, so callers
        /// get database values, such as ones set by triggers or procedures, instead of only what
        /// the client sent.
        /// </summary>
        private JobPrice UpdateJobPrice(JobPrice price, ActionType actionType)
		{
            int? feedback;
			int result;
			switch (actionType)
			{
                case ActionType.UpdatePriceDate:
			        try
			        {
			            // Attaching with the change set's original lets LINQ to SQL build an
			            // UPDATE for the changed columns and check concurrency against the
			            // original values.
			            this.DataContext.JobPrices.Attach(price, this.ChangeSet.GetOriginal(price));
			            this.DataContext.SubmitChanges();
			        }
			        catch (System.Data.Linq.ChangeConflictException)
			        {
			            // On a concurrency conflict, KeepChanges keeps the client's values over
			            // the database's for the conflicting members, and the submit is retried
			            // once. A second conflict is not caught.
			            this.DataContext.ChangeConflicts.ResolveAll(System.Data.Linq.RefreshMode.KeepChanges);
			            this.DataContext.SubmitChanges();
			        }
				    this.GetJobPrice(price.PriceId);
				    break;
				case ActionType.UpdateStatus:
                    {
                        // Keeps the requested status, then puts the original status back on the
                        // entity. The submit below then saves the other edits while leaving the
                        // status column unchanged.
                        var requestedStat = price.Stat;
                        price.Stat = this.ChangeSet.GetOriginal(price).Stat;
                        try
                        {
                            this.DataContext.JobPrices.Attach(price, this.ChangeSet.GetOriginal(price));
                            this.DataContext.SubmitChanges();
                        }
                        catch (System.Data.Linq.ChangeConflictException)
                        {
                            this.DataContext.ChangeConflicts.ResolveAll(System.Data.Linq.RefreshMode.KeepChanges);
                            this.DataContext.SubmitChanges();
                        }
                        // The requested status goes in through feedback, and the procedure writes
                        // back the status it actually applied.
                        feedback = requestedStat;
                        result = DataContext.JobPriceApproveSet(CurrentUser.UserID, price.PriceId, ref feedback, null);
                        if (result != 0)
                        {
                            ThrowExceptionFromErrorID(result);
                        }
                        // OverwriteCurrentValues reloads the entity from the database so it
                        // matches what the approval procedure stored.
                        this.DataContext.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, price);
                        // When status 40 or 50 was requested but the procedure answered 20, the
                        // change counts as refused and the deny-change error ID is raised.
                        if ((requestedStat == 40 ||
                             requestedStat == 50) &&
                             feedback == 20)
                        {
                            ThrowExceptionFromErrorID(JobPriceDenyChangeStatus);
                        }
                    }
				    break;
				default:
					try
					{
						this.DataContext.JobPrices.Attach(price, this.ChangeSet.GetOriginal(price));
						this.DataContext.SubmitChanges();
					}
					catch (System.Data.Linq.ChangeConflictException)
					{
						this.DataContext.ChangeConflicts.ResolveAll(System.Data.Linq.RefreshMode.KeepChanges);
						this.DataContext.SubmitChanges();
					}
					break;
			}
            return this.GetJobPrice(price.PriceId);
		}

        #region Calculation prices methods
        /// <summary>
        /// Error ID handed to ThrowExceptionFromErrorID when a requested status change is refused.
        /// </summary>
        private readonly int JobPriceDenyChangeStatus = 63000; //denyChangeStatus

        /// <summary>
        /// Only a status difference is detected. Every other edit returns None and is saved by the
        /// default attach-and-submit branch.
        /// </summary>
        private ActionType CheckUpdate(JobPrice price)
		{
            JobPrice original = this.ChangeSet.GetOriginal(price);

            // Original is null when no original values came with the change, and the method then
            // falls through to None.
            if (original != null)
            {
                if (price.Stat != original.Stat)
                {
                    return ActionType.UpdateStatus;
                }

            }

            return ActionType.None;
		}

		/// <summary>
		/// CheckUpdate returns only None or UpdateStatus. The other members select branches only if
		/// another caller passes them.
		/// </summary>
		private enum ActionType
		{
			None, 
			RemoveCurrency,
			UpdateCurrency,
			UpdatePriceDate,
			UpdateStatus
		}
		#endregion Compair changes methods
		#endregion Private methods  - Save & refresh

        #region Job Prices

        public IQueryable<JobMatCalcData> GetJobMatCalcData(int? matCalcId)
        {
           // The query is returned unexecuted, so the client's own filters and paging are added
           // before it runs in SQL.
           IQueryable<JobMatCalcData> data = this.DataContext.JobMatCalcDatas.Where(x => x.MatCalcID == matCalcId);

           return data;
        }
        public IQueryable<JobMatCalc> GetJobMatCalc(int jobId)
        {
            IOrderedQueryable<JobMatCalc> data = this.DataContext.JobMatCalcs.Where(x => x.JobID == jobId).OrderBy(x => x.MatCalcName);

            return data;
        }
        public IQueryable<Currency> GetActiveCurrencies()
        {
            IOrderedQueryable<Currency> data = this.DataContext.Currencies.Where(x => x.IsBlocked == false).OrderBy(x => x.IsoCode);

            return data;
        }
        public IQueryable<wbMatGrp> GetMatGrp()
        {
            IOrderedQueryable<wbMatGrp> data = this.DataContext.wbMatGrps.OrderBy(x => x.MatGrpName);

            return data;
        }

        /// <summary>
        /// Assigning LoadOptions replaces the context-wide setting for every later query on this
        /// context. LINQ to SQL rejects the assignment once the context has already run a query, so
        /// these methods depend on being called first.
        /// </summary>
        public IQueryable<Cust> GetCustomerListForUser()
        {
            var opts = new DataLoadOptions();
            opts.LoadWith<Cust>(x => x.ResAccess);
            DataContext.LoadOptions = opts;

             // Limits customers to those where the current user's access row has AccessLevel 1;
             // ResAccess is loaded with each customer.
             IQueryable<Cust> data = this.DataContext.Custs.Where(x => x.ResAccess.ResId == CurrentUser.UserID && x.ResAccess.AccessLevel == 1);

            return data;
        }

        public IQueryable<wbMatGrpData> GetwbMatGrpData(int matGrpId)
        {
            var opts = new DataLoadOptions();
            opts.LoadWith<wbMatGrpData>(x => x.wbMat);
            DataContext.LoadOptions = opts;

            IQueryable<wbMatGrpData> data = this.DataContext.wbMatGrpDatas.Where(x => x.MatGrpID == matGrpId);

            return data;
        }
        /// <summary>
        /// Returns only activities that allow material registration and are active.
        /// </summary>
        public IQueryable<Act> GetAcsACB()
        {
            IQueryable<Act> data = this.DataContext.Acts.Where(x => x.AllowMatReg == true && x.IsActive == true);

            return data;
        }

        public IQueryable<JobMatCalc> GetJobMatCalcList(int? jobId, int? customerId)
        {
            var opts = new DataLoadOptions();
            opts.LoadWith<JobMatCalc>(x => x.EmpJobAccess);
            DataContext.LoadOptions = opts;

            // The job must match exactly, while a customerId of 0 turns off the customer filter.
            // Only calculations the current user has an access row for are returned.
            IQueryable<JobMatCalc> data = this.DataContext.JobMatCalcs.Where(x => x.EmpJobAccess.EmpId == CurrentUser.UserID &&
                                                                                           (x.JobID == jobId &&
                                                                                           (x.EmpJobAccess.CustId == customerId || customerId == 0)));

            return data;
        }

        public IQueryable<JobInvoice> GetJobInvoicesForACB(int jobId)
        {
            // Limits invoices for the job to those with Stat 10.
            IQueryable<JobInvoice> data = this.DataContext.JobInvoices.Where(x => x.Stat == 10 && x.JobID == jobId);

            return data;
        }

        public IQueryable<JobPrice> GetJobPriceForACB(int jobId)
        {
            // Limits prices for the job to those with Stat 10, using the same status filter as the
            // invoice query above.
            IQueryable<JobPrice> data = this.DataContext.JobPrices.Where(x => x.Stat == 10 && x.JobId == jobId);

            return data;
        }

        /// <summary>
        /// Returns 0 when the procedure leaves the new calculation ID null. The procedure's own
        /// return status is ignored.
        /// </summary>
        public int JobMatCreateNew (int? jobId, int? matGrpId, int? currencyId)
        {
            int? matCalcId = null;

            this.DataContext.JobMatCalcNew(CurrentUser.UserID, jobId, matGrpId, currencyId, ref matCalcId);
            return matCalcId ?? 0;
        }

        /// <summary>
        /// matCalcId is both sent in and overwritten by the ref output; when the procedure leaves
        /// it null the method returns 0.
        /// </summary>
        public int JobMatCalcCopy(int? jobId, int copyMethod, int? copyMatCalcId, int? matCalcId)
        {
            this.DataContext.JobMatCalcCopy(CurrentUser.UserID, jobId, copyMethod, copyMatCalcId, null, ref matCalcId);
            return matCalcId ?? 0;
        }

        /// <summary>
        /// The material ID list is passed to the procedure as a single string, exactly as received.
        /// </summary>
        public void JobMatCalcAddLines (int matCalcID, string matIdList)
        {
            this.DataContext.JobMatCalcAddLines(CurrentUser.UserID, matCalcID, matIdList);
        }

        public void JobMatCalcDelete (int? matCalcId)
        {
            this.DataContext.JobMatCalcDelete(CurrentUser.UserID, matCalcId);
        }

        /// <summary>
        /// Attaching first makes the context track the client's entity, so DeleteOnSubmit can mark
        /// it. The row is only removed when the context next submits changes.
        /// </summary>
        public void DeleteJobMatCalcData (JobMatCalcData jobMatCalcData)
        {
            this.DataContext.JobMatCalcDatas.Attach(jobMatCalcData);
            this.DataContext.JobMatCalcDatas.DeleteOnSubmit(jobMatCalcData);
        }

        public void JobMatCalcUpdatePrices(int matCalcId)
        {
            this.DataContext.JobMatCalcUpdatePrices(CurrentUser.UserID, matCalcId);
        }

        public void JobMaterialDataInsert(int priceOrInvoiceId, bool priceOrInvoice)
        {
            this.DataContext.JobMaterialDataInsert(CurrentUser.UserID, priceOrInvoiceId, priceOrInvoice);
        }

        /// <summary>
        /// Calls the recalculation procedure and packs its three returned totals (net, sale and CM)
        /// into one result object. Each total stays null if the procedure does not set it.
        /// </summary>
        [Invoke]
        public JobMatCalcUpdateAmts JobMatCalcDataAmtUpdate2(int matCalcId)
        {
            decimal? amtNetTotal = null;
            decimal? amtSaleTotal = null;
            decimal? amtCmTotal = null;

            this.DataContext.JobMatCalcDataAmtUpdate2(CurrentUser.UserID, matCalcId, ref amtNetTotal, ref amtSaleTotal, ref amtCmTotal);

            JobMatCalcUpdateAmts result = new JobMatCalcUpdateAmts
            {
                AmtNetTotal = amtNetTotal,
                AmtSaleTotal = amtSaleTotal,
                AmtCmTotal = amtCmTotal
            };

            return result;
        } 

        /// <summary>
        /// The procedure runs when its result is enumerated, and AsQueryable only wraps those rows,
        /// so further filtering happens in memory.
        /// </summary>
        public IQueryable<JobPrepareWorkTableMaterialCopyResult> GetJobPrepareWorkTableMaterialCopyDataSet(int jobId, int matCalcId, int priceOrInvoiceId, int scope, int method, bool priceOrInvoice)
        {
            IQueryable<JobPrepareWorkTableMaterialCopyResult> result = this.DataContext.JobPrepareWorkTableMaterialCopy(CurrentUser.UserID, jobId, matCalcId, priceOrInvoiceId, scope, method, priceOrInvoice).AsQueryable();
            return result;
        }

        /// <summary>
        /// Copies only the listed fields onto the stored row and submits. Other fields from the
        /// client are ignored, and a missing ID makes the call do nothing.
        /// </summary>
        public void UpdateJobMatCalcData(JobMatCalcData currentJobMatCalcData)
        {
            JobMatCalcData jobMatCalcData = this.DataContext.JobMatCalcDatas.Where(c => c.ID == currentJobMatCalcData.ID).FirstOrDefault();
            if (jobMatCalcData != null)
            {
                jobMatCalcData.HrsStartup = currentJobMatCalcData.HrsStartup;
                jobMatCalcData.HrsPerUnit = currentJobMatCalcData.HrsPerUnit;
                jobMatCalcData.QuoteTransType = currentJobMatCalcData.QuoteTransType;
                jobMatCalcData.MatDescription = currentJobMatCalcData.MatDescription;
                jobMatCalcData.Qty = currentJobMatCalcData.Qty;
                jobMatCalcData.Sale = currentJobMatCalcData.Sale;
                jobMatCalcData.AmtSale = currentJobMatCalcData.AmtSale;
                jobMatCalcData.AmtNet = currentJobMatCalcData.AmtNet;
                jobMatCalcData.AmtCM = currentJobMatCalcData.AmtCM;
                jobMatCalcData.AID = currentJobMatCalcData.AID;
                this.DataContext.SubmitChanges();
            }

        }


        /// <summary>
        /// Collects the price's figures in job currency and in price currency through ref outputs.
        /// A nonzero status goes to ThrowExceptionFromErrorID.
        /// </summary>
        public JobPriceAmounts GetJobPriceAmountValues(int priceId)
        {
            String jobCurrencyCode = null;
            String priceCurrencyCode = null;
            decimal? revenue = null;
            decimal? grossProfit = null;
            decimal? grossProfitPercent = null;
            decimal? contributionMargin = null;
            decimal? contributionMarginPercent = null;
            decimal? revenueCurrency = null;
            decimal? grossProfitCurrency = null;
            decimal? grossProfitCurrencyPercent = null;
            decimal? contributionMarginCurrency = null;
            decimal? contributionMarginCurrencyPercent = null;
            decimal? hours = null;

            int result = this.DataContext.GetJobPriceAmountValues(CurrentUser.UserID, priceId, ref jobCurrencyCode, ref priceCurrencyCode, ref revenue, ref grossProfit, ref grossProfitPercent, ref contributionMargin,
                ref contributionMarginPercent, ref revenueCurrency, ref grossProfitCurrency, ref grossProfitCurrencyPercent, ref contributionMarginCurrency, ref contributionMarginCurrencyPercent, ref hours);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            // Every null numeric output becomes zero, so the client never receives a null amount,
            // percentage or hour count. The two currency codes can still be null.
            var jobPriceAmounts = new JobPriceAmounts
            {
                PriceId = priceId,
                JobCurrencyCode = jobCurrencyCode,
                PriceCurrencyCode = priceCurrencyCode,
                Revenue = revenue ?? 0m,
                GrossProfit = grossProfit ?? 0m,
                GrossProfitPercent = grossProfitPercent ?? 0,
                ContributionMargin = contributionMargin ?? 0m,
                ContributionMarginPercent = contributionMarginPercent ?? 0,
                RevenueCurrency = revenueCurrency ?? 0m,
                GrossProfitCurrency = grossProfitCurrency ?? 0m,
                GrossProfitCurrencyPercent = grossProfitCurrencyPercent ?? 0,
                ContributionMarginCurrency = contributionMarginCurrency ?? 0m,
                ContributionMarginCurrencyPercent = contributionMarginCurrencyPercent ?? 0,
                Hours = hours ?? 0
            };

            return jobPriceAmounts;
        }
        #endregion Job Prices
        
        public IQueryable<RepLayout> GetReportLayouts()
        {
            // Only active layouts for report ID 348 are offered.
            IQueryable<RepLayout> data = this.DataContext.RepLayouts.Where(r => r.IsActive == true && r.RepId == 348);
            return data;
        }

        public IQueryable<RepWatermark> GetReportWatermarks()
        {
            // The identity Select returns every watermark row, unfiltered.
            IQueryable<RepWatermark> data = this.DataContext.RepWatermarks.Select(r => r);
            return data;
        }

        /// <summary>
        /// Duplicates each listed activity line in order and returns the ID produced by the last
        /// call. An empty list returns 0.
        /// </summary>
        [Invoke]
        public int? JobPriceActivityDuplicateLines(List<int> items)
        {
            int? newPriceActivityId = 0;
            foreach (int lineId in items)
            {
                // The same variable is passed by ref on every call, so each call receives the
                // previous call's output as input.
                this.DataContext.JobPriceActivityDuplicateLine(CurrentUser.UserID, lineId, ref newPriceActivityId);
            }
            return newPriceActivityId;
        }
    }
}
