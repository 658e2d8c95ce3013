using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;

namespace WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;

/// <summary>
/// Request to get the available day type colors
/// </summary>
[Route("/core/daytypecolors")]
public class DayTypeColorsRequest : IReturn<List<DayTypeColor>>;
