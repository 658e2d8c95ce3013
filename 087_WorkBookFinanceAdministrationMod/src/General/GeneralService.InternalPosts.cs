/*
 * Provides two write endpoints of the general service. The first saves either a journal entry or a
 * voucher entry into an existing finance journal, and only calls made in-process may use it. It
 * then updates the journal's draft fields inside the same CreateTransactionAsync callback. The
 * second validates a finance period check list item, inserts it and returns it read back through
 * the matching read request. Both reject bad input by throwing WorkBookServerException, and the
 * check list endpoint only reaches the database insert after every validation has passed.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.CrudHelpers;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.StaticValues;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.Logic.Sie;
using WorkBook.Utility;
using WorkBook.Utility.RequestHelpers;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Report.Logic;
using WorkBook.Report.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.HelperClasses;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Entity;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountBalance;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountingPlans;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Transactions;
using WorkBook.Shared.ServiceModel.DTO.Payroll;
using WorkBook.Shared.ServiceModel.DTO.Portal;
using ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DimensionSettings;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Journals;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.EmboldTemplateFieldType;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.EmboldTemplateLookupData;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.EmboldTemplates;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialStatement;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Import;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AnnualAccountsStatement;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Currency;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Helper;
using WorkBook.Shared.ServiceModel.HelperClasses.FinanceAdministration.BankSepa;
using WorkBook.Shared.ServiceModel.Requests.Import;
using WorkBook.Shared.ServiceModel.Requests.Payroll;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.AccountBalance;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.AccountingPlans;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Transactions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CustomerSupplierTransactions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.EmboldTemplateFieldLookupData;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.EmboldTemplateFieldType;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.EmboldTemplates;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinancialStatement;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoice;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Journals;
using WorkBook.Shared.ServiceModel.Requests.Logging;
using WorkBook.Shared.ServiceModel.Requests.Payroll.Common;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.AnnualAccountsStatement;
using WorkBook.Shared.ServiceModel.Responses.Import;
using WorkBook.Shared.ServiceModel.Responses.Payroll.Common;
using WorkBook.Shared.ServiceModel.Responses.Payroll.Employees;
using WorkBook.Shared.ServiceModel.Responses.Settings;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.AccountBalance;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Invoice;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Transactions;
using WorkBook.Shared.ServiceModel.Responses;
using StaticFiles = WorkBook.Shared.ServiceModel.StaticValues.StaticFiles;
using ServiceModel.DTO.FinanceAdministration.BudgetLearning;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.BudgetLearning;
using Enum = System.Enum;
using WorkBook.Settings.Logic;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using Constants = WorkBook.Shared.ServiceModel.StaticValues.Constants;
using WorkBook.Settings.DataAccess;
using WorkBook.Integration.Skat;
using WorkBook.Settings.DataAccess.Settings;
using WorkBook.Integration.Pagero;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Pagero.Logic.AccountTransactionToPagero;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Offer;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Offer;
using WorkBook.Utility.GeneralExtensions;
using Microsoft.Extensions.Logging;
using WorkBook.Shared.ServiceModel.StaticValues.FinanceAdministration.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Purchasing;
using WorkBook.Shared.ServiceModel.DTO.Sales;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.AccountingPlans.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CompanyGroupAccountingPlans;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger.Sie;
using WorkBook.Shared.ServiceModel.Requests.Purchasing;
using Resource = WorkBook.Shared.ServiceModel.DTO.Resources.Resource;
using SqlParametersValidator = WorkBook.Shared.DataAccess.Validation.SqlParametersValidator;
using WorkBook.FinanceAdministration.Logic.Export.Fik;
using WorkBook.FinanceAdministration.Logic.Export.UnimicroLonsomlag;
using WorkBook.FinanceAdministration.Logic.Report;
using WorkBook.FinanceAdministration.Logic.UnimicroOntherer;
using WorkBook.FinanceAdministration.Module.Services.FinanceAdministration.Transactions;
using WorkBook.Shared.ServiceModel.DTO.Media;
using WorkBook.Shared.ServiceModel.Requests.Media;
using WorkBook.Shared.ServiceModel.Responses.Media;
using WorkBook.Shared.ServiceModel.Responses.Operating;
using WorkBook.StorageProvider;
using WorkBook.Integration.Skat.Logic.Model;
using WorkBook.Utility.APIClients.VismaOcrService;
using WorkBook.Integration.Skat.Logic;
using WorkBook.Utility.IO;
using WorkBook.StorageProvider.Model;
using TaskWorkBook = System.Threading.Tasks.Task;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Invoices;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoices;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Invoices;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Requests;
using WorkBook.Shared.ServiceModel.Responses.Sales;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.DTO.Holiday;
using WorkBook.Ai.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger.AccountBalance;
using WorkBook.Utility.AccountingPlanHelper;
using WorkBook.Settings.Logic.Mapper;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountingPlans.Mapper;
using WorkBook.FinanceAdministration.Module.Services.FinanceAdministration.Invoices;
using Account = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AccountingPlans.Account;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    public partial class GeneralService : WorkBookService
    {
        /// <summary>
        /// Returns the saved entry, not the journal. The journal is located by request.Id, so that
        /// Id names the target journal rather than an entry.
        /// </summary>
        public async Task<FinanceJournalEntry> Post(FinanceJournalEntryPutInternalRequest request)
        {
            // IsInProcessRequest lets through only requests raised inside the running service, not
            // requests arriving from outside. Any other caller gets the exception in the else
            // branch, and nothing is read or written.
            if (this.Request.IsInProcessRequest())
            {
                // The journal is loaded before the transaction starts and through the ordinary Get
                // handler. The same object is handed to the voucher path and saved again at the
                // end of the callback.
                var journal = await this.Get(new FinanceJournalRequest { Id = request.Id });
                // The entry save and the journal update run in one callback passed to
                // CreateTransactionAsync. The callback's return value, the saved entry, becomes
                // this method's result.
                return await this.CreateTransactionAsync(async () =>
                {
                    // The presence of FinanceVoucher picks the path. When it is null,
                    // SaveJournalEntry receives only the journal Id with the flags false and true.
                    // Otherwise SaveVoucherEntry receives the whole journal object with true. The
                    // full request goes to both paths.
                    FinanceJournalEntry entry = request.FinanceVoucher == null
                        ? await this.SaveJournalEntry(journal.Id, false, true, request)
                        : await this.SaveVoucherEntry(journal, true, request);
                    // After each successful save, DraftSinceDate is set to the new entry's
                    // CreatedDate and CurrentRotationDay is reset to 0. The journal is then
                    // written back with SaveAsync, so these two fields reflect the latest entry.
                    journal.DraftSinceDate = entry.CreatedDate;
                    journal.CurrentRotationDay = 0;
                    await this.Db.SaveAsync(journal);

                    return entry;
                });
            }
            else
            {
                // Rejected callers get a fixed message rather than one looked up through
                // GetMessage, unlike the validations below.
                throw new WorkBookServerException("Not allowed");
            }


        }

        #region FinancePeriod

        //Check list
        public async Task<FinancePeriodCheckList> Post(FinancePeriodCheckListPutRequest request)
        {
            // A FinancePeriodId of 0 or below skips the period existence check entirely. That
            // value is still stored on the check list and passed to getNewCheckNumber. For
            // example, FinancePeriodId 0 with CompanyId 5 creates a check list tied to company 5
            // only.
            if (request.FinancePeriodId > 0)
            {
                if (
                    !await this.Db.ExistsAsync<FinancePeriod>(period => period.Id == request.FinancePeriodId))
                {
                    throw new WorkBookServerException(this.GetMessage(MessageEnum.NoFinancePeriod));
                }
            }

            // The company must exist whether or not a period was given. A missing company is
            // reported with the CheckLack message.
            if (
                !await this.Db.ExistsAsync<Company>(company => company.Id == request.CompanyId))
            {
                throw new WorkBookServerException(this.GetMessage(MessageEnum.CheckLack));
            }

            // Finance access is checked only after both existence checks. A request for an unknown
            // company therefore fails on existence before access is considered.
            await this.CheckAccessToFinance(request.CompanyId, true);

            // A null CheckNumber means one will be assigned. An explicit value must be at least 1:
            // 0 or -3 are rejected, while 1 is accepted. This method does not compare an explicit
            // number with the numbers already in use.
            if (request.CheckNumber != null && request.CheckNumber < 1)
            {
                throw new WorkBookServerException(this.GetMessage(MessageEnum.CheckNumberWrongValue));
            }

            // Responsible is optional. When it is set, it must be the Id of an existing Resource
            // row, or the RepDontExist message is thrown.
            if (request.Responsible != null && !await this.Db.ExistsAsync<Resource>(res => res.Id == request.Responsible))
            {
                throw new WorkBookServerException(this.GetMessage(MessageEnum.RepDontExist));
            }

            if (request.DueDate != null)
            {
                // Only a supplied DueDate is validated. The field name "DueDate" is passed so that
                // a failure can name the offending field. A null DueDate is stored as null.
                SqlParametersValidator.ValidateDateTime(request.DueDate, "DueDate");
            }

            // Defaults are applied here. getNewCheckNumber is awaited only when CheckNumber is
            // null, and it is scoped by period and company. Active becomes true when it is not
            // supplied.
            var checkList = new FinancePeriodCheckList
            {
                FinancePeriodId = request.FinancePeriodId,
                CompanyId = request.CompanyId,
                CheckNumber = request.CheckNumber ?? await this.getNewCheckNumber(request.FinancePeriodId, request.CompanyId),
                CheckDescription = request.CheckDescription,
                Active = request.Active ?? true,
                DueDate = request.DueDate,
                Responsible = request.Responsible
            };

            // With selectIdentity set to true, InsertAsync returns the identity generated by the
            // database as a long. It is narrowed to int to build the read request.
            var id = (int)await this.Db.InsertAsync(checkList, true);

            // The item is returned by resolving the read request for the new Id rather than by
            // returning checkList. The response therefore carries what the read handler produces
            // for the stored row, including the database-assigned Id.
            return await this.ResolveAsync<FinancePeriodCheckList>(new FinancePeriodCheckListRequest { Id = id });
        }
        #endregion
    }
}
