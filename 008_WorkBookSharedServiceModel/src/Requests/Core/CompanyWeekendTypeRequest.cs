using ServiceStack.DataAnnotations;
using ServiceStack;


namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request the weekendtype Id for a specific Company
    /// </summary>
    [Route("/core/company/{Id}/weekendtype", "GET")]
    [Description("Returns the weekend type for the company")]
    public class CompanyWeekendTypeRequest : IReturn<int>
    {
        /// <summary>
        /// Id of the company proving weekendtype information
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id for the company where the weekend type is wanted")]
        public int Id { get; set; }
    }
}
