/*
 * Serves job invoices to clients through WCF RIA Services, limited by its attributes to
 * authenticated users in the Employee role. Most queries either filter the LINQ to SQL DataContext
 * and return deferred IQueryables, or copy table and procedure rows into new objects and return an
 * in-memory list as a query. Entity Insert, Update and Delete methods act on that same context,
 * while invoke operations call stored procedures, many of which hand a nonzero result code to
 * ThrowExceptionFromErrorID. Invoice lines are priced by CheckUpdate, UpdateJobPriceActivity,
 * ProceedInvoice, ReCalculate and UpdateSalesTax working in turn on one JobInvoiceAct.
 * UpdateJobInvoice applies header changes in a fixed save, procedure, refresh order, and methods
 * that set DataContext.LoadOptions must run before any other query on the context.
 */
namespace WorkBook.Server.Services.JobBook.Invoice
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Microsoft.ServiceModel.DomainServices.LinqToSql;
    using BusinessLogic.Jobs;
    using WorkBook;
    // using WorkBook.Server.BusinessLogic.EnvironmentLogic; (namespace held by no part)
    // using ErrorHandling; (namespace held by no part)

    /// <summary>
    ///     The JobInvoice service.
    /// </summary>
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public partial class JobInvoiceDomainService : WorkBookDomainService<JobBookDataClassesDataContext>
    {
        /// <summary>
        /// Every contact is projected with Value 0, so clients can tell the entries apart only by
        /// Description, the contact name; the projection is composed onto the DataContext call's
        /// result and returned unevaluated.
        /// </summary>
        public IQueryable<PickListEx> GetJobInvoiceContactList(int jobId)
        {
            IQueryable<GetJobInvoiceContactListResult> results = this.DataContext.GetJobInvoiceContactList(jobId);
            var query = from contact in results select new PickListEx { Value = 0, Description = contact.ContactName };
            return query;
        }
        //<returns>IQueryable JobInvoice</returns>
        public IQueryable<JobInvoice> GetJobInvoices()
        {
            return this.DataContext.JobInvoices;
        }
        //<returns>IQueryable CustDebtor</returns>
        public IQueryable<CustDebtor> GetCustDebtors()
        {
            return this.DataContext.CustDebtors;
        }

        /// <summary>
        /// Yields the payment status rows of one invoice; an unknown id gives an empty result
        /// rather than an error.
        /// </summary>
        public IQueryable<JobInvoicePaymentStatus> GetJobInvoicePaymentStatus(int invoiceId)
        {
            return this.DataContext.JobInvoicePaymentStatus.Where(x => x.InvoiceId == invoiceId);
        }

        //<returns>IQueryable JobInvoice</returns>

        public IQueryable<JobInvoice> GetJobInvoiceList(int jobId)
        {
            // Eager-loads each invoice's Currency and SalesTaxCode together with the invoices.
            // LINQ to SQL refuses new load options once the context has returned query results, so
            // this assignment has to stay ahead of the EnumTable call and the invoice query.
            DataLoadOptions dlo = new DataLoadOptions();
            dlo.LoadWith<JobInvoice>(p => p.Currency);
            dlo.LoadWith<JobInvoice>(p => p.SalesTaxCode);
            DataContext.LoadOptions = dlo;
            // The enum rows are fetched once and then searched in memory for every invoice in the
            // loop below.
            var enums44 = DataContext.EnumTable(444);

            // ToList runs the query now, newest InvoiceDate first and, for equal dates, the higher
            // InvoiceId first, so the StatusInvoice objects set below stay on the very instances
            // that are returned.
            var jobInvoices = DataContext.JobInvoices
                .Where(j => j.JobID == jobId)
                .OrderByDescending(x => x.InvoiceDate)
                .ThenByDescending(x => x.InvoiceId).ToList();

            StatusInvoice statusInvoice;
            EnumTableResult e44;

            foreach (JobInvoice item in jobInvoices)
            {
                statusInvoice = new StatusInvoice();
                // Each invoice's Stat is expected to have a row in this enum list, since both the
                // value and the description are read from the matched row.
                e44 = enums44.Where(s => s.EnumVal == item.Stat).FirstOrDefault();
                statusInvoice.EnumVal = e44.EnumVal.Value;
                statusInvoice.EnumDescr1 = e44.EnumDescr;
                item.StatusInvoice = statusInvoice;
            }

            // The result is an in-memory query, so any further client filtering runs over the
            // list, not in the database.
            return jobInvoices.AsQueryable();
        }
        //<param name="enumVal">enum val</param>
        //<param name="lcid">- The lcid</param>
        //<returns>A string that contains the enum value description string.</returns>
        [Invoke()]
        public string GetEnumDescr(int? enumVal, int? lcid)
        {
            // Looks up the text for enumVal in enum list 44 in the given language;
            // UpdateJobInvoice uses it to rebuild an invoice Title from the invoice type.
            return this.DataContext.GetEnumDescr(44, enumVal, lcid);
        }

        //<returns>IQueryable jobInvoices</returns>

        public IQueryable<JobInvoice> GetJobInvoiceById(int invoiceId)
        {
            return this.DataContext.JobInvoices.Where(j => j.InvoiceId == invoiceId);
        }

        [Invoke()]
        public int? GetJobInvoiceCurrencyById(int invoiceId)
        {
            // Expects an existing invoice id, because CurrencyID is read directly from the
            // FirstOrDefault result.
            return this.DataContext.JobInvoices.Where(j => j.InvoiceId == invoiceId).FirstOrDefault().CurrencyID;
        }

        public IQueryable<Lang> GetLanguage()
        {
            // The inner join keeps only languages that have a LanguageActivated row, sorted by
            // name; a language with several such rows appears once per row.
            var query = from lang in this.DataContext.Langs
                        join langActivated in this.DataContext.LanguageActivateds on
                        lang.LCID equals langActivated.LCID
                        orderby lang.LangName
                        select lang;

            return query;
        }

        //<param name="compId">- The comp id</param>
        //<returns>IQueryable PayModeDb</returns>

        public IQueryable<PayModeDb> GetPaymentMethod(int compId)
        {
            // Active payment modes of one company, in DbPayModeNo order, are copied into new
            // PayModeDb objects whose name carries the number, so number 3 named Cash shows as "3
            // - Cash". The copies are new objects and are not tracked by the context.
            List<PayModeDb> payModeList = new List<PayModeDb>();
            var query = this.DataContext.PayModeDbs.Where(p => p.IsActive == true && p.CompId == compId).OrderBy(p => p.DbPayModeNo);

            PayModeDb payMode;

            foreach (PayModeDb item in query)
            {
                payMode = new PayModeDb();
                payMode.DbPayModeId = item.DbPayModeId;
                payMode.DbPayModeName = item.DbPayModeNo.ToString() + " - " + item.DbPayModeName;
                payMode.CompId = item.CompId;
                payModeList.Add(payMode);
            }

            return payModeList.AsQueryable();
        }

        //<param name="debtorId">- The debtor id</param>
        //<param name="custId">- The cust id</param>
        //<returns>IQueryable InvoicePerson</returns>

        public IQueryable<InvoicePerson> GetInvoicePerson(int debtorId, int custId)
        {
            // Collects the names an invoice can be addressed to from two sources: the contacts on
            // the debtor's invoice accounts and the resources whose parent is the customer.
            List<InvoicePerson> invoicePersonList = new List<InvoicePerson>();

            var personListFromInvoiceAccount = this.DataContext.InvoiceAccounts
                                             .Where(a => a.ArpAccId == debtorId)
                                             .Select(a => a.AccContact);

            var personListFromRess = this.DataContext.Resses
                                   .Where(r => r.ParentResId == custId)
                                   .Select(r => r.RessNavn);

            // Union translates to SQL UNION, so a name found in both sources, or twice in one
            // source, appears only once.
            var query = personListFromInvoiceAccount.Union(personListFromRess);

            // Ids are handed out as 0, 1, 2 in the order the union returns names, before any
            // sorting. If the union yields B then A, that gives B=0 and A=1, and after sorting by
            // name the result is A(1) then B(0), so ids are not positions in the returned order.
            int i = 0;

            InvoicePerson item1;
            foreach (string item in query)
            {
                item1 = new InvoicePerson();
                item1.InvoicePersonId = i;
                item1.InvoicePersonName = item;
                i++;
                invoicePersonList.Add(item1);
            }

            return invoicePersonList.OrderBy(p => p.InvoicePersonName).AsQueryable();
        }

        //<returns>A list of invoice accounts because the method returns a list of invoice accounts.</returns>

        public IQueryable<InvoiceAccount> GetInvoiceAccount()
        {
            return DataContext.InvoiceAccounts;
        }

        //<returns> A list of invoice pay terms.</returns>

        public IQueryable<InvoicePayTerm> GetPayTerm()
        {
            // Pay terms ordered by PayTermCd become InvoicePayTerm objects whose Descr joins code
            // and description, so code 30 with description Net gives "30 - Net".
            List<InvoicePayTerm> payTermList = new List<InvoicePayTerm>();
            var query = this.DataContext.PayTerms.OrderBy(p => p.PayTermCd);

            InvoicePayTerm payTerm1;
            foreach (PayTerm item in query)
            {
                payTerm1 = new InvoicePayTerm();
                payTerm1.PayTermId = item.PayTermId;
                payTerm1.Descr = item.PayTermCd + " - " + item.Descr;
                payTermList.Add(payTerm1);
            }

            return payTermList.AsQueryable();
        }

        //<param name="compId">- The comp id</param>
        //<param name="custId">- The cust id</param>
        //<returns> The a list of debtor list</returns>
        public IQueryable<DebtorList> GetDebtorList(int compId, int custId)
        {
            // Lists the company's unblocked debtors that the customer does not have yet. Any DebId
            // found among the customer's CustDebtors ArpAccId values is excluded, so a customer
            // with no CustDebtors rows sees every unblocked debtor of the company.
            var results = from d in this.DataContext.DebtorLists
                          where d.IsBlocked == false && d.CompId == compId && !(from c in this.DataContext.CustDebtors
                                                                                where c.CustId == custId
                                                                                select c.ArpAccId).Contains(d.DebId)
                          select d;

            return results.AsQueryable();
        }

        /// <param name="jobId"> - The job id</param>
        /// <returns>Int</returns>
        [Invoke()]
        public int GetJobCustomerId(int jobId)
        {
            // JobLogic is disposed in the finally block whether GetCustomerIDByJob returns or
            // throws.
            JobLogic logic = new JobLogic();
            try
            {
                return logic.GetCustomerIDByJob(jobId);
            }
            finally
            {
                logic.Dispose();
            }
        }

        /// <param name="jobId"> - The job id</param>
        /// <returns>Int</returns>
        [Invoke()]
        public int GetJobCompanyId(int jobId)
        {
            // Single throws when no job, or more than one, has the id; the company id returned is
            // the job's SelID.
            return this.DataContext.Jobs.Where(j => j.JobID == jobId).Single().SelID;
        }

        [Invoke()]
        public void JobInvTypeChange(int? invoiceId, int? invoiceTypeId)
        {
            // The procedure makes the change on behalf of the current user, and a nonzero result
            // code is passed to ThrowExceptionFromErrorID. JobInvPayModeUpdate and
            // JobInvDebtorChange follow the same pattern, and UpdateJobInvoice calls all three.
            var result = this.DataContext.JobInvTypeChange(CurrentUser.UserID, invoiceId, invoiceTypeId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        public void JobInvPayModeUpdate(int? invoiceId, int? payModeId)
        {
            var result = this.DataContext.JobInvPayModeUpdate(CurrentUser.UserID, invoiceId, payModeId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        public void JobInvDebtorChange(int? invoiceId, int? debtorId)
        {
            var result = this.DataContext.JobInvoiceDebtorChange(CurrentUser.UserID, invoiceId, debtorId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <param name="payTermId"> - The pay term id</param>
        /// <param name="lcid">- The lcid</param>
        /// <returns>The PayTermDescr</returns>
        [Invoke()]
        public string PayTermDesr(int? payTermId, int? lcid)
        {
            return this.DataContext.PayTermDescr(payTermId, lcid);
        }

        [Invoke()]
        public DateTime? PayTermCalcDate(int? payTermId, DateTime? vouchDate)
        {
            // dateto starts as null and is returned as the procedure leaves it in its ref
            // parameter, so the due date stays null if the procedure sets none.
            DateTime? dateto = default(DateTime?);

            var result = this.DataContext.PayTermCalcDate(payTermId, vouchDate, ref dateto);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return dateto;
        }

        /// <summary>
        /// InsertOnSubmit only queues the invoice; the row is written when the context's
        /// SubmitChanges runs.
        /// </summary>
        public void InsertJobInvoice(JobInvoice jobInvoice)
        {
            this.DataContext.JobInvoices.InsertOnSubmit(jobInvoice);
        }

        /// <summary>
        /// Rather than attaching the client's copy, this reloads the stored invoice and copies
        /// fields onto it. Fields without side effects are copied and saved together. Each field
        /// that needs a procedure is then compared with its stored value; when it has changed, it
        /// is set, saved so the procedure reads the new value, passed to the procedure, and
        /// refreshed to pick up what the procedure wrote. If a later procedure reports an error,
        /// the earlier SubmitChanges calls in this method have already run.
        /// </summary>
        public void UpdateJobInvoice(JobInvoice currentJobInvoice)
        {
            // An unknown InvoiceId leaves the method without doing anything; SingleOrDefault
            // throws only if the id matches more than one row.
            JobInvoice invoice = this.DataContext.JobInvoices.Where(i => i.InvoiceId == currentJobInvoice.InvoiceId).SingleOrDefault();

            if (invoice != null)
            {
                // OverwriteCurrentValues reloads the tracked instance from the database, so the
                // comparisons below test the client's values against what is stored, not against a
                // cached copy.
                this.DataContext.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, invoice);

                invoice.Headline = currentJobInvoice.Headline;
                invoice.Title = currentJobInvoice.Title;
                invoice.Introduction = currentJobInvoice.Introduction;
                invoice.Comment = currentJobInvoice.Comment;
                invoice.PayTermText = currentJobInvoice.PayTermText;
                invoice.DebtorLabel = currentJobInvoice.DebtorLabel;
                invoice.DebtorCompanyNumber = currentJobInvoice.DebtorCompanyNumber;
                invoice.CustOrderNoTitle = currentJobInvoice.CustOrderNoTitle;
                invoice.CustOrderNo = currentJobInvoice.CustOrderNo; //customer reference on job
                invoice.CustRefAccountNo = currentJobInvoice.CustRefAccountNo;
                invoice.ShowPhasePrice = currentJobInvoice.ShowPhasePrice;
                invoice.ShowLinePrice = currentJobInvoice.ShowLinePrice;
                invoice.ShowLineHours = currentJobInvoice.ShowLineHours;
                invoice.ShowDividingLines = currentJobInvoice.ShowDividingLines;
                invoice.DoIndentLines = currentJobInvoice.DoIndentLines;
                invoice.EAN = currentJobInvoice.EAN;
                invoice.ShowLines = currentJobInvoice.ShowLines;
                invoice.UseActGrouping = currentJobInvoice.UseActGrouping;
                invoice.ResponsibleResourceId = currentJobInvoice.ResponsibleResourceId;
                invoice.DeliveryArpAccId = currentJobInvoice.DeliveryArpAccId;
                invoice.DebtorAttention = currentJobInvoice.DebtorAttention;
                invoice.ShowPhases = currentJobInvoice.ShowPhases;
                invoice.ShowPhasePrice = currentJobInvoice.ShowPhasePrice;
                invoice.CurrencyID = currentJobInvoice.CurrencyID;
                invoice.ReportLayoutId = currentJobInvoice.ReportLayoutId;

                invoice.ReportWatermarkId = currentJobInvoice.ReportWatermarkId;
                invoice.SalesDate = currentJobInvoice.SalesDate;
                invoice.ShowDecimals = currentJobInvoice.ShowDecimals;
                invoice.TaxCodeId = currentJobInvoice.TaxCodeId;
                invoice.ShowVatPct = currentJobInvoice.ShowVatPct;

                // Saves the plain fields before any branch below runs. Because the branches
                // compare against stored values, a field copied here, such as Title, TaxCodeId or
                // PayTermText, can still be replaced by a branch.
                this.DataContext.SubmitChanges();

                // New print date should also be set on invoice line on the main invoice
                if (invoice.PrintDate != currentJobInvoice.PrintDate)
                {
                    if (invoice.IsMainInv)
                    {
                        // Sub invoices are the invoices whose MainInvId equals this invoice's id.
                        var subInvoices = this.DataContext.JobInvoices
                                                      .Where(i => invoice.InvoiceId == i.MainInvId);

                        foreach (var subInvoice in subInvoices)
                        {
                            subInvoice.PrintDate = currentJobInvoice.PrintDate;
                        }
                    }

                    // The main invoice's own PrintDate is set last, and one SubmitChanges saves it
                    // together with the sub invoices' dates.
                    invoice.PrintDate = currentJobInvoice.PrintDate;
                    this.DataContext.SubmitChanges();
                }

                // On a pay mode change, DbPayModeId is saved first so JobInvPayModeUpdate works on
                // the new value; the invoice is then reloaded with whatever the procedure changed.
                if (invoice.DbPayModeId != currentJobInvoice.DbPayModeId)
                {
                    invoice.DbPayModeId = currentJobInvoice.DbPayModeId;
                    this.DataContext.SubmitChanges();
                    this.JobInvPayModeUpdate(currentJobInvoice.InvoiceId, currentJobInvoice.DbPayModeId);
                    this.DataContext.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, invoice);
                }

                if (invoice.DebtorId != currentJobInvoice.DebtorId)
                {
                    invoice.DebtorId = currentJobInvoice.DebtorId;
                    //For optimal performance (in SL applications) when updating the invoice, we don't
                    //want to perform this select before updating the DebtorId in the invoice.
                    //The InvoiceLogic does this internally, so we need this update first...
                    if (!currentJobInvoice.DeliveryArpAccId.HasValue)
                    {
                        // When the client sends no delivery account, delivery defaults to the new
                        // debtor.
                        invoice.DeliveryArpAccId = currentJobInvoice.DebtorId;
                    }

                    // When no ArpAccount row matches the debtor, the TaxCodeId copied from the
                    // client earlier is kept.
                    var debtorArpAcc = this.DataContext.ArpAccounts
                                                       .Where(x => x.ArpAccId == invoice.DebtorId).FirstOrDefault();

                    //Following in Accounting Framework 2 we must use the SalesTaxCode from debtor account if any, UPDATE Item_8274
                    if (debtorArpAcc != null)
                    {
                        invoice.TaxCodeId = debtorArpAcc.SalesTaxCodeId;
                    }

                    // Saved before JobInvDebtorChange runs so the procedure reads the new debtor;
                    // the refresh then loads the procedure's changes into the invoice.
                    this.DataContext.SubmitChanges();
                    this.JobInvDebtorChange(currentJobInvoice.InvoiceId, invoice.DebtorId);
                    this.DataContext.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, invoice);
                }

                if (invoice.LCID != currentJobInvoice.LCID)
                {
                    invoice.LCID = currentJobInvoice.LCID;
                    // A language change rebuilds Title from the invoice type's text in the new
                    // language, replacing the client's Title. After saving, it reruns
                    // JobInvPayModeUpdate with the client's pay mode.
                    invoice.Title = this.GetEnumDescr(currentJobInvoice.InvoiceTypeId, currentJobInvoice.LCID);
                    this.DataContext.SubmitChanges();
                    this.JobInvPayModeUpdate(currentJobInvoice.InvoiceId, currentJobInvoice.DbPayModeId);
                    this.DataContext.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, invoice);
                }

                if (invoice.InvoiceTypeId != currentJobInvoice.InvoiceTypeId)
                {
                    invoice.InvoiceTypeId = currentJobInvoice.InvoiceTypeId;
                    this.DataContext.SubmitChanges();
                    this.JobInvTypeChange(currentJobInvoice.InvoiceId, currentJobInvoice.InvoiceTypeId);
                    // KeepChanges keeps member values changed in memory and loads only the other
                    // members from the database. With nothing pending after SubmitChanges, it
                    // reloads the stored values much as the other branches do.
                    this.DataContext.Refresh(System.Data.Linq.RefreshMode.KeepChanges, invoice);
                }

                if (invoice.PayTermId != currentJobInvoice.PayTermId)
                {
                    invoice.PayTermId = currentJobInvoice.PayTermId;

                    // The due date is recomputed only when the client sends both an invoice date
                    // and a pay term; PayTermText is rebuilt in the invoice's language either way.
                    if (currentJobInvoice.InvoiceDate.HasValue && currentJobInvoice.PayTermId != null)
                    {
                        invoice.DueDate = this.PayTermCalcDate(currentJobInvoice.PayTermId, currentJobInvoice.InvoiceDate);
                    }

                    invoice.PayTermText = this.PayTermDesr(invoice.PayTermId, invoice.LCID);
                    this.DataContext.SubmitChanges();
                    this.DataContext.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, invoice);
                }

                // An invoice date change recomputes the due date under the same conditions as a
                // pay term change and rebuilds PayTermText. It then saves and calls
                // JobInvoiceCurrencyConvert with the invoice's current CurrencyID and convertLines
                // true before the final refresh. When both the pay term and the date change, the
                // due date is computed in both branches, each time from the client's new date.
                if (invoice.InvoiceDate != currentJobInvoice.InvoiceDate)
                {
                    invoice.InvoiceDate = currentJobInvoice.InvoiceDate;

                    if (currentJobInvoice.InvoiceDate.HasValue)
                    {
                        if (currentJobInvoice.PayTermId != null)
                        {
                            invoice.DueDate = this.PayTermCalcDate(currentJobInvoice.PayTermId, currentJobInvoice.InvoiceDate);
                        }
                    }

                    invoice.PayTermText = this.PayTermDesr(invoice.PayTermId, invoice.LCID);
                    this.DataContext.SubmitChanges();

                    this.DataContext.JobInvoiceCurrencyConvert(invoice.InvoiceId, invoice.CurrencyID, true);
                    this.DataContext.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, invoice);
                }

                if (invoice.ShowCurrency != currentJobInvoice.ShowCurrency)
                {
                    invoice.ShowCurrency = currentJobInvoice.ShowCurrency;
                }
            }
        }

        /// <summary>
        /// Only queued; the row is written by the context's next SubmitChanges.
        /// </summary>
        public void InsertCustDebtor(CustDebtor custDebtor)
        {
            this.DataContext.CustDebtors.InsertOnSubmit(custDebtor);
        }

        [Invoke()]
        public void JobInvApprApprove(int? invoiceId, JobInvoice jobInvoice)
        {
            int? currentUser = null;

            // Submits the context's pending changes before the approval procedure runs, so the
            // procedure sees them. The third argument is null here, where FinalizeApproval passes
            // the current user id.
            this.DataContext.SubmitChanges();
            var result = this.DataContext.JobInvApprApprove(CurrentUser.UserID, invoiceId, null, ref currentUser);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        public int CancelApproval(int jobInvoiceId)
        {
            // phaseCreated starts at -1 and is passed by ref to the procedure; the method returns
            // the procedure's result code.
            int? phaseCreated = -1;

            int result = this.DataContext.JobInvoiceApproveCancel(CurrentUser.UserID, jobInvoiceId, ref phaseCreated);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        /// <summary>
        /// Approves first only when the invoice's status is below 40, then finalizes it with the number the user
        /// entered. Returns the procedure's job-closed and adjustment-dialog flags, with null read as false.
        /// </summary>
        [Invoke()]
        public InvoiceFinalizeReturnClass FinalizeApproval(int InvoiceId, string InvoiceNumber)
        {
            int? currentUser = null;

            bool? success = null;
            bool? jobClosedSuccess = null;
            bool? raiseAdjustmentDlg = null;
            bool? raiseRetainerDlg = null;

            int result = 0;

            // Single throws if the invoice does not exist. With Stat 30 the approval runs first;
            // with Stat 40 or higher it is skipped, result stays 0, and the check below lets
            // finalizing go ahead.
            if (this.DataContext.JobInvoices.Where(x => x.InvoiceId == InvoiceId).Select(x => x.Stat).Single() < 40) // 40-Completed
            {
                result = this.DataContext.JobInvApprApprove(CurrentUser.UserID, InvoiceId, CurrentUser.UserID, ref currentUser);
            }

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            // InvoiceNumber is passed by ref, so the procedure may change the local copy; the four
            // flags start as null and are filled by the procedure.
            result = this.DataContext.JobInvoiceFinalize(InvoiceId, ref InvoiceNumber, ref success, ref jobClosedSuccess, ref raiseAdjustmentDlg, ref raiseRetainerDlg);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            // A flag that the procedure leaves null becomes false, so clients always receive plain
            // booleans.
            return new InvoiceFinalizeReturnClass { JobCloseSuccess = jobClosedSuccess ?? false, RaiseAdjustmentDialog = raiseAdjustmentDlg ?? false };
        }

        // <summary>
        ///     Gets the invoice titles
        /// </summary>
        /// <param name="invoiceLCID">language code for invoice titles</param>
        /// <returns>a list with invoice titles</returns>
        public IQueryable<GetEnumListNewResult> GetInvoiceTitles(int invoiceLCID)
        {
            // Enum list 45 in the requested language is copied into new GetEnumListNewResult
            // objects, with each EnumVal cast to int, and returned as an in-memory query.
            var query = this.DataContext.GetEnumList(45, invoiceLCID);
            IList<GetEnumListNewResult> invoiceTitles = new List<GetEnumListNewResult>();
            GetEnumListNewResult item;
            foreach (var q in query)
            {
                item = new GetEnumListNewResult();
                item.EnumVal = (int)q.EnumVal;
                item.EnumDescr = q.EnumDesc;
                invoiceTitles.Add(item);
            }

            return invoiceTitles.AsQueryable();
        }

        public int JobInvoiceDuplicate(int? currentInvoice, bool? priceUpdateCheck, int? invoiceTypeId, DateTime invoiceDate)
        {
            int? newInvoice = null;

            // Only currentInvoice, priceUpdateCheck, invoiceTypeId and invoiceDate come from the
            // caller; the other arguments are fixed. The procedure must set newInvoice, because
            // the cast below needs a value.
            var result = this.DataContext.JobInvoiceDuplicate(currentInvoice, null, priceUpdateCheck, false, ref newInvoice, invoiceTypeId, invoiceDate, true, true);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return (int)newInvoice;
        }

        // <summary>
        ///     Gets all jobInvoicesType.
        /// </summary>
        // <returns>JobInvoiceTypes</returns>
        public IQueryable<GetJobInvoiceTypeListResult> GetJobInvoicesTypeList()
        {
            return this.DataContext.GetJobInvoiceTypeList();
        }

        public int GetDefaultLanguageItem(int jobID, int userLCID)
        {
            int defLanguage = 0;

            // The customer is the one JobLogic resolves for the job. If that customer has an LCID,
            // it is used. A missing customer or a customer without an LCID both fall back to the
            // DataContext's UserLCID value for userLCID.
            var result = this.DataContext.Custs.Where(p => p.CustId == new JobLogic().GetCustomerIDByJob(jobID)).Select(p => p.LCID).FirstOrDefault();

            if (result != null)
            {
                defLanguage = result.Value;
            }
            else
            {
                defLanguage = this.DataContext.UserLCID(userLCID).Value;
            }

            return defLanguage;
        }

        [Invoke()]
        public int GetJobStatus(int jobId)
        {
            var status = this.DataContext.Jobs.Where(p => p.JobID == jobId);
            // Single requires exactly one job with the given id.
            return status.Single().JobStatusID;
        }

        [Invoke()]
        public int CreateNewInvoice(int? jobId, int? uID, int? invType, DateTime? invDate, int currencyID, int? langId, bool? addInvOnAccount, bool? doNotCapitalize, int? correctionInvoiceId)
        {
            int? newInvoice = 0;

            var result = this.DataContext.JobInvoiceCreateNew(jobId, invType, invDate, currencyID, langId, addInvOnAccount, doNotCapitalize, ref newInvoice, correctionInvoiceId);

            // Only a positive result goes to ThrowExceptionFromErrorID; a zero or negative result
            // returns the new invoice id, which the procedure must have set.
            if (result > 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return (int)newInvoice;
        }

        //<returns>A list of invoice credit notes</returns>
        public List<JobInvoiceCreditNote> GetListInvoiceCreditNote(int jobID)
        {
            List<JobInvoiceCreditNote> list = new List<JobInvoiceCreditNote>();
            // Collects credit-note candidates: the job's invoices that have a number and are not
            // of the excluded type, each joined to its currency row.
            var invoices = DataContext.JobInvoices.Join(DataContext.Currencies,
                                j => j.CurrencyID,
                                c => c.CurrencyID,
                                (j, c) => new { j, c })
                              .Where(x => x.j.JobID == jobID &&
                                          x.j.InvoiceTypeId != 2 && //2-Prisforfrågan
                                          x.j.InvoiceNumber != null);

            // The display title is built in the final projection, using the server thread's
            // current culture for the date and the amount. With an en-US culture, Title Invoice,
            // number 1001, currency SEK and amount 12345.5 give "Invoice:1001 (short date, SEK
            // 12,345.50)". The "#,#.00" format drops a leading zero, so 0.5 shows as ".50".
            // InvoiceDate and AmtNetCurr must both have values.
            var inv = invoices.Select(x => new { x.j.InvoiceId, x.j.Title, x.j.InvoiceDate, x.j.AmtNetCurr, x.j.InvoiceNumber, x.c.IsoCode, x.c.CurrencyID, TitleFormat = String.Format("{0}:{1} ({2}, {3} {4})", x.j.Title.ToString(), x.j.InvoiceNumber.ToString(), x.j.InvoiceDate.Value.ToShortDateString(), x.c.IsoCode.ToString(), x.j.AmtNetCurr.Value.ToString("#,#.00", System.Globalization.CultureInfo.CurrentCulture)) });

            JobInvoiceCreditNote jic;

            foreach (var item in inv)
            {
                // The formatted text is put in Title, so JobInvoiceCreditNote.Title holds the
                // display string, not the invoice's own title.
                jic = new JobInvoiceCreditNote() { InvoiceId = item.InvoiceId, Title = item.TitleFormat, InvoiceDate = item.InvoiceDate.Value, AmtNetCurr = item.AmtNetCurr, InvoiceNumber = item.InvoiceNumber, IsoCode = item.IsoCode, CurrencyID = item.CurrencyID };

                list.Add(jic);
            }

            return list;
        }

        // <summary>
        ///     Gets the job invoice activity by invoiceId
        /// </summary>
        /// <param name="invoiceId">a int that contains the invoiceId</param>
        // <returns>A list with job invoice activities.</returns>
        public IQueryable<JobInvoiceAct> GetJobInvoiceActByInvoiceId(int invoiceId)
        {
            // Eager-loads each line's SalesTaxCode, so like the other load option settings it must
            // come before any query has run on the context. Lines are ordered by phase, line
            // number, activity id and text.
            var dlo = new DataLoadOptions();
            dlo.LoadWith<JobInvoiceAct>(o => o.SalesTaxCode);
            DataContext.LoadOptions = dlo;
            return this.DataContext.JobInvoiceActs.Where(item => item.InvoiceId == invoiceId).OrderBy(item => item.PhaseNumber).ThenBy(item => item.LineNumber).ThenBy(item => item.ActivityID).ThenBy(item => item.ActivityText);
        }

        public IQueryable<GetJobInvoiceActivitiListResult> GetJobInvoiceActivitiList(int invoiceId)
        {
            return this.DataContext.GetJobInvoiceActivitiList(invoiceId);
        }

        // <summary>
        ///     Inserts a job invoice activity
        /// </summary>
        /// <param name="jobInvoiceActivity">- The job invoice activity</param>

        public void InsertJobInvoiceAct(JobInvoiceAct jobInvoiceActivity)
        {
            // SubmitChanges runs straight away so the new line has its database ID, which
            // ProceedInvoice passes to GetJobInvoiceLineDetails. The prices and tax set afterwards
            // are tracked changes on the entity and are written by a later SubmitChanges.
            this.DataContext.JobInvoiceActs.InsertOnSubmit(jobInvoiceActivity);
            this.DataContext.SubmitChanges();
            this.ProceedInvoice(jobInvoiceActivity, null);
            jobInvoiceActivity = this.UpdateSalesTax(jobInvoiceActivity);
        }

        // <summary>
        ///     Updates job invoice activity when the task ID or the number of hours change.
        /// </summary>
        /// <param name="jobInvoiceAct">job invoice activity</param>

        public void UpdateJobInvoiceAct(JobInvoiceAct jobInvoiceAct)
        {
            // CheckUpdate compares the client's line with its original in the change set and picks
            // a single action; UpdateJobPriceActivity then recalculates from that action and
            // attaches the line.
            JobInvoiceDomainService.ActionType action = this.CheckUpdate(jobInvoiceAct);

            this.UpdateJobPriceActivity(jobInvoiceAct, action);
        }

        // <summary>
        ///     Deletes a job invoice activity.
        /// </summary>
        /// <param name="jobInvoiceAct">- The job invoice act</param>

        public void DeleteJobInvoiceAct(JobInvoiceAct jobInvoiceAct)
        {
            // Attach makes the client's line known to the context so that DeleteOnSubmit can queue
            // its removal.
            this.DataContext.JobInvoiceActs.Attach(jobInvoiceAct);
            this.DataContext.JobInvoiceActs.DeleteOnSubmit(jobInvoiceAct);
        }

        // <summary>
        ///     Deletes a job invoice.
        /// </summary>
        /// - The job invoice
        [DeleteAttribute()]
        public void DeleteJobInvoice(JobInvoice invoice)
        {
            // The procedure runs as soon as this method is called, rather than being queued like
            // the other deletes.
            this.DataContext.JobInvoiceDelete(invoice.InvoiceId);//Kör SP i DB till att radera faktura
        }

        /// <param name="invoiceID">ID of invoice</param>
        /// <returns>BottomInvoiceResult</returns>
        public BottomInvoiceResult GetBottomSummary(int invoiceID)
        {
            // All lines of the invoice are loaded into memory and their AmtNetCurr values summed.
            // Enumerable.Sum over nullable decimals skips nulls and returns 0 when every value is
            // null, so Value is always present. When there are no lines, AmtNet keeps its default.
            IList<JobInvoiceAct> items =
                this
                    .DataContext
                    .JobInvoiceActs
                    .Where(item => item.InvoiceId == invoiceID).ToList();

            var result = new BottomInvoiceResult() { InvoiceID = invoiceID };

            if (items.Count > 0)
            {
                result.AmtNet = items.Sum(item => item.AmtNetCurr).Value;
            }

            return result;
        }

        // <summary>
        ///     Depreciated
        /// </summary>
        /// <param name="bottomInvoiceResult">The bottom invoice result.</param>
        public void UpdateBottomInvoiceResult(BottomInvoiceResult bottomInvoiceResult)
        {
            // Attaches the client's object together with its change-set original, so the context
            // treats the differences as updates.
            this.DataContext.BottomInvoiceResults.Attach(bottomInvoiceResult, this.ChangeSet.GetOriginal(bottomInvoiceResult));
        }

        /// <summary>
        ///     Method that fills job activity, with the activities from another pricelist, accordingly made selection with stored procedure.
        /// </summary>
        /// <param name="phaseNum">Contains the phase ID for which intem need to be added</param>
        /// <param name="priceId">Invoice ID to which lineitem need to be added</param>
        /// <param name="lineNo">Line numbering is ascending, this param contains line nr</param>
        /// <param name="pricelistId">ID of the price list, currently selected by user</param>
        /// <returns>Always 0.</returns>
        [Invoke()]
        public int InsertLinesByPricelistId(int? phaseNum, int? priceId, int lineNo, int pricelistId)
        {
            // Gets the activity list from JobPriceActivityDomainService in the current user's
            // interface language and builds one new invoice line per activity.
            WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivityDomainService invoiceLogiv = new WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivityDomainService();
            var tblInvoiceActivities = invoiceLogiv.GetActivities(CurrentUser.InterfaceLCID, false);
            IList<JobInvoiceAct> invoiceActivities = new List<JobInvoiceAct>();
            JobInvoiceAct jobInvoiceActivity;

            foreach (var item in tblInvoiceActivities)
            {
                jobInvoiceActivity = new JobInvoiceAct()
                {
                    PhaseNumber = phaseNum,
                    InvoiceId = priceId.Value,
                    LineNumber = lineNo++,
                    ActivityID = item.AID,
                    ActivityText = tblInvoiceActivities.SingleOrDefault(a => a.AID == item.AID) == null ? string.Empty : tblInvoiceActivities.SingleOrDefault(a => a.AID == item.AID).ActTxt
                };
                // Prices and tax are filled in before the lines are inserted, so a line has no
                // database ID yet when ProceedInvoice asks for its details. UpdateSalesTax reads
                // the invoice by priceId, so that invoice must exist.
                this.ProceedInvoice(jobInvoiceActivity, pricelistId);
                jobInvoiceActivity = this.UpdateSalesTax(jobInvoiceActivity);
                invoiceActivities.Add(jobInvoiceActivity);
            }

            // All the new lines are inserted together by one SubmitChanges.
            this.DataContext.JobInvoiceActs.InsertAllOnSubmit(invoiceActivities.AsEnumerable<JobInvoiceAct>());
            this.DataContext.SubmitChanges();

            return 0;
        }

        [Invoke]
        public void JobInvoiceCurrencyConvert(int invoiceId, int? newCurrencyId, bool convertLines)
        {
            // Calls the procedure and discards its result; ExecuteJobInvoiceCurrencyConvert is the
            // variant that checks the result.
            this.DataContext.JobInvoiceCurrencyConvert(invoiceId, newCurrencyId, convertLines);
        }

        public IQueryable<JobInvoiceNote> GetJobInvoiceNotes(int invoiceID)
        {
            return this.DataContext.JobInvoiceNotes.Where(x => x.InvoiceId == invoiceID).AsQueryable();
        }

        public void InsertJobInvoiceNote(JobInvoiceNote jobInvoiceNote)
        {
            this.DataContext.JobInvoiceNotes.InsertOnSubmit(jobInvoiceNote);
        }

        public void UpdateJobInvoiceNote(JobInvoiceNote currentJobInvoiceNote)
        {
            // Attaching the client copy with its original lets the context write only the members
            // that changed.
            this.DataContext.JobInvoiceNotes.Attach(currentJobInvoiceNote, this.ChangeSet.GetOriginal(currentJobInvoiceNote));
        }

        public void DeleteJobInvoiceNote(JobInvoiceNote jobInvoiceNote)
        {
            this.DataContext.JobInvoiceNotes.Attach(jobInvoiceNote);
            this.DataContext.JobInvoiceNotes.DeleteOnSubmit(jobInvoiceNote);
        }

        public IQueryable<JobFakturaPhase> GetJobFakturaPhases(int invoiceID)
        {
            return this.DataContext.JobFakturaPhases.Where(x => x.FakturaID == invoiceID).AsQueryable();
        }

        public void InsertJobFakturaPhase(JobFakturaPhase jobFakturaPhase)
        {
            this.DataContext.JobFakturaPhases.InsertOnSubmit(jobFakturaPhase);
        }

        public void UpdateJobFakturaPhase(JobFakturaPhase currentJobFakturaPhase)
        {
            this.DataContext.JobFakturaPhases.Attach(currentJobFakturaPhase, this.ChangeSet.GetOriginal(currentJobFakturaPhase));
        }

        public void DeleteJobFakturaPhase(JobFakturaPhase jobFakturaPhase)
        {
            this.DataContext.JobFakturaPhases.Attach(jobFakturaPhase);
            this.DataContext.JobFakturaPhases.DeleteOnSubmit(jobFakturaPhase);
        }

        /// <param name="invoiceId">Faktura ID</param>
        [Invoke()]
        public void JobFakturaPhaseDelete(int invoiceId)
        {
            // Selects the invoice's phases whose PhaseNum is no longer used by any line on the
            // invoice. For example, phases 1, 2 and 3 with lines only in 1 and 3 deletes phase 2.
            var q = (from q1 in this.DataContext.JobFakturaPhases
                     where q1.FakturaID == invoiceId
                           && !(from faktura in this.DataContext.JobInvoiceActs
                                where faktura.InvoiceId == invoiceId
                                select faktura.PhaseNumber).Distinct().Contains(q1.PhaseNum)
                     select q1);

            if (q != null && q.Count() > 0)
            {
                foreach (var item in q)
                {
                    this.DataContext.JobFakturaPhases.DeleteOnSubmit(item);
                    // Each deletion is submitted on its own, so an error part way through leaves
                    // the earlier phases already deleted.
                    this.DataContext.SubmitChanges();
                }
            }
        }

        [Invoke()]
        public void JobInvPhaseRenumMoveUp(int invoiceId, int phsNo)
        {
            // The renumbering procedures take the invoice, the phase number where one applies, and
            // the current user; a nonzero result goes to ThrowExceptionFromErrorID.
            var result = this.DataContext.JobInvPhaseRenumMoveUp(invoiceId, phsNo, CurrentUser.UserID);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        public void JobInvPhaseRenumMoveDown(int invoiceId, int phsNo)
        {
            var result = this.DataContext.JobInvPhaseRenumMoveDown(invoiceId, phsNo, CurrentUser.UserID);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        [Invoke()]
        public void JobInvPhaseRenum(int invoiceId)
        {
            var result = this.DataContext.JobInvPhaseRenum(invoiceId, CurrentUser.UserID);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// Returns both layouts tied to the company and layouts with no company, as long as they
        /// are active.
        /// </summary>
        public IQueryable<RepLayout> GetReportLayouts(int companyId)
        {
            //RepId = 351 - Report ID for Invoice Layout
            return this.DataContext.RepLayouts.Where(r => (r.CompId == null || r.CompId == companyId) && r.IsActive == true && r.RepId == 351);
        }

        public IQueryable<RepWatermark> GetReportWatermarks()
        {
            return this.DataContext.RepWatermarks.Select(r => r);
        }

        public IQueryable<wbStdDescriptions> GetPhaseList()
        {
            // Returns standard descriptions of text type 2 ordered by headline; GetCommentList
            // returns type 1 in the same way.
            return this.DataContext.wbStdDescriptions.Where(x => x.TxtTypeID == 2).OrderBy(x => x.TxtHeadline).AsQueryable<wbStdDescriptions>();
        }

        public IQueryable<wbStdDescriptions> GetCommentList()
        {
            var queryList = this.DataContext.wbStdDescriptions.Where(x => x.TxtTypeID == 1).OrderBy(x => x.TxtHeadline).AsQueryable();
            return queryList;
        }

        public IQueryable<Currency> GetAllCurrencies()
        {
            // Sorting IsBlocked ascending puts unblocked currencies before blocked ones, and each
            // group is sorted by name.
            return this.DataContext.Currencies.OrderBy(c => c.IsBlocked).ThenBy(c => c.CurrencyName);
        }

        public IQueryable<CurrencyForCreateInvoice> GetAllCurrencyForNewInvoice()
        {
            // Blocked currencies are filtered out, so only the name ordering affects the result.
            return this.DataContext.CurrencyForCreateInvoices.Where(c => c.IsBlocked == false).OrderBy(c => c.IsBlocked).ThenBy(c => c.CurrencyName).AsQueryable();
        }

        public int? GetCustomerCurrencyByCustID(int custID)
        {
            // Null means either that no such customer exists or that the customer has no currency;
            // SingleOrDefault throws only if the id matches twice.
            return this.DataContext.Custs.Where(c => c.CustId == custID).Select(c => c.CurrencyID).SingleOrDefault();
        }

        public int? GetCompanyCurrencyByCompanyID(int companyID)
        {
            return this.DataContext.Companies.Where(c => c.CompanyId == companyID).Select(c => c.CurrencyID).SingleOrDefault();
        }

        public int? GetJobCurrencyByJobId(int? jobId)
        {
            // Returns the currency of the job's company; the job and its company must exist,
            // because their members are read directly.
            var job = this.DataContext.Jobs.Where(x => x.JobID == jobId).FirstOrDefault().Companies.CurrencyID;
            return job;
        }

        public IQueryable<SalesTaxCode> GetSalesTaxCode(int salesTaxMethodID)
        {
            return this.DataContext.SalesTaxCodes.Where(x => x.SalesTaxMethodId == salesTaxMethodID);
        }

        /// <summary>
        /// Having a delete operation lets clients submit deletes of ConsolidateJobList entities,
        /// but nothing is removed here.
        /// </summary>
        [DeleteAttribute()]
        public void DeleteJobInvJoinAddJobList(ConsolidateJobList currentCulture)
        {
        }

        // <returns>A list of job inv join sub inv list.</returns>
        public IQueryable<JobInvJoinSubInvList> GetJobInvJoinSubInvList(int invoiceId)
        {
            // Returns sub invoices whose MainInvId is the given invoice. The join with enum list
            // 44 in the user's interface language keeps only rows whose InvTypeId has an entry in
            // that list.
            var query = from t in this.DataContext.JobInvJoinSubInvLists
                        join e44 in this.DataContext.GetEnumList(44, CurrentUser.InterfaceLCID) on (int?)t.InvTypeId equals e44.EnumVal
                        where t.MainInvId == invoiceId
                        select t;

            return query;
        }

        public void DeleteJobInvJoinSubInvList(JobInvJoinSubInvList jobinvoice)
        {
            // Deleting a row here deletes the underlying invoice through the JobInvoiceDelete
            // procedure, immediately rather than on submit.
            this.DataContext.JobInvoiceDelete(jobinvoice.InvId);
        }

        // <returns>A list of job invoices that contains new invoices</returns>
        public IQueryable<ConsolidateJobList> GetJobInvJoinAddJobList(int userId, int invoiceId)
        {
            // The list comes from the procedure run for the current user; Checked is cast from the
            // procedure's value, which must not be null.
            var queryAddJobList = this.DataContext.JobInvJoinAddJobList(CurrentUser.UserID, invoiceId).Select(t => new ConsolidateJobList { ConsAmt = t.ConsAmt, JobEndDate = t.JobEndDate, JobId = t.JobID, JobName = t.JobName, JobStatusId = t.JobStatusID, ApprovedPriceAmount = t.ApprovedPriceAmount, ProjectName = t.ProjectName, DataSourceType = t.DataSourceType, InvoiceType = t.InvoiceType, Checked = (bool)t.Checked });

            return queryAddJobList.AsQueryable();
        }

        public void UpdateConsolidateJobList(ConsolidateJobList item)
        {
            //we don't update anything here, just the method!
            return;
        }

        public IQueryable<GetConsolidatedInvoiceLineInsertionTypeResult> GetInvoiceLineTypes()
        {
            return this.DataContext.GetConsolidatedInvoiceLineInsertionType();
        }

        [Invoke()]
        public int JobInvJoinAddSubInv(int userId, int jobId, int invoiceId, int? datasource, int? invoiceType)
        {
            // jobSelected receives the procedure's output; the method returns the procedure's
            // result code.
            int? jobSelected = 0;

            var result = this.DataContext.JobInvJoinAddSubInv(CurrentUser.UserID, jobId, invoiceId, datasource, invoiceType, ref jobSelected);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        public int RecalculateJobInvoice(int userId, int invoiceId, int scope, int subInvoiceId, int datasource)
        {
            // RecalculateJobInvoice, AddSubInvoiceToMain and DeleteAllJobInvoices all act for
            // CurrentUser.UserID. Each passes a nonzero result to ThrowExceptionFromErrorID and
            // returns the result code.
            var result = this.DataContext.JobInvJoinSubInvRecalc(CurrentUser.UserID, invoiceId, scope, subInvoiceId, datasource, true);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        public int AddSubInvoiceToMain(int userId, int invoiceId, int addMethod)
        {
            var result = this.DataContext.JobInvJoinAddSub2Main(CurrentUser.UserID, invoiceId, addMethod);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        public int DeleteAllJobInvoices(int userId, int invoiceId)
        {
            var result = this.DataContext.JobInvJoinDeleteAllSubInv(CurrentUser.UserID, invoiceId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        /// <param name="jobInv"></param>
        /// <returns>Returns the JobInvExpenditurRefData class</returns>
        public IQueryable<JobInvExpenditurRefData> GetPartialInvoices(int jobInv)
        {
            // A jobInv of 0 returns every job's reference rows rather than none. Rows are ordered
            // by ExpType and registration date, and the projection is translated into the database
            // query.
            var query = from j in this.DataContext.JobInvExpenditurRefs
                        where jobInv == 0 || j.InvId == jobInv
                        orderby j.ExpType, j.RefRegDate
                        select new JobInvExpenditurRefData
                        {
                            // A RefJournNo of 0 shows as "Not Booked". AmtSelected needs both
                            // IsSelected and DoInvoice. AmtHrs, AmtMat and AmtExtExp carry Amount
                            // only for selected rows of ExpType 1, 2 and 4, so a row of any other
                            // type counts in none of these three. CurrencyCode is the ISO code of
                            // the job's company currency, or null when the job has no company or
                            // the company has no currency.
                            JobInvExpId = j.JobInvExpId,
                            ExpType = j.ExpType,
                            ExpTypeText = j.ExpTypeText,
                            ExpDescr = j.ExpDescr,
                            RefId = j.RefId,
                            RefJournNo = j.RefJournNo,
                            RefJournNoText = j.RefJournNo == 0 ? "Not Booked" : j.RefJournNoText,
                            RefRegDate = j.RefRegDate,
                            RefSourceName = j.RefSourceName,
                            IsSelected = j.IsSelected,
                            IsLock = j.IsLocked,
                            Amount = j.Amount,
                            DoInvoice = j.DoInvoice,
                            Quantity = j.Quantity,
                            AmtSelected = j.IsSelected && j.DoInvoice ? j.Amount : null,
                            AmtHrs = j.ExpType == 1 && j.IsSelected ? j.Amount : null,
                            AmtMat = j.ExpType == 2 && j.IsSelected ? j.Amount : null,
                            AmtExtExp = j.ExpType == 4 && j.IsSelected ? j.Amount : null,
                            IsBillable = j.IsBillable,
                            TaskId = j.TaskId,
                            ActivityId = j.ActivityId,
                            TaskDescription = j.TaskDescription,
                            JobId = j.JobId,
                            InvId = j.InvId,
                            CurrencyCode = this.DataContext.Jobs.FirstOrDefault(x => x.JobID == j.JobId).Companies == null ?
                                null : this.DataContext.Jobs.FirstOrDefault(x => x.JobID == j.JobId).Companies.Currency == null ?
                                null : this.DataContext.Jobs.FirstOrDefault(x => x.JobID == j.JobId).Companies.Currency.IsoCode,
                        };

            return query.AsQueryable();
        }

        public IQueryable<BottomPartialInv> GetBottomPartialInv(int invId)
        {
            // Only rows marked DoInvoice count toward the totals.
            var refData = this.GetPartialInvoices(invId).Where(x => x.DoInvoice);

            List<BottomPartialInv> bottoms = new List<BottomPartialInv>();

            // Each Sum runs as a separate database query. SQL SUM ignores nulls and gives null
            // when no value is present, and nullable addition yields null when any part is null.
            // So hours 500 and external 200 with no material give SumAmtMat null and Total null.
            // One summary row is returned even when there are no rows.
            bottoms.Add(new BottomPartialInv() { JonInvId = invId, SumAmtHrs = refData.Sum(j => j.AmtHrs), SumAmtMat = refData.Sum(j => j.AmtMat), SumAmtExtExp = refData.Sum(j => j.AmtExtExp), Total = refData.Sum(j => j.AmtHrs) + refData.Sum(j => j.AmtMat) + refData.Sum(j => j.AmtExtExp) });

            return bottoms.AsQueryable();
        }

        /// <param name="current"> - The Job Inv ExpenditurRefData</param>
        public void UpdateJobInvExpenditurRefData(JobInvExpenditurRefData current)
        {
            // Only IsSelected and DoInvoice are copied to the stored row; if no row matches,
            // nothing changes before SubmitChanges.
            JobInvExpenditurRef jobInv = this.DataContext.JobInvExpenditurRefs.SingleOrDefault(j => j.JobInvExpId == current.JobInvExpId);
            if (jobInv != null)
            {
                jobInv.IsSelected = current.IsSelected; // Item_11467
                jobInv.DoInvoice = current.DoInvoice;
            }

            this.DataContext.SubmitChanges();
        }

        /// <param name="invId">Job invoice Key</param>
        public void SelectAll(int? invId)
        {
            // SelectAll, DeSelectAll and the expenditure procedures that follow act for the
            // current user on one invoice and pass a nonzero result to ThrowExceptionFromErrorID.
            var result = this.DataContext.JobInvPartSelectAll(CurrentUser.UserID, invId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <param name="invId">Job invoice Key</param>
        public void DeSelectAll(int? invId)
        {
            var result = this.DataContext.JobInvPartSelectAllOff(CurrentUser.UserID, invId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <param name="invId">Job invoice Key</param>
        public void JobInvExpenditurRefUpdate(int? invId, decimal? invAmount, bool resetSelection)
        {
            // invAmount and resetSelection are passed straight to the procedure.
            var result = this.DataContext.JobInvExpenditurRefUpdate(CurrentUser.UserID, invId, invAmount, resetSelection);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        public int RemoveNotSelectedPosts(int? invId)
        {
            var result = this.DataContext.JobInvExpenditurRefRemoveNonUsed(CurrentUser.UserID, invId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        /// <param name="invId">Job invoice reference</param>
        public void ApproveExpensePostingChoice(int? invId)
        {
            var result = this.DataContext.JobInvExpenditurRefApprove(CurrentUser.UserID, invId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        public void RepealApproval(int? invId)
        {
            var result = this.DataContext.JobInvExpenditurRefApproveCancel(CurrentUser.UserID, invId);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <param name="invId">Job invoice reference</param>
        public void Transfer2InvoiceLines(int? invId, int? method)
        {
            var result = this.DataContext.JobInvoicePartInvCopyRecords2Act(CurrentUser.UserID, invId, method);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        public IQueryable<wbEnum> GetMethodsToTransfer()
        {
            return this.DataContext.wbEnums.Where(w => w.EnumHdrId == 553);
        }

        /// <param name="currencyID"> - The currency id</param>
        /// <param name="invoiceID">- The invoice id</param>
        public int ExecuteJobInvoiceCurrencyConvert(int? invoiceID, int? currencyID)
        {
            // Both ids must have values, because Value is read. Unlike the invoke operation for
            // the same procedure, this method checks the result and returns it.
            var result = this.DataContext.JobInvoiceCurrencyConvert(invoiceID.Value, currencyID.Value, true);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        public int JobInvoiceUpdatePrices(int? invoiceID)
        {
            var result = this.DataContext.JobInvoiceUpdatePrices(invoiceID);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        /// <returns>Action</returns>
        private JobInvoiceDomainService.ActionType CheckUpdate(JobInvoiceAct jobFaktureAct)
        {
            // The change-set original holds the line as the client first loaded it; when there is
            // no original, the action is None.
            JobInvoiceAct originalFaktureAct = this.ChangeSet.GetOriginal(jobFaktureAct);

            if (originalFaktureAct != null)
            {
                // Checks run in priority order and the first difference wins: an activity change
                // beats the price inputs, which beat a hand-edited net amount, which beats a tax
                // code change. Editing hours and AmtNetCurr together gives Other, so the net is
                // recomputed and the typed amount is replaced.
                if (jobFaktureAct.ActivityID != originalFaktureAct.ActivityID)
                {
                    return JobInvoiceDomainService.ActionType.UpdateAID;
                }

                if (jobFaktureAct.NumberOfHours != originalFaktureAct.NumberOfHours
                    || jobFaktureAct.TSaleCurr != originalFaktureAct.TSaleCurr
                    || jobFaktureAct.MatSaleCurr != originalFaktureAct.MatSaleCurr
                    || jobFaktureAct.ProfitFactor != originalFaktureAct.ProfitFactor
                    || jobFaktureAct.ExtCostCurr != originalFaktureAct.ExtCostCurr
                    || jobFaktureAct.ExtraSaleCurr != originalFaktureAct.ExtraSaleCurr)
                {
                    return JobInvoiceDomainService.ActionType.Other;
                }

                if (jobFaktureAct.AmtNetCurr != originalFaktureAct.AmtNetCurr)
                {
                    return JobInvoiceDomainService.ActionType.AmtNetCurr;
                }

                if (jobFaktureAct.TaxCodeId != originalFaktureAct.TaxCodeId)
                {
                    return JobInvoiceDomainService.ActionType.SalesTax;
                }
            }

            return JobInvoiceDomainService.ActionType.None;
        }

        private void UpdateJobPriceActivity(JobInvoiceAct jobInvoiceAct, JobInvoiceDomainService.ActionType action)
        {
            JobInvoiceAct originalJobInvoiceAct;

            // UpdateAID reprices the line from the price list. AmtNetCurr keeps a typed net amount
            // by moving the difference into ExtraSaleCurr. Other recomputes the net from its
            // inputs. SalesTax and None change no amounts. Every action then recalculates tax and
            // attaches the line.
            switch (action)
            {
                case JobInvoiceDomainService.ActionType.UpdateAID:
                    this.ProceedInvoice(jobInvoiceAct, null);
                    break;
                case JobInvoiceDomainService.ActionType.AmtNetCurr:
                    originalJobInvoiceAct = this.ChangeSet.GetOriginal(jobInvoiceAct);
                    // Nulls count as 0: an original net of 1000, a new net of 1200 and an extra
                    // sale of 50 give an extra sale of 50 + (1200 - 1000) = 250.
                    jobInvoiceAct.ExtraSaleCurr = (jobInvoiceAct.ExtraSaleCurr != null ? (decimal)jobInvoiceAct.ExtraSaleCurr : 0) + ((jobInvoiceAct.AmtNetCurr != null ? (decimal)jobInvoiceAct.AmtNetCurr : 0) - (originalJobInvoiceAct.AmtNetCurr != null ? (decimal)originalJobInvoiceAct.AmtNetCurr : 0));
                    break;
                case JobInvoiceDomainService.ActionType.Other:
                    // Net = hours * time sale + material sale + profit factor * external cost +
                    // extra sale, with nulls as 0: 10 * 100 + 200 + 1.1 * 500 + 50 = 1800.
                    jobInvoiceAct.AmtNetCurr = (jobInvoiceAct.NumberOfHours != null ? (decimal)jobInvoiceAct.NumberOfHours : 0) * (jobInvoiceAct.TSaleCurr != null ? (decimal)jobInvoiceAct.TSaleCurr : 0) + (jobInvoiceAct.MatSaleCurr != null ? (decimal)jobInvoiceAct.MatSaleCurr : 0) + (jobInvoiceAct.ProfitFactor != null ? (decimal)jobInvoiceAct.ProfitFactor : 0) * (jobInvoiceAct.ExtCostCurr != null ? (decimal)jobInvoiceAct.ExtCostCurr : 0) + (jobInvoiceAct.ExtraSaleCurr != null ? (decimal)jobInvoiceAct.ExtraSaleCurr : 0);
                    break;
            }

            jobInvoiceAct = this.UpdateSalesTax(jobInvoiceAct);

            // Attaching with the original marks the changed members, including those set above,
            // for update on the next SubmitChanges.
            this.DataContext.JobInvoiceActs.Attach(jobInvoiceAct, this.ChangeSet.GetOriginal(jobInvoiceAct));
        }

        //Bug Fixing:7390(Title: Moms saknas i info samt Visa moms).
        /// <returns>JobInvoiceAct</returns>
        private JobInvoiceAct UpdateSalesTax(JobInvoiceAct jobInvoiceAct)
        {
            // Tax is dated by the invoice date, or by the current time when the invoice has no
            // date.
            DateTime? salesDate = new DateTime?(DateTime.Now);
            JobInvoice invoice = this.DataContext.JobInvoices.Where(x => x.InvoiceId == jobInvoiceAct.InvoiceId).FirstOrDefault();
            Job job = this.DataContext.Jobs.Where(x => x.JobID == invoice.JobID).FirstOrDefault();

            if (invoice != null)
            {
                if (invoice.InvoiceDate.HasValue)
                {
                    salesDate = new DateTime?(invoice.InvoiceDate.Value);
                }
            }

            // Tax is computed only when the invoice has a tax code, but the code passed is the
            // line's TaxCodeId, and the company comes from the invoice's job. VatRate and
            // AmtVatCurr take the procedure's outputs, even when those are null.
            if (invoice.TaxCodeId != null)
            {
                decimal? salesTaxRate = new decimal?();
                decimal? amtSalesTax = new decimal?();
                decimal? taxCalcBase = new decimal?();
                decimal? amtNetCurr = jobInvoiceAct.AmtNetCurr;
                this.DataContext.GetSalesTaxByNetAmount(jobInvoiceAct.TaxCodeId, new DateTime?(salesDate.Value), amtNetCurr, ref salesTaxRate, ref amtSalesTax, 1, 1, job.Companies.CompanyId, jobInvoiceAct.ActivityID, ref taxCalcBase);

                jobInvoiceAct.VatRate = salesTaxRate;
                jobInvoiceAct.AmtVatCurr = amtSalesTax;
            }

            // The same instance is changed in place and returned, so callers may ignore the return
            // value.
            return jobInvoiceAct;
        }

        /// <summary>
        /// Prices a line from GetInvoiceLine for its invoice, activity and optional price list.
        /// Stored line details from GetJobInvoiceLineDetails win when present; otherwise the first
        /// price list row with any price fills the price fields and ReCalculate derives the net.
        /// When GetInvoiceLine returns nothing, or only rows without a price, the five price fields
        /// are cleared at the end, even after details were copied.
        /// </summary>
        private void ProceedInvoice(JobInvoiceAct jobInvoiceActivity, int? pricelistId)
        {
            var results = this.DataContext.GetInvoiceLine(jobInvoiceActivity.InvoiceId, jobInvoiceActivity.ActivityID, pricelistId);

            if (results.Count() > 0)
            {
                // valid is the first row that has at least one of the four prices set.
                var valid = results.Where(x => x.TimeSale != null || x.MaterialSale != null || x.ProfitFactor != null || x.ExternalCost != null).FirstOrDefault();

                // The line's ID is a database ID only once the line has been saved;
                // InsertJobInvoiceAct saves first, while InsertLinesByPricelistId does not.
                var result = this.DataContext.GetJobInvoiceLineDetails(jobInvoiceActivity.ID, jobInvoiceActivity.ActivityID);

                var detailsFirstOrDefault = result.FirstOrDefault();
                if (detailsFirstOrDefault != null)
                {
                    jobInvoiceActivity.TSaleCurr = detailsFirstOrDefault.TimeSale;
                    jobInvoiceActivity.MatSaleCurr = detailsFirstOrDefault.MaterialSale;
                    jobInvoiceActivity.ProfitFactor = detailsFirstOrDefault.ProfitFactor;
                    jobInvoiceActivity.ExtCostCurr = detailsFirstOrDefault.ExternalCost;
                    jobInvoiceActivity.AmtNetCurr = detailsFirstOrDefault.AmtNetCurr;
                    jobInvoiceActivity.ActivityText = detailsFirstOrDefault.ActText;
                    jobInvoiceActivity.TaxCodeId = detailsFirstOrDefault.TaxCodeId;
                    this.UpdateSalesTax(jobInvoiceActivity);
                }
                else if (valid != null)
                {
                    jobInvoiceActivity.TSaleCurr = valid.TimeSale;
                    jobInvoiceActivity.MatSaleCurr = valid.MaterialSale;
                    jobInvoiceActivity.ProfitFactor = valid.ProfitFactor;
                    jobInvoiceActivity.ExtCostCurr = valid.ExternalCost;
                    this.ReCalculate(jobInvoiceActivity, null);
                }

                // Returning here keeps the prices; reaching ResetFieldsValue means no priced row
                // was found.
                if (valid != null)
                {
                    return;
                }
            }

            this.ResetFieldsValue(jobInvoiceActivity);
        }

        private void ResetFieldsValue(JobInvoiceAct jobInvoiceActitvity)
        {
            // The chained assignment sets all five fields to null; NumberOfHours, ExtraSaleCurr,
            // ActivityText and TaxCodeId keep their values.
            jobInvoiceActitvity.ExtCostCurr = jobInvoiceActitvity.TSaleCurr = jobInvoiceActitvity.MatSaleCurr
                = jobInvoiceActitvity.ProfitFactor = jobInvoiceActitvity.AmtNetCurr = null;
        }

        private void ReCalculate(JobInvoiceAct jobInvoiceAct, JobInvoiceAct originalJobInvoiceAct)
        {
            // Uses the same net formula as the Other action, with nulls as 0: 2 hours at 500 with
            // nothing else gives 1000.
            jobInvoiceAct.AmtNetCurr = (jobInvoiceAct.NumberOfHours != null ? (decimal)jobInvoiceAct.NumberOfHours : 0) * (jobInvoiceAct.TSaleCurr != null ? (decimal)jobInvoiceAct.TSaleCurr : 0) + (jobInvoiceAct.MatSaleCurr != null ? (decimal)jobInvoiceAct.MatSaleCurr : 0) + (jobInvoiceAct.ProfitFactor != null ? (decimal)jobInvoiceAct.ProfitFactor : 0) * (jobInvoiceAct.ExtCostCurr != null ? (decimal)jobInvoiceAct.ExtCostCurr : 0) + (jobInvoiceAct.ExtraSaleCurr != null ? (decimal)jobInvoiceAct.ExtraSaleCurr : 0);
        }

        /// <summary>
        /// Unlike the public delete operations, these private helpers submit at once instead of
        /// only queuing.
        /// </summary>
        private void JobInvoiceActDelete(JobInvoiceAct jobInvoiceAct)
        {
            this.DataContext.JobInvoiceActs.DeleteOnSubmit(jobInvoiceAct);
            this.DataContext.SubmitChanges();
        }

        private void JobFakturaPhaseDelete(JobFakturaPhase jobFakturaPhase)
        {
            this.DataContext.JobFakturaPhases.DeleteOnSubmit(jobFakturaPhase);
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Returns a stored invoice to an unapproved state: approval, print and export data are
        /// cleared and the status set as noted. The update stamp is set to the current user, the
        /// current time and UpdateType 2, then saved at once. An unknown id changes nothing.
        /// </summary>
        private void JobInvoiceUpdate(int jobInvoiceId)
        {
            var jobInvoice = this.DataContext.JobInvoices.Where(item => item.InvoiceId == jobInvoiceId)
                                     .SingleOrDefault<JobInvoice>();

            if (jobInvoice != null)
            {
                jobInvoice.ApprovalResourceId = null;
                jobInvoice.ApprovalDate = null;
                jobInvoice.PrintDate = null;
                jobInvoice.ExportDate = null;
                jobInvoice.ExportResourceId = null;
                jobInvoice.Stat = 10;    // Skapad
                jobInvoice.UpdateResId = CurrentUser.UserID;
                jobInvoice.UpdateDate = DateTime.Now;
                jobInvoice.UpdateType = 2;
                this.DataContext.SubmitChanges();
            }
        }

        public IQueryable<CustSetting> GetCustSettingByCustId(int custId)
        {
            // Returns zero or one CustSetting carrying the customer's two invoice edit
            // permissions.
            Cust cust = this.DataContext.Custs.Where(c => c.CustId == custId).FirstOrDefault();
            List<CustSetting> list = new List<CustSetting>();
            if (cust != null)
            {
                list.Add(new CustSetting() { CustId = cust.CustId, InvoiceAllowEditTimeSale = cust.InvoiceAllowEditTimeSale, InvoiceAllowEditExtExpFactor = cust.InvoiceAllowEditExtExpFactor });
            }

            return list.AsQueryable();
        }

        /// <param name="jobId">Job Id is query parameter</param>
        /// <returns>IQueryable JobInvoice</returns>
        public IQueryable<JobInvoice> GetEliminationOfPartinvoice(int? jobId)
        {
            DataLoadOptions dlo = new DataLoadOptions();
            dlo.LoadWith<JobInvoice>(x => x.Currency);

            DataContext.LoadOptions = dlo;

            // Selects the job's part invoices that can be eliminated: numbered, not of type 2,
            // with a nonzero journal number, referenced by the job's expenditure rows, and not
            // already named as CorrectionInvoiceID by another invoice of the job. Currency is
            // eager-loaded, so this must run before other queries on the context.
            IQueryable<JobInvoice> jobInvoice =
                DataContext.JobInvoices.Where(
                    invoice => invoice.JobID == jobId &&
                                invoice.InvoiceTypeId != 2 &&
                                invoice.JournalNumber != 0
                                && invoice.InvoiceNumber != null &&
                    this.DataContext.JobInvExpenditurRefs.Where(x => x.JobId == jobId).Select(x => x.InvId).Contains(invoice.InvoiceId) &&
                !this.DataContext.JobInvoices.Where(x => x.JobID == jobId && x.CorrectionInvoiceID != null).Select(x => x.CorrectionInvoiceID).Contains(invoice.InvoiceId));

            return jobInvoice;
        }

        /// <param name="items">list of faktureactivity id</param>
        /// <returns>The id of the last duplicated line</returns>
        [Invoke()]
        public int? JobInvoiceActivityDuplicateLines(List<int> items)
        {
            int? newLine = 0;
            // Lines are duplicated one at a time in list order. Each call overwrites newLine, so
            // the id of the last copy is returned, and an empty list returns 0.
            foreach (int factureAct in items)
            {
                this.DataContext.JobInvoiceActivityDuplicateLine(CurrentUser.UserID, factureAct, ref newLine);
            }

            return newLine;
        }

        [Invoke()]
        public int changePaymentStatusSP(int jobInvoiceId)
        {
            // Returns the procedure's result as the method's value.
            return this.DataContext.JobInvoiceChangeManuelPaymentstatus(jobInvoiceId);
        }

        // The invoice types and the company's currencies (with the invoice date's rates) the duplicate and add
        // currency dialogs list, from the procedures of the operations' names (README).
        public IQueryable<JobInvoiceType> GetInvoiceType()
        {
            return this.DataContext.GetInvoiceType().AsQueryable();
        }

        public IQueryable<InvoiceCurr> GetInvoiceCurr(int? compId, DateTime? invoiceDate)
        {
            return this.DataContext.GetInvoiceCurr(compId, invoiceDate).AsQueryable();
        }

        /// <summary>
        /// The result of CheckUpdate, telling UpdateJobPriceActivity which recalculation a changed
        /// invoice line needs.
        /// </summary>
        private enum ActionType
        {
            None = 0,
            UpdateAID = 1,
            AmtNetCurr = 2,
            Other = 3,
            SalesTax = 4
        }
    }
}
