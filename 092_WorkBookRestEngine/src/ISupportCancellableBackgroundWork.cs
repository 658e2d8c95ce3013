namespace WorkBook.RestEngine;

/// <summary>
/// Marks a background request whose work can be cancelled while it runs (declared nowhere in the first commit; written
/// from its callers: BackgroundProcessLogic checks a queued request for it, 048's long-running test request carries it).
/// </summary>
public interface ISupportCancellableBackgroundWork
{
}
