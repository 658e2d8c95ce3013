/*
 * Declares the Saft error types: a SaftException base that a single catch can handle for all of
 * them, plus subtypes for an invalid CVR, country or currency ISO code, or a missing value; the
 * last three keep the offending code or value name.
 */
using System;

namespace FennoRel.FinanceAdministration.Logic.Saft;

public class SaftException : Exception
{
    public SaftException() : base()
    {
    }
}

public class InvalidCvrException : SaftException
{
    public InvalidCvrException() : base()
    {
    }
}

public class InvalidCountryIsoCodeException : SaftException
{
    public string IsoCode { get; }

    public InvalidCountryIsoCodeException(string isoCode) : base()
    {
        IsoCode = isoCode;
    }
}

public class InvalidCurrencyIsoCodeException : SaftException
{
    public string IsoCode { get; }

    public InvalidCurrencyIsoCodeException(string isoCode) : base()
    {
        IsoCode = isoCode;
    }
}

public class MissingValueException : SaftException
{
    public string MissingValue { get; }

    public MissingValueException(string missingValue) : base()
    {
        MissingValue = missingValue;
    }
}
