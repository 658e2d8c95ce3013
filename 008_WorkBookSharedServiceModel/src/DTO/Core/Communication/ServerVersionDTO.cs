namespace WorkBook.Shared.ServiceModel.DTO.Core.Communication;

/// <summary>
/// Describes server and database version, type and license name
/// </summary>
[DatabaseTable(false)]
public class ServerVersionDTO
{
	/// <summary>
	/// The server version
	/// </summary>
	/// <remarks>
	/// This is also the database build version
	/// Both versions should always be the same
	/// </remarks>
	public string ServerVersion { get; set; }

	/// <summary>
	/// The database version
	/// </summary>
	public string DatabaseVersion { get; set; }

	/// <summary>
	/// License name
	/// </summary>
	public string LicenseName { get; set; }

	/// <summary>
	/// The build and database type
	/// </summary>
	public BuildAndDatabaseType DatabaseType { get; set; }

	/// <summary>
	/// Indicate if database connection has been established (during setup)
	/// </summary>
	public bool DatabaseConnectionEstablished { get; set; }

	/// <summary>
	/// Indicates that system is closed for access
	/// </summary>
	public bool SystemIsClosed { get; set; }
}
