/*
 * Masks values of data type 15 as "****"; all other values pass through unchanged.
 */
namespace WorkBook.Core.Module.Services.Statistics
{
    internal static class StatisticsHelpers
    {
        internal static string Obfuscate(this string originalValue, int? dataType)
        {
            return dataType == 15 ? "****" : originalValue;
        }
    }
}
