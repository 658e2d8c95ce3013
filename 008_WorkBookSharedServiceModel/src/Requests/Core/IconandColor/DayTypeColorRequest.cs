using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;

namespace WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;

/// <summary>
/// Requests a specific day type color
/// </summary>
[Route("/core/daytypecolor/{Id}")]
public class DayTypeColorRequest : IReturn<DayTypeColor>
{
    /// <summary>
    /// Id of the day type color to get
    /// </summary>
    public int Id { get; set; }
}
