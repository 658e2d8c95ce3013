/*
 * Records each authenticated session once in the shared seen-users dictionary, keyed by login
 * session id, for the next LastSeenMessage flush.
 */
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Shared.Background;
using WorkBook.Shared.ServiceModel;

namespace WorkBook.RestEngine.Background;

public class SeenUser : ISeenUser
{
	public void Add(WorkBookUserSession session, string userAgent)
	{
		// An existing entry is kept, so only the first user agent seen since the last flush is
		// stored.
		if (!SeenUsersShared.seenUsers.ContainsKey((int)session.SessionId))
		{
			SeenUsersShared.seenUsers.GetOrAdd((int)session.SessionId, new SeenUsersShared.SeenUser() { Session = session.SessionId, UserId = session.UserId, UserAgent = userAgent });
		}
	}
}
