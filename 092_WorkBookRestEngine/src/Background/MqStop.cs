/*
 * Route that lets callers holding role "1" stop the message service.
 */
using ServiceStack;

namespace WorkBook.RestEngine.Background;

[Authenticate]
[RequiredRole("1")]
[Route("/mq/stop", Summary = "Stop the Background Service and all MQ Workers from processing more messages")]
public class MqStop : IReturn<string>
{
}
