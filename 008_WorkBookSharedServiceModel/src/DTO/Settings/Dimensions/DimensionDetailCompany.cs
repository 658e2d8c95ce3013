/*
 * Records, per company and dimension detail, whether that detail is enabled. It is stored in
 * DimensionDetailComp under short column names such as DimNum, DimDtlId and CompId, with an
 * auto-incremented RecordId.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions
{
    [Alias("DimensionDetailComp")]
    public class DimensionDetailCompany
    {
        [Alias("RecordId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("DimNum")]
        public int DimensionNumber { get; set; }

        [Alias("DimDtlId")]
        [ForeignKeyInformation(typeof(DimensionDetail), "Id")]
        public int DimensionDetailId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("IsEnabled")]
        public bool Enabled { get; set; }
    }
}
