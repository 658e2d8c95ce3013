using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General
{
    /// <summary>
    /// An approver of a finance journal (table FinJournalApprover, kept by the procedures FinJournalApproverAdd / Remove,
    /// whose parameters give the column names CompId, JournNo, ResourceID). Written from 087's GeneralService, which joins
    /// it on journal number and company and filters on ResourceId and Deleted.
    /// </summary>
    [Alias("FinJournalApprover")]
    public class FinanceJournalApprover
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("FinJournalApproverId")]
        public int Id { get; set; }

        [Alias("CompId")]
        public int CompanyId { get; set; }

        [Alias("JournNo")]
        public int JournalNumber { get; set; }

        [Alias("ResourceID")]
        public int ResourceId { get; set; }

        public bool Deleted { get; set; }
    }
}
