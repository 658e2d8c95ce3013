/*
 * Describes a capitalization preview: the per-asset allocations plus the earliest date on which a
 * capitalization may be posted.
 */
using ServiceStack;
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(false)]
    
    public class FixedAssetCapitalizationPreview
    {
        [ApiMember(DataType = "array", Name = "Allocations", Description = "Asset allocations")]
        public List<FixedAssetCapitalizationAllocation> Allocations { get; set; }

        /// <summary>
        /// Non-nullable, so it is always serialized; an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [ApiMember(DataType = "string", Format = "date", Name = "EarliestAllowedCapitalizationDate", Description = "Earliest valid posting date; can be used to validate user input")]
        public DateTime EarliestAllowedCapitalizationDate { get; set; }
    }
}
