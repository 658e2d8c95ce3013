/*
 * Defines the POST /Dimension/Values request that updates several dimension values in one call. Id
 * and Key identify the target, and Data lists dimension-number and value pairs, all exported to
 * the OpenAPI description.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.DTO.Dimension
{
    [Route("/Dimension/Values", Verbs = "POST", Summary = "Updates the selected dimensions")]
    [OpenApiExport]
    [Description("NoTest")]
    public class DimensionValue
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The dimension id")]
        public int Id { get; set; }

        [ApiMember(Name = "Key", IsRequired = true, Description = "The dimension referencekey")]
        public DimensionReferenceKey Key { get; set; }

        [ApiMember(Name = "Data", ParameterType = "body", IsRequired = true, Description = "The dimension values")]
        public List<DimensionValueData> Data { get; set; }
    }

    [OpenApiExport]
    [Description("NoTest")]
    public class DimensionValueData
    {
        [ApiMember(Name = "Number", DataType = "integer", Format = "int32", IsRequired = true, Description = "The dimension value number")]
        public int Number { get; set; }

        /// <summary>
        /// Value is the only field not marked required, so an entry can carry a number with no
        /// value.
        /// </summary>
        [ApiMember(Name = "Value", DataType = "integer", Format = "int32", IsRequired = false, Description = "The dimension value")]
        public int? Value { get; set; }
    }
}
