using System;
// using WorkBook.Http.Annotations; (namespace held by no part)
using Alias = ServiceStack.DataAnnotations.AliasAttribute;
// using ForeignKeyInformation = WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation; (the attribute class is ForeignKeyInformationAttribute, imported project-wide)
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// One row per material date from GetJobExpenseMaterial02DateSum. The MatDate column acts as
    /// the key, and it can be null.
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseMaterial02DateSum")]
    public class ExpendituresMaterialsDateSum {

        [Alias("MatDate")]
        public DateTime? Id { get; set; }
        public string CurrencyCode { get; set; }

        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }
    }
}
