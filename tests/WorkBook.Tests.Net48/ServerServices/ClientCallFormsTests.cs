// Operations of 095 that the client's built domain contexts call in another form than the server had them (the
// parameter names and types the proxies send): each is taken from the RIA server stand-in's description and invoked
// with the arguments bound by the proxy's parameter names, its LINQ to SQL context on a named database (the SQL read
// as LINQ to SQL generates it), or its procedure read from the context's mapping.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.Server.Services.Setup.Agent;
using WorkBook.Server.Services.Setup.Documents;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ClientCallFormsTests
    {
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class AgentContext : AgentSetupDataClassesDataContext
        {
            public AgentContext() : base(NamedDatabase) { }
        }

        private sealed class AgentService : AgentSetupDomainService
        {
            public readonly AgentSetupDataClassesDataContext Context = new AgentContext();
            protected override AgentSetupDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class StorageContext : StorageSetupDataClassesDataContext
        {
            public StorageContext() : base(NamedDatabase) { }
        }

        private sealed class StorageService : StorageSetupDomainService
        {
            public readonly StorageSetupDataClassesDataContext Context = new StorageContext();
            protected override StorageSetupDataClassesDataContext CreateDataContext() => Context;
        }

        private static void InRequest(Action action)
        {
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                action();
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        // The query as the stand-in finds it, run with the arguments that the proxy names.
        private static IQueryable Query(DomainService service, string name, Dictionary<string, object> proxyParameters)
        {
            var entry = DomainServiceDescription.GetDescription(service.GetType()).GetQueryMethod(name);
            return (IQueryable)entry.Invoke(service, entry.Method.GetParameters().Select(p => proxyParameters[p.Name]).ToArray());
        }

        [Fact]
        public void The_agent_setup_loads_one_agents_parameters_and_schedules()
        {
            var description = DomainServiceDescription.GetDescription(typeof(AgentSetupDomainService));
            Assert.Equal(new[] { "agentId" }, description.GetInvokeOperation("GetAgentScheduleLastStartDate").Method.GetParameters().Select(p => p.Name));

            InRequest(() =>
            {
                using (var service = new AgentService())
                {
                    var parameters = service.Context.GetCommand(Query(service, "GetAgentParameters", new Dictionary<string, object> { { "agentId", 7 } }));
                    var schedules = service.Context.GetCommand(Query(service, "GetAgentSchedules", new Dictionary<string, object> { { "agentId", 7 } }));

                    Assert.Contains("WHERE [t0].[AgentId] = @p0", parameters.CommandText);
                    Assert.Equal(7, parameters.Parameters.Cast<DbParameter>().Single().Value);
                    Assert.Contains("FROM [dbo].[AgentSchedule] AS [t0]", schedules.CommandText);
                    Assert.Contains("WHERE [t0].[AgentId] = @p0", schedules.CommandText);
                }
            });
        }

        [Fact]
        public void The_storage_setup_loads_the_providers_settings_without_the_hidden_ones()
        {
            InRequest(() =>
            {
                using (var service = new StorageService())
                {
                    var command = service.Context.GetCommand(Query(service, "GetStorageProviders", new Dictionary<string, object> { { "includeHiddenSettings", false } }));

                    Assert.Contains("[IsHidden]", command.CommandText);
                    Assert.Contains("NOT ([t1].[IsHidden] = 1)", command.CommandText);
                }
            });
        }

        [Fact]
        public void The_job_list_sends_the_close_date_and_the_end_date_range_to_its_procedures()
        {
            var description = DomainServiceDescription.GetDescription(typeof(JobListDomainService));
            Assert.Equal(new[] { "jobid", "statusId", "newJobCloseDate" }, description.GetInvokeOperation("JobChangeStatus").Method.GetParameters().Select(p => p.Name));
            Assert.Equal(new[] { "jobId", "toStat", "newJobEndDate" }, description.GetInvokeOperation("CheckJobStatus").Method.GetParameters().Select(p => p.Name));
            Assert.Equal(new[] { "includeInactive" }, description.GetInvokeOperation("GetAllJobIds").Method.GetParameters().Select(p => p.Name));
            Assert.Equal(new[] { "statusIds", "customerGroupCode", "currencyID", "extendedParm", "dimensionCode", "fromEndDate", "toEndDate" },
                description.GetQueryMethod("GetJobViewStandardEx").Method.GetParameters().Select(p => p.Name));

            var model = new AttributeMappingSource().GetModel(typeof(JobListDataClassesDataContext));
            Assert.Equal(new[] { "UID", "JobId", "NewJobStatusId", "AcceptWriteoff", "NewJobCloseDate" },
                model.GetFunction(typeof(JobListDataClassesDataContext).GetMethod("JobStatusChange")).Parameters.Select(p => p.MappedName));
            foreach (var procedure in new[] { "GetJobViewStandard", "GetJobViewEconomy", "GetJobViewSchedule", "GetJobViewPrice", "GetJobViewInvoice",
                "GetJobViewPurchaseOrder", "GetJobViewCompletionRate", "GetJobViewStatusEdit", "GetJobViewDebtorEdit" })
            {
                var function = model.GetFunction(typeof(JobListDataClassesDataContext).GetMethod(procedure));
                Assert.Equal("dbo." + procedure, function.MappedName);
                Assert.Equal(new[] { "FromEndDate", "ToEndDate" }, function.Parameters.Skip(6).Select(p => p.MappedName));
            }
        }
    }
}
