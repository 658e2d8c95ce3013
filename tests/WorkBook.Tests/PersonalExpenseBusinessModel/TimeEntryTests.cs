/*
 * Checks TimeEntry equality: two entries created with the same three arguments are equal and share
 * a hash code, while setting description-required on one makes them unequal.
 */
using WorkBook.PersonalExpense.BusinessModel.ReadOnlyModels;
using Xunit;

namespace WorkBook.Tests.PersonalExpense;

public class TimeEntryTests
{
    [Fact]
    public void EqualityCoversIdTaskJobAndDescriptionRequired()
    {
        var a = TimeEntry.Create(1, 2, 3);
        var b = TimeEntry.Create(1, 2, 3);
        Assert.Equal(a, b);
        Assert.Equal(a.GetHashCode(), b.GetHashCode());

        // An unsaved entry (no Id) never equals a saved one.
        Assert.NotEqual(a, TimeEntry.Create(2, 3));

        b.SetDescriptionRequiered(true);
        Assert.NotEqual(a, b);
    }
}
