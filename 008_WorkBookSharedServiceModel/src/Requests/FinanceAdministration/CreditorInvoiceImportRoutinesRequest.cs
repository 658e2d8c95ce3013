/*
 * Gets the creditor invoice import routines of one kind, chosen by Type; as a plain int, an
 * omitted Type arrives as 0, which matches neither documented kind.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/importroutines", "GET", Summary = "Gets creditor invoice import routines.")]
public class CreditorInvoiceImportRoutinesRequest : IReturn<List<CreditorInvoiceImportReturnRoutine>>
{
    [ApiMember(Name = "Type", DataType = "integer", Format = "int32", Description = "1 = Line import, 2 = Voucher import", IsRequired = true, ParameterType = "query")]
    public int Type { get; set; }
}
