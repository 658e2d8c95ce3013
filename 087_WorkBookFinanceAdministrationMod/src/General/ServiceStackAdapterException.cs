using System;

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    /// <summary>
    /// An error of the journal entry insert that carries a code and the values its message is built from (in Data,
    /// under "Code" and "Arguments"), as GeneralService.PutFinanceJournalEntryInternal throws it when the journal
    /// cannot be locked. Written from that caller; no part of the first commit holds the class.
    /// </summary>
    public class ServiceStackAdapterException : Exception
    {
        public ServiceStackAdapterException(string message) : base(message)
        {
        }

        public ServiceStackAdapterException AddExceptionData(int code, params string[] arguments)
        {
            Data["Code"] = code;
            Data["Arguments"] = arguments;
            return this;
        }
    }

    /// <summary>
    /// The codes a <see cref="ServiceStackAdapterException"/> carries.
    /// </summary>
    public static class ExceptionData
    {
        public enum Code
        {
            // The finance journal is open elsewhere (it could not be locked); a value of its own.
            FINJNLOPEN = 1
        }
    }
}
