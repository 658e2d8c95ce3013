/*
 * Checks the single query that each follow-up request sends: the absence request follow-up for the
 * user's own drafts, and the open sales invoice follow-up for a responsible resource. No answer
 * function is set; only the recorded command text and parameter values are checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.FollowUpModule;

/// <summary>062's absence and open sales invoice follow-up, run through FollowUpService as FollowUpModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class AbsenceAndSalesInvoiceFollowUpTests
{
    [Fact]
    public async Task The_users_own_drafts_are_listed_for_the_signed_in_user_when_no_approver_is_given()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        await host.SendAsync<List<AbsenceRequestApprovalFollowupVisualization>>(new FollowupAbsenceRequests
        {
            DraftStatus = FollowupAbsenceRequests.USER_DRAFT_STATUS,
            HasAccess = FollowupAbsenceRequests.DISPLAY_ONLY_USER_ABSENCE_REQUESTS,
        }, "GET");

        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("GetAbsenceRequestForApprovalAndDrafts", query.CommandText);
        // No approver is set on the request, yet the value 1 must be among the parameters.
        Assert.Contains(1, query.Values.Values);
    }

    [Fact]
    public async Task Open_sales_invoices_are_those_of_the_day_the_request_moves_to_for_the_responsible_resource()
    {
        using var host = new ModuleTestHost(new WorkBook.FollowUp.Module.FollowUpModule());

        await host.SendAsync<List<FollowupSalesInvoicesOpenVisualization>>(new OpenSalesInvoicesRequest { DaysToAdd = 3, ResponsibleResourceId = 17 }, "GET");

        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"InvoiceDate\"", query.CommandText);
        // DaysToAdd 3 moves the day to today plus three, and exactly two parameter values must be
        // that date; resource 17 is passed as well.
        Assert.Equal(2, query.Values.Values.Count(v => v is DateTime d && d == DateTime.Today.AddDays(3)));
        Assert.Contains(17, query.Values.Values);
    }
}
