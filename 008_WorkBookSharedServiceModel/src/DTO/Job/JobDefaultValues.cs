/*
 * Holds one result row of GetDimensionDefaultJobValueList: an Id key, a name, a column reference
 * and a nullable default value.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [DatabaseFunctionOutput("GetDimensionDefaultJobValueList")]
    public class JobDefaultValues
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string Name { get; set; }
        public string ColumnReference { get; set; }
        public int? DefaultValue { get; set; }
    }
}
