using System.Collections.Generic;
using System.IO.Compression;
using System.Threading.Tasks;
using System;
using System.Linq;
using System.Xml.XPath;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.WorkLists.Exporting.Dimensions.Values;
using WorkBook.PersonalExpense.BusinessModel.BusinessModelObjects.Reporting.OverviewObjects;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.DataAccess.QueryObjects.CostEntries.ExpenseEntry;
using WorkBook.PersonalExpense.Logic.Services.CostEntries;
using WorkBook.PersonalExpense.Logic.WorkLists.Exporting.CostEntries.ExpenseEntryList;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Attributes;
using WorkBook.Shared.DataAccess.DataFilters;
using WorkBook.Shared.ServiceModel.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryDistribution;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryDistributionDimensionValue;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Reporting.OverviewObjects;
using WorkBook.Shared.ServiceModel.Exporting.ActualCheckList;
using WorkBook.Shared.ServiceModel.ExternalPayments;
using WorkBook.Shared.ServiceModel.FileHandling;
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.Shared.ServiceModel.Helpers.St2PdfConversion;
using WorkBook.Shared.ServiceModel.Interfaces.Messages.ExpenseApply;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.ServiceModel.Responses.ExternalPayments;
using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Logic.Costing.Labour;
using WorkBook.Shared.ServiceModel.Valuta;
using WorkBook.Shared.DataAccess.DataFilters.Sorting;
using WorkBook.Shared.ServiceModel.DTO.Notifications;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntryTeam;
using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries;
using WorkBook.PersonalExpense.Logic.WorkLists.Exporting.CostEntries.ExpenseEntryTripList;
using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntryTrip;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntryParameter;
using WorkBook.Shared.ServiceModel.Interfaces.Messages;
using WorkBook.Shared.ServiceModel.Requests.PublicTransport;
using WorkBook.Shared.ServiceModel.DTO.PublicTransport;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.PredefinedTexts;
using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntryImport;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntryTeam.FieldAndContentTeamSet;
using WorkBook.Shared.ServiceModel.Requests.Localization;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.AdditionalInformation;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Health;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.FastEntry.FastExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.EntitlementForViewing.CostengineRoleCompanyActivity;
using WorkBook.Shared.ServiceModel.DTO.WorkSchedule.Definition;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.PersonalExpense.Core.Enums;
using System.Data;
using WorkBook.Shared.ServiceModel.Helpers.Excel;
using WorkBook.Shared.ServiceModel.Responses.GenericInList;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryExternalSupplierDistribution;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CommercialDocument.Incoming;
using WorkBook.FinanceAdministration.Logic.CostEngines.AccountingDistribution;
using WorkBook.FinanceAdministration.Logic.CostEngines.AccountingDistribution.ProcessUnit;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryCorrection;
using WorkBook.PersonalExpense.Logic.Services.CostEntries.ExpenseEntry.TextExtraction.WorkBook;
using System.Security.Principal;
using WorkBook.Resources.Module.Resources.Texts;
using WorkBook.Resources.Module.Resources.Texts.Labels;
using WorkBook.Resources.Module.Resources.Texts.Warnings;
using WorkBook.Resources.Module.Resources.Messages;
using WorkBook.PersonalExpense.DataAccess.QueryObjects.CostEntries.PredefinedTexts;
using WorkBook.PersonalExpense.DataAccess.QueryObjects.Enterprise;
using WorkBook.PersonalExpense.DataAccess.QueryObjects.CostEntries.ExpenseEntryDistribution;
using WorkBook.Shared.ServiceModel.Core.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntrySetting.ExpenseEntryExternalSetting;
using WorkBook.Shared.DataAccess.DataFilters.Paging;
using WorkBook.PersonalExpense.DataAccess.QueryObjects.CostEntries;
using WorkBook.Shared.ArtefactInWorkListConstants;
using WorkBook.Shared.QueryObjects.CostEntries;
using WorkBook.PersonalExpense.Logic.Factories.CostEntries.ExpenseEntryFactory;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntrySetting.ExpenseEntryExternalSetting;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryStatementRequest;
using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.Reporting.OverviewObjects;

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
