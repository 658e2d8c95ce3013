// The sales tax set-up's Canadian expense tax lines (095's SalesTaxSetupDomainService.GetExpenseTaxLinesCanada, written
// for the client's ExceptionAndSpecialTaxControlCanada): served as a query of EffectiveTaxExpense rows, read through the
// data context's procedure with the tax code, date, total amount and company.
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Setup.Tax;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class SalesTaxExpenseLinesCanadaTests
    {
        [Fact]
        public void The_canadian_expense_tax_lines_are_the_procedures_rows_for_code_date_amount_and_company()
        {
            var description = DomainServiceDescription.GetDescription(typeof(SalesTaxSetupDomainService));
            var query = description.GetQueryMethod("GetExpenseTaxLinesCanada");
            Assert.Equal(typeof(EffectiveTaxExpense), query.AssociatedType);

            var model = new AttributeMappingSource().GetModel(typeof(SalesTaxSetupDataClassesDataContext));
            var function = model.GetFunction(typeof(SalesTaxSetupDataClassesDataContext).GetMethod("GetExpenseTaxLinesCanada"));
            Assert.Equal("dbo.GetExpenseTaxLinesCanada", function.MappedName);
            Assert.Equal(new[] { "TaxCodeId", "Date", "TotalAmount", "CompId" }, function.Parameters.Select(p => p.MappedName));
            Assert.Equal(typeof(EffectiveTaxExpense), function.ResultRowTypes.Single().Type);
        }
    }
}
