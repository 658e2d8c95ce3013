using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

/// <summary>
/// Maps to the CountryCounty table; Id is read from the CountryCountyId column and CountyCode from
/// CountyCD, so renaming those properties leaves the columns unchanged.
/// </summary>
[Alias("CountryCounty")]
public class CountyDTO
{
    /// <summary>
    /// Gets or sets an identifier of a county.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Alias("CountryCountyId")]
    [ApiMember(Name = nameof(Id), Format = "int32", DataType = "integer", IsRequired = true, Description = "The identifier of the county.")]
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets an identifier to a country.
    /// </summary>
    [ApiMember(Name = nameof(CountryId), Format = "int32", DataType = "integer", IsRequired = true, Description = "The identifier of the associated country.")]
    [ForeignKeyInformation(typeof(CountryDTO), nameof(CountryDTO.Id), "", 0)]
    public int CountryId { get; set; }

    /// <summary>
    /// Gets or sets the name of a county.
    /// </summary>
    [ApiMember(Name = nameof(CountyName), Format = "string", DataType = "string", IsRequired = true, Description = "The name of the county.")]
    public string? CountyName { get; set; }

    /// <summary>
    /// Gets or sets the code of a county.
    /// </summary>
    [Alias("CountyCD")]
    [ApiMember(Name = nameof(CountyCode), Format = "string", DataType = "string", IsRequired = false, Description = "The code of the county.")]
    public string? CountyCode { get; set; }

    /// <summary>
    /// Gets or sets the name of a state.
    /// </summary>
    [ApiMember(Name = nameof(StateName), Format = "string", DataType = "string", IsRequired = false, Description = "The name of the associated state.")]
    public string? StateName { get; set; }

    /// <summary>
    /// Gets or sets an identifier of a state.
    /// </summary>
    [ApiMember(Name = nameof(CountryStateId), Format = "int32", DataType = "integer", IsRequired = false, Description = "The identifier of the associated state.")]
    [ForeignKeyInformation(typeof(StateDTO), nameof(StateDTO.Id), "", 0)]
    public int? CountryStateId { get; set; }
}
