using System;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    /// <summary>
    /// The next voucher number of a journal's voucher sequence with the post date and post text the procedure
    /// FinJournalGetVouchSeq gives back with it (GeneralService.GetNewVoucherNumber). Written from its callers; no part
    /// of the first commit holds the class.
    /// </summary>
    public class JournalGetVoucherSequenceNextNumberResponse
    {
        public string VoucherNumber { get; set; }

        public DateTime? PostDate { get; set; }

        public string PostText { get; set; }
    }
}
