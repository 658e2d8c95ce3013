/*
 * Serves invoice work for jobs: supplier-invoice searches by date, copying a job price into an
 * invoice, patching and finalising invoices, building invoice and supplier texts, numbering
 * invoices in a credit chain, and deleting invoices. Searches start from a privilege-filtered job
 * query that AddSupplierJobsForSearch extends with joins and filters, and callers then narrow or
 * project it further. The two copy methods and PatchInvoiceAsync share the same guards: price
 * status thresholds from system variables, the posting and lock checks in checkInvoiceLocked, and
 * a check that the price is not already invoiced. Every database call goes through the service's
 * Db connection, and the multi-row writes run inside a transaction so a failing line insert drops
 * the new invoice too. Text builders call UpdateInvoiceLines first, so line dates match the
 * invoice before the lines are read.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Text;
using WorkBook.Jobs.BusinessModel.Sql.Product;
using WorkBook.Jobs.DataAccess.Repository.Interface;
using WorkBook.Jobs.ServiceModel.DTO.Invoices;
using WorkBook.Jobs.ServiceModel.DTO.Job;
using WorkBook.Jobs.ServiceModel.DTO.Job.Invoicing;
using WorkBook.Jobs.ServiceModel.Responses.Invoices;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job.Delivery;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Projections.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;

namespace WorkBook.Jobs.Module.Services.Invoices
{
    /// <summary>
    /// ServiceStack's Authenticate attribute lets a request reach these methods only with a
    /// session, which is where GetUserId and CurrentUser below are read from.
    /// </summary>
    [Authenticate]
    public class InvoiceService : WorkBookService
    {
        /// <summary>
        /// Numeric values match the InvoiceTypeId stored on invoices, which the methods below cast
        /// straight into this enum. The compatibility matrices only have keys for FinalInvoice,
        /// CreditNote and PartialInvoice.
        /// </summary>
        private enum InvoiceTypes : short
        {
            FinalInvoice = 1,
            CreditNote = 2,
            InvoiceOnAccount = 3,
            PartialInvoice = 4,
            /// <summary>
            /// ConsolidatedInvoice and EliminationOfPartialInvoice sit above InvoiceOnAccount, so
            /// GetInvoiceTypeTextsAsync's "greater than" test folds them, like PartialInvoice, into
            /// the partial-invoice text.
            /// </summary>
            ConsolidatedInvoice = 10,
            EliminationOfPartialInvoice = 20,
        }

        #region privates methods

        /// <summary>
        /// Extends a privilege-filtered job query so it only returns jobs of the job conversation
        /// type that have finalised, dated, unposted and non-retainer invoices with supplier-linked
        /// lines. Rows are grouped per job number, and the request's optional local, currency and
        /// invoice-date filters are applied. It mutates q in place, so it must run before the
        /// callers' own Where and Join calls that refer to the joined tables.
        /// </summary>
        private void AddSupplierJobsForSearch(InvoicesFilterRequest request, SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> q)
        {
            // Inner joins from Job to Invoice, InvoiceLine and JobPriceSupplier drop every job
            // that has no invoice line tied to a supplier price line.
            q.Join<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>((j, i) => i.JobId == j.Id);
            q.Join<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice, WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>((i, il) => il.InvoiceId == i.Id);
            q.Join<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine, WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceSupplier>((il, ps) => ps.JobPriceSupplierId == il.JobPriceSupplierId);
            // Local is joined through the job's LocalId, and the optional LocalId filter below
            // depends on this join.
            q.Join<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice, WorkBook.Shared.ServiceModel.DTO.Job.Job, WorkBook.Shared.ServiceModel.DTO.Core.Local>((i, j, l) => j.LocalId == l.LocalId);

            q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(x => x.ConversationTypeCode == (int)ConversationType.Job);

            // Grouping by JobNumber collapses the several invoice and line rows per job into one
            // row per job number, newest job number first.
            q.OrderByDescending<WorkBook.Shared.ServiceModel.DTO.Job.Job>(x => x.JobNumber);
            q.GroupBy<WorkBook.Shared.ServiceModel.DTO.Job.Job>(x => x.JobNumber);

            // The department, person and source-company filters come from the shared base service
            // and act on the same expression, so their conditions combine with AND with the ones
            // here.
            this.AddConversationDepartmentRequestFilter(request, q);
            this.AddConversationPersonRequestFilter(request, q);
            this.AddSourceCompanyRequestFilter(request, q);

            // Project-retainer delivery invoices are left out because GetTypeForInvoice and the
            // text builders handle them separately.
            q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(x => x.RetainerProjectDeliveryJobPriceId == null);
            q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(x => x.FinalisedDate != null);
            // FinalisedDate <= DateTime.Today excludes invoices whose finalisation date is still
            // in the future. With the null checks above it, only invoices that are both dated and
            // finalised pass.
            q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(x => x.InvoiceDate != null && x.FinalisedDate <= DateTime.Today);
            // A non-null InvoicePostingId means the invoice is already posted, and
            // checkInvoiceLocked rejects such invoices elsewhere.
            q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(x => x.InvoicePostingId == null);

            // Each optional filter is added only when the request carries a value, so a null
            // property means that dimension is not restricted.
            if (request.LocalId != null)
            {
                q.Where<WorkBook.Shared.ServiceModel.DTO.Core.Local>(x => x.LocalId == request.LocalId);
            }

            if (request.CurrencyId != null)
            {
                q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(x => x.CurrencyId == request.CurrencyId);
            }

            if (request.DateFrom != null)
            {
                // DateFrom and DateTo bound InvoiceDate inclusively here, while
                // GetInvoicesByInvoiceDates bounds FinalisedDate instead.
                q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(x => x.InvoiceDate >= request.DateFrom);
            }

            if (request.DateTo != null)
            {
                q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(x => x.InvoiceDate <= request.DateTo);
            }
        }

        /// <summary>
        /// Runs the supplier search built by AddSupplierJobsForSearch and projects it through
        /// SelectSupplierInvoicesSummary, returning invoice rows that carry their Job and
        /// RequestId. The date range is applied to InvoiceDate. request.Product must name a member
        /// of the product enum and defaults to "Job"; Enum.Parse throws ArgumentException for an
        /// unknown name.
        /// </summary>
        private async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>> QueryInvoicesByFinalisedDates(InvoicesFilterRequest request)
        {
            var q = await this.Db.CreateQueryWithPrevilegesAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(this.GetUserId(), Enum.Parse<WorkBookProduct>(request.Product ?? "Job"));
            this.AddSupplierJobsForSearch(request, q);
            var projection = q.SelectSupplierInvoicesSummary();

            var result = await this.Db.SelectParamAsync(projection);
            return result;
        }

        /// <summary>
        /// Builds the same supplier search as QueryInvoicesByFinalisedDates, restricts it to
        /// invoices whose RequestId is in allowedRequestIds, and returns the expression without
        /// running it, so the caller can add joins before loading. An empty list leaves no request
        /// id to match.
        /// </summary>
        private async Task<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>> QueryInvoicesByCompleteDates(InvoicesFilterRequest request, List<int> allowedRequestIds)
        {
            var q = await this.Db.CreateQueryWithPrevilegesAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(this.GetUserId(), Enum.Parse<WorkBookProduct>(request.Product ?? "Job"));
            this.AddSupplierJobsForSearch(request, q);

            q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(i => allowedRequestIds.Contains((int)i.RequestId));

            return q;
        }

        /// <summary>
        /// Returns a one-element list: the localised retainer-delivery text for retainer invoices,
        /// or otherwise the invoice's position as a number in text form. Without an origin, the
        /// position is the count from GetInvoiceCountAsync. With an origin, it is 1 plus one for
        /// each further origin step. Example: C has origin B and B has origin A (no origin): start
        /// at 1, load B (has origin) → 2, load A (no origin) → stop, result "2".
        /// </summary>
        private async Task<List<string>> GetTypeForInvoice(WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice invoice)
        {
            if (invoice.RetainerProjectDeliveryJobPriceId != null)
            {
                return [this.GetLocale((int)SystemText.ProjectRetainerDeliveryInvoice)];
            }
            int invoiceTypeNo = 0;

            // Item1 is the invoice count and Item2 the status; Item2 is Requested when none of the
            // counted invoices is finalised.
            var invoiceCount = await this.GetInvoiceCountAsync(invoice.Id);

            if (invoiceCount.Item2 == RequestStatusEnum.Requested) //if there are not finilised deadlines
            {
                throw new WorkBookMessageException(this.GetMessage(20000086), 20000086);
            }

            // Both dates must be set, meaning the invoice is dated and finalised; otherwise it has
            // no position in a finished sequence, and the same message as the status check is
            // raised.
            if (invoice.InvoiceDate == null || invoice.FinalisedDate == null)
            {
                throw new WorkBookMessageException(this.GetMessage(20000086), 20000086);
            }

            if (invoice.OriginInvoiceId == null)
            {
                invoiceTypeNo = invoiceCount.Item1;
            }
            else
            {
                // The invoice itself counts as the first step of its credit chain.
                invoiceTypeNo++;
                // Looks at the origin invoice and its direct children. Any dated one that has not
                // been credited blocks the numbering with error 20000085.
                var credits = (await this.GetInvoicesByOrigininvoiceIdAsync(invoice.OriginInvoiceId)).Where(i => i.InvoiceDate != null && i.CreditInvoiceId == null).ToList();

                if (credits.Count > 0)
                {
                    throw new WorkBookMessageException(this.GetMessage(20000085), 20000085);
                }

                // The loop reassigns the parameter to each origin in turn and stops when a load
                // returns null or reaches an invoice without an origin. Each pass is one database
                // round trip.
                while ((invoice = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(invoice.OriginInvoiceId)) != null && invoice.OriginInvoiceId != null)
                {
                    //count previous invoices
                    invoiceTypeNo++;
                }
            }

            return [invoiceTypeNo.ToString()];
        }

        /// <summary>
        /// A posted invoice is always rejected. The system-variable-95 lock test runs only when
        /// skipSysVar95 is false, which CopyPriceToInvoice2 requests for negative user ids.
        /// </summary>
        private void checkInvoiceLocked(WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice invoice, bool skipSysVar95)
        {
            if (invoice.InvoicePostingId != null) //already posted
            {
                throw new WorkBookMessageException(GetMessage(20000081), 20000081);
            }

            if (!skipSysVar95)
            {
                checkInvoiceLocked(invoice);
            }
        }

        /// <summary>
        /// When LockInvoiceFunctions_95 is 1, an invoice whose FinalisedDate exactly equals its
        /// InvoiceDate counts as locked and cannot be saved. A preprinted invoice with no
        /// FinalisedDate never matches, and neither do two dates that differ only in time of day.
        /// </summary>
        private void checkInvoiceLocked(WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice invoice)
        {
            var sysVar95 = GetSystemVariable<int>(SystemVariableEnum.LockInvoiceFunctions_95);

            if (sysVar95 == 1 && invoice.FinalisedDate != null && invoice.InvoiceDate == invoice.FinalisedDate) //don't save existing locked invoice
            {
                throw new WorkBookMessageException(GetMessage(20000080), 20000080);
            }
        }

        /// <summary>
        /// The lock checks run before the job null test, so a posted or locked invoice reports that
        /// error even when the job lookup returns nothing.
        /// </summary>
        private async Task checkInvoiceBeforeSaving(Invoice invoice, bool skipSysVar95)
        {
            var job = await Db.CheckJobLockedAsync(invoice.JobId);
            this.checkInvoiceLocked(invoice, skipSysVar95);

            if (job == null)
            {
                throw new WorkBookMessageException(GetMessage(20000005));
            }
        }

        /// <summary>
        /// Inserts a copy of a line under newInvoiceId. The caller's object is changed in place:
        /// its InvoiceId is overwritten, and when creditSign is given, its amounts are first set
        /// for a credit note. With a null creditSign the amounts are stored as they are.
        /// </summary>
        private async Task InsertInvoiceLineAsync(int newInvoiceId, WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine invoiceLineToCopy, decimal? creditSign = null)
        {
            if (creditSign != null)
            {
                invoiceLineToCopy.SetCreditNoteValues((decimal)creditSign);
            }

            invoiceLineToCopy.InvoiceId = newInvoiceId;
            await Db.InsertAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>(invoiceLineToCopy);
            invoiceLineToCopy.UpdateBalances();
        }

        /// <summary>
        /// Copies the invoice's InvoiceDate onto each of its lines with one update per line.
        /// Nothing happens unless the invoice has both an invoice date and a finalised date, so
        /// lines of draft or preprinted invoices keep their own dates.
        /// </summary>
        private async Task UpdateInvoiceLines(Invoice invoice)
        {
            if (invoice.InvoiceDate != null && invoice.FinalisedDate != null)
            {
                var invoiceLines = await Db.SelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>(x => x.InvoiceId == ((Invoice)invoice).Id);
                foreach (var invoiceLine in invoiceLines)
                {
                    invoiceLine.InvoiceDate = invoice.InvoiceDate;
                    await Db.UpdateAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>(invoiceLine);
                }
            }
        }

        /// <summary>
        /// Synchronises line dates and then builds the texts, returning the supplier text when
        /// isSuppLine is set and the processing text otherwise. With ProcessVariant or SupplVariant
        /// the supplier slot holds the "P: " or "S: " prefixed copy.
        /// </summary>
        private async Task<string> GetInvoiceLinesText(WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice invoice, InvoiceStringVariants stringVariant, bool isSuppLine)
        {
            await UpdateInvoiceLines(invoice);
            var result = await GetInvoiceLinesTextsAsync(invoice, stringVariant);
            return isSuppLine ? result.Item2 : result.Item1;
        }

        /// <summary>
        /// Same as GetInvoiceLinesText but always with AllVariants, so neither returned text
        /// carries a prefix.
        /// </summary>
        private async Task<string> InvoiceSumText(WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice invoice, bool isSuppLine)
        {
            await UpdateInvoiceLines(invoice);
            var result = await GetInvoiceLinesTextsAsync(invoice);
            return isSuppLine ? result.Item2 : result.Item1;
        }

        #endregion privates methods

        #region public methods

        /// <summary>
        /// Copies a job price into a new invoice modelled on the existing invoice request.Id. The
        /// order of checks is: invoice exists and is not a retainer invoice, price exists, job
        /// access, price status against system variable 1121, invoice lock, price not yet invoiced.
        /// Then one transaction inserts the invoice, overlays price fields, and copies the address
        /// binding and the non-zero price lines. Returns true once the transaction completes; every
        /// rejection is a thrown WorkBookMessageException.
        /// </summary>
        public async Task<bool> CopyPriceToInvoice(CopyPriceToInvoiceRequest request)
        {
            ReuseConnection();

            // A missing request.Id becomes null and hits the same "not found" error (20000082) as
            // an id with no invoice.
            var invoice = (request.Id != null ? await Get(new InvoiceRequest() { Id = (int)request.Id }) : null)
                ?? throw new WorkBookMessageException(GetMessage(20000082), 20000082);

            if (invoice.RetainerProjectDeliveryJobPriceId != null)
            {
                throw MessageException(MessageEnum.InvoiceIsLinkedToProjectRetainer, invoice.Id.ToString());
            }

            var price = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice>(request.PriceId) ?? throw new WorkBookMessageException(GetMessage(63033), 63033);

            // The returned bool is ignored, so only an exception from the resolved access check
            // stops the copy.
            await this.ResolveAsync<bool>(new JobAccessCheckRequest()
            {
                Id = price.JobId
            });

            // 0 disables the check, 1 needs a price status of at least 40, and 2 at least 50.
            // Example: a price with status 45 passes under 1 but is rejected under 2.
            var sv1121 = this.GetSystemVariable<int>(SystemVariableEnum._1121_default_0__Off__1___Validated___2___Approved);

            if (sv1121 == 1 && price.Status < 40) //1= Valid
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PriceMustBeValidatedBeforeCreatingInvoice), MessageEnum.PriceMustBeValidatedBeforeCreatingInvoice);
            }

            if (sv1121 == 2 && price.Status < 50)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PriceMustBeApprovedBeforeCreatingInvoice), MessageEnum.PriceMustBeApprovedBeforeCreatingInvoice);
            }

            checkInvoiceLocked(invoice);

            // Any invoice whose OriginPriceId is this price blocks the copy, whatever its state.
            // ScalarAsync yields null when there is none.
            var requestAlreadyInvoicedErrorId = await this.Db.ScalarAsync<int?>(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>()
                    .Where(x => x.OriginPriceId == request.PriceId)
                    .Select(x => x.Id));

            if (requestAlreadyInvoicedErrorId != null)
            {
                // The ¤T1¤ placeholder in message 65004 is filled with the id of the invoice that
                // already uses the price.
                throw new WorkBookMessageException(GetMessage(65004).Replace("¤T1¤", requestAlreadyInvoicedErrorId.Value.ToString()), MessageEnum.PostCreateAlreadyExists);
            }

            // Share defaults to 1 and is clamped to 0..1. Examples: null → 1, 1.5 → 1, -0.2 → 0.
            // Line amounts are multiplied by it below.
            request.Share ??= 1;
            request.Share = Math.Min((decimal)request.Share, 1);
            request.Share = Math.Max((decimal)request.Share, 0);

            // The template comes from a system variable and defaults to just the price
            // introduction. <PriceIntroduction>, <PriceDate> and <PriceTitle> are replaced in
            // turn, and ¶ marks line breaks. The date is formatted by the database function
            // dbo.DateFormat2Text using the invoice's LanguageId as the locale id.
            var introduction = GetSystemVariable<string>(SystemVariableEnum.Introduction_of_quote_when_converting_to_invoice) ?? "<PriceIntroduction>";
            introduction = introduction.Replace("<PriceIntroduction>", price.Introduction);
            introduction = introduction.Replace("<PriceDate>",
                await this.Db.SqlScalarAsync<string>("SELECT dbo.DateFormat2Text(@PriceDate, @LCID, 0, 1)",
                new { PriceDate = price.PriceDate, LCID = invoice.LanguageId }));
            introduction = introduction.Replace("<PriceTitle>", price.PriceTitle);
            introduction = introduction.Replace("¶", Environment.NewLine);

            await CreateTransactionAsync(async () =>
            {
                // The new row starts as a copy of the loaded invoice. Price fields are then copied
                // over it and written back. Id is assigned after the copy so that the update
                // targets the new row whatever the copy wrote.
                var newInvoiceId = await Db.InsertAndGetIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(invoice);
                PropertyCopier.Copy<Price>(price, invoice);
                invoice.Id = newInvoiceId;
                invoice.OriginPriceId = request.PriceId;
                invoice.EqualizationAmount = 0;
                invoice.EqualizationAmountPercent = 0;
                invoice.InThePriceOverview = false;
                invoice.Description = introduction;
                await Db.UpdateAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(invoice);

                // Lines and address binding are copied only when the insert produced a positive
                // id.
                if (newInvoiceId > 0)
                {
                    var userId = (int)this.GetUserId();

                    // The table-valued function AddressBinding_Select_Price returns the price's
                    // bindings. Only the first is copied, and only its ForeignId and
                    // AddressBindingTypeId columns are inserted.
                    var addressBinding = (await this.Db.LoadSelectParamAsync(SqlExpression<AddressBinding>
                        .Create(this.Db.GetDbOptions(userId))
                        .From("AddressBinding_Select_Price(@Id)"), new { Id = request.PriceId }, token: default)).FirstOrDefault();

                    // Price lines from PriceLines_Select3 are loaded directly as invoice lines, so
                    // they can be inserted without mapping.
                    var invoiceLines = await this.Db.LoadSelectParamAsync(SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>
                        .Create(this.Db.GetDbOptions(userId))
                        .From("PriceLines_Select3(@Id)"), new { Id = request.PriceId }, token: default);

                    if (addressBinding != null)
                    {
                        addressBinding.ForeignId = newInvoiceId;
                        await this.Db.InsertOnlyAsync(addressBinding, x => new { x.ForeignId, x.AddressBindingTypeId });
                    }

                    foreach (var invoiceLineToCopy in invoiceLines)
                    {
                        invoiceLineToCopy.SetCalculateFieldsToNull();

                        // money adds up the selected amount columns before scaling. Example: with
                        // defaults (only UsePrice), a line with PriceAmountCost 200 and Share 0.5
                        // is stored with 100 and gives money 200, so it is inserted. Because money
                        // uses unscaled values, Share 0 still inserts lines whose amounts end up
                        // as 0.
                        var money = 0.0;

                        if (request.UsePrice ?? true)
                        {
                            money += Convert.ToDouble(invoiceLineToCopy.PriceAmountCost);
                            invoiceLineToCopy.PriceAmountCost *= request.Share;
                        }

                        if (request.UserPaidCost ?? false)
                        {
                            money += Convert.ToDouble(invoiceLineToCopy.PriceAmountPaid);

                            invoiceLineToCopy.PriceAmountPaid *= request.Share;
                        }

                        if (request.UseSales ?? false)
                        {
                            money += Convert.ToDouble(invoiceLineToCopy.PriceAmountSales);

                            invoiceLineToCopy.PriceAmountSales *= request.Share;
                        }

                        // Lines whose selected amounts sum to zero are skipped. This includes pure
                        // text lines and also a line whose selected columns cancel out, such as
                        // cost 100 and paid -100.
                        if (money != 0.0) //a 0 pris anvendes til tekstlinjer-- lad være med at indsætte dem, hvis der anvendes share
                        {
                            await this.InsertInvoiceLineAsync(newInvoiceId, invoiceLineToCopy);
                        }
                    }
                }
            });

            return true;
        }

        /// <summary>
        /// Loads the invoice by id, throws 20000082 when it does not exist, and otherwise returns
        /// GetTypeForInvoice's one-element result.
        /// </summary>
        public async Task<List<string>> GetInvoiceTypeAsync(int id)
        {
            var invoice = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(id);

            if (invoice == null)
            {
                throw new WorkBookMessageException(GetMessage(20000082), 20000082);
            }

            return await GetTypeForInvoice(invoice);
        }

        #region invoiceDates

        /// <summary>
        /// Runs in two passes. First the filtered supplier search collects job ids and request ids.
        /// Then the same search, limited to those requests and jobs and joined to the company, is
        /// loaded with references. The first invoice of each loaded job then feeds a summary query
        /// grouped by currency and retainer link.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.SupplierInvoiceSummarizationVisualization>> GetSupplierInvoicesByInvoiceDates(InvoicesFilterRequest request)
        {
            var requestIds = await this.QueryInvoicesByFinalisedDates(request);
            // Each row's Job reference supplies the job id used to restrict the second pass.
            var jobids = requestIds.Select(r => (int)r.Job.Id).ToList();

            var q = await this.QueryInvoicesByCompleteDates(request, requestIds.Select(r => (int)r.RequestId).ToList());
            q.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, WorkBook.Shared.ServiceModel.DTO.Job.Contact, WorkBook.Shared.ServiceModel.DTO.Core.Company>((j, c, l) => c.CompanyId == j.CompanyId);

            q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Job, WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice, WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine, JobPriceSupplier>(
                (j, i, il, jps) => jobids.Contains((int)j.Id));

            var requestIdsByContainingInvoices = await this.Db.LoadSelectAsync(q);

            // Grouping by CurrencyId and RetainerProjectDeliveryJobPriceId keeps amounts in
            // different currencies from being summed into one total.
            var invoices = await this.Db.SelectAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>()
                 .GroupBy(i => new { CurrencyId = i.CurrencyId, RetainerProjectDeliveryJobPriceId = i.RetainerProjectDeliveryJobPriceId }) // Perform the GROUP BY
                 .Where(i => requestIdsByContainingInvoices.Select(x => (int)x.Invoices[0].Id).Contains((int)i.Id)) // Filter the results using the WHERE clause
                 .SelectSupplierInvoicesSummary());

            return invoices;
        }

        /// <summary>
        /// The same summary for callers that already hold request and job ids. An empty filter
        /// request leaves only the fixed search conditions: job conversation type, finalised by
        /// today, unposted and non-retainer.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.SupplierInvoiceSummarizationVisualization>> GetSupplierInvoicesByInvoiceDates(List<int> reqids, List<int> jobids)
        {
            var request = new InvoicesFilterRequest();
            var q = await Db.CreateQueryWithPrevilegesAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(this.GetUserId(), Enum.Parse<WorkBookProduct>(request.Product ?? "Job"));
            this.AddSupplierJobsForSearch(request, q);
            q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(i => jobids.Contains((int)i.Id));

            q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(i => reqids.Contains((int)i.RequestId));

            var requestIdsByInvoices = await this.Db.LoadSelectAsync(q);

            var invoices = await this.Db.SelectAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>()
                 .GroupBy(i => new { CurrencyId = i.CurrencyId, RetainerProjectDeliveryJobPriceId = i.RetainerProjectDeliveryJobPriceId }) // Perform the GROUP BY
                 .Where(i => requestIdsByInvoices.Select(x => (int)x.Invoices[0].Id).Contains((int)i.Id)) // Filter the results using the WHERE clause
                 .SelectSupplierInvoicesSummary());

            return invoices;
        }

        /// <summary>
        /// Returns invoices that belong with the last unfinalised invoice of the first requested
        /// RequestId: the rows from InvoicesUnfinalisedByPriceId2, that invoice loaded with
        /// references, and its accumulated-totals row. request.RequestIds needs at least one entry,
        /// request.UserId must be set, and the function must return at least one row, or First, the
        /// int cast or Last throw.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>> GetInvoicesByInvoiceDates(InvoicesFilterRequest request)
        {
            var q = await this.Db.CreateQueryWithPrevilegesAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job>(this.GetUserId(), Enum.Parse<WorkBookProduct>(request.Product ?? "Job"));

            this.AddConversationDepartmentRequestFilter(request, q);
            this.AddConversationPersonRequestFilter(request, q);
            this.AddSourceCompanyRequestFilter(request, q);

            q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(x => x.RetainerProjectDeliveryJobPriceId == null);
            q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(x => x.FinalisedDate != null);

            if (request.LocalId != null)
            {
                q.Where<WorkBook.Shared.ServiceModel.DTO.Core.Local>(x => x.LocalId == request.LocalId);
            }

            if (request.DateFrom != null)
            {
                // Unlike the supplier search, the date range here bounds FinalisedDate, inclusive
                // at both ends.
                q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(x => x.FinalisedDate >= request.DateFrom);
            }

            if (request.DateTo != null)
            {
                q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(x => x.FinalisedDate <= request.DateTo);
            }

            var searchResults = await Db.SelectAsync(q.SelectInvoicesFinishedJobsPreprintSearch());

            var invoiceTypes = await this.GetInvoiceTypes();
            // Lists which invoice types may be summed together. A final invoice combines with
            // final invoices and credit notes; a credit note with final invoices, credit notes and
            // partial invoices; a partial invoice only with partial invoices.
            var typeCompatibilityMatrix = new Dictionary<InvoiceTypes, HashSet<InvoiceTypes>>
                    {
                        { InvoiceTypes.FinalInvoice, [InvoiceTypes.FinalInvoice, InvoiceTypes.CreditNote ] },
                        { InvoiceTypes.CreditNote, [InvoiceTypes.FinalInvoice, InvoiceTypes.CreditNote, InvoiceTypes.PartialInvoice ] },
                        { InvoiceTypes.PartialInvoice, [InvoiceTypes.PartialInvoice ] }
                    };
            // Gathers the invoice's relatives on the same job and with the same retainer link:
            // same id or request, or linked through origin or credit ids. Only types compatible
            // with this invoice's type are kept. Returns a two-element list: the invoice loaded
            // with references, then the single accumulated-totals row.
            async Task<List<object>> loadInvoiceWithCombinedSums(WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice invoice)
            {
                var query = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>()
                        .LeftJoin<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice, WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>((i, il) => i.Id == il.InvoiceId)
                        .LeftJoin<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine, WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>((il, i) => il.InvoiceId == i.Id)
                        .Where(i => (i.Id == invoice.Id || i.RequestId == invoice.RequestId
                        || i.OriginInvoiceId == invoice.Id || i.OriginInvoiceId == invoice.OriginInvoiceId
                        || i.CreditInvoiceId == invoice.Id || i.CreditInvoiceId == invoice.OriginInvoiceId) && i.JobId == invoice.JobId && i.RetainerProjectDeliveryJobPriceId == invoice.RetainerProjectDeliveryJobPriceId) //add the credit note versions of the records too
                        .Where(i => typeCompatibilityMatrix[(InvoiceTypes)(int)invoice.InvoiceTypeId].Contains((InvoiceTypes)(int)i.InvoiceTypeId))
                        .OrderBy(c => c.InvoiceTypeId)
                        .SelectInvoicesAccumulatedTotals();

                return new List<object>() {

                    await this.Db.LoadSingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(invoice.Id),
                    await this.Db.SingleAsync(query)
                };
            }
            // Rows from the InvoicesUnfinalisedByPriceId2 function are created with the request
            // user's database options, and only the first request id is passed.
            var preloadTasks = await this.Db.LoadSelectParamAsync(SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>.Create(Db.GetDbOptions((int)request.UserId)).From("InvoicesUnfinalisedByPriceId2(@RequestId)"), new { RequestId = request.RequestIds.First() });

            var invoice = preloadTasks.Last();
            var result = new List<object>(preloadTasks);
            result.AddRange(await loadInvoiceWithCombinedSums(invoice));

            // The type filter keeps only Invoice instances, so a null from LoadSingleByIdAsync or
            // SingleAsync drops out of the result.
            return [.. result.Where(r => r is WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice).Select(r => (WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice)r)];
        }

        #endregion invoiceDates

        #region locking

        /// <summary>
        /// Applies a partial update to an invoice. It validates retainer links, type changes
        /// against the previous invoice, credit notes and locks. It recomputes InvoiceBalance and
        /// saves. When the finalisation date is patched and not in the future, it runs the
        /// FinaliseInvoice9 procedure and may raise a follow-up. skipSysVar95 bypasses the
        /// system-variable-95 lock test, but not the posting test on the preprint path.
        /// </summary>
        public async Task<Invoice> PatchInvoiceAsync(InvoicesPatchRequest request, bool skipSysVar95 = false)
        {
            ReuseConnection();

            int? requestId = null;

            if (request.Id != null)
            {
                var invoice = await this.Get(new InvoiceRequest { Id = (int)request.Id })
                    ?? throw MessageException(MessageEnum.InvoiceNotFoundOnInvoices);

                if (invoice.RetainerProjectDeliveryJobPriceId != null)
                {
                    throw MessageException(MessageEnum.InvoiceIsLinkedToProjectRetainer, invoice.Id.ToString());
                }

                // RequestId is kept so the follow-up request after finalising can name it.
                requestId = invoice.RequestId;
            }

            var patchDataObject = await this.PatchDataAsync(request);

            if (!patchDataObject.HaveChanges)
            {
                // Id -1 signals that nothing was written. CopyPriceToInvoice2 replaces its invoice
                // with this result, so there an Id of -1 also turns off the account adjustments
                // that test invoice.Id > 0.
                return new Invoice { Id = -1 };
            }

            // Touching either date field counts as a finalising change. It enables the credit-note
            // guard below and the FinaliseInvoice9 call at the end.
            var isFinilisedInvoicingFields = patchDataObject.ContainsField(nameof(Invoice.FinalisedDate)) || patchDataObject.ContainsField(nameof(Invoice.InvoiceDate));
            var invoiceBy = await this.GetOriginalInvoiceBy(request.Id);

            // The invoice counts as crediting when the invoice it is by carries a CreditInvoiceId.
            bool isCreditingInvoice = invoiceBy.InvoiceBy?.CreditInvoiceId != null;

            int? newFollowUpUserId = null;
            var patchObj = (Invoice)patchDataObject.PatchObject;

            // IncludedAmount is captured here, before the type handling, as the fallback for
            // InvoiceBalance further down; null becomes 0.
            decimal originalBalance = patchObj.IncludedAmount ?? 0;

            if (patchDataObject.ContainsField(nameof(WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice.InvoiceTypeId)))
            { //need to validate first
                var patchedInvoiceTypeId = (InvoiceTypes)patchObj.InvoiceTypeId;

                // A crediting invoice is forced to CreditNote on the saved object. The
                // compatibility test below still checks the type the caller requested.
                if (isCreditingInvoice && patchedInvoiceTypeId != InvoiceTypes.CreditNote)
                {
                    patchObj.InvoiceTypeId = (int)InvoiceTypes.CreditNote;
                }

                var typeCompatibilityMatrix = new Dictionary<InvoiceTypes, HashSet<InvoiceTypes>>
                    {
                        { InvoiceTypes.FinalInvoice, [InvoiceTypes.FinalInvoice, InvoiceTypes.CreditNote ] },
                        { InvoiceTypes.CreditNote, [InvoiceTypes.FinalInvoice, InvoiceTypes.CreditNote, InvoiceTypes.PartialInvoice ] },
                        { InvoiceTypes.PartialInvoice, [InvoiceTypes.PartialInvoice ] }
                    };

                // Only an invoice that follows a different previous invoice is checked. That
                // previous invoice must have no unfinalised follow-on invoices (20000088), and the
                // requested type must be in the set the matrix allows for the previous invoice's
                // type (20000087).
                if (invoiceBy.InvoiceBy != null && invoiceBy.InvoiceBy.Id != patchObj.Id) //check input id cause it's used by the procedure below
                {
                    var countUnFinalised = await this.Db.ScalarAsync<int>(this.Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>()
                        .Where(x => x.OriginInvoiceId == invoiceBy.InvoiceBy.Id && x.FinalisedDate == null)
                        .Select(Sql.Count("*")));

                    if (countUnFinalised > 0)
                    {
                        throw new WorkBookMessageException(GetMessage(20000088), 20000088);
                    }

                    var availableInvoiceTypes = await Db.SelectAsync<InvoiceType>(x => typeCompatibilityMatrix[(InvoiceTypes)invoiceBy.InvoiceBy.InvoiceTypeId].Contains((InvoiceTypes)x.TypeId));

                    if (!availableInvoiceTypes.Select(at => at.TypeId).Contains((int)patchedInvoiceTypeId))
                    {
                        throw new WorkBookMessageException(GetMessage(20000087), 20000087); //Den valgte typen af faktura er ikke tilladt i henhold med den tidligere faktura.
                    }
                }

                if (patchObj.FinalisedDate == null)
                {
                    patchedInvoiceTypeId = patchedInvoiceTypeId == InvoiceTypes.PartialInvoice ? InvoiceTypes.PartialInvoice : patchedInvoiceTypeId;
                }
            }

            // Throws 20000085 when the stored row no longer exists. It also throws when a date
            // field is patched and the origin invoice already has a credit invoice. The loaded row
            // is bound to oldPatchObj for the checks below.
            if ((await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(patchObj.Id)) is not { } oldPatchObj
                || (isFinilisedInvoicingFields &&
                    (await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(patchObj.OriginInvoiceId)) is { } IfOriginInvoice
                    && IfOriginInvoice.CreditInvoiceId != null))
            {
                throw new WorkBookMessageException(GetMessage(20000085), 20000085); //Der er allerede registreret en kreditfaktura
            }

            // Finalising a new invoice means it was preposted and the patch now sets a
            // FinalisedDate.
            bool idFinalizingNewInvoice() => patchataObjectWasPreposted() && patchObj.FinalisedDate != null;

            // An invoice counts as preposted only when the request carries
            // SysVar142PreprintInvoiceDate and the stored row has neither an invoice date nor a
            // finalised date.
            bool patchataObjectWasPreposted() => request.SysVar142PreprintInvoiceDate != null ? oldPatchObj.InvoiceDate == null && oldPatchObj.FinalisedDate == null : false;

            switch (patchataObjectWasPreposted())
            {
                case true:
                    // Preposted invoices go through the job-lock and posting checks.
                    await this.checkInvoiceBeforeSaving(oldPatchObj, skipSysVar95);

                    if (idFinalizingNewInvoice())
                    {
                        // The follow-up user comes from the visualization rows whose conversation
                        // type is in NotificationIds, or, without notification ids, from
                        // GetFollowUpUserIdsAsync for the invoice id (0 when none). Only the first
                        // user is used.
                        var newFollowUpUserIds = await (request.NotificationIds != null ?
                        this.Db.SelectAsync(Db.From<VisualizationHelper.InvoicesForApprovalVisualization>()
                        .Where(Db.GetDistinctStatement())
                        .Where(x => request.NotificationIds.Contains((int)x.ConversationTypeCode))
                        .Select(x => x.FollowupUserId)) : this.GetFollowUpUserIdsAsync((int?)request.Id ?? 0));

                        newFollowUpUserId = newFollowUpUserIds?.FirstOrDefault();
                    }
                    break;

                default:
                    // For invoices that are not preposted, only the system-variable-95 lock
                    // applies, unless the caller skips it.
                    if (!skipSysVar95)
                    {
                        //can be finalised/split lock and can be used without path context
                        checkInvoiceLocked(oldPatchObj);
                    }
                    break;
            }


            // An invoice with an origin keeps no balance of its own, so its balance is cleared and
            // then filled below from the included amount.
            if (patchObj.OriginInvoiceId != null)
            {
                patchObj.InvoiceBalance = null; //set to null cause this is a temporary balance - where the real balance is on the origin invoice
            }

            if (patchObj.InvoiceBalance == null)
            {
                // Both branches yield the IncludedAmount captured before the type handling, or 0
                // when it was null. Example: IncludedAmount 1200 gives InvoiceBalance 1200.
                patchObj.InvoiceBalance = ((patchObj.FinalisedDate == null && !patchObj.ReinvoicingFlag) && oldPatchObj.InvoiceBalance != null) ? originalBalance : patchObj.IncludedAmount ?? 0;
            }

            await Db.UpdateAsync(patchObj);

            // The finalise procedure runs only when a date field was patched and FinalisedDate is
            // today or earlier. This leaves preprints and future-dated finalisations untouched.
            if (patchObj.FinalisedDate != null && patchObj.FinalisedDate <= DateTime.Today && isFinilisedInvoicingFields) //don't exec on preprint or tempfinilised
            {
                Db.ExecuteStoreProcedure("FinaliseInvoice9",
                        new { request.Id, UserId = this.CurrentUser.Id, MultipleInvoicingFromTheSamePrice = false, InternalDistribution = false });

                // A follow-up is sent only when the preprint path found a follow-up user.
                if (newFollowUpUserId != null)
                {
                    await this.ResolveAsync<bool>(new WorkBook.Jobs.ServiceModel.Requests.Invoices.InvoiceFollowupRequest
                    {
                        InvoiceId = oldPatchObj.Id,
                        RequestId = (int)requestId,
                        UserId = (int)newFollowUpUserId
                    });
                }
            }

            // The returned invoice is produced by the patch object's NewInstance from the
            // database, not taken from patchObj.
            return (Invoice)await patchDataObject.NewInstance(Db);
        }

        #region previously managed by stored procedures (FinaliseInvoice6 and GenerateInvoiceTypeText22)

        /// <summary>
        /// Returns the pair (invoice text, supplier text) by invoice type. A final invoice keeps
        /// its InvoiceText for both. A credit note gets the localised full-credit and final-invoice
        /// texts. An invoice on account gets the localised on-account text and keeps InvoiceText as
        /// the supplier text. Partial types, including 10 and 20, append the line texts. For
        /// partial types the lines' dates are also written to the database first.
        /// </summary>
        public async Task<Tuple<string, string>> GetInvoiceTypeTextsAsync(WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice invoice)
        {
            var invoiceText = (string)invoice.GetType().GetProperty("InvoiceText").GetValue(invoice);
            // The supplier text starts as a copy of InvoiceText, so the types that do not set it
            // return the original invoice text.
            var supplInvoiceText = (string)invoiceText?.Clone();
            var invoiceType = (InvoiceTypes)invoice.InvoiceTypeId;

            if (invoiceType > InvoiceTypes.InvoiceOnAccount)
            {
                invoiceType = InvoiceTypes.PartialInvoice;
            }

            switch (invoiceType) //interesting logic cause it fixes bugs in old invoices...
            {
                case InvoiceTypes.FinalInvoice:
                    invoiceText = (string)invoice.GetType().GetProperty("InvoiceText").GetValue(invoice);
                    break;

                case InvoiceTypes.CreditNote:
                    invoiceText = this.GetLocale((int)SystemText.InvoiceFullCredit);
                    supplInvoiceText = this.GetLocale((int)SystemText.FinalInvoice);
                    break;

                case InvoiceTypes.InvoiceOnAccount:
                    invoiceText = this.GetLocale((int)SystemText.InvoiceOnAccount);
                    break;

                case InvoiceTypes.PartialInvoice:
                    invoiceText = (string)invoice.GetType().GetProperty("InvoiceText").GetValue(invoice);

                    // A partial invoice without its own text starts from the localised
                    // partial-invoice label before the line texts are appended.
                    if (invoiceText == null)
                    {
                        invoiceText = this.GetLocale((int)SystemText.PartialInvoice);
                    }

                    await UpdateInvoiceLines(invoice);
                    var stringText = await GetInvoiceLinesTextsAsync(invoice);
                    invoiceText += stringText.Item1;
                    // For partial invoices the supplier text is only the supplier line text,
                    // without the invoice text in front.
                    supplInvoiceText = stringText.Item2;
                    break;
            }

            return Tuple.Create(invoiceText, supplInvoiceText);
        }

        /// <summary>
        /// Builds the type texts, adjusts the supplier text for credit notes, and tags the invoice
        /// text with the invoice id. It inserts one AutomationAction whose PrintText is the
        /// supplier text for internal distribution and the tagged invoice text otherwise. The
        /// invoice is returned unchanged.
        /// </summary>
        public async Task<Invoice> FinaliseInvoiceAsync(WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice invoice, bool multipleInvoicingFromTheSamePrice, bool internalDistribution)
        {
            var texts = await GetInvoiceTypeTextsAsync(invoice);
            var invoiceText = texts.Item1;
            var supplInvoiceText = texts.Item2;

            // For a credit note, the supplier text becomes the localised final-invoice text when
            // several invoices come from one price or when Include finds the token "lev" as a
            // separate word.
            if ((InvoiceTypes)invoice.InvoiceTypeId == InvoiceTypes.CreditNote && (multipleInvoicingFromTheSamePrice || Include(supplInvoiceText, "lev")))
            {
                supplInvoiceText = this.GetLocale((int)SystemText.FinalInvoice);
            }

            // Example: invoice text "Final invoice" and Id 57 give "Final invoice<#57>". A null
            // text gives "<#57>", since string.Concat treats null as empty.
            invoiceText = string.Concat(invoiceText, "<#", invoice.Id, ">");

            await this.Db.InsertAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.AutomationAction>(new WorkBook.Shared.ServiceModel.DTO.Job.Invoices.AutomationAction()
            {
                PrintText = internalDistribution ? ReplaceParagraphSign(supplInvoiceText) : invoiceText,
            });

            return (Invoice)invoice;
        }

        /// <summary>
        /// Case-insensitive whole-word test. Each occurrence of includeText is checked for a letter
        /// or digit directly before or after it, and any such neighbour returns false. Examples
        /// with "lev": "credit lev." → true; "credit level" → false, because "e" follows. Empty
        /// input on either side returns false.
        /// </summary>
        private bool Include(string compareText, string includeText)
        {
            includeText = includeText.Trim();

            if (string.IsNullOrEmpty(compareText) || string.IsNullOrEmpty(includeText))
            {
                return false;
            }

            compareText = compareText.ToLower();
            includeText = includeText.ToLower();
            var pos = compareText.IndexOf(includeText);
            var len = includeText.Length;

            while (pos > -1)
            {
                if (pos > 0)
                {
                    if (char.IsLetterOrDigit(compareText[pos - 1]))
                    {
                        return false;
                    }
                }

                if (pos + len < compareText.Length)
                {
                    if (char.IsLetterOrDigit(compareText[pos + len]))
                    {
                        return false;
                    }
                }

                // Removing the matched occurrence lets the next IndexOf start at the same position
                // without finding it again.
                compareText = compareText.Remove(pos, len);
                pos = compareText.IndexOf(includeText, pos);
            }
            return true;
        }

        /// <summary>
        /// Null or empty input returns an empty string; otherwise every ¶ becomes
        /// Environment.NewLine.
        /// </summary>
        private string ReplaceParagraphSign(string? text)
        {
            return !string.IsNullOrEmpty(text) ? text.Replace("¶", Environment.NewLine) : string.Empty;
        }

        #endregion previously managed by stored procedures (FinaliseInvoice6 and GenerateInvoiceTypeText22)

        #region create final invoice
        /// <summary>
        /// Forwards to the invoice-types-by-job request using only the first entry of
        /// request.JobIds. It must exist and be non-null, or First or Value throws.
        /// </summary>
        public async Task<List<WorkBook.Jobs.ServiceModel.DTO.Invoices.JobInvoiceTypesVisualization>> GetJobInvoiceTypesOverview(
            int languageId, int currencyId, int? payModeId, InvoicesFilterRequest request)
        {
            return await ResolveAsync<List<WorkBook.Jobs.ServiceModel.DTO.Invoices.JobInvoiceTypesVisualization>>(new ListGetInvoiceTypesByJobIdRequest
            {
                JobId = request.JobIds.First().Value,
                LanguageId = languageId,
                CurrencyId = currencyId,
                PayModeId = payModeId
            });
        }

        #endregion create final invoice

        public async Task<bool> PatchInvoiceJobPriceSupplier(int priceId, int currencyId)
        {
            return true;
        }

        #endregion public methods

        #region private / internal methods

        #region private methods

        /// <summary>
        /// Counts the invoices returned for invoiceId and derives their FinalisedDate status. When
        /// none is finalised, the count is raised by one and the status forced to Requested.
        /// Example: two invoices, neither finalised → (3, Requested). GetTypeForInvoice rejects
        /// that status. The fourth tuple item is always null.
        /// </summary>
        private async Task<Tuple<int, RequestStatusEnum, HasStatus<RequestType_Status>.HasStatuses, bool?>> GetInvoiceCountAsync(int invoiceId)
        {
            var invoices = await this.GetInvoicesByInvoiceId(invoiceId);
            var invoiceCount = invoices.Count;
            var status = GetFieldStatus<Invoice, bool?>(invoices, invoices.Get(i => i.FinalisedDate, new HasStatus<Invoice>.Conditions() { Condition = (int i) => i == 0, ConditionsRequired = true }));
            var final = invoices.Where(i => i.FinalisedDate != null).ToList();

            if (final.Count == 0)
            {
                invoiceCount++;
                status = HasStatus<RequestType_Status>.HasStatuses.Requested;
            }

            return new Tuple<int, RequestStatusEnum, HasStatus<RequestType_Status>.HasStatuses, bool?>(invoiceCount, (RequestStatusEnum)(int)status, status, null);
        }

        /// <summary>
        /// Builds a text with one line per part: a balance or retainer header, then one line per
        /// invoice line, then a credit or net-amount footer. The invoice lines come from invoices
        /// on the same job that are this invoice or share its origin and were finalised no later
        /// than it. Every part is appended to both builders, so the two results differ only by the
        /// prefixes the variants add.
        /// </summary>
        async Task<Tuple<string, string>> GetInvoiceLinesTextsAsync(Invoice originalInvoice, InvoiceStringVariants stringVariant = InvoiceStringVariants.AllVariants)
        {
            var processingText = new StringBuilder();
            var supplyerText = new StringBuilder();
            // Add a line for "Balance at"
            if (!(originalInvoice.RetainerProjectDeliveryJobPriceId != null))
            {
                // System variable 1998 at 0 selects the "balance at" label, and any other value
                // the "credit at" label. The date uses the current culture's short date format. A
                // null FinalisedDate leaves the label followed by a space.
                var sv1998 = GetSystemVariable<int>(SystemVariableEnum.Text_on_dedit_not_relating_to_invoice_lines_1998);
                var balanceText = GetLocale((Int32)(sv1998 == 0 ? SystemText.BalanceAt : SystemText.CreditAt));
                processingText.AppendLine(balanceText + " " + originalInvoice.FinalisedDate?.ToString("d"));
                supplyerText.AppendLine(balanceText + " " + originalInvoice.FinalisedDate?.ToString("d"));
            }
            else
            {
                var retainerText = GetLocale((int)MessageEnum.PrepaymentBalanceText1);
                // The retainer text's ¤T1¤ placeholder receives the short finalised date, or an
                // empty string when there is none.
                retainerText = retainerText.Replace("¤T1¤", originalInvoice.FinalisedDate?.ToString("d") ?? "");
                processingText.AppendLine(retainerText);
                supplyerText.AppendLine(retainerText);
            }

            // Retrieve the list of invoices
            var invoices = await GetInvoicesByOrigininvoiceIdAsync(originalInvoice.OriginInvoiceId);
            // This is a subquery of invoice ids, passed into Sql.In below, so the lines are
            // fetched in one query.
            var q = this.Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>()
                                       .Where(x => x.JobId == originalInvoice.JobId)
                                       .Where(x => x.FinalisedDate != null)
                                       .Where(x => x.FinalisedDate <= originalInvoice.FinalisedDate)
                                       .Where(x => x.Id == originalInvoice.Id || x.OriginInvoiceId == originalInvoice.OriginInvoiceId)
                                       .Select(x => x.Id);

            // Retrieve the invoice lines
            var invoiceLines = await GetInvoiceLinesByFilterAsync(null, i => Sql.In(i.InvoiceId, q));

            // One flag per line, in the same order as invoiceLines. The flag is true when the
            // line's request status is below Finalised and moving to Completed, or when the line's
            // invoice is among the origin-chain invoices and has an InvoiceText.
            var invoiceTypesList = invoiceLines.Select(line =>
            {
                if (line.RequestStatus < (int)RequestStatusEnum.Finalised && line.RequestStatusTo == (int)RequestStatusEnum.Completed)
                {
                    return true;
                }
                else
                {
                    // Check current invoice text
                    var invoice = invoices.FirstOrDefault(inv => inv.Id == line.InvoiceId);

                    return invoice != null && invoice.InvoiceText != null;
                }
            }).ToList();

            // Existing logic to process invoice lines
            for (var i = 0; i < invoiceLines.Count; i++)
            {
                var invoiceLine = invoiceLines[i];
                var invoiceType = invoiceTypesList[i];

                // Flagged lines print their PrintText, and the others their InvoiceReadyText.
                if (invoiceType) // printtext / invoice&invoicereadytext - the same on all lines here
                {
                    processingText.AppendLine(invoiceLine.PrintText);
                    supplyerText.AppendLine(invoiceLine.PrintText);
                }
                else // ONLY invoicereadytext - different on all lines
                {
                    processingText.AppendLine(invoiceLine.InvoiceReadyText);
                    supplyerText.AppendLine(invoiceLine.InvoiceReadyText);
                }
            }

            // Add a line for "Net amount"
            if (originalInvoice.IsNegativAmount)
            {
                // For negative amounts, system variable 1997 at 0 selects the credit-note label
                // and any other value the debit label.
                var sv1997 = GetSystemVariable<int>(SystemVariableEnum.Text_on_credit_text_1997);
                var creditText = GetLocale((Int32)(sv1997 == 0 ? SystemText.CreditNote : SystemText.Debit));
                processingText.AppendLine(creditText);
                supplyerText.AppendLine(creditText);
            }
            else
            {
                var netAmountText = GetLocale((int)SystemText.NetAmount);
                // The amount uses Balance when set and InvoiceBalance otherwise, formatted by
                // Monetize, placed before the net-amount label.
                netAmountText = (originalInvoice.Balance ?? originalInvoice.InvoiceBalance).Monetize() + " " + netAmountText;
                processingText.AppendLine(netAmountText);
                supplyerText.AppendLine(netAmountText);
            }

            if (stringVariant == InvoiceStringVariants.ProcessVariant)
            {
                // ProcessVariant returns the processing text plus a copy prefixed "P: ", and
                // SupplVariant the supplier text plus a copy prefixed "S: ".
                return new(processingText.ToString(), "P: " + processingText.ToString());
            }
            else if (stringVariant == InvoiceStringVariants.SupplVariant)
            {
                return new(supplyerText.ToString(), "S: " + supplyerText.ToString());
            }

            return new(processingText.ToString(), supplyerText.ToString());
        }

        /// <summary>
        /// With the flag set, returns true only when the approval lookup returns null; an empty
        /// list counts as not done. Without the flag it returns false.
        /// </summary>
        private async Task<bool> CheckFollowUpDone(bool calculateFollowUpDone, Invoice invoice)
        {
            return calculateFollowUpDone ? (await this.GetInvoicesForApprovalAsync((int)invoice.RequestId, invoice.Id)) == null : default;
        }
        #endregion private methods

        #endregion private / internal methods

        #region taken from CopyPriceToInvoice2

        /// <summary>
        /// Adds a copy of a price to a request. When the request has an open invoice (not credited,
        /// no dates), that invoice is patched and a new dated invoice is built from the price and
        /// from that invoice's language, currency and terms. When there is none, the work goes to
        /// CopyPriceToInvoice. Afterwards, with system variable 886 and UseSales set, the surcharge
        /// and equalisation account lines are adjusted.
        /// </summary>
        public async Task<bool> CopyPriceToInvoice2(CopyPriceToInvoice2Request request)
        {
            /* reuse the previous part from job module and return here if the data is already sufficient */
            var copyPriceToInvoiceRequest = request.ConvertTo<CopyPriceToInvoiceRequest>();

            // Picks the lowest-id open invoice on the request. ScalarAsync yields 0 when there is
            // none, which triggers the fallback.
            request.Id = await Db.ScalarAsync<int>(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>()
                .Where(x => x.RequestId == request.RequestId && x.CreditInvoiceId == null && x.FinalisedDate == null && x.InvoiceDate == null)
                .OrderBy(x => x.Id)
                .Take(1)
                .Select(x => x.Id));

            if (request.Id <= 0)
            {
                return await this.CopyPriceToInvoice(copyPriceToInvoiceRequest);
            }

            var invoiceRequest = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Request>(request.RequestId);

            if (invoiceRequest == null)
            {
                throw new WorkBookMessageException(GetMessage(60000));
            }

            var invoice = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(request.Id);

            if (invoice == null)
            {
                throw new WorkBookMessageException(GetMessage(20000112));
            }

            var utcNow = DateTime.UtcNow;

            if (invoice.RetainerProjectDeliveryJobPriceId != null)
            {
                throw new WorkBookMessageException(GetMessage((int)MessageEnum.InvoiceIsLinkedToProjectRetainer).Replace("¤T1¤", invoice.Id.ToString()));
            }

            var price = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice>(request.PriceId);

            if (price == null)
            {
                throw new WorkBookMessageException(GetMessage(63033));
            }

            await this.ResolveAsync<bool>(new JobAccessCheckRequest()
            {
                Id = price.JobId,
                UserId = request.UserId
            });

            var sv801 = GetSystemVariable<int>(SystemVariableEnum.ApprovalControlOnInvoiceJob_801);
            var sv1121 = GetSystemVariable<int>(SystemVariableEnum._1121_default_0__Off__1___Validated___2___Approved);

            if (sv1121 == 1 && price.Status < 40) //1= Valid
            {
                throw new WorkBookMessageException(GetMessage((int)MessageEnum.PriceMustBeValidatedBeforeCreatingInvoice), MessageEnum.PriceMustBeValidatedBeforeCreatingInvoice);
            }

            if (sv1121 == 2 && price.Status < 50)
            {
                throw new WorkBookMessageException(GetMessage((int)MessageEnum.PriceMustBeApprovedBeforeCreatingInvoice), MessageEnum.PriceMustBeApprovedBeforeCreatingInvoice);
            }

            // With system variable 801 at 1, the user must have the overall job approval. A false
            // or null result throws NotAuthorized, and ¤T1¤ is filled differently for false and
            // for null.
            if (sv801 == 1)
            {
                var userIsApprovedOverall = await GetUserIsApprovedOverallAsync((int)request.UserId, price.JobId);

                if (!(userIsApprovedOverall ?? false))
                {
                    throw new WorkBookMessageException(GetMessage(60126).Replace("¤T1¤", Converter.ToString(userIsApprovedOverall.HasValue ? ((int)SystemText.No) : ((int)SystemText.YesOrNo))).Replace("¤T2¤", request.UserId.ToString()), MessageEnum.NotAuthorized);
                }
            }

            // Negative user ids skip the system-variable-95 lock test; a null UserId compares
            // false and does not skip it.
            var skipSysVar95 = request.UserId < 0;

            checkInvoiceLocked(invoice, skipSysVar95);

            // Only a different invoice on the same price that is dated, unfinalised and not
            // credited blocks the copy. This is narrower than CopyPriceToInvoice, which blocks on
            // any invoice of the price.
            var requestAlreadyInvoicedErrorId = await Db.ScalarAsync<int?>(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>()
                    .Where(x => x.OriginPriceId == request.PriceId)
                    .Where(x => x.CreditInvoiceId == null && x.FinalisedDate == null && x.InvoiceDate != null && x.Id != invoice.Id)
                    .Select(x => x.Id));

            if (requestAlreadyInvoicedErrorId > 0) //sp_ipricecreateinvoicealreadyinvoiced
            { // Der findes allerede en faktura under ansvar af den valgte ansvarlige på valgt tilbud.#-# Kontroller evt. Du forsøger at oprette en faktura med den valgte ansvarlige. Den tidligere faktura kan slettes her:  #T1#
                throw new WorkBookMessageException(GetMessage((int)MessageEnum.PostCreateAlreadyExists).Replace("¤T1¤", requestAlreadyInvoicedErrorId.Value.ToString()), MessageEnum.PostCreateAlreadyExists);
            }

            if (invoice.Id > 0 && request.UserId != null)
            {
                try
                {
                    // The patch result replaces invoice, and its LanguageId, CurrencyId and Id are
                    // what the new invoice and the later adjustments use.
                    invoice = await PatchInvoiceAsync(new InvoicesPatchRequest()
                    {
                        Id = invoice.Id,
                        RequestId = invoice.RequestId,
                        ReinvoicingFlag = false,
                        CurrencyId = request.CurrencyId,
                    });
                }
                catch (Exception exc)
                {
                    // Any failure in the patch is rethrown as a WorkBookMessageException carrying
                    // the original message and inner exception.
                    throw new WorkBookMessageException(exc.Message, exc);
                }
            }

            // Share is clamped to 0..1 with no default here, unlike CopyPriceToInvoice.
            request.Share = Math.Min((decimal)request.Share, 1);
            request.Share = Math.Max((decimal)request.Share, 0);

            var invoiceLines = await this.Db.LoadSelectParamAsync(SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPriceLine>
                .Create(this.Db.GetDbOptions((int)request.UserId))
                .From("PriceLines_Select3(@Id)"), new { Id = request.PriceId }, token: default);

            var addressBinding = (await this.Db.LoadSelectParamAsync(SqlExpression<AddressBinding>
                .Create(this.Db.GetDbOptions((int)request.UserId))
                .From("AddressBinding_Select_Price(@Id)"), new { Id = request.PriceId }, token: default)).FirstOrDefault();

            var introduction = GetSystemVariable<string>(SystemVariableEnum.Introduction_of_quote_when_converting_to_invoice) ?? "<PriceIntroduction>";
            introduction = introduction.Replace("<PriceIntroduction>", price.Introduction);
            introduction = introduction.Replace("<PriceDate>",
                await Db.SqlScalarAsync<string>("SELECT dbo.DateFormat2Text(@PriceDate, @LCID, 0, 1)",
                new { PriceDate = price.PriceDate, LCID = invoice.LanguageId }));
            introduction = introduction.Replace("<PriceTitle>", price.PriceTitle);
            introduction = introduction.Replace("¶", Environment.NewLine);

            int newInvoiceId = 0;

            await Db.CreateTransactionAsync(async () =>
            {
                // The new invoice takes most fields from the price. Language, currency and view
                // come from the patched invoice, and pay mode and terms fall back to it.
                // InvoiceDate is set to the current UTC time, so the copy starts dated but
                // unfinalised.
                newInvoiceId = await Db.InsertAndGetIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(new WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice()
                {
                    RequestId = request.RequestId,
                    JobId = price.JobId,
                    SupplierRef = invoiceRequest.SupplierRef,
                    OriginPriceId = request.PriceId,
                    OriginPriceNumber = $"{price.PriceNumber}.{price.PriceVersion}",
                    PriceNumber = price.PriceNumber,
                    PriceVersion = price.PriceVersion,
                    PriceNo = price.PriceNo,
                    PriceDate = price.PriceDate,
                    PriceTitle = price.PriceTitle,
                    FollowUpDate = price.FollowUpDate,
                    ExpiryDate = price.ExpiryDate,
                    PricePartnerId = price.PricePartnerId,
                    PricePartnerName = price.PricePartnerName,
                    DegreeOfCollaborationId = price.DegreeOfCollaborationId,
                    PaymentConditionId = price.PaymentConditionId,
                    PaymentConditionText = price.PaymentConditionText,
                    PriceIsApproved = price.PriceApprovedByExternalPartner,
                    PriceIsApprovedBy = price.PriceIsApprovedBy,
                    PriceIsApprovedDate = price.PriceIsApprovedDate,
                    IncludedAmount = price.TotalCostCurrency,
                    Terms = price.Terms,
                    TermsCode = price.TermsCode,
                    Comment = price.Comment,
                    Introduction = price.Introduction,
                    PrintFooter = price.PrintFooter,
                    LanguageId = invoice.LanguageId,
                    CurrencyId = invoice.CurrencyId,
                    EqualizationAmount = 0,
                    EqualizationAmountPercent = 0,
                    PayModeId = price.PayModeId ?? invoice.PayModeId,
                    TermId = price.TermId ?? invoice.TermId,
                    TermDate = price.TermDate ?? invoice.TermDate.Date,
                    SysVar143DefaultReminderDate = GetSystemVariable<int>(SystemVariableEnum.DefaultReminderDateOnCreatingNewInvoiceOrInvoiceRequest_143) == 1
                        ? invoice.FollowUpDate ?? DateTime.UtcNow.AddDays(GetSystemVariable<int>(SystemVariableEnum.DefaultReminderDatesDaysAfterStartingDateOfJob_102)).Date
                        : null,
                    InThePriceOverview = false,
                    InvoiceView = invoice.InvoiceView,
                    Description = introduction,
                    InvoiceDate = utcNow,
                    TermsOfDelivery = price.TermsOfDelivery,
                    TermsOfDeliveryText = price.TermsOfDeliveryText,
                });

                if (newInvoiceId > 0)
                {
                    // Copies the price's address bindings with AddressBindingTypeId 6 to the new
                    // invoice id by inserting from a select.
                    await this.Db.InsertAsync<AddressBinding>(x => new { ForeignId = newInvoiceId, x.AddressTypeId, x.AddressTypeName, x.AddressRoleId, x.MbsernoOnInvoice, x.CostPercentOnInvoice, x.ForeignKeyIsCompany, x.ConversationTypeCode, x.ConversationNumber, x.ForeignKeyName, x.Attention, x.AttentionMale, x.AttentionFemale, x.MailAddress },
                        x => x.AddressBindingTypeId == 6 && x.ForeignId == request.PriceId);

                    foreach (var invoiceLine in invoiceLines)
                    {
                        // Resetting Id makes each loaded price line insert as a new row.
                        invoiceLine.Id = 0;
                        var money = 0.0;

                        if (request.UsePrice ?? true)
                        {
                            money += Convert.ToDouble(invoiceLine.PriceAmountCost);
                            invoiceLine.PriceAmountCost *= request.Share;
                        }

                        if (request.UserPaidCost ?? false)
                        {
                            money += Convert.ToDouble(invoiceLine.PriceAmountPaid);

                            invoiceLine.PriceAmountPaid *= request.Share;
                        }

                        if (request.UseSales ?? false)
                        {
                            money += Convert.ToDouble(invoiceLine.PriceAmountSales);

                            invoiceLine.PriceAmountSales *= request.Share;
                        }

                        /*Pris afregnes som 2007 inkl. debitor, kredit, telefon, porto, mms etc.*/
                        /* 0 konto gør det ikke mere udaf.*/
                        /* Elimination should never be 1, because this is only a copy */
                        invoiceLine.EliminationId = 0;
                        // A line without a sale account gets the sale account of the job's
                        // product, with one query per such line.
                        invoiceLine.SaleAccount = invoiceLine.SaleAccount ?? await Db.ScalarAsync<int?>(Db.From<Job>()
                            .Join<Job, Product>((j, p) => j.ProductId == p.ProductId)
                            .Where(x => x.Id == price.JobId)
                            .Select<Job, Product>((j, p) => p.SaleAccount));

                        // Unlike CopyPriceToInvoice, pure text lines (all unit prices zero) are
                        // kept. Since money uses unscaled amounts, Share 0 also keeps priced
                        // lines, with amounts of 0.
                        if (money != 0 || (invoiceLine.PriceUnitSales == 0 && invoiceLine.PriceUnitCost == 0 && invoiceLine.PriceUnitPaid == 0)) //a 0 pris anvendes til tekstlinjer-- lad være med at indsætte dem, hvis der anvendes share
                        {
                            await this.InsertInvoiceLineAsync(newInvoiceId, invoiceLine);
                        }
                    }
                }
            });

            var sv886 = GetSystemVariable<int>(SystemVariableEnum._886_Set_to_1_to_view_talrator_and_equalization_account_when_converting_from_price_to_invoice);

            // Adjustments run only when the invoice id is positive, system variable 886 is 1 and
            // sales amounts were copied.
            if (invoice.Id > 0 && sv886 == 1 && (request.UseSales ?? false))
            {
                //Läs kontonummer för uträkning av Påslag (TALRATOR)
                var talratorAccount = GetSystemVariable<int>(SystemVariableEnum.Accountno_Addition_work_in_progress_Invoice_171);
                //Om påslag ska uträknas och konto finns
                if (talratorAccount > 0)
                {
                    // Share was clamped to 0..1 above, so the inner test always holds, and
                    // CreditLessSalesCalculate alone makes the sign -1.
                    var creditSign = 1;

                    if (request.CreditLessSalesCalculate ?? false)
                    {
                        if (request.Share >= 0)
                        {
                            creditSign = -1;
                        }
                    }

                    // total starts as the sum of PriceAmountSales on the new invoice's lines
                    // booked to the surcharge account.
                    var total = await Db.ScalarAsync<decimal>(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>()
                        .Where(x => x.InvoiceId == newInvoiceId && x.AccountNo == Sql.Custom($"N'{talratorAccount}'"))
                        .Select(Sql.Sum("{0}".ParamFmt(x => x.PriceAmountSales))));

                    var percent = 0m;

                    switch (request.TalratorPriceChoice)
                    {
                        // The percentage from system variable 155 is applied to the lines' sum
                        // plus the price's total sales. Example: 1000 on the account, price sales
                        // 9000, 10 % → (1000 + 9000) × 0.10 = 1000.
                        case 0: //add new value
                            percent = GetSystemVariable<decimal>(SystemVariableEnum.AdditionOverheadForJobInProgress_155);
                            percent /= 100;
                            total += price.TotalSales ?? 0;
                            total *= percent;
                            break;

                        // firstterm is the part of the overview total above the account sum, and
                        // diff is the overview total minus the requested sales. Example: total
                        // 200, overview 1000, requested 900 → firstterm 800, diff 100 ≤ 800 → 200
                        // − 100 = 100. Example: total 600, overview 1000, requested 500 →
                        // firstterm 400, diff 500 ≤ 600 → 600 − 400 = 200.
                        case 1: //addition
                            var currentPrice = creditSign * (request.TotalSales ?? 0);
                            var currentSum = (decimal?)invoice.PriceOverview?.TotalSales ?? 0;
                            var secterm = total;
                            var firstterm = Math.Max(currentSum - total, 0);
                            var diff = currentSum - currentPrice;
                            decimal value;

                            if (diff <= firstterm)
                            {
                                value = total - diff;
                            }
                            else if (diff <= secterm)
                            {
                                value = total - firstterm;
                            }
                            else
                            {
                                value = total - firstterm - firstterm - secterm + diff;
                            }

                            total = value;
                            break;

                        // The signed price total sales are added to the account sum. A
                        // TalratorPriceChoice other than 0, 1 or 2 leaves the sum unchanged.
                        case 2: //subtraction
                            var diff2 = creditSign * (decimal)price.TotalSales;

                            total += diff2;
                            break;
                    }

                    var result = await SetInvoiceLineSaleAccountNo(new() { InvoiceId = newInvoiceId, AccountNo = (int)talratorAccount, Amount = total });

                    // A result of -9 raises an error naming system variable 171. The wording of
                    // the variable's name is chosen by the ISO code of the price's language, with
                    // a fallback for other codes.
                    if (result == -9)
                    {
                        var language = Db.Single(Db.From<SystemlanguageLocale>()
                           .Where(x => x.Languageno == price.LanguageId)
                           .Select(x => x.Isocode));

                        throw new WorkBookMessageException(
                            $"Er du sikker på, at systemvariablen 171 ({language switch { "DA" => "Bogføringskonto af Påslag (igangværende arb.)", "EN" => "Accountno Addition, work in progress Invoice", "SE" => "Bokföringskonto av Påslag (pågående arb.)", _ => "Accountno Addition, work in progress Invoice" }}) er udfyldt korrekt?", MessageEnum.SystemVariableMissingInArray);
                    }
                }

                // The equalisation account from system variable 168 is set to the current sum of
                // its lines, with no percentage or sign applied.
                var eqAccount = GetSystemVariable<int>(SystemVariableEnum.AccountNoForEqualization_168);
                //Om påslag ska uträknas och konto finns

                if (eqAccount > 0)
                {
                    var total = await Db.ScalarAsync<decimal>(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>()
                        .Where(x => x.InvoiceId == newInvoiceId && x.AccountNo == Sql.Custom($"N'{eqAccount}'"))
                        .Select(Sql.Sum("{0}".ParamFmt(x => x.PriceAmountSales))));

                    var result = await SetInvoiceLineSaleAccountNo(new() { InvoiceId = newInvoiceId, AccountNo = (int)eqAccount, Amount = total });

                    if (result == -9)
                    {
                        var language = Db.Single(Db.From<SystemlanguageLocale>()
                            .Where(x => x.Languageno == price.LanguageId)
                            .Select(x => x.Isocode));

                        throw new WorkBookMessageException(
                            $"Er du sikker på, at systemvariablen 168 ({language switch { "DA" => " Bogføringskonto for amortisering", "EN" => " Accountno for equalisation", "SE" => " Equalisation Analysis Accountno", _ => "Accountno Addition, work in progress Invoice" }}) er udfyldt korrekt?", MessageEnum.SystemVariableMissingInArray);
                    }
                }
            }

            return true;
        }

        #endregion taken from CopyPriceToInvoice2

        /// <summary>
        /// Returns the invoice originInvoiceId and all invoices pointing to it as origin, in the
        /// summary projection with references loaded.
        /// </summary>
        internal async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>> GetInvoicesByOrigininvoiceIdAsync(int? originInvoiceId)
        {
            var query = this.Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>()
                .Where(x => x.OriginInvoiceId == originInvoiceId || x.Id == originInvoiceId).SelectInvoiceSummary();

            var result = await this.Db.LoadSelectAsync(query);

            return result;
        }

        /// <summary>
        /// Maps a status or request status to an invoice status id and saves it when it differs
        /// from the current one. It returns the invoice with a flag that is true exactly when one
        /// of the price-on statuses was handled. The Approved path with system variable 92 non-zero
        /// hands over to the accept request and returns a null flag.
        /// </summary>
        private async Task<Tuple<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice, bool?>> SetInvoiceStatus(WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice invoice, HasStatus<Invoice>.HasStatuses? status = null, RequestStatusEnum? requestStatus = null, bool shouldNotChangeLineStatus = false, bool? forceUpdateLineStatus = false, bool? internalCreditControl = false)
        {
            int? invoiceStatusId = null;
            bool? insertAccountingInformation = false;
            bool? settingDistribuited = false;
            bool? status1 = false;
            bool? status2 = false;

            if (status != null)
            {
                // The Approved branch acts only when the field-status check on FollowUpRequest
                // also yields Approved; any other status value leaves invoiceStatusId unset.
                if (
                    (status == HasStatus<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>.HasStatuses.Approved) &&
                    (false.GetFieldStatus<Invoice>(((Invoice)invoice).SetField(i => i.FollowUpRequest = status)).Equals(HasStatus<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>.HasStatuses.Approved))
                    )
                {
                    var sysVar = GetSystemVariable<int>(SystemVariableEnum._92_Accept_invoice_type_by_user_0__Off__1__Status_and_Date__2__Status_and_Date_Accept_limit_on_user_type__3__Major_number_1___Major);

                    if (sysVar != 0)
                    {
                        await this.ResolveAsync<InvoiceAcceptResponse>(new AcceptInvoiceRequest()
                        {
                            RequestId = (int)invoice.RequestId
                        });

                        return new(invoice, null);
                    }
                    else
                    {
                        invoiceStatusId = (int)RequestStatusEnum.Approved;
                    }
                }
            }
            else
            {
                if (requestStatus != null)
                {
                    switch (requestStatus)
                    {
                        case RequestStatusEnum.Requested:
                        case RequestStatusEnum.Confirmed:
                        case RequestStatusEnum.Completed:
                        case RequestStatusEnum.Approved:
                        case RequestStatusEnum.Finalised:
                            invoiceStatusId = (int)requestStatus;
                            break;
                        // InstructionMagazine stops later line-status changes unless
                        // forceUpdateLineStatus is true.
                        case RequestStatusEnum.InstructionMagazine:
                            invoiceStatusId = (int)requestStatus;

                            if (forceUpdateLineStatus == null || forceUpdateLineStatus == false)
                            {
                                shouldNotChangeLineStatus = true;
                            }
                            break;
                        case RequestStatusEnum.InstructionTerminal:
                        case RequestStatusEnum.PrintOrder:
                        case RequestStatusEnum.PrintOrderClearMedia:
                        case RequestStatusEnum.PrintOrderResponsible:
                            // Instruction-terminal and print statuses are accepted only when line
                            // status changes are already turned off, and are then stored as
                            // InstructionMagazine; otherwise error 20000073 is thrown.
                            if (shouldNotChangeLineStatus)
                            {
                                invoiceStatusId = (int)RequestStatusEnum.InstructionMagazine;
                            }
                            else
                            {
                                throw new WorkBookMessageException(GetMessage(20000073), 20000073);
                            }

                            break;
                        case RequestStatusEnum.PriceOnCredit:
                        case RequestStatusEnum.PriceOnDebit:
                        case RequestStatusEnum.PriceOnAccount:
                        case RequestStatusEnum.PriceOnCreditOrDebit:
                        case RequestStatusEnum.PriceOnAccountOrDebit:
                            // The combined statuses resolve by balance sign. Example: Balance 250
                            // with PriceOnCreditOrDebit → PriceOnCredit; Balance 0 or −40 →
                            // PriceOnDebit. The same rule maps PriceOnAccountOrDebit to
                            // PriceOnAccount or PriceOnDebit.
                            invoiceStatusId = (int)(requestStatus == RequestStatusEnum.PriceOnCreditOrDebit ? invoice.Balance > 0 ? RequestStatusEnum.PriceOnCredit : RequestStatusEnum.PriceOnDebit :
                                                    requestStatus == RequestStatusEnum.PriceOnAccountOrDebit ? invoice.Balance > 0 ? RequestStatusEnum.PriceOnAccount : RequestStatusEnum.PriceOnDebit : requestStatus);
                            settingDistribuited = true;
                            status1 = true;

                            //Kreditlinjerne kan være, på grund af hvad sysvar #732# indeholder, anderledes end de øvrige linjer.Derfor skal der tjekkes på fakturabalance og dermed ikke kun linjerne.
                            //Hvis hele kreditten afregnes SKAL systemvariabel 195 = 1, ellers vil  kreditten ikke være 100 % afregnet ud fra systemvariablens indhold. Dvs. det ser ud som om der mangler noget.
                            //EKSEMPEL:
                            //Hvis systemvariablen 732 indeholder 3 partikler A,B og C Og der er kun kreditter med Kreditkonto = B Og der afregnes i prisen med linjer Kundepris 100 Og Kredit 100 rest 0,
                            //Så er husbalance under oprettelsen lig 0 men i status Status afregnet vises der først 100 % afregnet når Systemvariabel 195 = 1 sat som beskrevet, ellers står der 50 % tilbage.Systemvariablen kan regnes som et request element opkrævningsbetingelsernes reglerens måde at vise infoen på.
                            //Fakturabalancen skiftes optimalt gennem en trigger VED at systemvariabel 195 sættes. Dvs. vha. systemvariablen fåes synlige negative balancer i systemet i overensstemmelse med de parametre som er indstillet vha. systemvariablen.
                            //Normalvis bør systemvariabel 195 = 0, men er det ønsket at de sidste linjer med reba som artype skal kreditteres helt i systemet sættes systemvariabel 195 til 1.
                            //Anbefalingen er at sysvar195 administreres af super.Evt. en guide har evt. mulighed for at ændre systemvariabel 195, hvis dette giver mening.
                            if (!(GetSystemVariable<int>(SystemVariableEnum.Credit_invoice_balance_based_on_invoice_lines_195) == 1))
                            {
                                if ((double)invoice.Balance == 0)
                                {
                                    status1 = true;
                                }
                                else
                                {
                                    status1 = false;
                                }
                            }

                            //sp_IPriceOnCreateFollowUp
                            this.ResolveAsync<bool>(new WorkBook.Jobs.ServiceModel.Requests.Invoices.InvoiceFollowupRequest
                            {
                                InvoiceId = invoice.Id,
                                RequestId = (int)invoice.RequestId,
                                UserId = (int)invoice.FollowUpUserId
                            });
                            break;
                    }
                }
            }

            if (invoiceStatusId != null)
            {
                // Saving only on change means an unchanged status causes no database write.
                if (((WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice)invoice).Status != (HasStatus<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>.HasStatuses)(RequestStatusEnum)invoiceStatusId)
                {
                    ((WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice)invoice).Status = (HasStatus<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>.HasStatuses)(RequestStatusEnum)invoiceStatusId;
                    await this.Db.AutoUpdateAsync(invoice);
                    insertAccountingInformation = true;
                }
            }

            if (shouldNotChangeLineStatus == false)
            {
                settingDistribuited = true;

                // Because the combined statuses were resolved earlier, only PriceOnCredit,
                // PriceOnDebit and PriceOnAccount keep the flag true here.
                switch (invoiceStatusId)
                {
                    case (int)RequestStatusEnum.PriceOnCredit:
                    case (int)RequestStatusEnum.PriceOnDebit:
                    case (int)RequestStatusEnum.PriceOnAccount:
                    case (int)RequestStatusEnum.PriceOnCreditOrDebit:
                    case (int)RequestStatusEnum.PriceOnAccountOrDebit:
                        break;

                    case (int)RequestStatusEnum.Requested:
                    default:
                        settingDistribuited = false;
                        break;
                }
            }

            /* previous procedures */
            return new(invoice, settingDistribuited == true);
        }

        /// <summary>
        /// Deletes an invoice after checking, in order: it exists (20000082), it is not posted
        /// (20000084), the current user is its follow-up user or user 0, and it is not both dated
        /// and finalised. Inside a transaction, a non-retainer invoice that has credit lines
        /// pointing at it is refused (20000089), and the row is reloaded before deletion.
        /// </summary>
        public async Task<bool> DeleteInvoice(InvoiceRequest dto)
        {
            ReuseConnection();
            var invoice = (await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(dto.Id))
                ?? throw new WorkBookMessageException(GetMessage(20000082), 20000082);

            if (invoice.InvoicePostingId != null)
            {
                throw new WorkBookMessageException(GetMessage(20000084), 20000084);
            }

            // User id 0 bypasses the ownership check. Other users get an error naming the
            // follow-up user's full name.
            if (invoice.FollowUpUserId != this.CurrentUser.Id && this.CurrentUser.Id != 0)
            {
                var userFullName = await Db.ScalarAsync<string>(Db.From<WorkBook.Shared.ServiceModel.DTO.Core.User>()
                    .Where(x => x.Id == invoice.FollowUpUserId)
                    .Take(1)
                    .Select(x => x.UserFullName));

                throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceCannotBeDeletedNotAuthorizedAdministrator).Replace("¤T1¤", userFullName));
            }

            if (invoice.InvoiceDate != null)
            {
                if (invoice.FinalisedDate != null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CannotDeleteALockedInvoice));
                }
            }

            return await ExecuteInTransactionAsync(async () =>
            {
                if (invoice.RetainerProjectDeliveryJobPriceId == null)
                {
                    // Looks for lines on invoices whose CreditInvoiceId is this invoice, meaning
                    // credit notes issued against it.
                    var haveCredits = await Db.ExistsAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>()
                        .Join<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine, WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>((il, i) => il.InvoiceId == i.Id)
                        .Where(x => x.CreditInvoiceId == invoice.Id));

                    if (haveCredits)
                    {
                        throw new WorkBookMessageException(GetMessage(20000089), 20000089);
                    }
                }

                var record = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(invoice.Id);

                if (record != null)
                {
                    await Db.DeleteByIdAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(invoice.Id);
                }
            });
        }

        /// <summary>
        /// Runs a scalar query with the account parameters and returns the result as an int, with
        /// -5 when the result is null. CopyPriceToInvoice2 treats -9 as an error.
        /// </summary>
        private async Task<int> SetInvoiceLineSaleAccountNo(QueryInput queryInput)
        {
            object result = await Db.SqlScalarAsync<object>(string.Empty, new
            {
                queryInput.InvoiceId,
                queryInput.AccountNo,
                queryInput.Amount,
                queryInput.OnlyMissingAccount,
                queryInput.OnlyPriceAccount,
                queryInput.OverwriteCreditLines,
                queryInput.UpdateProcessed,
                queryInput.CopyCreditLock
            });

            return Convert.ToInt32((result ?? "-5").ToString());
        }

        #region PatchInvoice related methods

        // Returns if user is approved on current job : 
        // 1 - Approved
        // 0 - Not approved
        // null - Not relevant(All users allowed to create invoices)
        private async Task<bool?> GetUserIsApprovedOverallAsync(int userId, int jobId)
        {
            // The script gets the job access level, adds @@ERROR, and maps it: 0 → 3 for user
            // group 1, otherwise 4; 2 → 1; 3 or 5 → 2; 1 or 4 → 0. Any other level returns 1000
            // plus the level instead of selecting a row.
            var sqlquery = @"set nocount on
declare @ReturnValue as int, @JobAccessLevel as int
declare @Switch as int
exec dbo.sp_GetJobAccessLevel @UserId, @JobId, @JobAccessLevel OUTPUT
--   @JobId as int,
--   @UserId as int,
--   @JobAccessLevel as int OUTPUT
select @JobAccessLevel = @@ERROR + @JobAccessLevel
if (@JobAccessLevel = 0)
 begin
  -- admin as usergroup 1 may do any thing
  declare @UserGroupId1 as int
  select @UserGroupId1 = UserGroupId from [User] where Id = @UserId
  if (@UserGroupId1 = 1)
   select 3
  else if (@UserGroupId1 not in (1))
   select 4
  else
   return 4000 + @UserGroupId1 --Undefined result from SQL
 end
else if (@JobAccessLevel = 2)
 select 1
else if (@JobAccessLevel = 5 or @JobAccessLevel = 3)
 select 2
else if (@JobAccessLevel in (1, 4))
 select 0
else
 return 1000 + @JobAccessLevel --Undefined result from SQL
";
            return await this.Queryable<bool?>(sqlquery, new { UserId = userId, JobId = jobId });
        }

        /// <summary>
        /// Resolves the invoices-for-approval visualization for one request and invoice.
        /// CheckFollowUpDone treats a null result as done.
        /// </summary>
        private async Task<List<WorkBook.Shared.ServiceModel.DTO.FollowUp.InvoicesForApprovalVisualization>?> GetInvoicesForApprovalAsync(int requestId, int invoiceId)
        {
            return await ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.FollowUp.InvoicesForApprovalVisualization>>(new WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization.VisualizationListGetInvoicesForApprovalRequest
            {
                RequestId = requestId,
                InvoiceId = invoiceId
            });
        }

        /// <summary>
        /// Uses its own connection, disposed when the method returns. The optional request id and
        /// the extra condition both apply to the same expression, and with both null every invoice
        /// line is returned.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>?> GetInvoiceLinesByFilterAsync(int? requestId, System.Linq.Expressions.Expression<Func<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine, bool>> additionalConditions)
        {
            using var db = await this.Db.OpenConnectionAsync();
            // Get all the invoices passed
            var q = db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>();
            if (requestId != null)
            {
                q = q.Where(i => i.RequestId == requestId);
            }

            if (additionalConditions != null)
            {
                q.Where(additionalConditions);
            }

            var result = await db.SelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>(q);
            return result;
        }

        #endregion PatchInvoice related methods

        #endregion
    }
}
