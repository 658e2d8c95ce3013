namespace WorkBook.Shared.DataAccess
{
    /// <summary>
    /// Describes the database the process is connected to. Callers can use it to switch behaviour
    /// between production and other environments.
    /// </summary>
    public interface IDbEnvironment
    {
        /// <summary>
        /// Gets if the database is a production database.
        /// </summary>
        bool IsProduction { get; }

        /// <summary>
        /// Gets if the database is WB-Employees
        /// </summary>
        bool IsWbMaster { get; }

        /// <summary>
        /// Gets the database version.
        /// </summary>
        string WorkBookVersion { get; }

        /// <summary>
        /// Data source property of SqlConnection
        /// </summary>
        string DataSource { get; }

        /// <summary>
        /// Gets the database name.
        /// </summary>
        string DatabaseName { get; }
    }
}
