/*
 * Contract that generates debtor statement-of-account report emails from one create request,
 * answering a Result-wrapped outcome.
 */
using System.Threading.Tasks;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.Debtor;

public interface IDebtorStatementOfAccountReportsLogic
{
    Task<Result<StatementOfAccountReportsCreateResult>> GenerateDebtorStatementOfAccountReportsEmails(StatementOfAccountReportsCreate requestData);
}
