/*
 * Confirms a CallaNo creditor invoice import by turning its detail lines into creditor invoices,
 * invoice lines and line cost tracking rows. ConfirmRecord loads the import and its lines and
 * groups the lines into one invoice request per invoice number and supplier. It then resolves
 * activities, creditors, currencies and purchase orders and checks all of them before anything is
 * written. Only then does it create the invoices and their lines, fix up totals and mark the
 * import Confirmed. Post runs ConfirmRecord inside a transaction and turns most errors into a
 * Failed status on the import. It then sends notifications and returns a success or message
 * response.
 */
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Notifications.Integration;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice;

namespace WorkBook.Integration.CallaNo.Module.Services;

[Authenticate]
[RequiredRole("2")]
public partial class CallaNoService : WorkBookService
{
    /// <summary>
    ///   Confirms a CallaNoCreditorInvoiceImport to create a CreditorInvoice as per the import.
    /// </summary>
    public async Task<(IPatchDataObject<CallaNoCreditorInvoiceImport>, List<CallaNoCreditorInvoiceImportDetail>, List<CreditorInvoice>, List<CreditorInvoiceDetail>)> ConfirmRecord(CallaNoCreditorInvoiceImportRequest request)
    {
        // Filled by the PUT calls further down, in the same order as creditorInvoiceRequests.
        var creditorInvoices = new List<CreditorInvoice>();
        // Stays null until the in-process call further down assigns it from inside its lambda.
        List<CreditorInvoiceDetail> creditorInvoiceDetails = null;

        // The import is read through the service's own Get request; a missing record stops the
        // confirmation with a server exception.
        var callaNoCreditorInvoiceImport = await Get(new CallaNoCreditorInvoiceImportRequest { Id = request.Id }) ??
                                              throw new WorkBookServerException("Record is null");

        await CheckAccessToCallaNo(callaNoCreditorInvoiceImport.CompanyId, true);

        // Only an import whose status is Read can be confirmed; any other status, including one
        // already Confirmed or Failed, is rejected with a message exception.
        if (ConvertIntToImportStatusEnum(callaNoCreditorInvoiceImport.ImportStatus) != CallaNoImportStatus.Read)
        {
            throw MessageException(MessageEnum.CallaNoCreditorInvoiceIsNotReadyForConfirmation);
        }

        // The patch object is loaded here but only changed and saved at the very end, once every
        // invoice and line has been created.
        var po = await this.PatchObject<CallaNoCreditorInvoiceImport>(this._userSessionProvider, new Dictionary<string, string> { { nameof(CallaNoCreditorInvoiceImport.Id), request.Id.ToString() } });

        // Loads every detail line belonging to this import; an import with no lines is rejected.
        var sqlExp = await CallaNoCreditorInvoiceDetailSqlExpression();
        sqlExp.Where(x => x.CallaNoCreditorInvoiceImportId == callaNoCreditorInvoiceImport.Id);
        var details = await Db.WBSelectAsync(sqlExp);
        if (details.Count == 0)
        {
            throw MessageException(MessageEnum.CallaNoCreditorInvoiceImportDetailNoRecords);
        }

        // Each group becomes one creditor invoice. For example, lines keyed (A, 1), (A, 1), (A, 2)
        // give two invoices: A for supplier 1 with two lines, and A for supplier 2 with one line.
        var groupByKey = details.GroupBy(x => (x.InvoiceNumber, x.SupplierId));
        var supplierIds = new HashSet<int>();
        // Lookups from each invoice request to its supplier and currency; they are read in the
        // validation loop to set CreditorId and CurrencyId.
        var invoiceNumberSupplierLookup = new Dictionary<VendorInvoiceCreateRequest, int>();
        var invoiceNumberCurrencyLookup = new Dictionary<VendorInvoiceCreateRequest, string>();
        // Maps the group key back to its request, so each imported detail can later find the
        // voucher number of the invoice it ended up in.
        var groupKeyRequestLookup = new Dictionary<(string, int), VendorInvoiceCreateRequest>();
        var creditorInvoiceRequests = new List<VendorInvoiceCreateRequest>();
        // Holds the add-line requests of each invoice; the same request objects are later given
        // the invoice id and passed on to line creation.
        var creditorInvoiceDetailrequestsDictionary = new Dictionary<VendorInvoiceCreateRequest, List<CreditorInvoiceAddLineRequest>>();

        // Keyed by the add-line request, so each line can be traced back to the CallaNo order
        // number it must be linked to.
        var callaNoOrderNumberToAddLineRequestLookup = new Dictionary<CreditorInvoiceAddLineRequest, string>();

        // Each value in the activity set is mapped once, and the line requests below read the
        // result by indexer. A line activity missing from this lookup would make that indexer
        // throw.
        var callaNoActivities = details.Select(x => x.Activity).ToWBHashSet();

        var activityLookup = new Dictionary<string, Activity>();
        foreach (var callaNoActivity in callaNoActivities)
        {
            activityLookup.Add(callaNoActivity, await mapCallaNoActivity(callaNoActivity));
        }

        foreach (var kvp in groupByKey)
        {
            // A group from GroupBy always has at least one element, so first is never null. The
            // date, total and currency of the whole invoice come from its first line only (the
            // supplier is part of the group key, so all lines share it). Values on the other lines
            // of the same invoice are ignored.
            var first = kvp.FirstOrDefault();
            var invoiceDate = first.InvoiceDate;
            var invoiceNumber = first.InvoiceNumber;
            var totalAmount = first.TotalInvoiceAmount;
            supplierIds.Add(first.SupplierId);
            // CurrencyId and CreditorId are not known yet; the validation loop fills them in once
            // currencies and creditors have been looked up.
            var creditorInvoiceRequest = new VendorInvoiceCreateRequest
            {
                CompanyId = callaNoCreditorInvoiceImport.CompanyId,
                InvoiceDate = invoiceDate,
                InvoiceNumber = invoiceNumber,
                TotalCurrencyAmount = totalAmount,
                CreateInitialLine = false
            };

            // Keys are unique because each group has its own request and a distinct invoice
            // number and supplier pair, so Add cannot throw on a duplicate here.
            invoiceNumberSupplierLookup.Add(creditorInvoiceRequest, first.SupplierId);
            invoiceNumberCurrencyLookup.Add(creditorInvoiceRequest, first.CurrencyCode);
            groupKeyRequestLookup.Add(kvp.Key, creditorInvoiceRequest);
            creditorInvoiceRequests.Add(creditorInvoiceRequest);

            foreach (var detailLine in kvp)
            {
                // TemporaryCode carries the CallaNo spot link id. After the lines are created it
                // is the key used to find the linked purchase order detail.
                var request1 = new CreditorInvoiceAddLineRequest
                {
                    LineType = 1,
                    JobId = detailLine.JobId,
                    ActivityId = activityLookup[detailLine.Activity].Id,
                    OriginalCurrencyNetAmount = detailLine.NetAmount,
                    BasedOnAmount = 0,
                    CopyValuesFromPreviousLine = false,
                    TemporaryCode = detailLine.SpotLinkId
                };

                // Appends to the invoice's line list, creating the list on that invoice's first
                // line.
                if (creditorInvoiceDetailrequestsDictionary.ContainsKey(creditorInvoiceRequest))
                {
                    creditorInvoiceDetailrequestsDictionary[creditorInvoiceRequest].Add(request1);
                }
                else
                {
                    creditorInvoiceDetailrequestsDictionary[creditorInvoiceRequest] = new List<CreditorInvoiceAddLineRequest> { request1 };
                }

                // A line request already present here stops the import, since each line must map
                // to exactly one order number.
                if (callaNoOrderNumberToAddLineRequestLookup.ContainsKey(request1))
                {
                    throw new WorkBookServerException("The key should not exist.");
                }

                callaNoOrderNumberToAddLineRequestLookup[request1] = detailLine.CallaNoOrderNumber;
            }
        }

        // Maps the CallaNo supplier ids collected above to creditor ids for the company; the
        // validation loop throws if any supplier is missing.
        var supplierCreditorLookup = await mapCallaNoSuppliersToCreditors(supplierIds, callaNoCreditorInvoiceImport.CompanyId);

        var currencyCodeFromDetailImport = invoiceNumberCurrencyLookup.Values.ToWBHashSet();
        // Looks up currency ids by ISO code, but only for the distinct codes used by the invoices.
        var currencyCodeMapping = Db.From<CurrencyDTO>()
                                    .WBIn(x => x.IsoCode, currencyCodeFromDetailImport)
                                    .Select(x => new
                                    {
                                        CurrencyCode = x.IsoCode,
                                        CurrencyId = x.Id
                                    });

        var currencyCodeSearchDB = await Db.WBSelectAsync<CurrencyDTO, (string, int)>(currencyCodeMapping);
        var currencyCodeCurrency = currencyCodeSearchDB.ToDictionary(x => x.Item1, y => y.Item2);

        // Fewer matches than distinct codes means some code is unknown. The message lists the
        // invoice currency codes that found no match.
        if (currencyCodeCurrency.Count != currencyCodeFromDetailImport.Count)
        {
            var currencyCodeCurrencyHashSet = currencyCodeCurrency.Keys.ToWBHashSet();

            throw MessageException(MessageEnum.CallaNoCurrencyCodesNotFound, invoiceNumberCurrencyLookup.Values.Where(x => !currencyCodeCurrencyHashSet.Contains(x)).Join(","));
        }

        // Purchase order links are fetched for the distinct order numbers. ToDictionary throws if
        // two links share a buy order number.
        var callaNoOrderNumbers = callaNoOrderNumberToAddLineRequestLookup.Values.ToWBHashSet();

        var callaNoPurchaseOrderLinks = Db.From<CallaNoPurchaseOrderLink>()
                                              .WBIn(x => x.CallaNoBuyOrderNumber, callaNoOrderNumbers);
        var callaNoPurchaseOrderLinks1 = await Db.WBSelectAsync(callaNoPurchaseOrderLinks);
        var callaNoPurchaseOrderLinksDictionary = callaNoPurchaseOrderLinks1.ToDictionary(x => x.CallaNoBuyOrderNumber, y => y.PurchaseOrderId);

        // Every order number must have a link; otherwise the message names the order numbers that
        // were not found.
        if (callaNoOrderNumbers.Count != callaNoPurchaseOrderLinksDictionary.Count)
        {
            var retrievedCallaNoOrderNumbers = callaNoPurchaseOrderLinksDictionary.Keys.ToWBHashSet();
            throw MessageException(MessageEnum.CallaNoOrderNumberNotFound, callaNoOrderNumbers.Where(x => !retrievedCallaNoOrderNumbers.Contains(x)).Join(","));
        }

        // The linked purchase orders are loaded so that each line's job can be checked against its
        // order's job.
        var callaNoPurchaseOrders = await Db.WBSelectAsync(Db.From<PurchaseOrder>().WBIn(x => x.Id, callaNoPurchaseOrderLinks1.Select(x => x.PurchaseOrderId)));
        var callaNoPurchaseOrdersDictionary = callaNoPurchaseOrders.ToDictionary(x => x.Id, y => y);

        // Validation and enrichment pass that runs before anything is written. Each invoice
        // request gets its CurrencyId and CreditorId, and each line request gets its
        // RequisitionId, the purchase order id found through the order number link.
        foreach (var creditorInvoiceRequest in creditorInvoiceRequests)
        {
            if (!invoiceNumberCurrencyLookup.ContainsKey(creditorInvoiceRequest))
            {
                throw new WorkBookServerException("Could not find invoice number for CurrencyCode lookup");
            }

            var currencyCode = invoiceNumberCurrencyLookup[creditorInvoiceRequest];

            // A blank currency code is rejected even though the code lookup query succeeded.
            if (string.IsNullOrWhiteSpace(currencyCode))
            {
                throw new WorkBookServerException("CurrencyCode cannot be null.");
            }

            if (!currencyCodeCurrency.ContainsKey(currencyCode))
            {
                throw new WorkBookServerException("Could not find currency code in currencyCodeCurrency lookup");
            }

            var currencyId = currencyCodeCurrency[currencyCode];
            creditorInvoiceRequest.CurrencyId = currencyId;

            if (!invoiceNumberSupplierLookup.ContainsKey(creditorInvoiceRequest))
            {
                throw new WorkBookServerException("Could not find supplier for this invoice number.");
            }

            var supplierId = invoiceNumberSupplierLookup[creditorInvoiceRequest];

            if (!supplierCreditorLookup.ContainsKey(supplierId))
            {
                throw new WorkBookServerException("Could not find supplier in supplierCreditorLookup");
            }

            var creditorId = supplierCreditorLookup[supplierId];
            creditorInvoiceRequest.CreditorId = creditorId;

            // Every invoice request was given at least one line when it was grouped, so this
            // indexer finds an entry.
            foreach (var idk in creditorInvoiceDetailrequestsDictionary[creditorInvoiceRequest])
            {
                if (!callaNoOrderNumberToAddLineRequestLookup.ContainsKey(idk))
                {
                    throw new WorkBookServerException("Lookup does not contain request for callano order number");
                }

                var callaNoOrderNumber = callaNoOrderNumberToAddLineRequestLookup[idk];

                if (string.IsNullOrWhiteSpace(callaNoOrderNumber))
                {
                    throw MessageException(MessageEnum.CreditorInvoiceAddLineRequestHasNullCallaNoOrderNumber);
                }

                if (!callaNoPurchaseOrderLinksDictionary.ContainsKey(callaNoOrderNumber))
                {
                    throw MessageException(MessageEnum.CallaNoPurchaseOrderLinkNotFound);
                }

                var requisitionId = callaNoPurchaseOrderLinksDictionary[callaNoOrderNumber];
                idk.RequisitionId = requisitionId;

                if (!callaNoPurchaseOrdersDictionary.ContainsKey(requisitionId))
                {
                    throw new WorkBookServerException("Purchase order was not found");
                }

                // A line may only be booked on a purchase order for the same job. The exception
                // text gives the order id and both job ids.
                if (!(idk.JobId == callaNoPurchaseOrdersDictionary[requisitionId].JobId))
                {
                    throw new WorkBookServerException($"Job id does not match purchase order's linked job. Purchase order id: {requisitionId}, linked job id: {callaNoPurchaseOrdersDictionary[requisitionId].JobId}, import job id: {idk.JobId}");
                }
            }
        }

        ReuseConnection();

        BlockAllNotifications();

        // Invoices are created one by one through the PUT handler. Keeping this order lets each
        // result be matched to its request below.
        foreach (var creditorInvoiceRequest in creditorInvoiceRequests)
        {
            var result = await ResolveAsync<CreditorInvoice>(creditorInvoiceRequest, "PUT");
            creditorInvoices.Add(result);
        }

        // This check runs after the invoices are created, so any failure here relies on the
        // surrounding transaction. The message lists the vendor ids of the invoices that have
        // export VAT.
        if (creditorInvoices.Any(x => x.ExportVAT))
        {
            throw MessageException(MessageEnum.ExportVATsNotSupported, creditorInvoices.Where(x => x.ExportVAT).Select(x => x.VendorId).Join(","));
        }

        // Each result is matched to the request it was created from; both lists share one order.
        var invoiceIdDictionary = creditorInvoiceRequests.Zip(creditorInvoices, (r, i) => (Request: r, Invoice: i)).ToDictionary(x => x.Request, y => y.Invoice);

        // Sets each line request's Id to the id of its newly created invoice, so line creation
        // knows which invoice each line belongs to.
        foreach (var creditorInvoiceRequest in creditorInvoiceRequests)
        {
            if (!creditorInvoiceDetailrequestsDictionary.ContainsKey(creditorInvoiceRequest))
            {
                throw new WorkBookServerException("Could not find details for creditor invoice.");
            }

            var detailsList = creditorInvoiceDetailrequestsDictionary[creditorInvoiceRequest];

            if (!invoiceIdDictionary.ContainsKey(creditorInvoiceRequest))
            {
                throw new WorkBookServerException("Could not find invoiceNumber for mapping to invoice id.");
            }

            var invoiceId = invoiceIdDictionary[creditorInvoiceRequest].Id;

            foreach (var FUBAR in detailsList)
            {
                FUBAR.Id = invoiceId;
            }
        }


        // Creates all invoice lines from the per-invoice request lists and stores the created
        // lines in creditorInvoiceDetails.
        await RunInProcessAsync(async () => creditorInvoiceDetails = await PerformCreditorInvoiceDetailCreationAsync(creditorInvoiceDetailrequestsDictionary));

        // Joins spot link records to purchase order details through the created lines'
        // TemporaryCode values. The query returns the spot link id, activity id and purchase order
        // detail id.
        var purchaseOrderDetailsSqlExpression = Db.From<CallaNoPurchaseOrderDetailLink>();
        purchaseOrderDetailsSqlExpression.Join<PurchaseOrderDetail>((link, pod) => link.PurchaseOrderDetailId == pod.Id);
        purchaseOrderDetailsSqlExpression.WBIn(x => x.SpotLinkId, creditorInvoiceDetails.Select(x => x.TemporaryCode));
        purchaseOrderDetailsSqlExpression.Select<CallaNoPurchaseOrderDetailLink, PurchaseOrderDetail>((link, pod) => new
        {
            SpotLinkId = link.SpotLinkId,
            ActivityId = pod.ActivityId,
            PurchaseOrderDetailId = pod.Id,
        });
        var res = await Db.WBSelectAsync<CallaNoPurchaseOrderDetailLink, (string, int, int)>(purchaseOrderDetailsSqlExpression);

        // Keyed by spot link id; ToDictionary throws if one spot link matches more than one row.
        var purchaseOrderDetailRecords = res.ToDictionary(x => x.Item1);

        // Each created line must map to its own purchase order detail. If two lines share a spot
        // link, the lookup holds one entry against two lines and the import fails.
        if (purchaseOrderDetailRecords.Count() != creditorInvoiceDetails.Count())
        {
            throw MessageException(MessageEnum.CallaNoCouldNotMapFromSpotLinkToPODId);
        }

        // Each created line's activity is checked against the purchase order detail found through
        // its spot link.
        creditorInvoiceDetails.ForEach(x => ValidateActivity(x, purchaseOrderDetailRecords));

        // One line cost tracking row is built per created line from the same lookup, and all rows
        // go in as a single bulk insert.
        await Db.BulkInsertAsync(
            creditorInvoiceDetails.Select(x => GetLineCostTracking(x, purchaseOrderDetailRecords)).ToList());

        // Writes the purchase order id and the created invoice's voucher number back onto each
        // imported detail. These values are returned and also persisted by the raw update below.
        foreach (var detail in details)
        {
            var spotlinkId = detail.CallaNoOrderNumber;

            if (!callaNoPurchaseOrderLinksDictionary.ContainsKey(spotlinkId))
            {
                throw new WorkBookServerException($"Could not find purchase order lookup for this callaNoOrderNumber: {spotlinkId}");
            }

            detail.PurchaseOrderId = callaNoPurchaseOrderLinksDictionary[spotlinkId];

            // Each detail's invoice number and supplier pair was a group key, so this index always
            // has an entry.
            detail.VoucherNumber = invoiceIdDictionary[groupKeyRequestLookup[(detail.InvoiceNumber, detail.SupplierId)]].VoucherNumber;
        }

        // Lines are grouped by their invoice so that each invoice's total can be set from the
        // lines actually created.
        var groups = creditorInvoiceDetails.GroupBy(x => x.InvoiceId);

        foreach (var group in groups)
        {
            // Sets OriginalTotalCurrencyAmount to the sum of the line totals; for example, lines
            // of 100 and 50 give "150".
            await ResolveAsync<CreditorInvoice>(new VendorInvoicePatchRequest { Patch = new Dictionary<string, string> { { "Id", group.Key.ToString() }, { "OriginalTotalCurrencyAmount", group.Sum(x => x.TotalCurrencyAmount).ToString() } } }, "PATCH");
        }

        // Cache clearing runs in process after all invoice data has been written.
        await RunInProcessAsync(() => { return ProcessCacheClearRequest(); });

        // Ends the notification block set before the invoices were created. The notifications for
        // this confirmation are sent by Post afterwards.
        UnblockAllNotifications();
        // One entry per imported detail: its Id, its resolved purchase order id and its voucher
        // number. These feed the update of the detail table.
        var multivalues = details.Select(x => new WBMultiValues { Id1 = x.Id, Id2 = x.PurchaseOrderId, Text3 = x.VoucherNumber });
        var provider = Db.GetDialectProvider();

        // Table and column names come from the dialect provider, so the raw update uses the
        // database's own naming for the detail table.
        var idColumn = provider.Column<CallaNoCreditorInvoiceImportDetail>(x => x.Id, true);
        var purchaseOrderIdColumn = provider.Column<CallaNoCreditorInvoiceImportDetail>(x => x.PurchaseOrderId, true);
        var voucherNumberColumn = provider.Column<CallaNoCreditorInvoiceImportDetail>(x => x.VoucherNumber, true);
        var detailTable = provider.Table<CallaNoCreditorInvoiceImportDetail>();

        await Db.Exec((IDbCommand cmd) => UpdateCreditorInvoiceDetailWithPurchaseOrderDetailIdAsync(cmd, multivalues, detailTable, purchaseOrderIdColumn, voucherNumberColumn, idColumn));
        // The import is marked Confirmed only after every write above has succeeded. Any earlier
        // error message is cleared.
        po.Current.ImportStatus = (int)CallaNoImportStatus.Confirmed;
        po.Current.ConfirmedById = this.UserSession.UserId;
        po.Current.ConfirmationDate = DateTime.UtcNow;
        po.Current.ErrorMessage = null;
        await po.Execute(false);

        // Post uses these values to build its notifications.
        return (po, details, creditorInvoices, creditorInvoiceDetails);
    }

