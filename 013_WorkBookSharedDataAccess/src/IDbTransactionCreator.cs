namespace WorkBook.Shared.DataAccess;

/// <summary>
/// Use this interface to avoid hindering unit testing
/// </summary>
public interface IDbTransactionCreator
{
    /// <summary>
    /// Runs the action inside a transaction; behind an interface so callers can be tested without a
    /// database.
    /// </summary>
    public Task CreateTransactionAsync(Func<Task> action);
    public Task<TResult> CreateTransactionAsync<TResult>(Func<Task<TResult>> action);
}
