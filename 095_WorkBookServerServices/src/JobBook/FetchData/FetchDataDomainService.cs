/*
 * Serves authenticated employees: it reads job price quotes, price plans, customer access lists,
 * activities, invoice lists and invoice lines and phases, and wraps database procedures that copy
 * or convert prices, plans, budgets, expenses and invoices. Most read methods run a LINQ to SQL
 * query, copy each row into a client entity in a list, and return that list as a queryable, so the
 * database query finishes on the server first. Most procedure wrappers pass the current user's ID
 * and hand a nonzero return code to ThrowExceptionFromErrorID. The plan-to-budget flow fills a
 * per-user work table, lets the client toggle its DoCopy flags, and leaves the copy to a later
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.FetchData
{
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public partial class FetchDataDomainService : WorkBookDomainService<FetchDataDataClassesDataContext>
    {
        /// <summary>
        /// Stat codes used only by GetApprovedJobPriceQuote; a price row is kept there when its
        /// Stat equals one of these two values.
        /// </summary>
        private const int JobPriceStatApproved = 40;
        private const int JobPriceStatInvoiced = 50;

        private JobBookDataClassesDataContext jobbookDataContext;

        public FetchDataDomainService()
        {
            jobbookDataContext = CreateDataContext<JobBookDataClassesDataContext>(true);
        }

        /// <summary>
        /// Lists every price of the job with the text of its status. The inner join with the status
        /// enum table drops any price whose Stat has no enum row. A job with no prices yields an
        /// empty result. Because the rows are copied into a list, any client query runs in memory
        /// on the copy rather than in SQL.
        /// </summary>
        public IQueryable<PriceQuote> GetJobPriceQuote(int jobId)
        {
            List<PriceQuote> priceQuotes = new List<PriceQuote>();

            var jobprice = from jp in DataContext.JobPrices
                           join st in DataContext.EnumTable((int)QUASALIA.WorkBook.Sas.EnumEnum.JobPriceStat) on jp.Stat equals st.EnumVal
                           where jp.JobId == jobId
                           select new
                           {
                               PriceId = jp.PriceId,
                               JobId = jp.JobId,
                               PriceTitle = jp.PriceTitle,
                               PriceDate = jp.PriceDate,
                               Stat = jp.Stat,
                               EnumDescr = st.EnumDescr
                           };
            PriceQuote price;
            // Enumerating the anonymous query executes the SQL once; each row becomes a new
            // PriceQuote carrying the enum text as StatusDescription.
            foreach (var row in jobprice)
            {
                price = new PriceQuote();
                price.PriceId = row.PriceId;
                price.JobId = row.JobId;
                price.PriceTitle = row.PriceTitle;
                price.PriceDate = row.PriceDate;
                price.Stat = row.Stat;
                price.StatusDescription = row.EnumDescr;
                priceQuotes.Add(price);
            }
            return priceQuotes.AsQueryable();
        }

        // Gets the active price plans of the job with their status description
        public IQueryable<PlanSchedule> GetJobInvoicePlan(int jobId)
        {
            // Rows are built the same way as in GetJobPriceQuote; a plan whose PlanStat has no
            // enum row is left out by the inner join.
            List<PlanSchedule> jobschedules = new List<PlanSchedule>();

            var payschedule = from jp in DataContext.JobPlans
                              join st in DataContext.EnumTable((int)QUASALIA.WorkBook.Sas.EnumEnum.JobPlanStat) on jp.PlanStat equals st.EnumVal
                              where jp.JobId == jobId && jp.IsActive != false
                              select new
                              {
                                  PlanId = jp.PlanId,
                                  Title = jp.Title,
                                  PlanStat = jp.PlanStat,
                                  EnumDescr = st.EnumDescr
                              };
            PlanSchedule schedule;
            foreach (var row in payschedule)
            {
                schedule = new PlanSchedule();
                schedule.PlanId = row.PlanId;
                schedule.Title = row.Title;
                schedule.PlanStat = row.PlanStat;
                schedule.StatusDescription = row.EnumDescr;
                jobschedules.Add(schedule);
            }
            return jobschedules.AsQueryable();
        }

        /// <summary>
        /// Same query and copying as GetJobPriceQuote, narrowed to Stat 40 or 50. For example, a
        /// job with prices at Stat 30, 40 and 50 returns only the last two.
        /// </summary>
        public IQueryable<PriceQuote> GetApprovedJobPriceQuote(int jobId)
        {
            List<PriceQuote> priceQuotes = new List<PriceQuote>();

            var jobprice = from jp in DataContext.JobPrices
                           join st in DataContext.EnumTable((int)QUASALIA.WorkBook.Sas.EnumEnum.JobPriceStat) on jp.Stat equals st.EnumVal
                           where jp.JobId == jobId && (jp.Stat == JobPriceStatApproved || jp.Stat == JobPriceStatInvoiced)
                           select new
                           {
                               PriceId = jp.PriceId,
                               JobId = jp.JobId,
                               PriceTitle = jp.PriceTitle,
                               PriceDate = jp.PriceDate,
                               Stat = jp.Stat,
                               EnumDescr = st.EnumDescr
                           };
            PriceQuote price;
            foreach (var row in jobprice)
            {
                price = new PriceQuote();
                price.PriceId = row.PriceId;
                price.JobId = row.JobId;
                price.PriceTitle = row.PriceTitle;
                price.PriceDate = row.PriceDate;
                price.Stat = row.Stat;
                price.StatusDescription = row.EnumDescr;
                priceQuotes.Add(price);
            }
            return priceQuotes.AsQueryable();
        }

        // Gets customers where your are resAccess
        public IQueryable<ResCustomer> GetResAccess()
        {
            // The list is built in memory so that a fixed entry can be placed ahead of the
            // database rows.
            List<ResCustomer> customers = new List<ResCustomer>();
            // CustId 0 is the "<All>" entry; GetJobInvoiceAmountList treats customerId 0 as no
            // customer filter, so choosing this entry lists invoices for every customer.
            customers.Add(new ResCustomer { CustId = 0, CustName = "<All>" });
            // Only customers the current user has read-only access to with Display set are
            // returned, ordered by name. Sorting happens in SQL, so the "<All>" entry added
            // earlier stays first.
            var rescustomers = from ra in DataContext.ResAccesses
                         join c in DataContext.Custs on ra.CustId equals c.CustId
                         where ra.ResId == CurrentUser.UserID && ra.AccessLevel == (int)WorkBook.AccessLevel.ReadOnly && ra.Display == true
                         orderby c.CustName
                         select new {
                             c.CustId,
                             c.CustName
                         };
            ResCustomer rc;
            foreach (var row in rescustomers)
            {
                rc = new ResCustomer();
                rc.CustId = row.CustId;
                rc.CustName = row.CustName;
                customers.Add(rc);
            }
            return customers.AsQueryable();
        }

        // Gets activities from table Acts // Invoice Select duplicate form
        public IQueryable<Act> GetListAct()
        {
            // Returns the table query itself, so client filters and paging compose onto the SQL
            // instead of an in-memory list.
            return DataContext.Acts.AsQueryable();
        }

        // Gets all invoice for Combox box search Invoice  // Invoice Select duplicate form - delete function
        public IQueryable<JobInvoiceAmountList> GetJobInvoiceAmountList(int customerId, string filterString)
        {
            // Both filters can be switched off: customerId 0 ignores the customer, and an empty
            // filterString ignores the text test. Otherwise a row matches when the title, job
            // name, job ID text or invoice ID text contains filterString; for example "12" matches
            // JobId 1234 or InvoiceId 512.
            return from jial in DataContext.JobInvoiceAmountLists 
                   where
                       (jial.CustId == customerId || customerId == 0)
                   &&
                       (jial.InvoiceTitle.Contains(filterString) ||
                       jial.JobName.Contains(filterString) ||
                       jial.JobId.ToString().Contains(filterString) ||
                       jial.InvoiceId.ToString().Contains(filterString) ||
                       filterString == string.Empty)
                   select jial;
        }

        // Copies the lines of a price into another price. Material calculation is never copied.
        [Invoke]
        public void JobPriceCopyLines(int? priceID, int? copyPriceID, bool? copyHead, bool? copyAct, bool? copyNote, bool? copyMatCalc, bool? updatePrices, bool? deleteExistingActsPhases, bool? PaymentScheme)
        {
            // The current user's ID goes first and a constant false takes the material-calculation
            // position. The procedure's return code is not inspected here.
            DataContext.JobPriceCopyLines(CurrentUser.UserID, priceID, copyPriceID, copyHead, copyAct, copyNote, false, updatePrices);
        }

        #region Invoice
        // Creates an invoice from a price
        [Invoke]
        public void JobPriceConvertInvoice(int? priceId, int? invoiceId, bool? copyHead, bool? copyAct, bool? copyNote)
        {
            // Zero means success and the method returns normally; any other code goes to
            // ThrowExceptionFromErrorID, so the client's invoke fails with that error.
            int returnValue = DataContext.JobPriceConvertInvoice(CurrentUser.UserID, priceId, invoiceId, copyHead, copyAct, copyNote);

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }

        // Copies invoice lines from an older invoice to a target invoice.
        [Invoke]
        public void JobInvCopyInv(int? invId, int? copyId, bool? copyHead, bool? copyDtl, bool? copyNote)
        {
            // Argument order differs from the neighbouring wrappers: the invoice ID comes before
            // the user ID. Keep that order when changing the call.
            int returnValue = DataContext.JobInvCopyInv(invId, CurrentUser.UserID, copyId, copyHead, copyDtl, copyNote);

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }

        // Copies invoice lines from a budget to a target invoice.
        public void JobInvCopyBdg(int? invId, int? bgdId, bool? copyHead, bool? copyDtl, bool? copyNote, decimal? share)
        {
            // As in JobInvCopyInv, the user ID is the second argument; a nonzero code is passed to
            // ThrowExceptionFromErrorID.
            int returnValue = DataContext.JobInvCopyBdg(invId, CurrentUser.UserID, bgdId, copyHead, copyDtl, copyNote);

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }

        // Copies invoice lines from a plan to a target invoice.
        public void JobInvCopyPlan(int? invId, int? planId, int copyMode)
        {
            // copyMode goes to the procedure unchanged; what each value does is decided there.
            int returnValue = DataContext.JobInvCopyPlan(CurrentUser.UserID, invId, planId, copyMode);

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }

        // Copies an invoice line from a budget payment rate to a target invoice.
        public void JobInvCopyBdgPaymentRate(int? invId, int? payPlanId, int? aid, string invLineText)
        {
            // Return-code handling matches the other invoice copy wrappers; invLineText goes to
            // the procedure as given.
            int returnValue = DataContext.JobInvCopyBdgPaymentRate(CurrentUser.UserID, invId, payPlanId, aid, invLineText);

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }
        #endregion

        #region Job Expence
        // Generate Job Expence lines for the selected keys to prepare the data for real generation.
        // Use WorkTableJobExpCopy to identify the selected keys
        public IQueryable<JobExpCopy2ActPrep_SLResult> JobExpCopy2ActPrep_SL(int? jobId, int? refKey, int? lcid, bool? includeTime, bool? includeMaterials, bool? includeExternalPurchases, bool? includeNonSettledPurchaseOrders, 
            bool? subtractInvoiced, bool? excludeAdditional, DateTime? fromDate, DateTime? toDate, bool excludeNonApprovedEntries, bool subtractCreditNotesCheckbox)
        {
            // refKey is passed by ref, so the procedure can assign it; that value is stamped onto
            // every result row. The client then passes it to JobExpCopy2ActExec to find the
            // prepared keys. A null lcid falls back to the current user's interface LCID.
            ISingleResult<JobExpCopy2ActPrepSL> data = DataContext.JobExpCopy2ActPrep_SL(CurrentUser.UserID, jobId, ref refKey, (lcid == null ? CurrentUser.InterfaceLCID : lcid), includeTime, includeMaterials,
              includeExternalPurchases, includeNonSettledPurchaseOrders, subtractInvoiced, excludeAdditional, fromDate, toDate, excludeNonApprovedEntries);

            // A nonzero return code stops the method before any result row is built.
            int returnValue = (int)data.ReturnValue;
            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }

            List<JobExpCopy2ActPrep_SLResult> result = new List<JobExpCopy2ActPrep_SLResult>();
            JobExpCopy2ActPrep_SLResult item;
            foreach (var row in data)
            {
                item = new JobExpCopy2ActPrep_SLResult();
                item.AID = row.AID;
                item.ATxt = row.ATxt;
                item.External = row.External;
                item.ExtraSale = row.ExtraSale;
                item.Hours = row.Hours;
                item.Materials = row.Materials;
                // Total adds the four amounts and treats null as 0. For example, Hours 100,
                // External null, ExtraSale 20 and Materials 5 give 125.
                item.Total = (row.Hours ?? 0) + (row.External ?? 0) + (row.ExtraSale ?? 0) + (row.Materials ?? 0);
                item.RefKey = refKey;
                item.CurrencyCode = row.CurrencyCode;
                result.Add(item);
            }
            return result.AsQueryable();
        }
        

        // Generate Job Expence lines
        // Use WorkTableJobExpCopy to identify the selected keys
        public void JobExpCopy2ActExec(bool? parentType, int? jobId, int? refKey, int? method, decimal? fixedAmt)
        {
            // No user ID is passed; the prepared rows are found through the refKey from
            // JobExpCopy2ActPrep_SL. A nonzero return code goes to ThrowExceptionFromErrorID.
            int returnValue = DataContext.JobExpCopy2ActExec(parentType, jobId, refKey, method, fixedAmt);
            
            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }
        #endregion

        #region CopyTaskFromJobPlanToBudget

        /// <summary>
        /// Runs the prepare procedure first, so the work table holds fresh rows before it is read.
        /// Then it returns the current user's rows ordered by phase, line and activity, with a
        /// computed total.
        /// </summary>
        public IQueryable<WorkTableCopyJobPlanToPriceClient> JobPlanCopyTask2BudgetPrepareData(int? planid, int? copyMethod, bool? withOutput)
        {
            List<WorkTableCopyJobPlanToPriceClient> resultList = new List<WorkTableCopyJobPlanToPriceClient>();

            //this populates data intoworktable WorkTableCopyJobPlanToPrices
            ISingleResult<JobPlanCopyTask2BudgetPrepareDataResult> result = DataContext.JobPlanCopyTask2BudgetPrepareData(CurrentUser.UserID, planid, copyMethod, withOutput);
            // If the procedure fails, the method stops before reading the work table, so no stale
            // rows are returned.
            int returnValue = (int)result.ReturnValue;

            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }

            //WorkTableCopyJobPlanToPrices contains userId, so only the logged on user recordwill be selected!
            var data = DataContext.WorkTableCopyJobPlanToPrices.Where(w => w.UserId == CurrentUser.UserID).OrderBy(w => w.PhaseNumber).ThenBy(w => w.LineNumber).ThenBy(w => w.AId);

            WorkTableCopyJobPlanToPriceClient workTableItem;
            // Each work-table row is copied field by field into a client object, so the client
            // never gets the tracked entity.
            foreach (var row in data)
            {
                workTableItem = new WorkTableCopyJobPlanToPriceClient();
                workTableItem.AId = row.AId;
                workTableItem.ActivityText = row.ActivityText;
                workTableItem.AmountRegulation = row.AmountRegulation;
                workTableItem.DoCopy = row.DoCopy;
                workTableItem.HoursQuantity = row.HoursQuantity;
                workTableItem.LineNumber = row.LineNumber;
                workTableItem.PhaseName = row.PhaseName;
                workTableItem.PhaseNumber = row.PhaseNumber;
                workTableItem.PlanId = row.PlanId;
                workTableItem.RecId = row.RecId;
                workTableItem.ResId = row.ResId;
                workTableItem.ResName = row.ResName;
                workTableItem.SalesPrice = row.SalesPrice;
                workTableItem.UserId = row.UserId;
                //total = hoursquantity*salesprice+amountregulation
                workTableItem.TotalAmount = ((row.HoursQuantity.HasValue && row.SalesPrice.HasValue == true) ?  row.HoursQuantity.Value * row.SalesPrice.Value : 0) + (row.AmountRegulation.HasValue ? row.AmountRegulation.Value : 0);

               resultList.Add(workTableItem);
            }
            return resultList.AsQueryable();
        }

        // Gets the active job plan (price plan) records of the job
        public IQueryable<JobPlan> GetJobPlan(int jobId)
        {
            // Only plans with IsActive true are returned. The query stays composable, so client
            // filters run in SQL.
            return DataContext.JobPlans.Where(jp=> jp.JobId == jobId && jp.IsActive == true).AsQueryable();
        }

            // Creates a price from a price plan. Source entity = Plan, destination = Price
        public void JobPriceConvertPlan(int? priceId, int? planId, bool? usePlanPhaseText)
        {
            // Fills the price given by priceId from the plan; a nonzero return code goes to
            // ThrowExceptionFromErrorID.
            int returnValue = DataContext.JobPriceConvertPlan(CurrentUser.UserID, priceId, planId, usePlanPhaseText);
            if (returnValue != 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }

        //update DoCopy (checkbox) in the workTable from domaincontext after checked/unchecked "do not copy"-row in the listdatagridview
        public void UpdateWorkTableCopyJobPlanToPrice(WorkTableCopyJobPlanToPriceClient currentWorkTableCopyJobPlanToPrice)
        {
            // The row is looked up by RecId alone. SingleOrDefault throws if more than one row has
            // that RecId and gives null if none does.
            WorkTableCopyJobPlanToPrice current = DataContext.WorkTableCopyJobPlanToPrices.Where(w => w.RecId == currentWorkTableCopyJobPlanToPrice.RecId).SingleOrDefault();
            if (current != null)
            {
                current.DoCopy = currentWorkTableCopyJobPlanToPrice.DoCopy;
            }
            // Saved at once, so a later step reading the work table sees the new DoCopy flag. If
            // no row matched, nothing from this call is pending.
            DataContext.SubmitChanges();
        }
        //ENDCopyTaskFromJobPlanToBudget
        #endregion

        //======================================= JobFakturaAct (JobInvoiceLine) =====================================================
        #region JobFakturaAct (JobInvoiceLine)
        // Gets JobFakturaAct (JobInvoiceLine) for createing Credit note
        public IQueryable<JobFakturaAct> GetJobFakturaForCreateCreditNote(int invoiceId)
        {
            // Returns the composable query of all lines of the invoice; client filters run in SQL.
            var jobInvoices = DataContext.JobFakturaActs.Where(jfa => jfa.FakturaID == invoiceId);
            return jobInvoices.AsQueryable();
        }
        // Gets JobFakturaAct (JobInvoiceLine) for createing Credit note
        public List<JobFakturaActList> GetJobFakturaListForCreateCreditNote(int invoiceId)
        {
            // Builds plain list items instead of entities, and returns a List rather than a
            // queryable.
            List<JobFakturaActList> jobFakturaActList = new List<JobFakturaActList>();
            var jobFakturaAct = DataContext.JobFakturaActs.Where(jfa => jfa.FakturaID == invoiceId);

            var jobFakturaAct1 = from q in jobFakturaAct
                                 select new
                                     {
                                         // NewPrice and OriginalPrice both start as AmtNetCurr, so
                                         // they differ only if the receiver changes one of them.
                                         q.ID,
                                         q.FakturaID,
                                         q.AID,
                                         q.ATxt,
                                         q.ExtraSaleCurr,
                                         NewPrice = q.AmtNetCurr,
                                         OriginalPrice = q.AmtNetCurr,
                                         q.PhaseNumber,
                                         q.Lno
                                     };
            foreach (var q in jobFakturaAct1)
            {
                JobFakturaActList jobFakturaActListTmp = new JobFakturaActList { ID = q.ID, FakturaID = q.FakturaID, AID = q.AID, ATxt = q.ATxt, ExtraSaleCurr = q.ExtraSaleCurr, NewPrice = q.NewPrice,
                    OriginalPrice = q.OriginalPrice, PhaseNumber = q.PhaseNumber, Lno = q.Lno };
                jobFakturaActList.Add(jobFakturaActListTmp);
            }
            return jobFakturaActList;
        }
        // Inserts JobFakturaAct (JobInvoiceLine) to create Creaditnote
        public void InsertJobFakturaAct(JobFakturaAct jobFakturaAct)
        {
            // Only queues the insert; the row is written when the domain service submits its
            // change set.
            DataContext.JobFakturaActs.InsertOnSubmit(jobFakturaAct);
        }
        // Update of a JobFakturaActList record, not used 
        public void UpdateJobFakturaActList(JobFakturaActList jobFakturaActList)
        {
        }
        #endregion

        #region JobFakturaPhase (JobInvoicePhase)
        // Gets phases for the invoice
        public IQueryable<JobFakturaPhase> GetJobFakturaPhases(int invoiceID)
        {
            // Returns the composable query of the invoice's phases.
            return DataContext.JobFakturaPhases.Where(x => x.FakturaID == invoiceID).AsQueryable();
        }

        // Inserts JobInvoicePhase to create Creaditnote
        public void InsertJobFakturaPhase(JobFakturaPhase jobPhase)
        {
            // Queued like InsertJobFakturaAct and written when the change set is submitted.
            DataContext.JobFakturaPhases.InsertOnSubmit(jobPhase);
        }

        // Updates JobInvoicePhase
        public void UpdateJobFakturaPhase(JobFakturaPhase jobPhase)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare the
            // client's original and current values to build the UPDATE.
            DataContext.JobFakturaPhases.Attach(jobPhase, this.ChangeSet.GetOriginal(jobPhase));
        }
        [Invoke]
        public void JobFakturaPhaseDelete(int invoiceId)
        {
            IQueryable<JobFakturaPhase> qry;
            // Selects phases of the invoice whose PhsNo matches no PhaseNumber among that
            // invoice's lines. For example, with phases 1, 2 and 3 and lines only in phases 1 and
            // 3, only phase 2 is chosen.
            qry = DataContext.JobFakturaPhases.Where(q => q.FakturaID == invoiceId && ((from q1 in DataContext.JobFakturaActs where q1.FakturaID == invoiceId select q1.PhaseNumber).Distinct().Contains(q.PhsNo) == false));
            // Count() runs its own database query before the loop enumerates the rows.
            if (qry != null && qry.Count() > 0)
            {
                foreach (JobFakturaPhase jobFakturaLine in qry)
                {
                    DataContext.JobFakturaPhases.DeleteOnSubmit(jobFakturaLine);
                    // Each deletion is submitted as soon as it is queued, so a failure part way
                    // leaves the earlier phases already deleted.
                    DataContext.SubmitChanges();
                }
            }
        }
        #endregion

        // Duplicate Job invoice for duplicate form and create creditnote
        public int? JobInvoiceDuplicate(int? toInvoiceId, int? toJobId, int? fromInvoiceId, bool? copyNote, bool? copyHeader, DateTime? invoiceDate, bool? copyMaterial)
        {
            // toInvoiceId is passed by ref, and the value it holds after the call is returned to
            // the client as the target invoice ID. The procedure's return code is not checked.
            DataContext.JobInvoiceDuplicate(fromInvoiceId, toJobId, false, false, ref toInvoiceId, null, invoiceDate, copyNote, copyHeader, copyMaterial);
            return toInvoiceId;
        }
    
        // Recalculates invoice totals on invoice Jobline and Invoice Perform
        public void JobInvoiceRecalc(int invoiceId)
        {
            // Only a positive return code goes to ThrowExceptionFromErrorID; zero or a negative
            // code returns normally, unlike the wrappers that test for any nonzero value.
            int returnValue = DataContext.JobInvoiceRecalcSingle(CurrentUser.UserID, invoiceId);
            if (returnValue > 0)
            {
                ThrowExceptionFromErrorID(returnValue);
            }
        }
    }
}
