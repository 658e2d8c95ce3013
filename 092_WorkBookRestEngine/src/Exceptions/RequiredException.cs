using System;

namespace WorkBook.RestEngine.Exceptions
{
    /// <summary>
    /// A request arrived without values it must carry (087's sales tax handlers throw it with the names of the missing
    /// members). An argument fault, so the caller gets a bad request. Written from its callers: no part declared it.
    /// </summary>
    public class RequiredException : ArgumentException
    {
        public RequiredException(params string[] names) : base("Required: " + string.Join(", ", names))
        {
        }
    }
}
