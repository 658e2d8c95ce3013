/*
 * Checks BusinessObject equality: two objects with the same non-zero Id are equal, different Ids
 * are not, and objects with Id 0 never compare equal, even to each other.
 */
using WorkBook.Utility.Abstractions;
using Xunit;

namespace WorkBook.Tests.UtilityAbstractions;

#pragma warning disable CS0618 // BusinessObject is marked obsolete by the first commit
public class BusinessObjectTests
{
    private sealed class Record : BusinessObject
    {
        public Record(int id) : base(id) { }
    }

    [Fact]
    public void EqualityIsByIdAndUnsavedObjectsAreNeverEqual()
    {
        Assert.True(new Record(5) == new Record(5));
        Assert.False(new Record(5) == new Record(6));
        Assert.False(new Record(0) == new Record(0));
        Assert.True(new Record(5) != null);
    }
}
#pragma warning restore CS0618
