/*
 * Raised when the Sisense group or user settings cannot be parsed.
 */
using System;

namespace WorkBook.Sisense.Module
{
    public class SisenseInvalidConfigurationException : Exception
    {
        public SisenseInvalidConfigurationException(string message) : base(message) { }
    }
}
