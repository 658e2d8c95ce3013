/*
 * Sends a paid-invoice message for instance I1, company C1 and division D1. The only company key
 * is I1;C1;D2, so the division does not match, and the service must fail before it touches
 * invoices. The Answer callback serves the version row and the system variable naming user 1 as
 * the MAS user. It also serves that one company; every other command gets null.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SageMAS500Module;

/// <summary>073's Post(MASARInvoicePaidRequest), run through SageMAS500Service as SageMAS500Module registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class MASARInvoicePaidTests
{
    [Fact]
    public async Task Keys_that_match_no_company_code_mark_no_invoice_paid()
    {
        using var host = new ModuleTestHost(new WorkBook.Integration.SageMAS500.Module.SageMAS500Module());
        // the signed-in user 1 is the MAS user (system variable SageMASUserId); the one company is coded for another division
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("\"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" })
            : c.CommandText.Contains("\"ExternalReferenceCode\"") ? RecordingConnection.Table(new[] { "CompID", "ExternalReferenceCode", "CurrencyID" }, new object[] { 1, "I1;C1;D2", 1 })
            : null;

        // The request's division D1 differs from the key's D2, which is why no company is
        // identified.
        var ex = await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<bool>(new MASARInvoicePaidRequest { Instance = "I1", Company = "C1", Division = "D1", InvoiceNumber = "1001" }));

        Assert.Contains("Could not identify the WorkBook company", ex.Message);
        // No SQL mentioning JobInvoice was sent, so the failure happened before any invoice was
        // read or updated.
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("\"JobInvoice\""));
    }
}
