/*
 * Route that lets callers holding role "1" read the message-service status description.
 */
using ServiceStack;

namespace WorkBook.RestEngine.Background;

[Authenticate]
[RequiredRole("1")]
[Route("/mq/status")]
public class MqStatus : IReturn<string>
{
}
