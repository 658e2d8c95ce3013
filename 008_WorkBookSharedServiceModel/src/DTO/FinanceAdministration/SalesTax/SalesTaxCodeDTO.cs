/*
 * Defines a sales tax code, stored in the SalesTaxCode table and sent as the PUT body at
 * /finance/salestax. The ApiMember attributes document each field for API metadata under the
 * property names. Several Alias attributes give different database column names. The other sales
 * tax types in this namespace refer to this class by its Id. A code can point to a jurisdiction,
 * county, state, enum values and a parent code.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

    [OpenApiExport]
    [Alias("SalesTaxCode")]
    [Route("/finance/salestax", Verbs = "PUT", Summary = "Insert tax code")]
    public class SalesTaxCodeDTO
    {
        /// <summary>
        /// Stored as TaxCodeId; the TaxCodeId and TaxcodeId fields on the rate, account, activity
        /// and expense-entry types point at this key.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TaxCodeId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the sales tax code.")]
        public int Id { get; set; }
        [ApiMember(Name = "TaxCode", DataType = "string", IsRequired = true, Description = "The code of the sales tax.")]
        public string TaxCode { get; set; }
        /// <summary>
        /// The API calls it Description, but the column is TaxCodeDescription.
        /// </summary>
        [Alias("TaxCodeDescription")]
        [ApiMember(Name = "Description", DataType = "string", IsRequired = false, Description = "The associated description.")]
        public string Description { get; set; }
        /// <summary>
        /// The API calls it Name, but the column is TaxName, the same name ExpenseEntrySalesTax
        /// uses for its copy.
        /// </summary>
        [Alias("TaxName")]
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the sales tax code.")]
        public string Name { get; set; }
        /// <summary>
        /// The API calls it Active, but the column is IsActive.
        /// </summary>
        [Alias("IsActive")]
        [ApiMember(Name = "Active", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is active. If true, the sales tax code is active. Otherwise, it is not.")]
        public bool Active { get; set; }
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 664)]
        [ApiMember(Name = "SalesTaxMethodId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated sales tax method.")]
        public int SalesTaxMethodId { get; set; }
        /// <summary>
        /// Required here, while the matching SaleTaxCountryId on ExpenseEntrySalesTax is nullable.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 664)]
        [ApiMember(Name = "SalesTaxCountryId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated sales tax country.")]
        [Alias("SalesTaxCountryID")]
        public int SalesTaxCountryId { get; set; }
        /// <summary>
        /// The location links to jurisdiction, county and state are all nullable, so a code can
        /// carry any mix of them or none.
        /// </summary>
        [ForeignKeyInformation(typeof(SalesTaxCodeJurisdiction), "Id", "", 0)]
        [ApiMember(Name = "JurisdictionId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated jurisdiction.")]
        public int? JurisdictionId { get; set; }
        [ForeignKeyInformation(typeof(CountyDTO), "Id", "", 0)]
        [ApiMember(Name = "CountyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated county.")]
        public int? CountyId { get; set; }
        [ForeignKeyInformation(typeof(StateDTO), "Id", "", 0)]
        [ApiMember(Name = "StateId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated state.")]
        public int? StateId { get; set; }
        [ApiMember(Name = "HasRates", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it has rates. If true, the sales tax code has rates. Otherwise, it does not.")]
        public bool HasRates { get; set; }
        /// <summary>
        /// Non-nullable here but int? on ExpenseEntrySalesTax, which references the same enum
        /// header.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 852)]
        [ApiMember(Name = "LevelNumber", DataType = "integer", Format = "int32", IsRequired = true, Description = "The associated reporting level of the sales tax code.")]
        public int LevelNumber { get; set; }
        /// <summary>
        /// Refers back to this same type, so codes can nest under one another; null means the code
        /// has no parent.
        /// </summary>
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO), "Id", "", 0)]
        [ApiMember(Name = "ParentTaxCodeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated parent tax code.")]
        public int? ParentTaxCodeId { get; set; }
        [ApiMember(Name = "TaxOnTax", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is for tax on tax. If true, the sales tax code is for tax on tax. Otherwise, it is not.")]
        public bool TaxOnTax { get; set; }
        /// <summary>
        /// The API calls it TotalTax, but the column is TotalTaxType.
        /// </summary>
        [Alias("TotalTaxType")]
        [ApiMember(Name = "TotalTax", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is for total tax. If true, the sales tax code is for total tax. Otherwise, it is not.")]
        public bool TotalTax { get; set; }
    }
}