    /// <summary>
    /// Runs the confirmation in a transaction and reports the outcome in the response instead of
    /// throwing for most errors.
    /// </summary>
    public async Task<GenericStringResponse> Post(CallaNoCreditorInvoiceImportConfirmImportRequest request)
    {
        WorkBookMessageException                               exception = null;
        IPatchDataObject<CallaNoCreditorInvoiceImport>      po        = null;
        List<CallaNoCreditorInvoiceImportDetail>            details   = null;
        var                     crediotorInvoices = new List<CreditorInvoice>();
        var                     creditorInvoiceDetails = new List<CreditorInvoiceDetail>();
        try
        {
            // Only po and the copied lists outlive the transaction. po stays null when
            // ConfirmRecord throws, because it is assigned only when the call returns.
            await CreateTransactionAsync(async () =>
                                         {
                                             (po, var tempDeatils, var tempCreditors, var tempCreditorDetails) = await ConfirmRecord(new CallaNoCreditorInvoiceImportRequest { Id = request.Id });

                                             if (tempDeatils != null)
                                             {
                                                 details = tempDeatils;
                                             }

                                             if (tempCreditors != null)
                                             {
                                                 crediotorInvoices.AddRange(tempCreditors);
                                             }

                                             if (tempCreditorDetails != null)
                                             {
                                                 creditorInvoiceDetails.AddRange(tempCreditorDetails);
                                             }
                                         }).ConfigAwait(true);
        }
        catch (HttpError e) when (e.GetBaseException() is WorkBookMessageException messageException)
        {
            exception = messageException;
        }
        catch (WorkBookMessageException messageException)
        {
            // For these two ids the exception propagates, so the import is not marked Failed, no
            // notification is sent and no response is built. Any other message id is recorded as a
            // failure.
            switch (messageException.MessageId)
            {
                case (int)MessageEnum.CallaNo_InvalidCreditor:
                case (int)MessageEnum.CallaNo_ImportAlreadyImported:
                    throw;
                default:
                    exception = messageException;
                    break;
            }
        }
        catch (WorkBookServerException e)
        {
            // Server exceptions become a general server error message that includes the original
            // text. Exception types not caught here propagate unchanged.
            exception = new WorkBookMessageException(GetMessage(MessageEnum.General_ServerError, e.Message)
              , MessageEnum.General_ServerError);
        }

        if (exception != null) //error occurred
        {
            // On failure po is usually null, so the import record is reloaded to write the failure
            // onto it.
            if (po == null)
            {
                po = await this.PatchObject<CallaNoCreditorInvoiceImport>(_userSessionProvider, new()
                                                                                                   {
                                                                                                       { "Id", request.Id.ToString() }
                                                                                                   }).ConfigAwait(false);
            }

            // A failed import carries no confirmer or confirmation date.
            po.Current.ConfirmedById   = null;
            po.Current.ConfirmationDate = null;

            // Only the first "###" and the first "$$$" in the message are replaced. For example,
            // "Codes ###X$$$" is stored as "Codes (X)".
            po.Current.ErrorMessage = exception.Message.ReplaceFirst("###", "(").ReplaceFirst("$$$", ")");
            po.Current.ImportStatus = (int)CallaNoImportStatus.Failed;

            // The failure status is saved outside the transaction that ConfirmRecord ran in.
            await po.Execute().ConfigAwait(false);
        }

        //send notifications
        SendToChannel(new CallaNoCreditorInvoiceImportNotification(po.Current, NotificationType.Update));

        // On success the import is notified a second time, together with its updated details and
        // the new invoices and invoice lines. details is set whenever ConfirmRecord returned
        // normally.
        if (exception == null)
        {
            SendToChannel(new CallaNoCreditorInvoiceImportNotification(po.Current, NotificationType.Update));
            SendToChannel([.. details.Select(x => new CallaNoCreditorInvoiceImportDetailNotification(x, NotificationType.Update))]);
            SendToChannel([.. crediotorInvoices.Select(x => new CreditorInvoiceNotification(x, NotificationType.New))]);
            SendToChannel([.. creditorInvoiceDetails.Select(x => new CreditorInvoiceDetailNotification(x, NotificationType.New))]);
        }

        //return response
        return new()
               {
                   MessageId = exception != null ? (MessageEnum)exception.MessageId : null,
                   Message   = exception?.Message,
                   Success   = exception == null
               };
    }
}
