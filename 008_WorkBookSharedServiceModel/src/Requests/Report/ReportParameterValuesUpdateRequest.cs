using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// The class itself is the dictionary of parameter values, so the posted body keys become
    /// parameter entries alongside Id.
    /// </summary>
    [Route("/Report/{Id}/Parameters/Values", Verbs = "POST", Summary = "Saves the report parameter data and returns the report parameter data id")]
    public class ReportParameterValuesUpdateRequest : Dictionary<string, string>, IReturn<int>
    {
        /// <summary>
        /// The report id, taken from the route.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Report Id")]
        public int Id { get; set; }

        /// <summary>
        /// A temporary record is not tied to a user and is deleted the first time it is used, so it
        /// serves only once.
        /// </summary>
        [ApiMember(Name = "TemporaryRecord", IsRequired = true, Description = "If the record is a temporary record, an temporary record has no association with the user and will be deleted when used the first time")]
        public bool TemporaryRecord { get; set; }

        /// <summary>
        /// Indicates whether all report parameters have been provided or not. 
        /// Defaults to true.
        /// Set this to false to explicitly only update the values that
        /// have been provided. Not specifying anything will clear/reset
        /// any value that was not provided.
        /// </summary>
        [ApiMember(IsRequired = false, Description = "Indicates whether all report parameters have been provided or not. "
            + "Defaults to true. "
            + "Set this to false to explicitly only update the values that "
            + "have been provided. Not specifying anything will clear/reset "
            + "any value that was not provided.")]
        public bool? AllParameters { get; set; }

        /// <summary>
        /// A parameterless constructor for deserialization.
        /// </summary>
        public ReportParameterValuesUpdateRequest()
            : base()
        {
            // EMPTY
        }

        /// <summary>
        /// Copies the given values into a new request; Id and the flags still have to be set
        /// separately.
        /// </summary>
        public ReportParameterValuesUpdateRequest(IDictionary<string, string> dictionary)
            : base(dictionary)
        {
            // EMPTY
        }
    }
}
