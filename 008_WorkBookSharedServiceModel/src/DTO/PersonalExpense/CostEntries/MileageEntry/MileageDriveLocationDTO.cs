/*
 * Maps a mileage drive location in the DriveLocations table and documents each property for the
 * API through ApiMember attributes. A location has a description, a free-text address and an
 * optional resource reference, plus an active flag and create, approve and update stamps. Each
 * resource stamp references the Resource table. Several column names differ from property names:
 * Id is stored as LocID, CreateDate as CreatedDate and UpdateResourceId as UpdateResId.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry
{
    [Alias("DriveLocations")]
    public class MileageDriveLocationDTO
    {
        /// <summary>
        /// The database generates the key on insert, through AutoIncrement. ApiMember still lists
        /// it as required in the API description.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the mileage drive location.")]
        [AutoIncrement, PrimaryKey]
        [Alias("LocID")]
        public int Id { get; set; }

        [ApiMember(Name = "Description", DataType = "string", IsRequired = false, Description = "The associated description.")]
        public string Description { get; set; }

        [ApiMember(Name = "Address", DataType = "string", IsRequired = false, Description = "The associated address.")]
        public string Address { get; set; }

        /// <summary>
        /// Null when the location is tied to no resource; otherwise it holds a Resource Id.
        /// </summary>
        [ApiMember(Name = "RefAddressRessID", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource whose address the location is for.")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? RefAddressRessID { get; set; }

        /// <summary>
        /// Has no Alias, so the column keeps the name LocActive.
        /// </summary>
        [ApiMember(Name = "LocActive", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not the mileage lection is active is active. If true, the location is active. Otherwise, it is not.")]
        public bool LocActive { get; set; }

        /// <summary>
        /// Not nullable, so every location carries a creation time. If no value is set, it defaults
        /// to DateTime.MinValue.
        /// </summary>
        [ApiMember(Name = "CreateDate", DataType = "string", Format = "date-time", IsRequired = true, Description = "The date and time stamp for when the mileage location was created.")]
        [Alias("CreatedDate")]
        public DateTime CreateDate { get; set; }

        [ApiMember(Name = "CreateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who created the mileage location.")]
        [Alias("CreatedRessID")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? CreateResourceId { get; set; }

        /// <summary>
        /// The ApiMember text calls this unused. The spelling ApprovdResourceId appears in both the
        /// property and the ApiMember name, so clients see it in that form.
        /// </summary>
        [ApiMember(Name = "ApprovdResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Not currently in use. The identifier of the associated WorkBook resource who made the approval.")]
        [Alias("ApprovedRessID")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ApprovdResourceId { get; set; }

        /// <summary>
        /// The ApiMember description ends with a tab character, which is part of the published
        /// text.
        /// </summary>
        [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification.\t")]
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// References wbEnum through HeaderId with the argument 291. This differs from the 676 that
        /// the approver role fields use.
        /// </summary>
        [ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the last modification made.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }
    }
}
