namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// What GeneralLedgerProjectPostingDomainService.GetFinProjectPosting shows: the whole posting (PostVouch, which
    /// also posts the vouchers) or one kind of entry. Names and values as the client's TypePost gives them.
    /// </summary>
    public enum TypePost
    {
        PostVouch = 1,
        PostTime = 2,
        PostMat = 3,
        PostRegu = 4,
        PostSales = 5,
        PostJobClose = 6,
        PostInterComp = 7,
        PostCrossCompany = 8
    }
}
