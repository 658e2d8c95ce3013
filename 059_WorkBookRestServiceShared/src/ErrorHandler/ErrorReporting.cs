namespace WorkBook.RestService.Shared.ErrorHandler
{
    /// <summary>
    /// Values of the ErrorReporting system variable (SysVariabler), which the composition root reads at start-up: error
    /// reports go to Sentry only when it is Activate. Navigation hands the client 0 in development, where reporting is off.
    /// </summary>
    public enum ErrorReporting
    {
        Deactivate = 0,
        Activate = 1
    }
}
