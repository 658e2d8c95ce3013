using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the reminders request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturn{bool}" />
    [Route("/finance/account/reminders/costcode/transaction", "POST", Summary = "Apply cost code to a transaction")]
    public class RemindersCostCodeTransactionRequest : IReturn<bool>
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the transaction identifier.
        /// </summary>
        /// <value>The transaction identifier.</value>
        [ApiMember(
            Description = "Id of the transaction you want to apply cost code to",
            DataType = "integer",
            ParameterType = "query",
            IsRequired = true,
            Format = "int32")]
        public int TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the cost identifier.
        /// </summary>
        /// <value>The cost identifier.</value>
        [ApiMember(
            Description = "the Id of Cost code",
            DataType = "integer",
            ParameterType = "query",
            IsRequired = true,
            Format = "int32")]
        public int CostId { get; set; }

        #endregion Public Properties
    }
}
