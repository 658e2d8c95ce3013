// Stand-in for TinyCsvParser's CsvParserOptions: whether the first line is a header, and the column separator.
namespace TinyCsvParser
{
    public class CsvParserOptions
    {
        public CsvParserOptions(bool skipHeader, char fieldsSeparator)
        {
            SkipHeader = skipHeader;
            FieldsSeparator = fieldsSeparator;
        }

        public bool SkipHeader { get; }

        public char FieldsSeparator { get; }
    }
}
