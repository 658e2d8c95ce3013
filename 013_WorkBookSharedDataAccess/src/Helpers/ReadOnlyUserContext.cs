/*
 * Runs later commands on a SQL Server connection as a database user with no login, named after the
 * database plus "_ReadOnly", and restores the caller's identity on Dispose. The constructor
 * creates and configures that user, then impersonates it with EXECUTE AS ... WITH COOKIE and keeps
 * the returned cookie. Dispose sends REVERT with that cookie, so the object must be disposed on
 * the same connection it was built with. The user gets db_datareader, execute rights on four
 * functions, select on one table and column-level denies on token and secret columns.
 */
using System;
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Helpers
{
    public sealed class ReadOnlyUserContext : IDisposable
    {
        private readonly IDbConnection connection;
        private readonly string username;
        /// <summary>
        /// Cookie from EXECUTE AS ... WITH COOKIE; the impersonation ends only through a REVERT
        /// that passes this exact value.
        /// </summary>
        private byte[] revertCookie;
        private bool isReverted;
        private bool isDisposed;

        public ReadOnlyUserContext(IDbConnection connection)
        {
            if (connection == null)
            {
                throw new ArgumentNullException(nameof(connection));
            }

            this.connection = connection;
            // For a database named Sales the impersonated user is Sales_ReadOnly.
            username = connection.Database + "_ReadOnly";

            SetReadOnly();
        }

        private void SetReadOnly()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(ReadOnlyUserContext));
            }
            // The user must exist before EXECUTE AS can name it, so creation runs first.
            CreateAndConfigureSQLUser();
            revertCookie = connection.Exec(cmd =>
            {
                var provider = OrmLiteConfig.GetDialectProvider(connection);
                // The name goes in as a quoted string literal from the dialect provider, and
                // SELECT @cookie returns the cookie as the scalar result.
                cmd.CommandText = @"DECLARE @cookie VARBINARY(8000)
                                        EXECUTE AS USER = {0} WITH COOKIE INTO @cookie
                                        SELECT @cookie".Fmt(provider.GetQuotedValue(username));
                return (byte[])cmd.ExecuteScalar();
            });
        }

        private void SetRead()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(ReadOnlyUserContext));
            }
            if (isReverted)
            {
                throw new InvalidOperationException("The read only mode has already been reverted");
            }
            // Sends the stored cookie back as a binary parameter.
            connection.Exec(cmd =>
            {
                cmd.CommandText = "REVERT WITH COOKIE = @cookie";
                cmd.AddParam("cookie", revertCookie, ParameterDirection.Input, DbType.Binary);
                cmd.ExecuteNonQuery();
            });
            // The cookie is cleared and the flag set, so a second call throws instead of reverting
            // twice.
            revertCookie = null;
            isReverted = true;
        }

        void CreateAndConfigureSQLUser()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(ReadOnlyUserContext));
            }
            // {0} is the name as a string literal, used for the sysusers lookup and
            // sp_addrolemember, and {1} is the bracketed identifier. The role membership, grants
            // and denies run on every construction, not only when the user is new.
            string sqlScript =
                @"IF NOT EXISTS(SELECT '' FROM sys.sysusers WHERE [name] = {0})
                                    BEGIN
                                    CREATE USER {1} WITHOUT LOGIN
                                    END
                                    EXEC sp_addrolemember 'db_datareader', {0}
                                    GRANT EXECUTE ON OBJECT::dbo.GetMsgTxt TO {1}
                                    GRANT EXECUTE ON OBJECT::dbo.GetEnumDescr TO {1}
                                    GRANT EXECUTE ON OBJECT::dbo.DateFormat2Text TO {1}
                                    GRANT EXECUTE ON OBJECT::dbo.GetSysVal TO {1}
                                    GRANT SELECT ON OBJECT::dbo.EnumTable TO {1}
                                    DENY SELECT ON OBJECT::dbo.Oauth2User (RefreshToken) TO {1};
                                    DENY SELECT ON OBJECT::dbo.Oauth2Settings (ClientSecret) TO {1};
                                    DENY SELECT ON OBJECT::dbo.Oauth2UserSettings (AccessToken) TO {1};";

            // Quotes are doubled for the literal and closing brackets for the identifier: O'Neil
            // becomes 'O''Neil', and a]b becomes [a]]b].
            var quotedLiteral = "'" + username.Replace("'", "''") + "'";
            var quotedIdentifier = "[" + username.Replace("]", "]]") + "]";
            sqlScript = sqlScript.Fmt(quotedLiteral, quotedIdentifier);
            OrmLiteReadApi.ExecuteNonQuery(connection, sqlScript);
        }

        public void Dispose()
        {
            // Only the first Dispose reverts, and later calls do nothing.
            if (!isDisposed)
            {
                SetRead();
            }

            isDisposed = true;
        }
    }
}
