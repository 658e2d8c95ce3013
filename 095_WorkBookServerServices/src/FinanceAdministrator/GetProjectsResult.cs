using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    // The MetadataTypeAttribute identifies GetProjectsResultMetaData as the class
    // that carries additional metadata for the GetProjectsResult class.
    [MetadataType(typeof(GetProjectsResult.GetProjectsResultMetaData))]
    public class GetProjectsResult
    {

        // This class allows you to attach custom attributes to properties
        // of the GetProjectsResult class.
        //
        // For example, the following marks the Xyz property as a
        // required property and specifies the format for valid values:
        //    [Required]
        //    [RegularExpression("[A-Z][A-Za-z0-9]*")]
        //    [StringLength(32)]
        //    public string Xyz { get; set; }
        internal sealed class GetProjectsResultMetaData
        {

            // Metadata classes are not meant to be instantiated.
            private GetProjectsResultMetaData()
            {
            }

            /// <summary>
            /// RessID is the entity key for GetProjectsResult, so rows sharing a RessID are merged
            /// on the client and only one of them is kept.
            /// </summary>
            [Key]
            public int RessID { get; set; }
        }
    }
}
