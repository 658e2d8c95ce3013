/*
 * Exception type offering the usual constructors: none, a message, or a message plus an inner
 * exception.
 */
using System;

namespace WorkBook.Jobs.Logic;

public class FeatureDisabledException :  Exception
{
    public FeatureDisabledException()
    {
    }

    public FeatureDisabledException(string message) : base(message)
    {
    }

    public FeatureDisabledException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
