using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// Mileage rate
    /// </summary>
    [Alias("MileageRate")]
    public class MileageRateSimple
    {

        /// <summary>
        /// Mileage rate ID
        /// </summary>
        [PrimaryKey]
        [Alias("MileageRateId")]
        public int Id { get; set; }

        /// <summary>
        /// Comapny ID
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Mileage rate comment
        /// </summary>
        public string Comment { get; set; }


        /// <summary>
        /// Active
        /// </summary>
        public bool Active { get; set; }
    }
}
