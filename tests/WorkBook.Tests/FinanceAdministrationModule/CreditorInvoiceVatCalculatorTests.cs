/*
 * Calls the European VAT calculator directly on creditor invoice line objects, with no host or
 * database, and checks the amounts it fills in for each field a change can be based on. The cases
 * are Accounted (from the original net), Net, Totalbase and Check. They show that only the
 * deductible share of the VAT becomes the VAT amount while the rest is added to the net. They also
 * show that a line without a rate keeps what was entered.
 */
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.CreditorInvoiceSetVat;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>
/// 087's European VAT split of a creditor invoice line (no registered handler reaches it yet: the amount executor's VAT
/// querier stays out, see the csproj), by the field the change was based on.
/// </summary>
public class CreditorInvoiceVatCalculatorTests
{
    [Fact]
    public void Line_amounts_split_the_deductible_share_of_the_VAT_from_the_field_the_change_was_based_on()
    {
        // Original net 100 at rate 0.25 gives 25 of VAT. At share 0.5, 12.5 is deductible VAT and
        // the other 12.5 is added to the net, so the net is 112.5 and the total is 125.
        var accounted = new CreditorInvoiceDetail { OriginalCurrencyNetAmount = 100m, VATRate = 0.25m, DeductableShare = 0.5m };
        CreditorInvoiceDetailSetVatCalculator.CalculateAmountsForEuropeanVat(CreditorInvoicesBasedOnField.Accounted, accounted);
        Assert.Equal(12.5m, accounted.VATCurrencyAmount);
        Assert.Equal(112.5m, accounted.NetCurrencyAmount);
        Assert.Equal(125m, accounted.TotalCurrencyAmount);

        // Based on Net, 112.5 is 1.125 times the original net, which gives 100 back. The split is
        // then the same as above.
        var net = new CreditorInvoiceDetail { NetCurrencyAmount = 112.5m, VATRate = 0.25m, DeductableShare = 0.5m };
        CreditorInvoiceDetailSetVatCalculator.CalculateAmountsForEuropeanVat(CreditorInvoicesBasedOnField.Net, net);
        Assert.Equal(100m, net.OriginalCurrencyNetAmount);
        Assert.Equal(12.5m, net.VATCurrencyAmount);
        Assert.Equal(125m, net.TotalCurrencyAmount);

        // Based on Totalbase, 125 / 1.25 gives the original net of 100. The VAT and the net then
        // follow as in the Accounted case.
        var total = new CreditorInvoiceDetail { TotalCurrencyAmount = 125m, VATRate = 0.25m, DeductableShare = 0.5m };
        CreditorInvoiceDetailSetVatCalculator.CalculateAmountsForEuropeanVat(CreditorInvoicesBasedOnField.Totalbase, total);
        Assert.Equal(100m, total.OriginalCurrencyNetAmount);
        Assert.Equal(12.5m, total.VATCurrencyAmount);
        Assert.Equal(112.5m, total.NetCurrencyAmount);
        Assert.Equal(125m, total.TotalCurrencyAmount);
    }

    [Fact]
    public void A_net_based_line_gives_back_the_original_net_for_a_deductible_share_other_than_one_half()
    {
        // Net 100 at rate 0.25 and share 0.8 is entered as 105 (100 + the non-deductible 5).
        var net = new CreditorInvoiceDetail { NetCurrencyAmount = 105m, VATRate = 0.25m, DeductableShare = 0.8m };
        // The net equals N·(1 + 0.25·(1 − 0.8)) = 1.05·N, so 105 gives N = 100. The VAT is
        // 0.25·100·0.8 = 20, and the total is 100 + 25 = 125.
        CreditorInvoiceDetailSetVatCalculator.CalculateAmountsForEuropeanVat(CreditorInvoicesBasedOnField.Net, net);
        Assert.Equal(100m, net.OriginalCurrencyNetAmount);
        Assert.Equal(20m, net.VATCurrencyAmount);
        Assert.Equal(125m, net.TotalCurrencyAmount);
    }

    [Fact]
    public void A_line_without_VAT_rate_is_left_as_it_was_and_an_entered_total_is_kept()
    {
        // VATRate is left unset, so no VAT amount is produced and the entered total of 7 is not
        // recomputed from the net of 100.
        var noRate = new CreditorInvoiceDetail { OriginalCurrencyNetAmount = 100m, DeductableShare = 1m, TotalCurrencyAmount = 7m };
        CreditorInvoiceDetailSetVatCalculator.CalculateAmountsForEuropeanVat(CreditorInvoicesBasedOnField.Accounted, noRate);
        Assert.Null(noRate.VATCurrencyAmount);
        Assert.Equal(7m, noRate.TotalCurrencyAmount);

        // These amounts do not agree with each other, since 100 at 0.25 would give 125. Even so, a
        // Check-based call leaves the total at 130.
        var check = new CreditorInvoiceDetail { OriginalCurrencyNetAmount = 100m, NetCurrencyAmount = 90m, VATCurrencyAmount = 10m, VATRate = 0.25m, DeductableShare = 1m, TotalCurrencyAmount = 130m };
        CreditorInvoiceDetailSetVatCalculator.CalculateAmountsForEuropeanVat(CreditorInvoicesBasedOnField.Check, check);
        Assert.Equal(130m, check.TotalCurrencyAmount);
    }
}
