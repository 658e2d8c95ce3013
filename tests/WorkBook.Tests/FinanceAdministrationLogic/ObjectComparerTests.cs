/*
 * Exercises ObjectComparer<Entry> on a small IIdentifier entity. One test builds the comparer from
 * two snapshots and checks which fields it reports as changed. The other sets the two snapshots in
 * turn and expects a refusal when their Ids differ.
 */
using System;
using WorkBook.FinanceAdministration.Logic.Comparing;
using WorkBook.Shared.DataAccess.Repository;
using Xunit;

namespace WorkBook.Tests.FinanceAdministration;

public class ObjectComparerTests
{
    public class Entry : IIdentifier
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public decimal Amount { get; set; }
        public byte[] Blob { get; set; }
    }

    [Fact]
    public void Reports_only_the_value_fields_that_changed_and_compares_byte_arrays_by_content()
    {
        // The two snapshots differ only in Text. Each Blob is a separate array with the same
        // bytes, so comparing by reference would also flag Blob.
        var original = new Entry { Id = 7, Text = "a", Amount = 10m, Blob = new byte[] { 1, 2 } };
        var current = new Entry { Id = 7, Text = "b", Amount = 10m, Blob = new byte[] { 1, 2 } };

        var comparer = new ObjectComparer<Entry>(original, current);

        Assert.Equal(new[] { nameof(Entry.Text) }, comparer.GetChangedFields());
        Assert.False(comparer.Changed(x => x.Blob));
        // ReferenceId is the Id that both snapshots share.
        Assert.Equal(7, comparer.ReferenceId);
    }

    [Fact]
    public void Refuses_to_compare_two_different_entities()
    {
        var comparer = new ObjectComparer<Entry>();
        comparer.ChangeOriginal(new Entry { Id = 1 });

        // Original has Id 1, so a current snapshot with Id 2 throws ArgumentException instead of
        // being compared.
        Assert.Throws<ArgumentException>(() => comparer.ChangeCurrent(new Entry { Id = 2 }));
    }
}
