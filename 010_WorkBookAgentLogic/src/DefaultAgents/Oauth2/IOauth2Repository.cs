/*
 * Declares lookups of IMAP connection properties, by resource id or by email plus settings id,
 * each returned inside a Result.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.Agent.Logic.DefaultAgents.Oauth2
{
    public interface IOauth2Repository
    {
        Result<ImapConnectionProperties> GetImapConnectionProperties(int resourceId);
        Result<ImapConnectionProperties> GetImapConnectionProperties(string email, int settingsId);
    }
}
