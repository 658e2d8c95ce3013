// The sales tax set-up's tax line calculations of the exception and special tax screens (095's SalesTaxSetupDomainService
// GetExpenseTaxLinesCanada, GetSalesTaxLines and GetExpenseTaxLinesUS, written for the client's
// ExceptionAndSpecialTaxControlCanada/US): served as queries of the procedures' rows, read through the data context's
// procedures with the tax code, date, amount and company.
using System;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Setup.Tax;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class SalesTaxExpenseLinesCanadaTests
    {
        [Theory]
        [InlineData("GetExpenseTaxLinesCanada", typeof(EffectiveTaxExpense), "TotalAmount")]
        [InlineData("GetExpenseTaxLinesUS", typeof(EffectiveTaxExpense), "TotalAmount")]
        [InlineData("GetSalesTaxLines", typeof(EffectiveTax), "NetAmount")]
        public void The_tax_lines_are_the_procedures_rows_for_code_date_amount_and_company(string operation, Type rowType, string amount)
        {
            var description = DomainServiceDescription.GetDescription(typeof(SalesTaxSetupDomainService));
            Assert.Equal(rowType, description.GetQueryMethod(operation).AssociatedType);

            var model = new AttributeMappingSource().GetModel(typeof(SalesTaxSetupDataClassesDataContext));
            var function = model.GetFunction(typeof(SalesTaxSetupDataClassesDataContext).GetMethod(operation));
            Assert.Equal("dbo." + operation, function.MappedName);
            Assert.Equal(new[] { "TaxCodeId", "Date", amount, "CompId" }, function.Parameters.Select(p => p.MappedName));
            Assert.Equal(rowType, function.ResultRowTypes.Single().Type);
        }
    }
}
