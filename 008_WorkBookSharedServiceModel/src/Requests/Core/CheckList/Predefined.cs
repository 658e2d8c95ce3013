/*
 * Declares two request messages for predefined checklist controls, one fetching a single control
 * by id and one listing all of them. Both return CheckListItem data rather than a dedicated type.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

namespace WorkBook.Shared.ServiceModel.Requests.Core.CheckList
{
    [Api("List Predefined Control")]
    [Route("/core/checklist/predefined/{Id}")]
    public class CheckListPredefinedRequest : IReturn<CheckListItem>
    {
        [ApiMember(Name = "Id", Description = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Takes no parameters and returns the full list.
    /// </summary>
    [Api("List Predefineds Controls")]
    [Route("/core/checklist/predefineds")]
    public class CheckListPredefinedsRequest : IReturn<List<CheckListItem>>
    {
    }
}
