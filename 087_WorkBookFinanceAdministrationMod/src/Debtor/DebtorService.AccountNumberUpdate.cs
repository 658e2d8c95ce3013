/*
 * Changes the account number of one financial partner in a company, treating AccountType 0 as a
 * debtor and any other value as a creditor. The partner is looked up by company, current number
 * and type, and the new number is checked against the same company and type before anything is
 * written. Only the AccountNumber column is then written, matched by the loaded row's Id, so other
 * fields of the stored row are left as they are. After the write, a typed notification goes out
 * (debtor or creditor, by the same AccountType test), followed by a generic "AccountUpdated"
 * channel message. That message carries the Id, company, type and a fixed "Update" change type.
 * Either validation failure throws a WorkBookMessageException carrying the message enum, and in
 * that case nothing is written or sent.
 */
using WorkBook.Shared.Extensions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System.Linq.Expressions;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Extensions.Helpers;
using WorkBook.Utility;
using System;
using System.Linq;
using WorkBook.FinanceAdministration.Businessmodel;
using WorkBook.FinanceAdministration.Businessmodel.CodesLogic;
using WorkBook.FinanceAdministration.Businessmodel.Debtor.Sepa;
using WorkBook.FinanceAdministration.Businessmodel.Debtor.Serializer;
using WorkBook.FinanceAdministration.Businessmodel.DebtorModule;
using WorkBook.FinanceAdministration.Businessmodel.DebtorTransactions.Equalization;
using WorkBook.FinanceAdministration.Businessmodel.DebtorTransactions.Reminder;
using WorkBook.FinanceAdministration.Businessmodel.DebtorTransactions.Reminder.BackgroundWebToPrint;
using WorkBook.FinanceAdministration.Businessmodel.DebtorTransactions.Reminder.Web;
using WorkBook.FinanceAdministration.Businessmodel.DebtorTransactions.Reminder.Web.MediaOperations;
using WorkBook.FinanceAdministration.Businessmodel.Direct.DebtorKonto;
using WorkBook.FinanceAdministration.Businessmodel.Direct.DebtorKonto.CW2.Debtor;
using WorkBook.FinanceAdministration.Businessmodel.Direct.DebtorKonto.DebtorDirectKonto.Chart;
using WorkBook.FinanceAdministration.Businessmodel.Direct.DebtorKonto.DebtorDirectKonto.Transaction;
using WorkBook.FinanceAdministration.Businessmodel.Direct.Import.CommonImport.Inspect;
using WorkBook.FinanceAdministration.Businessmodel.Direct.Import.CommonImport.Strucutres;
using WorkBook.FinanceAdministration.Businessmodel.GroupLogic;
using WorkBook.FinanceAdministration.Businessmodel.MediaLogic;
using WorkBook.FinanceAdministration.DataAccess.Modules.Debtor.Cache;
using WorkBook.FinanceAdministration.DataAccess.Modules.Debtor.Carrier;
using WorkBook.FinanceAdministration.DataAccess.Modules.Debtor.Update;
using WorkBook.FinanceAdministration.Module.Services.Debtor.Sepa;
using WorkBook.FinanceAdministration.Module.Services.Debtor.Serializer.Normal;
using WorkBook.FinanceAdministration.Module.Services.Debtor.Serializer.WorkBook;
using WorkBook.FinanceAdministration.Module.Services.Debtor.Serializer.WorkBook.BackgroundWeb;
using WorkBook.Integration.Skat;
using WorkBook.RestEngine;
using WorkBook.Shared.Enums;
using WorkBook.Shared.Extensions.ListExtension;
using WorkBook.Shared.Extensions.MediaExtension;
using WorkBook.Shared.Extensions.OrmLiteReadApi;
using WorkBook.Shared.Extensions.OrmLiteWriteApi;
using WorkBook.Shared.Extensions.StringExtension;
using WorkBook.Shared.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.Direct.DebtorKonto;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Media;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.QueryResponse.FinanceAdministration.Debtor.Reports;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor.Direct.DebtorKonto;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor.Reports;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor.Direct.DebtorKonto;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor.Reports;
using WorkBook.Shared.Types;
using WorkBook.Shared.Utilities.Transaction;
using WorkBook.Utility.Expressions.FinanceAdmin;
using RemainderEliminationChecklist = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.RemainderEliminationChecklist;
using System.IO.Compression;
using WorkBook.FinanceAdministration.Businessmodel.CodesLogic.PET;
using WorkBook.FinanceAdministration.Module.Services.Debtor.Serializer.Normal.ReminderLetter;
using WorkBook.Integration.Pagero.Exceptions;
using WorkBook.Shared.Constants.BCS.Specialized;
using WorkBook.Shared.DataAccess.Extensions.BCS_Helpers.Specialized;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor;
using WorkBook.Shared.ServiceModel.QueryResponse;
using WorkBook.Businessmodel.MediaLogic;
using WorkBook.FinanceAdministration.Businessmodel.Direct.Credit.Variables;
using WorkBook.FinanceAdministration.DataAccess.Modules.Debtor.Cache.DirectKonto;
using WorkBook.FinanceAdministration.Module.Services.Creditor;
using WorkBook.FinanceAdministration.Module.Services.Debtor.Serializer.WorkBook.ImportCsv;
using WorkBook.Integration.Skat.Logic.Models;
using WorkBook.Report.Logic.General;
using WorkBook.ReportFramework.TestModule.Tooling;
using WorkBook.Shared.Helpers.BCS;
using WorkBook.Shared.ServiceModel.DTO.HRM;
using WorkBook.Shared.ServiceModel.DTO.TimeTracking;
using WorkBook.Shared.ServiceModel.QueryResponse.FinanceAdministration.ProjectBilling;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor;
using WorkBook.FinanceAdministration.Module.Services.Debtor.Serializer.WorkBook.Migration;
using DebtorDirectKontoCW2Chart = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DirectAccounting.DebtorDirectKontoCW2Chart;
using DebtorDirectKontoCW2Transaction = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.DirectAccounting.DebtorDirectKontoCW2Transaction;
using DebtorTransaction = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorTransaction;
#pragma warning disable 168

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    [Authenticate]
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Updates the account number of the attached debtor or creditor.
        /// </summary>
        public async Task UpdateAccountNumberAsync(FinanceAccountUpdateRequest request)
        {
            // Confirm the debtor is actually attached
            var account = await Db.SingleAsync<FinancialPartner>(x => x.CompanyId == request.CompanyId && x.AccountNumber == request.AccountNumber && x.AccountType == request.AccountType);
            // A null result means no partner in this company has the old number with this exact
            // AccountType. A debtor and a creditor that share a number are therefore separate rows
            // here, and only the one whose type matches the request can be found and renamed.
            // Because the missing account is caught here, the later field assignment and update
            // never run on a null reference.
            if (account == null)
            {
                // Only the value 0 selects the debtor message, so every other AccountType value,
                // including ones that are not creditor types, gets the creditor message. The same
                // 0 test picks the notification type further down, so the two always agree.
                if (request.AccountType == 0) //debtor
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ERR_CannotUpdateDebtorAccountNumberFieldAsDebtorNotAttached), MessageEnum.ERR_CannotUpdateDebtorAccountNumberFieldAsDebtorNotAttached);
                else //Not a debtor (Creditor)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ERR_CannotUpdateCreditorAccountNumberFieldAsCreditorNotAttached), MessageEnum.ERR_CannotUpdateCreditorAccountNumberFieldAsCreditorNotAttached);
            }

            // Check if this account number already exists i.e. is not unique
            var uniqueRecord = await Db.CountAsync<FinancialPartner>(x => x.CompanyId == request.CompanyId && x.AccountNumber == request.NewAccountNumber && x.AccountType == request.AccountType) == 0;
            // Uniqueness is counted within the same company and AccountType only, so a creditor
            // may reuse a number that a debtor already holds. If NewAccountNumber equals the
            // current number, the count finds the account itself (count 1), uniqueRecord is false,
            // and the request fails as a duplicate instead of doing nothing.
            if (!uniqueRecord)
            {
                // The creditor message has its ¤T1¤ placeholder replaced with the rejected new
                // number, while the debtor message is passed on with no substitution.
                if (request.AccountType == 0)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ERR_TheDebtorAccountNumberAlreadyExists), MessageEnum.ERR_TheDebtorAccountNumberAlreadyExists); //Account number already exists on another debtor
                else 
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ERR_TheCreditorAccountNumberAlreadyExists1).Replace("¤T1¤", request.NewAccountNumber), MessageEnum.ERR_TheCreditorAccountNumberAlreadyExists1); //Account number already exists on another creditor
            }

            // Set the account number with the new value
            account.AccountNumber = request.NewAccountNumber;

            // Update database
            await Db.UpdateOnlyFieldsAsync(account, x => new
            {
                AccountNumber = x.AccountNumber
            }, x => x.Id == account.Id);

            // Send Account Updated Notification
            if (request.AccountType == 0) //debtor
                SendToChannel(new FinanceDebtorUpdatedNotification(account, NotificationType.Updated));
            else //Not a debtor, it's a creditor
                SendToChannel(new CreditorUpdatedNotification(account, NotificationType.Updated));

            // Send Account Updated External Notification
            SendToChannel("AccountUpdated", new { Id = account.Id, CompanyId = account.CompanyId, Type = account.AccountType, ChangeType = "Update" });
        }
    }
}
