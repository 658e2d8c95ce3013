// Stand-in for ServiceStack's ServiceStack.Data connection factory interfaces (no registry serves ServiceStack).
using System.Data;
using System.Threading;
using System.Threading.Tasks;

namespace ServiceStack.Data
{
    /// <summary>Creates and opens ADO.NET connections.</summary>
    public interface IDbConnectionFactory
    {
        IDbConnection OpenDbConnection();
        IDbConnection CreateDbConnection();
    }

    /// <summary>Adds async and named-connection opening to <see cref="IDbConnectionFactory"/>.</summary>
    public interface IDbConnectionFactoryExtended : IDbConnectionFactory
    {
        Task<IDbConnection> OpenDbConnectionAsync(CancellationToken token = default);
        IDbConnection OpenDbConnection(string namedConnection);
        Task<IDbConnection> OpenDbConnectionAsync(string namedConnection, CancellationToken token = default);
        IDbConnection OpenDbConnectionString(string connectionString);
    }

    /// <summary>A wrapper that exposes the ADO.NET connection it wraps.</summary>
    public interface IHasDbConnection
    {
        IDbConnection DbConnection { get; }
    }

    /// <summary>A wrapper that exposes the ADO.NET command it wraps.</summary>
    public interface IHasDbCommand
    {
        IDbCommand DbCommand { get; }
    }

    /// <summary>A wrapper that exposes the ADO.NET transaction it wraps.</summary>
    public interface IHasDbTransaction
    {
        IDbTransaction DbTransaction { get; }
    }
}

namespace ServiceStack.Data
{
    /// <summary>Thrown when an update of a row with a row version changed no row.</summary>
    public class OptimisticConcurrencyException : System.Data.DataException
    {
        public OptimisticConcurrencyException() { }
        public OptimisticConcurrencyException(string message) : base(message) { }
        public OptimisticConcurrencyException(string message, System.Exception innerException) : base(message, innerException) { }
    }
}
