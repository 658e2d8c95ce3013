/*
 * Describes a data format by its content type, by export of reader rows to a stream given a column
 * list, and by parsing a stream into string key-value pairs.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;

namespace WorkBook.Server.API2.FormatHandler
{
    public interface IFormatHandler
    {
        String ContentType { get; }
        void Export(DbDataReader reader, Stream output, String[] onlyColumns);
        Dictionary<string, string> Parse(Stream stream);
    }
}
