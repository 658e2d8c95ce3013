using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    /// <summary>
    /// The creditor invoice operations the client's CreditorInvoiceEntryDomainContext calls that its other pieces
    /// lacked (the voucher's creditor VAT, the approver's rejection, the notification mail), written
    /// on the procedures of their names (README).
    /// </summary>
    public partial class CreditorInvoiceEntryDomainService
    {
        [Invoke]
        public void VendInvChangeVat(string vouchNo, int arpVatId)
        {
            int rtn = DataContext.VendInvChangeVat(CurrentUser.UserID, vouchNo, arpVatId);

            if (rtn != 0)
            {
                ThrowExceptionFromErrorID(rtn);
            }
        }

        [Invoke]
        public void VendInvRejectVoucher(int compId, string vouchNo, string comment)
        {
            int rtn = DataContext.VendInvReject(CurrentUser.UserID, compId, vouchNo, comment);

            if (rtn != 0)
            {
                ThrowExceptionFromErrorID(rtn);
            }
        }

        [Invoke]
        public void VendInvNotificationSendMailSP(int compId, string empIds, string subject, string content, string from, bool includeAsCC)
        {
            int rtn = DataContext.VendInvNotificationSendMail(CurrentUser.UserID, compId, empIds, subject, content, from, includeAsCC);

            if (rtn != 0)
            {
                ThrowExceptionFromErrorID(rtn);
            }
        }
    }
}
