/*
 * Maps a sales tax jurisdiction row using ServiceStack attributes. Alias binds each property to
 * its Jurisdiction-prefixed column, and ApiMember describes the field in the API metadata. The tax
 * line classes in this namespace point to it through their jurisdiction id properties.
 */
using WorkBook.Shared.Constants;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    public class SalesTaxCodeJurisdiction
    {
        // This Id is the poorly named Alias that happens to be used as JurisdictionId
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JurisdictionId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the sales tax code jurisdiction.")]
        public int Id { get; set; }

        /// <summary>
        /// SalesTaxMethodId reads the SalesTaxCountryId column and refers to the same wbEnum list
        /// number, 664, that the tax lines use for their country ids.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), 664)]
        [ApiMember(Name = "SalesTaxMethodId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated sales tax method.")]
        [Alias("SalesTaxCountryId")]
        public int SalesTaxMethodId { get; set; }


        [ApiMember(Name = "Code", DataType = "string", IsRequired = true, Description = "The code of the sales tax code jurisdiction.")]
        [Alias("JurisdictionCode")]
        public string Code { get; set; }

        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the sales tax code jurisdiction.")]
        [Alias("JurisdictionName")]
        public string Name { get; set; }

        /// <summary>
        /// Address and Telephone are the only fields marked as not required. Id, SalesTaxMethodId,
        /// Code and Name are marked required.
        /// </summary>
        [ApiMember(Name = "Name", DataType = "string", IsRequired = false, Description = "The address of the sales tax code jurisdiction.")]
        [Alias("JurisdictionAddress")]
        public string Address { get; set; }

        [ApiMember(Name = "Name", DataType = "string", IsRequired = false, Description = "The telephone number of the sales tax code jurisdiction.")]
        [Alias("JurisdictionTelephone")]
        public string Telephone { get; set; }
    }
}
