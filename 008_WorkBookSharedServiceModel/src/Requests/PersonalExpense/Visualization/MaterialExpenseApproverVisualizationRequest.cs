using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// Gets the visual approvers from material expense record ID.
    /// </summary>
    [Route("/personalexpense/material/{Id}/visualization/approvers", "GET", Summary = "Gets the approvers and their approval status from the provided material record ID.")]
    public class MaterialExpenseApproverVisualizationRequest : IReturn<List<MaterialExpenseApproverVisualization>>
    {
        /// <summary>
        /// The record id of the material expense.
        /// </summary>
        [ApiMember(Name = nameof(Id), Description = "The material entry record id to get all approvers and their approval status from.", IsRequired = true, DataType = "Integer", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
