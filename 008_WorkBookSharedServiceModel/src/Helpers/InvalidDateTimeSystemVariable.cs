/*
 * Serializable exception type carrying no message or data of its own.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Helpers
{
    [Serializable]
    public class InvalidDateTimeSystemVariable : Exception
    {
        public InvalidDateTimeSystemVariable() { }
    }
}
