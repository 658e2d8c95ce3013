/*
 * Tests for the e-invoice send handler and the status-update handler. A host helper fakes the
 * company's public registration number and the company access lookups. The send tests check a
 * refusal and per-invoice not-sent lines. The status test supplies agent parameters from a local
 * service and expects a stop before the status table is touched.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Agent;
using WorkBook.Shared.ServiceModel.Requests.Agent;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Pagero handlers of DebtorInvoiceManagementService (.cs / .3) over 086's PageroInvoiceManagementLogic and
/// 018's repositories, as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorInvoicePageroTests
{
    /// <summary>The agent's parameters as the settings module answers them: a user name (1) and no password (2).</summary>
    public class AgentParameters : Service
    {
        /// <summary>
        /// Agent 4 of the status test gets only parameter 1 from this list.
        /// </summary>
        public List<AgentParameterVisualization> Get(AgentParametersRequest request) =>
            new() { new AgentParameterVisualization { ParameterNo = 1, ParameterValue = "pagero-user" } };
    }

    /// <summary>
    /// Registers the parameter service so that AgentParametersRequest is answered inside the test
    /// host.
    /// </summary>
    private sealed class AgentParametersPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(AgentParameters));
    }

    private static ModuleTestHost Host(string publicRegNo)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The PublicRegNo branch must come first. Both kinds of query contain FROM "Comp", and the
        // second branch would otherwise answer the registration-number read with an Id-only row.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Comp\"") && c.CommandText.Contains("\"PublicRegNo\"") ? RecordingConnection.Table(new[] { "Id", "PublicRegNo" }, new object[] { 1, publicRegNo })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task A_company_without_a_public_registration_number_sends_nothing()
    {
        using var host = Host("");

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<BackgroundWorkResponse>(new DebtorInvoicePageroSendRequest { CompanyId = 1, Ids = new() { 5 } }, "PUT"));

        Assert.Equal((int)MessageEnum.Pagero_CompanyPublicRegistrationNumber_Error, refused.MessageId);
        // The outbound status table is read before the company check refuses. No FinancialPartner
        // query and no INSERT follow.
        Assert.Contains(host.Connection.Sql, s => s.Contains("FROM \"PageroOutboundInvoiceStatus\""));
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("FinancialPartner") || s.StartsWith("INSERT"));
    }

    [Fact]
    public async Task Invoices_whose_debtor_has_no_registration_number_come_back_as_not_sent()
    {
        using var host = Host("DK1");

        // No answer is set up for debtor data, so neither invoice 5 nor invoice 6 finds a debtor
        // registration number.
        var response = await host.SendAsync<BackgroundWorkResponse>(new DebtorInvoicePageroSendRequest { CompanyId = 1, Ids = new() { 5, 6 } }, "PUT");

        // The message has one non-empty line per invoice. Apart from the invoice id, the two lines
        // must match, so each invoice gets the same not-sent text.
        var lines = response.Message.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(2, lines.Length);
        Assert.Contains(" 5: ", lines[0]);
        Assert.Equal(lines[0].Replace(" 5: ", " 6: "), lines[1]);
        // Neither an INSERT nor an UPDATE is recorded, so nothing is stored for invoices that were
        // not sent.
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT") || s.StartsWith("UPDATE"));
    }

    [Fact]
    public async Task The_status_fetch_stops_at_an_agent_without_a_pagero_password()
    {
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new AgentParametersPlugin());

        var refused = await Assert.ThrowsAsync<WorkBookServerException>(() =>
            host.SendAsync<object>(new DebtorInvoicePageroUpdateStatusRequest { AgentId = 4 }, "PUT"));

        Assert.Contains("password missing for Agent with Id:4", refused.Message);
        // The stop comes before any SQL naming PageroOutboundInvoiceStatus.
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("PageroOutboundInvoiceStatus"));
    }
}
