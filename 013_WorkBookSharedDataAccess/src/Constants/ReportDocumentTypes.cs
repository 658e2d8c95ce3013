namespace WorkBook.Shared.DataAccess.Constants
{
    /// <summary>
    /// Report ids that 086's statement-of-account logic prints (DebtorStatementOfAccountReportsLogic, whose parameter
    /// setters are named after them: SetReport223Parameters, SetReport225Or522Parameters, SetReport351Parameters).
    /// </summary>
    public enum ReportTypeEnum
    {
        CustomerStatementOfAccount = 223,
        DebtorAgingReport = 225,
        Invoice = 351,
        DebtorPaymentAndAdvanceHistoryReport = 522
    }

    /// <summary>
    /// Document reference types (SaveDocumentRequest.RefType): a mail draft's HTML body is saved with 8, as the debtor
    /// reminder mails do (FennoRel DebtorService.2's SendMail).
    /// </summary>
    public enum DocumentTypeEnum
    {
        Email_Body_HTML = 8
    }

    /// <summary>
    /// How a document is inserted (SaveDocumentRequest.InsertMode): a body generated outside the editor is saved with
    /// 2, as the debtor reminder mails do (FennoRel DebtorService.2's SendMail).
    /// </summary>
    public enum DocumentCreationTypeEnum
    {
        External = 2
    }
}
