/*
 * Stages a journal import file as FinanceJournalFileImportData rows, then turns those rows into
 * journal entries. An upload downloads the named file from document storage and splits it into
 * text lines, with each worksheet row joined into one line. It clears the session user's earlier
 * rows for that import specification and stores the new lines under a new sequence number. Get
 * returns the rows of the latest sequence for the user and import. The insert request checks
 * access, runs two stored procedures over the staged rows, then deletes them and runs clean-up
 * that depends on the import type; a field request lists the mappable fields for an import type.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;
using System.Linq;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.BudgetAdministration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.RestEngine.Extensions.JournalEntryImport;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Core;
using System;
using System.Data;
using System.IO;
using System.Text;
using ExcelDataReader;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;

namespace WorkBook.FinanceAdministration.Module.Services.GeneralLedger;

/// <summary>
/// Every endpoint needs an authenticated session, and the staged rows this class reads, writes and
/// deletes are keyed by the session's user id.
/// </summary>
[Authenticate]
public class GeneralLedgerEntryImportService : RestEngine.WorkBookService
{

    [RequiredRole("2")]
    public async Task<List<FinanceJournalFileImportData>> Get(FinanceJournalFileImportDataRequest request)
    {

        // Finds the highest sequence number among the user's rows for this import, so only the
        // rows of the latest upload are returned.
        var lastSeqNumber = await Db.SnapshotAsync(db => db.From<FinanceJournalFileImportData>()
                            .Where(x => x.ImportId == request.Id && x.UserId == UserSession.UserId)
                            .OrderByDescending(x => x.SequenceNumber)
                            .Select(x => x.SequenceNumber));
        return await Db.SnapshotAsync(async () => await Db.SelectAsync(Db.From<FinanceJournalFileImportData>()
                            .Where(x => x.ImportId == request.Id && x.UserId == UserSession.UserId && x.SequenceNumber == lastSeqNumber)));
    }

    /// <summary>
    /// Written (no file holds this form of the upload: GeneralService.6 / .10 handle other versions of the request, reading
    /// members 008's request lacks): the file that the request names in a storage provider is staged for the session user
    /// under the import specification, as the application server prepared an upload (the user's earlier rows of the
    /// import are cleared, the upload gets the next sequence number) and the client staged it (one row a line, its text in
    /// BulkData). A worksheet (.xls / .xlsx: the sheet SheetName names, else the first) gives one line a row, its cells
    /// joined by the specification's field separator. The staged rows are answered; the execute request imports them.
    /// </summary>
    [RequiredRole("2")]
    public async Task<List<FinanceJournalFileImportData>> Post(JournalImportDataImportedRequest request)
    {
        // SetupId names the import specification, whose field separator is needed to join
        // worksheet cells; a missing specification stops the upload before anything is deleted.
        FinanceJournalFileImportSpecification specification = await Db.SingleByIdAsync<FinanceJournalFileImportSpecification>(request.SetupId);
        if (specification == null)
        {
            throw new WorkBookServerException("Specification does not exist");
        }

        // Clears the user's earlier staged rows for this specification first, so Get and the
        // insert see only this upload's lines.
        await this.Delete(new JournalFileImportDataDeleteRequest { Id = request.SetupId });

        // The highest sequence number across all staged rows, not filtered by import or user; an
        // empty table gives null and so 0, otherwise one more is used (a maximum of 4 gives 5).
        var lastSequenceNumber = await Db.ScalarAsync<int?>(Db.From<FinanceJournalFileImportData>()
            .OrderByDescending(x => x.SequenceNumber)
            .Select(x => x.SequenceNumber)
            .Take(1));
        var sequenceNumber = lastSequenceNumber.HasValue ? lastSequenceNumber.Value + 1 : 0;

        List<string> lines;
        // The download is buffered in memory so the reader gets a stream it can rewind and read
        // from the start.
        using (var fileStream = new MemoryStream())
        {
            // The stored path is split for the documents request: "in/ledger.csv" gives
            // DirectoryPath "in" and FileName "ledger.csv".
            using (var fileDownloadResult = await ResolveAsync<HttpResult>(new DocumentsFileRequest
            {
                FileName = Path.GetFileName(request.FileName),
                DirectoryPath = Path.GetDirectoryName(request.FileName),
                Id = request.StorageProviderId
            }))
            {
                await fileDownloadResult.ResponseStream.CopyToAsync(fileStream);
            }

            // Rewinds after the copy; without it the reader would start at the end and find no
            // lines.
            fileStream.Seek(0, SeekOrigin.Begin);
            lines = ReadImportLines(fileStream, request.FileName, request.SheetName, specification.FieldSeperator);
        }

        // Each line becomes one row with a 1-based LineNumber, and all rows of this upload share
        // one sequence number.
        var rows = lines.Select((line, index) => new FinanceJournalFileImportData
        {
            ImportId = request.SetupId,
            UserId = UserSession.UserId,
            SequenceNumber = sequenceNumber,
            LineNumber = index + 1,
            BulkData = line
        }).ToList();

        await Db.InsertAllAsync(rows);

        return rows;
    }

    // The lines of a text file, or the rows of a worksheet with their cells joined by the separator.
    private static List<string> ReadImportLines(Stream file, string fileName, string sheetName, string separator)
    {
        // The extension is compared case-insensitively; a null file name, or any extension other
        // than .xls or .xlsx, is read as text.
        var extension = Path.GetExtension(fileName ?? string.Empty).ToLowerInvariant();
        if (extension != ".xls" && extension != ".xlsx")
        {
            // Text is read as UTF-8 unless a byte order mark names another encoding; ReadLine
            // splits on \r\n, \n or \r and drops the line ends, and an empty file gives an empty
            // list.
            using var reader = new StreamReader(file, Encoding.UTF8, detectEncodingFromByteOrderMarks: true);
            var lines = new List<string>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                lines.Add(line);
            }

            return lines;
        }

        // ExcelDataReader needs the code-page encodings registered on .NET to decode older .xls
        // workbooks.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        // CreateReader detects the workbook format from the stream; each result set is one
        // worksheet, and NextResult moves to the next.
        using var excel = ExcelReaderFactory.CreateReader(file);
        do
        {
            // With no sheet name the first worksheet is taken; otherwise the first whose name
            // matches exactly, including case.
            if (string.IsNullOrEmpty(sheetName) || excel.Name == sheetName)
            {
                var rows = new List<string>();
                while (excel.Read())
                {
                    // Every row becomes one line of FieldCount cells, with null cells as empty
                    // strings and values formatted in the invariant culture: cells 10, null and
                    // 1.5 with separator ";" give "10;;1.5". A null separator joins the cells with
                    // nothing between them.
                    rows.Add(string.Join(separator ?? string.Empty, Enumerable.Range(0, excel.FieldCount)
                        .Select(i => Convert.ToString(excel.GetValue(i), System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty)));
                }

                return rows;
            }
        } while (excel.NextResult());

        // Reached only when a sheet name was given and no worksheet carries it.
        throw new WorkBookServerException($"Sheet {sheetName} not found");
    }

    [RequiredRole("2")]
    public async Task<GenericBoolResponse> Post(JournalEntryImportDataInsertRequest request)
    {
        // Here Id is the specification id, and the specification's import type decides which
        // access check runs.
        FinanceJournalFileImportSpecification specificationResult = await Db.SingleByIdAsync<FinanceJournalFileImportSpecification>(request.Id);
        if (specificationResult == null)
        {
            throw new WorkBookServerException("Specification does not exist");
        }

        // Basic actions
        if (specificationResult.ImportTypeId is FinanceJournalFileImportSpecification.IMPORTTYPEIDGENERALJOURNAL)
        {
            // General journal imports must pass the edit check for the given journal number and
            // company; other import types only need finance access to the company.
            await ResolveAsync<List<GenericBoolResponse>>(new JournalCanEditRequest
            {
                JournalNumber = request.JournalNumber,
                CompanyId = request.CompanyId
            }, "GET");
        }
        else
        {
            await CheckAccessToFinance(request.CompanyId, true);
        }

        // Push
        return await this.JournalImportActionAndCleanupOnError<GenericBoolResponse>(async () =>
        {
            // The procedures run in this order, each with a 600-second timeout. The first gets the
            // sequence number of the staged rows; the second gets the journal number and bank,
            // with Preview set to 0.
            using (var cmd = Db.SqlProc("FinJournalFileImportTextFile", new
            {
                UserId = UserSession.UserId,
                CompanyId = request.CompanyId,
                ImportId = request.Id,
                SequenceNumber = request.SequenceNumber,
            }))
            {
                cmd.CommandTimeout = 600;
                _ = await cmd.ExecuteNonQueryAsync();
            }

            using (var cmd2 = Db.SqlProc("FinJournalFileImportExec", new
            {
                UserId = UserSession.UserId,
                ImportId = request.Id,
                CompanyId = request.CompanyId,
                JournalNumber = request.JournalNumber,
                Preview = 0,
                BankId = request.BankId
            }))
            {
                cmd2.CommandTimeout = 600;
                _ = await cmd2.ExecuteNonQueryAsync();
            }

            // Only after both procedures return are the user's staged rows deleted and the
            // clean-up for the import type run.
            await this.Delete(new JournalFileImportDataDeleteRequest { Id = request.Id });
            await this.CleanUpAfterImport(request.JournalNumber, request.CompanyId, request.Id);

            return new GenericBoolResponse { Success = true };
        }, request.Id);
    }

    [RequiredRole("2")]
    public async Task<GenericBoolResponse> Delete(JournalFileImportDataDeleteRequest request)
    {
        // The user id always comes from the session and overrides any value in the request, so a
        // caller can only delete their own staged rows.
        request.UserId = UserSession.UserId;

        var dialectProvider = ServiceStack.OrmLite.OrmLiteConfig.GetDialectProvider(Db);

        // Deletes in batches of at most 10,000 rows until none remain, re-checking for rows before
        // each pass; 25,000 staged rows take three passes.
        while (await Db.ExistsAsync<FinanceJournalFileImportData>(x => x.ImportId == request.Id && x.UserId == request.UserId))
        {
            await Db.Exec(async cmd =>
            {
                // Table and column names come from the dialect provider, and the values are bound
                // as parameters; deleting through a CTE that selects the top rows is SQL Server
                // syntax.
                cmd.CommandText = $"with cte as (select top 10000 * from {dialectProvider.Table<FinanceJournalFileImportData>()} "
                                + $"where {dialectProvider.Column<FinanceJournalFileImportData>(x => x.ImportId, true)} = @ImportId "
                                + $"and {dialectProvider.Column<FinanceJournalFileImportData>(x => x.UserId, true)} = @UserId) delete cte";

                cmd.Parameters.Add(CreateSqlParameter("ImportId", System.Data.SqlDbType.Int, request.Id, System.Data.ParameterDirection.Input, 0, 0, 0));
                cmd.Parameters.Add(CreateSqlParameter("UserId", System.Data.SqlDbType.Int, request.UserId.Value, System.Data.ParameterDirection.Input, 0, 0, 0));

                _ = await cmd.ExecuteNonQueryAsync();
            });
        }
        return new GenericBoolResponse { Success = true };
    }

    private async Task CleanUpAfterImport(int journalNumber, int companyId, int specificationId)
    {
        // The specification is read again by id, and a missing one throws.
        FinanceJournalFileImportSpecification specificationResult = await Db.SingleByIdAsync<FinanceJournalFileImportSpecification>(specificationId);
        if (specificationResult == null)
        {
            throw new WorkBookServerException("Specification does not exist");
        }

        // Only general journal imports get the journal clean-up, run in process. Supplier and
        // customer imports need nothing further, and any other import type throws.
        switch (specificationResult.ImportTypeId)
        {
            case FinanceJournalFileImportSpecification.IMPORTTYPEIDGENERALJOURNAL:
                await RunInProcessAsync(async () =>
                {
                    await ResolveAsync<bool>(new CleanUpJournalAfterImportRequest
                    {
                        CompanyId = companyId,
                        JournalNumber = journalNumber
                    }, "POST");
                });
                break;
            case FinanceJournalFileImportSpecification.IMPORTTYPEIDSUPPLIERJOURNAL:
            case FinanceJournalFileImportSpecification.IMPORTTYPEIDCUSTOMERJOURNAL:
                break;
            default:
                throw new WorkBookServerException("Not supported ImportType");
        }
    }

    public async Task<List<FileImportFieldVisualization>> Get(FinanceJournalFileImportFieldsRequest request)
    {
        var data = new List<FileImportFieldVisualization>();

        // Each import type maps to its own enum of mappable fields, and an unknown type throws
        // before anything is resolved.
        WBEnumsEnum fileValueTypes;
        switch (request.ImportTypeId)
        {
            case FinanceJournalFileImportSpecification.IMPORTTYPEIDGENERALJOURNAL:
                fileValueTypes = WBEnumsEnum.FinJournalFieldMapping;
                break;
            case FinanceJournalFileImportSpecification.IMPORTTYPEIDSUPPLIERJOURNAL:
                fileValueTypes = WBEnumsEnum.FinJournalSupplierFieldMapping;
                break;
            case FinanceJournalFileImportSpecification.IMPORTTYPEIDCUSTOMERJOURNAL:
                fileValueTypes = WBEnumsEnum.FinJournalCustomerFieldMapping;
                break;
            default:
                throw new WorkBookServerException("Unsupported type");
        }

        // Each enum entry becomes one field, with its numeric value kept as EnumId.
        data.AddRange((await ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = fileValueTypes }, "GET"))
                .Select(x => new FileImportFieldVisualization
                {
                    ImportTypeId = request.ImportTypeId,
                    Value = x.Value,
                    Description = x.Description,
                    EnumId = x.ValueNumber,
                }));

        if (request.ImportTypeId == FinanceJournalFileImportSpecification.IMPORTTYPEIDGENERALJOURNAL)
        {
            // Return Dimension Structures
            var dimstruct = await ResolveAsync<List<DimensionStructure>>(new AllDimensionStructuresRequest { ReferenceKey = DimensionReferenceKey.DimensionsLedgerUsage }, "GET");
            // General journals also list the active, ledger-enabled dimensions that have a
            // dimension structure with an Id below 27, joined on Id. Each such field's Value is
            // the dimension Id plus 28, so dimension 3 gives 31.
            var cd = await ResolveAsync<List<Shared.ServiceModel.DTO.Dimension.Dimension>>(new DimensionAllVisualizationRequest { LedgerEnable = true, Active = true }, "GET");
            var _d = from d in cd
                     join ds in dimstruct.Where(x => x.Id < 27) on d.Id equals ds.Id
                     select new FileImportFieldVisualization
                     {
                         ImportTypeId = request.ImportTypeId,

                         Description = d.Name,
                         Value = d.Id + 28
                     };

            data.AddRange(_d);
        }

        return data;
    }
}
