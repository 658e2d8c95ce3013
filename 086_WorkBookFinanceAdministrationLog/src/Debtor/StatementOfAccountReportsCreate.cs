/*
 * Request and result shapes for the statement email run. The request names debtors, report ids,
 * template text, email options, dates and company. The result lists the debtors that got no email.
 */
using WorkBook.Shared.ServiceModel;

namespace WorkBook.FinanceAdministration.Logic.Debtor;

public class StatementOfAccountReportsCreate
{
    public HashSet<int> DebtorIds { get; set; }
    public HashSet<int> ReportIds { get; set; }
    public string Subject { get; set; }
    public string Body { get; set; }
    public string From { get; set; }
    public bool IncludeOpenInvoices { get; set; }
    public bool IncludeSignature { get; set; }
    public bool CcMe { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    /// <summary>
    /// Text placed before the invoice links; used only when IncludeOpenInvoices is set and links
    /// exist.
    /// </summary>
    public string InvoicesMessage { get; set; }
    public int CompanyId { get; set; }
}

public class StatementOfAccountReportsCreateResult
{
    public List<string> SkippedDebtors { get; set; }
}
