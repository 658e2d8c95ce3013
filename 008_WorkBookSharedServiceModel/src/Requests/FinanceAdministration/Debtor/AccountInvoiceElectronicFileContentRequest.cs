/*
 * Declares a GET request that fetches the stored values of one electronic invoice file, chosen by
 * XmlId and narrowed by a VariableType string.
 */
using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    /// <summary>
    /// Returns the stored lines of one electronic invoice file for the given variable type.
    /// </summary>
    [Route("/finance/debtor/electronic/electronicfile/content", "GET", Summary = "Gets the data for the file")]
    public class AccountInvoiceElectronicFileContentRequest : IReturn<List<XmlValues>>
    {
        /// <summary>
        /// XmlId is a plain int, so an omitted id binds as 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "the selected xml Id", ParameterType = "path")]
        public int XmlId { get; set; }

        /// <summary>
        /// VariableType is passed through as text; for example, Output.
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = true, Description = @"VariableType fx. Output", ParameterType = "query")]
        public string VariableType { get; set; }
    }
}
