/*
 * Wraps a failure while configuring a module, keeping the module's name alongside the message and
 * the inner exception.
 */
using System;

namespace WorkBook.RestEngine.Exceptions
{
    public class ModuleConfigurationFailedException : Exception
    {
        public string ModuleName { get; }
        public ModuleConfigurationFailedException(string moduleName, string message, Exception inner) : base(message, inner)
        {
            ModuleName = moduleName;
        }
    }
}
