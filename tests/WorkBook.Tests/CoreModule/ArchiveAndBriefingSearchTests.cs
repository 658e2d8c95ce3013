/*
 * Runs the document and briefing content searches as GET through a CoreModule host. In the
 * document search, the SELECT DISTINCT query answers one document guid and the DocumentArchiveFile
 * query answers its two files. The test checks that the Closed file becomes the airing document,
 * the Work file id goes into ExtendedData["WorkFiles"], and the search text is bound wrapped in %
 * for LIKE. The briefing search answers its RichTextStorage query with one reference. It checks
 * that the text is matched on PlainText and that, with IncludeTaskBriefings false, no SQL mentions
 * JobPlan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Tests.Support;
using Xunit;
using ArchivedDocument = WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document.Document;

namespace WorkBook.Tests.CoreModuleServices;

/// <summary>061's document and briefing content searches (SearchService.4, moved from .3), run as CoreModule registers them.</summary>
[Collection(ModuleHostCollection.Name)]
public class ArchiveAndBriefingSearchTests
{
    [Fact]
    public async Task A_found_archived_documents_closed_file_is_its_airing_document_and_the_others_its_work_files()
    {
        using var host = new ModuleTestHost(new CoreModule());
        var guid = Guid.NewGuid();
        // Both file rows share the guid. File 11 is typed Closed and file 12 Work, and that type
        // decides where each id ends up.
        host.Connection.Answer = c => c.CommandText.Contains("SELECT DISTINCT")
            ? RecordingConnection.Table(new[] { "DocumentGuid" }, new object[] { guid })
            : c.CommandText.Contains("FROM \"DocumentArchiveFile\"")
            ? RecordingConnection.Table(new[] { "ArchiveFileId", "DocumentGuid", "ArchiveFileType", "FileName" },
                new object[] { 11, guid, "Closed", "Offer.pdf" }, new object[] { 12, guid, "Work", "Offer draft.docx" })
            : null;

        var found = await host.SendAsync<List<ArchivedDocument>>(new DocumentsSearchRequest { SearchString = "Offer" }, "GET");

        // 11 is the ArchiveFileId of the Closed row.
        Assert.Equal((guid, 11), (found[0].DocumentGuid, found[0].AiringDocumentId));
        // Only 12, the Work row, is listed. The Closed file 11 is not repeated among the work
        // files.
        Assert.Equal(new List<int> { 12 }, found[0].ExtendedData["WorkFiles"]);
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("SELECT DISTINCT") && c.Values.Values.Contains("%Offer%"));
    }

    [Fact]
    public async Task Briefings_of_the_given_jobs_are_searched_on_their_text_and_come_back_by_reference()
    {
        using var host = new ModuleTestHost(new CoreModule());
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"RichTextStorage\"")
            ? RecordingConnection.Table(new[] { "RefType", "RefId" }, new object[] { 5, 7 })
            : null;

        var found = await host.SendAsync<List<BriefingContentSearch>>(
            new BriefingContentSearchRequest { JobIds = new[] { 7 }, SearchString = "kickoff", IncludeTaskBriefings = false }, "GET");

        Assert.Equal((5, 7), (found.Single().ReferenceType, found.Single().ReferenceId));
        var select = host.Connection.Commands.Single(c => c.CommandText.Contains("FROM \"RichTextStorage\""));
        Assert.Contains("PlainText", select.CommandText);
        Assert.Contains("%kickoff%", select.Values.Values);
        // Sql holds the text of every recorded command.
        Assert.DoesNotContain(host.Connection.Sql, s => s.Contains("\"JobPlan\""));
    }
}
