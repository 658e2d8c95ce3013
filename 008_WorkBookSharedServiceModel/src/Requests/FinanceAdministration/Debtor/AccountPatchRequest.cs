/*
 * Declares a PATCH request that updates one debtor from a dictionary of field changes and returns
 * the resulting FinancialPartner.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [OpenApiExport]
    [Route("/finance/debtor", "PATCH", Summary ="Update a distinct debtor")]
    public class AccountPatchRequest : IReturn<FinancialPartner>
    {
        /// <summary>
        /// Both keys and values are strings, so every changed value, numeric or not, travels as
        /// text.
        /// </summary>
        [ApiMember(Name="Patch",Description = "Patch dictionary", DataType = "object", ParameterType ="body")]
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// ChangeFolder is nullable, so not sending it is distinct from sending false.
        /// </summary>
        [ApiMember(Name = "ChangeFolder", Description = "Confirms renaming the document folder when the account number or name changes (only relevant when the prompt-user system variable is enabled).", DataType = "boolean", ParameterType = "body")]
        public bool? ChangeFolder { get; set; }
    }
}
