/*
 * Adds an AccountName property with no column mapping to FinAccount, and ToString returns it, so a
 * FinAccount displays by that name.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class FinAccount
    {
        public string AccountName { get; set; }
        public override string ToString()
        {
            return AccountName;
        }
    }
}
