/*
 * Builds TagNameParser and ListValuesSqlValidateAndFilterService directly with stub dependencies,
 * without a module host. NameMessageProvider turns message text into the enum name and builds
 * exceptions that carry the enum, so the tests assert on MessageEnum. RowsQuerier stands in for
 * the SQL querier and returns fixed rows or throws. The tests check how tag names lose their
 * hashes and when they are refused. They also check which list rows survive the int-key and id
 * filters and how a querier failure is reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module.Services.SysAndCompVariables;
using WorkBook.Core.Module.Services.Tags;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using Xunit;

namespace WorkBook.Core.Module.Services.Tests;

public class CoreModuleServicesTests
{
    /// <summary>Answers every message id with its name; exceptions carry the id.</summary>
    private sealed class NameMessageProvider : IMessageProvider
    {
        public string GetMessage(MessageEnum messageId, int? LCID, params string[] parms) => messageId.ToString();
        public string GetMessage(MessageEnum messageId, params string[] parms) => messageId.ToString();
        public WorkBookMessageException MessageException(MessageEnum id, params string[] parms) => new WorkBookMessageException(id.ToString(), id);
        public TranslatedMessage Translate(TranslatableMessage message) => throw new NotSupportedException();
        public void Translate(WorkBookMessageException exception) { }
    }

    /// <summary>
    /// fail is checked on each Get call, so a failing querier throws synchronously instead of
    /// returning a faulted task. Otherwise the same list instance is returned every time.
    /// </summary>
    private sealed class RowsQuerier(List<(string, string)> rows, bool fail = false) : IListValuesSqlQuerier
    {
        public Task<List<(string, string)>> Get(string listValuesSQL) =>
            fail ? throw new InvalidOperationException("bad sql") : Task.FromResult(rows);
    }

    [Fact]
    public void TagNameParser_StripsHashesAndRejectsBadNames()
    {
        var parser = new TagNameParser(new NameMessageProvider());

        // The padded " #a#b " is trimmed, passes the leading-hash check and loses both hashes,
        // leaving "ab".
        Assert.Equal("ab", parser.ParseTagName(" #a#b ", checkLeadingHash: true));
        // Without the leading-hash check, a hash inside the name is still removed.
        Assert.Equal("ab", parser.ParseTagName("a#b", checkLeadingHash: false));

        // With the check on, a name without a leading hash is refused with InvalidTagName.
        var noHash = Assert.Throws<WorkBookMessageException>(() => parser.ParseTagName("ab", checkLeadingHash: true));
        Assert.Equal(MessageEnum.InvalidTagName, noHash.MessageEnum);
        // "##" passes the hash check but is empty once hashes are removed, so the length message
        // is raised instead.
        var onlyHashes = Assert.Throws<WorkBookMessageException>(() => parser.ParseTagName("##", checkLeadingHash: true));
        Assert.Equal(MessageEnum.InvalidTagName_Length, onlyHashes.MessageEnum);
    }

    [Fact]
    public async Task ListValuesSql_KeepsIntKeysFiltersByIdAndTurnsQueryFailuresIntoTheGivenMessage()
    {
        // "x" is not an int key and must be dropped. ("2", null) has a valid key but no value.
        var rows = new List<(string, string)> { ("1", "One"), ("x", "NotAnId"), ("2", null), ("3", "Three") };
        var service = new ListValuesSqlValidateAndFilterService(new NameMessageProvider(), new RowsQuerier(rows));

        // A null id means no filtering, giving keys 1, 2 and 3. all[1] is key 2, whose null value
        // comes back as an empty string.
        var all = (await service.ValidateAndFilterListValuesSql("select", null, MessageEnum.InvalidTagName)).ToList();
        Assert.Equal(new[] { 1, 2, 3 }, all.Select(x => x.Key));
        Assert.Equal(string.Empty, all[1].Value);

        // Id 3 keeps only that row.
        var one = (await service.ValidateAndFilterListValuesSql("select", 3, MessageEnum.InvalidTagName)).Single();
        Assert.Equal("Three", one.Value);

        var failing = new ListValuesSqlValidateAndFilterService(new NameMessageProvider(), new RowsQuerier(rows, fail: true));
        // The querier's InvalidOperationException is replaced by a WorkBookMessageException
        // carrying the caller's message enum.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => failing.ValidateAndFilterListValuesSql("select", null, MessageEnum.TagNameMissing));
        Assert.Equal(MessageEnum.TagNameMissing, ex.MessageEnum);
    }
}
