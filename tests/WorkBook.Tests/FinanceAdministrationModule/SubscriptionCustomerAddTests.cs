/*
 * Adds a customer to a subscription through a ModuleTestHost that also loads the resources and job
 * modules, with a Mailer registered and the session resource type set to 2. Rows answers by SQL
 * text: customer 30, subscription 8 of company 1, a currency row, and a debtor row only when
 * debtorValid is true. The tests check the stored customer subscription's fields and that an
 * invalid debtor stops the INSERT.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Resources.Module;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's add of a customer to a subscription (SubscriptionCustomerService.6, moved from SubscriptionCustomerService.cs),
/// run as FinanceAdministrationModule (with the resources and job modules for the customer read) registers the services.</summary>
[Collection(ModuleHostCollection.Name)]
public class SubscriptionCustomerAddTests
{
    [Fact]
    public async Task The_customer_subscription_is_stored_with_the_subscription_defaults_and_the_customer_address()
    {
        using var host = NewHost();
        // With debtorValid true, the debtor check finds a row.
        host.Connection.Answer = c => Rows(c, debtorValid: true);

        var added = await host.SendAsync<SubscriptionCustomer>(Request(), "PUT");

        // Number, subscription and debtor come from the request. RecipientAddressSource 1 is not
        // in the request, so the service supplies it.
        Assert.Equal(("S-1", 8, 40, 1), (added.Number, added.SubscriptionId, added.DebtorId, added.RecipientAddressSource));
        // Sql holds the recorded command texts, which are checked here by prefix.
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("INSERT INTO \"SubsCust\""));
    }

    [Fact]
    public async Task A_debtor_that_is_blocked_or_not_the_customer_s_is_refused_before_anything_is_stored()
    {
        using var host = NewHost();
        host.Connection.Answer = c => Rows(c, debtorValid: false);

        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<SubscriptionCustomer>(Request(), "PUT"));

        // The debtor check is a CustDebtor read that names both IsBlocked and CustId. With no row
        // for it, the add fails.
        Assert.Contains(host.Connection.Sql, s => s.Contains("FROM \"CustDebtor\"") && s.Contains("\"IsBlocked\"") && s.Contains("\"CustId\""));
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT"));
    }

    private static ModuleTestHost NewHost()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule(), new ResourcseModule(), new JobModule());
        host.Container.Register<WorkBook.Utility.Abstractions.IMailer>(new WorkBook.Utility.Mailer());
        host.Session.ResourceTypeId = 2;
        return host;
    }

    private static SubscriptionCustomerAddRequest Request() =>
        new() { CompanyId = 1, CustomerId = 30, SubscriptionId = 8, DebtorId = 40, CurrencyId = 1, StartDate = new DateTime(2026, 1, 1), SubscriptionNumber = "S-1" };

    private static DataTable Rows(RecordingCommand c, bool debtorValid) =>
        c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId", "RessNavn", "RessTypeID" }, new object[] { 30, "Customer A", (short)3 })
        : c.CommandText.Contains("FROM \"Subs\"") ? RecordingConnection.Table(new[] { "SubsId", "CompId" }, new object[] { 8, 1 })
        : c.CommandText.Contains("FROM \"CustDebtor\"") ? (debtorValid ? RecordingConnection.Table(new[] { "One" }, new object[] { 1 }) : null)
        : c.CommandText.Contains("FROM \"Currency\"") ? RecordingConnection.Table(new[] { "One" }, new object[] { 1 })
        : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
        : null;
}
