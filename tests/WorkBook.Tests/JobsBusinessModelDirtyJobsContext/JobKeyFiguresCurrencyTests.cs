/*
 * Tests how per-currency job key figures sum their input lines: null amounts count as zero,
 * expense totals combine time, material and vendor figures, and retainer sums of zero are kept as
 * null.
 */
using System;
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using Xunit;

namespace WorkBook.Tests.DirtyJobs;

public class JobKeyFiguresCurrencyTests
{
    private static readonly DirtyJob Job = new(1, DirtyRefType.Timereg, 10);
    private static readonly Currency Dkk = new(1);

    [Fact]
    public void ExpenseTotalsAddTimeMaterialAndVendorFiguresTreatingNullAsZero()
    {
        var figures = new JobKeyFiguresCurrency(10, 1);

        // Worked sums: time sale 100 plus vendor sale 40 gives 140, time cost 60 plus vendor cost
        // 30 gives 90; the all-null lines add nothing and the empty material list leaves
        // MaterialSale at 0.
        figures.UpdateTimeRegistrations(new[] { new TimeRegistration(Job, Dkk, 2m, 100m, 60m), new TimeRegistration(Job, Dkk, null, null, null) });
        figures.UpdateExternalPurchases(new[] { new VendorInvoice(Job, Dkk, 40m, 30m), new VendorInvoice(Job, Dkk, null, null) });
        figures.UpdateMaterialCost(Array.Empty<Material>());

        Assert.Equal(2m, figures.TimeHours);
        Assert.Equal(0m, figures.MaterialSale);
        Assert.Equal(140m, figures.TotalExpenseSale);
        Assert.Equal(90m, figures.TotalExpenseCost);
    }

    [Fact]
    public void RetainerFiguresSummingToZeroAreStoredAsNull()
    {
        var figures = new JobKeyFiguresCurrency(10, 1);

        // Hours 1 + 2 = 3 and sale 10 + 20 = 30 go to the closed figures; the ninth arguments 5
        // and -5 and the tenth arguments 0 and null each sum to zero, so all three retainer
        // figures end up null.
        figures.UpdateJobInvoice(new[]
        {
            new JobInvoice(Job, Dkk, 1m, 10m, null, null, null, null, 5m, 0m, null),
            new JobInvoice(Job, Dkk, 2m, 20m, null, null, null, null, -5m, null, null),
        });

        Assert.Equal(3m, figures.InvoiceClosedHours);
        Assert.Equal(30m, figures.InvoiceClosedSale);
        Assert.Equal(0m, figures.InvoiceDraftSale);
        Assert.Null(figures.ProjectRetainerInvoicedInternal);
        Assert.Null(figures.ProjectRetainerInvoicedExternal);
        Assert.Null(figures.ProjectRetainerInvoiceRemaining);
    }

    [Fact]
    public void RetainerRemainingIsTheOriginalAmountLessTheExternalInvoices()
    {
        // With an original amount of 100 and external values 30 and 20, the remaining retainer is
        // 100 - 50 = 50.
        var figures = new JobKeyFiguresCurrency(10, 1) { ProjectRetainerOriginalAmount = 100m };

        figures.UpdateJobInvoice(new[]
        {
            new JobInvoice(Job, Dkk, null, null, null, null, null, null, null, 30m, null),
            new JobInvoice(Job, Dkk, null, null, null, null, null, null, null, 20m, null),
        });

        Assert.Equal(50m, figures.ProjectRetainerInvoiceRemaining);
    }
}
