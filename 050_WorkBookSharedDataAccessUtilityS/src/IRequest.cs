namespace WorkBook.Shared.DataAccess.Utility.Scaffolding;

/// <summary>
/// A query or command whose handler answers with a TOutput; the bus finds that handler by this
/// interface closed over TOutput.
/// </summary>
public interface IRequest<TOutput>
{
}
