/*
 * Works out SQL Server connection strings for the web application and sets up a SQL login for each
 * user. GetConnectionString starts from the ConnectionString server setting. It can swap that
 * string for one mapped to the request host in the DomainToConnectionString table, and it keeps
 * that mapping in the ASP.NET cache. It can then pass the result to GetConnectionStringWithUserId,
 * which rewrites the user and application name and stores the result on the current WorkBookUser.
 * CheckAndCreateSQLLogin creates the login and database user that the rewritten name points to,
 * with the main connection's password, so the rewritten string only needs a different UserID.
 */
using System;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Web;
using System.Web.Caching;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Net.Mail;
using WorkBook.Utility;
using WorkBook.Utility.Authentication;

namespace WorkBook.Utility
{
    public static class MultiHosting
    {
        #region Properties
        /// <summary>
        /// Builds one cache key per request host. For host "acme" the key is "MultiHostingacme".
        /// </summary>
        const string MultiHostingCacheKeyFormat = "MultiHosting{0}";

        public const string MultiHostingSettingKey = "MultiHostingEnvironment";
        public const string ConnectionStringSettingKey = "ConnectionString";
        #endregion

        #region Methods
        /// <summary>
        /// Both flags default to true. A bare call therefore returns the server-setting string
        /// rewritten for the current user, without the host lookup.
        /// </summary>
        public static string GetConnectionString(bool withUsername = true, bool ignoreMultihosting = true)
        {
            // HttpContext is needed only for the host lookup, so the check fails only when that
            // lookup is requested. Callers outside a request must leave ignoreMultihosting true.
            if (!ignoreMultihosting && HttpContext.Current == null)
            {
                throw new Exception("The GetConnectionString method can only be used in a Web application");
            }

            //Check for a multi hosting environment
            string newConnectionString = Utilities.GetServerSetting(ConnectionStringSettingKey);
            // Passing the setting through SqlConnectionStringBuilder normalizes it, and it throws
            // on a malformed string before any lookup uses it.
            newConnectionString = new SqlConnectionStringBuilder(newConnectionString).ToString();

            // The host mapping is used only when the caller asks for it and the
            // MultiHostingEnvironment setting is true. Otherwise every host gets the
            // server-setting string.
            if (!ignoreMultihosting && Utilities.GetServerSetting<bool>(MultiHostingSettingKey))
            {
                var authority = HttpContext.Current.Request.Url.Host;

                // A cache hit skips the database. The cached value is exactly the mapped string
                // and does not get the normalization applied to the setting.
                var cachedConnectionString = HttpContext.Current.Cache.Get(string.Format(MultiHostingCacheKeyFormat, authority));

                if (cachedConnectionString != null)
                {
                    newConnectionString = cachedConnectionString as string;
                }
                else
                {
                    // The lookup runs against the database named by the server-setting string, so
                    // that database must hold the DomainToConnectionString table.
                    using (UtilityDataClassesDataContext context = new UtilityDataClassesDataContext(newConnectionString))
                    {
                        // DomainAuthority is the table's primary key, so at most one row can match
                        // and SingleOrDefault cannot fail on duplicates.
                        DomainToConnectionString data = context.DomainToConnectionStrings.SingleOrDefault(x => x.DomainAuthority == authority);
                        if (data != null)
                        {
                            newConnectionString = data.ConnectionString;
                            // Uses a 20-minute sliding expiration. The entry stays while the host
                            // keeps being requested and is dropped 20 minutes after its last read,
                            // so a changed mapping row can take that long to take effect.
                            HttpContext.Current.Cache.Add(string.Format(MultiHostingCacheKeyFormat, authority), data.ConnectionString, null, System.Web.Caching.Cache.NoAbsoluteExpiration, new TimeSpan(0, 20, 0), CacheItemPriority.Normal, null);
                        }
                        else
                        {
                            // A host with no mapping fails the request instead of falling back to
                            // the shared string.
                            throw new Exception("A database for this address was not found in the multi hosting configuration.");
                        }
                    }
                }
            }
            // The per-user rewrite runs after the host is chosen, so the SQL user name is built
            // from that host's database name.
            if (withUsername)
            {
               newConnectionString = GetConnectionStringWithUserId(newConnectionString);
            }
            return newConnectionString;
        }

        /// <summary>
        /// Builds the current user's connection string once and stores it on the WorkBookUser. Once
        /// ConnectionString is set, later calls return it and ignore originalString.
        /// </summary>
        public static string GetConnectionStringWithUserId(string originalString)
        {
            WorkBookUser cUSer = WorkBookMembershipProvider.GetCurrentUser();
            if (cUSer.ConnectionString == null)
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(originalString);
                // Always replaces ApplicationName, so any application name in originalString is
                // lost.
                builder.ApplicationName = "WorkBook Silverlight";
                // Users with a UserID of zero or less keep the original credentials. They get only
                // the application name, timeout and pool changes.
                if (cUSer.UserID > 0)
                {
                    // By default the connection logs in as the per-user login that
                    // CheckAndCreateSQLLogin creates. With the LegacyUserConnectionString setting
                    // it keeps the shared login and adds the user to the application name instead,
                    // for example "WorkBook Silverlight@42".
                    if (!Utilities.GetServerSetting<bool>("LegacyUserConnectionString"))
                    {
                        if (builder.UserID.IndexOf('@') != -1)
                        {//Azure SQL server requires the servername to be included in the username
                            // Keeps the part after the last '@'. With user 42, database "Sales"
                            // and UserID "admin@srv", the result is "Sales42@srv".
                            builder.UserID = $"{GetSQLUsername(cUSer.UserID, builder.InitialCatalog)}@{builder.UserID.Split('@').Last()}";
                        }
                        else
                        {
                            builder.UserID = GetSQLUsername(cUSer.UserID, builder.InitialCatalog);
                        }
                    }
                    else
                    {
                        builder.ApplicationName += string.Format("@{0}", cUSer.UserID);
                    }
                }
                // Sets a 120-second connect timeout and a pool limit of 500 connections for this
                // connection string.
                builder.ConnectTimeout = 120;
                builder.MaxPoolSize = 500;
                cUSer.ConnectionString = builder.ConnectionString;
            }
            return cUSer.ConnectionString;
        }

