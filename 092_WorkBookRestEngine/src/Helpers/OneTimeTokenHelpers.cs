/*
 * Creates one-time tokens by inserting a row through OrmLite on a freshly opened connection, then
 * returns the token's GUID as a string.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Helpers
{
    public static class OneTimeTokenHelpers
    {
        public static async Task<String> CreateOneTimeTokenForPdfProcessingOnReportServer(IDbConnectionFactory dbConnectionFactory)
        {
            var oneTimeToken = new OneTimeToken
            {
                TokenId = Guid.NewGuid(),
                TokenType = (int)WorkBook.Shared.ServiceModel.Types.TokenType.CloudReport
            };
            return await InsertToken(dbConnectionFactory, oneTimeToken);
        }

        public static async Task<String> InsertToken(IDbConnectionFactory dbConnectionFactory, OneTimeToken token)
        {
            // Each call opens and disposes its own connection, which stays open until the awaited
            // insert completes.
            using (IDbConnection connection = dbConnectionFactory.CreateDbConnection())
            {
                connection.Open();
                await connection.InsertAsync(token);
                // The id is read from the object passed in, not from the database, so callers must
                // set TokenId before calling.
                return token.TokenId.ToString();
            }
        }
    }
}
