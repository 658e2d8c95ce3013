/*
 * Route that lets callers holding role "1" start the message service.
 */
using ServiceStack;

namespace WorkBook.RestEngine.Background;

[Authenticate]
[RequiredRole("1")]
[Route("/mq/start", Summary = "Start the Background Service and process any queued messages")]
public class MqStart : IReturn<string>
{
}
