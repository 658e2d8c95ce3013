/*
 * Holds one text constant that lists numeric standard-description type codes with their meanings;
 * codes 3 and 4 are absent.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Settings.StandardDescriptions
{
    public static class StandardDescriptionTypes
    {
        /// <summary>
        /// Entries are joined with CRLF breaks, so the text shows one code per line.
        /// </summary>
        public const string TYPE_DESCRIPTION = "Types: \r\n" +
"1: Standard comments for price quotes and invoices\r\n" +
"2: Standard phases for price quote and invoices\r\n" +
"5: Additional folders for Jobs folders (deprecated)\r\n" +
"6: Additional folders for Resources folders (deprecated)\r\n" +
"7: Job description (deprecated)\r\n" +
"8: Creditor reminder description";
    }
}
