/*
 * Carries one currency's material cost and sale sums under the GetJobExpenseMaterial00Sum name;
 * with no Alias, result columns must match these property names.
 */
using ServiceStack;
// using WorkBook.Http.Annotations; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpenseMaterial00Sum")]
    public class ExpendituresMaterialSum {
        public int Id { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? CostSum { get; set; }
        public decimal? SaleSum { get; set; }
    }
}
