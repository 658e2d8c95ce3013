namespace Workbook.Documents.DataAccess;

/// <summary>
/// One row of DocumentDbContext's jobs-and-folders query: a job and a job folder setup that applies to it.
/// </summary>
public class JobJobFolder
{
    public int JobId { get; set; }

    public int JobFolderId { get; set; }
}
