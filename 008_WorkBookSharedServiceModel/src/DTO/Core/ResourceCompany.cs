using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

/// <summary>
/// Holds the information for the resource selectors.
/// </summary>
[Alias("RessSel")]
public class ResourceCompany
{
    /// <summary>
    /// Gets or sets the id of a resource selector.
    /// Alias: SelID
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Alias("SelID")]
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the name of a resource selector.
    /// Alias: SelNavn
    /// </summary>
    [Alias("SelNavn")]
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets a value whether or not a resource selector is active.
    /// Alias: AktivFlg
    /// </summary>
    [Alias("AktivFlg")]
    public bool Active { get; set; }
}
