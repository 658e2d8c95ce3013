/*
 * Holds one material type's quantity, cost and sale totals for a job in a single currency, tagged
 * with the GetJobExpenseMaterial05MaterialTypeSum procedure name.
 */
using Alias = ServiceStack.DataAnnotations.AliasAttribute;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
// using WorkBook.Shared.ServiceModel.DTO.QuickModel; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpenseMaterial05MaterialTypeSum")]
    public class ExpendituresMaterialsTypeSum {

        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job))]
        public int? JobId { get; set; }

        /// <summary>
        /// Id is the material's MatID, not a generated row key; unlike several sibling classes it
        /// carries no PrimaryKey or AutoIncrement attribute.
        /// </summary>
        [Alias("MatID")]
        public int Id { get; set; }

        [Alias("MatDescription")]
        public string MaterialDescription { get; set; }

        [Alias("QtySum")]
        public decimal? QuantitySum { get; set; }

        public string CurrencyCode { get; set; }

        public decimal? CostTotal { get; set; }
        /// <summary>
        /// Neither total has an Alias, so the result columns must be named CostTotal and SaleTotal.
        /// </summary>
        public decimal? SaleTotal { get; set; }
    }
}
