/*
 * Exception the request bus throws when the handler factory has no entry for a request.
 */
namespace WorkBook.Shared.DataAccess.Utility.Scaffolding;

public class CqrsHandlerException : Exception
{
    public CqrsHandlerException(string message) : base(message)
    {
    }
}
