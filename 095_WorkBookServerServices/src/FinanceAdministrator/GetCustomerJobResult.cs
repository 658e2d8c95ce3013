using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    // The MetadataTypeAttribute identifies GetCustomerJobResultMetaData as the class
    // that carries additional metadata for the GetCustomerJobResult class.
    [MetadataType(typeof(GetCustomerJobResult.GetCustomerJobResultMetaData))]
    public class GetCustomerJobResult
    {

        // This class allows you to attach custom attributes to properties
        // of the GetCustomerJobResult class.
        //
        // For example, the following marks the Xyz property as a
        // required property and specifies the format for valid values:
        //    [Required]
        //    [RegularExpression("[A-Z][A-Za-z0-9]*")]
        //    [StringLength(32)]
        //    public string Xyz { get; set; }
        internal sealed class GetCustomerJobResultMetaData
        {

            // Metadata classes are not meant to be instantiated.
            private GetCustomerJobResultMetaData()
            {
            }

            /// <summary>
            /// ProjektID is the entity key that RIA Services uses to identify and cache each
            /// GetCustomerJobResult on the client, so two rows with the same ProjektID are treated
            /// as one entity.
            /// </summary>
            [Key]
            public int ProjektID { get; set; }
        }
    }
}
