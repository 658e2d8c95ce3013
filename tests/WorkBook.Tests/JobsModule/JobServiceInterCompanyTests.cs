/*
 * Checks that a job's inter-company settings are read for job 12 after a finance access check,
 * using an employee session of account type 1. The recording connection answers the settings table
 * with one row for vendor company 2. The company and employee-company reads get one id each, and
 * the job read returns its company column first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's JobService.InterCompany (a job's inter-company settings), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceInterCompanyTests
{
    [Fact]
    public async Task A_jobs_inter_company_settings_are_those_of_active_operating_vendor_companies_after_the_finance_check()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        host.Session.UserAccountType = 1;
        // The settings, company and job reads each get a fixed row, and any other command gets
        // null.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobIcSetting\"") ? RecordingConnection.Table(new[] { "RecID", "JobId", "VendorCompId" }, new object[] { 4, 12, 2 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "CompanyId", "Id" }, new object[] { 1, 12 })   // the company first: the finance check reads it as a scalar
            : null;

        var settings = await host.SendAsync<List<JobInterCompanySetting>>(new JobInterCompanyRequest { JobId = 12 }, "GET");

        Assert.Equal(2, Assert.Single(settings).VendorCompId);
        // The finance check must have read EmpComp before the settings are returned.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"EmpComp\""));   // the finance access check
        var list = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"JobIcSetting\""));
        // The settings query must filter on CompanyType and take job 12 as a parameter.
        Assert.Contains("\"CompanyType\"", list.CommandText);
        Assert.Contains(12, list.Values.Values);
    }
}
