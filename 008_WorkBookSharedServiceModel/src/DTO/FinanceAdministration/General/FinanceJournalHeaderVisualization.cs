namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General
{
    /// <summary>
    /// A journal together with its header information: the journal's id, state and company with the
    /// Automatic flag of its journal type (header). Written from its producers, 087's GeneralService
    /// (FinanceJournalHeaderVisualizationRequest: the FinanceJournal / FinanceJournalHeader join);
    /// no part of the first commit holds the class.
    /// </summary>
    public class FinanceJournalHeaderVisualization
    {
        public int Id { get; set; }

        public bool Automatic { get; set; }

        public bool Booked { get; set; }

        public int SourceType { get; set; }

        public int? ApprovalStatus { get; set; }

        public bool Cancelled { get; set; }

        public int CompanyId { get; set; }

        public int JournalNumber { get; set; }
    }
}
