// Stand-in for TinyCsvParser's CsvParser<T>: reads CSV lines from a stream and maps each one through a CsvMapping<T>.
using System.Collections.Generic;
using System.IO;
using System.Text;
using TinyCsvParser.Mapping;

namespace TinyCsvParser
{
    public class CsvParser<TEntity> where TEntity : new()
    {
        private readonly CsvParserOptions options;
        private readonly CsvMapping<TEntity> mapping;

        public CsvParser(CsvParserOptions options, CsvMapping<TEntity> mapping)
        {
            this.options = options;
            this.mapping = mapping;
        }

        /// <summary>
        /// The library's ReadFromStream returns a ParallelQuery that maps lines in parallel; this
        /// stub reads and maps lines one after another, lazily, on the calling thread.
        /// </summary>
        public IEnumerable<CsvMappingResult<TEntity>> ReadFromStream(Stream stream, Encoding encoding)
        {
            using var reader = new StreamReader(stream, encoding);
            var rowIndex = 0;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                var index = rowIndex++;
                if (index == 0 && options.SkipHeader)
                    continue;
                if (string.IsNullOrWhiteSpace(line))
                    continue;
                yield return mapping.Map(index, Split(line));
            }
        }

        // Splits one line on the separator; a field in double quotes may hold the separator, and "" is a quote.
        private string[] Split(string line)
        {
            // The library's (bool, char) options split on the separator alone and ignore quotes;
            // this stub honours double quotes.
            var fields = new List<string>();
            var field = new StringBuilder();
            var quoted = false;
            for (var i = 0; i < line.Length; i++)
            {
                var c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == options.FieldsSeparator) { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields.ToArray();
        }
    }
}
