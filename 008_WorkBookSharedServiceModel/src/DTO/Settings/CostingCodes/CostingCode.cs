/*
 * Holds one costing code, nested into a hierarchy by Level and ParentId. It has flags for which
 * kinds of entry may use it and records who changed it last and when.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes
{
    public class CostingCode
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string Code { get; set; }

        public string Description { get; set; }

        public bool Active { get; set; }

        public int Level { get; set; }

        /// <summary>
        /// ParentId points back at CostingCode.Id, so codes nest under one another, and null marks
        /// a code with no parent.
        /// </summary>
        [ForeignKeyInformation(typeof(CostingCode), nameof(Id))]
        public int? ParentId { get; set; }

        /// <summary>
        /// AllowTaskUse is nullable, while the other Allow flags are plain bools.
        /// </summary>
        public bool? AllowTaskUse { get; set; }

        public bool AllowTimeEntry { get; set; }

        public bool AllowVendorCost { get; set; }

        public bool AllowPersonalExpense { get; set; }

        public bool AllowMaterialEntry { get; set; }

        public bool AllowMileageEntry { get; set; }

        [ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id))]
        public int? UpdateEmployeeId { get; set; }

        public DateTime? UpdateDate { get; set; }
    }
}
