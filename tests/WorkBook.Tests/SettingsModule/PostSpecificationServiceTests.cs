/*
 * Tests the post specification service through the settings module's host. Each test switches the
 * fake database's answers with a captured local variable between calls on the same host. Commands
 * therefore accumulates, and later asserts count across earlier calls. The tests cover: deleting a
 * specification and refusing while a job uses it; refusing a number that is taken or empty; saving
 * a posted specification as a patch; checking the dimension and company of rules; checking company
 * access on reads; and checking company access on account patches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's PostSpecificationService (.cs, .Dimensions, .3, .4, .6; .6's Post(PostSpecification) moved in from the FennoRel copy), run through the service as SettingsModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class PostSpecificationServiceTests
{
    [Fact]
    public async Task An_unused_specification_is_deleted_with_its_accounts_first_and_one_a_job_uses_is_kept()
    {
        // The lambda captures this variable, not its value. Setting it later changes what the
        // usage checks return.
        var usedByJob = false;
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Usage checks return an empty table, meaning not used, except a check that mentions the
        // job table while usedByJob is set. That check gets a row.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT TOP 1 1")
            ? (usedByJob && c.CommandText.Contains("\"Job\"") ? RecordingConnection.Table(new[] { "x" }, new object[] { 1 }) : RecordingConnection.Table(new[] { "x" }))
            : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        Assert.True(await host.SendAsync<bool>(new PostSpecificationDeleteRequest { Id = 7, CompanyId = 1 }, "DELETE"));
        var deletes = host.Connection.Commands.Where(c => c.CommandText.StartsWith("DELETE")).ToList();
        // The specification's accounts are deleted before the specification itself. The
        // specification delete carries id 7.
        Assert.Equal(2, deletes.Count);
        Assert.Contains("\"PostSpecificationAccount\"", deletes[0].CommandText);
        Assert.Contains("\"PostSpecification\"", deletes[1].CommandText);
        Assert.Contains(7, deletes[1].Values.Values);

        usedByJob = true;
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<bool>(new PostSpecificationDeleteRequest { Id = 7, CompanyId = 1 }, "DELETE"));
        // The count is still 2, so the refused delete issued no DELETE, not even for the accounts.
        Assert.Equal(2, host.Connection.Commands.Count(c => c.CommandText.StartsWith("DELETE")));
    }

    [Fact]
    public async Task A_number_another_specification_of_the_company_has_is_refused()
    {
        var numberTaken = false;
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // The duplicate-number check answers 1 when numberTaken is set and 0 otherwise.
        // Specification 7 of company 1 starts with number P1.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT CASE WHEN EXISTS")
            ? RecordingConnection.Table(new[] { "x" }, new object[] { numberTaken ? 1 : 0 })
            : c.CommandText.Contains("FROM \"PostSpecification\"")
                ? RecordingConnection.Table(new[] { "Id", "CompanyId", "Number", "Title" }, new object[] { 7, 1, "P1", "Standard" })
                : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        await host.SendAsync<PostSpecification>(new PostSpecificationPatchRequest { Patch = new Dictionary<string, string> { { "Id", "7" }, { "Number", "P2" } } }, "PATCH");
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("P2", update.Values.Values);
        // The last existence check carries P2, so the duplicate check is run with the new number.
        var check = host.Connection.Commands.Last(c => c.CommandText.StartsWith("SELECT CASE WHEN EXISTS"));
        Assert.Contains("P2", check.Values.Values);

        numberTaken = true;
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<PostSpecification>(new PostSpecificationPatchRequest { Patch = new Dictionary<string, string> { { "Id", "7" }, { "Number", "P3" } } }, "PATCH"));
        // numberTaken is still true for the empty-number call. This test alone does not separate
        // the two reasons for refusal.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<PostSpecification>(new PostSpecificationPatchRequest { Patch = new Dictionary<string, string> { { "Id", "7" }, { "Number", "" } } }, "PATCH"));
        // Only the first patch's UPDATE is recorded. Neither refused patch wrote.
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task A_posted_specification_is_saved_as_a_patch_of_its_members()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // The number check answers 0, so P2 is free.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT CASE WHEN EXISTS")
            ? RecordingConnection.Table(new[] { "x" }, new object[] { 0 })
            : c.CommandText.Contains("FROM \"PostSpecification\"")
                ? RecordingConnection.Table(new[] { "Id", "CompanyId", "Number", "Title" }, new object[] { 7, 1, "P1", "Standard" })
                : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 });

        await host.SendAsync<PostSpecification>(new PostSpecification { Id = 7, CompanyId = 1, Number = "P2", Title = "Retainers" }, "POST");

        // A full POST of id 7 ends in one UPDATE that carries both the new number and the new
        // title.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("P2", update.Values.Values);
        Assert.Contains("Retainers", update.Values.Values);
    }

    [Fact]
    public async Task A_dimension_rule_on_dimension_11_or_a_specification_of_another_company_is_refused()
    {
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Specification 3 belongs to company 2. Companies 1 and 2 both exist.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"PostSpecification\"")
            ? RecordingConnection.Table(new[] { "Id", "CompanyId" }, new object[] { 3, 2 })
            : RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 }, new object[] { 2, 2, 2 });

        // The company matches the specification, so the only fault is dimension number 11. It is
        // reported as Module1ErrInvalidDimension.
        var dimension = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<FinancePostingConfigurationDimension>(
            new FinancePostingConfigurationDimension { Title = "Retainers", CompanyId = 2, FinancePostingConfigurationId = 3, DimensionNumber = 11, DimensionDetailId = 4 }, "PUT"));
        Assert.Equal(MessageEnum.Module1ErrInvalidDimension, dimension.MessageEnum);
        // Dimension 2 is accepted here. Company 1 differs from the specification's company 2,
        // which gives a server exception whose message mentions a different company.
        var company = await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<FinancePostingConfigurationDimension>(
            new FinancePostingConfigurationDimension { Title = "Retainers", CompanyId = 1, FinancePostingConfigurationId = 3, DimensionNumber = 2, DimensionDetailId = 4 }, "PUT"));
        Assert.Contains("different company", company.Message);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("INSERT"));
    }

    [Fact]
    public async Task A_specification_or_dimension_rule_is_read_only_for_a_company_the_user_has_access_to()
    {
        var companiesOfUser = new[] { 1 };
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // The specification and the dimension rule are both id 3 of company 2. The
        // employee-company read returns whatever companiesOfUser holds at call time.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"PostSpecification\"") || c.CommandText.Contains("FROM \"FinancePostingConfigurationDimension\"")
            ? RecordingConnection.Table(new[] { "Id", "CompanyId" }, new object[] { 3, 2 })
            : c.CommandText.Contains("FROM \"EmpComp\"")
                ? RecordingConnection.Table(new[] { "Id" }, companiesOfUser.Select(x => new object[] { x }).ToArray())
                : RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 });

        // With access to company 1 only, both reads of a company 2 record throw.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<PostSpecification>(new PostSpecificationRequest { Id = 3 }, "GET"));
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<FinancePostingConfigurationDimension>(new FinancePostingConfigurationDimensionRequest { Id = 3 }, "GET"));

        // With company 2 added, the same two reads return record 3.
        companiesOfUser = new[] { 1, 2 };
        Assert.Equal(3, (await host.SendAsync<PostSpecification>(new PostSpecificationRequest { Id = 3 }, "GET")).Id);
        Assert.Equal(3, (await host.SendAsync<FinancePostingConfigurationDimension>(new FinancePostingConfigurationDimensionRequest { Id = 3 }, "GET")).Id);
    }

    [Fact]
    public async Task An_account_of_a_specification_of_another_company_is_not_cleared()
    {
        var companiesOfUser = new[] { 1 };
        using var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // Account 4 belongs to specification 3, and specification 3 belongs to company 2.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"PostSpecificationAccount\"")
            ? RecordingConnection.Table(new[] { "Id", "PostSpecificationId", "JobAccountNumber", "AccountId" }, new object[] { 4, 3, 10, 20 })
            : c.CommandText.Contains("FROM \"PostSpecification\"")
                ? RecordingConnection.Table(new[] { "Id", "CompanyId" }, new object[] { 3, 2 })
                : c.CommandText.Contains("FROM \"EmpComp\"")
                    ? RecordingConnection.Table(new[] { "Id" }, companiesOfUser.Select(x => new object[] { x }).ToArray())
                    : RecordingConnection.Table(new[] { "Id" }, new object[] { 1 }, new object[] { 2 });
        // The null AccountId in the patch clears the account. The same request object is sent
        // twice.
        var clear = new PostSpecificationAccountPatchRequest { Patch = new Dictionary<string, string> { { "Id", "4" }, { "AccountId", null } } };

        // Specification 3 belongs to company 2; the user has finance access to company 1 only.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<PostSpecificationAccount>(clear, "PATCH"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));

        companiesOfUser = new[] { 1, 2 };
        await host.SendAsync<PostSpecificationAccount>(clear, "PATCH");
        // Once company 2 is allowed, the clear writes exactly one UPDATE.
        Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
