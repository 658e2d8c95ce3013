// using WorkBook.Http.Annotations; (namespace held by no part)
using Alias = ServiceStack.DataAnnotations.AliasAttribute;
// using ForeignKeyInformation = WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation; (the attribute class is ForeignKeyInformationAttribute, imported project-wide)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.QuickModel; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// One row per activity. The AID column fills Id, and ActTxt holds the activity text.
    /// </summary>
    public class ExpendituresMaterialsVisualization {

        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job))]
        public int? JobId { get; set; }

        [Alias("AID")]
        public int Id { get; set; }

        [Alias("ActTxt")]
        public string ActivityText { get; set; }

        public string CurrencyCode { get; set; }

        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }
    }
}
