using System;
using System.Collections.Generic;

namespace WorkBook.Shared.DataAccess.WBRaw
{
    /// <summary>The first row a raw routine answers, read by column name (null when the column is absent or NULL).</summary>
    public class WBRawResult
    {
        private readonly Dictionary<string, object> _values = new(StringComparer.OrdinalIgnoreCase);

        public WBRawResult(IDictionary<string, object> values)
        {
            if (values != null)
                foreach (var value in values)
                    _values[value.Key] = value.Value;
        }

        public string GetValue(string name) => _values.TryGetValue(name, out var value) && value != null && value != DBNull.Value ? Convert.ToString(value) : null;
    }
}
