/*
 * Drives JobsAccessQueryProvider with a builder double that logs its calls instead of producing
 * SQL. Employees must get the always-joined tables, the employee filter, the load type and then
 * Build, in that order. Portal users get the portal filter with a list of contact resource types,
 * and that list depends on the access level and on a contact-user access value from 1 to 4.
 * Invalid combinations must return an error result before Build is reached. One test pins the
 * quoted date literal that SqlActualQuotedString writes.
 */
using System;
using System.Collections.Generic;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.ServiceModel.DTO.Job;
using Xunit;

namespace WorkBook.Tests.SharedDataAccess;

public class JobsAccessQueryProviderTests
{
    /// <summary>Records which filters the provider asks for.</summary>
    private sealed class RecordingBuilder : IJobsAccessSqlBuilder
    {
        public List<string> Calls { get; } = new();
        public List<int> PortalResourceTypes { get; private set; }

        /// <summary>
        /// Returns null rather than an expression, because the tests only check the result flags
        /// and the call log.
        /// </summary>
        public SqlExpression<Job> Build() { Calls.Add("Build"); return null; }

        public IJobsAccessSqlBuilder WithAlwaysLoadedTabels(IList<JobAccessAlwaysJoinTabel> alwaysLoadedTabels, int? resourceId, JobAccessLoadingType loadType)
        { Calls.Add("Always"); return this; }

        public IJobsAccessSqlBuilder WithEmployeeJobAccessFilter(int? resourceId, int? resourceTypeId, int? accountType, bool? customerDisplay, CompanyEmployeeAccess accessType,
            bool fullJobAccessLimitToTeamMembers, List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels = null, bool loadAllEmployeeAccess = false)
        { Calls.Add("Employee"); return this; }

        /// <summary>
        /// Keeps allowedStatuses as PortalResourceTypes. The tests read that list as the contact
        /// resource types the provider permits.
        /// </summary>
        public IJobsAccessSqlBuilder WithPortalUserAccessFilter(int? resourceId, List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels, JobAccessLoadingType loadType, List<int> allowedStatuses)
        { Calls.Add("Portal"); PortalResourceTypes = allowedStatuses; return this; }

        public IJobsAccessSqlBuilder WithLoadType(JobAccessLoadingType loadType, int? accountType)
        { Calls.Add("LoadType"); return this; }
    }

    // Resource type ids: 2 employee, 10 portal user (contact with a login).
    private const int Employee = 2;
    private const int PortalUser = 10;

    /// <summary>
    /// Fixes every other argument of CreateJobAccessDto, so only the resource type, the access
    /// level and the contact-user access value vary between cases.
    /// </summary>
    private static JobAccessDto Dto(int resourceTypeId, CompanyEmployeeAccess access, int contactUserAccessToJobs) =>
        JobAccessDto.CreateJobAccessDto(7, resourceTypeId, 1, access, null, null, default, false, contactUserAccessToJobs);

    [Fact]
    public void EmployeesGetTheEmployeeFilterThenTheLoadType()
    {
        var builder = new RecordingBuilder();
        var result = new JobsAccessQueryProvider(builder).GetJobsAccessQuery(Dto(Employee, CompanyEmployeeAccess.Full, 0));

        Assert.True(result.IsSuccess);
        Assert.Equal(new[] { "Always", "Employee", "LoadType", "Build" }, builder.Calls);
    }

    [Fact]
    public void PortalUsersSeeJobsThroughTheContactRolesThatSystemVariable1142Allows()
    {
        var builder = new RecordingBuilder();
        // With Full access and value 3, the permitted list must be exactly these five types in
        // this order.
        Assert.True(new JobsAccessQueryProvider(builder).GetJobsAccessQuery(Dto(PortalUser, CompanyEmployeeAccess.Full, 3)).IsSuccess);
        Assert.Equal(new[] { JobAccessResourceType.Customer, JobAccessResourceType.VendorContact, JobAccessResourceType.Agent,
            JobAccessResourceType.CompanyEmployee, JobAccessResourceType.BillingContact }, builder.PortalResourceTypes);

        builder = new RecordingBuilder();
        // With None and value 2 only membership is checked: billing and project contacts must both
        // be present.
        new JobsAccessQueryProvider(builder).GetJobsAccessQuery(Dto(PortalUser, CompanyEmployeeAccess.None, 2));
        Assert.Contains(JobAccessResourceType.BillingContact, builder.PortalResourceTypes);
        Assert.Contains(JobAccessResourceType.ProjectContact, builder.PortalResourceTypes);

        // Outside 1..4, another access level than Full/None, or an unknown resource type: an error, no filter.
        foreach (var dto in new[] { Dto(PortalUser, CompanyEmployeeAccess.Full, 5), Dto(PortalUser, CompanyEmployeeAccess.Read, 1), Dto(99, CompanyEmployeeAccess.Full, 1) })
        {
            // A fresh builder for each case keeps one case's calls out of the next case's log.
            builder = new RecordingBuilder();
            var result = new JobsAccessQueryProvider(builder).GetJobsAccessQuery(dto);
            Assert.True(result.IsError);
            Assert.DoesNotContain("Build", builder.Calls);
        }
    }

    [Fact]
    public void DatesGoIntoSqlTextAsCultureIndependentQuotedLiterals()
    {
        // The date is written as digits with no separators, then the time with milliseconds, all
        // inside single quotes.
        Assert.Equal("'20260131 23:59:58.123'", new DateTime(2026, 1, 31, 23, 59, 58, 123).SqlActualQuotedString());
    }
}
