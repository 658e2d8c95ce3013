/*
 * Combines a company, its assigned URL entry and that entry's integration values in one object,
 * with two computed flags derived from the settable fields below them.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareCompanyUrlSettingsVisualization
    {
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string CompanyInitials { get; set; }
        public int ConceptShareURLId { get; set; }
        public string ConceptShareURL { get; set; } //ConceptShareUrl
        public string Config { get; set; } //Config

        /// <summary>
        /// True only when both AccountIntegrationId and SharedSecret are neither null nor empty.
        /// </summary>
        public bool IntegrationSetup => !string.IsNullOrEmpty(AccountIntegrationId) && !string.IsNullOrEmpty(SharedSecret);
        /// <summary>
        /// Checks presence only, so an AccountCallbacksSetupId of 0 still yields true.
        /// </summary>
        public bool AccountCallbacksSetup => AccountCallbacksSetupId.HasValue;
        public int? AccountCallbacksSetupId { get; set; }
        public string AccountIntegrationId { get; set; }
        public string SharedSecret { get; set; }
    }
}
