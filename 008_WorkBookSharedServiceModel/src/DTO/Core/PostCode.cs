/*
 * Request and table model for postcodes. A PUT to the route inserts one, with most columns mapped
 * through short aliases.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

[Route("/core/postcode", Verbs = "PUT", Summary = "Insert a new postcode.")]
public class PostCode
{
    [Alias("PostCodeId")]
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }
    
    /// <summary>
    /// This references CountryDTO.CountryCode rather than the numeric Id, so it links on the code
    /// text.
    /// </summary>
    [Alias("CountryCd")]
    [ForeignKeyInformation(typeof(CountryDTO), nameof(CountryDTO.CountryCode), "", 0)]
    public string CountryCode { get; set; }
    
    [Alias("PostCd")]
    public string PostalCode { get; set; }

    public string City { get; set; }

    public string Street { get; set; }

    [Alias("StatCd")]
    public string StateCode { get; set; }

    [Alias("CountyCd")]
    public string CountyCode
    {
        get;
        set;
    }

    /// <summary>
    /// The country, state and county ids are nullable, unlike the code columns above, so a row may
    /// carry codes without resolved ids.
    /// </summary>
    public int? CountryId { get; set; }

    public int? StateId { get; set; }

    public int? CountyId { get; set; }
}
