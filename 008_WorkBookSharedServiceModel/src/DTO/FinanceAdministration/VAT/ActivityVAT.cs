/*
 * Maps a company's activity VAT code to the ActVat table. Its ApiMember attributes give each
 * property's API name, data type, required state and description.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT
{
    [OpenApiExport]
    [Alias("ActVat")]
    public class ActivityVAT
    {
        /// <summary>
        /// The API metadata marks Id as required, even though AutoIncrement lets the database
        /// assign it on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ActVatId")]
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The identifier of the activity VAT.")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Core.Company), "Id")]
        [ApiMember(
            Name = "CompanyId",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            Description = "The identifier of the associated company.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// VATCode and VATName are flagged as required only in the API metadata. Nothing in this
        /// class stops a null string from being saved.
        /// </summary>
        [Alias("ActVatCd")]
        [ApiMember(
            Name = "VATCode",
            DataType = "string",
            IsRequired = true,
            Description = "The associated VAT code.")]
        public string VATCode { get; set; }

        [Alias("ActVatName")]
        [ApiMember(
            Name = "VATName",
            DataType = "string",
            IsRequired = true,
            Description = "The associated VAT name.")]
        public string VATName { get; set; }

        /// <summary>
        /// The column alias ManuallyCorrectionCode differs from the property name, so raw SQL must
        /// use the alias.
        /// </summary>
        [Alias("ManuallyCorrectionCode")]
        [ApiMember(
            Name = "ManualCorrectionCode",
            DataType = "boolean",
            IsRequired = true,
            Description = "The flag that indicates whether or not the code is for manual correction. If true, the code is for manual correction. Otherwise, it is not.")]
        public bool ManualCorrectionCode { get; set; }
    }
}
