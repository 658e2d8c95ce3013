/*
 * Parameterless request for WebAppData, on a route open to any HTTP method.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Navigation {
	[Route("/navigation/webappdata")]
	public class WebAppDataRequest : IReturn<WebAppData> {
	}
}
