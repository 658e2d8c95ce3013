using System;
using System.Collections.Generic;
using System.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Report.Logic.Finance.FinanceReports;

/// <summary>
/// The account rows of report 575 (balances compared at two dates): the company's finance accounts (FinAccount), as
/// AccountId, AccountNumber, AccountDescription, AccountType, LineNumber and ReportPageBreak, narrowed to the accounts
/// of the filter when one is given. The balances themselves are summed by the report. Written from its caller.
/// </summary>
public class Report575FinanceAccountPeriodBalance
{
    public Report575FinanceAccountPeriodBalance(int companyId, int? lcid, DateTime asOfDate, IEnumerable<int> accountFilter = null)
    {
        CompanyId = companyId;
        LCID = lcid;
        AsOfDate = asOfDate;
        AccountFilter = accountFilter;
    }

    public int CompanyId { get; }
    public int? LCID { get; }
    public DateTime AsOfDate { get; }
    public IEnumerable<int> AccountFilter { get; }

    public SqlExpression<FinanceAccount> GetQuery(IDbConnection db)
    {
        var query = db.From<FinanceAccount>().Where(x => x.CompanyId == CompanyId);
        if (AccountFilter != null)
            query.Where(x => Sql.In(x.Id, AccountFilter));
        return query.Select(x => new
        {
            AccountId = x.Id,
            x.AccountNumber,
            x.AccountDescription,
            x.AccountType,
            x.LineNumber,
            x.ReportPageBreak
        });
    }
}
