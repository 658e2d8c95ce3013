/*
 * Maps rows of a table named after the class itself, since it carries no table alias, into a short
 * list entry: key from RecId, plus payment mode name and number.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode
{
    public class CreditorPaymentSetupOverviewEntryVisualization
    {
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        [Alias("PayModeName")]
        public string Name { get; set; }

        [Alias("PayModeNo")]
        public string Number { get; set; }
    }
}
