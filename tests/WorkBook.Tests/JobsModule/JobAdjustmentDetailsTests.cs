/*
 * Covers the adjustment number post, the approver list with and without deleted rows, and the
 * dimension access check for adjustments. JobAccessCheck passes every job access check and refuses
 * dimension access only for job 12, so both outcomes can be seen. Host answers company setting 75
 * with the value a test passes, answers the job select with job 12 in company 4, and returns
 * nothing for every other command.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's adjustment number (Post(JobAdjustmentsDetailsRequest), JobAdjustmentService.4), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobAdjustmentDetailsTests
{
    /// <summary>
    /// Registered ahead of JobModule through the plugin below, so these two Get methods answer the
    /// handlers' access checks.
    /// </summary>
    public class JobAccessCheck : Service
    {
        public bool Get(JobAccessCheckRequest request) => true;

        // The job dimension check: only job 12 is refused.
        public bool Get(DimensionAccessCheckJobRequest[] requests) => requests.All(x => x.Id != 12);
    }

    private sealed class JobAccessCheckPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessCheck));
    }

    /// <summary>
    /// The setting select gets the given value only when its parameters include "75"; any other
    /// company setting read gets no table.
    /// </summary>
    private static ModuleTestHost Host(string companyVariable75)
    {
        var host = new ModuleTestHost(new JobAccessCheckPlugin(), new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Connection.Answer = c =>
            c.CommandText.Contains("GetCompanySetting") && c.Values.Values.Contains("75") ? RecordingConnection.Table(new[] { "Value" }, new object[] { companyVariable75 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "CompId" }, new object[] { 12, 4 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_phase_is_refused_unless_company_variable_75_is_3()
    {
        using (var host = Host("1"))
        {
            // With option "1" the phase is refused with WorkBookServerException before any
            // JobAdjustmentDetails command runs.
            await Assert.ThrowsAsync<WorkBookServerException>(() =>
                host.SendAsync<int?>(new JobAdjustmentsDetailsRequest { JobId = 12, PhaseId = 5 }, "POST"));
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobAdjustmentDetails"));
        }

        using (var host = Host("3"))
        {
            // Option 3 lets the phase through to the adjustment read (none is stored here, so the request then fails).
            await Assert.ThrowsAnyAsync<System.Exception>(() =>
                host.SendAsync<int?>(new JobAdjustmentsDetailsRequest { JobId = 12, PhaseId = 5 }, "POST"));
            // The details select appearing in the commands shows that the phase check passed and
            // the handler went on to the read.
            Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"JobAdjustmentDetails\""));
        }
    }

    [Fact]
    public async Task Deleted_approvers_are_listed_only_when_asked_for()
    {
        using var host = new ModuleTestHost(new JobAccessCheckPlugin(), new JobModule());
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobAdjustment\"") ? RecordingConnection.Table(new[] { "JobAdjustmentId", "JobID" }, new object[] { 7, 12 })
            : c.CommandText.Contains("FROM \"JobAdjustmentApprover\"") ? RecordingConnection.Table(new[] { "RecordId", "JobAdjustmentId", "ResourceId" }, new object[] { 1, 7, 30 })
            : null;

        // The first request leaves Deleted unset and the second sets it. Both read adjustment 7,
        // whose approver row names resource 30.
        var approvers = await host.SendAsync<List<JobAdjustmentApprover>>(new JobAdjustmentApproversRequest { Id = 7 }, "GET");
        await host.SendAsync<List<JobAdjustmentApprover>>(new JobAdjustmentApproversRequest { Id = 7, Deleted = true }, "GET");

        Assert.Equal(30, approvers.Single().ResourceId);
        var selects = host.Connection.Commands.Where(c => c.CommandText.Contains("FROM \"JobAdjustmentApprover\"")).ToList();
        // Only the text from WHERE onward is searched, so a column of that name in the select list
        // is not counted. Without Deleted the filter excludes deleted rows, and with Deleted that
        // condition is dropped.
        Assert.Contains("\"IsDeleted\"", selects[0].CommandText.Substring(selects[0].CommandText.IndexOf("WHERE")));
        Assert.DoesNotContain("\"IsDeleted\"", selects[1].CommandText.Substring(selects[1].CommandText.IndexOf("WHERE")));
        Assert.All(selects, c => Assert.Contains(7, c.Values.Values));
    }

    [Fact]
    public async Task The_dimension_access_of_adjustments_is_their_jobs()
    {
        using var host = new ModuleTestHost(new JobAccessCheckPlugin(), new JobModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"JobAdjustment\"") ? RecordingConnection.Table(new[] { "JobID" }, new object[] { 12 }) : null;

        // The dimension check for adjustment 7 resolves to its job, 12, which the JobAccessCheck
        // service refuses, so the answer is false.
        var access = await host.SendAsync<bool>(new[] { new DimensionAccessCheckJobAdjustmentRequest { Id = 7 } }, "GET");

        Assert.False(access);
        // Single also asserts that the adjustment was read once, with its id 7 as a parameter.
        Assert.Contains(7, host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"JobAdjustment\"")).Values.Values);
    }
}
