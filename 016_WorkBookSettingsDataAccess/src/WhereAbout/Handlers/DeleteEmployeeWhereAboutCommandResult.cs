/*
 * Holds the single integer the delete handler reports back.
 */
namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class DeleteEmployeeWhereAboutCommandResult
{
    public int Id { get; }

    public DeleteEmployeeWhereAboutCommandResult(int id)
    {
        Id = id;
    }
}