        /// <summary>
        /// Joins the database name and user id with no separator, so "Sales" and 42 give "Sales42".
        /// CheckAndCreateSQLLogin and GetConnectionStringWithUserId both call this method, so they
        /// agree on the name.
        /// </summary>
        public static string GetSQLUsername(int userid, string database)
        {
            return $"{database}{userid}";
        }

        /// <summary>
        /// Makes sure the login and the database user for userid exist, and adds the user to
        /// db_owner if it has to create it. With no connection string given, it uses
        /// GetConnectionString(false): the server setting, without the per-user rewrite and without
        /// the host lookup.
        /// </summary>
        public static void CheckAndCreateSQLLogin(int userid, string connectionString = null)
        {
            if (connectionString == null)
            {
                connectionString = MultiHosting.GetConnectionString(false);
            }

            var connectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
            // The new login gets the main connection's password. This is what lets
            // GetConnectionStringWithUserId change only the UserID.
            var passwordFromMainSql = connectionStringBuilder.Password;
            var databaseFromMainSql = connectionStringBuilder.InitialCatalog;

            var username = GetSQLUsername(userid, databaseFromMainSql);
            // Puts the name in brackets for the CREATE statements, which cannot take a parameter
            // as a name. Any ']' is doubled, so "a]b" becomes "[a]]b]". The lookup queries bind
            // the raw name as a parameter instead.
            var quotedUsername = "[" + username.Replace("]", "]]") + "]";
            // Doubles single quotes so the password fits inside the quoted literal of CREATE
            // LOGIN.
            var escapedPassword = passwordFromMainSql.Replace("'", "''");

            //Logins are checked and created in the master catalog
            connectionStringBuilder.InitialCatalog = "master";
            bool userExists = false;
            using (var connection = new SqlConnection(connectionStringBuilder.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT COUNT(*) FROM sys.sql_logins WHERE [name] = @username";
                    command.Parameters.AddWithValue("@username", username);
                    // COUNT(*) comes back as an int, and the login counts as existing only when
                    // exactly one row matches.
                    userExists = (int)command.ExecuteScalar() == 1;
                }
            }

            if (!userExists)
            {
                //Create a login for the username and the database password
                using (var connection = new SqlConnection(connectionStringBuilder.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        //Check if the database server name ends with windows.net to determine if we are using Azure SQL.
                        if (connectionStringBuilder.DataSource.Split(',').First().EndsWith("windows.net", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Used when the part of DataSource before any ",port" ends with
                            // windows.net. For example, "srv.database.windows.net,1433" matches on
                            // "srv.database.windows.net".
                            command.CommandText = $"CREATE LOGIN {quotedUsername} WITH PASSWORD = '{escapedPassword}'"; //Azure SQL does not support CHECK_POLICY and CHECK_EXPIRATION                            
                        }
                        else
                        {
                            // Turns off the password policy and expiry checks, so the copied
                            // password is not held to complexity rules and does not expire.
                            command.CommandText = $"CREATE LOGIN {quotedUsername} WITH PASSWORD = '{escapedPassword}', CHECK_POLICY = OFF, CHECK_EXPIRATION = OFF";
                        }
                        command.ExecuteNonQuery();
                    }
                }
            }

            //Change catalog back to the original database
            connectionStringBuilder.InitialCatalog = databaseFromMainSql;
            // Resets the flag so the database-level check does not reuse the login result.
            userExists = false;
            //we need to check if the login is mapped to a user in the database
            using (var connection = new SqlConnection(connectionStringBuilder.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = connection.CreateCommand())
                {
                    // Runs in the application database after switching back, because sys.sysusers
                    // lists the principals of the current database.
                    command.CommandText = "SELECT COUNT(*) FROM sys.sysusers WHERE [name] = @username";
                    command.Parameters.AddWithValue("@username", username);
                    userExists = (int)command.ExecuteScalar() == 1;
                }
            }

            if (!userExists)
            {
                using (var connection = new SqlConnection(connectionStringBuilder.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        // Maps the login into the database under the same name. sp_addrolemember
                        // then grants db_owner on the same connection, and this order matters
                        // because the role needs the user to exist.
                        command.CommandText = $"CREATE USER {quotedUsername} FOR LOGIN {quotedUsername}";
                        command.ExecuteNonQuery();
                    }
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "EXEC sp_addrolemember 'db_owner', @username";
                        command.Parameters.AddWithValue("@username", username);
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
        #endregion
    }    
}
