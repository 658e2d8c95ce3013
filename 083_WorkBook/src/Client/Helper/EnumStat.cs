namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from Voucher.xaml.cs (no file holds it): the voucher statuses (VendInv.VouchStat) that the approval page
    /// lists (waiting for approval) and sets on approval (waiting for posting); values in the README.
    /// </summary>
    public enum EnumStat
    {
        VouchWaitForAppr = 20,
        VouchWaitForPost = 40
    }
}
