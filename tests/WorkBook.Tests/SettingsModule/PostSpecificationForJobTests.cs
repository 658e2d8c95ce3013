/*
 * Tests how the posting configuration of a job is chosen. A dimension rule whose dimension value
 * matches the job is used first. Otherwise the company default for the customer's type is used,
 * and when neither applies a not-found message is raised.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's PostSpecificationService: the posting configuration of a job (GetPostSpecificationForJobRequest), through SettingsModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class PostSpecificationForJobTests
{
    [Fact]
    public async Task A_job_gets_the_rule_of_its_dimension_value_else_the_company_default_of_its_customer_type()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // These are the column names of the faked dimension rule rows. They are kept in one array
        // so both rows line up with it.
        string[] rule = { "Id", "CompanyId", "FinancePostingConfigurationId", "DimensionNumber", "DimensionDetailId", "EnableForClientJobs", "EnableForProspectJobs", "OnlyProjectRetainerDeliveryJobs", "Billable", "Priority" };
        // The multivalues read returns candidate rules 21 and 22. Rule 21 gives configuration 9 on
        // dimension 2 value 4, and rule 22 gives configuration 8 on dimension 3 value 5. Both are
        // billable client-job rules. The company default for customer type 103 is 6 when billable
        // and 0 when not. Any other read returns customer 5 with type 103 as a short.
        host.Connection.Answer = c =>
            c.CommandText.Contains("#multivalues") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 21 }, new object[] { 22 })
            : c.CommandText.Contains("\"FinancePostingConfigurationDimension\"") ? RecordingConnection.Table(rule,
                new object[] { 21, 1, 9, 2, 4, true, false, false, true, 2 }, new object[] { 22, 1, 8, 3, 5, true, false, false, true, 1 })
            : c.CommandText.Contains("BillableSpecId") ? RecordingConnection.Table(new[] { "CompId", "CustTypeId", "BillableSpecId", "NonBillableSpecId" }, new object[] { 1, 103, 6, 0 })
            : RecordingConnection.Table(new[] { "Id", "TypeId" }, new object[] { 5, (short)103 });

        // Every job is for company 1 and customer 5 and carries a value on dimension 2 only. So
        // rule 22, on dimension 3, can never match.
        GetPostSpecificationForJobRequest Job(bool billable, int dimensionValue) => new()
        {
            CompanyId = 1, CustomerId = 5, Billable = billable,
            DimensionValues = new DimensionValue { Data = new List<DimensionValueData> { new() { Number = 2, Value = dimensionValue } } },
        };

        // Value 4 on dimension 2 matches rule 21. The response carries both its configuration 9
        // and its rule id 21.
        var byRule = await host.SendAsync<FinancePostingConfigurationDimensionResponse>(Job(true, 4), "GET");
        Assert.Equal(9, byRule.FinancePostingConfigurationId);
        Assert.Equal(21, byRule.FinancePostingConfigurationDimensionId);

        // Value 7 matches no rule. The default billable configuration 6 of type 103 is used, and
        // no rule id is set.
        var byDefault = await host.SendAsync<FinancePostingConfigurationDimensionResponse>(Job(true, 7), "GET");
        Assert.Equal(6, byDefault.FinancePostingConfigurationId);
        Assert.Null(byDefault.FinancePostingConfigurationDimensionId);

        // Rule 21 matches the value but is marked billable, and the faked non-billable default is
        // 0. For that case the test expects MSG_POSTCONFIG_NOT_FOUND.
        var none = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<FinancePostingConfigurationDimensionResponse>(Job(false, 4), "GET"));
        Assert.Equal(MessageEnum.MSG_POSTCONFIG_NOT_FOUND, none.MessageEnum);
    }
}
