/*
 * Holds one employee's notification entry: an integer key, a name, an email address and a flag
 * named DoSendMail.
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
    public class EmployeeEmailNotification {
        [Key]
        public int EmpId { get; set; }
        public string Employee { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// This is a plain bool, so it defaults to false and cannot hold a missing value.
        /// </summary>
        public bool DoSendMail { get; set; }
    }
}
