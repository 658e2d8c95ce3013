/*
 * Gives two result types their entity keys through metadata classes, with RefId and DimNum marked
 * Key so that domain services can identify each returned row.
 */
using System.ComponentModel.DataAnnotations;


namespace WorkBook.Server.Services.JobBook.JobList
{
    [MetadataType(typeof(DimensionGetValueListResult.DimensionGetValueListResultMetadata))]

    public class DimensionGetValueListResult
    {


        internal sealed class DimensionGetValueListResultMetadata
        {

            public DimensionGetValueListResultMetadata()
            {
            }

            /// <summary>
            /// The object type is irrelevant here, since only the attribute on the matching name is
            /// used.
            /// </summary>
            [Key]
            public object RefId { get; set; }
        }

    }

    [MetadataType(typeof(GetJobDimensionFilterDimListResult.GetJobDimensionFilterDimListResultMetadata))]

    public class GetJobDimensionFilterDimListResult
    {


        internal sealed class GetJobDimensionFilterDimListResultMetadata
        {

            public GetJobDimensionFilterDimListResultMetadata()
            {
            }

            [Key]
            public object DimNum { get; set; }
        }
    }
}
