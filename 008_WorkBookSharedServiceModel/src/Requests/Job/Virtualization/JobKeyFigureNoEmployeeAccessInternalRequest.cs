using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Virtualization
{
    /// <summary>
    /// Request dto for retriving job key figures.
    /// </summary>
    [Restrict(LocalhostOnly = true, InternalOnly = true, VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class JobKeyFigureNoEmployeeAccessInternalRequest : IReturn<JobKeyFigureVisualization>
    {
        /// <summary>
        /// The Restrict attribute limits this request to in-process calls from localhost and hides
        /// it from metadata, so no route is declared.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// The display currency id. This is the currency the figures will be displayed
        /// in for the client, using exchange rate for intervals.
        /// 
        /// This parameter is used for users who do not have access to the employee information,
        /// if this user has access the currency will be set to the currency referenced by the
        /// user display currency id.
        /// </summary>
        [ApiMember(Name = "DisplayCurrencyId", ParameterType = "query", Description = "Display currency for figures, defaults to Current User Display Currency")]
        public int? DisplayCurrencyId { get; set; }

        /// <summary>
        /// Will not currency check previous user/job display currency. This is used when requesting key figures just before SetJob is done, but after ValidateAccessJob.
        /// </summary>
        public bool IgnoreCurrencyCheck { get; set; }
    }
}
