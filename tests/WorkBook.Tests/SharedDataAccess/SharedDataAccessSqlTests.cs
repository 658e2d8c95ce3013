/*
 * Exercises three helpers that write SQL text. CopyParamsTo moves a source expression's parameters
 * into a destination, renames any that clash and rewrites the source WHERE text to match.
 * IsolationLevelSqlFilter wraps a statement between a SET TRANSACTION ISOLATION LEVEL line and a
 * line that sets READ COMMITTED again. SetContextInfoDisableTriggers sets CONTEXT_INFO before a
 * statement and clears it afterwards.
 */
using System;
using System.Data;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using Xunit;

namespace WorkBook.Tests.SharedDataAccess;

public class SharedDataAccessSqlTests
{
    private class Row
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    [Fact]
    public void CopyParamsToRenamesClashingParametersAndTheirUseInTheWhereClause()
    {
        var dialect = OrmLiteConfig.DialectProvider;
        var source = dialect.SqlExpression<Row>().Where(x => x.Name == "a");
        var destination = dialect.SqlExpression<Row>().Where(x => x.Id == 7);

        // Both expressions number their first parameter @0, so the source parameter clashes with
        // the destination's and has to get a new name.
        source.CopyParamsTo(destination);

        var names = destination.Params.Select(p => p.ParameterName).ToList();
        Assert.Equal(2, names.Count);
        Assert.Equal(names.Count, names.Distinct().Count());
        var moved = destination.Params.Single(p => Equals(p.Value, "a"));
        Assert.Contains(moved.ParameterName + ")", source.WhereExpression);
        // The old name must be gone from the source text, or the source filter would still refer
        // to the destination's @0.
        Assert.DoesNotContain("@0)", source.WhereExpression);
    }

    [Fact]
    public void CopyParamsToKeepsTwoSourceParametersApartWhenARenameMeetsTheOtherSourceName()
    {
        var dialect = OrmLiteConfig.DialectProvider;
        // With two source parameters, a rename of the first can land on the second's name. Both
        // must end up distinct, and each must stay beside its own column in the WHERE text.
        var source = dialect.SqlExpression<Row>().Where(x => x.Name == "a" && x.Id == 3);
        var destination = dialect.SqlExpression<Row>().Where(x => x.Id == 7);

        source.CopyParamsTo(destination);

        var name = destination.Params.Single(p => Equals(p.Value, "a")).ParameterName;
        var id = destination.Params.Single(p => Equals(p.Value, 3)).ParameterName;
        Assert.NotEqual(name, id);
        Assert.Contains("\"Name\" = " + name + " ", source.WhereExpression);
        Assert.Contains("\"Id\" = " + id + ")", source.WhereExpression);
    }

    [Fact]
    public void IsolationLevelFilterRunsTheSqlUnderTheLevelAndRestoresTheDefault()
    {
        var sql = "SELECT 1".IsolationLevelSqlFilter(IsolationLevel.Snapshot, 2);

        var lines = sql.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        Assert.Equal(new[]
        {
            "SET TRANSACTION ISOLATION LEVEL SNAPSHOT",
            "SELECT 1",
            "SET TRANSACTION ISOLATION LEVEL READ COMMITTED",
        }, lines);
        // A number that matches no isolation level is rejected with ArgumentException instead of
        // producing text.
        Assert.Throws<ArgumentException>(() => 9.IsolationLevelToString());
    }

    [Fact]
    public void DisableTriggersSetsAndClearsContextInfoAroundTheStatement()
    {
        var sql = DisableTriggersContextInfo.SetContextInfoDisableTriggers("DELETE FROM T");

        var lines = sql.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        Assert.Equal(3, lines.Length);
        Assert.StartsWith("SET CONTEXT_INFO 0x", lines[0]);
        // The first line must carry some hex value after 0x, and the last line sets CONTEXT_INFO
        // back to an empty value.
        Assert.True(lines[0].Length > "SET CONTEXT_INFO 0x".Length);
        Assert.Equal("DELETE FROM T", lines[1]);
        Assert.Equal("SET CONTEXT_INFO 0x", lines[2]);
    }
}
