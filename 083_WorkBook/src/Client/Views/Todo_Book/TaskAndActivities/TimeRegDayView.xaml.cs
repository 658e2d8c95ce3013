/*
 * Declares a three-member enum whose values start at one.
 */
namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
    /// <summary>
    /// Zero, the default for an unset field, matches no member.
    /// </summary>
    public enum ViewState {Vertical = 1, Horizontal = 2, Tab = 3 }
}
