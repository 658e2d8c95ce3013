/*
 * Tests the employee job create and the posting-configuration update that follows it, plus the
 * same update reached through a batch of dimension-change requests. A test service answers other
 * modules' requests with fixed data and records the costing-code check it receives. A plugin
 * registers that service, and a stub environment reports a non-production database. The host
 * helper scripts the recording connection so that inserts return id 42 and the numbering procedure
 * sets 42. It also makes the FinPosting read report postings only when asked, which decides
 * whether the PostSpecId update is expected.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>
/// 074's job create (JobService.Create, PUT JobCreateRequest) through JobModule: the job row is inserted by the create step of
/// JobService.PostingConfiguration and its posting configuration patched (JobService.PatchInternal, also reached by a job's dimension change); the other
/// modules' requests are answered by a recording service.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobCreatePostingTests
{
    /// <summary>
    /// The static CostingCodeCheck keeps the last request seen, so a test clears it before sending
    /// and reads it afterwards.
    /// </summary>
    public class OtherModules : Service
    {
        public static CostingCodeAllowedJobCheckRequest CostingCodeCheck;
        /// <summary>
        /// Stores the request and always allows the costing code.
        /// </summary>
        public bool Get(CostingCodeAllowedJobCheckRequest r) { CostingCodeCheck = r; return true; }
        public Company Get(CompanyRequest r) => new Company { Id = 1, Name = "Co" };
        /// <summary>
        /// Returns the ids it is given, so no resource is filtered out.
        /// </summary>
        public List<int> Post(AccessFilterResourceIdsRequest r) => r.ResourceIds;
        public Resource Get(ResourceRequest r) => new Resource { Id = r.Id, Active = true, ResponsibleResourceId = 1 };
        public JobType Get(JobTypeRequest r) => new JobType { Id = r.Id };
        public Customer Get(CustomerRequest r) => new Customer { Id = r.Id };
        public CustomerCompanyPermission Get(CustomerCompanyPermissionCustomerCompanyRequest r) => new CustomerCompanyPermission { NewJobPermission = 1 };
        /// <summary>
        /// Debtor 4 matches the DebtorId of 4 that Create sends.
        /// </summary>
        public List<CustomerDebtorVisualization> Get(CustomerDebtorsVisualizationRequest r) => new() { new CustomerDebtorVisualization { Id = 4 } };
        public List<DimensionJobDefault> Get(DimensionNewJobDefaultValuesRequest r) => new();
        public List<WorkBook.Shared.ServiceModel.DTO.Dimension.Dimension> Get(DimensionAllVisualizationRequest r) => new();
        public bool Post(DimensionValuesCheckRequest r) => true;
        public FinancePostingConfigurationDimensionResponse Get(GetPostSpecificationForJobRequest r) => new FinancePostingConfigurationDimensionResponse { FinancePostingConfigurationId = 7 };
        /// <summary>
        /// A batch lookup keyed by job id: of jobs 12 and 13, only 12 gets configuration 7.
        /// </summary>
        public Dictionary<int, FinancePostingConfigurationDimensionResponse> Get(GetPostSpecificationForJobByJobIdRequest[] r) =>
            r.Where(x => x.JobId == 12).ToDictionary(x => x.JobId, _ => new FinancePostingConfigurationDimensionResponse { FinancePostingConfigurationId = 7 });
        public PostSpecification Get(PostSpecificationRequest r) => new PostSpecification { Id = r.Id, TimeMethod = 2 };
        public List<DimensionOption> Get(DimensionOptionsRequest r) => new() { new DimensionOption { Id = 6 } };
        public DimensionValue Get(JobDimensionValuesRequest r) => new DimensionValue { Id = r.Id, Data = new() };
    }

    private sealed class OtherModulesPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(OtherModules));
    }

    /// <summary>
    /// Reports a test database that is neither production nor the master, for code that reads the
    /// environment.
    /// </summary>
    private sealed class Environment : WorkBook.Shared.DataAccess.IDbEnvironment
    {
        public bool IsProduction => false;
        public bool IsWbMaster => false;
        public string WorkBookVersion => "1";
        public string DataSource => "test";
        public string DatabaseName => "test";
    }

    /// <summary>
    /// postingsExist sets the FinPosting answer to 1 or 0 found, so a test can expect the
    /// PostSpecId update or its absence.
    /// </summary>
    private static ModuleTestHost Host(bool postingsExist)
    {
        var host = new ModuleTestHost(new OtherModulesPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2;
        host.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        host.Register<IEnvironmentSettings>(new EnvironmentSettings());
        host.Register<WorkBook.Shared.DataAccess.IDbEnvironment>(new Environment());
        // Branches run in order: INSERT is matched first, and the generic EXISTS branch sits after
        // FinPosting so a FinPosting query gets the postingsExist answer even if its text holds
        // EXISTS.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 42 })
            // The numbering procedure gives the job sent without a number 42.
            : c.CommandText == "JobManCreateNewGetNum" ? JobNumber(c, 42)
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            // The company's price lists; the client's (5) is the one the job is created on.
            : c.CommandText.Contains("FROM \"Pricelist\"") ? RecordingConnection.Table(new[] { "PriceListId", "CompanyId", "Access", "IsBlocked" }, new object[] { 4, 1, true, false }, new object[] { 5, 1, true, false })
            : c.CommandText.Contains("FROM \"PricelistCustomerAccess\"") ? RecordingConnection.Table(new[] { "PricelistId" }, new object[] { 5 })
            : c.CommandText.Contains("FROM \"FinPosting\"") ? RecordingConnection.Table(new[] { "Found" }, new object[] { postingsExist ? 1 : 0 })
            : c.CommandText.Contains("EXISTS") ? RecordingConnection.Table(new[] { "Found" }, new object[] { 1 })
            : c.CommandText.StartsWith("SELECT dbo.") ? RecordingConnection.Table(new[] { "Value" }, new object[] { "0" })
            // Any other read (user, project, customer, company, job, ...) finds one active row of company 1.
            : RecordingConnection.Table(new[] { "Id", "JobID", "Active", "CompanyId", "CompanyType", "ResourceId", "RessIDAnsvar", "UserAcountType", "PricelistId" }, new object[] { 42, 42, true, 1, 1, 3, 1, 1, 5 });
        return host;
    }

    /// <summary>
    /// Uses the same output-parameter step as the create procedure: it writes the number into JobId
    /// and returns no rows.
    /// </summary>
    private static DataTable JobNumber(RecordingCommand c, int number)
    {
        c.Parameters.Cast<DbParameter>().Single(p => p.ParameterName.TrimStart('@') == "JobId").Value = number;
        return null;
    }

    /// <summary>
    /// Sends company 1, project 8 and debtor 4 and creates no job folders; costingCodeId stays null
    /// unless a test passes one.
    /// </summary>
    private static Task<JobCreateEmployeeResult> Create(ModuleTestHost host, int? costingCodeId = null) =>
        host.SendAsync<JobCreateEmployeeResult>(new JobCreateRequest { Name = "Roof", CompanyId = 1, ProjectId = 8, DebtorId = 4, DoNotCreateJobFolders = true, CostingCodeId = costingCodeId }, "PUT");

    [Fact]
    public async Task A_created_job_is_inserted_and_gets_the_posting_configuration_of_its_specification()
    {
        using var host = Host(postingsExist: false);

        var result = await Create(host);

        Assert.Equal(42, result.JobId);
        // The job row must be inserted, and a later PostSpecId update must carry configuration 7.
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("INSERT INTO \"Job\""));
        var posting = host.Connection.Commands.Single(c => c.CommandText.StartsWith("UPDATE \"Job\" SET") && c.CommandText.Contains("\"PostSpecId\""));
        Assert.Contains(7, posting.Values.Values);
        // The fixed flags after the insert leave the job's other columns alone.
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE \"Job\" SET \"JobNavn\""));
    }

    [Fact]
    public async Task A_job_with_finance_postings_keeps_its_posting_configuration()
    {
        // With FinPosting reporting 1 found, the job is still created as 42, but no PostSpecId
        // update may be sent.
        using var host = Host(postingsExist: true);

        var result = await Create(host);

        Assert.Equal(42, result.JobId);
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("UPDATE \"Job\" SET") && s.Contains("\"PostSpecId\""));
    }

    [Fact]
    public async Task A_dimension_change_sets_the_posting_configuration_only_of_the_jobs_that_have_a_specification()
    {
        using var host = Host(postingsExist: false);

        // Jobs 12 and 13 both change, but only 12 has a specification in the batch lookup.
        var changes = new[]
        {
            new DimensionEditChangedEventJobRequest { Id = 12, Changes = new() },
            new DimensionEditChangedEventJobRequest { Id = 13, Changes = new() },
        };
        // The array of change requests goes in as one in-process POST with the host's session
        // placed in the request items, so the batch runs as the test user.
        var request = new BasicRequest(changes, RequestAttributes.InProcess) { Verb = "POST" };
        request.Items[Keywords.Session] = host.Session;
        // ServiceController runs the batch directly, and its reply is cast to the bool response.
        var answer = (GenericBoolResponse)await host.ServiceController.ExecuteAsync(changes, request);

        Assert.True(answer.Success);
        // Only job 12 qualifies, so exactly one PostSpecId update carrying 7 is expected.
        var posting = host.Connection.Commands.Single(c => c.CommandText.StartsWith("UPDATE \"Job\" SET") && c.CommandText.Contains("\"PostSpecId\""));
        Assert.Contains(7, posting.Values.Values);
    }

    [Fact]
    public async Task A_costing_code_is_checked_against_the_company_and_the_projects_client()
    {
        using var host = Host(postingsExist: false);
        // Cleared first because the static field outlives earlier tests.
        OtherModules.CostingCodeCheck = null;

        await Create(host, costingCodeId: 9);

        // The check must carry costing code 9, company 1 and client 3.
        Assert.Equal((9, 1, 3), (OtherModules.CostingCodeCheck.Id, OtherModules.CostingCodeCheck.CompanyId, OtherModules.CostingCodeCheck.ClientId));
    }
}
