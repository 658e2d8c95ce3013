/*
 * Carries an id together with its original amount and remaining amount, both non-nullable
 * decimals.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    public class TransactionVisualizationAmountSum
    {
        public int Id { get; set; }

        public decimal OriginalAmount { get; set; }

        public decimal RemainingAmount { get; set; }
    }
}
