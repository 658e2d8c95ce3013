namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// What GeneralLedgerProjectPostingDomainService.GetFinProjectPosting shows: the whole posting (PostAll, which
    /// also posts the vouchers) or one kind of entry. Values as the client's TypePost gives them; PostAll takes
    /// the client's 1 (PostVouch), the one value that turns the voucher posting on.
    /// </summary>
    public enum TypePost
    {
        PostAll = 1,
        PostTime = 2,
        PostMat = 3,
        PostRegu = 4,
        PostSales = 5,
        PostJobClose = 6,
        PostInterComp = 7
    }
}
