/*
 * Declares two GET requests for approval status colors, one returning the whole list of
 * ApprovalColors and one returning a single entry.
 */
using System.Collections.Generic;
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Visualization
{
    [Api("Get a list of all approval status colors")]
    [Route("/core/visualization/approvalstatuscolors", "GET")]
    public class ApprovalStatusColorsVisualizationRequest : IReturn<List<ApprovalColors>> { }

    [Api("Get a single approval status color")]
    [Route("/core/visualization/approvalstatuscolor/{Id}", "GET")]
    public class ApprovalStatusColorVisualizationRequest : IReturn<ApprovalColors> {
        /// <summary>
        /// Filled from the path, e.g. /core/visualization/approvalstatuscolor/3 sets Id to 3.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Approval Status Id", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
