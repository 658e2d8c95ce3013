/*
 * Hidden request answered with an OrmLite SqlExpression over CreditorInvoice, a query to build on
 * rather than loaded rows, optionally scoped by ResourceId.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class VendorInvoiceSqlExpressionRequest : IReturn<SqlExpression<CreditorInvoice>> {
        
        public int? ResourceId {get;set;}
    }
}
