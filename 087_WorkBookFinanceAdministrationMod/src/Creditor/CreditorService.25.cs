using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Workbook.RestEngine;
using ServiceStack;
using Workbook.ServiceModel.Experimental;
using ServiceStack.OrmLite;
using Workbook.DataAccess.Experimental;
using System.Data;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.FinanceAdministration.Logic.Creditor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Voucher;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Voucher;
using WorkBook.Shared.ServiceModel.Requests.Core.Company;
using WorkBook.RestEngine;
using Microsoft.AspNetCore.Components;
using WorkBook.Events.Services.Logic.Core;
using WorkBook.Settings.Logic;
using WorkBook.Shared.ServiceModel.Requests.Settings.Core;
using WorkBook.Contract.Logic;
using WorkBook.DataAccess;
using WorkBook.Settings.Logic.Core;
using WorkBook.Settings.Logic.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Utility.Abstractions.Core;
using Workbook.Logic.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Accounting;
using WorkBook.Contract.DataAccess;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Shared.ServiceModel.DTO.Events;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FollowUp;
using WorkBook.Events.Services.Logic;
using WorkBook.FinanceAdministration.Logic.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.FinanceAdministration.Logic.FinanceAdministration;
using WorkBook.Shared.DataAccess.Conditions.FinanceAdministration.Core;
using WorkBook.Shared.DataAccess.Object.FinanceAdministration.Core;
using WorkBook.Shared.DataAccess.Object.Products;
using WorkBook.Shared.ServiceModel.Dashboards.Graph;
using WorkBook.Shared.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Budget;
using WorkBook.FinanceAdministration.Logic.AccrualBooking;
using WorkBook.Settings.Logic.Core.PaymentProposal;
using WorkBook.Settings.Logic.Main;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.ViewModels.Miscellaneous;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ForecastAnalysis;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.ForecastAnalysis;
using WorkBook.Settings.Logic.Core.FinancialPartner;
using WorkBook.Shared.ServiceModel.DTO.Dashboard;
using Workbook.FinancialPartner.Logic.Accounting;
using WorkBook.FinancialPartner.Logic.Accounting;
using WorkBook.Settings.Logic.VAT;
using WorkBook.Integration.Skat.Provider.VAT;
using Workbook.AutomaticVoucherGeneration.GenerationTemplate.Processing;
using WorkBook.Shared.ServiceModel.DTO.Search;
using WorkBook.Settings.Logic.Localization.Finance;
using WorkBook.Shared.ServiceModel.Responses.Search;
using Workbook.Logic.Core;
using WorkBook.Annual.Logic;
using WorkBook.FinanceAdministration.Interfaces.Logic.Masters.Accounting;
using WorkBook.Shared.ServiceModel.DTO.Annual;
using WorkBook.Annual.Logic.Masters.Archive;
using WorkBook.AI.Interfaces.Dtos.Base;
using WorkBook.AI.Interfaces.Dtos.Masters.Accounting;
using WorkBook.AI.Interfaces.Services;
using WorkBook.Dashboard.Logic.Dashboards.Widgets;
using WorkBook.Dashboard.Logic.Dashboards;
using WorkBook.FinanceAdministration.Logic.Masters.Accounting;
using WorkBook.Settings.Logic.Main.Personalization;
using WorkBook.Settings.Mapper.Core;
using WorkBook.Shared.Core.Utilities;
using WorkBook.Shared.ServiceModel.Requests.Offer;
using System.Runtime.ConstrainedExecution;
using WorkBook.FinanceAdministration.Logic.Subscription;
using ServiceStack.Data;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.Responses.Settings;
using System.Reflection;
using Newtonsoft.Json.Linq;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.NFe;

using WorkBook.Shared.ServiceModel.Requests.Core.Employee;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Settings.Logic.Masters.System;
using WorkBook.Shared.DataAccess.Object.Core;

using WorkBook.Shared.DataAccess.File;
using WorkBook.Shared.DataAccess.Object.FinanceAdministration;
using WorkBook.Shared.DataAccess.Extensions;

using WorkBook.Report.DataAccess;
using WorkBook.Report.Logic;
using WorkBook.AI.Interfaces.Enums;
using Consts = WorkBook.Shared.ServiceModel.DTO.Setting.Miscellaneous.Consts;
using FinancialPartnerDto = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner;

