/*
 * Describes a material type entry stored in the wbMat table and documented for the API through
 * ApiMember. The entry sits under an activity and carries cost and sale amounts, start-up and
 * per-unit hours, an approval threshold, and optional account, supplier and currency links.
 * Several fields point at enum lists through ForeignKeyInformation on wbEnum, with the enum number
 * as the last argument. UpdateResourceAndDate names the two properties that record the last editor
 * and the time of the last update.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Material
{
    [Alias("wbMat")]
    [UpdateResourceAndDate("UpdateResId", "UpdateDate")]
    public class MaterialTypedDTO
    {
        /// <summary>
        /// Has no AutoIncrement, so the id must be set before insert.
        /// </summary>
        [PrimaryKey]
        [Alias("MatID")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Unique identifier of the material type entry.")]
        public int Id { get; set; }

        /// <summary>
        /// Stored as a short, which is why its API format is int16 while the other integers are
        /// int32. The 26 in ForeignKeyInformation matches the enum number given in the description,
        /// and the two must change together.
        /// </summary>
        [Alias("MatType")]
        [ApiMember(Name = "Type", DataType = "integer", Format = "int16", IsRequired = true, Description = "The type of the material entry. The value must reflect enum 26 (1 - Material List (statis list 38) ).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 26)]
        public short Type { get; set; }

        /// <summary>
        /// Nullable, so null means no index number is set on the entry.
        /// </summary>
        [Alias("IndexNo")]
        [ApiMember(Name = "Index", DataType = "integer", Format = "int32", IsRequired = false, Description = "Generated number for the material type entry. It generates based on the highest number that already exists and increments it with one for the newly created record.")]
        public int? Index { get; set; }

        [Alias("MatDescription")]
        [ApiMember(Name = "Description", DataType = "string", Format = "string", IsRequired = false, Description = "Description of the material type entry.")]
        public string Description { get; set; }

        /// <summary>
        /// A non-nullable int, so an unset value is 0 rather than missing.
        /// </summary>
        [Alias("AID")]
        [ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the activity the material type is asscosciatd with. The activity referenced must allow material entries for the company of the material entry.")]
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        public int ActivityId { get; set; }

        /// <summary>
        /// Cost and Sale are nullable decimals documented with format float, so null leaves an
        /// amount unset rather than zero.
        /// </summary>
        [ApiMember(Name = "Cost", DataType = "decimal", Format = "float", IsRequired = false, Description = "Total cost of the material type entry calculated in company currency.")]
        public decimal? Cost { get; set; }

        [ApiMember(Name = "Sale", DataType = "decimal", Format = "float", IsRequired = false, Description = "Total sale of the material type entry calculated in company currency.")]
        public decimal? Sale { get; set; }

        /// <summary>
        /// Both hour fields are nullable, and HrsPerUnit is also the column alias that
        /// MaterialGroupData.HoursPerUnit uses.
        /// </summary>
        [Alias("HrsStartup")]
        [ApiMember(Name = "HoursStartup", DataType = "decimal", Format = "float", IsRequired = false, Description = "Represents the start-up time for the material type entry. Used in the calculation to determine the total amount net and sale for the material entry.")]
        public decimal? HoursStartup { get; set; }

        [Alias("HrsPerUnit")]
        [ApiMember(Name = "HoursPerUnit", DataType = "decimal", Format = "float", IsRequired = false, Description = "Represents the amount of hours dedicated to each material type entry. Used in the calculation to determine the total amount net and sale for the material entry.")]
        public decimal? HoursPerUnit { get; set; }

        /// <summary>
        /// A plain bool, so an entry created without setting Active reads as false, which means
        /// inactive.
        /// </summary>
        [ApiMember(Name = "Active", DataType = "boolean", Format = "bool", IsRequired = true, Description = "Flags the material type entry for being active or inative.")]
        public bool Active { get; set; }

        /// <summary>
        /// The API Name repeats the property name exactly as written, so renaming one means
        /// renaming the other.
        /// </summary>
        [Alias("MinApprAmt")]
        [ApiMember(Name = "MinimunApprovalAmount", DataType = "decimal", Format = "float", IsRequired = false, Description = "The minimum amout of the material type entry that it can have before it can be sent through the approval flow.")]
        public decimal? MinimunApprovalAmount { get; set; }

        [Alias("AccId")]
        [ApiMember(Name = "AccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated finance account.")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id", "", 0)]
        public int? AccountId { get; set; }

        /// <summary>
        /// Nullable here, while MaterialGroupData.QuoteTransferType is a non-nullable int. The 427
        /// in ForeignKeyInformation matches the enum number in the description.
        /// </summary>
        [ApiMember(Name = "QuoteTransType", DataType = "integer", Format = "int32", IsRequired = false, Description = "Transfer the material type based on the exact value of enum 427 (1 - Material, 2 - External expenditures).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 427)]
        public int? QuoteTransType { get; set; }

        /// <summary>
        /// UpdateResId and UpdateDate are the names passed to UpdateResourceAndDate on the class,
        /// so they must keep these names.
        /// </summary>
        [ApiMember(Name = "UpdateResId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the resource that last updated the entry.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? UpdateResId { get; set; }

        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "Date and time of when the last update on the entry has occured.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Held as a nullable int rather than a typed enum, and the 291 in ForeignKeyInformation
        /// matches the enum number in the description.
        /// </summary>
        [ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the update that has been made on the material type entry. The values of the enum 291 hold log information regarding what has happened to the entry.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// Nullable link to a Resource, so null means no supplier is attached.
        /// </summary>
        [ApiMember(Name = "VendorResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the supplier attached to the material type entry.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? VendorResourceId { get; set; }

        [ApiMember(Name = "VendorItemNumber", DataType = "string", Format = "string", IsRequired = false, Description = "Supplier item number. Only used when doing an adhoc material type import.")]
        public string VendorItemNumber { get; set; }

        /// <summary>
        /// Nullable link to CurrencyDTO by Id, so null leaves the entry without a currency of its
        /// own.
        /// </summary>
        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the currency used on the material type entry")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id", "", 0)]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// Explicit parameterless constructor, which stays available to serializers and the ORM
        /// even if constructors with parameters are added later.
        /// </summary>
        public MaterialTypedDTO()
        {

        }
    }
}
