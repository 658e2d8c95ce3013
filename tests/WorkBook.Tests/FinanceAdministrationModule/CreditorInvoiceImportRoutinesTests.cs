/*
 * Runs the import routines request through a module test host whose recording connection answers
 * each command by matching its SQL text, then checks both the returned list and the commands that
 * were sent. One test answers the routine lookup with two names and expects the shared prefix to
 * be cut from each name to form its description. The other test expects a type outside the
 * accepted set to throw before any command reaches the connection.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's creditor invoice import routines (CreditorInvoiceService.33, moved from the left-out .16), as
/// FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceImportRoutinesTests
{
    [Fact]
    public async Task The_procedures_of_the_types_prefix_are_listed_with_the_prefix_cut_from_their_description()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Only the query reading wbSysStp gets rows; every other command gets no prepared table.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"wbSysStp\"")
            ? RecordingConnection.Table(new[] { "StpName" }, new object[] { "CreditorInvoiceImportStandard" }, new object[] { "CreditorInvoiceImportNordic" })
            : null;

        var routines = await host.SendAsync<List<CreditorInvoiceImportReturnRoutine>>(new CreditorInvoiceImportRoutinesRequest { Type = 2 }, "GET");

        // The expected output is a worked example: "CreditorInvoiceImportNordic" minus the prefix
        // "CreditorInvoiceImport" gives "Nordic", and the rows keep the order in which they came
        // back.
        Assert.Equal(new[] { ("CreditorInvoiceImportStandard", "Standard"), ("CreditorInvoiceImportNordic", "Nordic") }, routines.Select(r => (r.Name, r.Description)));
        // There must be exactly one command, and one of its parameter values must be the prefix
        // followed by the % wildcard.
        Assert.Contains("CreditorInvoiceImport%", Assert.Single(host.Connection.Commands).Values.Values);
    }

    [Fact]
    public async Task An_unknown_type_is_refused_before_any_query()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());

        await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<List<CreditorInvoiceImportReturnRoutine>>(new CreditorInvoiceImportRoutinesRequest { Type = 3 }, "GET"));

        // An empty command list shows the type is checked before the database is touched.
        Assert.Empty(host.Connection.Commands);
    }
}
