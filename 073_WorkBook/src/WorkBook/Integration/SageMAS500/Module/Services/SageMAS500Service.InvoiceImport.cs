using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;

namespace WorkBook.Integration.SageMAS500.Module.Services;

public partial class SageMAS500Service
{
    #region MAS Ar Invoices

    /// <summary>
    /// Returns the net amount of a MAS invoice line in the company currency
    /// </summary>
    /// <param name="line">The MAS invoice line</param>
    /// <param name="convert">The currency conversion on the invoice date</param>
    private static decimal GetCompanyAmount(MASARInvoiceLine line, CurrencyRateLookupResult convert)
    {
        // Rounded to 2 decimals after conversion, so the result is in whole cents, e.g. 10.005 × 1
        // rounds to 10.00 under the default banker's rounding.
        return System.Math.Round(line.NetAmount * convert.Factor, 2);
    }

    /// <summary>
    /// Builds the mapping of an invoice status to the accounting system mapping, if it is known
    /// </summary>
    /// <param name="statusId">The invoice status ID</param>
    /// <param name="invoiceStatusIds">Invoice statuses mapped to accounting system IDs</param>
    private static (int Id, int? MappingId, string Name) GetInvoiceStatusMapping(int statusId, Dictionary<int, int> invoiceStatusIds)
    {
        // MappingId is null when the status has no accounting system ID; the name is always
        // "Insert".
        return (statusId, invoiceStatusIds.TryGetValue(statusId, out var mappingid) ? mappingid : (int?)null, "Insert");
    }

    /// <summary>
    /// Imports the lines of one job on a MAS invoice as a WorkBook invoice with one phase, and marks it as posted.
    /// Returns the ID of the inserted invoice.
    /// </summary>
    private async Task<int?> ImportInvoiceForJob(
        IGrouping<int, MASARInvoiceLine> job,
        MASARInvoice export,
        int invoicenumber,
        string fakeinvoicenumber,
        decimal companyamount,
        decimal amount,
        (int Id, string Name) debtor,
        int? taxcodeid,
        CurrencyRateLookupResult convert,
        Dictionary<int, short> invoicetypedict,
        Dictionary<string, CurrencyDTO> currencies,
        Dictionary<string, IEnumerable<Activity>> typedict)
    {
        // Throws KeyNotFoundException if the invoice type or currency is missing from the lookups.
        // VAT is always zero, so the net and total amounts are equal.
        var invoiceimport = new WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice()
        {
            JobId = job.Key,
            NumberNumeric = invoicenumber,
            Date = export.InvoiceDate,
            TypeId = invoicetypedict[export.InvoiceType],
            AmountNet = companyamount,
            AmountVat = 0m,
            AmountTot = companyamount,
            AmountNetCurrency = amount,
            AmountVatCurrency = 0m,
            AmountTotalCurrency = amount,
            Comment = @"Imported from MAS",
            LanguageId = 1033,
            DueDate = export.DueDate,
            InternalComment = @"Imported from MAS",
            ResponsibleResourceId = UserSession.UserId,
            Title = invoicetypedict[export.InvoiceType] == 2 ? "Credit note" : "Invoice",
            DebtorId = debtor.Id,
            DebtorLabel = debtor.Name,
            VATPercent = 0m,
            PostDate = export.InvoiceDate,
            JournalNumber = 0,
            Status = 10,
            ShowPhases = 1,
            ShowPhasePrice = true,
            ShowPhaseNumber = true,
            ShowLineHours = false,
            ShowDividingLines = true,
            Headline = @$"MAS invoice {export.InvoiceNumber} - job {job.Key}",
            ReportLayoutId = null,
            ReportWatermarkId = null,
            CurrencyId = currencies[export.Currency].Id,
            CurrencyDate = convert.Date,
            CurrencyRate = convert.Rate,
            CustomerOrderNumber = export.CustomerPONumber,
            PayTermId = null,
            PayModeId = null,
            ExternalReference = export.InvoiceNumber,
            TaxCodeId = taxcodeid
        };

        // Passing true selects the generated identity, which the phase, the lines and the final
        // status update all key on, so the invoice has to be inserted before any of them.
        int? invoiceid = (int)await OrmLiteWriteApiAsync.InsertAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>(Db, invoiceimport, true);
        invoiceimport.Id = invoiceid.Value;

        // The lines below all use PhaseNumber 1, so this phase number has to match it.
        var phase = new WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoicePhase() { InvoiceId = invoiceimport.Id, Number = 1 };

        await OrmLiteWriteApiAsync.InsertAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoicePhase>(Db, phase, false);

        // Insert a line for each MAS invoice line of the job
        foreach (var line in job)
        {
            // Find the type of work for this line
            var activity = typedict[line.Type].Single();

            // Exactly one of the company amounts below is non-zero: lines whose activity allows
            // time registration are booked as hour sales, all others as external cost. E.g.
            // NetAmount 100.00 at Factor 1.1 gives 110.00 in one field and 0.00 in the other.
            decimal hoursCompany = System.Math.Round(activity.AllowTimeRegistration ? line.NetAmount * convert.Factor : 0m, 2);
            decimal hours = activity.AllowTimeRegistration ? line.NetAmount : 0m;
            // Rounded per line to 2 decimals, so the sum of line amounts can differ by cents from
            // a company total that was rounded once over the whole job.
            decimal externalCost = System.Math.Round(!activity.AllowTimeRegistration ? line.NetAmount * convert.Factor : 0m, 2);
            decimal purchasesCurrency = !activity.AllowTimeRegistration ? line.NetAmount : 0m;

            // Create invoice line
            var invoiceline = new WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine()
            {
                InvoiceId = invoiceimport.Id,
                PhaseNumber = 1,
                ActivityId = activity.Id,
                Hours = hoursCompany != 0 ? 1 : 0,
                HoursSaleCompany = hoursCompany,
                HoursSale = hours,
                ExternalCost = externalCost,
                PurchasesCurrency = purchasesCurrency,
                ExternalProfit = 1m,
                AmountNet = hoursCompany + externalCost,
                AmountNetCurrency = hours + purchasesCurrency,
                AmountVAT = 0m,
                AmountVATCurrency = 0m,
                AmountTotal = hoursCompany + externalCost,
                AmountTotalCurrency = hours + purchasesCurrency,
                VATRate = 0m,
                HasVAT = false,
                Description = line.Type,
                TaxCodeId = taxcodeid
            };

            await OrmLiteWriteApiAsync.InsertAsync<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.InvoiceLine>(Db, invoiceline, false);
        }

        // Mark the invoice as posted
        await Db.UpdateOnlyFieldsAsync(new WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice() { Status = 60, Number = fakeinvoicenumber, JournalNumber = 0, PaymentStatusForSystemsWithoutFinance = export.PaymentStatus ? 70 : null }, x => new { x.Status, x.Number, x.JournalNumber, x.PaymentStatusForSystemsWithoutFinance }, x => x.Id == invoiceimport.Id);

        // Only a non-null value ever comes back here; a failed insert throws instead.
        return invoiceid;
    }

    #endregion
}
