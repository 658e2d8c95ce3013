/*
 * Route that lets callers holding role "1" read message-service statistics.
 */
using ServiceStack;

namespace WorkBook.RestEngine.Background;

[Authenticate]
[RequiredRole("1")]
[Route("/mq/stats")]
public class MqStats : IReturn<string>
{
}
