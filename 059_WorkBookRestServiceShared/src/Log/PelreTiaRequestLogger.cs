/*
 * Contract for a request logger that writes a dictionary of properties and says whether logging is
 * on.
 */
using System.Collections;

namespace WorkBook.RestService.Shared.Log
{
    public interface PelreTiaRequestLogger
    {
        void Log(IDictionary logEventProperties);
        bool Enabled { get; }
    }
}
