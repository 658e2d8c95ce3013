using System.Net.Mail;

namespace WorkBook.Resources.BusinessModel.Communications
{
    /// <summary>
    /// A mail address field ("Name &lt;address&gt;" or a bare address) read into its address and name. Written for the build
    /// from its caller (091's ResourcesService.v3 reads the ToAddress of the mail data with it).
    /// </summary>
    public class MailField
    {
        public string EmailAddress { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// False for an empty value; with validate, also for a value that is no valid mail address (without it, such a value
        /// is taken as the address as it stands).
        /// </summary>
        public static bool TryParse(string value, bool validate, out MailField field)
        {
            field = null;
            if (string.IsNullOrWhiteSpace(value))
                return false;
            if (MailAddress.TryCreate(value.Trim(), out var address))
            {
                field = new MailField { EmailAddress = address.Address, Name = address.DisplayName };
                return true;
            }
            if (validate)
                return false;
            field = new MailField { EmailAddress = value.Trim(), Name = string.Empty };
            return true;
        }
    }
}
