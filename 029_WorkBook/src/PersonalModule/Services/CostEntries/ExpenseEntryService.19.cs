using System.Collections.Generic;
using System.IO.Compression;
using System.Threading.Tasks;
using System;
using System.Linq;
using System.Xml.XPath;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.Logic.WorkLists.Exporting.Dimensions.Values; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.BusinessModelObjects.Reporting.OverviewObjects; (namespace held by no part)
using WorkBook.PersonalExpense.DataAccess;
// using WorkBook.PersonalExpense.DataAccess.QueryObjects.CostEntries.ExpenseEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Services.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.WorkLists.Exporting.CostEntries.ExpenseEntryList; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Attributes;
// using WorkBook.Shared.DataAccess.DataFilters; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryDistribution; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryDistributionDimensionValue; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Reporting.OverviewObjects; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Exporting.ActualCheckList; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ExternalPayments; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.FileHandling; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Helpers;
// using WorkBook.Shared.ServiceModel.Helpers.St2PdfConversion; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Interfaces.Messages.ExpenseApply; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Responses.Core;
// using WorkBook.Shared.ServiceModel.Responses.ExternalPayments; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Logic.Costing.Labour; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Valuta; (namespace held by no part)
// using WorkBook.Shared.DataAccess.DataFilters.Sorting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Notifications; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntryTeam; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.WorkLists.Exporting.CostEntries.ExpenseEntryTripList; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntryTrip; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntryParameter; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Interfaces.Messages; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PublicTransport; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PublicTransport; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.PredefinedTexts; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntryImport; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntryTeam.FieldAndContentTeamSet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Localization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.AdditionalInformation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Health; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.FastEntry.FastExpenseEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.EntitlementForViewing.CostengineRoleCompanyActivity; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.WorkSchedule.Definition; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.PersonalExpense.Core.Enums; (namespace held by no part)
using System.Data;
// using WorkBook.Shared.ServiceModel.Helpers.Excel; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.GenericInList; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryExternalSupplierDistribution; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CommercialDocument.Incoming; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.CostEngines.AccountingDistribution; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.CostEngines.AccountingDistribution.ProcessUnit; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryCorrection; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Services.CostEntries.ExpenseEntry.TextExtraction.WorkBook; (namespace held by no part)
using System.Security.Principal;
// using WorkBook.Resources.Module.Resources.Texts; (namespace held by no part)
// using WorkBook.Resources.Module.Resources.Texts.Labels; (namespace held by no part)
// using WorkBook.Resources.Module.Resources.Texts.Warnings; (namespace held by no part)
// using WorkBook.Resources.Module.Resources.Messages; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.QueryObjects.CostEntries.PredefinedTexts; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.QueryObjects.Enterprise; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.QueryObjects.CostEntries.ExpenseEntryDistribution; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Core.Constants; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntrySetting.ExpenseEntryExternalSetting; (namespace held by no part)
// using WorkBook.Shared.DataAccess.DataFilters.Paging; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.QueryObjects.CostEntries; (namespace held by no part)
// using WorkBook.Shared.ArtefactInWorkListConstants; (namespace held by no part)
// using WorkBook.Shared.QueryObjects.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Factories.CostEntries.ExpenseEntryFactory; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntrySetting.ExpenseEntryExternalSetting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryStatementRequest; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.Reporting.OverviewObjects; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        #region Data Set Service Functions

        #region Get

        private async Task<ExpenseEntryImport> Get(ExpenseEntryImportRequest request)
        {
            var result = await Db.SingleByIdAsync<ExpenseEntryImport>(request.Id);

            if (result != null)
                await CheckAccessToFinance(result.CompanyId ?? UserSession.CompanyId, true);

            return result;
        }

        private async Task<ExpenseEntryImportHistory> Get(ExpenseEntryImportHistoryRequest request)
        {
            var result = await Db.SingleByIdAsync<ExpenseEntryImportHistory>(request.Id);

            return result;
        }

        private async Task<List<ExpenseEntryImportHistory>> Get(ExpenseEntryImportHistoriesRequest request)
        {
            var queryObject = Db.From<ExpenseEntryImportHistory>();

            var result = await Db.SelectAsync(queryObject);

            return result;
        }

        private async Task<List<ExpenseEntryImportDetail>> Get(ExpenseEntryImportDetailsRequest request)
        {
            var queryObject = Db.From<ExpenseEntryImportDetail>();

            await Get(new ExpenseEntryImportRequest { Id = request.ExpenseEntryImportId });

            queryObject.Where(x => x.ExpenseEntryImportId == request.ExpenseEntryImportId);

            var result = await Db.SelectAsync(queryObject);

            return result;
        }

        private async Task<ExpenseEntryImportDetail> Get(ExpenseEntryImportDetailRequest request)
        {
            await FinanceAccessExpenseEntryDetailCheckAsync(new List<int> { request.Id });

            var result = await Db.SingleByIdAsync<ExpenseEntryImportDetail>(request.Id);

            return result;
        }

        private async Task<List<ExpenseEntryLockedFields>> Get(ExpenseEntryLockedFieldsRequest request)
        {
            var queryObject = Db.From<ExpenseEntryLockedFields>();
            queryObject.Where(x => x.ExpenseEntryId == request.ExpenseEntryId);

            var result = await Db.SelectAsync(queryObject);

            return result;
        }

        private async Task<List<FinanceJournalFileImportSpecification>> Get(ExpenseEntryImportSpecificationsRequest request)
        {
            var queryObject = Db.From<FinanceJournalFileImportSpecification>();
            if (request.ImportTypeId != null) { queryObject.Where(x => x.ImportTypeId == request.ImportTypeId); }
            if (request.ImportTypeId != null) { queryObject.Where(x => x.ImportTypeId == request.ImportTypeId); }
            var result = await Db.SelectAsync(queryObject);

            return result;
        }

        private async Task<FinanceJournalFileImportSpecification> Get(ExpenseEntryImportSpecificationRequest request)
        {
            var result = await Db.SingleByIdAsync<FinanceJournalFileImportSpecification>(request.Id);

            return result;
        }

        #endregion

        #region Set

        private Task<ExpenseEntryImport> Set(ExpenseEntryImportSetRequest request)
        {
            return request.GetResponse(this, Db);
        }

        private Task<ExpenseEntryImportHistory> Set(ExpenseEntryImportHistorySetRequest request)
        {
            return request.GetResponse(this, Db);
        }

        private Task<ImportExpenseEntriesTemplateResponse> Get(ImportExpenseEntriesTemplateRequest request)
        {
            return request.GetResponse(this);
        }

        private Task<List<ExpenseEntryImportDetail>> Set(ExpenseEntryImportDetailsSetRequest request)
        {
            return request.GetResponse(this, Db);
        }

        private Task<ExpenseEntryImportDetail> Set(ExpenseEntryImportDetailSetRequest request)
        {
            return request.GetResponse(this, Db);
        }

        #endregion

        #endregion
    }
}
