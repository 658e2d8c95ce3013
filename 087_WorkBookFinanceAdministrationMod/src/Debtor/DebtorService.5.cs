using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        [RequiredRole(WBRole.Finance)]
        public async Task<List<JobsReadyForInvoicingWithNoFinalInvoice>> Get(JobReadyForInvoicingNoFinalInvoiceRequest request)
        {
            // Only jobs the user may read are considered, with exclusive customers honoured; all
            // later filters narrow this set.
            var jobIdsExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest { AccessType = CompanyEmployeeAccess.ReadJob | CompanyEmployeeAccess.ExclusiveCustomers });

            if (request.CompanyId.HasValue)
            {
                jobIdsExpression.Where(x => x.CompanyId == request.CompanyId);
            }

            // Only job ids are selected, so the list query below is limited to these ids.
            jobIdsExpression.Select(x => x.Id);

            var jobIds = await Db.WBSelectAsync<Job, int>(jobIdsExpression);

            var expression = OrmLiteReadExpressionsApi.From<JobsReadyForInvoicingWithNoFinalInvoice>(Db);

            // If no jobs are accessible the id list is empty and the result is expected to hold no
            // rows.
            expression.WBIn(x => x.Id, jobIds);

            // Each optional filter applies only when its list is non-null and non-empty; an empty
            // list means "no filter", not "match nothing".
            if (request.CustomerIds != null && request.CustomerIds.Any())
            {
                expression.WBIn(x => x.CustomerId, request.CustomerIds);
            }

            if (request.FinanceManagerIds != null && request.FinanceManagerIds.Any())
            {
                expression.WBIn(x => x.FinanceManagerId, request.FinanceManagerIds);
            }

            if (request.AccountManagerIds != null && request.AccountManagerIds.Any())
            {
                expression.WBIn(x => x.AccountManagerId, request.AccountManagerIds);
            }

            if (request.ProjectManagerIds != null && request.ProjectManagerIds.Any())
            {
                expression.WBIn(x => x.ProjectManagerId, request.ProjectManagerIds);
            }

            return await Db.WBSelectAsync(expression);
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<List<DebtorDueInvVisualizationList>> Get(DebtorDueInvoicesRequest request)
        {
            var ev = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            ev.Join<Job, DebtorDueInvVisualizationList>((j, fp) => j.Id == fp.JobID);
            // Finance access is checked only when a company is given; without one, rows are
            // limited only by the job expression.
            if (request.CompanyId != null)
            {
                await CheckAccessToFinance(request.CompanyId.Value);
                ev.Where<DebtorDueInvVisualizationList>(x => x.CompanyId == request.CompanyId);
            }
            if (request.AccountId != null)
            {
                ev.Where<DebtorDueInvVisualizationList>(x => x.AccountId == request.AccountId);
            }

            return await Db.SelectAsync<DebtorDueInvVisualizationList>(ev);
        }

        public async Task<List<DebtorCustomersVisualization>> Get(DebtorCustomersVisualizationRequest request)
        {
            // The debtor must be visible through DebtorList before its customers are listed;
            // otherwise a message exception is raised.
            if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<DebtorList>().Where(x => x.Id == request.Id)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DebtorNotAccessible));
            }

            var expression = OrmLiteReadExpressionsApi.From<CustomerDebtor>(Db);
            expression.Join<Customer>((x, y) => x.CustomerId == y.Id);
            expression.Where(x => x.DebtorId == request.Id);
            expression.OrderBy<Customer>(x => x.Name);
            // Id is the CustomerDebtor link id, not the customer id, while Active and Name come
            // from the customer.
            expression.Select<CustomerDebtor, Customer>((cd, c) => new
            {
                Id = cd.Id,
                Active = c.Active,
                Name = c.Name
            });
            return await Db.SelectAsync<DebtorCustomersVisualization>(expression);
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<List<FinanceDebtorEqualizationVisualization>> Get(FinanceDebtorEqualizationsRequest request)
        {
            // The parent transaction's company decides the finance access check, so it must exist
            // before the procedure runs.
            var par = await Db.SingleByIdAsync<AccountReceivableTransactions>(request.ParentAccountTransactionId);
            if(par != null)
            {
                await CheckAccessToFinance(par.CompanyId);
                // ListEqFromCompaniesByUser asks the procedure to return matches across the user's
                // companies; the result is then filtered in code.
                using var sp = Db.SqlProc("ArpTransEqList", new
                {
                    UserId = base.UserSession.UserId,
                    ArpTransactionId = request.ParentAccountTransactionId,
                    ListEqFromCompaniesByUser = true
                });
                var financedebtorequalizations = await sp.ConvertToListAsync<FinanceDebtorEqualizationVisualization>();
                var empCompany = await Db.ColumnDistinctAsync<int>(Db.From<EmployeeCompany>()
                    .Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance == true).Select(x => x.CompanyId));

                // An empty list means the user has no company with AllowFinance, and the
                // procedure's rows are then returned unfiltered; otherwise rows from other
                // companies are dropped.
                if (empCompany.Count() > 0)
                {
                    financedebtorequalizations.RemoveAll(item => !empCompany.Contains(item.CompanyId));
                }
                return financedebtorequalizations;
            }
            else
            {
                throw new WorkBookServerException("AccountReceivableTransaction does not exist");
            }
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<bool> Post(FinanceAccountEliminationsEqualizationRequest request)
        {
            var parentAccountTransaction = await Db.SingleByIdAsync<AccountReceivableTransactions>(request.ParentAccountTransactionId);
            var eliminationAccountTransaction = await Db.SingleByIdAsync<AccountReceivableTransactions>(request.EliminationId);
            if(parentAccountTransaction == null || eliminationAccountTransaction == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpDoesNotExist), MessageEnum.ArpDoesNotExist);
            }

            // Both transactions must sit on the same company and the same account before they can
            // be matched against each other.
            if (parentAccountTransaction.CompanyId != eliminationAccountTransaction.CompanyId 
                || parentAccountTransaction.AccountId != eliminationAccountTransaction.AccountId)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpTransactionCompanyDoesNotMatch), MessageEnum.ArpTransactionCompanyDoesNotMatch);
            }

            var finPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == eliminationAccountTransaction.AccountId)
                .Select(x => x.CompanyId));

            if (finPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpTransactionAccountDoesNotExist), MessageEnum.ArpTransactionAccountDoesNotExist);
            }

            // SettleAmount takes precedence: when it has a value the request updates an amount and
            // the CreateOrDelete flag is never passed on, so this check only guards the
            // create/delete path.
            var clearTemp = request.CreateOrDelete && !request.SettleAmount.HasValue && await Db.ExistsAsync<FinancialPartnerEmployeeElimination>(x => x.EmployeeId == UserSession.UserId &&
                    (x.DbTransactionId == request.EliminationId || x.CrTransactionId == request.EliminationId));

            // Reached only when a delete (CreateOrDelete true, no SettleAmount) targets a
            // transaction that already appears in the current user's own
            // FinancialPartnerEmployeeElimination rows; such pairings cannot be sorted out through
            // this request.
            if (clearTemp)
            {
                //Kan ikke frassortere disse, de ligger i ens egne updaterede Posteringer
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpCantFshortYourOwnTransactions), MessageEnum.ArpCantFshortYourOwnTransactions);
            }

            // Access is checked against the financial partner's company, which may differ from the
            // company stored on the transactions.
            await CheckAccessToFinance(finPartner.CompanyId);
            if (request.SettleAmount.HasValue)
            {
                using var sp = Db.SqlProc("ArpEqTmpAmtUpdate", new
                {
                    ArpTransactionID1 = request.ParentAccountTransactionId,
                    ArpTransactionID2 = request.EliminationId,
                    Amount = request.SettleAmount
                });
                await sp.ExecuteNonQueryAsync();
            }
            else
            {
                using var sp = Db.SqlProc("ArpEqTmpModify", new
                {
                    Create = request.CreateOrDelete,
                    ArpTransactionID1 = request.ParentAccountTransactionId,
                    ArpTransactionID2 = request.EliminationId
                });
                await sp.ExecuteNonQueryAsync();
            }
            // Listeners are told the affected account and company so other open sessions can
            // refresh; the value sent as EliminationAccountTransactionId is the account id.
            base.SendToChannel("FinanceAccountEliminiationUpdated", new { EliminationAccountTransactionId = eliminationAccountTransaction.AccountId, eliminationAccountTransaction.CompanyId, Action = "Update" });
            return true;
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<bool> Post(EliminationsRemoveRequest request)
        {
            // The account must exist and its company must pass the finance check before other
            // users' pending matches on it are removed.
            var finPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == request.AccountId));
            if (finPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpTransactionAccountDoesNotExist), MessageEnum.ArpTransactionAccountDoesNotExist);
            }

            await CheckAccessToFinance(finPartner.CompanyId);
            using var sp = Db.SqlProc("ArpEqRemoveOtherUsersEq", new
            {
                UserId = base.UserSession.UserId,
                request.Residual,
                request.AccountId
            });
            await sp.ExecuteNonQueryAsync();

            return true;
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<bool> Post(EliminationsFinaliseRequest request)
        {
            // Finalising and the pay-when-paid processing share one transaction, so a failure in
            // either rolls back both.
            await CreateTransactionAsync(async () =>
            {
                var FinPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == request.AccountId));
                if (FinPartner == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ArpTransactionAccountDoesNotExist));
                }

                await CheckAccessToFinance(FinPartner.CompanyId);
                using (var sp = Db.SqlProc("ArpEqTmpFinalizeAll", new
                {
                    UserId = base.UserSession.UserId,
                    ArpAccountId = request.AccountId,
                    CompanyId = FinPartner.CompanyId
                }))
                {
                    await sp.ExecuteNonQueryAsync();
                }

                // Only creditor (supplier) accounts trigger pay-when-paid job processing; other
                // account types are finalised with no follow-up.
                if (FinPartner.AccountType == FinancialPartnerType.FinancialPartnerTypeCreditor)
                {
                    await RunInProcessAsync(async () =>
                    {
                        // The in-process request reuses this connection so that it runs inside the
                        // open transaction and sees the rows just finalised.
                        this.ReuseConnection();
                        await ResolveAsync<bool>(new ProcessJobsForPayWhenPaidFromCreditorTransactionRequest
                        {
                            CompanyId = FinPartner.CompanyId,
                            CreditorId = FinPartner.Id
                        });
                    });
                }
            });

            return true;
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<bool> Post(EliminationsAutoSuggestRequest request)
        {
            var finPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == request.AccountId));
            if (finPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpTransactionAccountDoesNotExist));
            }

            await CheckAccessToFinance(finPartner.CompanyId);
            // AutoTypeFixedAmt is passed as 1 both here and in the auto-match request.
            using var sp = Db.SqlProc("ArpEqAuto", new
            {
                UserId = base.UserSession.UserId,
                ArpAccountId = request.AccountId,
                AutoTypeFixedAmt = 1
            });
            await sp.ExecuteNonQueryAsync();

            return true;
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<bool> Post(EliminationsAutoMatchRequest request)
        {
            var finPartner = await Db.SingleAsync(Db.From<FinancialPartner>().Where(x => x.Id == request.AccountId));
            if (finPartner == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ArpTransactionAccountDoesNotExist));
            }

            await CheckAccessToFinance(finPartner.CompanyId);
            using var sp = Db.SqlProc("ArpEqAutoMatchingAmounts", new
            {
                UserId = base.UserSession.UserId,
                ArpAccountId = request.AccountId,
                AutoTypeFixedAmt = 1
            });
            await sp.ExecuteNonQueryAsync();

            return true;
        }

        [RequiredRole(WBRole.Finance)]
        public async Task<bool> Delete(EliminationsClearRequest request)
        {
            // Only the current user's pending matches are deleted; the delete count is not
            // checked, so clearing an empty set still returns true.
            var ex = Db.From<FinancialPartnerEmployeeElimination>()
                .Where(x => x.EmployeeId == UserSession.UserId);

            var result = await Db.ParameterizeDeleteAsync(ex);

            return true;
        }
    }
}
