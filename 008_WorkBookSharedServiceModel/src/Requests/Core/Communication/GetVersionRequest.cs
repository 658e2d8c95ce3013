using WorkBook.Shared.ServiceModel.DTO.Core.Communication;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Communication;

/// <summary>
/// The get version request
/// </summary>
[Route("/core/getversion", "GET")]
public class GetVersionRequest : IReturn<ServerVersionDTO>;
