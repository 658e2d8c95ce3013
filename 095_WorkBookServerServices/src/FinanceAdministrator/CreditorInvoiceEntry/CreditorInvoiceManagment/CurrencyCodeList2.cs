/*
 * Holds one currency entry as an integer id paired with its code text.
 */
using System.Web;
using System.Net.Mail;
using System.Web.DynamicData;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.Configuration;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    public class CurrencyCodeList2 {
        /// <summary>
        /// The DataAnnotations Key attribute marks CurrencyId as the member that identifies each
        /// entry.
        /// </summary>
        [Key]
        public int CurrencyId { get; set; }
        public string CurrencyCode { get; set; }
    }
}
