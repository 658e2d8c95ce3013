/*
 * Reads uploaded CSV files into typed import lines. ParseCSVFiles builds a TinyCsvParser parser
 * from the mapping type K, reads every file as UTF-8, and returns the mapped rows of all files in
 * one list. The nested mapping classes tie zero-based column indexes to properties of buy-order or
 * creditor-invoice lines. Missing input or any invalid row stops the whole import with
 * CallaNoFileParsingException, so the caller gets either every row or none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TinyCsvParser;
using TinyCsvParser.Mapping;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.CallaNo.Module.Extensions;

public static class CallaNoFileImportExtensions
{
  public static List<T> ParseCSVFiles<T, K>(this IHttpFile[] files, char? separator) where T : CallaNoImportLineBaseClass, new() where K : CallaNoCSVMapping<T>, new()
  {
    // If no files are passed, then it is an error
    if (files == null || files.IsEmpty())
      throw new CallaNoFileParsingException("No files found in import. At least one file must be present");

    // The true flag skips the first line of each file as a header. When no separator is given, a
    // comma is used.
    var csvParserOptions = new CsvParserOptions(true, separator ?? ','); // Assume filst line is header
    var mapping = new K();
    var csvParser = new CsvParser<T>(csvParserOptions, mapping);
    // ToList forces the lazy parse of every stream here, so all rows of all files are read before
    // any error check.
    var parsed = files.SelectMany(file =>
      csvParser.ReadFromStream(file.InputStream, System.Text.Encoding.UTF8)
    ).ToList();
    var errors = parsed.Where(parse => !parse.IsValid);
    if (errors.Any())
    {
      var message = errors.Select(err => ((object)err.Error).ToString()).Join("\n");
      // Messages for all bad rows, one per line, are cut to 1023 characters. For example, a
      // 1500-character message keeps only characters 0 to 1022.
      throw new CallaNoFileParsingException(message.Length > 1023 ? message.Substring(0, 1023) : message);
    }

    return parsed.Select(x => x.Result).ToList();
  }

  /// <summary>
  /// This empty base class gives the parameterless constructor that the new() constraint on K
  /// needs, so ParseCSVFiles can create any mapping.
  /// </summary>
  public class CallaNoCSVMapping<T> : CsvMapping<T> where T : CallaNoImportLineBaseClass, new()
  {
    public CallaNoCSVMapping() : base()
    {
    }
  }

  public class CallaNoBuyLineCSVMapping : CallaNoCSVMapping<CallaNoBuyOrderImportLineParsed>
  {
    public CallaNoBuyLineCSVMapping() : base()
    {
      // Indexes are zero-based, so columns 0, 2, 10 and 11 are left unread.
      MapProperty(1, x => x.CallaNoBuyOrderNumber);
      MapProperty(3, x => x.SpotLinkId);
      MapProperty(4, x => x.SupplierName);
      MapProperty(5, x => x.SupplierId);
      MapProperty(6, x => x.OrderDate);
      MapProperty(7, x => x.ProjectNumber);
      MapProperty(8, x => x.GrossAmount);
      MapProperty(9, x => x.NetCost);
      MapProperty(12, x => x.ItemId);
      MapProperty(13, x => x.Spots);
      MapProperty(14, x => x.StartDate);
      MapProperty(15, x => x.EndDate);
    }
  }

  public class CallaNoCreditorInvoiceCSVMapping : CallaNoCSVMapping<CallaNoCreditorInvoiceImportDetail>
  {
    public CallaNoCreditorInvoiceCSVMapping() : base()
    {
      // Columns 0 and 2 are left unread.
      MapProperty(1, x => x.CallaNoOrderNumber);
      MapProperty(3, x => x.SpotLinkId);
      MapProperty(4, x => x.SupplierName);
      MapProperty(5, x => x.SupplierId);
      MapProperty(6, x => x.InvoiceNumber);
      MapProperty(7, x => x.InvoiceDate);
      MapProperty(8, x => x.CurrencyCode);
      MapProperty(9, x => x.TotalInvoiceAmount);
      MapProperty(10, x => x.JobId);
      MapProperty(11, x => x.Activity);
      MapProperty(12, x => x.GrossAmount);
      MapProperty(13, x => x.NetAmount);
    }
  }

  public class CallaNoFileParsingException : Exception
  {
    public CallaNoFileParsingException(string message) : base(message)
    {
    }
  }
}
