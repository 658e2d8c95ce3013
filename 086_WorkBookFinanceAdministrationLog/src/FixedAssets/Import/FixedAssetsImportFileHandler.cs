/*
 * Builds the fixed-asset import spreadsheet template and reads uploaded spreadsheets back into
 * FixedAssetImportItem objects, with FixedAssetsWorksheet doing the cell work in both directions.
 * The same Columns table is passed to the worksheet for generation and for parsing.
 * GenerateTemplate writes the headers and column formats, optionally adds example rows, fits the
 * column widths and returns the workbook as xlsx bytes. ParseFile picks a document format from the
 * file extension and loads the stream. It then skips the leading empty, header and helper rows and
 * reads each remaining non-empty row as one item.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

using DevExpress.Spreadsheet;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

/// <summary>
/// Handles Excel file generation and parsing for fixed assets import
/// </summary>
public class FixedAssetsImportFileHandler
{
    // Column definitions for Excel import template
    internal static readonly FixedAssetsWorksheet.ColumnDef[] Columns =
    [
        new("Name", "Name", "Asset name (max 255 chars) - REQUIRED", Required: true),
        new("Description", "Description", "Asset description (max 1000 chars)", Required: false),
        new("AssetTag", "Asset tag", "Company-assigned identifier used to track this asset internally", false),
        new("AssetGroupName", "Asset Group Name", "Name of asset group (will be created if doesn't exist)", Required: false),
        new("AssetGroupDescription", "Asset Group Description", "Description for new asset group", Required: false),
        new("AssetGroupId", "Asset Group ID", "Existing asset group ID (if known)", Required: false),
        new("DepreciationMethod", "Depreciation Method", "1=StraightLine, 2=ReducingBalance, 3=DoubleDeclining, 4=SumOfYears", Required: false),
        new("DepreciationPercentage", "Depreciation Percentage", "Depreciation rate (e.g., 20 for 20%)", Required: false),
        new("UsefulLifeMonths", "Useful Life (Months)", "Total useful life in months", Required: false),
        new("InitialValue", "Initial Value", "Purchase/initial value", Required: false),
        new("ExistingAssetAccountNumber", "Existing Asset Account number", "Account containing existing fixed asset GL entries recorded prior to asset import (optional)", Required: false),
        new("AccumulatedDepreciation", "Accumulated Depreciation", "Total depreciation to date (default: 0)", Required: false),
        new("ExistingAccumulatedDepreciationAccountNumber", "Existing Accumulated Depreciation GL Account number", "Account containing existing fixed asset accumulated depreciation GL entries recorded prior to asset import (optional)", Required: false),
        new("CurrentBookValue", "Current Book Value", "Current value (calculated if empty)", Required: false),
        new("FirstDepreciationDate", "First Depreciation Date", "Date of first depreciation", Required: false),
        new("NextDepreciationDate", "Next Depreciation Date", "Next scheduled depreciation", Required: false),
        new("DepreciationsCompleted", "Depreciations Completed", "Number of completed depreciation periods", Required: false),
        new("AssetAccountNumber", "Asset Account number", "Asset GL Account number (optional)", Required: false),
        new("AccumulatedDepreciationAccountNumber", "Accumulated Depreciation Account number",
            "Accumulated depreciation GL Account number (optional)", Required: false),
        new("DepreciationExpenseAccountNumber", "Depreciation Expense Account number", "Depreciation expense GL Account number (optional)",
            Required: false),
        new("RevaluationAccountNumber", "Revaluation Account number", "Gain/loss on Revaluation GL Account number (optional)", Required: false),
        new("DisposalAccountNumber", "Disposal Account number", "Profit/loss on Disposal GL Account number (optional)", Required: false)
    ];

    // Example data for template
    private static readonly FixedAssetImportItem[] ExampleAssets =
    [
        new FixedAssetImportItem
        {
            // Example rows are written only when includeExampleData is true. The first has no tag
            // and no historical values. The second carries historical depreciation with both
            // dates. The third names no group but points at an existing group by id.
            Name = "Laptop Computer",
            Description = "Dell Latitude 5420",
            AssetGroupName = "IT Equipment",
            DepreciationMethod = DepreciationMethod.StraightLine,
            DepreciationPercentage = 25,
            UsefulLifeMonths = 48,
            InitialValue = 15000m
        },
        new FixedAssetImportItem
        {
            Name = "Office Furniture Set",
            Description = "Desks and chairs for main office",
            AssetTag = "FURN-001",
            AssetGroupName = "Office Furniture",
            DepreciationMethod = DepreciationMethod.StraightLine,
            DepreciationPercentage = 20,
            UsefulLifeMonths = 60,
            InitialValue = 50000m,
            AccumulatedDepreciation = 10000m,
            CurrentBookValue = 40000m,
            DepreciationsCompleted = 12,
            FirstDepreciationDate = new DateTime(2024, 11, 30, 0, 0, 0, DateTimeKind.Unspecified),
            NextDepreciationDate = new DateTime(2024, 12, 31, 0, 0, 0, DateTimeKind.Unspecified)
        },
        new FixedAssetImportItem
        {
            Name = "Company Vehicle",
            Description = "Ford Transit Van 2023",
            AssetTag = "VEH-2023-001",
            AssetGroupId = 1,
            InitialValue = 250000m,
            AccumulatedDepreciation = 0m,
            CurrentBookValue = 250000m
        }
    ];

    /// <summary>
    /// Generate Excel template with headers and example data
    /// </summary>
    public byte[] GenerateTemplate(bool includeExampleData = false)
    {
        // The workbook is disposed after its bytes are copied into the array, so the returned
        // array does not depend on it.
        using (var workbook = new Workbook())
        {
            var worksheet = new FixedAssetsWorksheet(workbook, Columns);
            worksheet.Worksheet.Name = "Fixed Assets";

            // Headers and formats come before the example rows, and AutoFitColumns runs last, so
            // the fitted widths can account for the example data.
            worksheet.SetupHeaders();
            worksheet.SetupColumnFormats();

            if (includeExampleData)
            {
                AddExampleData(worksheet);
            }

            worksheet.AutoFitColumns();

            // Save to memory and return as byte array
            using (var memoryStream = new MemoryStream())
            {
                // The template is saved as OpenXml (xlsx), whichever formats ParseFile accepts.
                workbook.SaveDocument(memoryStream, DocumentFormat.OpenXml);
                return memoryStream.ToArray();
            }
        }
    }

    /// <summary>
    /// Parse uploaded Excel or CSV file and convert to FixedAssetImportItem list
    /// </summary>
    public List<FixedAssetImportItem> ParseFile(Stream fileStream, string fileName)
    {
        // Both arguments are checked before any workbook is created; an empty or whitespace file
        // name also raises ArgumentNullException.
        if (fileStream == null)
        {
            throw new ArgumentNullException(nameof(fileStream));
        }

        if (string.IsNullOrWhiteSpace(fileName))
        {
            throw new ArgumentNullException(nameof(fileName));
        }

        // An unsupported extension throws here, before the stream is read.
        var documentFormat = DetermineFileFormat(fileName);

        using (var workbook = new Workbook())
        {
            // The format comes from the file name, not from the stream content; the stream is not
            // disposed here, so the caller still owns it.
            workbook.LoadDocument(fileStream, documentFormat);
            var worksheet = new FixedAssetsWorksheet(workbook, Columns);
            return ParseWorksheet(worksheet);
        }
    }

    /// <summary>
    /// Add example data rows to template
    /// </summary>
    private void AddExampleData(FixedAssetsWorksheet fixedAssetsWorksheet)
    {
        // Examples take one row each from row index 2 onward; for example, three examples fill
        // rows 2, 3 and 4.
        var row = 2;
        foreach (var asset in ExampleAssets)
        {
            fixedAssetsWorksheet.WriteAssetToRow(row, asset);
            row++;
        }
    }

    private DocumentFormat DetermineFileFormat(string fileName)
    {
        // The extension is lower-cased, so "Assets.XLSX" maps to OpenXml; a name with no extension
        // gives an empty string and reaches the exception arm.
        var extension = Path.GetExtension(fileName).ToLowerInvariant();

        return extension switch
        {
            ".csv" => DocumentFormat.Csv,
            ".xlsx" => DocumentFormat.OpenXml,
            ".xls" => DocumentFormat.Xls,
            _ => throw new ArgumentException($"Unsupported file format: {extension}. Supported formats: .xlsx, .xls, .csv")
        };
    }

    private List<FixedAssetImportItem> ParseWorksheet(FixedAssetsWorksheet fixedAssetsWorksheet)
    {
        var items = new List<FixedAssetImportItem>();
        var dataRange = fixedAssetsWorksheet.GetDataRange();

        // A used range with fewer than two rows counts as having no data, so a sheet holding a
        // single row returns an empty list.
        if (dataRange == null || dataRange.RowCount < 2)
        {
            return items; // No data
        }

        // Skip leading empty, header and helper rows
        int startRow = 0;
        // Scanning starts at row index 0 and stops at the first row that is not empty, header or
        // helper; header or helper rows that come after the first data row are not skipped by this
        // check.
        while (startRow <= dataRange.BottomRowIndex
               && (fixedAssetsWorksheet.IsEmptyRow(startRow)
                   || fixedAssetsWorksheet.IsHeaderRow(startRow)
                   || fixedAssetsWorksheet.IsHelperRow(startRow)))
        {
            startRow++;
        }

        // Parse the remaining non-empty rows as data
        for (int row = startRow; row <= dataRange.BottomRowIndex; row++)
        {
            // Blank rows between data rows are skipped; for example, data in rows 2 and 5 with
            // rows 3 and 4 blank yields two items.
            if (fixedAssetsWorksheet.IsEmptyRow(row))
            {
                continue;
            }

            var item = fixedAssetsWorksheet.ReadAssetFromRow(row);
            items.Add(item);
        }

        return items;
    }
}
