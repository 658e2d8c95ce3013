/*
 * Wraps a SQL batch between a statement that sets the session's CONTEXT_INFO to a fixed value and
 * one that sets it to an empty 0x value, each on its own line.
 */
using System;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static class DisableTriggersContextInfo
    {
        private const string _setContextInfo = "SET CONTEXT_INFO 0x44697361626C655472696767657273";
        private const string _resetContextInfo = "SET CONTEXT_INFO 0x";

        public static string SetContextInfoDisableTriggers(string input)
        {
            return _setContextInfo + Environment.NewLine + input + Environment.NewLine + _resetContextInfo;
        }
    }
}
