using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using ServiceStack;
// using WorkBook.FinanceAdministration.Logic.Constant; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Utility; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Settings; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.UnitOfWork; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility; (namespace held by no part)
// using WorkBook.Shared.Logic; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DataAccess; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DataAccess.Utility; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
// using WorkBook.Shared.ServiceModel.Responses.Core.Fonts; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Global; (namespace held by no part)
// using WorkBook.Shared.Storage.Access; (namespace held by no part)
// using WorkBook.StorageProvider.DataAccess; (namespace held by no part)
// using WorkBook.StorageProvider.Logic; (namespace held by no part)
using WorkBook.Utility;
// using Dumbo = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Dumbo; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    using Microsoft.Data.SqlClient;
    using ServiceStack.DataAnnotations;
    using ServiceStack.OrmLite;
    using System.Reflection;
    using System.Security.Cryptography;
    using WorkBook.AI.Interfaces;
    // using WorkBook.FinanceAdministration.Logic.Collections; (namespace held by no part)
    // using WorkBook.Report.Interfaces; (namespace held by no part)
    using WorkBook.Report.Logic;
    // using WorkBook.Settings.Interfaces; (namespace held by no part)
    using WorkBook.Settings.Logic;
    // using WorkBook.Shared.DataAccess.ORM; (namespace held by no part)
    // using WorkBook.Shared.Logic.VATOSS; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.DTO.Company; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.DTO.Core.Directory; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Exceptions.Enums; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.Requests.Core;
    // using WorkBook.Shared.ServiceModel.Responses.Common; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Responses.Global.Directory; (namespace held by no part)
    // using WorkBook.Shared.Storage.Access.Container; (namespace held by no part)

    /// <summary>
    /// The finance debtor service class
    /// </summary>
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Validates the financial partner reporting group.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public async Task<GenericBoolResponse> Any(ValidateFinancialPartnerReportingGroupRequest request)
        {
            var financialPartner = await Db.SingleByIdAsync<FinancialPartner>(request.AccountId);
            var reportingGroup = await Db.SingleByIdAsync<ReportingGroup>(request.ReportingGroupId);

            if (financialPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinancialPartnerNotFound), MessageEnum.FinancialPartnerNotFound);
            }

            if (reportingGroup == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ReportingGroupNotFound), MessageEnum.ReportingGroupNotFound);
            }

            if (reportingGroup.CompanyId != financialPartner.CompanyId)
            {
                throw new WorkBookServerException("Reporting group company does not match financial partner company");
            }

            var validScopes = new List<int> { financialPartner.AccountType, 2 };
            if (!validScopes.Contains(reportingGroup.Scope))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ReportingGroupWrongScope), MessageEnum.ReportingGroupWrongScope);
            }

            return new GenericBoolResponse { Success = true };
        }

        public async Task<AccountReceivableTransactions> Patch(AccountReceivableTransactionInternalPatchRequest request)
        {
            var dataObject = await this.PatchObject<AccountReceivableTransactions>(this._userSessionProvider, request.Patch);
            
            await CheckAccessToFinance(dataObject.Original.CompanyId);

            DateTime? invoiceDueDate = null;

            var changedFields = dataObject.GetChangedFields();

            var validFields = GetFieldNames<AccountReceivableTransactions>(x => new
            {
                x.TransactionType,
                x.InvoiceDueDate,
            });

            var invalidFields = changedFields.Except(validFields);

            if (invalidFields.Any())
            {
                throw new InvalidOperationException($"The following fields cannot be modified directly:{Environment.NewLine}{invalidFields.Join(",")}");
            }

            if (changedFields.Contains(nameof(AccountReceivableTransactions.InvoiceDueDate)) && dataObject.Original.InvoiceDueDate != dataObject.Current.InvoiceDueDate)
            {
                invoiceDueDate = dataObject.Current.InvoiceDueDate;
            }

            if (invoiceDueDate != null)
            {
                using IDbCommand procCommand = Db.SqlProc(
                "ArpTransChangeDueDate",
                new
                {
                    UserId = UserSession.UserId,
                    RefId = dataObject.Current.Id,
                    DueDate = invoiceDueDate.Value,
                    IncludeChildInvoices = true
                });

                await procCommand.ExecuteNonQueryAsync();

                SendToChannel("CommunicationLogUpdated", new { Id = dataObject.Current.Id, AccountId = dataObject.Current.AccountId, Action = "Insert" });
            }

            if (changedFields.Count > 0)
                await dataObject.Execute(true);

            return await Any(new AccountReceivableTransactionRequest { Id = dataObject.Current.Id });
        }

        /// <summary>
        /// Updates the debtor reminder text
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<DebtorReminderTextLanguage> Any(FinanceDebtorRemindersTextLanguageUpdageRequest request)
        {
            var dbDebtorReminderText = await this.Db.SingleByIdAsync<DebtorReminderTextLanguage>(request.Id);

            if (dbDebtorReminderText == null)
            {
                throw new InvalidOperationException("The debtor reminder text does not exist");
            }

            await CheckAccessToFinance((await Db.SingleByIdAsync<DebtorReminderText>(dbDebtorReminderText.DebtorReminderTextId)).CompanyId);

            if (dbDebtorReminderText.ReminderSubject != request.ReminderSubject)
            {
                dbDebtorReminderText.ReminderSubject = request.ReminderSubject;
            }

            if (dbDebtorReminderText.ReminderBody != request.ReminderBody)
            {
                dbDebtorReminderText.ReminderBody = request.ReminderBody;
            }

            if (dbDebtorReminderText.ReportReminderDescriptionText != request.ReportReminderDescriptionText)
            {
                dbDebtorReminderText.ReportReminderDescriptionText = request.ReportReminderDescriptionText;
            }

            var patchOjb = await this.PatchObject(this._userSessionProvider, CreatePatchDictionary(dbDebtorReminderText));
            await patchOjb.Execute(false);

            return dbDebtorReminderText;
        }
    }
}
