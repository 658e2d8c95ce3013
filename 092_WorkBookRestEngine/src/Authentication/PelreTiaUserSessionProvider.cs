namespace WorkBook.RestEngine.Authentication;

/// <summary>
/// The current session of a service call, read synchronously or asynchronously (UserSessionProvider;
/// WorkBookService hands it to the logic classes it builds).
/// </summary>
public interface PelreTiaUserSessionProvider : IUserSessionProvider, IUserSessionProviderAsync
{
}
