/*
 * Checks job services run as JobModule registers them, on a recording connection. JobNineAccess is
 * passed ahead of JobModule and answers the job access check, allowing only job 9. This lets the
 * material tests show that the check is made on the job a material belongs to, not the job id in
 * the request. SendInProcessAsync runs a request as an in-process call with the test session. The
 * invoice phase test needs it because the same request sent normally must fail.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Host;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Materials;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Material;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job services, run through the services as JobModule registers them, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobsModuleServiceTests
{
    /// <summary>Answers the job access check (registered ahead of JobModule): only job 9 may be reached.</summary>
    public class JobNineAccess : Service
    {
        /// <summary>
        /// Any job other than 9 gets an HttpError 403 whose message the material tests look for.
        /// </summary>
        public bool Get(JobAccessCheckRequest request) => request.Id == 9 ? true : throw new HttpError(403, "No access");
    }

    private sealed class JobNineAccessPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobNineAccess));
    }

    /// <summary>Runs the request as another service would, in-process.</summary>
    private static async Task<T> SendInProcessAsync<T>(ModuleTestHost host, object requestDto)
    {
        // The InProcess attribute marks the call as made from within the host, and the verb is set
        // to POST.
        var request = new BasicRequest(requestDto, RequestAttributes.InProcess) { Verb = "POST" };
        // Putting the host's session under Keywords.Session gives the service the same session the
        // test configured.
        request.Items[Keywords.Session] = host.Session;
        return (T)await host.ServiceController.ExecuteAsync(requestDto, request);
    }

    [Fact]
    public async Task Invoice_gets_a_phase_for_each_line_phase_number_it_lacks_and_only_in_process()
    {
        using var host = new ModuleTestHost(new JobModule());
        // The JobFakturaAct read is matched first because it is also a SELECT. The lines use
        // phases 1, 2 and 4, while the invoice already has 1 and 2.
        host.Connection.Answer = c => c.CommandText.Contains("JobFakturaAct")
            ? RecordingConnection.Table(new[] { "PhsNo" }, new object[] { 1 }, new object[] { 2 }, new object[] { 4 })
            : c.CommandText.StartsWith("SELECT") ? RecordingConnection.Table(new[] { "PhsNo" }, new object[] { 1 }, new object[] { 2 }) : null;

        Assert.True(await SendInProcessAsync<bool>(host, new InvoicePhasesAddMissingInternalRequest { InvoiceId = 7 }));

        // Only the missing phase 4 is inserted, for invoice 7.
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains("JobFakturaPhase", insert.CommandText);
        Assert.Equal(4, insert.Values["PhsNo"]);
        Assert.Equal(7, insert.Values["FakturaID"]);

        // The same request sent through the normal path must be refused.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<bool>(new InvoicePhasesAddMissingInternalRequest { InvoiceId = 7 }));
    }

    [Fact]
    public async Task Materials_sale_of_a_job_without_a_currency_is_summed_in_the_company_currency()
    {
        using var host = new ModuleTestHost(new JobModule());
        // Every command other than the Comp read gets only a Sale column. No currency comes back
        // for the job, so the company's currency 208 is used.
        host.Connection.Answer = c => c.CommandText.Contains("\"Comp\"") || c.CommandText.Contains("Comp ")
            ? RecordingConnection.Table(new[] { "CompID", "CurrencyID" }, new object[] { 1, 208 })
            : RecordingConnection.Table(new[] { "Sale" }, new object[] { 1250m });

        var sale = await host.SendAsync<decimal>(new MaterialsSaleRequest { JobId = 42, TimeAndMaterial = "M" }, "GET");

        Assert.Equal(1250m, sale);
        // The sum is the last command run, and it gets currency 208 as the display currency.
        var sum = host.Connection.Commands.Last();
        Assert.Equal(42, sum.Values["JobId"]);
        Assert.Equal("M", sum.Values["TimeAndMaterial"]);
        Assert.Equal(208, sum.Values["DisplayCurrencyId"]);
    }

    [Fact]
    public async Task The_lines_of_a_material_are_refused_when_its_own_job_is_out_of_reach_whatever_job_id_is_sent()
    {
        using var host = new ModuleTestHost(new JobNineAccessPlugin(), new JobModule());
        // Material 77 belongs to job 5; the request names the reachable job 9.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobMatCalc\"")
            ? RecordingConnection.Table(new[] { "MatCalcID", "JobID" }, new object[] { 77, 5 }) : null;

        // The refusal shows the check used job 5 from the material row, since JobNineAccess would
        // have let job 9 through.
        var refused = await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<List<MaterialCalculationData>>(new MaterialDatasRequest { JobId = 9, MaterialId = 77 }, "GET"));
        Assert.Contains("No access", refused.Message);
    }

    [Fact]
    public async Task A_material_is_not_deleted_when_its_own_job_is_out_of_reach_whatever_job_id_is_sent()
    {
        using var host = new ModuleTestHost(new JobNineAccessPlugin(), new JobModule());
        // Material 77 belongs to job 5; the request names the reachable job 9.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobMatCalc\"")
            ? RecordingConnection.Table(new[] { "MatCalcID", "JobID" }, new object[] { 77, 5 }) : null;
        host.Container.Register<WorkBook.RestEngine.ServiceTools.INotificationSinkFactory>(new NoNotifications());

        var refused = await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<bool>(new MaterialRequest { JobId = 9, Id = 77 }, "DELETE"));
        Assert.Contains("No access", refused.Message);
        // The refusal must come before any DELETE is issued.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }
}
