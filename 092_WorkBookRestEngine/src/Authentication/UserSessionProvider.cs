/*
 * Supplies the current user session and lets callers lay temporary sessions over a base session
 * that is fetched lazily. Pushed sessions form a stack, and both UserSession and
 * GetUserSessionAsync return the top one while any remain. Only when the stack is empty do they
 * fall back to the base session, which the injected resolver fetches on first need and then
 * caches.
 */
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Shared.Authentication;

namespace WorkBook.RestEngine.Authentication;

public class UserSessionProvider : PelreTiaUserSessionProvider, ISpoofableUserSessionProvider, IUserSessionProviderAsync
{
    private bool _baseSessionResolved;
    private WorkBookUserSession _baseSession;
    private readonly Func<Task<WorkBookUserSession>> _baseSessionResolver;
    /// <summary>
    /// The last pushed session wins; each PushTempSession needs a matching PopTempSession before
    /// the one below shows again.
    /// </summary>
    private readonly Stack<WorkBookUserSession> _sessionStack = new Stack<WorkBookUserSession>();

    public UserSessionProvider(Func<Task<WorkBookUserSession>> baseSessionResolver)
    {
        _baseSessionResolver = baseSessionResolver;
    }

    public void PushTempSession(WorkBookUserSession session)
    {
        if (session == null)
        {
            throw new ArgumentNullException(nameof(session));
        }

        this._sessionStack.Push(session);
    }

    public void PopTempSession()
    {
        if (this._sessionStack.Count == 0)
        {
            throw new InvalidOperationException("There is no session to pop.");
        }

        this._sessionStack.Pop();
    }

    public WorkBookUserSession UserSession => this._sessionStack.Count > 0 ? this._sessionStack.Peek() : GetBaseSession();

    public Task<WorkBookUserSession> GetUserSessionAsync()
    {
        return this._sessionStack.Count > 0 ? Task.FromResult(this._sessionStack.Peek()) : GetBaseSessionAsync();
    }

    private async Task<WorkBookUserSession> GetBaseSessionAsync()
    {
        return _baseSessionResolved ? _baseSession : await ResolveBaseSession();
    }

    private WorkBookUserSession GetBaseSession()
    {
        return _baseSessionResolved ? _baseSession : AsyncExtensions.OffloadToThreadPool<WorkBookUserSession>(ResolveBaseSession);
    }

    private async Task<WorkBookUserSession> ResolveBaseSession()
    {
        if (!this._baseSessionResolved)
        {
            // The flag is set before the await, so the resolver runs at most once; if the resolver
            // throws, later calls get the unset field rather than trying again.
            this._baseSessionResolved = true;
            this._baseSession = await this._baseSessionResolver();
        }

        return this._baseSession;
    }
}
