namespace WorkBook.FinanceAdministration;

/// <summary>
/// What a financial log row records (FinancialLogRequest.UpdateTypeId, handed to FinLogAdd by FinanicalLogService), as
/// 087's creditor patch (CreditorService.2) logs an account update. No file shows the ids: a value of its own.
/// </summary>
public enum UpdateTypeEnum
{
    Update = 1
}
