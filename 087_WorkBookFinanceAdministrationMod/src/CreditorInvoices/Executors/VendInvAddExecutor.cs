/*
 * Creates a creditor invoice through the VendInvAdd stored procedure and returns the record id
 * that the procedure reports. Execute maps the fields of NewCreditorInvoiceTestData onto procedure
 * parameters and fills in a missing invoice date from the date provider. It then adds an output
 * parameter and reads it once the call has completed. NewCreditorInvoiceTestData is a settable
 * property bag with no defaults of its own, so unset numbers are zero and unset strings are null
 * when they are handed over.
 */
using System.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;

public class VendInvAddExecutor
{
    private readonly IDbConnector _dbConnector;
    private readonly IDateTimeProvider _dateTimeProvider;

    public VendInvAddExecutor(
        IDbConnector dbConnector,
        IDateTimeProvider dateTimeProvider)
    {
        _dbConnector = dbConnector;
        _dateTimeProvider = dateTimeProvider;
    }

    public async Task<int> Execute(NewCreditorInvoiceTestData data)
    {
        // The property names of the anonymous object supply the procedure's parameter names, so
        // renaming one here changes which parameter it binds to. When InvoiceDate is null, the
        // provider's current time is used with Date applied, which keeps the calendar day and
        // drops the time of day.
        using var cmd = _dbConnector.Db.SqlProc(
            "VendInvAdd",
            new
            {
                UserId = data.UserId,
                CompanyId = data.CompanyId,
                VoucherType = data.VoucherType,
                CreditorId = data.CreditorId,
                InvoiceNumber = data.InvoiceNumber,
                InvoiceDate = data.InvoiceDate ?? _dateTimeProvider.Now.Date,
                InvoiceDueDate = data.InvoiceDueDate,
                CurrencyId = data.CurrencyId,
                AmountNetCurrency = data.AmountNetCurrency,
                AmountVATCurrency = data.AmountVATCurrency,
                AmountTotalCurrency = data.AmountTotalCurrency,
                PaymentModeId = data.PaymentModeId,
                PaymentMethodId = data.PaymentMethodId,
                PaymentIdentificationNumber = data.PaymentIdentificationNumber,
                PaymentCreditorNumber = data.PaymentCreditorNumber,
                BankRegistrationNumber = data.BankRegistrationNumber,
                BankAccountNumber = data.BankAccountNumber,
                SwiftNumber = data.SwiftNumber,
                IbanNumber = data.IbanNumber,
                FinanceAccountId = data.FinnaceAccountId,
                JobId = data.JobId,
                AutomaticallyAddFinanceAccount = data.AutomaticallyAddFinanceAccount,
                ActivityId = data.ActivityId,
                AutomaticallyInsertApprover = data.AutomaticallyInsertApprover,
                Comment = data.Comment,
                PostingDate = data.PostingDate,
                SkipCalculations = data.SkipCalculations,
                ExportVat = data.ExportVat,
                SkipInvoiceNumberCheck = data.SkipInvoiceNumberCheck,
                CreateInitialLine = data.CreateInitialLine,
                InvoiceNumber2 = data.InvoiceNumber
            });

        // RecId is added after the input parameters and marked as output. The procedure writes the
        // new record's id into it, and the value can be read only after execution has finished.
        IDbDataParameter recordIdOutput = cmd.AddParam("RecId", direction: ParameterDirection.Output);
        await cmd.ExecuteNonQueryAsync();
        
        // The output value arrives as an object and is converted to int through its string form,
        // so a value that is not a whole number makes int.Parse throw FormatException.
        return int.Parse(recordIdOutput.Value.ToString());
    }
}

/// <summary>
/// Holds the input for Execute. The nullable members CreditorId, InvoiceDate and CreateInitialLine
/// can tell "not given" apart from zero, while every other value type always sends a concrete
/// value.
/// </summary>
public class NewCreditorInvoiceTestData
{
    public int UserId { get; set; }
    public int CompanyId { get; set; }
    public int VoucherType { get; set; }
    public int? CreditorId { get; set; }
    public string? InvoiceNumber { get; set; }
    public DateTime? InvoiceDate { get; set; }
    /// <summary>
    /// Unlike InvoiceDate, this property is not nullable and has no fallback, so it is sent as the
    /// default DateTime when left unset.
    /// </summary>
    public DateTime InvoiceDueDate { get; set; }
    public int CurrencyId { get; set; }
    public decimal AmountNetCurrency { get; set; }
    public decimal AmountVATCurrency { get; set; }
    public decimal AmountTotalCurrency { get; set; }
    public int PaymentModeId { get; set; }
    public int PaymentMethodId { get; set; }
    public int PaymentIdentificationNumber { get; set; }
    public string? PaymentCreditorNumber { get; set; }
    public string? BankRegistrationNumber { get; set; }
    public string? BankAccountNumber { get; set; }
    public string? SwiftNumber { get; set; }
    public string? IbanNumber { get; set; }
    public int FinnaceAccountId { get; set; }
    public int JobId { get; set; }
    public bool AutomaticallyAddFinanceAccount { get; set; }
    public int ActivityId { get; set; }
    public bool AutomaticallyInsertApprover { get; set; }
    public string? Comment { get; set; }
    public DateTime PostingDate { get; set; }
    public bool SkipCalculations { get; set; }
    public bool ExportVat { get; set; }
    public bool SkipInvoiceNumberCheck { get; set; }
    public int? CreateInitialLine { get; set; }
}
