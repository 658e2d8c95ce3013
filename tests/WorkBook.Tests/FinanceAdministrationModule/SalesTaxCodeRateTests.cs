/*
 * Covers two sales tax setup writes through a ModuleTestHost with a recording connection. The
 * first test answers every command with an Id row, so each lookup finds a match and the insert
 * yields its new id. The second stubs rate 6 with limits 100 to 500 and patches its maximum below
 * the minimum.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's sales tax setup (SalesTaxService.cs), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class SalesTaxCodeRateTests
{
    [Fact]
    public async Task A_code_activity_is_written_when_its_activity_and_use_exist()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            RecordingConnection.Table(new[] { "Id" }, new object[] { c.CommandText.StartsWith("INSERT") ? 21 : 1 });

        var activity = await host.SendAsync<SalesTaxCodeActivity>(new SalesTaxCodeActivity { TaxCodeId = 4, ActivityId = 12, UsedOnEnum = 1, ValidFrom = new DateTime(2026, 1, 1), TaxRate = 0.07m }, "PUT");

        // The returned activity carries the insert's id 21.
        Assert.Equal(21, activity.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains(4, insert.Values.Values);
        Assert.Contains(12, insert.Values.Values);
        // Tax code 4, activity 12 and rate 0.07 from the request all reach the insert's
        // parameters.
        Assert.Contains(0.07m, insert.Values.Values);
    }

    [Fact]
    public async Task A_rate_patch_refuses_a_maximum_below_the_minimum()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"SalesTaxCodeRate\"") ? RecordingConnection.Table(new[] { "TaxCodeRateId", "TaxCodeId", "MinAmount", "MaxAmount" }, new object[] { 6, 4, 100m, 500m })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // MaximumAmount 50 is below the stored MinAmount 100, so the patch is refused with the
        // minimum and maximum message.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<SalesTaxCodeRate>(
            new SalesTaxCodeRatePatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "6", ["MaximumAmount"] = "50" } }, "PATCH"));

        Assert.Equal(MessageEnum.MaximumAmountCantBeLessThanMinimumAmount, ex.MessageEnum);
        // No UPDATE is recorded for the refused patch.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
