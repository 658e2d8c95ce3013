using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

    /// <summary>
    /// Represents the account patch request internal request
    /// </summary>
    /// <seealso cref="ServiceStack.IReturn{WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner}" />
    [Restrict(
        VisibilityTo = RequestAttributes.None,
        AccessTo = RequestAttributes.InProcess)]
    public class AccountPatchRequestInternalRequest : IReturn<FinancialPartner>
    {
		#region Public Properties

        /// <summary>
        /// Gets or sets the patch.
        /// </summary>
        /// <value>The patch.</value>
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// Gets or sets the skip company access check.
        /// </summary>
        /// <value>The skip company access check.</value>
        public bool SkipCompanyAccessCheck { get; set; }

        /// <summary>
        /// Gets or sets the change folder.
        /// </summary>
        /// <value>The change folder.</value>
        public bool? ChangeFolder { get; set; }

		#endregion Public Properties
    }
}
