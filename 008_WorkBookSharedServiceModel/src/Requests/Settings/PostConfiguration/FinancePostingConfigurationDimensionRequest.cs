/*
 * Request DTOs for finance posting configuration dimension settings. Public routes under
 * /settings/postconfiguration read one setting by path id, list settings by company with optional
 * filters, patch one through a field-to-value dictionary, and delete one by id. Three further
 * requests have no Route and are limited by Restrict attributes. Two of them return a
 * FinancePostingConfigurationDimensionResponse for a job: one works from a job id, the other from
 * company, customer, billing flags and dimension values. The third takes a job id and a comment
 * and answers with a GenericBoolResponse.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration
{
    #region FinancePostingConfigurationDimensionRequest

    /// <summary>
    /// The {Id} segment binds to the int Id, so /settings/postconfiguration/dimension/6 asks for
    /// row 6.
    /// </summary>
    [Route("/settings/postconfiguration/dimension/{Id}", Verbs="GET", Summary="Get a specific finance posting configuration dimension setting by id")]
    public class FinancePostingConfigurationDimensionRequest : IReturn<FinancePostingConfigurationDimension>
    {
        /// <summary>
        /// Id of the row to get.
        /// </summary>
        [ApiMember(IsRequired = true, ParameterType = "path", Description = "Id of the row to get")]
        public int Id { get; set; }
    }

    #endregion

    #region FinancePostingConfigurationDimensionsRequest

    /// <summary>
    /// CompanyId is typed int?, so an omitted value binds to null. Each bool? filter has three
    /// states: absent is null, while true and false both filter, e.g. Billable=false asks for
    /// settings for non-billable jobs.
    /// </summary>
    [Route("/settings/postconfiguration/dimensions", Verbs="GET", Summary="Get a list of finance posting configuration dimension settings")]
    public class FinancePostingConfigurationDimensionsRequest : IReturn<List<FinancePostingConfigurationDimension>>
    {
        /// <summary>
        /// Filter by company id.
        /// </summary>
        [ApiMember(IsRequired = true, ParameterType = "query", Description = "Filter by company id")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Filter for settings that are explicitly enabled/disabled for the client type "Client".
        /// </summary>
        [ApiMember(IsRequired = false, ParameterType = "query", Description = "Filter for settings that are explicitly enabled/disabled for the client type 'Client'")]
        public bool? EnabledForClientJobs { get; set; }

        /// <summary>
        /// Filter for settings that are explicitly enabled/disabled for the client type "Prospect".
        /// </summary>
        [ApiMember(IsRequired = false, ParameterType = "query", Description = "Filter for settings that are explicitly enabled/disabled for the client type 'Prospect'")]
        public bool? EnabledForProspectJobs { get; set; }

        /// <summary>
        /// Filter for settings that are only valid for project retainer delivery jobs.
        /// </summary>
        [ApiMember(IsRequired = false, ParameterType = "query", Description = "Filter for settings that are only valid for project retainer delivery jobs")]
        public bool? OnlyProjectRetainerDeliveryJobs { get; set; }

        /// <summary>
        /// Filter by settings that are only valid for billable/non-billable jobs.
        /// </summary>
        [ApiMember(IsRequired = false, ParameterType = "query", Description = "Filter by settings that are only valid for billable/non-billable jobs")]
        public bool? Billable { get; set; }
    }

    #endregion

    #region FinancePostingConfigurationDimensionPatchRequest

    /// <summary>
    /// Marked RetryOnDeadlock like the delete request. The route has no id, and Patch carries field
    /// names with string values.
    /// </summary>
    [Route("/settings/postconfiguration/dimension", Verbs="PATCH", Summary="Update a specific finance posting configuration dimension setting")]
    [RetryOnDeadlock]
    public class FinancePostingConfigurationDimensionPatchRequest : IReturn<FinancePostingConfigurationDimension>
    {
        /// <summary>
        /// Dictionary of fields to update and their new value.
        /// </summary>
        [ApiMember(IsRequired = true, ParameterType = "query", Description = "Dictionary of fields to update and their new value")]
        public Dictionary<string, string> Patch { get; set; }
    }

    #endregion

    #region FinancePostingConfigurationDimensionDeleteRequest

    /// <summary>
    /// The route has no segment for Id, so it is read from the query; the result is a bool.
    /// </summary>
    [Route("/settings/postconfiguration/dimension", Verbs="DELETE", Summary="Delete a specific finance posting configuration dimension setting")]
    [RetryOnDeadlock]
    public class FinancePostingConfigurationDimensionDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the row to delete.
        /// </summary>
        [ApiMember(IsRequired = true, ParameterType = "query", Description = "Id of the row to delete")]
        public int Id { get; set; }
    }

    #endregion

    #region GetPostSpecificationForJobRequest

    /// <summary>
    /// No Route. AccessTo InProcess limits calls to those made within the host process, and
    /// VisibilityTo None with VisibleLocalhostOnly limits where the request shows up in metadata.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
    public class GetPostSpecificationForJobByJobIdRequest : IReturn<FinancePostingConfigurationDimensionResponse>
    {
        public int JobId { get; set; }
    }

    /// <summary>
    /// Same restriction as the job id form, but the caller supplies the inputs directly instead of
    /// a job id: company, customer, billable flag, retainer delivery flag and a DimensionValue.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
    public class GetPostSpecificationForJobRequest : IReturn<FinancePostingConfigurationDimensionResponse>
    {
        public int CompanyId { get; set; }

        public int CustomerId { get; set; }

        public bool Billable { get; set; }

        public bool ProjectRetainerDeliveryJob { get; set; }

        public DimensionValue DimensionValues { get; set; }
    }

    #endregion

    #region NotifyPostSpecificationNotChangedRequest

    /// <summary>
    /// Access is limited by the combined MessageQueue and LocalSubnet flags, and the request is
    /// marked RetryOnDeadlock; it has no Route of its own.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.MessageQueue | RequestAttributes.LocalSubnet, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None), RetryOnDeadlock]
    public class NotifyPostSpecificationNotChangedRequest : IReturn<DTO.Core.GenericBoolResponse>
    {
        public int JobId { get; set; }

        public string Comment { get; set; }
    }

    #endregion
}
