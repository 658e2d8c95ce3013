/*
 * Declares a background request that creates draft emails with attached statement-of-account
 * reports, with all inputs carried in one data object.
 */
using ServiceStack;
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Interfaces;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable
{
    /// <summary>
    /// A plain data holder. DebtorIds and ReportIds default to null. FromDate is optional, while
    /// ToDate is a plain DateTime that stays DateTime.MinValue when omitted.
    /// </summary>
    public class GenerationOfStatementOfAccountReportsData
	{
        public int[] DebtorIds { get; set; }

		public int[] ReportIds { get; set; }

		public string Subject { get; set; }

		public string Body { get; set; }

		public string From { get; set; }

		public bool IncludeOpenInvoices { get; set; }

		public bool AppendSignature { get; set; }

        public bool Cc { get; set; }

        public DateTime? FromDate { get; set; }

		public DateTime ToDate { get; set; }

		public int UserId { get; set; }

		public int CompanyId { get; set; }
	}

    [Api("Creates an draft emails with attached reports in a background process.")]
    [Route("/finance/debtors/reports/statementofaccounts", "PUT")]
    public class GenerationOfStatementOfAccountReportsBackgroundRequest : IReturn<BackgroundWorkResponse>, ISupportBackgroundWork
    {
        /// <summary>
        /// Always returns the same intro message, unlike requests that leave it null.
        /// </summary>
        public MessageEnum? TitleMessageId => MessageEnum.GenerationOfStatementOfAccountReportsIntroMessage;

        public GenerationOfStatementOfAccountReportsData Data { get; set; }
    }
}
