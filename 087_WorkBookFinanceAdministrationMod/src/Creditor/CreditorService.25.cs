using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using Workbook.RestEngine; (namespace held by no part)
using ServiceStack;
// using Workbook.ServiceModel.Experimental; (namespace held by no part)
using ServiceStack.OrmLite;
// using Workbook.DataAccess.Experimental; (namespace held by no part)
using System.Data;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.FinanceAdministration.Logic.Creditor; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Voucher; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Voucher; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Company; (namespace held by no part)
using WorkBook.RestEngine;
using Microsoft.AspNetCore.Components;
// using WorkBook.Events.Services.Logic.Core; (namespace held by no part)
using WorkBook.Settings.Logic;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Core; (namespace held by no part)
// using WorkBook.Contract.Logic; (namespace held by no part)
// using WorkBook.DataAccess; (namespace held by no part)
// using WorkBook.Settings.Logic.Core; (namespace held by no part)
// using WorkBook.Settings.Logic.FinanceAdministration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Utility.Abstractions.Core; (namespace held by no part)
// using Workbook.Logic.FinanceAdministration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Accounting; (namespace held by no part)
// using WorkBook.Contract.DataAccess; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic;
// using WorkBook.Shared.ServiceModel.DTO.Events; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FollowUp; (namespace held by no part)
// using WorkBook.Events.Services.Logic; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.FinanceAdministration.Logic.FinanceAdministration; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Conditions.FinanceAdministration.Core; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Object.FinanceAdministration.Core; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Object.Products; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Dashboards.Graph; (namespace held by no part)
// using WorkBook.Shared.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Budget; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.AccrualBooking; (namespace held by no part)
// using WorkBook.Settings.Logic.Core.PaymentProposal; (namespace held by no part)
// using WorkBook.Settings.Logic.Main; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings;
// using WorkBook.Shared.ServiceModel.ViewModels.Miscellaneous; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ForecastAnalysis; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.ForecastAnalysis; (namespace held by no part)
// using WorkBook.Settings.Logic.Core.FinancialPartner; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Dashboard; (namespace held by no part)
// using Workbook.FinancialPartner.Logic.Accounting; (namespace held by no part)
// using WorkBook.FinancialPartner.Logic.Accounting; (namespace held by no part)
// using WorkBook.Settings.Logic.VAT; (namespace held by no part)
// using WorkBook.Integration.Skat.Provider.VAT; (namespace held by no part)
// using Workbook.AutomaticVoucherGeneration.GenerationTemplate.Processing; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Search; (namespace held by no part)
// using WorkBook.Settings.Logic.Localization.Finance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Search; (namespace held by no part)
// using Workbook.Logic.Core; (namespace held by no part)
// using WorkBook.Annual.Logic; (namespace held by no part)
// using WorkBook.FinanceAdministration.Interfaces.Logic.Masters.Accounting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Annual; (namespace held by no part)
// using WorkBook.Annual.Logic.Masters.Archive; (namespace held by no part)
// using WorkBook.AI.Interfaces.Dtos.Base; (namespace held by no part)
// using WorkBook.AI.Interfaces.Dtos.Masters.Accounting; (namespace held by no part)
// using WorkBook.AI.Interfaces.Services; (namespace held by no part)
// using WorkBook.Dashboard.Logic.Dashboards.Widgets; (namespace held by no part)
// using WorkBook.Dashboard.Logic.Dashboards; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Masters.Accounting; (namespace held by no part)
// using WorkBook.Settings.Logic.Main.Personalization; (namespace held by no part)
// using WorkBook.Settings.Mapper.Core; (namespace held by no part)
// using WorkBook.Shared.Core.Utilities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Offer; (namespace held by no part)
using System.Runtime.ConstrainedExecution;
// using WorkBook.FinanceAdministration.Logic.Subscription; (namespace held by no part)
using ServiceStack.Data;
using ServiceStack.OrmLite.Dapper;
// using WorkBook.Shared.ServiceModel.Responses.Settings; (namespace held by no part)
using System.Reflection;
using Newtonsoft.Json.Linq;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.NFe; (namespace held by no part)

// using WorkBook.Shared.ServiceModel.Requests.Core.Employee; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)
// using WorkBook.Settings.Logic.Masters.System; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Object.Core; (namespace held by no part)

// using WorkBook.Shared.DataAccess.File; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Object.FinanceAdministration; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;

using WorkBook.Report.DataAccess;
using WorkBook.Report.Logic;
// using WorkBook.AI.Interfaces.Enums; (namespace held by no part)
// using Consts = WorkBook.Shared.ServiceModel.DTO.Setting.Miscellaneous.Consts; (namespace held by no part)
using FinancialPartnerDto = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner;

// using WorkBook.Shared.ServiceModel.DTO.BalanceAccount; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ViewModels.Financial; (namespace held by no part)
using WorkBook.StorageProvider;
// using WorkBook.Settings.Logic.SalaryPayment; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.FinancialSubscriptions.FinancialSubscriptionInvoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialSubscriptions; (namespace held by no part)
using WorkBook.Utility;
// using WorkBook.FinanceAdministration.Logic.SalaryBooking; (namespace held by no part)
// using WorkBook.FinancialPartner.Logic.Accounting.Request; (namespace held by no part)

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
            await CheckAccessToFinance(item.CompanyId);
        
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
            await CheckAccessToFinance(item.CompanyId);
        
        return item;
    }
}
