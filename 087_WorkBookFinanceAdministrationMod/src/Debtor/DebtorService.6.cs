using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using static ServiceStack.OrmLite.Dapper.SqlMapper;
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.DataAccess.Extensions;
using System.Linq;
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.FinanceAdministration.Module.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    /// <summary>
    /// Service providing methods for debtors.
    /// </summary>
    public partial class DebtorService : WorkBookService
    {
        #region Accounts-Receivable-(A/R)-Open-Item

        /// <summary>
        /// Delete eliminatin/restaving (one of them).
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>True/False depending on if the delete succeeded.</returns>
        [RequiredRole("2")]
        public async Task<bool> Delete(AccountReceivableAccountPayableEqualizationDeleteRequest request)
        {
            if (request.ParentTransactionId != null && request.ChildTransactionId != null)
            {
                //find ID via creditorTransaction and debtorTransaction relations
                var zeroBalance = await Db.SingleAsync<AccountReceivableAccountPayableEqualization>
                (x => (x.CreditorTransactionId == request.ParentTransactionId && x.DebtorTransactionId == request.ChildTransactionId)
                    || (x.DebtorTransactionId == request.ParentTransactionId && x.CreditorTransactionId == request.ChildTransactionId));

                if (zeroBalance != null)
                {
                    request.Id = zeroBalance.Id;
                }
            }

            if (request.Id != null)
            {
                var accountReceivableAccountPayableEqualization = await Db.SingleByIdAsync<AccountReceivableAccountPayableEqualization>(request.Id);
                if (accountReceivableAccountPayableEqualization != null)
                {
                    var transaction = await Db.SingleByIdAsync<AccountReceivableTransactions>(accountReceivableAccountPayableEqualization.CreditorTransactionId);
                    if (transaction != null)
                    {
                        await CheckAccessToFinance(transaction.CompanyId, true); //Throws exception if the user do not have permission to perform the following action. NOTE: Hardcoded "write only access type".
                        await Db.DeleteByIdAsync<AccountReceivableAccountPayableEqualization>(request.Id); //If the data is not needed anymore, delete it.
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        #region StatementOfAccounts
        [RequiredRole("2")]
        public async Task<BackgroundWorkResponse> PUT(GenerationOfStatementOfAccountReportsBackgroundRequest request)
        {
            var reportCreateData = new StatementOfAccountReportsCreate
            {
                DebtorIds = request.Data.DebtorIds.ToWBHashSet(),
                ReportIds = request.Data.ReportIds.ToWBHashSet(),
                Subject = request.Data.Subject,
                Body = request.Data.Body ?? string.Empty,
                IncludeSignature = request.Data.AppendSignature,
                CcMe = request.Data.Cc,
                From = request.Data.From,
                IncludeOpenInvoices = request.Data.IncludeOpenInvoices,
                FromDate = request.Data.FromDate,
                ToDate = request.Data.ToDate,
                CompanyId = request.Data.CompanyId,
                InvoicesMessage = GetMessage(MessageEnum.FinanceReports_Message_IncludeOpenInvoices)
            };

            if (reportCreateData.FromDate == null && reportCreateData.ReportIds.Any(x => _reportsRequiresFromDate.Contains(x)))
            {
                throw new WorkBookMessageException((WorkBookMessage)_messageProvider.GetMessage(MessageEnum.FinanceReports_Message_ReportNeedsDateFrom));
            }

            var skippedDebtors = (await _debtorStatementOfAccountReports.GenerateDebtorStatementOfAccountReportsEmails(reportCreateData)).GetValue(_messageProvider).SkippedDebtors;

            return new BackgroundWorkResponse
            {
                Message = GetResponseMessage(skippedDebtors, reportCreateData.DebtorIds.Count)
            };
        }

        private string GetResponseMessage(List<string> skippedDebtors, int inputDebtorsCount)
        {
            if(skippedDebtors.Count == inputDebtorsCount)
            {
                return _messageProvider.GetMessage(MessageEnum.FinanceReports_Message_AllEmailsSkipped) + " " + string.Join(", ", skippedDebtors);
            }

            if (skippedDebtors.Any())
            {
                return _messageProvider.GetMessage(MessageEnum.FinanceReports_Message_SomeEmailsSkipped) + " " + string.Join(", ", skippedDebtors);
            }

            return _messageProvider.GetMessage(MessageEnum.FinanceReports_Message_StatementOfAccountSending);
        }
        #endregion
        #region Companies
        /// <summary>
        /// Get all companies where the logged in user has financial access.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1118:Parameter should not span multiple lines", Justification = "Easier to read.")]
        public async Task<IEnumerable<Company>> Get(AccountReceivableCompaniesFinanceAccessRequest request)
        {
            var q = Db.From<Company>();

            q.Join<Company, EmployeeCompany>
            ((comp, empComp) =>
            comp.Id == empComp.CompanyId);

            q.Where<EmployeeCompany>(x => x.AllowFinance == true);
            q.Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId);
            q.Select
            (x => new
            {
                x.Id,
                x.Name,
                x.Initials,
                x.Active,
                x.CurrencyID
            });

            var result = await Db.SelectAsync<Company>(q);

            return result.OrderBy(x => x.Name);
        }

        /// <summary>
        /// Get all companies where the logged in user has financial access.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1118:Parameter should not span multiple lines", Justification = "Easier to read.")]
        public async Task<Company> Get(AccountReceivableCompanyFinanceAccessRequest request)
        {
            var q = Db.From<Company>();

            q.Join<Company, EmployeeCompany>
            ((comp, empComp) =>
            comp.Id == empComp.CompanyId);

            q.Where<Company>(x => x.Id == request.Id);
            q.Where<EmployeeCompany>(x => x.AllowFinance == true);
            q.Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId);
            q.Select
            (x => new
            {
                x.Id,
                x.Name,
                x.Initials,
                x.Active,
                x.CurrencyID
            });

            return await Db.SingleAsync<Company>(q);
        }

        /// <summary>
        /// Get companies by id and where the logged in user has financial access.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1118:Parameter should not span multiple lines", Justification = "Easier to read.")]
        public async Task<List<Company>> Get(AccountReceivableCompanyFinanceAccessRequest[] request)
        {
            if (request == null || request.Length == 0)
            {
                return new List<Company>();
            }

            var q = Db.From<Company>();

            q.Join<Company, EmployeeCompany>
            ((comp, empComp) =>
            comp.Id == empComp.CompanyId);

            q.Where<EmployeeCompany>(x => x.AllowFinance == true);
            q.Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId);
            q.WBIn(x => x.Id, request.Select(x => x.Id));
            q.OrderBy(x => x.Name);
            q.Select
            (x => new
            {
                x.Id,
                x.Name,
                x.Initials,
                x.Active,
                x.CurrencyID
            });

            return await Db.WBSelectAsync<Company>(q);
        }
        #endregion
        #region DebtorReport
        /// <summary>
        /// Get Debtor Reminder.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>DebtorReminders.</returns>
        [RequiredRole("3")]
        public async Task<DebtorReminder> Get(FinanceDebtorReminderRequest request)
        {
            return await Db.SingleByIdAsync<DebtorReminder>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<List<DebtorReminder>> Get(FinanceDebtorRemindersRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, writeAccessRequired: true);
            return await Db.SelectAsync<DebtorReminder>(x => x.CompanyId == request.CompanyId);
        }

        /// <summary>
        /// Deletes reminder, reminder operations and reminder operation values.
        /// </summary>
        /// <param name="request">Request paraameters.</param>
        /// <returns>Deleted DebtorReminder.</returns>
        [RequiredRole("2")]
        public async Task<DebtorReminder> Delete(FinanceDebtorReminderDeleteRequest request)
        {
            var debtorReminder = await Db.SingleByIdAsync<DebtorReminder>(request.Id);
            if (debtorReminder != null)
            {
                await CheckAccessToFinance(debtorReminder.CompanyId, writeAccessRequired: true);
                using (var sp = Db.SqlProc("DebtorReminderDelete", new
                {
                    UserId = UserSession.UserId,
                    DebtorReminderId = request.Id
                }))
                {
                    await sp.ExecuteNonQueryAsync();
                    return await Db.SingleAsync<DebtorReminder>(x => x.Id == request.Id);

                }
            }
            else
            {
                throw new Shared.ServiceModel.Exceptions.WorkBookServerException("DebtorReminder does not exist");
            }
        }

        /// <summary>
        /// Approves a Debtorreminder, delayed deletion of DebtorReminder.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>Request approved DebtorReminder.</returns>
        [RequiredRole("2")]
        public async Task<DebtorReminder> Post(FinanceDebtorReminderApproveRequest request)
        {
            var debtorReminder = await Db.SingleByIdAsync<DebtorReminder>(request.Id);
            if (debtorReminder != null)
            {
                await CheckAccessToFinance(debtorReminder.CompanyId, writeAccessRequired: true);
                using (var sp = Db.SqlProc("DebtorReminderApprove", new
                {
                    UserId = UserSession.UserId,
                    DebtorReminderId = request.Id
                }))
                {
                    await sp.ExecuteNonQueryAsync();
                    return await Db.SingleAsync<DebtorReminder>(x => x.Id == request.Id);
                }
            }
            else
            {
                throw new Shared.ServiceModel.Exceptions.WorkBookServerException("DebtorReminder does not exist");
            }
        }
        #endregion
        #region DebtorReminderOperations
        /// <summary>
        /// Get Debtor Reminder Operation.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>DebtorOperationReminders.</returns>
        [RequiredRole("3")]
        public async Task<DebtorReminderOperation> Get(FinanceDebtorReminderOperationRequest request)
        {
            return await Db.SingleByIdAsync<DebtorReminderOperation>(request.Id);
        }

        /// <summary>
        /// Get Debtor Reminder Operation.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>DebtorOperationReminders.</returns>
        [RequiredRole("3")]
        public async Task<List<DebtorReminderOperation>> Get(FinanceDebtorReminderOperationsRequest request)
        {
            request.AccountGroupId = GetUserAccountGroupId<DebtorReminderOperation>(request.AccountGroupId);
            request.GroupId = GetUserGroupId<DebtorReminderOperation>(request.GroupId);
            var debtorOperations = await Db.SelectAsync<DebtorReminderOperation>(x =>
            x.DebtorReminderId == request.DebtorReminderId &&
            x.DebtorId == request.DebtorId &&
            x.ArpAccountGroupId == request.AccountGroupId &&
            x.ArpGroupId == request.GroupId &&
            x.ReminderState == request.ReminderState);

            foreach (var operation in debtorOperations)
            {
                if(operation.ReminderState == (int)DebtorReminderState.DebtorReminderStateCannotCreate)
                {
                    operation.DebtorReminderOperationValues.Add(
                        new DebtorReminderOperationValue
                        {
                            Field = "DebtorReminderState_DebtorReminderStateCannotCreate_Title",
                            Type = "String",
                            Value = "DebtorReminder_Operation_ReminderState_DebtorReminderStateCannotCreate"
                        });
                }
                else if (operation.ReminderState == (int)DebtorReminderState.DebtorReminderStateHasOperation)
                {
                    operation.DebtorReminderOperationValues.Add(
                        new DebtorReminderOperationValue
                        {
                            Field = "DebtorReminderState_DebtorReminderStateHasOperation_Title",
                            Type = "String",
                            Value = "DebtorReminder_Operation_ReminderState_DebtorReminderStateHasOperation"
                        });
                }
                else
                {
                    var debtorOperationValues = await Db.SelectAsync<DebtorReminderOperationValue>(
                        x => x.DebtorReminderOperationId == operation.Id);
                    operation.DebtorReminderOperationValues = debtorOperationValues;
                }
            }

            return debtorOperations;
        }

        /// <summary>
        /// Updates DebtorReminderOperation.
        /// </summary>
        /// <param name="request">Updaterequest parameters.</param>
        /// <returns>Matching DebtorReminderOperation Model.</returns>
        [RequiredRole("2")]
        public async Task<DebtorReminderOperation> Post(DebtorReminderOperation request)
        {
            return await Patch(new FinanceDebtorReminderOperationPatchRequest
            {
                Patch = CreatePatchDictionary(request)
            });
        }

        /// <summary>
        /// Update DebtorReminderOperation.
        /// </summary>
        /// <param name="request">Patch Request parameters.</param>
        /// <returns>Updated DebtorReminderOPeration.</returns>
        [RequiredRole("2")]
        public async Task<DebtorReminderOperation> Patch(FinanceDebtorReminderOperationPatchRequest request)
        {
            var po = await this.PatchObject<DebtorReminderOperation>(_userSessionProvider, request.Patch);
            await po.Execute();
            return await Get(new FinanceDebtorReminderOperationRequest { Id = po.Current.Id });
        }
        #endregion
        /// <summary>
        /// Post Debtor Reminder.
        /// </summary>
        /// <param name="request">Request parameters.</param>
        /// <returns>DebtorReminders.</returns>
        [RequiredRole("2")]
        public async Task<DebtorReminder> Post(FinanceDebtorReminderCreateNewOperationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, writeAccessRequired: true);
            using (var sp = Db.SqlProc("DebtorReminderCreateNewOperation", new
            {
                UserId = UserSession.UserId,
                CompanyId = request.CompanyId,
                ReminderDate = request.ReminderDate,
                DebtorId = request.DebtorId,
                ArpAccountGroupId = request.ArpAccountGroupId,
                ArpGroupId = request.ArpGroupId,
                MinDaysFromLastOperation = request.MinDaysFromLastOperation,
                DueDaysFrom = request.DueDaysFrom,
                DueDaysTo = request.DueDaysTo,
                MinTotalDebtorDueAmount = request.MinTotalDebtorDueAmount,
                IncludeBlockedDebtors = request.IncludeBlockedDebtors,
            }))
            {
                var DebtorReminderId = sp.AddParam("DebtorReminderId", 0, direction: ParameterDirection.Output);
                await sp.ExecuteNonQueryAsync();
                return await Db.SingleAsync<DebtorReminder>(x => x.Id == (int)DebtorReminderId.Value);
            }
        }
    }
}
