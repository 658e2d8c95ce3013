using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request Job number sequence is set for specified company
    /// </summary>
    [Route("/core/company/{Id}/jobnumbersequence", "POST")]
    [Description("Sets job number sequence for specified company.")]
    public class CompanySetJobNumberSequenceRequest : IReturn<Company>
    {
        /// <summary>
        /// Id of the company were job sequence should be set for
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id for the company you want to set job number sequence for.")]
        public int Id { get; set; }

        /// <summary>
        /// Start number of the job number sequence
        /// </summary>
        [ApiMember(Name = "Start", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Start number of the job number sequence. Leaving Start & end blank will recalculate sequence.")]
        public int? Start { get; set; }

        /// <summary>
        /// End number of the job number sequence
        /// </summary>
        [ApiMember(Name = "End", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "End number of the job number sequence. Leaving Start & end blank will recalculate sequence.")]
        public int? End { get; set; }

    }
}
