using ServiceStack;
// using ForeignKeyInformation = WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation; (the attribute class is ForeignKeyInformationAttribute, imported project-wide)
using PrimaryKey = ServiceStack.DataAnnotations.PrimaryKeyAttribute;
using Ignore = ServiceStack.DataAnnotations.IgnoreAttribute;
// using WorkBook.Http.Annotations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.QuickModel; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// One row per job and task pair. The key is computed from those two values, not read from a
    /// column.
    /// </summary>
    public class ExpendituresMaterialsTaskVisualization {

        /// <summary>
        /// Ignore keeps Id out of column mapping, since the value is derived.
        /// </summary>
        [Ignore]
        [PrimaryKey]
        public string Id {
            get {
                // Worked examples: JobId 12 with TaskId 5 gives "12_5", and JobId 12 with no task
                // gives "12_NULL". A null JobId converts to an empty string, giving for example
                // "_5".
                return JobId.ToString() + "_" + ( TaskId.HasValue ? TaskId.ToString() : "NULL" );
            }
        }

        [ForeignKeyInformation(typeof(Job))]
        public int? JobId { get; set; }
        public int? TaskId { get; set; }

        public int CurrencyId { get; set; }

        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }
    }
}
