/*
 * These tests cover JobModule's copying of lines and notes from one price quote into another, the
 * price update from the price list, plan and invoice conversions, and the list of a customer's
 * invoices. The stub services CopyAnswers, LineCopyAnswers and JobLogAnswer are registered ahead
 * of JobModule. They record what the module sends them in static lists, which outlive any one
 * host, so each test clears the lists it checks before starting. SQL is answered by each test's
 * Answer lambda, which matches on command text. Channels captures notifications so a test can
 * check what clients were told. The assertions check which procedures ran and the parameter values
 * they received.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's copy of one price quote into another and the price update from the price list, through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceCopyLinesTests
{
    /// <summary>Answers the quote reads, the edit and access checks and the notes (registered ahead of JobModule).</summary>
    public class CopyAnswers : Service
    {
        /// <summary>
        /// Holds every note put through this stub, in arrival order.
        /// </summary>
        public static List<JobPriceNote> NotesPut { get; } = new();
        /// <summary>
        /// Holds the id of each quote passed to the edit check, so a test can confirm the target
        /// quote was checked.
        /// </summary>
        public static List<int> Edited { get; } = new();

        /// <summary>
        /// Quote 5 sits on job 30 and every other quote on job 31, all with status 10. That is why
        /// target quote 9 is expected to notify job 31.
        /// </summary>
        public JobPrice Get(JobPriceRequest request) => new() { Id = request.Id, JobId = request.Id == 5 ? 30 : 31, Status = 10 };
        /// <summary>
        /// Records the id and never throws, so every edit check passes.
        /// </summary>
        public void Get(CanEditJobPriceRequest request) => Edited.Add(request.Id);
        public bool Get(JobAccessCheckRequest request) => true;
        /// <summary>
        /// Only quote 5 has a note ("Terms", "30 days"). Copying from quote 5 therefore yields
        /// exactly one note, and any other source yields none.
        /// </summary>
        public List<JobPriceNote> Get(JobPriceNotesRequest request) =>
            request.PriceId == 5 ? new() { new JobPriceNote { Id = 1, PriceId = 5, Number = 1, Subject = "Terms", Content = "30 days" } } : new();
        /// <summary>
        /// Holds every dimension value posted through this stub.
        /// </summary>
        public static List<DimensionValue> DimensionsPosted { get; } = new();
        public DimensionValue Get(DimensionValuesRequest request) => new()
        {
            Key = request.Key, Id = request.Id,
            Data = request.Id == 70 ? new() { new DimensionValueData { Number = DimensionType.Department, Value = 3 } } : new()
        };
        /// <summary>
        /// Records the posted value and echoes it back unchanged.
        /// </summary>
        public DimensionValue Post(DimensionValue request)
        {
            DimensionsPosted.Add(request);
            return request;
        }

        /// <summary>
        /// Records the note and echoes it back, so the module sees its own note as the result.
        /// </summary>
        public JobPriceNote Put(JobPriceNote request)
        {
            NotesPut.Add(request);
            return request;
        }
    }

    /// <summary>Answers what the line copy reads and records the lines it puts and the dimension copy (registered ahead of JobModule).</summary>
    public class LineCopyAnswers : Service
    {
        /// <summary>
        /// Holds each internal line put, in order; index 0 is the first source line copied.
        /// </summary>
        public static List<JobPriceActivityPutInternalRequest> LinesPut { get; } = new();
        /// <summary>
        /// Holds each dimension duplicate request.
        /// </summary>
        public static List<DimensionValuesDuplicateInternalRequest> DimensionCopies { get; } = new();

        /// <summary>
        /// Same quote answers as CopyAnswers: quote 5 on job 30, others on job 31, status 10.
        /// </summary>
        public JobPrice Get(JobPriceRequest request) => new() { Id = request.Id, JobId = request.Id == 5 ? 30 : 31, Status = 10 };
        public void Get(CanEditJobPriceRequest request) { }
        public bool Get(JobAccessCheckRequest request) => true;
        /// <summary>
        /// Source quote 5 has a single phase 1, "Design"; any other quote has no phases.
        /// </summary>
        public List<JobPricePhaseVisualization> Get(JobPricePhasesRequest request) =>
            request.PriceId == 5 ? new() { new JobPricePhaseVisualization { Id = 1, PriceId = 5, PhaseNumber = 1, Description = "Design" } } : new();
        /// <summary>
        /// Echoes the posted phase back as created.
        /// </summary>
        public JobPricePhase Post(JobPricePhase request) => request;
        public bool Post(PriceOrderPhasesRequest request) => true;
        /// <summary>
        /// Lists only activity 400. So 401, on the second source line, is the activity the test
        /// expects to be dropped.
        /// </summary>
        public List<WorkBook.Shared.ServiceModel.DTO.Core.Activities.Activity> Get(WorkBook.Shared.ServiceModel.Requests.Core.Activities.ActivitiesRequest request) =>
            new() { new WorkBook.Shared.ServiceModel.DTO.Core.Activities.Activity { Id = 400 } };
        /// <summary>
        /// Two source lines: 50 in phase 1 with activity 400 and 5 hours, and 51 with no phase,
        /// activity 401 and 1 hour.
        /// </summary>
        public List<JobPriceActivity> Get(JobPriceActivitiesRequest request) =>
            new() { new JobPriceActivity { Id = 50, PriceId = 5, PhaseNumber = 1, ActivityId = 400, Hours = 5 }, new JobPriceActivity { Id = 51, PriceId = 5, ActivityId = 401, Hours = 1 } };
        /// <summary>
        /// Records the put and returns a new line whose id is 900 plus the number of puts so far.
        /// </summary>
        public JobPriceActivity Put(JobPriceActivityPutInternalRequest request)
        {
            LinesPut.Add(request);
            return new JobPriceActivity { Id = 900 + LinesPut.Count, PriceId = request.PriceId };
        }
        /// <summary>
        /// The job read gives company 4 and department 12; 12 is the department the line copy test
        /// expects as a dimension override.
        /// </summary>
        public WorkBook.Shared.ServiceModel.DTO.Job.JobViewVisualization Get(JobRequest request) => new() { Id = request.Id, CompanyId = 4, CompanyDepartmentId = 12 };
        /// <summary>
        /// Records the duplicate request and reports success.
        /// </summary>
        public bool Post(DimensionValuesDuplicateInternalRequest request)
        {
            DimensionCopies.Add(request);
            return true;
        }
    }

    /// <summary>
    /// Registers LineCopyAnswers ahead of JobModule.
    /// </summary>
    private sealed class LineCopyPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(LineCopyAnswers));
    }

    /// <summary>Takes the job log entries (registered ahead of JobModule, in place of JobService's).</summary>
    public class JobLogAnswer : Service
    {
        /// <summary>
        /// Holds every job log entry put, in order.
        /// </summary>
        public static List<JobLog> Logged { get; } = new();

        /// <summary>
        /// Records the log entry and echoes it back.
        /// </summary>
        public JobLog Put(JobLog request)
        {
            Logged.Add(request);
            return request;
        }
    }

    /// <summary>
    /// Registers JobLogAnswer so the log puts land in Logged.
    /// </summary>
    private sealed class JobLogPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobLogAnswer));
    }

    /// <summary>
    /// Registers CopyAnswers ahead of JobModule.
    /// </summary>
    private sealed class CopyAnswersPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(CopyAnswers));
    }

    [Fact]
    public async Task Copying_lines_with_notes_puts_the_source_notes_on_the_editable_target_and_tells_the_clients()
    {
        // The static lists survive from earlier tests, so they are emptied before this host is
        // built.
        CopyAnswers.NotesPut.Clear();
        CopyAnswers.Edited.Clear();
        using var host = new ModuleTestHost(new CopyAnswersPlugin(), new JobModule());
        var channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);

        // Copies from quote 5 into quote 9 with only CopyNote set.
        await host.SendAsync<object>(new JobPriceCopyLinesRequest { Id = 9, CopyPriceId = 5, CopyNote = true }, "PUT");

        // The target quote 9, not the source, must have gone through the edit check.
        Assert.Contains(9, CopyAnswers.Edited);
        var note = Assert.Single(CopyAnswers.NotesPut);
        // The single note must be moved onto quote 9, with its subject and content kept.
        Assert.Equal((9, "Terms", "30 days"), (note.PriceId, note.Subject, note.Content));
        var sent = Assert.IsType<PriceQuoteUpdateNotification>(Assert.Single(channels.Sent));
        // Exactly one PriceQuoteUpdateNotification is expected, for quote 9 on job 31, the job the
        // quote read gives for id 9.
        Assert.Equal((9, 31), (sent.Id, sent.JobId));
        // A note-only copy must not run the price update procedure.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobPriceUpdatePrices"));
    }

    [Fact]
    public async Task Copied_lines_take_the_new_phase_numbers_and_multiplied_hours_and_lose_activities_not_active_on_the_target_job()
    {
        LineCopyAnswers.LinesPut.Clear();
        LineCopyAnswers.DimensionCopies.Clear();
        using var host = new ModuleTestHost(new LineCopyPlugin(), new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // Any JobPrice read returns quote 9 on job 31 with status 10; every other command gets
        // null.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobPrice\"")
            ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 9, 31, 10 })
            : null;

        // MultiplyValue 2 is expected to scale the hours of each copied line.
        await host.SendAsync<object>(new JobPriceCopyLinesRequest { Id = 9, CopyPriceId = 5, CopyActivity = true, MultiplyValue = 2 }, "PUT");

        // Both source lines are put, including the one whose activity is not listed.
        Assert.Equal(2, LineCopyAnswers.LinesPut.Count);
        var first = LineCopyAnswers.LinesPut[0];
        Assert.Equal((9, 2, 400, 10m, true), (first.PriceId, first.PhaseNumber, first.ActivityId, first.Hours, first.SkipCopyDimensions));
        Assert.Null(LineCopyAnswers.LinesPut[1].ActivityId);     // activity 401 is not active on the target job
        var dimensions = Assert.Single(LineCopyAnswers.DimensionCopies);
        Assert.Equal(new[] { 901 }, dimensions.LineIdDictionary[50]);
        // The override takes department 12 from the target job's CompanyDepartmentId.
        Assert.Equal(12, dimensions.DimensionValueOverride[DimensionType.Department]);
        // After the copy, the recalculation procedure is expected to run.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("JobPriceRecalc"));
    }

    [Fact]
    public async Task A_price_update_runs_the_update_procedure_with_unset_flags_on_and_only_null_or_zero_off()
    {
        JobLogAnswer.Logged.Clear();
        using var host = new ModuleTestHost(new JobLogPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        // The quote read gives job 31. The message text read returns a template holding the ¤T1¤
        // token.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 9, 31, 10 })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Prices updated on ¤T1¤" })
            : null;

        // Only UpdateMaterials is set, to false; the other flags are left unset.
        await host.SendAsync<List<JobPriceActivity>>(new JobPriceActivityUpdatePriceRequest { PriceId = 9, UpdateMaterials = false }, "POST");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobPriceUpdatePrices"));
        Assert.Equal(9, update.Values["PriceId"]);
        // UpdateHours is not set on the request but is expected to be passed as true.
        Assert.Equal(true, update.Values["UpdateHours"]);
        Assert.Equal(false, update.Values["UpdateMaterials"]);
        // UpdateOnlyNullOrZero, also unset, is expected to be passed as false.
        Assert.Equal(false, update.Values["UpdateOnlyNullOrZero"]);
        var log = Assert.Single(JobLogAnswer.Logged);
        // The log entry goes on job 31 for quote 9. Its comment is the template with ¤T1¤ replaced
        // by 9.
        Assert.Equal((31, 9, "Prices updated on 9"), (log.JobId, log.ObjectId, log.Comment));
    }

    [Fact]
    public async Task A_plan_copied_into_a_quote_runs_the_conversion_and_gives_employee_lines_without_a_department_the_employees()
    {
        CopyAnswers.Edited.Clear();
        CopyAnswers.DimensionsPosted.Clear();
        using var host = new ModuleTestHost(new CopyAnswersPlugin(), new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Connection.Answer = c =>
            c.CommandText.Contains("JOIN \"Emp\"") ? RecordingConnection.Table(new[] { "LineId", "DepartmentId" }, new object[] { 70, 8 }, new object[] { 71, 8 })
            : c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 9, 31, 10 })
            : null;

        // Converts plan 4 into quote 9, with the plan's phase text and employee departments
        // applied.
        await host.SendAsync<object>(new JobPriceCopyPlanRequest { PriceId = 9, PlanId = 4, UsePlanPhaseText = true, ApplyEmployeeDepartment = true }, "PUT");

        Assert.Contains(9, CopyAnswers.Edited);
        var convert = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobPriceConvertPlan"));
        // The conversion procedure must receive the quote, the plan and the phase text flag as
        // sent.
        Assert.Equal((9, 4, true), (convert.Values["PriceId"], convert.Values["PlanId"], convert.Values["UsePlanPhaseText"]));
        var posted = Assert.Single(CopyAnswers.DimensionsPosted);   // line 70 keeps its department 3
        Assert.Equal((71, 8), (posted.Id, posted.Data.Single(d => d.Number == DimensionType.Department).Value));
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("JobPriceRecalc"));
    }

    [Fact]
    public async Task The_invoices_of_a_customer_are_listed_for_conversion_through_the_job_query()
    {
        // Only JobModule is loaded here, so no stub answers any request.
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        // Any command joining JobInvoice returns one invoice, 600, on job 31 for 1500.
        host.Connection.Answer = c => c.CommandText.Contains("JOIN \"JobInvoice\"")
            ? RecordingConnection.Table(new[] { "JobId", "JobName", "InvoiceId", "ApprovalStatus", "InvoiceNumber", "Title", "CurrencyId", "AmountNetCurrency" },
                new object[] { 31, "Launch", 600, 10, "1001", "March", 2, 1500m })
            : null;

        // Lists the invoices of customer 77.
        var invoices = await host.SendAsync<List<InvoiceConvertVisualization>>(new JobPriceConvertInvoiceRequest { CustomerId = 77 }, "GET");

        var invoice = Assert.Single(invoices);
        // The answered columns must map onto the returned invoice's fields.
        Assert.Equal((31, 600, "1001", 1500m), (invoice.JobId, invoice.InvoiceId, invoice.InvoiceNumber, invoice.AmountNetCurrency));
        var query = host.Connection.Commands.Single(c => c.CommandText.Contains("JOIN \"JobInvoice\""));
        // The customer id must be bound as a parameter of the invoice query.
        Assert.Contains(77, query.Values.Values);
    }

    [Fact]
    public async Task An_invoice_is_converted_into_an_editable_quote_by_the_procedure_with_activities_on_by_default()
    {
        CopyAnswers.Edited.Clear();
        using var host = new ModuleTestHost(new CopyAnswersPlugin(), new JobModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // The invoice read gives job 31, and the quote read gives quote 9 on job 31.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobInvoice\"") ? RecordingConnection.Table(new[] { "JobID" }, new object[] { 31 })
            : c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 9, 31, 10 })
            : null;

        // Only CopyNote is set; copying activities is not requested.
        await host.SendAsync<object>(new JobPriceConvertInvoicePutRequest { PriceId = 9, InvoiceId = 600, CopyNote = true }, "PUT");

        Assert.Contains(9, CopyAnswers.Edited);
        var convert = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobPriceConvertInvoice"));
        Assert.Equal((9, 600), (convert.Values["PriceId"], convert.Values["InvoiceId"]));
        // copyHead is expected to be false and copyAct true even though neither was set, with
        // CopyNote true as sent.
        Assert.Equal((false, true, true), (convert.Values["copyHead"], convert.Values["copyAct"], convert.Values["CopyNote"]));
        // The conversion must not run the price update, but it must run the recalculation.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobPriceUpdatePrices"));
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("JobPriceRecalc"));
    }

    /// <summary>
    /// Acts as factory and sink, and appends each notification's data object to Sent in arrival
    /// order.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<object> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(data);
    }
}
