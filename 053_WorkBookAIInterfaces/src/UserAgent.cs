/*
 * Builds a header string shaped WorkBook/{DatabaseName}/{WorkBookVersion}.
 */
namespace WorkBook.AI.Interfaces;

public record UserAgent(string DatabaseName, string WorkBookVersion)
{
    public string ToHeaderValue() => ($"WorkBook/{DatabaseName}/{WorkBookVersion}");
}
