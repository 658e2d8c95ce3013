/*
 * Two GET requests for material expense approvers: one loads a single approver record by its own
 * Id, the other lists the approvers attached to one material entry. The response types are written
 * with their full DTO namespace path, resolved from the enclosing WorkBook.Shared.ServiceModel
 * namespace.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry
{
    /// <summary>
    /// Id is the approver record's own key, not the material entry's; both are non-nullable, so an
    /// omitted value arrives as 0.
    /// </summary>
    [Route("/personalexpense/material/approver", "GET")]
    public class MaterialApproverRequest : IReturn<DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialExpenseApprover>
    {
        [ApiMember(Name = "Id", Description = "The Id of the Material Entry Approver record you wish to load.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Returns a list, so a material entry with several approvers yields one element per approver
    /// record.
    /// </summary>
    [Route("/personalexpense/material/approvers", "GET")]
    public class MaterialApproversRequest : IReturn<List<DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialExpenseApprover>>
    {
        [ApiMember(Name = "MaterialId", Description = "The Id of the Material Entry you want to load approvers for.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int MaterialId { get; set; }
    }
}