using WorkBook.Shared.ServiceModel.DTO.BalanceAccount;
using WorkBook.Shared.ServiceModel.ViewModels.Financial;
using WorkBook.StorageProvider;
using WorkBook.Settings.Logic.SalaryPayment;
using WorkBook.FinanceAdministration.Logic.FinancialSubscriptions.FinancialSubscriptionInvoice;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialSubscriptions;
using WorkBook.Utility;
using WorkBook.FinanceAdministration.Logic.SalaryBooking;
using WorkBook.FinancialPartner.Logic.Accounting.Request;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor;

public partial class CreditorService: WorkBookService
{
    public async Task<List<FinancialPartnerPaymentProposalSettlementVizulization>> Get(
        FinancialPartnerPaymentProposalSettlementsRequest request)
    {       
        var q = Db.From<FinancialPartnerPaymentProposalSettlementVizulization>()
            .Where(x =>
                x.FinancialPartnerProposalId == request.FinancialPartnerProposalId &&
                x.FinancialPartnerPaymentProposalId == request.FinancialPartnerPaymentPayId)
            .Join<EmployeeCompany>((x, y) =>
                x.CompanyId == y.CompanyId &&
                y.EmployeeId == UserSession.UserId &&
                y.AllowFinance == true
            );
        
        return await Db.SelectAsync(q);
    }
    
    public async Task<FinancialPartnerPaymentProposalSettlementVizulization?> Get(FinancialPartnerPaymentProposalSettlementRequest request)
    {
        var item = await Db.SingleAsync<FinancialPartnerPaymentProposalSettlementVizulization>(x => x.Id == request.Id);
        
        if (item is { CompanyId: not null })
            await CheckAccessToFinance(item.CompanyId, readOnly: true);
        
        return item;
    }
    
    public async Task<List<FinancialPartnerPaymentProposalSettlementVizulization>> Get(FinancialPartnerPaymentProposalVizulizationSettlementsRequest request)
    {       
        var q = Db.From<FinancialPartnerPaymentProposalSettlementVizulization>()
            .Where(x =>
                x.FinancialPartnerProposalId == request.FinancialPartnerProposalId &&
                x.FinancialPartnerPaymentProposalId == request.FinancialPartnerPaymentPayId)
            .Join<EmployeeCompany>((x, y) =>
                x.CompanyId == y.CompanyId &&
                y.EmployeeId == UserSession.UserId &&
                y.AllowFinance == true
            );
        
        return await Db.SelectAsync(q);
    }
    
    public async Task<FinancialPartnerPaymentProposalSettlementVizulization?> Get(FinancialPartnerPaymentProposalVizulizationSettlementRequest request)
    {
        var item = await Db.SingleAsync<FinancialPartnerPaymentProposalSettlementVizulization>(x => x.Id == request.Id);
        
        if (item is { CompanyId: not null })
            await CheckAccessToFinance(item.CompanyId, readOnly: true);
        
        return item;
    }

    public async Task<List<FinancialPartnerLimitedVisualization>> Get(CreditorsLimitedRequest request)
    {
        if (UserSession.PortalUser)
        {
            throw new UnauthorizedAccessException("Portal users are not allowed to utilize this API.");
        }

        var it = Db.From<FinancialPartnerDto>();
        it.PrefixFieldWithTableName = true;

        it.Where<FinancialPartnerDto>(fp => fp.AccountType == WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.FinancialPartnerType.Creditor);

        if (request.CompanyId.HasValue)
        {
            it.Where<FinancialPartnerDto>(fp => fp.CompanyId == request.CompanyId);
        }
        if (request.Blocked.HasValue)
        {
            it.Where(x => x.Blocked == request.Blocked);
        }

        if (request.CreditorBalance)
        {
            it.Join<FinancialPartnerBalanceSum>((fp, fpbs) => fp.Id == fpbs.FinancialPartnerAccountId );
        }

        var source = await Db.WBSelectAsync<FinancialPartnerDto, FinancialPartnerLimitedVisualization>(it);

        return source
            .OrderBy(fp => fp.Blocked)
            .ThenBy(fp => fp.Name)
            .ToList();
    }
}
