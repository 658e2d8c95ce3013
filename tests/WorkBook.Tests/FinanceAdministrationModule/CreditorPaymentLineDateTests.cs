/*
 * Moves the payment date of proposal 5's lines through the module against a fixed clock. An
 * accepted date is written to each ArpPayPayment line, after which ArpPayPaymentReCheck runs. A
 * date before the clock's day is refused with FIN_CRPAYMENTDATETOOEARLY before any payment line is
 * read. Host() registers the clock and serves one payment line (3), a message text and company
 * rows.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's payment date move of a payment proposal's lines (CreditorService.4: each line through the line patch),
/// as FinanceAdministrationModule registers the service, against a fixed clock.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentLineDateTests
{
    /// <summary>
    /// Now and UtcNow return the same fixed moment, so the "today" the service compares against
    /// never moves during a run.
    /// </summary>
    private sealed class FixedClock : IDateTimeProvider
    {
        public DateTime Now => new(2026, 6, 10, 9, 0, 0);
        public DateTime UtcNow => Now;
    }

    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // Registering the clock in the container makes the service use it in place of the real
        // time.
        host.Container.Register<IDateTimeProvider>(new FixedClock());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPayPayment\"") ? RecordingConnection.Table(new[] { "ArpPayPaymentId", "ArpPayId", "CompId", "PayDate" }, new object[] { 3, 5, 1, new DateTime(2026, 6, 1) })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Txt" }, new object[] { "Too early" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task Each_line_gets_the_new_date_and_the_proposal_is_rechecked()
    {
        using var host = Host();

        // The new date is the clock's own day, so the request is accepted and returns true.
        Assert.True(await host.SendAsync<bool>(new FinancialPartnerPaymentLinesUpdatePaymentDatesRequest { Id = 5, PaymentDate = new DateTime(2026, 6, 10) }));

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ArpPayPayment\""));
        // The update must carry the new date among its values.
        Assert.Contains(new DateTime(2026, 6, 10), update.Values.Values.OfType<DateTime>());
        // After the lines are updated, the proposal is rechecked by ArpPayPaymentReCheck.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("ArpPayPaymentReCheck"));
    }

    [Fact]
    public async Task A_date_before_today_is_refused_before_any_line_is_read()
    {
        using var host = Host();

        // 23:00 on the day before the clock's day is refused, with the message enum identifying
        // the reason.
        var error = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<bool>(
            new FinancialPartnerPaymentLinesUpdatePaymentDatesRequest { Id = 5, PaymentDate = new DateTime(2026, 6, 9, 23, 0, 0) }));

        Assert.Equal(WorkBook.Shared.Constants.MessageEnum.FIN_CRPAYMENTDATETOOEARLY, error.MessageEnum);
        // No command names ArpPayPayment, so the date check runs before any line is read.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("\"ArpPayPayment\""));
    }
}
