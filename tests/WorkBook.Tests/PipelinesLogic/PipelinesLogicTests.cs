/*
 * Covers the pipeline revenue arithmetic, the revenue validator and the payment schedule
 * recalculation without a database. The payment schedule tests build the logic over in-memory
 * repositories: Schedules holds the payment rows and the one pipeline, and Update only records the
 * entity in Updated. The assertions read changed objects back from Rows and check what was saved.
 * A configuration fake switches the recalculation on or off, and a message fake supplies the final
 * invoice's description.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using WorkBook.Pipelines.DataAccess.Models;
using WorkBook.Pipelines.DataAccess.Repositories.Pipeline;
using WorkBook.Pipelines.DataAccess.Repositories.PipelinePaymentSchedule;
using WorkBook.Pipelines.Logic.PaymentSchedule;
using WorkBook.Pipelines.Logic.Revenue;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using Xunit;

namespace WorkBook.Tests.PipelinesLogic;

public class RevenueCalculationsTests
{
    [Fact]
    public void Expected_revenue_is_total_times_probability_spread_over_the_months_in_cents()
    {
        // Arguments: net 1000, gross 1200, probability 0.25, 12 months. Net 1000 × 0.25 = 250, and
        // over 12 months 20.8333 rounds to 20.83. Gross 1200 × 0.25 = 300, and over 12 months that
        // is 25.
        var result = new RevenueCalculations().CalculateExpectedReneues(1000m, 1200m, 0.25m, 12);

        Assert.True(result.IsSuccess);
        Assert.Equal(250.00m, result.Value.NetExpectedRevenue);
        Assert.Equal(20.83m, result.Value.NetExpectedMonthlyRevenue);
        Assert.Equal(300.00m, result.Value.GrossExpectedRevenue);
        Assert.Equal(25.00m, result.Value.GrossExpectedMonthlyRevenue);

        // Zero months count as one; a missing probability leaves every figure empty.
        var oneMonth = new RevenueCalculations().CalculateExpectedReneues(100m, null, 0.5m, 0).Value;
        // Trace: 100 × 0.5 = 50, kept whole for the single month. The null gross yields null gross
        // figures.
        Assert.Equal(50m, oneMonth.NetExpectedMonthlyRevenue);
        Assert.Null(oneMonth.GrossExpectedRevenue);
        var noProbability = new RevenueCalculations().CalculateExpectedReneues(100m, 100m, null, 3).Value;
        Assert.Null(noProbability.NetExpectedRevenue);
        Assert.Null(noProbability.GrossExpectedMonthlyRevenue);
    }

    [Fact]
    public void Extras_and_discounts_are_spread_over_hours_and_purchases_in_proportion_or_go_to_one_part()
    {
        var both = new PriceQuoteFiguresDTO { Purchases = 300m, Hours = 100m, ExtraSale = 40m, Discount = -20m };
        // Extra 40 and discount -20 net to 20, which is shared 300 : 100 between purchases and
        // hours, so purchases gain 15 and hours gain 5.
        new RevenueCalculations().DitributeExtrasAndDiscounts(both);
        Assert.Equal(315m, both.Purchases);
        Assert.Equal(105m, both.Hours);

        var purchasesOnly = new PriceQuoteFiguresDTO { Purchases = 300m, Hours = 0m, ExtraSale = 40m, Discount = -20m };
        // With hours at 0, the whole net 20 goes to purchases.
        new RevenueCalculations().DitributeExtrasAndDiscounts(purchasesOnly);
        Assert.Equal(320m, purchasesOnly.Purchases);
        Assert.Equal(0m, purchasesOnly.Hours);

        var nothing = new PriceQuoteFiguresDTO { ExtraSale = 40m, Discount = -20m };
        // With neither part set, the net 20 lands on hours and purchases read as 0.
        new RevenueCalculations().DitributeExtrasAndDiscounts(nothing);
        Assert.Equal(20m, nothing.Hours);
        Assert.Equal(0m, nothing.Purchases);
    }
}

public class RevenueValidatorTests
{
    [Fact]
    public void Gross_must_equal_hours_plus_purchases_and_net_must_not_exceed_gross()
    {
        var validator = new RevenueValidator();

        // Gross must equal hours plus purchases, with a missing part counted as 0. 150 = 100 + 50
        // and 100 = 100 + nothing pass, while 149 fails. A null gross with parts fails, and with
        // both parts null any gross passes.
        Assert.True(validator.IsGrossRevenueValid(150m, 100m, 50m));
        Assert.True(validator.IsGrossRevenueValid(100m, 100m, null));
        Assert.False(validator.IsGrossRevenueValid(149m, 100m, 50m));
        Assert.False(validator.IsGrossRevenueValid(null, 100m, 50m));
        Assert.True(validator.IsGrossRevenueValid(999m, null, null));

        // Read against the test's name, the first argument is the gross. Net 100.01 over gross 100
        // fails, equal figures pass, and a null gross sets no limit.
        Assert.True(validator.IsNetRevenueValid(100m, 100m));
        Assert.False(validator.IsNetRevenueValid(100m, 100.01m));
        Assert.True(validator.IsNetRevenueValid(null, 100m));
    }
}

public class PaymentScheduleLogicTests
{
    /// <summary>
    /// Also serves as the seeded pipeline's start date, which is where a missing final invoice is
    /// placed.
    /// </summary>
    private static readonly DateTime Start = new DateTime(2026, 1, 1);

    /// <summary>
    /// The first constructor argument is null. Schedules serves as the payment repository and its
    /// PipelineRepo as the pipeline repository, and enabled becomes the payment schedule system
    /// variable.
    /// </summary>
    private static PaymentScheduleLogic Create(int enabled, Schedules schedules)
    {
        return new PaymentScheduleLogic(null, new Messages(), new Config(enabled), schedules.Pipelines, schedules);
    }

    [Fact]
    public async Task Final_invoice_takes_what_the_other_payments_leave_of_the_gross_revenue()
    {
        var schedules = new Schedules(1000m);
        schedules.Rows.Add(new PipelinePaymentScheduleModel { Id = 1, PipelineId = 7, PaymentAmount = 300m, PaymentDate = Start });
        schedules.Rows.Add(new PipelinePaymentScheduleModel { Id = 2, PipelineId = 7, FinalInvoice = true, PaymentAmount = 5m, PaymentDate = Start.AddMonths(2) });

        // Trace: gross 1000 less the ordinary 300 leaves 700 for the final row. Only that changed
        // row is saved; the untouched row 1 is not.
        await Create(1, schedules).RecalculatePipelinePaymentScheduleAsync(null, 7);

        Assert.Equal(700m, schedules.Rows.Single(r => r.Id == 2).PaymentAmount);
        Assert.Equal(new[] { 2 }, schedules.Updated.Select(r => r.Id));
    }

    [Fact]
    public async Task Missing_final_invoice_is_added_on_the_start_date_and_several_are_reduced_to_the_latest()
    {
        var added = new Schedules(1000m);
        added.Rows.Add(new PipelinePaymentScheduleModel { Id = 1, PipelineId = 7, PaymentAmount = 400m, PaymentDate = Start });
        // With 400 already scheduled, the added final row gets 1000 - 400 = 600, the pipeline's
        // start date and the provider's description. It is the only row saved.
        await Create(1, added).RecalculatePipelinePaymentScheduleAsync(null, 7);
        var finalRow = added.Rows.Single(r => r.FinalInvoice);
        Assert.Equal(Start, finalRow.PaymentDate);
        Assert.Equal("Final part", finalRow.PaymentDescription);
        Assert.Equal(600m, finalRow.PaymentAmount);
        Assert.Equal(finalRow.Id, added.Updated.Single().Id);

        var several = new Schedules(1000m);
        several.Rows.Add(new PipelinePaymentScheduleModel { Id = 1, PipelineId = 7, FinalInvoice = true, PaymentAmount = 100m, PaymentDate = Start });
        several.Rows.Add(new PipelinePaymentScheduleModel { Id = 2, PipelineId = 7, FinalInvoice = true, PaymentAmount = 100m, PaymentDate = Start.AddMonths(3) });
        // Of two final rows, the one dated three months later stays final. The earlier one becomes
        // an ordinary payment of 100, leaving 1000 - 100 = 900 for the latest.
        await Create(1, several).RecalculatePipelinePaymentScheduleAsync(null, 7);
        Assert.False(several.Rows.Single(r => r.Id == 1).FinalInvoice);
        Assert.True(several.Rows.Single(r => r.Id == 2).FinalInvoice);
        Assert.Equal(900m, several.Rows.Single(r => r.Id == 2).PaymentAmount);
    }

    [Fact]
    public async Task Nothing_changes_unless_the_payment_schedule_system_variable_is_one()
    {
        var schedules = new Schedules(1000m);
        schedules.Rows.Add(new PipelinePaymentScheduleModel { Id = 1, PipelineId = 7, FinalInvoice = true, PaymentAmount = 5m, PaymentDate = Start });

        // With the variable at 0, the final row keeps its 5 and nothing is saved.
        await Create(0, schedules).RecalculatePipelinePaymentScheduleAsync(null, 7);

        Assert.Equal(5m, schedules.Rows[0].PaymentAmount);
        Assert.Empty(schedules.Updated);
    }

    private sealed class Config : IConfigurationFromDbGetter
    {
        private readonly int enabled;
        public Config(int enabled) { this.enabled = enabled; }
        /// <summary>
        /// Only the payment schedule variable returns the configured value; every other variable
        /// returns its default. The boxing cast succeeds only when int is requested.
        /// </summary>
        public TResult GetSystemVariable<TResult>(SystemVariableEnum name) =>
            name == SystemVariableEnum.PipelinesEnablePaymentSchedule ? (TResult)(object)enabled : default;
        public T GetCompanyVariable<T>(int companyId, CompanyVariableEnum variable) => default;
        public T GetUserSetting<T>(string SettingName, int? UserId = null) => default;
        public Version GetWBVersion() => new Version(1, 0);
        public bool EnumValueCheck(WBEnumsEnum id, int value) => true;
    }

    private sealed class Messages : IMessageProvider
    {
        public string GetMessage(MessageEnum messageId, int? LCID, params string[] parms) => GetMessage(messageId, parms);
        /// <summary>
        /// Only the final-invoice description has text; every other message is null.
        /// </summary>
        public string GetMessage(MessageEnum messageId, params string[] parms) =>
            messageId == MessageEnum.PipelinesGridPaymentScheduleFinalInvoicePart ? "Final part" : null;
        public WorkBookMessageException MessageException(MessageEnum id, params string[] parms) => throw new NotSupportedException();
        public TranslatedMessage Translate(TranslatableMessage message) => throw new NotSupportedException();
        public void Translate(WorkBookMessageException exception) => throw new NotSupportedException();
    }

    // In-memory repositories: one pipeline (id 7) and its payment rows.
    private sealed class Schedules : Repo<PipelinePaymentScheduleModel>, IPipelinePaymentScheduleRepository
    {
        public readonly PipelineRepo Pipelines = new PipelineRepo();
        /// <summary>
        /// Seeds pipeline 7 with the shared start date and the given gross revenue.
        /// </summary>
        public Schedules(decimal? grossRevenue)
        {
            Pipelines.Rows.Add(new PipelineModel { Id = 7, StartDate = Start, GrossRevenue = grossRevenue });
        }
        /// <summary>
        /// Returns a new filtered list, so a row appended to it would not reach Rows. A final row
        /// shows up in Rows only if the logic adds it through Add.
        /// </summary>
        public Task<IList<PipelinePaymentScheduleModel>> GetByPipelineAsync(int pipelineId) =>
            Task.FromResult<IList<PipelinePaymentScheduleModel>>(Rows.Where(r => r.PipelineId == pipelineId).ToList());
    }

    private sealed class PipelineRepo : Repo<PipelineModel>, IPipelineRepository { }

    private class Repo<T> where T : WorkBook.Shared.DataAccess.Repository.IIdentifier
    {
        /// <summary>
        /// Rows is the stored data. Update and UpdateAll leave Rows as it is and only append to
        /// Updated, so tests see edits through the shared object references and see what was saved
        /// through Updated.
        /// </summary>
        public readonly List<T> Rows = new();
        public readonly List<T> Updated = new();
        public Task<T> GetById(int id) => Task.FromResult(Rows.FirstOrDefault(r => r.Id == id));
        public Task<IReadOnlyCollection<T>> GetByIds(IEnumerable<int> ids) => ListByIds(ids);
        public Task<int> Add(T entity)
        {
            Rows.Add(entity);
            // New ids are the row count + 100, clear of the small seeded ids. The entity itself is
            // stored as given.
            return Task.FromResult(Rows.Count + 100);
        }
        public Task Add(List<T> entities) { Rows.AddRange(entities); return Task.CompletedTask; }
        public Task Remove(T entity) { Rows.Remove(entity); return Task.CompletedTask; }
        public Task RemoveById(int id) { Rows.RemoveAll(r => r.Id == id); return Task.CompletedTask; }
        public Task RemoveByIds(IEnumerable<int> ids) { Rows.RemoveAll(r => ids.Contains(r.Id)); return Task.CompletedTask; }
        public Task Update(T entity) { Updated.Add(entity); return Task.CompletedTask; }
        public Task UpdateAll(IEnumerable<T> entities) { Updated.AddRange(entities); return Task.CompletedTask; }
        public Task UpdateOnly(Expression<Func<T>> updateFields, Expression<Func<T, bool>> where = null, Action<IDbCommand> commandFilter = null, CancellationToken token = default) => throw new NotSupportedException();
        public Task<IReadOnlyCollection<T>> ListByIds(IEnumerable<int> ids) =>
            Task.FromResult<IReadOnlyCollection<T>>(Rows.Where(r => ids.Contains(r.Id)).ToList());
    }
}
