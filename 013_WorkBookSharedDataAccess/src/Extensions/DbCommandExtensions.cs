using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// None means the pattern is compared exactly, not with LIKE.
    /// </summary>
    public enum LikeType
    {
        None,
        StartsWith,
        EndsWith,
        Contains,
        // The whole value, no wildcard added (048's WBIn/WBNotIn tests); a value of its own.
        WholeWord
    }

    /// <summary>
    /// Comparison operators that callers choose by value.
    /// </summary>
    public enum OperatorType
    {
        Equals,
        GreaterThan,
        GreaterThanOrEqual,
        LessThan,
        LessThanOrEqual,
        NotEqual,
        // The names another version of the WBMulti callers uses (079 WorkDays: a day from the start date up to the end date).
        GreatEqual = GreaterThanOrEqual,
        To = LessThanOrEqual,
        // The spelling 048's development tests use.
        GreaterThen = GreaterThan
    }
}
