using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

/// <summary>
/// Maps to the CountryState table with Id read from CountryStateId, which is the column
/// CountyDTO.CountryStateId points at through its foreign key information.
/// </summary>
[Alias("CountryState")]
public class StateDTO
{
    /// <summary>
    /// Gets or sets an identifier of a state.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Alias("CountryStateId")]
    [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the state.")]
    public int Id { get; set; }
    
    /// <summary>
    /// Gets or sets an indeitifier of a country.
    /// </summary>
    [ApiMember(Name = nameof(CountryId), DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated country.")]
    [ForeignKeyInformation(typeof(CountryDTO), nameof(CountryDTO.Id), "", 0)]
    public int CountryId { get; set; }
    
    /// <summary>
    /// Gets or sets the name of a state.
    /// </summary>
    [ApiMember(Name = nameof(StateName), DataType = "string", Format = "string", IsRequired = true, Description = "The name of the state.")]
    public string StateName { get; set; }
    
    /// <summary>
    /// Gets or sets the abbreviation of the name of a state.
    /// </summary>
    [ApiMember(Name = nameof(StateAbbreviation), DataType = "string", Format = "string", IsRequired = true, Description = "The abbreviation of the name of the state.")]
    public string StateAbbreviation { get; set; }
    
    /// <summary>
    /// Gets or sets the state CODE
    /// </summary>
    [ApiMember(Name = nameof(StateCode), DataType = "string", Format = "string", IsRequired = true, Description = "The code of the state.")]
    public string StateCode { get; set; }
}
