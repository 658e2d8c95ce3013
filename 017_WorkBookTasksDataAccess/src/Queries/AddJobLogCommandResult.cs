/*
 * Empty response type for AddJobLogCommand; it carries no data.
 */
namespace WorkBook.Tasks.DataAccess.Queries;

public class AddJobLogCommandResult
{

}
