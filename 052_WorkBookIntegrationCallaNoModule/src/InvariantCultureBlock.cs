using System;
using System.Globalization;

namespace WorkBook.Integration.CallaNo.Module.Services;

/// <summary>
/// Runs the code of a using block under the invariant culture: the current culture and UI culture are set to the
/// invariant culture while the block runs and set back when it is disposed (052's buy order import list opens one).
/// </summary>
public sealed class InvariantCultureBlock : IDisposable
{
    private readonly CultureInfo _culture = CultureInfo.CurrentCulture;
    private readonly CultureInfo _uiCulture = CultureInfo.CurrentUICulture;

    public InvariantCultureBlock()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
    }

    public void Dispose()
    {
        CultureInfo.CurrentCulture = _culture;
        CultureInfo.CurrentUICulture = _uiCulture;
    }
}
