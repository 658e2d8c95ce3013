using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the reminders request
	/// </summary>
	/// <seealso cref="ServiceStack.IReturnVoid" />
    [Route("/finance/account/reminders/clear/transaction", "POST", Summary = "Clear all listed transactions")]
    public class RemindersClearTransactionRequest : IReturnVoid
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the account identifier.
        /// </summary>
        /// <value>The account identifier.</value>
        [ApiMember(
            Description = "the Id of the seleted account",
            DataType = "integer",
            ParameterType = "path",
            IsRequired = true,
            Format = "int32")]
        public int AccountId { get; set; }

        /// <summary>
        /// Gets or sets the company identifier.
        /// </summary>
        /// <value>The company identifier.</value>
        [ApiMember(Description = "the selected CompanyId",
            IsRequired = true,
            DataType = "integer",
            ParameterType = "path",
            Format = "int32")]
        public int CompanyId { get; set; }

        #endregion Public Properties
    }
}
