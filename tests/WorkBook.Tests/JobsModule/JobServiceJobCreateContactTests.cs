/*
 * Tests creating a job as a contact through the job module, with an in-process test service that
 * answers other modules' requests with fixed values. A shared host helper registers that service,
 * a notification sink that ignores everything and empty application settings. The same helper
 * scripts the recording connection: the create procedure writes job id 42 into its output
 * parameter, and most other reads get one active row of company 1. Each test sets the static
 * fields on the test service before building the host; they decide whether the customer allows new
 * jobs and which customer holds briefing access.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>
/// 074's job create by a contact (PUT JobCreateContactRequest, JobService.CreateContact with JobService.CreateContactSteps's CreateJobAsync) through
/// JobModule; the other modules' requests are answered by a test service.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobCreateContactTests
{
    /// <summary>
    /// Answers the other modules' requests in-process; its static fields are shared by all tests of
    /// the class, so each test sets them before sending.
    /// </summary>
    public class OtherModules : Service
    {
        /// <summary>
        /// Returned as the customer's NewJobRequestId; the tests use 1 to let the create go on and
        /// null to make it fail before the create procedure runs.
        /// </summary>
        public static int? NewJobRequestId;
        public static List<ContactCustomerAccessSetting> AccessSettings = new();
        /// <summary>
        /// Every customer lookup yields price list 5, which the first test expects among the create
        /// procedure's parameters.
        /// </summary>
        public Customer Get(CustomerRequest r) => new Customer { Id = r.Id, NewJobRequestId = NewJobRequestId, PricelistId = 5, JobAdministrationFeeMaterialId = 9 };
        public List<ContactCustomerAccessSetting> Get(ContactCustomersAccessSettingRequest r) => AccessSettings;
        public List<int> Get(ContactNewJobTemplateClientCompaniesRequest r) => new();
        public List<int> Get(ContactNewJobTemplateClientProjectsRequest r) => new();
        public Company Get(CompanyRequest r) => new Company { Id = r.Id, Name = "Co" };
        public List<DimensionJobDefault> Get(DimensionsDefaultValuesRequest r) => new();
        public List<WorkBook.Shared.ServiceModel.DTO.Dimension.Dimension> Get(DimensionAllVisualizationRequest r) => new();
        public bool Post(DimensionValuesCheckRequest r) => true;
        public DimensionValue Post(DimensionValue r) => r;
        public DimensionValue Get(JobDimensionValuesRequest r) => new DimensionValue { Id = r.Id, Data = new() };
        /// <summary>
        /// Posting configuration 7 is the value the first test expects to be written to the job's
        /// PostSpecId.
        /// </summary>
        public FinancePostingConfigurationDimensionResponse Get(GetPostSpecificationForJobRequest r) => new FinancePostingConfigurationDimensionResponse { FinancePostingConfigurationId = 7 };
        public PostSpecification Get(PostSpecificationRequest r) => new PostSpecification { Id = r.Id };
        public HttpResult Get(JobTypeBriefingTemplate r) => null;
    }

    /// <summary>
    /// Registers OtherModules with the app host so its Get and Post handlers serve those request
    /// types.
    /// </summary>
    private sealed class OtherModulesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(OtherModules));
    }

    /// <summary>
    /// Acts as both the factory and the sink, and drops every notification it is given.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }

    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new OtherModulesPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2;
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        // Branches are tried in order, so the specific matches must stay ahead of the catch-all
        // row at the end.
        host.Connection.Answer = c =>
            c.CommandText == "JobManCreateNew" ? NewJobId(c, 42)
            : c.CommandText.Contains("FROM \"FinPosting\"") ? RecordingConnection.Table(new[] { "Found" }, new object[] { 0 })
            // The project is no mixed retainer.
            : c.CommandText.Contains("ProjectRetainerIsMixedRetainer") ? null
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.StartsWith("SELECT dbo.") ? RecordingConnection.Table(new[] { "Value" }, new object[] { "1" })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "1" })
            // Any other read (permission, project, job, ...) finds one active row of company 1.
            : RecordingConnection.Table(new[] { "Id", "JobID", "Active", "CompanyId", "CompId", "CustomerId", "PricelistId" }, new object[] { 42, 42, true, 1, 1, 3, 5 });
        return host;
    }

    /// <summary>
    /// Mimics the create procedure by setting its JobId output parameter, named with or without @,
    /// to the given id and returning no rows; Single throws if the command has no such parameter or
    /// more than one.
    /// </summary>
    private static DataTable NewJobId(RecordingCommand c, int id)
    {
        c.Parameters.Cast<DbParameter>().Single(p => p.ParameterName.TrimStart('@') == "JobId").Value = id;
        return null;
    }

    /// <summary>
    /// The briefing defaults to null; a test passes text to bring the briefing access check into
    /// play.
    /// </summary>
    private static JobCreateContactRequest Request(string briefing = null) =>
        new() { CompanyId = 1, CustomerId = 3, Name = "Roof", ProjectId = 8, BriefingData = briefing };

    [Fact]
    public async Task A_contact_creates_the_job_with_its_customers_price_list_and_posting_configuration()
    {
        // The static state is set before the host is built so the customer lookup during the
        // create sees it.
        OtherModules.NewJobRequestId = 1;
        using var host = Host();

        // The PUT result comes back as object and is cast to the contact view; its Id of 42 comes
        // from the procedure's output parameter.
        var result = (JobContactVisualization)await host.SendAsync<object>(Request(), "PUT");

        Assert.Equal(42, result.Id);
        var create = host.Connection.Commands.Single(c => c.CommandText == "JobManCreateNew");
        // The name Roof, project 8 and the customer's price list 5 must all be parameters of the
        // create procedure.
        Assert.Contains("Roof", create.Values.Values);
        Assert.Contains(8, create.Values.Values);
        Assert.Contains(5, create.Values.Values);
        // A separate UPDATE of the job's PostSpecId must carry configuration 7 from the posting
        // lookup, since FinPosting answers with 0 found.
        var posting = host.Connection.Commands.Single(c => c.CommandText.StartsWith("UPDATE \"Job\" SET") && c.CommandText.Contains("\"PostSpecId\""));
        Assert.Contains(7, posting.Values.Values);
    }

    [Fact]
    public async Task Without_a_template_or_briefing_access_no_job_is_created()
    {
        // With no NewJobRequestId on the customer, the PUT must fail and the create procedure must
        // never run.
        OtherModules.NewJobRequestId = null;
        using (var host = Host())
        {
            await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<object>(Request(), "PUT"));
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "JobManCreateNew");
        }

        OtherModules.NewJobRequestId = 1;
        // The request is for customer 3, while this setting grants briefing access to customer 4
        // only.
        OtherModules.AccessSettings = new() { new ContactCustomerAccessSetting { CustomerId = 4, JobBriefingAccess = 1 } };
        using (var host = Host())
        {
            // The briefing access is another customer's.
            await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<object>(Request("<p>brief</p>"), "PUT"));
            // The refusal comes before the create procedure is called.
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "JobManCreateNew");
        }
    }
}
