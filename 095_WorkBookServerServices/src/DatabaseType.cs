namespace WorkBook.Server.Services
{
    /// <summary>
    /// What dbo.GetDatabaseType answers (a database without a type counts as Demo). No file gives the numbers: the values
    /// are chosen here (listed in the README).
    /// </summary>
    public enum DatabaseType
    {
        Production = 1,
        Demo = 2
    }
}
