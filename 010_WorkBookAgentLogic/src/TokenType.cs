// Written for the build: the kinds of one-time tokens (OneTimeToken.TokenType) that the agents insert
// (the first commit lacks the enum); AgentLogin is the number the agents also write as a literal (5).
namespace WorkBook.Agent.Logic
{
    public enum TokenType
    {
        AgentLogin = 5,
    }
}
