namespace WorkBook.Report.Module.Extensions.Finance
{
	/// <summary>
	/// SQL texts of the finance reports. Written from its caller (report 574), from the tables and columns of the
	/// neighbouring queries (FinAccount, Comp, FinYear).
	/// </summary>
	public static class CSQLP
	{
		/// <summary>
		/// The company's account plan (@CompanyId): one row per finance account with AccountId, AccountNumber,
		/// AccountDescription, AccountType, LineNumber, ReportPageBreak; AccountTypeIdW1 is the account's type id
		/// (FinAccount.AccType); Firm is @FirmTypeAll for an account that sums others (SumFrom set), else @FirmType;
		/// CurrencyId is the company's currency and CurrencyYearId the finance year that holds @ToDate.
		/// </summary>
		public static string GetAccountPlan()
		{
			return @"SELECT a.AccId AS AccountId, a.AccNo AS AccountNumber, a.AccDesc AS AccountDescription,
       a.AccType AS AccountType, a.AccType AS AccountTypeIdW1, a.LineNum AS LineNumber, a.ReportPageBreak,
       CASE WHEN a.SumFrom IS NULL THEN @FirmType ELSE @FirmTypeAll END AS Firm,
       c.CurrencyID AS CurrencyId, y.FinYearId AS CurrencyYearId
FROM dbo.FinAccount a
     INNER JOIN dbo.Comp c ON c.CompID = a.CompId
     LEFT JOIN dbo.FinYear y ON y.CompId = a.CompId AND y.StartDate <= @ToDate AND y.EndDate >= @ToDate
WHERE a.CompId = @CompanyId";
		}
	}
}
