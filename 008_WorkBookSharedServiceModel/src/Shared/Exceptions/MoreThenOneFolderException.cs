using System;

namespace WorkBook.Shared.Exceptions
{
    /// <summary>
    /// More than one folder answers where one is expected; 030's DocumentsService shows its message to the user.
    /// </summary>
    public class MoreThenOneFolderException : Exception
    {
        public MoreThenOneFolderException(string message) : base(message)
        {
        }
    }
}
