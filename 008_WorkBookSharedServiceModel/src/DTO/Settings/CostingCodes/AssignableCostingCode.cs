/*
 * Answers which costing codes an entity may take. The response gives three flags about the entity
 * and a list of options, and each option is a full CostingCode with an IsValid flag added.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes
{
    [DatabaseTable(false)]
    public class AssignableCostingCodesResponse
    {
        [ApiMember(Name = "DoNotUse", Description = "Indicates that the company does not support the use of costing codes. If true, other properties of the response are irrelevant.")]
        public bool DoNotUse { get; set; }

        [ApiMember(Name = "IsReadOnly", Description = "Indicates that the costing code currently assigned to the entity cannot be changed. For example, when a purchase order inherits its costing codefrom the task, it is read-only. If true, the currently assigned costing codeis the only one in the options.")]
        public bool IsReadOnly { get; set; }

        [ApiMember(Name = "IsRequired", Description = "Indicates that the entity requires a costing code.")]
        public bool IsRequired { get; set; }

        /// <summary>
        /// The declared type exposes no way to add or remove options through this property.
        /// </summary>
        public IReadOnlyCollection<AssignableCostingCodeDto> Options { get; set; }
    }

    [DatabaseTable(false)]
    public class AssignableCostingCodeDto : CostingCode
    {
        [ApiMember(Name = "IsValid", Description = "Indicates whether assigning the costing code to the given entity is valid.")]
        public bool IsValid { get; set; }
    }
}
