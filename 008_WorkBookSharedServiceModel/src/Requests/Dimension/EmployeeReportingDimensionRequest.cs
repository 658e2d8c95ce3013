using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
   /// <summary>
   /// Get reporting dimentions for a specific resource
   /// </summary>
    [Route("/employees/{Id}/dimensions/reporting", Verbs = "GET", Summary = "Get reporting dimensions for a specific resource")]
    public class EmployeeReportingDimensionsRequest : IReturn<List<DimensionEmployee>>
    {
        /// <summary>
        /// The employee id
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of employee to get reporting dimensions for", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Patch a employee reporting dimension
    /// </summary>
    [Route("/employees/dimensions/reporting", Verbs = "PATCH", Summary = "Patch a employee reporting dimension")]
    public class EmployeeReportingDimensionPatchRequest : IReturn<DimensionEmployee>
    {
        /// <summary>
        /// Patch object
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch object containing changes", DataType = "Dictionary<string, string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Delete an employee reporting dimension
    /// </summary>
    [Route("/employees/dimensions/reporting/{Id}", Verbs = "DELETE", Summary = "Delete an employee reporting dimensions")]
    public class EmployeeReportingDimensionDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the the dimension to delete
        /// </summary>
        [ApiMember(Name = "Id", Description = "Id of record to dlete", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }
}
