/*
 * Declares a PUT request that sends the given invoices of a company to the external
 * electronic-invoicing service as background work. It is answered with a BackgroundWorkResponse
 * instead of the send result.
 */
using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Interfaces;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/api/finance/debtor/electronic/pagero/send", "PUT")]
    public class DebtorInvoicePageroSendRequest : IReturn<BackgroundWorkResponse>, ISupportBackgroundWork
    {
        /// <summary>
        /// This getter-only property has no setter, so every instance reports
        /// PageroElectronicSendInvoices as its title message.
        /// </summary>
        public MessageEnum? TitleMessageId => MessageEnum.PageroElectronicSendInvoices;
        public int CompanyId { get; set; }

        public List<int> Ids { get; set; }
    }
}
