using Microsoft.Data.SqlClient;
using System;
using System.Text;
using System.Xml.Serialization;

namespace WorkBook.License.Shared
{
    /// <summary>
    /// Stores database identification info, to uniquely identify the workbook on a particular server,
    /// database, and service.
    /// </summary>
    [Serializable()]
    public sealed class DatabaseInfo : IEquatable<DatabaseInfo>
    {
        /// <summary>
        /// @@SERVERNAME
        /// </summary>
        [XmlAttribute()]
        public string ServerName { get; set; }

        /// <summary>
        /// @@SERVICENAME
        /// </summary>
        [XmlAttribute()]
        public string ServiceName { get; set; }

        /// <summary>
        /// DB_NAME()
        /// </summary>
        [XmlAttribute()]
        public string DatabaseName { get; set; }

        /// <summary>
        /// Compares all three identifiers with ordinal string equality, so casing matters;
        /// GetDatabaseInfo lower-cases every value so that two reads of the same database compare
        /// equal.
        /// </summary>
        public bool Equals(DatabaseInfo other)
        {
            if(ServerName != other.ServerName)
            {
                return false;
            }
            if(ServiceName != other.ServiceName)
            {
                return false;
            }
            if(DatabaseName != other.DatabaseName)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the provided connectionString to retreive information about
        /// the server, database, and service to uniquely identify this workbook.
        /// If azureKey is null, the connection is assumed to be on-premesis and will use
        /// the SERVERNAME, SERVICENAME, and DB_NAME() identifiers. If azureKey is set, then
        /// the DatabaseInfo is created on azure and the service value is not
        /// available. 
        /// </summary>
        /// <param name="connectionString">SQL Server connection sting</param>
        /// <param name="azureKey">Azure unique key</param>
        /// <returns>New instance of a DatabaseInfo object, created by querying the provided SQL Server connection sting.</returns>
        public static DatabaseInfo GetDatabaseInfo(string connectionString, string azureKey)
        {
            // Any field the query does not fill stays null, which Equals treats as a distinct
            // value.
            DatabaseInfo result = new DatabaseInfo();
            string sql = "SELECT @@SERVERNAME AS ServerName, DB_NAME() AS DatabaseName, @@SERVICENAME AS ServiceName";
            // Azure connections skip @@SERVICENAME, so the reader returns only two columns there
            // and column 2 must not be read.
            if (!string.IsNullOrEmpty(azureKey))
            {
                sql = "SELECT @@SERVERNAME AS ServerName, DB_NAME() AS DatabaseName";
            }
            using(SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
               using(SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // With more than one row, the last row wins; with no rows, the result
                        // keeps null fields.
                        while (reader.Read())
                        {
                            // GetString throws on a NULL column, e.g. a null @@SERVERNAME.
                            result.ServerName = reader.GetString(0).ToLower();
                            result.DatabaseName = reader.GetString(1).ToLower();

                            if (string.IsNullOrEmpty(azureKey))
                            {
                                result.ServiceName = reader.GetString(2).ToLower();
                            }
                            else
                            {
                                // A fixed marker stands in for the service so Azure instances
                                // still compare on all three fields.
                                result.ServiceName = "azure";
                            }
                        }
                    }
                }
            }
            return result;
        }
    }
}
