using System;

namespace WorkBook.StorageProvider.Base
{
    /// <summary>
    /// The result of one storage-provider operation: its value, or the error that stopped it. The providers of this
    /// API catch an operation's exception into ErrorMessage and HasError (see the FTP provider) and return the result
    /// instead of throwing; written from those providers and the application server's callers.
    /// </summary>
    public class Operation<T>
    {
        public T Value { get; set; }

        public bool HasError { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>The kind of exception that stopped the operation (None while it has no error).</summary>
        public ErrorType ErrorType { get; set; }

        /// <summary>Marks the result as failed by <paramref name="ex"/>: its message and its kind.</summary>
        public Operation<T> SetError(Exception ex)
        {
            HasError = true;
            ErrorMessage = ex.Message;
            ErrorType = ex is UnauthorizedAccessException ? ErrorType.UnauthorizedAccessException
                : ex is NotSupportedException ? ErrorType.NotSupportedException
                : ErrorType.Other;
            return this;
        }
    }

    /// <summary>The kinds of error that the callers of <see cref="Operation{T}"/> tell apart.</summary>
    public enum ErrorType
    {
        None = 0,
        UnauthorizedAccessException = 1,
        NotSupportedException = 2,
        Other = 3,
    }
}
