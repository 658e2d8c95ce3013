using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// Creates a costing code through PUT. Level is a plain int, so a request that leaves it out
    /// binds as 0 rather than failing to bind.
    /// </summary>
    [OpenApiExport]
    [Route("/settings/costingcode", "PUT", Summary = "Create new costing code.")]
    public class CostingCodeInsertRequest : IReturn<CostingCode>, IPut
    {
        /// <summary>
        /// The code of the new item
        /// </summary>
        [ApiMember(
            Name = "Code",
            Description = "The code of the new item",
            DataType = "string",
            IsRequired = true,
            ParameterType = "query"
        )]
        public string Code { get; set; }

        /// <summary>
        /// The description of the new item
        /// </summary>
        [ApiMember(
            Name = "Description",
            Description = "The description of the new item",
            DataType = "string",
            IsRequired = false,
            ParameterType = "query"
        )]
        public string Description { get; set; }

        /// <summary>
        /// If the new item should be active. Defaults is true.
        /// </summary>
        [ApiMember(
            Name = "Active",
            Description = "If the new item should be active. Defaults is true.",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query"
        )]
        public bool? Active { get; set; }

        /// <summary>
        /// The level of the new item.
        /// </summary>
        [ApiMember(
            Name = "Level",
            Description = "The level of the new item.",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "query"
        )]
        public int Level { get; set; }

        /// <summary>
        /// If the new item should be allowed to be used on tasks, or only on jobs. Required for level 1 codes.
        /// </summary>
        [ApiMember(
            Name = "AllowTaskUse",
            Description = "If the new item should be allowed to be used on tasks, or only on jobs. Required for level 1 codes.",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query"
        )]
        public bool? AllowTaskUse { get; set; }

        /// <summary>
        /// The parent of the new item. Required for level 2 codes.
        /// </summary>
        [ApiMember(
            Name = "ParentId",
            Description = "The parent of the new item. Required for level 2 codes.",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            ParameterType = "query"
        )]
        public int? ParentId { get; set; }
    }
}
