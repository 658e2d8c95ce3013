using WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

namespace WorkBook.Shared.ServiceModel.Requests.Core.CheckList
{
    /// <summary>
    /// Get a CheckList by ID
    /// </summary>
    [ApiAttribute("List CheckList by CheckListId")]
    [Route("/core/checklist/{Id}")]
    public class CheckListRequest : IReturn<DTO.Core.CheckList.CheckList>
    {
        /// <summary>
        /// Gets or sets the checklist id
        /// </summary>
        /// <value>
        /// The checklist id.
        /// </value>
        [ApiMember(DataType = "integer", ParameterType = "path", Name = "Id", IsRequired = false, Description = "Checklist Id", Format = "int32")]
        public int Id { get; set; }
    }
}
