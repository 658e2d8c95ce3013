using ServiceStack;

namespace WorkBook.Agent.Logic.Request
{
    // Response model representing the availability of AI features for a given company
    public class CompanyAIFeatureEnabledResponse
    {
        /// <summary>
        /// Echoes the company the features were checked for.
        /// </summary>
        public int Id { get; set; }
        public CompanyAIFeatures Features { get; set; }
    }

    // DTO for a request to check if AI features are enabled for a company
    public class CompanyAIFeatureEnabledRequest : IReturn<CompanyAIFeatureEnabledResponse>
    {
        /// <summary>
        /// Bound from the path, so it must appear in the route used.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = true, Description = "Company id to check feature status", ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }
    }

    // Represents a collection of features that are either enabled or disabled for AI functionalities
    public class CompanyAIFeatures
    {
        // Represents whether OCR (Optical Character Recognition) is enabled for credit invoices
        public bool EnableOcrForCreditInvoice { get; set; }

        // Indicates whether job plan generation is enabled
        public bool EnableJobPlanGeneration { get; set; }
    }
}
